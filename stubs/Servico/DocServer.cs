// Stand-in of the store's document server (DocServer.exe, which renders the reports queued in GERAL..DocServer into
// PDFs kept in DOCE..PDF), part of stubs/Servico, run by Trabalhos.cs. In the plainest form FrmVendaRapida.PDFPedido
// accepts: a queued request (Status 0) of an order gets a one-page PDF of the order read from its rows (number, date,
// branch, customer, items, total) in DOCE..PDF (Tipo 'PEDIDO', the file's bytes as code page 1252 text), then Status 3.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Servico
{
    public static class DocServer
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static void Trabalhar(Sessao s)
        {
            var vFila = Trabalhos.Ler(s, "SELECT Controle, ControleOrigem, Report FROM DocServer WHERE Status = 0");
            if (vFila.Rows.Count == 0) return;
            s.Anexar("CRP0001");
            s.Anexar("DOCE");
            foreach (DataRow vPedido in vFila.Rows)
            {
                double vOrigem = Trabalhos.Numero(vPedido, "ControleOrigem");
                var vMov = Trabalhos.Ler(s, "SELECT * FROM Movimento WHERE Controle = @p0", vOrigem).Rows.Cast<DataRow>().FirstOrDefault();
                if (vMov == null)
                {
                    Trabalhos.Executar(s, "UPDATE DocServer SET Status = 2 WHERE Controle = @p0", Trabalhos.Numero(vPedido, "Controle"));
                    continue;
                }
                var vFilial = Trabalhos.Ler(s, "SELECT * FROM CRP0001.Filial WHERE Codigo = @p0", (long)Trabalhos.Numero(vMov, "Filial")).Rows.Cast<DataRow>().FirstOrDefault();
                var vCliente = Trabalhos.Ler(s, "SELECT * FROM Forcli WHERE Codigo = @p0", (long)Trabalhos.Numero(vMov, "Forcli")).Rows.Cast<DataRow>().FirstOrDefault();
                var vItens = Trabalhos.Ler(s, "SELECT * FROM MovimentoItem WHERE ItemControle = @p0 ORDER BY Item, Controle", vOrigem);

                var vLinhas = new List<string>
                {
                    Trabalhos.Texto(vFilial, "Nome") + "  CNPJ " + Trabalhos.Texto(vFilial, "Documento"),
                    "",
                    "PEDIDO " + Trabalhos.Texto(vMov, "Pedido") + "   Data " + Data(Trabalhos.Texto(vMov, "DataPedido") != "" ? Trabalhos.Texto(vMov, "DataPedido") : Trabalhos.Texto(vMov, "Data")),
                    "Cliente: " + Trabalhos.Texto(vMov, "Forcli") + " " + Trabalhos.Texto(vCliente, "Nome") + "  " + Trabalhos.Texto(vCliente, "Documento"),
                    "",
                    "Produto  Descricao                                  Qtde  UN       Unitario          Total"
                };
                foreach (DataRow r in vItens.Rows)
                    vLinhas.Add(Trabalhos.Texto(r, "Produto").PadRight(8) + " " + Cortar(Trabalhos.Texto(r, "Descricao"), 40).PadRight(40) + " "
                                + Trabalhos.Numero(r, "Quantidade").ToString("0.###", Inv).PadLeft(6) + "  " + Trabalhos.Texto(r, "UN").PadRight(4) + " "
                                + Trabalhos.Numero(r, "ValorUnitario").ToString("0.00", Inv).PadLeft(12) + " " + Trabalhos.Numero(r, "TotalItem").ToString("0.00", Inv).PadLeft(14));
                vLinhas.Add("");
                vLinhas.Add("Produtos: " + Trabalhos.Numero(vMov, "ValorProdutos").ToString("0.00", Inv) + "   Desconto: " + Trabalhos.Numero(vMov, "ValorDesconto").ToString("0.00", Inv)
                            + "   Total: " + Trabalhos.Numero(vMov, "ValorNota").ToString("0.00", Inv));

                var vInt = new Interpretador(s);
                double vControlePdf = vInt.NovoControle();
                DateTime vAgora = DateTime.Now;
                Trabalhos.Executar(s, "DELETE FROM DOCE.PDF WHERE Tipo = 'PEDIDO' AND ControleOrigem = @p0", vOrigem);
                Trabalhos.Executar(s, "INSERT INTO DOCE.PDF (Controle, ControleOrigem, Tipo, Arquivo, DataAlt, OperadorAlt, DataTransmissao) VALUES (@p0, @p1, 'PEDIDO', @p2, @p3, 0, @p3)",
                                   vControlePdf, vOrigem, Pdf(vLinhas), vAgora);
                Trabalhos.Executar(s, "UPDATE DocServer SET Status = 3, DataAlt = @p0 WHERE Controle = @p1", vAgora, Trabalhos.Numero(vPedido, "Controle"));
            }
        }

        static string Data(string byTexto)
        {
            var d = FuncoesSqlite.ParaData(byTexto);
            return d == null ? "" : d.Value.ToString("dd/MM/yyyy", Inv);
        }

        static string Cortar(string byTexto, int byTamanho) => byTexto.Length > byTamanho ? byTexto.Substring(0, byTamanho) : byTexto;

        /// <summary>A one-page A4 PDF of the lines in Courier (WinAnsi), one character per byte: the text is the file's
        /// bytes read as code page 1252, as the program writes it back. Also the NF-e's (ServidorNFe).</summary>
        internal static string Pdf(List<string> byLinhas)
        {
            var vConteudo = new StringBuilder("BT /F1 9 Tf 40 800 Td 11 TL\n");
            foreach (var l in byLinhas)
            {
                var vLinha = new StringBuilder();
                foreach (char c in l)
                {
                    if (c == '\\' || c == '(' || c == ')') vLinha.Append('\\');
                    vLinha.Append(c < 256 ? c : '?');
                }
                vConteudo.Append("(" + vLinha + ") Tj T*\n");
            }
            vConteudo.Append("ET");
            var vObjetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>",
                "<< /Length " + vConteudo.Length + " >>\nstream\n" + vConteudo + "\nendstream"
            };
            var sb = new StringBuilder("%PDF-1.4\n");
            var vPosicoes = new List<int>();
            for (int i = 0; i < vObjetos.Count; i++)
            {
                vPosicoes.Add(sb.Length);
                sb.Append((i + 1) + " 0 obj\n" + vObjetos[i] + "\nendobj\n");
            }
            int vXref = sb.Length;
            sb.Append("xref\n0 " + (vObjetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int p in vPosicoes) sb.Append(p.ToString("D10") + " 00000 n \n");
            sb.Append("trailer\n<< /Size " + (vObjetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + vXref + "\n%%EOF\n");
            return sb.ToString();
        }
    }
}
