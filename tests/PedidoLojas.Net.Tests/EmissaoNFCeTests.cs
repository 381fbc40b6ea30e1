using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The NFC-e of a finalized order, issued from the coupon screen that F9 opens on the order
    /// screen, up to the NF-e server's answer; the sample's NF-e (order 4) viewed from the order
    /// screen and in the maintenance; and the discount rule of a payment condition that
    /// finishing the order applies (DescontoAcrescimoItem).
    /// </summary>
    [Collection("Servico")]
    public class EmissaoNFCeTests
    {
        public EmissaoNFCeTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void F9NoPedidoFinalizadoEmiteANFCeQueOServidorAutoriza()
        {
            const double cControle = 9134010;
            int vStatus = -1, vNotaNFE = -2, vNota = -3, vNumerador = -4;
            string vPago = "";
            var vCupom = new Tela.Resposta<FrmImpCupom>(f =>
            {
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmImpCupom_Activated", f, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == cControle);
                vGrid.CurrentCell = vLinha.Cells["Pedido"];
                Tela.Chamar(f, "FGrid_CellDoubleClick", vGrid, new DataGridViewCellEventArgs(vLinha.Cells["Pedido"].ColumnIndex, vLinha.Index));
                f.Close();
            });
            var vTroco = new Tela.Resposta<FrmTroco>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtRecebido").Text = "50,00";
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
            });
            var vDados = new Tela.Resposta<FrmImpCupomDados>(f =>
            {
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmImpCupomDados_Activated", f, EventArgs.Empty);
                // The contract grants no NFC-e module, so Gerar refuses; the test goes on behind that
                // check with what Gerar leaves for an NFC-e without CPF: the order's species and the go-ahead.
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9134010; UPDATE Movimento SET Especie = 65, DocumentoECF = '' WHERE Controle = @Controle", "GERAL", Guid.NewGuid());
                Funcoes.glImprimirCupom = true;
                f.Close();
            });
            // The NFC-e maintenance then lists it as it opens, prints it (the non-fiscal printer is a
            // stand-in `lp` that keeps what it gets), shows its XML and saves it.
            string vPasta = Tela.PastaImpressora();
            string vPath = Environment.GetEnvironmentVariable("PATH");
            bool vListada = false;
            string vNaVisualizacao = "", vNaLista = "";
            var vVisualizar = new Tela.Resposta<FrmVisualizar>(f =>
            {
                vNaVisualizacao = f.Text + " " + string.Join(",", Tela.Campo<ListBox>(f, "List1").Items.Cast<object>());
                f.Close();
            });
            string vAntes = Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom;
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    var vPedido = PedidoTests.AbrirPedido(t);
                    Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = "1";
                    // A finalized order of 39,90 paid in cash (the sample's branch has its CSC token).
                    Funcoes.ExecuteService(
                        "DECLARE @Controle FLOAT = 9134010; DECLARE @Pedido INT = 91340; DECLARE @Valor DECIMAL(18,2) = 39.90;" +
                        " DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + "; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                        " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle) BEGIN" +
                        " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Origem, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                        " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                        " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 0, 0, 2, 1, @Terminal, 2, @Data, @Data, 1, @Valor, @Valor, 0, 0, 0, 0, 0, 0, 1, '', 1, 1, 1)" +
                        " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                        " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 1, @Valor, @Valor, @Valor, 0)" +
                        " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 2, @Controle, 1, @Valor, 0, 1) END",
                        "GERAL", Guid.NewGuid());
                    vPedido.pbCtrlMovimento = cControle;
                    Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                    Tela.Chamar(vPedido, "CupomClick");
                    var r = new Recordset();
                    r.OpenService("DECLARE @Controle FLOAT = 9134010; SELECT MovimentoNFE.Status, MovimentoNFE.NotaNFE, Movimento.Nota, MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco," +
                        " (SELECT NFCeNota FROM PDVTerminal WHERE Codigo = Movimento.ECF) AS Numerador" +
                        " FROM MovimentoNFE INNER JOIN Movimento ON Movimento.Controle = MovimentoNFE.Controle" +
                        " INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.ItemControle = Movimento.Controle WHERE MovimentoNFE.Controle = @Controle", "T", "GERAL");
                    if (!r.EOF)
                    {
                        vStatus = r.Field<int>("Status");
                        vNotaNFE = r.Field<int>("NotaNFE");
                        vNota = r.Field<int>("Nota");
                        vNumerador = r.Field<int>("Numerador");
                        vPago = r.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + " " + r.Field<decimal>("Troco").ToString("0.00", CultureInfo.InvariantCulture);
                    }
                    Environment.SetEnvironmentVariable("PATH", vPasta + ":" + vPath);
                    var vManutencao = new FrmManutencaoNFCe();
                    t.Manter(vManutencao);
                    vManutencao.Show();
                    var vGrid = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                    var vLinha = vGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(l => Convert.ToDouble(l.Cells["ControleNFE"].Value) == cControle);
                    vListada = vLinha != null;
                    if (!vListada) return;
                    vNaLista = vLinha.Cells["Pedido"].Value + " " + vLinha.Cells["CodCliente"].Value + " " + vLinha.Cells["NomeCliente"].Value;
                    vLinha.Cells["Selecao"].Value = true;
                    vGrid.CurrentCell = vLinha.Cells["Nota"];
                    Tela.Chamar(vManutencao, "CmdImprimir_Click", null, EventArgs.Empty);
                    Tela.Chamar(vManutencao, "CmdXML_Click", null, EventArgs.Empty);
                    // Salvar > XML, behind the folder dialog
                    Tela.Chamar(vManutencao, "ExportarXML", cControle.ToString(CultureInfo.InvariantCulture), vPasta);
                }, f => vCupom.Responder(f) || vTroco.Responder(f) || vDados.Responder(f) || vVisualizar.Responder(f));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", vPath);
                Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom = vAntes;
            }
            vCupom.Verificar(vTela);
            vTroco.Verificar(vTela);
            vDados.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Módulo [26-NFC-e] não está Ativo no contrato"));
            Assert.Equal(3, vStatus);
            // The order takes the terminal's next NFC-e number, and the note the server authorised has it.
            Assert.Equal(vNumerador, vNota);
            Assert.Equal(vNota, vNotaNFE);
            // The cash line holds what was received and the change (50,00 for 39,90).
            Assert.Equal("50.00 10.10", vPago);
            // Listed the day it was issued; one copy printed (the sample's NumerosCopiasNFCE); the XML
            // shown and saved as the note joined with its authorisation.
            Assert.True(vListada, "a NFC-e de hoje não foi listada");
            // with the order it was issued for and that order's customer
            Assert.Equal("91340 2 MARIA DA SILVA", vNaLista);
            vVisualizar.Verificar(vTela);
            Assert.Contains("NF-e: " + vNotaNFE + " - Visualização XML", vNaVisualizacao);
            Assert.Contains("infNFe", vNaVisualizacao);
            Assert.Single(Directory.GetFiles(vPasta, "impresso-*.pdf"));
            var vXml = System.Xml.Linq.XDocument.Load(Directory.GetFiles(vPasta, "*-procNFe.xml").Single()).Root;
            Directory.Delete(vPasta, true);
            Assert.Equal("nfeProc NFe protNFe", vXml.Name.LocalName + " " + string.Join(" ", vXml.Elements().Select(x => x.Name.LocalName)));
        }

        [Fact]
        public void VisualizarNFDoPedido4GravaOPDFDaNFeEAManutencaoMostraSeuXML()
        {
            // The sample's order 4 and its NF-e 1, with the PDF and XML the stand-in's NF-e server gave it.
            const double cControle = 90401;
            const string cChave = "43261211222333000181550010000000011000904016";
            string vArquivo = Path.Combine(Funcoes.GetCurrentPathExeOrCreate("Repositorio"), "11222333000181", "2026-12", "NF-e", cChave + ".pdf");
            if (File.Exists(vArquivo)) File.Delete(vArquivo);
            string vNaVisualizacao = "", vCopias = "";
            var vVisualizar = new Tela.Resposta<FrmVisualizar>(f =>
            {
                vNaVisualizacao = f.Text + " " + string.Join(",", Tela.Campo<ListBox>(f, "List1").Items.Cast<object>());
                f.Close();
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                vPedido.pbCtrlMovimento = cControle;
                Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                // NF > Visualizar NF: the PDF is written under Repositorio; the viewer then fails under Mono (README).
                Tela.Chamar(vPedido, "FMenuNF_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Visualizar NF")));
                // NF > Transmitir NF: the maintenance on the note's day, XML on NF-e 1
                // This terminal's own copy count is the one shown, and a count typed there is saved as its own.
                string vTerminal = "NumerosCopiasNFCE" + Funcoes.glTerminalCodigo, vGeral = Funcoes.BuscaEntradaPadrao("NumerosCopiasNFCE");
                Funcoes.GravaEntradaPadrao(vTerminal, "2");
                var vManutencao = new FrmManutencaoNFCe();
                t.Manter(vManutencao);
                vManutencao.Show();
                var vNCopias = Tela.Campo<TextBoxEx>(vManutencao, "txtNCopias");
                vCopias = vNCopias.Text;
                vNCopias.Text = "3";
                Tela.Chamar(vManutencao, "TxtNCopias_LostFocus", null, EventArgs.Empty);
                vCopias += " " + Funcoes.BuscaEntradaPadrao(vTerminal) + " " + Funcoes.BuscaEntradaPadrao("NumerosCopiasNFCE");
                // With no count saved at all, one copy.
                Funcoes.ExecuteService("DELETE FROM GERAL..ConfigRelatorio WHERE Chave LIKE 'NumerosCopiasNFCE%'", "GERAL", Guid.NewGuid());
                using (var vSemCopias = new FrmManutencaoNFCe())
                {
                    vSemCopias.Show();
                    vCopias += " " + Tela.Campo<TextBoxEx>(vSemCopias, "txtNCopias").Text;
                }
                Funcoes.GravaEntradaPadrao("NumerosCopiasNFCE", vGeral);
                Tela.Campo<ucData>(vManutencao, "ucDataInicio").SetData("01/12/2026");
                Tela.Campo<ucData>(vManutencao, "ucDataFinal").SetData("01/12/2026");
                Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(l => Convert.ToDouble(l.Cells["ControleNFE"].Value) == cControle);
                vGrid.CurrentCell = vLinha.Cells["Nota"];
                Tela.Chamar(vManutencao, "CmdXML_Click", null, EventArgs.Empty);
            }, f => vVisualizar.Responder(f));
            Assert.DoesNotContain(vTela.Mensagens, m => m.StartsWith("Nota não encontrada") || m.StartsWith("Erro ao mesclar") || m.StartsWith("Não foi possível"));
            Assert.True(File.Exists(vArquivo), "o PDF da NF-e não foi gravado. Mensagens: " + string.Join(" | ", vTela.Mensagens));
            string vPdf = File.ReadAllText(vArquivo);
            Assert.StartsWith("%PDF-", vPdf);
            Assert.Contains("NF-e numero 1   Serie 1", vPdf);
            Assert.Contains(cChave, vPdf);
            Assert.Contains("Valor total da nota 124.50", vPdf);
            // shown, saved as the terminal's leaving the shared key alone, and 1 when none is saved
            Assert.Equal("2 3 1 1", vCopias);
            vVisualizar.Verificar(vTela);
            Assert.Contains("NF-e: 1 - Visualização XML", vNaVisualizacao);
            Assert.Contains("infNFe", vNaVisualizacao);
        }

        [Fact]
        public void RegraDeDescontoDaFormaPgtoNaFinalizacaoDescontaOTotalERateiaNosItens()
        {
            const double cControle = 9134020;
            string vPedidoLido = "", vItens = "";
            var vFinalizar = new Tela.Resposta<FrmFinalizarVenda>(f =>
            {
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmFinalizarVenda_Activated", f, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtFormaPgto").Text = "1";
                Tela.Chamar(f, "CmdAdd_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdFinalizar_Click", null, EventArgs.Empty);
            });
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    var vPedido = PedidoTests.AbrirPedido(t);
                    // An order of 60 + 40 not yet finished, and a rule giving 5% off in cash, used on the order's total.
                    Funcoes.ExecuteService(
                        "DECLARE @Controle FLOAT = 9134020; DECLARE @Pedido INT = 91342; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                        " DECLARE @CondicaoPgto INT = 1; DECLARE @Desconto FLOAT = 5;" +
                        " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle) BEGIN" +
                        " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado," +
                        " ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                        " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 2, 1, 1, 1, @Data, @Data, 0, 100, 100, 0, 0, 0, 0, 0, 0, 0, '', 1, 1, 1)" +
                        " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                        " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 2, 30, 30, 60, 0)" +
                        " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                        " VALUES (@Controle + 2, @Controle, 2, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 1, 40, 40, 40, 0)" +
                        " INSERT INTO DescontoVendedor (Controle, Prioridade, Cliente, Vendedor, Produto, Grupo, CondicaoPgto, UF, TipoDocumento, ProdutorRural, CategoriaProduto, Desconto, Acrescimo)" +
                        " VALUES (@Controle + 3, 1, 0, 0, 0, 0, @CondicaoPgto, '', 0, '', -1, @Desconto, 0) END" +
                        " DECLARE @Chave VARCHAR(100) = 'DescontoItemUtilizarDescAcre_Item0_Total1'; DELETE FROM ConfigRelatorio WHERE Chave = @Chave;" +
                        " INSERT INTO ConfigRelatorio (Chave, Dado) VALUES (@Chave, '1')",
                        "GERAL", Guid.NewGuid());
                    vPedido.pbCtrlMovimento = cControle;
                    Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                    Tela.Chamar(vPedido, "FinalizarClick");
                    var r = new Recordset();
                    r.OpenService("DECLARE @Controle FLOAT = 9134020; SELECT PedidoFinalizado, ValorDesconto, ValorNota," +
                        " (SELECT SUM(Valor) FROM MovimentoCondicaoPgto WHERE ItemControle = @Controle) AS Pago FROM Movimento WHERE Controle = @Controle", "T", "GERAL");
                    vPedidoLido = r.Field<int>("PedidoFinalizado") + " " + r.Field<decimal>("ValorDesconto").ToString("0.00", CultureInfo.InvariantCulture) + " " +
                        r.Field<decimal>("ValorNota").ToString("0.00", CultureInfo.InvariantCulture) + " " + r.Field<decimal>("Pago").ToString("0.00", CultureInfo.InvariantCulture);
                    r.OpenService("DECLARE @Controle FLOAT = 9134020; SELECT ValorDescontoRateio FROM MovimentoItem WHERE ItemControle = @Controle ORDER BY Item", "T", "GERAL");
                    for (; !r.EOF; r.MoveNext())
                        vItens += r.Field<decimal>("ValorDescontoRateio").ToString("0.00", CultureInfo.InvariantCulture) + " ";
                }, vFinalizar.Responder);
            }
            finally
            {
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9134023; DECLARE @Chave VARCHAR(100) = 'DescontoItemUtilizarDescAcre_Item0_Total1';" +
                    " DELETE FROM DescontoVendedor WHERE Controle = @Controle; DELETE FROM ConfigRelatorio WHERE Chave = @Chave", "GERAL", Guid.NewGuid());
                Funcoes.BuscarConfiguracoesGERAL();
            }
            vFinalizar.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            // 5% of 100,00 comes off the total and the cash payment, and is spread on the items by their totals.
            Assert.Equal("1 5.00 95.00 95.00", vPedidoLido);
            Assert.Equal("3.00 2.00 ", vItens);
        }
    }
}
