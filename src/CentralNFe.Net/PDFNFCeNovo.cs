/*
 * Builds the fixed-width text of an NFC-e receipt (DANFE) from the invoice XML, and the text of
 * non-fiscal slips, as lines that PDFCupom later lays out in a PDF. The constructor fixes the
 * branch header, the operator and terminal footer and the line width, and every line is sized to
 * that width through PDFCupom.Centralizar and PDFCupom.Coluna. MontaImpressaoCupom reads elements
 * through Ler, Texto and Numero, which turn malformed XML or a missing element into null, "" or 0
 * instead of throwing. It also searches up to three XML sources for the authorization protocol.
 * Both public methods join their lines with Environment.NewLine, and PDFCupom.Linhas splits them
 * again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CentralNFe.Net
{
    /// <summary>
    /// Monta o texto do DANFE NFC-e a partir do XML da nota e o texto dos comprovantes não
    /// fiscais, com o cabeçalho da filial e o rodapé do operador e terminal.
    /// </summary>
    public class PDFNFCeNovo
    {
        #region Campos
        /// <summary>
        /// Every element lookup is qualified with this namespace, so XML whose elements are outside
        /// it yields no infNFe and an empty receipt.
        /// </summary>
        private static readonly XNamespace fNFe = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Formats quantities with a comma decimal separator, e.g. 2.5 prints as "2,5".
        /// </summary>
        private static readonly CultureInfo fBR = new CultureInfo("pt-BR");

        private readonly int fOperador;
        private readonly string fOperadorNome;
        private readonly int fTerminal;
        private readonly string fFilialNome;
        private readonly string fFilialDocumento;
        private readonly string fFilialIE;
        private readonly string fFilialEndereco;
        private readonly string fFilialNumero;
        private readonly string fFilialBairro;
        private readonly string fFilialCidade;
        private readonly string fFilialUF;
        private readonly string fFilialFone;
        private readonly string fFilialLogoBase64;
        /// <summary>
        /// The column count of every separator and every centred or two-column line.
        /// </summary>
        private readonly int fLargura;
        #endregion Campos

        #region Construtor
        /// <summary>
        /// byModeloBobina 1 é a bobina de 58 mm (32 colunas); os demais, a de 80 mm (48 colunas).
        /// </summary>
        public PDFNFCeNovo(int byOperador, string byOperadorNome, int byTerminal, string byFilialNome, string byFilialDocumento,
                           string byFilialIE, string byFilialEndereco, string byFilialNumero, string byFilialBairro,
                           string byFilialCidade, string byFilialUF, string byFilialFone, string byFilialLogoBase64, int byModeloBobina)
        {
            fOperador = byOperador;
            fOperadorNome = byOperadorNome ?? "";
            fTerminal = byTerminal;
            fFilialNome = byFilialNome ?? "";
            fFilialDocumento = byFilialDocumento ?? "";
            fFilialIE = byFilialIE ?? "";
            fFilialEndereco = byFilialEndereco ?? "";
            fFilialNumero = byFilialNumero ?? "";
            fFilialBairro = byFilialBairro ?? "";
            fFilialCidade = byFilialCidade ?? "";
            fFilialUF = byFilialUF ?? "";
            fFilialFone = byFilialFone ?? "";
            fFilialLogoBase64 = byFilialLogoBase64 ?? "";
            // Any value other than 1, including 0 or negatives, gives the 48-column layout.
            fLargura = byModeloBobina == 1 ? 32 : 48;
        }
        #endregion Construtor

        #region MetodosPublicos
        /// <summary>
        /// Texto do comprovante: cabeçalho da filial e rodapé (se pedidos), título centralizado,
        /// o texto e, se houver, a barra. O texto pode vir em Base64 (os comprovantes de TEF):
        /// nesse caso é decodificado.
        /// </summary>
        public string ImprimirTextoBinario(string byTexto, string byTitulo, string byBarra, bool byImprimirCabecalhoRodape)
        {
            // Null becomes "" so the Trim check below cannot throw, and text that does not look
            // like Base64 passes through unchanged.
            string vTexto = Decodificar(byTexto ?? "");
            // Text that is blank after decoding gives "", which NFCePDF.MontarPDF treats as
            // nothing to print.
            if (vTexto.Trim() == "")
                return "";

            List<string> vLinhas = new List<string>();
            if (byImprimirCabecalhoRodape)
            {
                vLinhas.AddRange(Cabecalho());
                vLinhas.Add(new string('-', fLargura));
            }

            if (!string.IsNullOrEmpty(byTitulo))
            {
                vLinhas.Add(PDFCupom.Centralizar(byTitulo, fLargura));
                vLinhas.Add("");
            }

            vLinhas.AddRange(PDFCupom.Linhas(vTexto));

            if (!string.IsNullOrEmpty(byBarra))
            {
                vLinhas.Add("");
                // PDFCupom.Gerar draws a line with this prefix as a Code 128 barcode of byBarra,
                // and the next line repeats the value as text below the bars.
                vLinhas.Add(PDFCupom.MarcaBarra + byBarra);
                vLinhas.Add(PDFCupom.Centralizar(byBarra, fLargura));
            }

            if (byImprimirCabecalhoRodape)
            {
                vLinhas.Add(new string('-', fLargura));
                vLinhas.AddRange(Rodape());
            }

            return string.Join(Environment.NewLine, vLinhas);
        }

        /// <summary>
        /// Texto do DANFE NFC-e a partir do XML da nota (NFe ou nfeProc) e do retorno da SEFAZ
        /// (protocolo de autorização), com as formas de pagamento da venda. Vazio quando o XML
        /// não é de uma nota.
        /// </summary>
        public string MontaImpressaoCupom(string byXML, string byRetConsReciNFe, string byRetConsSitNFe, string byVersao, int byTpEmis,
                                          PDFNFCeCondicaoPgto[] byCondicoesPgto, bool byViaEstabelecimento, bool byVisualizar)
        {
            // Descendants finds infNFe whether the root is NFe or nfeProc, and a null from Ler
            // (blank or malformed XML) propagates through ?. to the empty result.
            XElement vInfNFe = Ler(byXML)?.Descendants(fNFe + "infNFe").FirstOrDefault();
            if (vInfNFe == null)
                return "";

            XElement vIde = vInfNFe.Element(fNFe + "ide");
            XElement vEmit = vInfNFe.Element(fNFe + "emit");
            XElement vDest = vInfNFe.Element(fNFe + "dest");
            // When total/ICMSTot is absent this is null, and every total and tax line below is
            // skipped.
            XElement vTotal = vInfNFe.Element(fNFe + "total")?.Element(fNFe + "ICMSTot");
            // infNFeSupl is a sibling of infNFe, so it is searched from the document rather than
            // from vInfNFe.
            XElement vSupl = Ler(byXML)?.Descendants(fNFe + "infNFeSupl").FirstOrDefault();

            // The Id attribute is "NFe" followed by the access key, and the bare key is what
            // protocols are matched on through chNFe.
            string vChave = ((string)vInfNFe.Attribute("Id") ?? "").Replace("NFe", "");
            List<string> vLinhas = new List<string>();

            // Emitente, do XML; sem ele, o cadastro da filial.
            if (vEmit != null)
            {
                XElement vEnder = vEmit.Element(fNFe + "enderEmit");
                // Texto gives "" for missing elements, so these lines still form, e.g. "CNPJ:
                // IE: ".
                vLinhas.Add(PDFCupom.Centralizar(Texto(vEmit, "xNome"), fLargura));
                vLinhas.Add(PDFCupom.Centralizar("CNPJ: " + Texto(vEmit, "CNPJ") + "  IE: " + Texto(vEmit, "IE"), fLargura));
                if (vEnder != null)
                {
                    vLinhas.Add(PDFCupom.Centralizar(Texto(vEnder, "xLgr") + ", " + Texto(vEnder, "nro") + " - " + Texto(vEnder, "xBairro"), fLargura));
                    vLinhas.Add(PDFCupom.Centralizar(Texto(vEnder, "xMun") + " - " + Texto(vEnder, "UF"), fLargura));
                }
            }
            else
                vLinhas.AddRange(Cabecalho());

            vLinhas.Add(new string('-', fLargura));
            vLinhas.Add(PDFCupom.Centralizar("DANFE NFC-e - Documento Auxiliar da Nota", fLargura));
            vLinhas.Add(PDFCupom.Centralizar("Fiscal de Consumidor Eletrônica", fLargura));
            vLinhas.Add(new string('-', fLargura));
            // The left part has 16 characters and the right 27: at 48 columns five spaces separate
            // them, but at 32 columns Coluna falls back to a single space and the line runs to 44
            // characters.
            vLinhas.Add(PDFCupom.Coluna("Código Descrição", "Qtde Un  Vl Unit   Vl Total", fLargura));

            int vItens = 0;
            foreach (XElement vDet in vInfNFe.Elements(fNFe + "det"))
            {
                XElement vProd = vDet.Element(fNFe + "prod");
                if (vProd == null) continue;
                // Only det elements that have a prod are counted in the item total printed below.
                vItens++;
                vLinhas.Add((Texto(vProd, "cProd") + " " + Texto(vProd, "xProd")).Trim());
                // Numero parses with a dot and the result is printed in pt-BR, so qCom "2.500"
                // prints as "2,5" and "1.0000" as "1".
                string vQtde = Numero(vProd, "qCom").ToString("0.###", fBR) + " " + Texto(vProd, "uCom");
                // An empty left part makes Coluna right-align the quantity, unit price and item
                // total under the description line.
                vLinhas.Add(PDFCupom.Coluna("", vQtde + " x " + PDFCupom.Valor(Numero(vProd, "vUnCom")) + "  " + PDFCupom.Valor(Numero(vProd, "vProd")), fLargura));
            }

            vLinhas.Add(new string('-', fLargura));
            vLinhas.Add(PDFCupom.Coluna("Qtde. total de itens", vItens.ToString(), fLargura));
            if (vTotal != null)
            {
                vLinhas.Add(PDFCupom.Coluna("Valor total R$", PDFCupom.Valor(Numero(vTotal, "vProd")), fLargura));
                // Discount and surcharge appear only when positive; a missing or unparsable value
                // reads as 0.
                if (Numero(vTotal, "vDesc") > 0)
                    vLinhas.Add(PDFCupom.Coluna("Desconto R$", PDFCupom.Valor(Numero(vTotal, "vDesc")), fLargura));
                if (Numero(vTotal, "vOutro") > 0)
                    vLinhas.Add(PDFCupom.Coluna("Acréscimo R$", PDFCupom.Valor(Numero(vTotal, "vOutro")), fLargura));
                vLinhas.Add(PDFCupom.Coluna("Valor a Pagar R$", PDFCupom.Valor(Numero(vTotal, "vNF")), fLargura));
            }

            vLinhas.Add(PDFCupom.Coluna("FORMA DE PAGAMENTO", "VALOR PAGO R$", fLargura));
            decimal vTroco = 0;
            // A null array counts as empty and null entries are skipped; change from all payment
            // forms is summed and printed once.
            foreach (PDFNFCeCondicaoPgto vMeio in (byCondicoesPgto ?? new PDFNFCeCondicaoPgto[0]).Where(m => m != null))
            {
                vLinhas.Add(PDFCupom.Coluna(vMeio.Nome, PDFCupom.Valor(vMeio.Valor), fLargura));
                vTroco += vMeio.Troco;
            }
            if (vTroco > 0)
                vLinhas.Add(PDFCupom.Coluna("Troco R$", PDFCupom.Valor(vTroco), fLargura));

            vLinhas.Add(new string('-', fLargura));
            vLinhas.Add(PDFCupom.Centralizar("Consulte pela Chave de Acesso em", fLargura));
            vLinhas.Add(PDFCupom.Centralizar(vSupl != null ? Texto(vSupl, "urlChave") : "", fLargura));
            // The regex adds a space after every four characters and Trim drops the last one, so a
            // 44-digit key prints as 11 groups in 54 characters, which Centralizar leaves wider
            // than the line.
            vLinhas.Add(PDFCupom.Centralizar(Regex.Replace(vChave, ".{4}", "$0 ").Trim(), fLargura));
            vLinhas.Add(new string('-', fLargura));

            // CPF wins over CNPJ; with neither, or no dest element, the consumer is printed as not
            // identified.
            string vDocumento = vDest == null ? "" : (Texto(vDest, "CPF") != "" ? "CPF: " + Texto(vDest, "CPF") : (Texto(vDest, "CNPJ") != "" ? "CNPJ: " + Texto(vDest, "CNPJ") : ""));
            vLinhas.Add(PDFCupom.Centralizar(vDocumento == "" ? "CONSUMIDOR NÃO IDENTIFICADO" : "CONSUMIDOR " + vDocumento, fLargura));
            if (vDest != null && Texto(vDest, "xNome") != "")
                vLinhas.Add(PDFCupom.Centralizar(Texto(vDest, "xNome"), fLargura));

            // Data e hora como estão no XML (hora local do emitente), sem converter o fuso.
            DateTimeOffset vEmissao;
            // DateTimeOffset keeps the offset written in dhEmi, so the printed clock time is the
            // one in the XML; unparsable text is printed raw.
            string vDataEmissao = DateTimeOffset.TryParse(Texto(vIde, "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out vEmissao) ? vEmissao.ToString("dd/MM/yyyy HH:mm:ss") : Texto(vIde, "dhEmi");
            vLinhas.Add(PDFCupom.Centralizar("NFC-e nº " + Texto(vIde, "nNF") + " Série " + Texto(vIde, "serie") + " " + vDataEmissao, fLargura));
            vLinhas.Add(PDFCupom.Centralizar(byViaEstabelecimento ? "Via Estabelecimento" : "Via Consumidor", fLargura));

            // The situation query return is tried first, then the receipt return, then the invoice
            // XML itself (an nfeProc carries its protocol); the first authorized match for the key
            // wins.
            XElement vProtocolo = ProtocoloDaChave(byRetConsSitNFe, vChave) ?? ProtocoloDaChave(byRetConsReciNFe, vChave) ?? ProtocoloDaChave(byXML, vChave);
            if (vProtocolo != null && Texto(vProtocolo, "nProt") != "")
            {
                vLinhas.Add(PDFCupom.Centralizar("Protocolo de autorização: " + Texto(vProtocolo, "nProt"), fLargura));
                DateTimeOffset vAutorizacao;
                if (DateTimeOffset.TryParse(Texto(vProtocolo, "dhRecbto"), CultureInfo.InvariantCulture, DateTimeStyles.None, out vAutorizacao))
                    vLinhas.Add(PDFCupom.Centralizar("Data de autorização: " + vAutorizacao.ToString("dd/MM/yyyy HH:mm:ss"), fLargura));
            }

            // An emission type of 9 adds the contingency notice saying the note is still pending
            // authorization.
            if (byTpEmis == 9)
            {
                vLinhas.Add(PDFCupom.Centralizar("EMITIDA EM CONTINGÊNCIA", fLargura));
                vLinhas.Add(PDFCupom.Centralizar("Pendente de autorização", fLargura));
            }

            // tpAmb 2 marks the test environment, so the receipt states it has no fiscal value.
            if (Texto(vIde, "tpAmb") == "2")
            {
                vLinhas.Add(PDFCupom.Centralizar("EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO", fLargura));
                vLinhas.Add(PDFCupom.Centralizar("SEM VALOR FISCAL", fLargura));
            }

            if (vTotal != null && Numero(vTotal, "vTotTrib") > 0)
                vLinhas.Add(PDFCupom.Coluna("Tributos totais incidentes R$", PDFCupom.Valor(Numero(vTotal, "vTotTrib")), fLargura));

            // Texto accepts a null parent, so a note without infAdic gives "" and no extra block.
            string vInfCpl = Texto(vInfNFe.Element(fNFe + "infAdic"), "infCpl");
            if (vInfCpl != "")
            {
                vLinhas.Add(new string('-', fLargura));
                vLinhas.AddRange(Quebrar(vInfCpl));
            }

            vLinhas.Add(new string('-', fLargura));
            vLinhas.AddRange(Rodape());

            return string.Join(Environment.NewLine, vLinhas);
        }
        #endregion MetodosPublicos

        #region Metodos
        /// <summary>
        /// The branch header from the constructor's data, used when a slip asks for it or the XML
        /// has no emit; IE and phone appear only when filled.
        /// </summary>
        private List<string> Cabecalho()
        {
            List<string> vLinhas = new List<string>();
            vLinhas.Add(PDFCupom.Centralizar(fFilialNome, fLargura));
            vLinhas.Add(PDFCupom.Centralizar("CNPJ: " + fFilialDocumento + (fFilialIE != "" ? "  IE: " + fFilialIE : ""), fLargura));
            vLinhas.Add(PDFCupom.Centralizar(fFilialEndereco + ", " + fFilialNumero + " - " + fFilialBairro, fLargura));
            vLinhas.Add(PDFCupom.Centralizar(fFilialCidade + " - " + fFilialUF + (fFilialFone != "" ? "  Fone: " + fFilialFone : ""), fLargura));
            return vLinhas;
        }

        private List<string> Rodape()
        {
            // The timestamp is the print time, not the emission time, so a reprint shows a new
            // one.
            return new List<string>
            {
                PDFCupom.Coluna("Operador: " + fOperador.ToString() + " " + fOperadorNome, "Terminal: " + fTerminal.ToString(), fLargura),
                PDFCupom.Centralizar(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), fLargura)
            };
        }

        private List<string> Quebrar(string byTexto)
        {
            List<string> vLinhas = new List<string>();
            // A "|" in the additional information also starts a new line, besides real line
            // breaks.
            foreach (string vParagrafo in PDFCupom.Linhas(byTexto.Replace("|", "\n")))
            {
                string vResto = vParagrafo.Trim();
                while (vResto.Length > fLargura)
                {
                    // LastIndexOf searches back from index fLargura, so a space just past the
                    // width still gives a full-width piece; with no space the word is cut hard,
                    // e.g. a 40-character word at 32 columns gives 32 + 8.
                    int vCorte = vResto.LastIndexOf(' ', fLargura);
                    if (vCorte <= 0) vCorte = fLargura;
                    vLinhas.Add(vResto.Substring(0, vCorte).TrimEnd());
                    vResto = vResto.Substring(vCorte).TrimStart();
                }
                vLinhas.Add(vResto);
            }
            return vLinhas;
        }

        /// <summary>
        /// Texto em Base64 (com ou sem quebras de linha) é decodificado em UTF-8; qualquer outro
        /// volta como veio.
        /// </summary>
        private static string Decodificar(string byTexto)
        {
            // Whitespace is removed so Base64 split across lines still qualifies.
            string vCompacto = Regex.Replace(byTexto, @"\s", "");
            // The test is only on shape: any text whose non-space characters are Base64 letters,
            // in a multiple of four and with at most two trailing "=", is decoded.
            if (vCompacto.Length == 0 || vCompacto.Length % 4 != 0 || !Regex.IsMatch(vCompacto, "^[A-Za-z0-9+/]+={0,2}$"))
                return byTexto;

            try
            {
                // throwOnInvalidBytes is true, so bytes that are not valid UTF-8 throw and the
                // original text is returned instead of replacement characters.
                return new UTF8Encoding(false, true).GetString(Convert.FromBase64String(vCompacto));
            }
            catch (Exception)
            {
                return byTexto;
            }
        }

        private static XDocument Ler(string byXML)
        {
            // Callers treat null as no document, using ?. or a null check.
            if (string.IsNullOrWhiteSpace(byXML))
                return null;
            try
            {
                return XDocument.Parse(byXML);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// O infProt do retorno da SEFAZ que é desta chave e tem autorização (cStat 100 ou 150).
        /// </summary>
        private static XElement ProtocoloDaChave(string byXML, string byChave)
        {
            XDocument vDocumento = Ler(byXML);
            if (vDocumento == null)
                return null;
            // Descendants lets the same search work on a situation return, a receipt return or an
            // nfeProc.
            return vDocumento.Descendants(fNFe + "infProt")
                             .FirstOrDefault(p => Texto(p, "chNFe") == byChave && (Texto(p, "cStat") == "100" || Texto(p, "cStat") == "150"));
        }

        private static string Texto(XElement byPai, string byNome)
        {
            // Both a null parent and a missing element give null here, which becomes "".
            return ((string)byPai?.Element(fNFe + byNome) ?? "").Trim();
        }

        private static decimal Numero(XElement byPai, string byNome)
        {
            decimal vValor;
            // The invariant culture matches the dot decimals of the XML; NumberStyles.Float
            // accepts a sign and exponent but not thousands separators, and a failed parse gives
            // 0.
            return decimal.TryParse(Texto(byPai, byNome), NumberStyles.Float, CultureInfo.InvariantCulture, out vValor) ? vValor : 0;
        }
        #endregion Metodos
    }
}
