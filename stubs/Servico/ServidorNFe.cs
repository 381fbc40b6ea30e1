// Stand-in of the store's NF-e server (the service that signs the NF-e / NFC-e the terminals queue in
// GERAL..MovimentoNFE, sends them to SEFAZ and writes the answer back), part of stubs/Servico, run by Trabalhos.cs.
// In the plainest form the program's reading code (FrmStatusNFCe, Funcoes.MontarPDFCupom / MontarImpressaoCupom,
// FrmManutencaoNFCe) accepts, computed from the note's own rows:
// - a queued note (Status 0, StatusCancelar 0) gets its 44-digit access key (cUF, AAMM, CNPJ, model, series, number,
//   tpEmis, code, mod-11 check digit), its XML in NFE..NFE (NFe: infNFe from Movimento / MovimentoItem /
//   CRP0001..Filial / Forcli, infNFeSupl with the QR code; the protNFe in RetConsReciNFE), a protocol number from a
//   counter and the QR code link (pointing at 127.0.0.1), and is authorised: Status 3; an NF-e (model 55) also gets, in
//   DOCE..PDF (Tipo 'NF-e'), a one-page PDF that says it is the stand-in's and not the DANFE, with the note's number,
//   series, key, protocol and total (DocServer.Pdf);
// - a new data folder's authorised notes (the sample's order 4) get the same rows at start (Program.cs), with their own
//   key, protocol and its date;
// - a note in offline contingency (tpEmis 9) first gets its key and XML only (Status stays 0, OperadorAlt 0: the
//   terminal prints it and writes Status 0 back with its operator), and is authorised on a later pass;
// - a cancellation (StatusCancelar 1) is homologated: StatusCancelar 4 with its protocol;
// - a number being voided (Status 7) is voided: StatusCancelar 7.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Servico
{
    public static class ServidorNFe
    {
        static readonly XNamespace fNFe = "http://www.portalfiscal.inf.br/nfe";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static readonly string[] fUFs = { "RO", "AC", "AM", "RR", "PA", "AP", "TO", "MA", "PI", "CE", "RN", "PB", "PE", "AL", "SE", "BA",
                                          "MG", "ES", "RJ", "SP", "PR", "SC", "RS", "MS", "MT", "GO", "DF" };
        static readonly int[] fCodigosUF = { 11, 12, 13, 14, 15, 16, 17, 21, 22, 23, 24, 25, 26, 27, 28, 29,
                                             31, 32, 33, 35, 41, 42, 43, 50, 51, 52, 53 };

        public static void Trabalhar(Sessao s)
        {
            var vFila = Trabalhos.Ler(s, "SELECT Controle, ModeloNFE, TpEmis, FilialNFE, SerieNFE, NotaNFE, Ambiente, Versao, Chave, OperadorAlt, Status, StatusCancelar FROM MovimentoNFE"
                                       + " WHERE (Status = 0 AND IFNULL(StatusCancelar, 0) = 0) OR StatusCancelar = 1 OR (Status = 7 AND IFNULL(StatusCancelar, 0) IN (0, 1, 5))");
            if (vFila.Rows.Count == 0) return;
            s.Anexar("CRP0001");
            s.Anexar("NFE");
            s.Anexar("DOCE");
            foreach (DataRow vNota in vFila.Rows)
            {
                double vControle = Trabalhos.Numero(vNota, "Controle");
                int vStatus = (int)Trabalhos.Numero(vNota, "Status");
                int vStatusCancelar = (int)Trabalhos.Numero(vNota, "StatusCancelar");
                if (vStatus == 7)
                {
                    Trabalhos.Executar(s, "UPDATE MovimentoNFE SET StatusCancelar = 7, ProtocoloCancelar = @p0, DataReciboCancelar = @p1, MensagemErro = 'Inutilizacao de numero homologado', DataAlt = @p1 WHERE Controle = @p2",
                                       NovoProtocolo(s, Trabalhos.Texto(vNota, "Chave")), DateTime.Now, vControle);
                    continue;
                }
                if (vStatusCancelar == 1)
                {
                    Trabalhos.Executar(s, "UPDATE MovimentoNFE SET StatusCancelar = 4, ProtocoloCancelar = @p0, DataReciboCancelar = @p1, DataHoraCancelar = @p1, MensagemErro = 'Cancelamento de NF-e homologado', DataAlt = @p1 WHERE Controle = @p2",
                                       NovoProtocolo(s, Trabalhos.Texto(vNota, "Chave")), DateTime.Now, vControle);
                    continue;
                }
                string vChave = Trabalhos.Texto(vNota, "Chave");
                if ((int)Trabalhos.Numero(vNota, "TpEmis") == 9)
                {
                    // offline contingency: the key (with tpEmis 9) and the XML first; authorised once the terminal wrote the row back
                    if (vChave.Length != 44 || vChave[34] != '9')
                    {
                        Emitir(s, vNota, false);
                        continue;
                    }
                    if (Trabalhos.Numero(vNota, "OperadorAlt") == 0) continue;
                }
                Emitir(s, vNota, true);
            }
        }

        /// <summary>The authorised notes of a new data folder (the sample's) get the rows written when a note is authorised.</summary>
        public static void Completar(Sessao s)
        {
            var vNotas = Trabalhos.Ler(s, "SELECT Controle, ModeloNFE, TpEmis, FilialNFE, SerieNFE, NotaNFE, Ambiente, Versao, Chave, Protocolo, DataProtocolo, Status FROM MovimentoNFE"
                                        + " WHERE Status = 3 AND IFNULL(StatusCancelar, 0) = 0");
            s.Anexar("CRP0001");
            s.Anexar("NFE");
            s.Anexar("DOCE");
            foreach (DataRow vNota in vNotas.Rows)
                Emitir(s, vNota, true);
        }

        static void Emitir(Sessao s, DataRow byNota, bool byAutorizar)
        {
            // a note already authorised (Completar) keeps its key, protocol and protocol date
            bool vAutorizada = Trabalhos.Numero(byNota, "Status") == 3;
            double vControle = Trabalhos.Numero(byNota, "Controle");
            var vMov = Trabalhos.Ler(s, "SELECT * FROM Movimento WHERE Controle = @p0", vControle).Rows.Cast<DataRow>().FirstOrDefault();
            int vFilial = (int)Trabalhos.Numero(byNota, "FilialNFE");
            if (vFilial == 0) vFilial = (int)Trabalhos.Numero(vMov, "Filial");
            var vEmit = Trabalhos.Ler(s, "SELECT * FROM CRP0001.Filial WHERE Codigo = @p0", vFilial).Rows.Cast<DataRow>().FirstOrDefault();
            var vDest = Trabalhos.Ler(s, "SELECT * FROM Forcli WHERE Codigo = @p0", (long)Trabalhos.Numero(vMov, "Forcli")).Rows.Cast<DataRow>().FirstOrDefault();
            var vItens = Trabalhos.Ler(s, "SELECT * FROM MovimentoItem WHERE ItemControle = @p0 ORDER BY Item, Controle", vControle);

            string vUF = Trabalhos.Texto(vEmit, "UF").Trim().ToUpperInvariant();
            int n = Array.IndexOf(fUFs, vUF);
            int vCodigoUF = n >= 0 ? fCodigosUF[n] : 43;
            DateTime vEmissao = FuncoesSqlite.ParaData(Trabalhos.Texto(vMov, "DataHoraEmissao")) ?? DateTime.Now;
            string vModelo = Trabalhos.Texto(byNota, "ModeloNFE") == "55" ? "55" : "65";
            int vTpEmis = (int)Trabalhos.Numero(byNota, "TpEmis");
            if (vTpEmis == 0) vTpEmis = 1;
            int vAmbiente = (int)Trabalhos.Numero(byNota, "Ambiente");
            if (vAmbiente == 0) vAmbiente = 2;
            string vSerie = Trabalhos.Digitos(Trabalhos.Texto(byNota, "SerieNFE"));
            long vNumero = (long)Trabalhos.Numero(byNota, "NotaNFE");
            string vCodigo = ((long)Math.Abs(vControle) % 100000000).ToString("D8");
            string vCorpo = vCodigoUF.ToString("D2") + vEmissao.ToString("yyMM") + Preencher(Trabalhos.Digitos(Trabalhos.Texto(vEmit, "Documento")), 14)
                            + vModelo + Preencher(vSerie, 3) + Preencher(vNumero.ToString(), 9) + vTpEmis.ToString() + vCodigo;
            string vChave = vAutorizada ? Trabalhos.Texto(byNota, "Chave") : vCorpo + DigitoMod11(vCorpo);

            // QR code (version 2): chave|2|tpAmb|idCSC|SHA-1 of that text followed by the CSC (the branch's token)
            string vParametros = vChave + "|2|" + vAmbiente + "|1";
            string vHash;
            using (var sha = SHA1.Create())
                vHash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(vParametros + Trabalhos.Texto(vEmit, "NFCeToken"))).Select(b => b.ToString("X2")));
            string vQRCode = "http://127.0.0.1/nfce/qrcode?p=" + vParametros + "|" + vHash;
            string vUrlChave = "http://127.0.0.1/nfce/consulta";

            // the note
            var vInf = new XElement(fNFe + "infNFe", new XAttribute("versao", Trabalhos.Texto(byNota, "Versao") == "" ? "4.00" : Trabalhos.Texto(byNota, "Versao")), new XAttribute("Id", "NFe" + vChave),
                new XElement(fNFe + "ide",
                    new XElement(fNFe + "cUF", vCodigoUF), new XElement(fNFe + "cNF", vCodigo), new XElement(fNFe + "natOp", "VENDA"),
                    new XElement(fNFe + "mod", vModelo), new XElement(fNFe + "serie", vSerie == "" ? "0" : vSerie.TrimStart('0') == "" ? "0" : vSerie.TrimStart('0')),
                    new XElement(fNFe + "nNF", vNumero), new XElement(fNFe + "dhEmi", vEmissao.ToString("yyyy-MM-dd'T'HH:mm:ss", Inv) + "-03:00"),
                    new XElement(fNFe + "tpNF", 1), new XElement(fNFe + "tpEmis", vTpEmis), new XElement(fNFe + "cDV", vChave.Substring(43)),
                    new XElement(fNFe + "tpAmb", vAmbiente)),
                new XElement(fNFe + "emit",
                    new XElement(fNFe + "CNPJ", Trabalhos.Digitos(Trabalhos.Texto(vEmit, "Documento"))),
                    new XElement(fNFe + "xNome", Trabalhos.Texto(vEmit, "RazaoSocial") == "" ? Trabalhos.Texto(vEmit, "Nome") : Trabalhos.Texto(vEmit, "RazaoSocial")),
                    new XElement(fNFe + "enderEmit",
                        new XElement(fNFe + "xLgr", Trabalhos.Texto(vEmit, "Endereco")), new XElement(fNFe + "nro", Trabalhos.Texto(vEmit, "NumeroEndereco")),
                        new XElement(fNFe + "xBairro", Trabalhos.Texto(vEmit, "Bairro")), new XElement(fNFe + "xMun", Trabalhos.Texto(vEmit, "Cidade")),
                        new XElement(fNFe + "UF", vUF)),
                    new XElement(fNFe + "IE", Trabalhos.Digitos(Trabalhos.Texto(vEmit, "IE")))));
            string vDocDest = Trabalhos.Digitos(Trabalhos.Texto(vDest, "Documento"));
            if (vDocDest != "")
                vInf.Add(new XElement(fNFe + "dest",
                    new XElement(fNFe + (vDocDest.Length > 11 ? "CNPJ" : "CPF"), vDocDest),
                    new XElement(fNFe + "xNome", Trabalhos.Texto(vDest, "RazaoSocial") == "" ? Trabalhos.Texto(vDest, "Nome") : Trabalhos.Texto(vDest, "RazaoSocial"))));
            int vItem = 0;
            double vTotalProdutos = 0;
            foreach (DataRow r in vItens.Rows)
            {
                vItem++;
                double vQtde = Trabalhos.Numero(r, "Quantidade");
                double vUnitario = Trabalhos.Numero(r, "ValorUnitario");
                double vTotal = Trabalhos.Numero(r, "TotalItem");
                if (vTotal == 0) vTotal = Math.Round(vQtde * vUnitario, 2);
                vTotalProdutos += vTotal;
                vInf.Add(new XElement(fNFe + "det", new XAttribute("nItem", vItem),
                    new XElement(fNFe + "prod",
                        new XElement(fNFe + "cProd", Trabalhos.Texto(r, "Produto")), new XElement(fNFe + "xProd", Trabalhos.Texto(r, "Descricao")),
                        new XElement(fNFe + "NCM", Trabalhos.Texto(r, "NCM")), new XElement(fNFe + "uCom", Trabalhos.Texto(r, "UN")),
                        new XElement(fNFe + "qCom", vQtde.ToString("0.0000", Inv)), new XElement(fNFe + "vUnCom", vUnitario.ToString("0.00########", Inv)),
                        new XElement(fNFe + "vProd", vTotal.ToString("0.00", Inv)))));
            }
            double vProdutos = Trabalhos.Numero(vMov, "ValorProdutos");
            if (vProdutos == 0) vProdutos = vTotalProdutos;
            double vDesconto = Trabalhos.Numero(vMov, "ValorDesconto");
            double vOutros = Trabalhos.Numero(vMov, "ValorAcrescimo") + Trabalhos.Numero(vMov, "ValorOutros");
            double vFrete = Trabalhos.Numero(vMov, "ValorFrete");
            double vNF = Trabalhos.Numero(vMov, "ValorNota");
            if (vNF == 0) vNF = vProdutos - vDesconto + vOutros + vFrete;
            vInf.Add(new XElement(fNFe + "total", new XElement(fNFe + "ICMSTot",
                new XElement(fNFe + "vProd", vProdutos.ToString("0.00", Inv)), new XElement(fNFe + "vFrete", vFrete.ToString("0.00", Inv)),
                new XElement(fNFe + "vDesc", vDesconto.ToString("0.00", Inv)), new XElement(fNFe + "vOutro", vOutros.ToString("0.00", Inv)),
                new XElement(fNFe + "vNF", vNF.ToString("0.00", Inv)), new XElement(fNFe + "vTotTrib", "0.00"))));
            if (Trabalhos.Texto(vMov, "Observacao1") != "")
                vInf.Add(new XElement(fNFe + "infAdic", new XElement(fNFe + "infCpl", Trabalhos.Texto(vMov, "Observacao1"))));
            var vNFe = new XElement(fNFe + "NFe", vInf,
                new XElement(fNFe + "infNFeSupl", new XElement(fNFe + "qrCode", vQRCode), new XElement(fNFe + "urlChave", vUrlChave)));

            DateTime vAgora = vAutorizada ? FuncoesSqlite.ParaData(Trabalhos.Texto(byNota, "DataProtocolo")) ?? DateTime.Now : DateTime.Now;
            string vProtocolo = "";
            string vXml, vRetorno = "";
            if (byAutorizar)
            {
                vProtocolo = vAutorizada ? Trabalhos.Texto(byNota, "Protocolo") : NovoProtocolo(s, vChave);
                var vProt = new XElement(fNFe + "protNFe", new XAttribute("versao", "4.00"),
                    new XElement(fNFe + "infProt",
                        new XElement(fNFe + "tpAmb", vAmbiente), new XElement(fNFe + "verAplic", "SERVICO"), new XElement(fNFe + "chNFe", vChave),
                        new XElement(fNFe + "dhRecbto", vAgora.ToString("yyyy-MM-dd'T'HH:mm:ss", Inv) + "-03:00"), new XElement(fNFe + "nProt", vProtocolo),
                        new XElement(fNFe + "cStat", 100), new XElement(fNFe + "xMotivo", "Autorizado o uso da NF-e")));
                // the note alone: the program joins it with the protocol of the answer into the nfeProc it saves
                vXml = vNFe.ToString(SaveOptions.DisableFormatting);
                vRetorno = new XElement(fNFe + "retConsReciNFe", new XAttribute("versao", "4.00"),
                    new XElement(fNFe + "tpAmb", vAmbiente), new XElement(fNFe + "cStat", 104), new XElement(fNFe + "xMotivo", "Lote processado"),
                    new XElement(fNFe + "cUF", vCodigoUF), new XElement(vProt)).ToString(SaveOptions.DisableFormatting);
                if (!vAutorizada)
                    Trabalhos.Executar(s, "UPDATE MovimentoNFE SET Status = 3, Chave = @p0, Protocolo = @p1, DataProtocolo = @p2, recibo = @p1, datarecibo = @p2, QRCodeLink = @p3,"
                                          + " MensagemErro = 'Autorizado o uso da NF-e', Tentativa = IFNULL(Tentativa, 0) + 1, DataAlt = @p2 WHERE Controle = @p4",
                                       vChave, vProtocolo, vAgora, vQRCode, vControle);
            }
            else
            {
                vXml = vNFe.ToString(SaveOptions.DisableFormatting);
                Trabalhos.Executar(s, "UPDATE MovimentoNFE SET Chave = @p0, QRCodeLink = @p1, MensagemErro = 'Emitida em contingencia', DataAlt = @p2, OperadorAlt = 0 WHERE Controle = @p3",
                                   vChave, vQRCode, vAgora, vControle);
            }
            Trabalhos.Executar(s, "DELETE FROM NFE.NFE WHERE Controle = @p0", vControle);
            Trabalhos.Executar(s, "INSERT INTO NFE.NFE (Controle, XML, RetConsReciNFE, RetConsSitNFE, DataAlt, OperadorAlt, DataTransmissao) VALUES (@p0, @p1, @p2, '', @p3, 0, @p3)",
                               vControle, vXml, vRetorno, vAgora);
            if (!byAutorizar || vModelo != "55") return;

            // the NF-e's PDF, where the program reads its DANFE (FrmVendaRapida.VisualizarPDF_NF)
            var vLinhas = new List<string>
            {
                "PDF do stand-in do servidor de NF-e (stubs/Servico): nao e o DANFE, so os dados da nota",
                "",
                Trabalhos.Texto(vEmit, "Nome") + "  CNPJ " + Trabalhos.Texto(vEmit, "Documento"),
                "NF-e numero " + vNumero + "   Serie " + Trabalhos.Texto(byNota, "SerieNFE") + "   Emissao " + vEmissao.ToString("dd/MM/yyyy HH:mm", Inv),
                "Chave de acesso " + vChave,
                "Protocolo " + vProtocolo + "   " + vAgora.ToString("dd/MM/yyyy HH:mm:ss", Inv),
                "Destinatario " + Trabalhos.Texto(vDest, "Nome") + "  " + Trabalhos.Texto(vDest, "Documento"),
                "",
                "Valor total da nota " + vNF.ToString("0.00", Inv)
            };
            Trabalhos.Executar(s, "DELETE FROM DOCE.PDF WHERE Tipo = 'NF-e' AND ControleOrigem = @p0", vControle);
            Trabalhos.Executar(s, "INSERT INTO DOCE.PDF (Controle, ControleOrigem, Tipo, Arquivo, DataAlt, OperadorAlt, DataTransmissao) VALUES (@p0, @p1, 'NF-e', @p2, @p3, 0, @p3)",
                               new Interpretador(s).NovoControle(), vControle, DocServer.Pdf(vLinhas), vAgora);
        }

        /// <summary>The next protocol number: 1, cUF, year, then a 10-digit counter over the protocols already given.</summary>
        static string NovoProtocolo(Sessao s, string byChave)
        {
            var v = Trabalhos.Ler(s, "SELECT MAX(CAST(substr(x, 6) AS INTEGER)) AS n FROM (SELECT Protocolo AS x FROM MovimentoNFE WHERE length(Protocolo) = 15"
                                     + " UNION ALL SELECT ProtocoloCancelar FROM MovimentoNFE WHERE length(ProtocoloCancelar) = 15)");
            long vProximo = (long)Trabalhos.Numero(v.Rows[0], "n") + 1;
            string vUF = byChave.Length >= 2 ? byChave.Substring(0, 2) : "43";
            return "1" + vUF + DateTime.Now.ToString("yy") + vProximo.ToString("D10");
        }

        static string Preencher(string byTexto, int byTamanho) =>
            byTexto.Length > byTamanho ? byTexto.Substring(byTexto.Length - byTamanho) : byTexto.PadLeft(byTamanho, '0');

        /// <summary>The key's check digit: weights 2 to 9 from the right, 11 minus the rest of the sum by 11 (0 when the rest is 0 or 1).</summary>
        static string DigitoMod11(string byCorpo)
        {
            int vSoma = 0, vPeso = 2;
            for (int i = byCorpo.Length - 1; i >= 0; i--)
            {
                vSoma += (byCorpo[i] - '0') * vPeso;
                vPeso = vPeso == 9 ? 2 : vPeso + 1;
            }
            int vResto = vSoma % 11;
            return (vResto < 2 ? 0 : 11 - vResto).ToString();
        }
    }
}
