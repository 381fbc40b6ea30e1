using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace CompumateTools
{
    /// <summary>
    /// Ferramentas de documentos: conversão de RTF em PDF.
    /// </summary>
    public class CompumateToolsCL
    {
        #region MetodosPublicos
        /// <summary>
        /// Converte o texto RTF num PDF A4 e devolve o caminho do PDF. Só o texto é levado (as
        /// palavras de controle, tabelas de fontes e cores e imagens do RTF são descartadas; \par
        /// e \line quebram a linha). Sem byArquivoDestino o PDF vai para a pasta temporária.
        /// </summary>
        public string ConverteRTF_PDF(string byArquivoDestino, string byRTF)
        {
            string vDestino = byArquivoDestino;
            // With a null or empty destination, the file name carries the current time down to
            // milliseconds.
            if (string.IsNullOrEmpty(vDestino))
                vDestino = Path.Combine(Path.GetTempPath(), "RTF_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf");

            // Null RTF is handled as empty, which gives a PDF with one blank paragraph.
            string vTexto = RTFParaTexto(byRTF ?? "");

            // FileMode.Create overwrites an existing file at the destination.
            using (FileStream vArquivo = new FileStream(vDestino, FileMode.Create, FileAccess.Write))
            {
                // Each margin is 36 points, which is half an inch.
                Document vDocumento = new Document(PageSize.A4, 36, 36, 36, 36);
                PdfWriter.GetInstance(vDocumento, vArquivo);
                vDocumento.Open();
                Font vFonte = FontFactory.GetFont(FontFactory.COURIER, 9, Font.NORMAL);
                // Empty lines are written as a single space so that they still take up a line in
                // the PDF.
                foreach (string vLinha in vTexto.Split('\n'))
                    vDocumento.Add(new Paragraph(vLinha.Length == 0 ? " " : vLinha, vFonte));
                // Close finishes the PDF before the using block disposes of the stream.
                vDocumento.Close();
            }

            return vDestino;
        }
        #endregion MetodosPublicos

        #region Metodos
        /// <summary>
        /// Texto simples do RTF.
        /// </summary>
        private static string RTFParaTexto(string byRTF)
        {
            // Text that does not start with {\rtf is returned as is, with CRLF turned into '\n'.
            if (!byRTF.TrimStart().StartsWith("{\\rtf"))
                return byRTF.Replace("\r\n", "\n");

            StringBuilder vSaida = new StringBuilder();
            Encoding vAnsi = Encoding.GetEncoding(1252);
            // Pilha dos grupos: verdadeiro quando o grupo é descartado (destinos como fonttbl).
            Stack<bool> vGrupos = new Stack<bool>();
            // Skip flag of the current group, saved on '{' and restored on '}'.
            bool vIgnorar = false;
            int vPularCaracteres = 0;
            int i = 0;

            while (i < byRTF.Length)
            {
                char c = byRTF[i];
                if (c == '{')
                {
                    // The enclosing state is pushed, so a group nested inside a skipped group is
                    // skipped too.
                    vGrupos.Push(vIgnorar);
                    i++;
                }
                else if (c == '}')
                {
                    // An unmatched '}' with an empty stack turns skipping off.
                    vIgnorar = vGrupos.Count > 0 && vGrupos.Pop();
                    i++;
                }
                else if (c == '\\')
                {
                    i++;
                    if (i >= byRTF.Length) break;
                    char vProximo = byRTF[i];

                    if (vProximo == '\\' || vProximo == '{' || vProximo == '}')
                    {
                        if (!vIgnorar) vSaida.Append(vProximo);
                        i++;
                    }
                    else if (vProximo == '*')
                    {
                        // \* marks an optional destination, and its whole group is dropped.
                        vIgnorar = true;
                        i++;
                    }
                    else if (vProximo == '\'')
                    {
                        // Two hex digits must follow the quote. For example, \'e9 is byte 0xE9,
                        // which code page 1252 decodes as 'é'. The quote and both digits are
                        // passed over even when they do not parse.
                        if (i + 2 < byRTF.Length)
                        {
                            int vCodigo;
                            if (int.TryParse(byRTF.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out vCodigo))
                            {
                                if (vPularCaracteres > 0) vPularCaracteres--;
                                else if (!vIgnorar) vSaida.Append(vAnsi.GetString(new[] { (byte)vCodigo }));
                            }
                        }
                        i += 3;
                    }
                    else if (char.IsLetter(vProximo))
                    {
                        int vInicio = i;
                        while (i < byRTF.Length && char.IsLetter(byRTF[i])) i++;
                        string vPalavra = byRTF.Substring(vInicio, i - vInicio);
                        int vInicioNumero = i;
                        if (i < byRTF.Length && (byRTF[i] == '-' || char.IsDigit(byRTF[i])))
                        {
                            i++;
                            while (i < byRTF.Length && char.IsDigit(byRTF[i])) i++;
                        }
                        string vNumero = byRTF.Substring(vInicioNumero, i - vInicioNumero);
                        // One space after a control word is its delimiter and is not part of the
                        // text.
                        if (i < byRTF.Length && byRTF[i] == ' ') i++;

                        switch (vPalavra)
                        {
                            case "par":
                            case "line":
                            case "row":
                                if (!vIgnorar) vSaida.Append('\n');
                                break;
                            case "tab":
                            case "cell":
                                if (!vIgnorar) vSaida.Append('\t');
                                break;
                            case "u":
                                int vUnicode;
                                if (!vIgnorar && int.TryParse(vNumero, out vUnicode))
                                    vSaida.Append((char)(vUnicode < 0 ? vUnicode + 65536 : vUnicode));
                                // The fallback count is set even inside a skipped group.
                                vPularCaracteres = 1;
                                break;
                            case "fonttbl":
                            case "colortbl":
                            case "stylesheet":
                            case "info":
                            case "pict":
                            case "object":
                            case "header":
                            case "footer":
                                // Skipping lasts until the brace that closes this group.
                                vIgnorar = true;
                                break;
                        }
                    }
                    else
                    {
                        // Símbolos de controle (\~ espaço fixo, \- hífen opcional, ...).
                        if (vProximo == '~' && !vIgnorar) vSaida.Append(' ');
                        i++;
                    }
                }
                else if (c == '\r' || c == '\n')
                {
                    // Raw line breaks in the RTF source are not text; only \par, \line and \row
                    // make lines.
                    i++;
                }
                else
                {
                    if (vPularCaracteres > 0) vPularCaracteres--;
                    else if (!vIgnorar) vSaida.Append(c);
                    i++;
                }
            }

            return vSaida.ToString();
        }
        #endregion Metodos
    }
}
