/*
 * Exercises the customer settlement screens end to end. Each test seeds customers, titles,
 * instalments and related rows with SQL batches, opens the statement screen (FrmExtratoCliente),
 * and lets Tela.Rodar run the script while a predicate answers the forms that come up.
 * Tela.Resposta objects hold the scripted action for each dialog. Where the guard is used, the
 * predicate holds FrmLiquidacao back until its payment line has been saved. Results are captured
 * into locals inside the run and asserted after it, most of them after a finally block has deleted
 * the seeded rows. Helpers seed and delete a one-instalment customer keyed by customer × 100 + 1,
 * open the statement on open instalments, and pull the text lines out of a printed receipt PDF.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// Settling a customer's instalment from the statement: the liquidation screen takes the payment,
    /// runs the settlement (EXEC Liquidar), which pays the instalment, and prints its receipt.
    /// </summary>
    [Collection("Servico")]
    public class LiquidacaoTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar runs before each one on the
        /// Servidor that the "Servico" collection hands in.
        /// </summary>
        public LiquidacaoTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>
        /// Customer 2 is reached from an order screen, whose Financeiro button opens the statement.
        /// There the seeded instalment is marked with interest and settled with kind 2. The test
        /// checks the payment row, the statement totals before and after, and the one receipt
        /// printed.
        /// </summary>
        [Fact]
        public void LiquidacaoDoExtratoPagaAParcelaGravaORecebimentoEImprimeOComprovante()
        {
            // The non-fiscal printer is `lp`: a stand-in keeps what is sent to it.
            string vImpressos = Tela.PastaImpressora();
            string vPath = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", vImpressos + ":" + vPath);
            // Filled inside the Rodar callback and asserted only after Rodar returns and the rows
            // are deleted, so the results outlive the seeded data.
            string vTotais = "", vPagamentos = "";
            // Answers the payment-line dialog with kind 2 and saves it, leaving the amount the
            // dialog proposes; the later assertion expects that one line to pay the whole 80,00.
            var vItem = new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            // Clicks Liquidar on the settlement screen; the predicate below lets this run only
            // once the payment line has been saved.
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f => Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty));
            Tela vTela;
            try
            {
                // The second delegate is offered the forms that come up. For FrmLiquidacao it
                // returns true without acting while vItem has not answered or an item dialog is
                // still visible, so Liquidar fires only after the payment line exists.
                vTela = Tela.Rodar(t =>
                {
                    // Customer 2: a title of its own with one instalment of 80,00 falling due next month.
                    Funcoes.ExecuteService("DECLARE @Titulo FLOAT = 9130101; DECLARE @Parcela FLOAT = 9130102;" +
                        " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(30)) + ";" +
                        " INSERT INTO Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt) VALUES (@Titulo, '91301', '1', 1, 2, 0, 1, 0, 80, 1, 0, @Hoje, 1);" +
                        " INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt) VALUES (@Parcela, @Titulo, 1, 1, 80, @Hoje, @Vcto, 1, 1, 1, @Hoje, 1)",
                        "CRP0001", Guid.NewGuid());
                    // Opens an order screen through PedidoTests and types customer 2 there;
                    // Financeiro then opens that customer's statement.
                    var vPedido = PedidoTests.AbrirPedido(t);
                    Tela.Campo<TextBoxEx>(vPedido, "txtCliente").Text = "2";
                    Tela.Chamar(vPedido, "CmdFinanceiro_Click", null, EventArgs.Empty);
                    // Lets the statement opened by Financeiro show itself before it is looked up
                    // among the open forms; Last picks the most recently opened one.
                    Application.DoEvents();
                    var vExtrato = Application.OpenForms.OfType<FrmExtratoCliente>().Last();
                    t.Manter(vExtrato);
                    // "A Vencer" and "Pago no Prazo".
                    Func<string> vAVencerPago = () => Tela.Campo<TextBoxEx>(vExtrato, "txtVal6").Text + " " + Tela.Campo<TextBoxEx>(vExtrato, "txtVal3").Text;
                    vTotais = vAVencerPago();
                    // One copy of the payment receipt.
                    Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = false;
                    Tela.Campo<TextBoxEx>(vExtrato, "txtVias").Text = "1";
                    var vGrid = Tela.Campo<DataGridView>(vExtrato, "fGrid");
                    // First throws if the seeded title 91301 is not in the grid, so the test fails
                    // here rather than later.
                    var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Titulo"].Value) == "91301");
                    // Setting Value alone does not raise CellContentClick, so the handler is
                    // called by hand with the cell's column and row to make the screen react to
                    // the tick.
                    vLinha.Cells["PgtoComJuro"].Value = true;
                    Tela.Chamar(vExtrato, "FGrid_CellContentClick", vGrid, new DataGridViewCellEventArgs(vGrid.Columns["PgtoComJuro"].Index, vLinha.Index));
                    // Opens the settlement screen; vItem, the guard and vLiquidacao in the
                    // predicate carry it to the end.
                    Tela.Chamar(vExtrato, "CmdLiquidar_Click", null, EventArgs.Empty);
                    // The statement is read again when the liquidation screen closes.
                    vTotais += " -> " + vAVencerPago();
                    var r = new Recordset();
                    // Tipo 1 is the kind the instalment was seeded with, so leaving it out keeps
                    // only the rows the settlement wrote; each is appended as "Tipo Valor;".
                    r.OpenService("DECLARE @Titulo FLOAT = 9130101; SELECT Tipo, Valor FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo <> 1", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vPagamentos += r.Field<int>("Tipo") + " " + r.Field<decimal>("Valor").ToString("N2") + ";";
                }, f => vItem.Responder(f)
                    || (f is FrmLiquidacao && (!vItem.Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f))));
            }
            finally
            {
                // Runs even when Rodar throws, so PATH and the seeded title are undone;
                // instalments are deleted before their title.
                Environment.SetEnvironmentVariable("PATH", vPath);
                Funcoes.ExecuteService("DECLARE @Titulo FLOAT = 9130101; DELETE FROM TituloParcelas WHERE ControleTitulo = @Titulo; DELETE FROM Titulo WHERE Controle = @Titulo", "CRP0001", Guid.NewGuid());
            }
            vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            // Message box texts are collected in Mensagens, so an empty list means the settlement
            // showed none.
            Assert.Empty(vTela.Mensagens);
            // The instalment is paid by one RECEBIMENTO of 80,00: it leaves "a vencer" for "pago".
            Assert.Equal("2 80,00;", vPagamentos);
            // Worked numbers: "A Vencer" falls from 180,00 to 100,00 and "Pago no Prazo" rises
            // from 50,00 to 130,00, each by the 80,00 instalment; the rest of each total comes
            // from the customer's other data.
            Assert.Equal("180,00 50,00 -> 100,00 130,00", vTotais);
            // One receipt printed, naming the title and the amount.
            var vPdfs = Directory.GetFiles(vImpressos, "*.pdf");
            Assert.Single(vPdfs);
            string vTexto = TextoDoPdf(vPdfs[0]);
            Directory.Delete(vImpressos, true);
            // The heading is matched with its letters spaced out, as the receipt prints it.
            Assert.Contains("P A G A M E N T O   D E   T I T U L O", vTexto);
            Assert.Contains("Titulo.....: 91301/1", vTexto);
            Assert.Contains("R$ Pago.......: 80,00", vTexto);
        }

        /// <summary>
        /// Até o Valor on a bank-slip instalment. The mode and the 50,00 come from input boxes, and
        /// the settlement screen opens in slip mode showing 50,00. The payment line is cut to 40,00
        /// of kind 2, which needs a password, and then the slip and the payment row are read back.
        /// </summary>
        [Fact]
        public void AteOValorDaParcelaDeBoletoLiquidaOQueMostraPedeSenhaParaDescontoAcimaDoLimiteEPagaOBoleto()
        {
            // All are captured inside the dialog answers and checked after cleanup.
            string vMostrado = "", vSugerido = "", vPagamentos = "", vSenha = "", vPagoNoBoleto = "";
            bool vBoleto = false, vLinhaLegivel = false;
            var vItem = new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                // Taken before the amount is overwritten, to check what the dialog proposes on its
                // own.
                vSugerido = Tela.Campo<TextBoxEx>(f, "txtValor").Text;
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                // Worked number: 50,00 − 40,00 leaves 10,00 unpaid, and 10/50 is 20% of the
                // amount, which is what brings up the password dialog.
                Tela.Campo<TextBoxEx>(f, "txtValor").Text = "40,00";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                vMostrado = Tela.Campo<Label>(f, "lblTotalLiquidar").Text;
                vBoleto = f.pbBoleto;
                var vLinha = f.pbGrid.Rows[0];
                // The first row must be at least the cell font's height plus 4 pixels tall, so
                // that the kind name in it is not clipped.
                vLinhaLegivel = vLinha.Height >= vLinha.Cells["TipoNome"].InheritedStyle.Font.Height + 4;
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
            });
            // Only records the authorisation code the password dialog carries; nothing is typed
            // into it.
            var vSenhaResposta = new Tela.Resposta<FrmSenha>(f => vSenha = f.pbCodigoAutorizacao);
            // The InputBoxes: the mode (1, standard) and the amount.
            Func<Form, bool> vInputBox = f => Tela.Entrada(f, f.Text.StartsWith("Modo") ? "1" : "50");
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    // Customer 91501 owes one instalment of 120,00 of the sample's kind BOLETO, on the bank slip 91501.
                    Funcoes.ExecuteService("DECLARE @Forcli INT = 91501; DECLARE @Titulo FLOAT = 9150101; DECLARE @Parcela FLOAT = 9150102;" +
                        " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(30)) + ";" +
                        " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                        " VALUES (@Forcli, 'CLIENTE BOLETO', 'CLIENTE BOLETO', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                        " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                        " VALUES (@Titulo, '91501', '1', 1, @Forcli, 0, 1, 0, 120, 1, 0, @Hoje, 1);" +
                        " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                        " VALUES (@Parcela, @Titulo, 1, 12, 120, @Hoje, @Vcto, 1, 2, 1, @Hoje, 1);" +
                        " INSERT INTO MovtoBanco (Codigo, DataVcto, ForCli, Mensagem, DebitoEmConta, Situacao, Banco, Valor, ValorAbatimento, Acrescimo) VALUES (@Forcli, @Vcto, @Forcli, '', 0, 0, 2, 120, 0, 0);" +
                        " INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela) VALUES (@Forcli, @Parcela)", "GERAL", Guid.NewGuid());
                    // The seed above runs against GERAL, so the company tables are written as
                    // CRP0001.. while Forcli and the slip tables are not. The slip's Codigo is the
                    // customer code, which the cleanup and the MovtoBanco read rely on.
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = TelasTests.AbrirDoMenu<FrmExtratoCliente>(t, vPrincipal, "FrmExtratoCliente");
                    Tela.Campo<TextBoxEx>(vExtrato, "txtForcli").Text = "91501";
                    Tela.Campo<CheckBox>(vExtrato, "chkSomenteAberto").Checked = true;
                    Tela.Campo<ComboBox>(vExtrato, "cmbTituloBloqueto").SelectedItem = "Bloquetos";
                    Tela.Chamar(vExtrato, "CmdConsultar_Click", null, EventArgs.Empty);
                    // Até o Valor asks for the mode and the amount through input boxes, is
                    // confirmed, and opens the screens answered above.
                    Tela.Chamar(vExtrato, "CmdAteValor_Click", null, EventArgs.Empty);
                    var r = new Recordset();
                    // Kind 12 is the slip instalment as seeded, so only the payment rows remain.
                    r.OpenService("DECLARE @Titulo FLOAT = 9150101; SELECT Tipo, Valor FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo <> 12", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vPagamentos += r.Field<int>("Tipo") + " " + r.Field<decimal>("Valor").ToString("N2") + ";";
                    // The same Recordset is reopened on GERAL for the slip row, keyed by the
                    // customer code.
                    r.OpenService("DECLARE @Codigo FLOAT = 91501; SELECT ValorPago, Situacao FROM MovtoBanco WHERE Codigo = @Codigo", "T", "GERAL");
                    vPagoNoBoleto = r.Field<decimal>("ValorPago").ToString("N2") + " " + r.Field<int>("Situacao");
                    vPrincipal.Dispose();
                }, f => vInputBox(f) || Tela.Sim(f, m => m == "Confirma Liquidação ?") || vItem.Responder(f) || vSenhaResposta.Responder(f)
                    || (f is FrmLiquidacao && (!vItem.Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f))));
            }
            finally
            {
                // Children are deleted first: instalments before the title, slip links before the
                // slip, and the customer last.
                Funcoes.ExecuteService("DECLARE @Forcli INT = 91501; DECLARE @Titulo FLOAT = 9150101; DELETE FROM CRP0001..TituloParcelas WHERE ControleTitulo = @Titulo;" +
                    " DELETE FROM CRP0001..Titulo WHERE Controle = @Titulo; DELETE FROM MovtoBancoTitulos WHERE Codigo = @Forcli; DELETE FROM MovtoBanco WHERE Codigo = @Forcli;" +
                    " DELETE FROM Forcli WHERE Codigo = @Forcli", "GERAL", Guid.NewGuid());
            }
            vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            vSenhaResposta.Verificar(vTela);
            // "Até o valor" of 50,00 on the one open instalment goes to the slips' settlement, which shows and suggests
            // the 50,00; a payment of 40,00 leaves 20% of it as discount, over the operator's 10%: authorisation 22.
            Assert.True(vBoleto);
            Assert.Equal("50,00", vMostrado);
            Assert.Equal("50,00", vSugerido);
            Assert.True(vLinhaLegivel);
            Assert.Equal("22", vSenha);
            Assert.Equal("2 40,00;", vPagamentos);
            // The slip is paid (situation 3) with the 40,00.
            Assert.Equal("40,00 3", vPagoNoBoleto);
        }

        /// <summary>
        /// Vale Crédito on three marked instalments. The vouchers' 15,00 fill the settlement as one
        /// voucher line, and a cash line covers what the vouchers leave. The test then checks the
        /// payment rows and the vouchers' state.
        /// </summary>
        [Fact]
        public void ValeCreditoDoExtratoPagaAsParcelasAteOValorDosValesComOTipoDaBaixaDeVale()
        {
            string vMostrado = "", vLinhas = "", vPagamentos = "";
            // Calls the voucher screen's Activated handler by hand, so its activation code has run
            // before Confirma.
            var vVale = new Tela.Resposta<FrmValeCredito>(f =>
            {
                Tela.Chamar(f, "FrmValeCredito_Activated", f, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            var vItem = new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                Tela.Chamar(f, "FrmLiquidacao_Activated", f, EventArgs.Empty);
                // The activation asks focus back for the screen afterwards; it is let happen before Novo opens its
                // dialog, as when a user clicks Novo (Mono does not close a dialog while another modal form is active).
                Application.DoEvents();
                // Worked number: the 15,00 of vouchers plus the 10,00 of instalment 3 gives the
                // 25,00 shown.
                vMostrado = Tela.Campo<Label>(f, "lblTotalLiquidar").Text;
                // Each line is formatted as "TipoNome Valor" and read before Novo adds the cash
                // line, so only the voucher line shows.
                vLinhas = string.Join(";", f.pbGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TipoNome"].Value + " " + Funcoes.CDec(r.Cells["Valor"].Value).ToString("N2")));
                // What the vouchers leave is paid in cash (the value suggested).
                Tela.Chamar(f, "CmdNovo_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                // Customer 91601 owes three instalments of 10,00 and has two vouchers, 10,00 and 5,00.
                Funcoes.ExecuteService("DECLARE @Forcli INT = 91601; DECLARE @Titulo FLOAT = 9160101; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                    " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                    " VALUES (@Forcli, 'CLIENTE VALE EXTRATO', 'CLIENTE VALE EXTRATO', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                    " INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, Data, Valor, ValorUtilizado, GeradoPor, FilialRetorno) VALUES (91601, 1, @Forcli, 1, 0, DATEADD(DAY, -2, @Hoje), 10, 0, '0', 0);" +
                    " INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, Data, Valor, ValorUtilizado, GeradoPor, FilialRetorno) VALUES (91602, 1, @Forcli, 1, 0, DATEADD(DAY, -1, @Hoje), 5, 0, '0', 0);" +
                    " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                    " VALUES (@Titulo, '91601', '1', 1, @Forcli, 0, 3, 0, 30, 1, 0, @Hoje, 1);" +
                    " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                    " VALUES (@Titulo + 1, @Titulo, 1, 1, 10, @Hoje, DATEADD(DAY, 10, @Hoje), 1, 1, 1, @Hoje, 1), (@Titulo + 2, @Titulo, 2, 1, 10, @Hoje, DATEADD(DAY, 20, @Hoje), 1, 1, 1, @Hoje, 1)," +
                    " (@Titulo + 3, @Titulo, 3, 1, 10, @Hoje, DATEADD(DAY, 30, @Hoje), 1, 1, 1, @Hoje, 1)", "GERAL", Guid.NewGuid());
                var vPrincipal = TelasTests.AbrirPrincipal(t);
                // Lists the customer's open instalments, the three of title 9160101.
                var vExtrato = ConsultarEmAberto(t, vPrincipal, "91601");
                Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = true;
                // Ticks every row, so instalment 3 is marked although the vouchers do not reach
                // it.
                Tela.Chamar(vExtrato, "MarcarTodos");
                Tela.Chamar(vExtrato, "CmdValeCredito_Click", null, EventArgs.Empty);
                var r = new Recordset();
                // Ordered by Parcela and Tipo so the string comes out in one fixed order; Tipo 1,
                // the kind seeded, is left out.
                r.OpenService("DECLARE @Titulo FLOAT = 9160101; SELECT Parcela, Tipo, Valor FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo <> 1 ORDER BY Parcela, Tipo", "T", "CRP0001");
                for (; !r.EOF; r.MoveNext()) vPagamentos += r.Field<int>("Parcela") + ": " + r.Field<int>("Tipo") + " " + r.Field<decimal>("Valor").ToString("N2") + ";";
                vPrincipal.Dispose();
            }, f => vVale.Responder(f) || vItem.Responder(f) || vLiquidacao.Responder(f));
            vVale.Verificar(vTela);
            vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            Assert.Empty(vTela.Mensagens);
            // The 15,00 of the vouchers pays instalment 1 and half of 2 as one line of kind 59 (TipoBaixaValeCredito);
            // instalment 3, marked too, is left whole to the cash line, and both vouchers are used.
            Assert.Equal("VALE CREDITO 15,00", vLinhas);
            Assert.Equal("25,00", vMostrado);
            Assert.Equal("1: 59 10,00;2: 59 5,00;3: 2 10,00;", vPagamentos);
            // A voucher counts here only when both hold: ValorUtilizado equals Valor and
            // FilialRetorno is 1.
            Assert.Equal(2, TelasTests.Ler<int>("SELECT COUNT(*) AS Q FROM ValeTroco WHERE NumVale IN (91601, 91602) AND FilialRetorno = 1 AND ValorUtilizado = Valor", "Q"));
        }

        /// <summary>
        /// An overdue instalment is paid first in part by a voucher and then by Até o Valor. The
        /// interest shown on the statement is read up front and must be charged once across both
        /// settlements.
        /// </summary>
        [Fact]
        public void ParcelaVencidaPagaEmParteComValeEDepoisAteOValorCobraMultaEJurosUmaVez()
        {
            // vInputBox reads vResto when the amount box opens, so vResto must be set from the
            // grid before Até o Valor is clicked.
            decimal vJuro = 0, vResto = 0, vPago = 0, vJurosLancados = 0;
            string vCompras = "";
            var vVale = new Tela.Resposta<FrmValeCredito>(f =>
            {
                Tela.Chamar(f, "FrmValeCredito_Activated", f, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            // The settlement screen the voucher opens is activated, given a turn of the message
            // loop, and then liquidated with the voucher line alone.
            var vLiquidacaoVale = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                Tela.Chamar(f, "FrmLiquidacao_Activated", f, EventArgs.Empty);
                Application.DoEvents();
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
            });
            var vItem = new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f => Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty));
            // Até o Valor: the standard mode, then the balance the statement shows after the voucher.
            Func<Form, bool> vInputBox = f => Tela.Entrada(f, f.Text.StartsWith("Modo") ? "1" : vResto.ToString("N2"));
            Tela vTela;
            try
            {
                // The predicate answers yes to the interest question and to the confirmation.
                // vLiquidacaoVale is tried before the guarded clause, so it takes the settlement
                // screen opened by the voucher.
                vTela = Tela.Rodar(t =>
                {
                    // Customer 93101 owes an instalment of 100,00 due 33 days ago and has a voucher of 15,00.
                    InserirClienteComParcela(93101, "CLIENTE JUROS PARCIAL", -33,
                        " INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, Data, Valor, ValorUtilizado, GeradoPor, FilialRetorno) VALUES (93101, 1, @Forcli, 1, 0, DATEADD(DAY, -1, @Hoje), 15, 0, '0', 0);");
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = ConsultarEmAberto(t, vPrincipal, "93101");
                    Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = true;
                    // Reads a cell of the first grid row at each call, so it sees the grid as
                    // refreshed after the voucher.
                    Func<string, decimal> vNaLinha = c => Funcoes.CDec(Tela.Campo<DataGridView>(vExtrato, "fGrid").Rows[0].Cells[c].Value);
                    // Taken before any payment, as the reference that both settlements together
                    // must match.
                    vJuro = vNaLinha("JuroAtraso");
                    // The voucher pays 15,00 of the instalment marked with interest; then Até o Valor pays what is left.
                    Tela.Chamar(vExtrato, "MarcarTodos");
                    Tela.Chamar(vExtrato, "CmdValeCredito_Click", null, EventArgs.Empty);
                    // What the voucher left of the instalment; it reaches the amount input box as
                    // text formatted N2.
                    vResto = vNaLinha("SaldoParcela");
                    Tela.Chamar(vExtrato, "CmdAteValor_Click", null, EventArgs.Empty);
                    // txtVal0 is the purchases total, checked to stay at the instalment's 100,00.
                    vCompras = Tela.Campo<TextBoxEx>(vExtrato, "txtVal0").Text;
                    var r = new Recordset();
                    // Tipo 3 rows are the interest booked; every row other than the instalment (1)
                    // and the interest (3) counts as paid.
                    r.OpenService("DECLARE @Titulo FLOAT = 9310101; SELECT SUM(CASE WHEN Tipo = 3 THEN Valor ELSE 0 END) AS Juros, SUM(CASE WHEN Tipo NOT IN (1, 3) THEN Valor ELSE 0 END) AS Pago" +
                        " FROM TituloParcelas WHERE ControleTitulo = @Titulo", "T", "CRP0001");
                    vJurosLancados = r.Field<decimal>("Juros");
                    vPago = r.Field<decimal>("Pago");
                    vPrincipal.Dispose();
                }, f => vInputBox(f) || Tela.Sim(f, m => m == "Considerar o Juro por Atraso ?" || m == "Confirma Liquidação ?") || vVale.Responder(f)
                    || vItem.Responder(f) || vLiquidacaoVale.Responder(f)
                    || (f is FrmLiquidacao && (!vItem.Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f))));
            }
            finally
            {
                // Voucher 93101 shares the customer's number, so the helper removes it too.
                ApagarClienteComParcela(93101);
            }
            vVale.Verificar(vTela);
            vLiquidacaoVale.Verificar(vTela);
            vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            // The fine and interest shown before (2% and 1% a month, as the sample company charges) are paid once: the
            // voucher books the interest of its 15,00, the rest that of the balance it left. The purchase stays 100,00.
            Assert.True(vJuro > 2);
            // The range is a cent either way, allowing for rounding when the interest is split
            // between the two settlements.
            Assert.InRange(vPago, 100 + vJuro - 0.01m, 100 + vJuro + 0.01m);
            Assert.InRange(vJurosLancados, vJuro - 0.01m, vJuro + 0.01m);
            Assert.Equal("100,00", vCompras);
        }

        /// <summary>
        /// Até o Valor for the whole 100,00, paid in three kind-2 lines. The statement's open row
        /// count, paid count and paid total are read before and after.
        /// </summary>
        [Fact]
        public void ParcelaPagaEmTresLinhasSaiDasEmAbertoEContaComoPaga()
        {
            string vAntes = "", vDepois = "";
            // One answer per line, in the order in which the item dialog will open.
            var vItens = LinhasDePagamento("2", "32,01", "50,00", "17,99");
            // Index of the answer the next item dialog gets. The predicate reads it at call time,
            // so moving it before each Novo routes each dialog to its own amount.
            int vLinha = 0;
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                // Lets pending events run first; vLinha then goes to 1 and 2 before each Novo, so
                // the dialogs take 50,00 and then 17,99.
                Application.DoEvents();
                // The second and third lines.
                foreach (int n in new[] { 1, 2 })
                {
                    vLinha = n;
                    Tela.Chamar(f, "CmdNovo_Click", null, EventArgs.Empty);
                }
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
            });
            // Até o Valor: the standard mode, then the whole instalment.
            Func<Form, bool> vInputBox = f => Tela.Entrada(f, f.Text.StartsWith("Modo") ? "1" : "100,00");
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    // Customer 93601 owes an instalment of 100,00 falling due next month.
                    InserirClienteComParcela(93601, "CLIENTE TRES PAGAMENTOS", 30);
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = ConsultarEmAberto(t, vPrincipal, "93601");
                    Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = true;
                    // The rows in the open grid, the paid-on-time count (txtCont3) and its total
                    // (txtVal3), joined into one string.
                    Func<string> vAbertasPagas = () => Tela.Campo<DataGridView>(vExtrato, "fGrid").Rows.Count + " " + Tela.Campo<TextBoxEx>(vExtrato, "txtCont3").Text + " " + Tela.Campo<TextBoxEx>(vExtrato, "txtVal3").Text;
                    vAntes = vAbertasPagas();
                    Tela.Chamar(vExtrato, "CmdAteValor_Click", null, EventArgs.Empty);
                    vDepois = vAbertasPagas();
                    vPrincipal.Dispose();
                }, f => vInputBox(f) || Tela.Sim(f, m => m == "Confirma Liquidação ?") || vItens[vLinha].Responder(f)
                    || (f is FrmLiquidacao && (!vItens[0].Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f))));
            }
            finally
            {
                ApagarClienteComParcela(93601);
            }
            foreach (var vItem in vItens) vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            // Paid in three lines, 32,01 + 50,00 + 17,99, the instalment leaves the open ones and counts as paid on time.
            Assert.Equal("1 0 0,00", vAntes);
            Assert.Equal("0 1 100,00", vDepois);
        }

        /// <summary>Two card lines through the Smart POS: the first is approved, the second cancelled at the POS, which stops
        /// the settlement; Liquidar again sends only the second, and the instalment is paid with both transactions.</summary>
        [Fact]
        public void CartaoCanceladoNaPOSDepoisDeOutroAprovadoLiquidarDeNovoNaoCobraOPrimeiroOutraVez()
        {
            // Both are filled inside the run: the payment rows with their transactions, and how
            // many times the first card's amount reached the POS queue.
            string vPagamentos = "";
            int vCobrancasPrimeiro = 0;
            // The predicate may see one POS window more than once. The list keeps the windows
            // already met, so the second window is cancelled only once, on first sight.
            var vJanelasPOS = new System.Collections.Generic.List<Form>();
            // 38,01 + 61,99 = 100,00, both of kind 9381, the card kind seeded below.
            var vItens = LinhasDePagamento("9381", "38,01", "61,99");
            int vLinha = 0;
            // Adds the second card line with vLinha at 1, then clicks Liquidar twice. The first
            // run stops at the cancelled POS; the second is expected to send only the line not yet
            // approved.
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                Application.DoEvents();
                vLinha = 1;
                Tela.Chamar(f, "CmdNovo_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty);
            });
            // Até o Valor: the standard mode, then the whole instalment.
            Func<Form, bool> vInputBox = f => Tela.Entrada(f, f.Text.StartsWith("Modo") ? "1" : "100,00");
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    // Customer 93801 owes an instalment of 100,00; a Smart POS is registered (TEFDedicado 4) and 9381 is a card.
                    InserirClienteComParcela(93801, "CLIENTE DOIS CARTOES", 30,
                        " INSERT INTO PDVTerminal (Codigo, Nome, Filial, Inativo, TEFDedicado) VALUES (93801, 'SMART POS', 1, 0, 4);" +
                        " INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (9381, 'CARTAO DOIS', 2, 0, 1, -1);" +
                        " INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (9381, 'CARTAO DOIS', 2, 0, 0, -1, 0);");
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = ConsultarEmAberto(t, vPrincipal, "93801");
                    Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = true;
                    Tela.Chamar(vExtrato, "CmdAteValor_Click", null, EventArgs.Empty);
                    // Counts the rows queued for this terminal with Origem 1 and the first card's
                    // 38,01; a count of 1 shows that the second Liquidar did not send it again.
                    vCobrancasPrimeiro = TelasTests.Ler<int>("DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo + "; SELECT COUNT(*) AS Q FROM TEFSmartPDVPOS WHERE Terminal = @Terminal AND Origem = 1 AND Valor = 38.01", "Q");
                    var r = new Recordset();
                    // Left joins let a payment row without a transaction still come out; ordering
                    // by Valor puts 38,01 before 61,99.
                    r.OpenService("DECLARE @Titulo FLOAT = 9380101; SELECT TituloParcelas.Valor, TEFTransacao.Valor AS Transacao FROM TituloParcelas" +
                        " LEFT JOIN GERAL..TEFTransacaoTituloParcelas AS TEFTransacaoTituloParcelas ON TEFTransacaoTituloParcelas.TituloParcelasControle = TituloParcelas.Controle" +
                        " LEFT JOIN GERAL..TEFTransacao AS TEFTransacao ON TEFTransacao.Controle = TEFTransacaoTituloParcelas.TEFTransacaoControle" +
                        " WHERE TituloParcelas.ControleTitulo = @Titulo AND TituloParcelas.Tipo = 9381 ORDER BY TituloParcelas.Valor", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vPagamentos += r.Field<decimal>("Valor").ToString("N2") + " " + r.Field<decimal>("Transacao").ToString("N2") + ";";
                    vPrincipal.Dispose();
                }, f =>
                {
                    // Input boxes and the three confirmations are answered first; "Confirma
                    // Cancelamento" comes up after the Escape on the second POS window.
                    if (vInputBox(f) || Tela.Sim(f, m => m == "Confirma Liquidação ?" || m.StartsWith("Deseja realizar a Transação do Cartão/Pix na POS")
                        || m.StartsWith("Confirma Cancelamento da Transação enviada para Smart POS")))
                        return true;
                    // The POS windows wait for the POS and close themselves; the second is cancelled (Esc) as it opens.
                    if (f is FrmTEFSmartPOS)
                    {
                        if (!vJanelasPOS.Contains(f))
                        {
                            vJanelasPOS.Add(f);
                            // Count 2 is the second window, for the second card on the first
                            // Liquidar; later windows are left to finish on their own.
                            if (vJanelasPOS.Count == 2)
                                Tela.Chamar(f, "FrmTEFSmartPOS_KeyDown", f, new KeyEventArgs(Keys.Escape));
                        }
                        // Claimed on every call, so the other answers never see a POS window.
                        return true;
                    }
                    // vLinha picks which line's answer the item dialog gets. FrmLiquidacao is held
                    // back until the first line is saved and no item dialog is visible.
                    return vItens[vLinha].Responder(f)
                        || (f is FrmLiquidacao && (!vItens[0].Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f)));
                });
            }
            finally
            {
                ApagarClienteComParcela(93801);
                // ApagarClienteComParcela does not cover the terminal and the POS queue rows, so
                // they are deleted here.
                Funcoes.ExecuteService("DELETE FROM PDVTerminal WHERE Codigo = 93801; DELETE FROM TEFSmartPDVPOS WHERE CondicaoPgto = 9381", "GERAL", Guid.NewGuid());
            }
            foreach (var vItem in vItens) vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            Assert.Contains("Confirma Cancelamento da Transação enviada para Smart POS ?", vTela.Mensagens);
            // The first card was charged once, and each line pays the instalment with its own transaction.
            Assert.Equal(1, vCobrancasPrimeiro);
            Assert.Equal("38,01 38,01;61,99 61,99;", vPagamentos);
        }

        /// <summary>
        /// Liquidação Avançada with accounting on. The screen suggests the accounts, refuses an
        /// empty kind, and then pays with the agreement kind. The test checks the payment's
        /// accounts and the invoice raised to the agreement's customer.
        /// </summary>
        [Fact]
        public void LiquidacaoAvancadaComContabilidadeGravaORecebimentoComAsContasEFaturaAoConvenio()
        {
            string vPagamento = "", vContas = "", vFatura = "";
            var vLiquidar = new Tela.Resposta<FrmLiquidar>(f =>
            {
                Application.DoEvents(); // the screen suggests the accounts when it is first activated
                // Read before anything is typed: the suggested debit and credit, as
                // "debit/credit".
                vContas = Tela.Campo<TextBoxEx>(f, "txtContaD").Text + "/" + Tela.Campo<TextBoxEx>(f, "txtContaC").Text;
                // No kind of payment (or one that does not exist, which the box turns into 0) is refused.
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "0";
                // Expected to fail with the required-kind message, the only text the run may show.
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "9131";
                // Setting Text does not fire LostFocus, so the handler is called to let the screen
                // react to kind 9131 as it would when the box loses focus.
                Tela.Chamar(f, "TxtTipo_LostFocus", null, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtPortador").Text = "1";
                Tela.Campo<TextBoxEx>(f, "txtContaD").Text = "1";
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    // Company 1 keeps its accounts in CTB0001; customer 91311 owes one instalment of 60,00 and pays it with
                    // kind 9131 (CONVENIO), linked to a payment condition billed to customer 91312 at a fee of 5% (kind 9132).
                    Funcoes.ExecuteService("DECLARE @Forcli INT = 91311; DECLARE @Titulo FLOAT = 9131101; DECLARE @Parcela FLOAT = 9131102;" +
                        " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(30)) + ";" +
                        " UPDATE CRPEmpresa SET EmpresaCTB = 1 WHERE Codigo = 1; UPDATE CRP0001..Filial SET EmpresaCTB = 1 WHERE Codigo = 1;" +
                        " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                        " VALUES (@Forcli, 'CLIENTE CONTABIL', 'CLIENTE CONTABIL', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                        " INSERT INTO ForcliCTB (Forcli, Tipo, Filial, Conta) VALUES (@Forcli, 1, 0, 2);" +
                        " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                        " VALUES (91312, 'CONVENIO', 'CONVENIO', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                        " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoContasClienteParaFaturamento, TipoContasTarifaCartao, PercTarifaCartao)" +
                        " VALUES (9131, 'Convenio', 0, 1, 1, 5, 99, 1, 91312, 1, 9132, 5);" +
                        " INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (9131, 'CONVENIO', 2, 9131, 1, -1);" +
                        " INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (9131, 'CONVENIO', 2, 0, 0, -1, 0);" +
                        " INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (9132, 'TARIFA', 2, 0, 0, -1, 0);" +
                        " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                        " VALUES (@Titulo, 91311, '1', 1, @Forcli, 0, 1, 0, 60, 1, 0, @Hoje, 1);" +
                        " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                        " VALUES (@Parcela, @Titulo, 1, 1, 60, @Hoje, @Vcto, 1, 1, 1, @Hoje, 1)", "GERAL", Guid.NewGuid());
                    // In the seed above, ForcliCTB gives customer 91311 account 2, the credit the
                    // screen suggests. Condition 9131 names 91312 in ClienteParaFaturamento, with
                    // 9132 as the fee kind and 5 as the rate.
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = ConsultarEmAberto(t, vPrincipal, "91311");
                    Tela.Chamar(vExtrato, "MarcarTodos");
                    // The menu handler gets an item carrying the entry's text, as a click on
                    // Liquidação Avançada would pass it.
                    Tela.Chamar(vExtrato, "FMenuLiquidar_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Liquidação Avançada")));
                    var r = new Recordset();
                    r.OpenService("DECLARE @Titulo FLOAT = 9131101; SELECT Tipo, Valor, Debito, Credito, Portador FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo <> 1", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vPagamento += r.Field<int>("Tipo") + " " + r.Field<decimal>("Valor").ToString("N2") + " " + r.Field<int>("Debito") + "/" + r.Field<int>("Credito") + " " + r.Field<int>("Portador") + ";";
                    // All instalments of the titles of 91312, by kind: the billed amount and the
                    // fee.
                    r.OpenService("DECLARE @Forcli INT = 91312; SELECT Tipo, Valor FROM Titulo INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Forcli = @Forcli ORDER BY Tipo", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vFatura += r.Field<int>("Tipo") + " " + r.Field<decimal>("Valor").ToString("N2") + ";";
                    vPrincipal.Dispose();
                }, f => vLiquidar.Responder(f));
            }
            finally
            {
                Funcoes.ExecuteService("UPDATE CRPEmpresa SET EmpresaCTB = 0 WHERE Codigo = 1; UPDATE CRP0001..Filial SET EmpresaCTB = NULL WHERE Codigo = 1", "GERAL", Guid.NewGuid());
            }
            vLiquidar.Verificar(vTela);
            // Distinct folds repeats, so every message recorded must be this one text.
            Assert.Equal(new[] { "O campo TIPO PGTO é obrigatório !" }, vTela.Mensagens.Distinct());
            // The credit account is the customer's own (ForcliCTB); the debit is the one typed (1 CAIXA); the bearer 1.
            Assert.Equal("0/2", vContas);
            Assert.Equal("9131 60,00 1/2 1;", vPagamento);
            // The agreement's customer now owes the 60,00 (kind 1), less its 5% fee.
            Assert.Equal("1 60,00;9132 3,00;", vFatura);
        }

        /// <summary>
        /// Liquidação Avançada over two instalments with kind 2, checking the competence date
        /// written on each payment.
        /// </summary>
        [Fact]
        public void LiquidacaoAvancadaGravaNoPagamentoACompetenciaDaParcelaOuSuaData()
        {
            string vCompetencias = "";
            var vLiquidar = new Tela.Resposta<FrmLiquidar>(f =>
            {
                // Kind 2, with LostFocus called by hand, then one Confirma for both marked
                // instalments.
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                Tela.Chamar(f, "TxtTipo_LostFocus", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    // Customer 93701 owes two instalments of 50,00 issued 5 days ago; the first has the competence date of 40 days ago.
                    InserirClienteComParcela(93701, "CLIENTE COMPETENCIA", 25);
                    // With 25, InserirClienteComParcela issues the instalment 5 days ago (25 − 30)
                    // and makes it due in 25. The UPDATE runs before the INSERT, so only
                    // instalment 1 gets the competence date and the 50,00. Instalment 2 is added
                    // with no competence date, and the title's 100,00 is two times 50,00.
                    Funcoes.ExecuteService("DECLARE @Titulo FLOAT = 9370101; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                        " UPDATE TituloParcelas SET Valor = 50, DataCompetencia = DATEADD(DAY, -40, @Hoje) WHERE ControleTitulo = @Titulo;" +
                        " INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                        " VALUES (@Titulo + 2, @Titulo, 2, 1, 50, DATEADD(DAY, -5, @Hoje), DATEADD(DAY, 55, @Hoje), 1, 1, 1, @Hoje, 1)", "CRP0001", Guid.NewGuid());
                    var vPrincipal = TelasTests.AbrirPrincipal(t);
                    var vExtrato = ConsultarEmAberto(t, vPrincipal, "93701");
                    Tela.Campo<CheckBox>(vExtrato, "chkComprovanteNao").Checked = true;
                    Tela.Chamar(vExtrato, "MarcarTodos");
                    Tela.Chamar(vExtrato, "FMenuLiquidar_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Liquidação Avançada")));
                    var r = new Recordset();
                    // Tipo 2 rows are the payments, one per instalment, ordered by Parcela.
                    r.OpenService("DECLARE @Titulo FLOAT = 9370101; SELECT Parcela, DataCompetencia FROM TituloParcelas WHERE ControleTitulo = @Titulo AND Tipo = 2 ORDER BY Parcela", "T", "CRP0001");
                    for (; !r.EOF; r.MoveNext()) vCompetencias += r.Field<int>("Parcela") + ": " + r.Field<DateTime>("DataCompetencia").ToString("dd/MM/yyyy") + ";";
                    vPrincipal.Dispose();
                }, f => vLiquidar.Responder(f));
            }
            finally
            {
                ApagarClienteComParcela(93701);
            }
            vLiquidar.Verificar(vTela);
            // Each payment takes its instalment's competence date, or the instalment's date when it has none.
            Assert.Equal("1: " + DateTime.Today.AddDays(-40).ToString("dd/MM/yyyy") + ";2: " + DateTime.Today.AddDays(-5).ToString("dd/MM/yyyy") + ";", vCompetencias);
        }

        /// <summary>The settlement's payment lines, one answer each: the kind byTipo and each of the amounts, saved.</summary>
        static Tela.Resposta<FrmLiquidacaoItem>[] LinhasDePagamento(string byTipo, params string[] byValores)
        {
            // ToArray builds each answer once. A lazy Select would make new, unanswered objects on
            // every enumeration, while the tests index the array and check Atendeu on its items.
            return byValores.Select(v => new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = byTipo;
                Tela.Campo<TextBoxEx>(f, "txtValor").Text = v;
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            })).ToArray();
        }

        /// <summary>Customer byForcli with title byForcli of 100,00 (Controle byForcli * 100 + 1) in one instalment issued 30 days
        /// before it falls due, byDiasVcto days from today; byMais (which may use @Forcli and @Hoje) runs in the same batch.</summary>
        static void InserirClienteComParcela(int byForcli, string byNome, int byDiasVcto, string byMais = "")
        {
            // Worked numbers: byForcli 93101 gives @Titulo 9310101 and instalment 9310102, and
            // byDiasVcto −33 gives Data today − 63 and DataVcto today − 33. byMais sits after the
            // customer insert, so its rows can refer to the customer, and before the title.
            Funcoes.ExecuteService("DECLARE @Forcli INT = " + byForcli + "; DECLARE @Titulo FLOAT = @Forcli * 100 + 1; DECLARE @Nome NVARCHAR(60) = " + Recordset.ValorSQL(byNome) + ";" +
                " DECLARE @Dias INT = " + byDiasVcto + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                " VALUES (@Forcli, @Nome, @Nome, 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" + byMais +
                " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                " VALUES (@Titulo, CONVERT(NVARCHAR(10), @Forcli), '1', 1, @Forcli, 0, 1, 0, 100, 1, 0, @Hoje, 1);" +
                " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                " VALUES (@Titulo + 1, @Titulo, 1, 1, 100, DATEADD(DAY, @Dias - 30, @Hoje), DATEADD(DAY, @Dias, @Hoje), 1, 1, 1, @Hoje, 1)", "GERAL", Guid.NewGuid());
        }

        /// <summary>What InserirClienteComParcela wrote, the payments on the instalment and a voucher numbered as the customer.</summary>
        static void ApagarClienteComParcela(int byForcli)
        {
            // Instalments go before the title and the customer last; any ValeTroco row with
            // NumVale equal to the customer code is deleted too.
            Funcoes.ExecuteService("DECLARE @Forcli INT = " + byForcli + "; DECLARE @Titulo FLOAT = @Forcli * 100 + 1; DELETE FROM CRP0001..TituloParcelas WHERE ControleTitulo = @Titulo;" +
                " DELETE FROM CRP0001..Titulo WHERE Controle = @Titulo; DELETE FROM ValeTroco WHERE NumVale = @Forcli; DELETE FROM Forcli WHERE Codigo = @Forcli", "GERAL", Guid.NewGuid());
        }

        /// <summary>MENU > Extrato C.C.: the customer's open instalments, consulted.</summary>
        internal static FrmExtratoCliente ConsultarEmAberto(Tela byTela, FrmPrincipal byPrincipal, string byForcli)
        {
            // Opens the statement from the main menu, types the customer, ticks "only open" and
            // runs the query, so the caller gets the filled screen.
            var vExtrato = TelasTests.AbrirDoMenu<FrmExtratoCliente>(byTela, byPrincipal, "FrmExtratoCliente");
            Tela.Campo<TextBoxEx>(vExtrato, "txtForcli").Text = byForcli;
            Tela.Campo<CheckBox>(vExtrato, "chkSomenteAberto").Checked = true;
            Tela.Chamar(vExtrato, "CmdConsultar_Click", null, EventArgs.Empty);
            return vExtrato;
        }

        /// <summary>The text lines of the receipt PDF (its one content stream, deflated).</summary>
        internal static string TextoDoPdf(string byArquivo)
        {
            // Code page 28591 (ISO-8859-1) maps each byte to one char and back, so the binary PDF
            // survives the trip to a string and back to bytes.
            string vPdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(byArquivo));
            // Finds the first "stream" keyword; after "stream\n" the extra 2 skip the zlib header,
            // which DeflateStream, reading raw deflate, does not expect.
            int vInicio = vPdf.IndexOf("stream", StringComparison.Ordinal) + "stream\n".Length + 2;
            // The bytes up to the first "endstream" are the compressed content.
            var vDados = Encoding.GetEncoding(28591).GetBytes(vPdf.Substring(vInicio, vPdf.IndexOf("endstream", StringComparison.Ordinal) - vInicio));
            // Each "(text) Tj" operator gives one string. Since . does not cross a line break,
            // each match stays on one line, and the strings are joined with newlines.
            using (var vLeitor = new StreamReader(new DeflateStream(new MemoryStream(vDados), CompressionMode.Decompress), Encoding.GetEncoding(28591)))
                return string.Join("\n", Regex.Matches(vLeitor.ReadToEnd(), @"\((.*)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value));
        }
    }
}
