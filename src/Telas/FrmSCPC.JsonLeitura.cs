/*
 * Parses JSON text by recursive descent over one character index shared by ref. ParseJson starts
 * at 0, and JsonValor skips whitespace and picks the object, list, string, literal or number
 * reader from the next character. Each reader leaves the index just past what it consumed, so its
 * caller can check for ',' or a closing bracket next. Object and list readers call back into
 * JsonValor, so nesting depth follows the input. A missing expected character raises
 * FormatException, with its position where the reader knows it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmSCPC : System.Windows.Forms.Form
    {
        #region Json

        /// <summary>
        /// Object read from the credit service's JSON: a key missing from it reads as null, so
        /// chains such as obj["Identificacao"]["Documento"] can be tested against null.
        /// </summary>
        public class JsonObjeto : Dictionary<string, object>
        {
            /// <summary>
            /// Declared with new, so this null-on-missing lookup applies only where the static type
            /// is JsonObjeto. Through a Dictionary&lt;string, object&gt; reference, the base
            /// indexer still throws KeyNotFoundException.
            /// </summary>
            public new object this[string byChave]
            {
                get { return TryGetValue(byChave, out object vValor) ? vValor : null; }
                set { base[byChave] = value; }
            }
        }

        /// <summary>
        /// Reads the credit service's JSON reply following JsonOptions: objects become
        /// Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, numbers double (or text when they
        /// have more than 15 digits and UseDoubleForLargeNumbers is off), true/false bool and null
        /// null. Throws on text that is not JSON.
        /// </summary>
        private object ParseJson(string byJson)
        {
            int vIndice = 0;
            object vResultado = JsonValor(byJson, ref vIndice);
            // The whole text must be one value with only whitespace after it: "{}x" fails at
            // position 2, while " {} " parses.
            JsonEspacos(byJson, ref vIndice);
            if (vIndice < byJson.Length) throw new FormatException("JSON: texto inesperado na posição " + vIndice);
            return vResultado;
        }

        private void JsonEspacos(string byJson, ref int byIndice)
        {
            while (byIndice < byJson.Length && char.IsWhiteSpace(byJson[byIndice])) byIndice++;
        }

        private object JsonValor(string byJson, ref int byIndice)
        {
            JsonEspacos(byJson, ref byIndice);
            if (byIndice >= byJson.Length) throw new FormatException("JSON: fim inesperado");

            char vChar = byJson[byIndice];
            if (vChar == '{') return JsonObjetoLer(byJson, ref byIndice);
            if (vChar == '[') return JsonLista(byJson, ref byIndice);
            // Single-quoted strings are accepted as well as double-quoted ones.
            if (vChar == '"' || vChar == '\'') return JsonTexto(byJson, ref byIndice);
            // Literals match by exact lowercase spelling only. A shorter remainder such as "tru"
            // at the end compares unequal and falls through to the error below.
            if (string.CompareOrdinal(byJson, byIndice, "true", 0, 4) == 0) { byIndice += 4; return true; }
            if (string.CompareOrdinal(byJson, byIndice, "false", 0, 5) == 0) { byIndice += 5; return false; }
            if (string.CompareOrdinal(byJson, byIndice, "null", 0, 4) == 0) { byIndice += 4; return null; }
            // A leading '+' or '.' is rejected here, even though JsonNumero scans those
            // characters.
            if (vChar == '-' || char.IsDigit(vChar)) return JsonNumero(byJson, ref byIndice);
            throw new FormatException("JSON: caractere inesperado '" + vChar + "' na posição " + byIndice);
        }

        private JsonObjeto JsonObjetoLer(string byJson, ref int byIndice)
        {
            JsonObjeto vObjeto = new JsonObjeto();
            byIndice++; // {
            JsonEspacos(byJson, ref byIndice);
            // An empty object returns before the key loop, so "{}" and "{ }" both yield an empty
            // JsonObjeto.
            if (byIndice < byJson.Length && byJson[byIndice] == '}') { byIndice++; return vObjeto; }

            while (true)
            {
                JsonEspacos(byJson, ref byIndice);
                if (byIndice >= byJson.Length) throw new FormatException("JSON: objeto sem fim");

                string vChave;
                if (byJson[byIndice] == '"' || byJson[byIndice] == '\'') vChave = JsonTexto(byJson, ref byIndice);
                else if (JsonOptions.AllowUnquotedKeys)
                {
                    // An unquoted key runs up to the first ':' or whitespace. In {ab : 1} the key
                    // is "ab", and the colon is found after the space is skipped.
                    int vInicio = byIndice;
                    while (byIndice < byJson.Length && byJson[byIndice] != ':' && !char.IsWhiteSpace(byJson[byIndice])) byIndice++;
                    vChave = byJson.Substring(vInicio, byIndice - vInicio);
                }
                else throw new FormatException("JSON: chave sem aspas na posição " + byIndice);

                JsonEspacos(byJson, ref byIndice);
                if (byIndice >= byJson.Length || byJson[byIndice] != ':') throw new FormatException("JSON: ':' esperado na posição " + byIndice);
                byIndice++;

                // The indexer assignment replaces, so in {"a":1,"a":2} the key a ends as 2.
                vObjeto[vChave] = JsonValor(byJson, ref byIndice);

                JsonEspacos(byJson, ref byIndice);
                if (byIndice >= byJson.Length) throw new FormatException("JSON: objeto sem fim");
                if (byJson[byIndice] == ',') { byIndice++; continue; }
                if (byJson[byIndice] == '}') { byIndice++; return vObjeto; }
                throw new FormatException("JSON: ',' ou '}' esperado na posição " + byIndice);
            }
        }

        private List<object> JsonLista(string byJson, ref int byIndice)
        {
            List<object> vLista = new List<object>();
            byIndice++; // [
            JsonEspacos(byJson, ref byIndice);
            if (byIndice < byJson.Length && byJson[byIndice] == ']') { byIndice++; return vLista; }

            while (true)
            {
                vLista.Add(JsonValor(byJson, ref byIndice));
                JsonEspacos(byJson, ref byIndice);
                if (byIndice >= byJson.Length) throw new FormatException("JSON: lista sem fim");
                if (byJson[byIndice] == ',') { byIndice++; continue; }
                if (byJson[byIndice] == ']') { byIndice++; return vLista; }
                throw new FormatException("JSON: ',' ou ']' esperado na posição " + byIndice);
            }
        }

        private string JsonTexto(string byJson, ref int byIndice)
        {
            // The opening quote is remembered, so a '"' inside a single-quoted string is plain
            // text, and the reverse also holds.
            char vAspas = byJson[byIndice];
            StringBuilder vTexto = new StringBuilder();
            byIndice++;
            while (byIndice < byJson.Length)
            {
                char vChar = byJson[byIndice++];
                if (vChar == vAspas) return vTexto.ToString();
                if (vChar != '\\')
                {
                    vTexto.Append(vChar);
                    continue;
                }
                // A backslash as the last character leaves the loop and ends in the "texto sem
                // fim" error.
                if (byIndice >= byJson.Length) break;
                char vEscape = byJson[byIndice++];
                switch (vEscape)
                {
                    case 'b': vTexto.Append('\b'); break;
                    case 'f': vTexto.Append('\f'); break;
                    case 'n': vTexto.Append('\n'); break;
                    case 'r': vTexto.Append('\r'); break;
                    case 't': vTexto.Append('\t'); break;
                    case 'u':
                        vTexto.Append((char)int.Parse(byJson.Substring(byIndice, 4), NumberStyles.HexNumber));
                        byIndice += 4;
                        break;
                    // Covers \", \\ and \/, and any other escaped character, which is kept as is.
                    default: vTexto.Append(vEscape); break;
                }
            }
            throw new FormatException("JSON: texto sem fim");
        }

        private object JsonNumero(string byJson, ref int byIndice)
        {
            // Takes the longest run of sign, digit, dot and exponent characters without checking
            // their order. double.Parse below rejects a run such as "1-2".
            int vInicio = byIndice;
            while (byIndice < byJson.Length && "+-0123456789.eE".IndexOf(byJson[byIndice]) >= 0) byIndice++;
            string vNumero = byJson.Substring(vInicio, byIndice - vInicio);

            // Long digit runs (documents, keys) would lose digits as double, so they stay text.
            if (!JsonOptions.UseDoubleForLargeNumbers && vNumero.Replace("-", "").Replace(".", "").Length > 15) return vNumero;
            // Only '-' and '.' are left out of the digit count. "12345678901234567890" (20 digits)
            // stays text, while "123.45" (5 digits) becomes a double. Invariant culture keeps '.'
            // as the decimal point.
            return double.Parse(vNumero, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
