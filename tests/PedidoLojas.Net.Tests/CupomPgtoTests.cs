/*
 * Drives two dialogs of the fiscal receipt. Each test seeds an order with SQL and runs its screens
 * inside Tela.Rodar. Modal dialogs that open along the way are answered by Tela.Resposta
 * callbacks, which copy what they read into locals. The test asserts on those locals, and on rows
 * read back from the database, only after Rodar returns. The first test opens the payment forms of
 * a finalized order from the receipt screen. The second finalizes an open order on a three-slip
 * plan, accepts the receipt prompt and generates the slips from the dialog offered next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The dialogs of the fiscal receipt: the payment forms of a listed order, and the bank slips
    /// offered after the receipt for the receivable the order's finalization made, each opened from
    /// its caller and answered as a user would.
    /// </summary>
    [Collection("Servico")]
    public class CupomPgtoTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar runs before each one.
        /// </summary>
        public CupomPgtoTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>A level 7 order of branch 1 and this terminal, one item, written as the program writes SQL.</summary>
        private static void CriarPedido(double byControle, int byPedido, int byForcli, decimal byValor, int byFinalizado)
        {
            // Builds one T-SQL batch by concatenation. Control and value go through the invariant
            // culture, so 150.5 is written as 150.5 and not 150,5. The IF NOT EXISTS guard makes a
            // second run with the same Controle a no-op, so an existing row keeps its old values.
            // The item row takes Controle + 1 and points back at the order through ItemControle.
            // byFinalizado fills PedidoFinalizado: 1 for an order already closed, 0 for one still
            // to be finalized.
            Funcoes.ExecuteService(
                "DECLARE @Controle FLOAT = " + byControle.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; DECLARE @Pedido INT = " + byPedido.ToString() + ";" +
                " DECLARE @Forcli INT = " + byForcli.ToString() + "; DECLARE @Valor DECIMAL(18,2) = " + byValor.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + "; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle) BEGIN" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Origem, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 0, 0, @Forcli, 1, @Terminal, 1, @Data, @Data, " + byFinalizado.ToString() + ", @Valor, @Valor, 0, 0, 0, 0, 0, 0, 0, '', 1, 1, 1)" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 1, @Valor, @Valor, @Valor, 0) END",
                "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// The payment-form button of a listed order must show each payment form and the net total
        /// paid.
        /// </summary>
        [Fact]
        public void BotaoDaFormaPgtoNaImpressaoDeCupomMostraAsFormasDoPedidoEOTotalPago()
        {
            // This must match the literal 9100110 in the payment insert below, or the payments
            // attach to no order.
            const double cControle = 9100110;
            var vLinhas = new List<string>();
            string vTotal = "";
            // Reads the grid's formatted name, value and change for each row, and the total label,
            // then closes the dialog so the run can continue.
            var vResposta = new Tela.Resposta<FrmFormaPgto>(f =>
            {
                foreach (DataGridViewRow r in Tela.Campo<DataGridView>(f, "fGrid").Rows)
                    vLinhas.Add(r.Cells["NomeCond"].FormattedValue + " " + r.Cells["Valor"].FormattedValue + " " + r.Cells["Troco"].FormattedValue);
                vTotal = Tela.Campo<Label>(f, "lblTotal").Text;
                Tela.Chamar(f, "CmdFechar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // The payments below total 100 + 70 with 20 change, so 100 − 20 + 70 = 150, which
                // equals this order value and the expected total.
                CriarPedido(cControle, 91011, 3, 150m, 1);
                // Paid 100 in cash with 20 of change, and 70 on the 30-day plan.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100110;" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoCondicaoPgto WHERE ItemControle = @Controle) BEGIN" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 2, @Controle, 1, 100, 20, 1)" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 3, @Controle, 3, 70, 0, 1) END",
                    "GERAL", Guid.NewGuid());
                var vCupom = new FrmImpCupom { pbCtrlMov = cControle };
                t.Manter(vCupom);
                vCupom.Show();
                // Lets the form's Activated event run. If fAtivo is still false, the handler is
                // called directly, so the grid is loaded either way.
                Application.DoEvents();
                if (!Tela.Campo<bool>(vCupom, "fAtivo"))
                    Tela.Chamar(vCupom, "FrmImpCupom_Activated", vCupom, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vCupom, "fGrid");
                // First throws if the order is not listed, which fails the test at this point.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == cControle);
                var vBotao = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn is DataGridViewButtonColumn);
                // Makes the button cell current before calling the click handler, as a real click
                // would.
                vGrid.CurrentCell = vBotao;
                Tela.Chamar(vCupom, "FGrid_CellContentClick", vGrid, new DataGridViewCellEventArgs(vBotao.ColumnIndex, vLinha.Index));
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            // The 30-day line comes first even though it was inserted second, so the order is set
            // by the dialog. The decimals print with a comma.
            Assert.Equal(new[] { "30 Dias - Crediario 70,00 0,00", "A Vista - Dinheiro 100,00 20,00" }, vLinhas);
            Assert.Equal("Total pago: 150,00", vTotal);
        }

        /// <summary>
        /// Finalizing on a three-slip plan must create the receivable, and the slip dialog offered
        /// after the receipt must make one slip per instalment.
        /// </summary>
        [Fact]
        public void FinalizadoEm3BoletosTemSeuTituloEOBoletoOferecidoDepoisDoCupomGeraUmPorParcela()
        {
            const double cControle = 9100120;
            // Stays −1 if the slip dialog never opens.
            int vParcelasNaTela = -1;
            var vBoletos = new List<string>();
            var vTitulo = new List<string>();
            // Loads the finalize dialog if it has not activated yet. It then enters payment form
            // 12, adds it, and finalizes.
            var vFinalizar = new Tela.Resposta<FrmFinalizarVenda>(f =>
            {
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmFinalizarVenda_Activated", f, EventArgs.Empty);
                // The sample's "3x Boleto 30/60/90".
                Tela.Campo<TextBoxEx>(f, "txtFormaPgto").Text = "12";
                Tela.Chamar(f, "CmdAdd_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdFinalizar_Click", null, EventArgs.Empty);
            });
            // Records how many instalments the slip dialog lists, picks holder 1, and generates.
            var vResposta = new Tela.Resposta<FrmBoletoGerar>(f =>
            {
                vParcelasNaTela = Tela.Campo<DataGridView>(f, "fGrid").RowCount;
                Tela.Campo<TextBoxEx>(f, "txtPortador").Text = "1";
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
            });
            // The setting is global and shared by every test in the collection, so its value is
            // kept here and put back in the finally block.
            string vAntes = Funcoes.glVendaRapidaConfig.SolicitarImpressaoCupom;
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    var vPedido = PedidoTests.AbrirPedido(t);
                    // The order is not finalized (0), so finalizing it is what creates the
                    // receivable.
                    CriarPedido(cControle, 91012, 3, 90m, 0);
                    // Makes finalization ask whether to print the receipt, which leads on to the
                    // slip dialog.
                    Funcoes.glVendaRapidaConfig.SolicitarImpressaoCupom = "1";
                    vPedido.pbCtrlMovimento = cControle;
                    // On failure, the assertion message carries every message the screens showed.
                    Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                    // Opens the finalize dialog, the receipt question and the slip dialog in turn,
                    // each answered by the handler given to Rodar.
                    Tela.Chamar(vPedido, "FinalizarClick");
                    var r = new Recordset();
                    // Lists the instalments of the receivable tied to this order. Dias is the
                    // number of days from today to each due date.
                    r.OpenService("DECLARE @Controle FLOAT = 9100120; SELECT Titulo.Titulo, Titulo.Forcli, TituloParcelas.Parcela, TituloParcelas.Tipo, TituloParcelas.Valor," +
                        " DATEDIFF(DAY, GETDATE(), TituloParcelas.DataVcto) AS Dias FROM CRP0001..Titulo AS Titulo" +
                        " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle WHERE Titulo.ControleNota = @Controle ORDER BY TituloParcelas.Parcela", "T", "GERAL");
                    for (; !r.EOF; r.MoveNext())
                        vTitulo.Add(r.Field<string>("Titulo") + " " + r.Field<int>("Forcli") + " " + r.Field<int>("Parcela") + " " + r.Field<int>("Tipo") + " " +
                            r.Field<decimal>("Valor").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + r.Field<int>("Dias"));
                    // Follows slip to instalment to receivable, so it keeps only slips that belong
                    // to this order, ordered by due date.
                    r.OpenService("DECLARE @Controle FLOAT = 9100120; SELECT MovtoBanco.Banco, MovtoBanco.ForCli, MovtoBanco.Valor, MovtoBanco.Situacao FROM MovtoBanco" +
                        " INNER JOIN MovtoBancoTitulos ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo" +
                        " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON TituloParcelas.Controle = MovtoBancoTitulos.ControleParcela" +
                        " INNER JOIN CRP0001..Titulo AS Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = @Controle ORDER BY MovtoBanco.DataVcto", "T", "GERAL");
                    while (!r.EOF)
                    {
                        vBoletos.Add(r.Field<int>("Banco") + " " + r.Field<int>("ForCli") + " " + r.Field<decimal>("Valor").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + r.Field<int>("Situacao"));
                        r.MoveNext();
                    }
                }, byForm =>
                {
                    // Answers Yes to the receipt question. Any other form goes to the finalize
                    // handler first, and because || short-circuits, it reaches the slip handler
                    // only when the finalize handler declines it.
                    if (Tela.Sim(byForm, m => m == "Deseja Imprimir Cupom Fiscal ?"))
                        return true;
                    return vFinalizar.Responder(byForm) || vResposta.Responder(byForm);
                });
            }
            finally
            {
                // Runs even if the run throws, so later tests see the saved setting.
                Funcoes.glVendaRapidaConfig.SolicitarImpressaoCupom = vAntes;
            }
            vFinalizar.Verificar(vTela);
            vResposta.Verificar(vTela);
            // Finalizing made the order's receivable: its number, its customer, three bank-slip instalments of 30 days apart.
            Assert.Equal(new[] { "91012 3 1 12 30.00 30", "91012 3 2 12 30.00 60", "91012 3 3 12 30.00 90" }, vTitulo);
            Assert.Equal(3, vParcelasNaTela);
            Assert.Contains("3 boleto(s) gerado(s).", vTela.Mensagens);
            // Each slip shows bank 1 (the holder typed in the dialog), customer 3, 30.00 and
            // situation 0.
            Assert.Equal(new[] { "1 3 30.00 0", "1 3 30.00 0", "1 3 30.00 0" }, vBoletos);
        }
    }
}
