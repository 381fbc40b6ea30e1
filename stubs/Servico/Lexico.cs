// Stand-in of SQL Server (part of stubs/Servico): the T-SQL tokenizer. It splits the text the program sends
// into words, variables, numbers, strings and symbols; statements glued without a separator
// ("... = 7SELECT ...") fall apart here on their own.
using System;
using System.Collections.Generic;
using System.Text;

namespace Servico
{
    public enum TipoToken { Palavra, Variavel, Numero, Texto, Simbolo }

    public class Token
    {
        public TipoToken Tipo;
        public string Valor;

        public Token(TipoToken byTipo, string byValor) { Tipo = byTipo; Valor = byValor; }

        public string Upper => Valor.ToUpperInvariant();

        public bool E(string byPalavra) => Tipo == TipoToken.Palavra && string.Equals(Valor, byPalavra, StringComparison.OrdinalIgnoreCase);

        public bool S(string bySimbolo) => Tipo == TipoToken.Simbolo && Valor == bySimbolo;

        /// <summary>The token as SQLite text.</summary>
        public string Sql()
        {
            switch (Tipo)
            {
                case TipoToken.Texto: return "'" + Valor.Replace("'", "''") + "'";
                case TipoToken.Palavra:
                    if (Valor.StartsWith("#")) return "\"" + Valor + "\"";
                    return Valor;
                default: return Valor;
            }
        }

        public override string ToString() => Sql();
    }

    public static class Lexico
    {
        public static List<Token> Ler(string bySql)
        {
            var vLista = new List<Token>();
            string s = bySql ?? "";
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int vFim = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = vFim < 0 ? n : vFim + 2;
                    continue;
                }
                // The N prefix is dropped, so N'abc' gives the same Texto token as 'abc'. SQL
                // Server types the first as nvarchar and the second as varchar.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
                {
                    i++;
                    continue;
                }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    // A string with no closing quote runs to the end of the text here, where SQL
                    // Server raises an unclosed-quotation-mark error instead.
                    while (i < n)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i]);
                        i++;
                    }
                    vLista.Add(new Token(TipoToken.Texto, sb.ToString()));
                    continue;
                }
                if (c == '[')
                {
                    int vFim = s.IndexOf(']', i + 1);
                    if (vFim < 0) vFim = n - 1;
                    vLista.Add(new Token(TipoToken.Palavra, "[" + s.Substring(i + 1, vFim - i - 1) + "]"));
                    i = vFim + 1;
                    continue;
                }
                if (c == '"')
                {
                    int vFim = s.IndexOf('"', i + 1);
                    if (vFim < 0) vFim = n - 1;
                    vLista.Add(new Token(TipoToken.Palavra, "[" + s.Substring(i + 1, vFim - i - 1) + "]"));
                    i = vFim + 1;
                    continue;
                }
                if (c == '@')
                {
                    int j = i + 1;
                    while (j < n && s[j] == '@') j++;
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '$')) j++;
                    vLista.Add(new Token(TipoToken.Variavel, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1]) && (vLista.Count == 0 || vLista[vLista.Count - 1].Tipo != TipoToken.Palavra)))
                {
                    int j = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        j = i + 2;
                        while (j < n && Uri.IsHexDigit(s[j])) j++;
                        vLista.Add(new Token(TipoToken.Numero, "x'" + s.Substring(i + 2, j - i - 2) + "'"));
                        i = j;
                        continue;
                    }
                    while (j < n && char.IsDigit(s[j])) j++;
                    if (j < n && s[j] == '.' && !(j + 1 < n && s[j + 1] == '.')) { j++; while (j < n && char.IsDigit(s[j])) j++; }
                    if (j + 1 < n && (s[j] == 'e' || s[j] == 'E') && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '-' || s[j + 1] == '+') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(s[j])) j++;
                    }
                    vLista.Add(new Token(TipoToken.Numero, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int j = i + 1;
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '$')) j++;
                    vLista.Add(new Token(TipoToken.Palavra, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                // symbols
                string vDois = i + 1 < n ? s.Substring(i, 2) : "";
                if (vDois == "<=" || vDois == ">=" || vDois == "<>" || vDois == "!=" || vDois == "!<" || vDois == "!>" || vDois == "||" || vDois == "+=" || vDois == "-=")
                {
                    string v = vDois == "!<" ? ">=" : vDois == "!>" ? "<=" : vDois;
                    vLista.Add(new Token(TipoToken.Simbolo, v));
                    i += 2;
                    continue;
                }
                vLista.Add(new Token(TipoToken.Simbolo, c.ToString()));
                i++;
            }
            return vLista;
        }

        /// <summary>Joins tokens back into SQLite text.</summary>
        public static string Juntar(IList<Token> byTokens, int byIni = 0, int byFim = -1)
        {
            if (byFim < 0) byFim = byTokens.Count;
            var sb = new StringBuilder();
            Token vAnt = null;
            for (int i = byIni; i < byFim; i++)
            {
                var t = byTokens[i];
                if (vAnt != null && !vAnt.S(".") && !t.S(".") && !t.S(",") && !t.S(")") && !vAnt.S("("))
                    sb.Append(' ');
                sb.Append(t.Sql());
                vAnt = t;
            }
            return sb.ToString();
        }
    }
}
