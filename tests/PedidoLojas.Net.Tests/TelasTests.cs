/*
 * Drives the program's screens the way a user would and checks both what they show and what they
 * write to the database. Each test runs its steps through Tela.Rodar, which returns the run's
 * collected messages. Any modal dialog a step opens is handed to a responder, usually a
 * Tela.Resposta bound to one form type, which fills fields and clicks buttons through Tela.Campo
 * and Tela.Chamar. The helpers under Apoio insert an order row with one item, open the main
 * window, open a menu screen or open a loaded order screen, and read one value back with Ler.
 * Values captured inside a run are asserted after it returns.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The screens the program opens from its main window, the order screen, the customer list and
    /// the receipt printing, each opened from its caller and answered as a user would, against the
    /// stand-in service and its sample data.
    /// </summary>
    [Collection("Servico")]
    public class TelasTests
    {
        /// <summary>
        /// Fixture shared by every class in the "Servico" collection; only Preparar is called on it
        /// here.
        /// </summary>
        private readonly Servidor fServidor;
        /// <summary>
        /// Process-wide counter behind CriarPedido. It is static so every test instance draws from
        /// the same sequence and no two orders share a Controle or Pedido number.
        /// </summary>
        private static int fProximo = 0;

        /// <summary>
        /// xUnit builds a new instance for each test, so Preparar runs once before every test
        /// method.
        /// </summary>
        public TelasTests(Servidor byServidor)
        {
            fServidor = byServidor;
            fServidor.Preparar();
        }

        #region Apoio
        /// <summary>An order (level 7) of the sample branch with one item, paid in cash, written as the program writes SQL.</summary>
        internal static double CriarPedido(int byCliente, decimal byValor, int byStatus, out int byPedido, int byFinalizado = 1)
        {
            // Interlocked keeps the increment atomic, because CriarPedido is also called from
            // inside Tela.Rodar bodies.
            int vSeq = System.Threading.Interlocked.Increment(ref fProximo);
            // Each run starts from new data; numbers ten apart leave room for the item's key and for
            // the next order number the program takes (the largest plus one).
            double vControle = 8800000 + vSeq * 10;
            // With vSeq = 1 this gives Controle 8800010 and Pedido 70010; the item row then takes
            // Controle 8800011. With vSeq = 2 it gives 8800020 and 70020.
            byPedido = 70000 + vSeq * 10;
            // One batch declares the values once, inserts the Movimento row (branch 1, level 7)
            // with the given status and finalized flag, and sets its payment, price list and
            // representative. It then inserts a single item for product 1 whose ItemControle
            // points back at the order's Controle. ValorProdutos and ValorNota both equal byValor.
            Funcoes.ExecuteService(
                "DECLARE @Controle FLOAT = " + vControle.ToString(CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Pedido INT = " + byPedido.ToString() + ";" +
                " DECLARE @Cliente INT = " + byCliente.ToString() + ";" +
                " DECLARE @Valor DECIMAL(18,2) = " + byValor.ToString(CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Status INT = " + byStatus.ToString() + ";" +
                " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, @Cliente, 1, 1, @Status, @Data, @Data, " + byFinalizado.ToString() + ", @Valor, @Valor, 0, 0, 0, 0, 0, 0, 0, '')" +
                " UPDATE Movimento SET FormaPgto = 1, ListaDePreco = 1, Representante = 1 WHERE Controle = @Controle" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 1, @Valor, @Valor, @Valor, 0)",
                "GERAL", Guid.NewGuid());
            // Callers use the returned Controle as the key, both to load the order on screen and
            // to query Movimento afterwards.
            return vControle;
        }

        /// <summary>Reads one value back from the stand-in (on a screen thread, where a failing query only shows its message).</summary>
        internal static T Ler<T>(string bySQL, string byCampo, string byBase = "GERAL")
        {
            // If the row is missing, the assert below fails first, so this default value is never
            // returned.
            T vValor = default(T);
            bool vAchou = false;
            // The query runs inside a run so that a failing OpenService only adds its message to
            // vTela.Mensagens. That message then appears in the assert text below.
            var vTela = Tela.Rodar(t =>
            {
                var vTbl = new Recordset();
                vTbl.OpenService(bySQL, "T", byBase);
                // EOF right after opening means the query returned no rows, or the open failed.
                vAchou = !vTbl.EOF;
                if (vAchou)
                    vValor = vTbl.Field<T>(byCampo);
            });
            // The failure text is the SQL followed by every message the run collected, joined with
            // " | ".
            Assert.True(vAchou, bySQL + " " + string.Join(" | ", vTela.Mensagens));
            return vValor;
        }

        internal static FrmPrincipal AbrirPrincipal(Tela byTela)
        {
            // Entrar is called before FrmPrincipal is constructed, on every path that opens the
            // main window.
            Tela.Entrar();
            var vPrincipal = new FrmPrincipal();
            // Manter is given each form these helpers open.
            byTela.Manter(vPrincipal);
            vPrincipal.Show();
            // DoEvents lets the handlers queued by Show run before glPrincipal is checked.
            Application.DoEvents();
            // Xvfb has no window manager to activate the window, which is when it names itself glPrincipal.
            if (Funcoes.glPrincipal != vPrincipal)
                Tela.Chamar(vPrincipal, "FrmPrincipal_Activated", vPrincipal, EventArgs.Empty);
            return vPrincipal;
        }

        /// <summary>Clicks a tile of the main window's side menu.</summary>
        internal static T AbrirDoMenu<T>(Tela byTela, FrmPrincipal byPrincipal, string byFormCS) where T : Form
        {
            // The fake menu tile carries what BtSubMenu_Click reads from the sender's Tag: the
            // form name to open and the module "ESTOQUE".
            var vBotao = new Namtuk.MyCommandButtonNET { Tag = new FrmPrincipal.ModuloFormulario { FormCS = byFormCS, Modulo = "ESTOQUE" } };
            // The tile is passed as the sender because the handler takes the tile from it.
            Tela.Chamar(byPrincipal, "BtSubMenu_Click", vBotao, EventArgs.Empty);
            Application.DoEvents();
            // The screen opens as an MDI child of the main window. LastOrDefault takes the newest
            // child of type T, in case an older one of the same type is already open.
            var vForm = byPrincipal.MdiChildren.OfType<T>().LastOrDefault();
            Assert.NotNull(vForm);
            byTela.Manter(vForm);
            return vForm;
        }

        /// <summary>The order screen the main window opens at start, with one order loaded into it.</summary>
        internal static FrmVendaRapida AbrirPedido(Tela byTela, double byControle)
        {
            var vPrincipal = AbrirPrincipal(byTela);
            // The order screen opened at start is the first FrmVendaRapida child; screens opened
            // later by tests are reached with LastOrDefault instead.
            var vFrm = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().FirstOrDefault();
            Assert.NotNull(vFrm);
            byTela.Manter(vFrm);
            // The Controle is set before AtualizarDadosPedido runs, because that method loads the
            // order this property names.
            vFrm.pbCtrlMovimento = byControle;
            // AtualizarDadosPedido returns a bool through Chamar. False fails the test and shows
            // the run's messages so far.
            Assert.True((bool)Tela.Chamar(vFrm, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", byTela.Mensagens));
            return vFrm;
        }

        #endregion

        #region Troco
        [Fact]
        public void TrocoDaImpressaoDeCupomRecusaValorMenorEDevolveOQuePassaDoAPagar()
        {
            // Starting from -1 means the final assert can only pass if the change screen actually
            // wrote glTroco.
            Funcoes.glTroco = -1;
            string vTrocoNaTela = "";
            // Both attempts happen in the same FrmTroco: first a received amount below the 100,00
            // due, which must be refused and leave the dialog open, then 150,00.
            var vResposta = new Tela.Resposta<FrmTroco>(f =>
            {
                var vRecebido = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtRecebido");
                vRecebido.Text = "80,00";
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
                // 150,00 received against 100,00 due: 150 - 100 = 50, so txtTroco is expected to
                // read 50,00 before OK is pressed again.
                vRecebido.Text = "150,00";
                vTrocoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtTroco").Text;
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
            });
            // The amount due is set in FrmImpCupom's txtTroco box before TelaTroco opens the
            // change dialog, which FrmTroco then receives.
            var vTela = Tela.Rodar(t =>
            {
                var vCupom = new FrmImpCupom();
                Tela.Campo<TextBox.Net.TextBoxEx>(vCupom, "txtTroco").Text = "100,00";
                Tela.Chamar(vCupom, "TelaTroco");
                vCupom.Dispose();
            }, vResposta.Responder);
            // The run is passed to Verificar, which finishes the check on this responder.
            vResposta.Verificar(vTela);
            Assert.Contains("Valor recebido menor que o valor a pagar !", vTela.Mensagens);
            // The text is in pt-BR format, with a comma as the decimal separator.
            Assert.Equal("50,00", vTrocoNaTela);
            Assert.Equal(50d, Funcoes.glTroco);
        }
        #endregion

        #region Lista de pedidos
        [Fact]
        public void ListaDePedidosDoMenuMostraOPedidoDoPeriodoFiltraPorClienteEAbreONaTelaDoPedido()
        {
            double vControle = 0;
            int vPedido = 0;
            int vLinhasDoPedido = -1, vLinhasOutroCliente = -1;
            string vTotal = "";
            string vPedidoNaTela = "";
            // The order is for customer 1 and worth 123,45, with status 1. Both searches below run
            // on the same list screen, so the second keeps the order number typed for the first.
            Tela.Rodar(t =>
            {
                vControle = CriarPedido(1, 123.45m, 1, out vPedido);
                var vPrincipal = AbrirPrincipal(t);
                var vLista = AbrirDoMenu<FrmListaPedido>(t, vPrincipal, "FrmPedidoLojas");
                var vGrid = Tela.Campo<DataGridView>(vLista, "fGrid");
                // Searching by the order number alone should return exactly the one row created
                // above.
                Tela.Campo<TextBox.Net.TextBoxEx>(vLista, "txtPedido").Text = vPedido.ToString();
                Tela.Chamar(vLista, "CmdPesquisar_Click", null, EventArgs.Empty);
                // Rows are counted by matching Controle, not by total row count, so the first
                // search is checked against this order only.
                vLinhasDoPedido = vGrid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToDouble(r.Cells["Controle"].Value) == vControle);
                vTotal = Tela.Campo<Label>(vLista, "lblTotal").Text;

                // Abrir opens the selected row as a new FrmVendaRapida. LastOrDefault skips the
                // order screen the main window opened at start, which is the first child.
                Tela.Chamar(vLista, "CmdAbrir_Click", null, EventArgs.Empty);
                Application.DoEvents();
                var vPedidoAberto = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().LastOrDefault();
                if (vPedidoAberto != null)
                    vPedidoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(vPedidoAberto, "txtPedido").Text;

                // The order number is still typed, so filtering by customer 2 must empty the grid,
                // because the order belongs to customer 1.
                Tela.Campo<TextBox.Net.TextBoxEx>(vLista, "txtCliente").Text = "2";
                Tela.Chamar(vLista, "CmdPesquisar_Click", null, EventArgs.Empty);
                // Disposing the main window also disposes its MDI children, including both screens
                // opened here.
                vLinhasOutroCliente = vGrid.Rows.Count;
                vPrincipal.Dispose();
            });
            Assert.Equal(1, vLinhasDoPedido);
            Assert.Equal("Pedidos: 1   Total: 123,45", vTotal);
            Assert.Equal(vPedido.ToString(), vPedidoNaTela);
            Assert.Equal(0, vLinhasOutroCliente);
        }
        #endregion

        #region Status do pedido
        [Fact]
        public void StatusEscolhidoNaTelaDoPedidoEGravadoNoMovimento()
        {
            double vControle = 0;
            string vOfertados = "";
            var vGravados = new System.Collections.Generic.List<string>();
            // The responder is created anew by each vAlterar call. The run's responder checks for
            // null because a dialog could open before the first one exists.
            Tela.Resposta<FrmStatusPedido> vResposta = null;
            var vTela = Tela.Rodar(t =>
            {
                vControle = CriarPedido(1, 50m, 1, out _);
                var vPedido = AbrirPedido(t, vControle);
                var vTbl = new Recordset();
                // STATUS, the status chosen in its dialog, and the status the order then has.
                Action<string> vAlterar = c =>
                {
                    vResposta = new Tela.Resposta<FrmStatusPedido>(f =>
                    {
                        var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                        // The offered statuses are captured only from the first dialog, while the
                        // order still has its initial status 1.
                        if (vOfertados == "")
                            vOfertados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Codigo"].Value.ToString()).OrderBy(x => x));
                        // Selecting the Nome cell of the row with the wanted code is what
                        // Confirmar then uses as the choice.
                        vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Codigo"].Value.ToString() == c).Cells["Nome"];
                        Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
                    });
                    // Each status change opens FrmStatusPedido, which is answered by the vResposta
                    // just assigned, then Verificar checks it against the current run t.
                    Tela.Chamar(vPedido, "CmdStatusPedido_Click", null, EventArgs.Empty);
                    vResposta.Verificar(t);
                    // The status is read back from Movimento after every change, building
                    // vGravados in order.
                    vTbl.OpenService("SELECT StatusPedido FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "Movimento", "GERAL");
                    vGravados.Add(vTbl.Field<string>("StatusPedido"));
                };
                // The order goes from status 1 to 2. Then a receivable title keyed by the order's
                // Controle, with one instalment, is inserted into the CRP0001 database.
                vAlterar("2");
                // Something paid: the order's receivable has a received line (RECEBIMENTO, TipoAcao -1).
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = " + vControle.ToString(CultureInfo.InvariantCulture) + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                    " INSERT INTO CRP0001..Titulo (Controle, ControleNota, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado) VALUES (@Controle, @Controle, '', '', 1, 1, 0, 1, 0, 50, 1, 0)" +
                    " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao) VALUES (@Controle + 1, @Controle, 1, 2, 50, @Hoje, @Hoje, 1, 1, 1)",
                    "GERAL", Guid.NewGuid());
                // Cancelado (type 3) once something is paid, and back to Finalizado.
                vAlterar("3");
                // The last entry of vGravados is the title count. It is "1" only if cancelling the
                // order left the inserted title in place.
                vAlterar("2");
                // The count uses the title's ControleNota, which was set to the order's Controle
                // in the insert.
                vTbl.OpenService("SELECT COUNT(*) AS Qtd FROM Titulo WHERE ControleNota = " + vControle.ToString(CultureInfo.InvariantCulture), "Titulo", "CRP0001");
                vGravados.Add(vTbl.Field<string>("Qtd"));
            }, f => vResposta != null && vResposta.Responder(f));
            // Every status but the order's own (1) is offered.
            Assert.DoesNotContain("1", vOfertados.Split(','));
            // The dialog offers 2 and 3 and leaves out 1, which was the order's status when the
            // list was captured.
            Assert.Contains("2", vOfertados.Split(','));
            Assert.Contains("3", vOfertados.Split(','));
            Assert.Contains("Alterar status do pedido para Finalizado ?", vTela.Mensagens);
            Assert.Contains("Alterar status do pedido para Cancelado ?", vTela.Mensagens);
            // Each status is written; the paid receivable stays through the cancel.
            Assert.Equal(new[] { "2", "3", "2", "1" }, vGravados);
        }
        #endregion

        #region Extrato C.C.
        [Fact]
        public void ExtratoCCDoMenuAchaOClientePeloCPFMostraOsTotaisSobSeusTitulosMarcaTodasRateiaOJuroEAbreAVenda()
        {
            // All captures are initialised to values the asserts below would reject, so a step
            // that never ran shows up as a failure.
            string vTitulos = "", vTotal = "", vCliente = "", vTotais = "", vPizza = "", vRateado = "", vNenhum = "", vPedido = "";
            decimal vSaldo = -1, vSaldoComJuro = 0, vJuros = 0;
            int vMarcadas = -1, vDesmarcadas = -1;
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = AbrirPrincipal(t);
                var vExtrato = AbrirDoMenu<FrmExtratoCliente>(t, vPrincipal, "FrmExtratoCliente");
                // With chkSomenteAberto checked, the grid should list only the open instalments,
                // 1001-1 and 1001-2, and not the paid 1002.
                Tela.Campo<CheckBox>(vExtrato, "chkSomenteAberto").Checked = true;
                // Opções ▼ "Pesquisar por CPF", the CPF typed and Enter.
                Tela.Chamar(vExtrato, "CmdOpcoes_ClickDropDown", null, EventArgs.Empty);
                var vMenu = Tela.Campo<ContextMenuStrip>(vExtrato, "fMenuOpcoes");
                // The item is found by its text, and ItemClicked is raised with it as if clicked.
                Tela.Chamar(vExtrato, "FMenuOpcoes_ItemClicked", vMenu, new ToolStripItemClickedEventArgs(vMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "Pesquisar por CPF")));
                var vDocumento = Tela.Campo<TextBox.Net.TextBoxEx>(vExtrato, "txtDocumento");
                vDocumento.Text = "123.456.789-09";
                // Enter ('\r') in the document box runs the CPF search, which fills txtForcli with
                // the customer code found.
                Tela.Chamar(vExtrato, "TxtDocumento_KeyPress", vDocumento, new KeyPressEventArgs('\r'));
                vCliente = Tela.Campo<TextBox.Net.TextBoxEx>(vExtrato, "txtForcli").Text;
                var vGrid = Tela.Campo<DataGridView>(vExtrato, "fGrid");
                var vLinhas = vGrid.Rows.Cast<DataGridViewRow>().ToList();
                vTitulos = string.Join(",", vLinhas.Select(r => r.Cells["Titulo"].Value + "-" + r.Cells["Parcela"].Value).OrderBy(x => x));
                // The sum of the Valor column over the open instalments: 100 + 100 = 200.
                vSaldo = vLinhas.Sum(r => Funcoes.CDec(r.Cells["Valor"].Value));
                // Each total beside its caption (the labels and boxes of one line of gbTotais share its height).
                var vCaixas = Tela.Campo<GroupBox>(vExtrato, "gbTotais").Controls.Cast<Control>();
                // Each label is paired with the single txtVal box whose Top is within 10 pixels of
                // it. Single throws if a line has no box or more than one, so a changed layout
                // fails here.
                vTotais = string.Join(" | ", vCaixas.OfType<Label>().OrderBy(l => l.Top).Select(l =>
                    l.Text + " " + vCaixas.OfType<TextBox.Net.TextBoxEx>().Where(c => c.Name.StartsWith("txtVal") && Math.Abs(c.Top - l.Top) < 10).Single().Text));
                vPizza = string.Join(" | ", Tela.Campo<System.Windows.Forms.DataVisualization.Charting.Chart>(vExtrato, "chart1").Series[0].Points.Select(p => p.LegendText + " " + p.Label));
                // Each button is clicked and the running total to settle is read right away, so
                // one helper returns the total after each action.
                Func<string, string> vBotao = b => { Tela.Campo<Namtuk.MyCommandButtonNET>(vExtrato, b).PerformClick(); return Tela.Campo<Label>(vExtrato, "lblTotalLiquidar").Text; };
                Func<int> vMarcados = () => vGrid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToBoolean(r.Cells["PgtoComJuro"].Value));
                vTotal = vBotao("cmdTodos");
                vMarcadas = vMarcados();
                // SaldoParcela includes the late interest. JuroAtraso alone is summed too, so the
                // rateio result can be derived from it.
                vSaldoComJuro = vGrid.Rows.Cast<DataGridViewRow>().Sum(r => Funcoes.CDec(r.Cells["SaldoParcela"].Value));
                vJuros = vGrid.Rows.Cast<DataGridViewRow>().Sum(r => Funcoes.CDec(r.Cells["JuroAtraso"].Value));
                // Ratear Juro: 1,00 of interest typed over the instalments marked to pay with it.
                vRateado = vBotao("cmdRatearJuro");
                // Ratear Juro prompts for an amount, which the run's responder answers with "1,00"
                // through Tela.Entrada. If the balances with interest are 201,50 and the interest
                // is 1,50, the expected total is 201,50 - 1,50 + 1 = 201,00.
                vNenhum = vBotao("cmdNenhum");
                vDesmarcadas = vMarcados();
                // Ir Venda on instalment 1001-1: the order screen shows the title's order.
                vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Titulo"].Value) == "1001").Cells["Titulo"];
                vBotao("cmdMovimento");
                Application.DoEvents();
                // Last picks the order screen just opened for title 1001, not the one opened at
                // start.
                vPedido = Tela.Campo<TextBox.Net.TextBoxEx>(vPrincipal.MdiChildren.OfType<FrmVendaRapida>().Last(), "txtPedido").Text;
                vPrincipal.Dispose();
            }, f => Tela.Entrada(f, "1,00"));
            // Sample customer 2 (CPF 123.456.789-09): title 1001 with two open instalments of 100, one overdue, one to
            // fall due; title 1002 of 50 paid on its due date.
            Assert.Equal("2", vCliente);
            Assert.Equal("1001-1,1001-2", vTitulos);
            Assert.Equal(200m, vSaldo);
            Assert.Equal("Total de Compras: 250,00 | À Vista/Outros: 0,00 | A Prazo: 250,00 | Pago no Prazo: 50,00 | Pago em Atraso: 0,00"
                + " | Vencido não Pago: 100,00 | A Vencer: 100,00", vTotais);
            Assert.Equal("Pago no Prazo 50,00 | Vencido não Pago 100,00 | A Vencer 100,00", vPizza);
            // Todos marks both open instalments and totals their balances with the overdue one's interest; Ratear Juro
            // leaves their balances without interest plus the 1,00 typed; Nenhum unmarks them all.
            Assert.True(vJuros > 0);
            Assert.Equal(2, vMarcadas);
            // Both sides use pt-BR N2 formatting, as lblTotalLiquidar does, so 201,5 becomes
            // "201,50".
            Assert.Equal(vSaldoComJuro.ToString("N2", new CultureInfo("pt-BR")), vTotal);
            Assert.Equal((vSaldoComJuro - vJuros + 1).ToString("N2", new CultureInfo("pt-BR")), vRateado);
            Assert.Equal("0,00", vNenhum);
            Assert.Equal(0, vDesmarcadas);
            Assert.Equal("1001", vPedido);
        }

        [Fact]
        public void ExtratoCCCobraMultaEJurosDaParcelaVencidaConformeAOpcaoENadaAoClienteQueNaoPagaJuros()
        {
            // One entry is added per pass, in the order of the options loop: fine and interest,
            // none, interest without the fine, then fine and interest for a customer who is not
            // charged interest.
            var vJuros = new System.Collections.Generic.List<decimal>();
            int vDias = 0;
            // The finally block restores customer 2's flag even when a step or the run throws,
            // since later tests read the same customer.
            try
            {
                Tela.Rodar(t =>
                {
                    var vPrincipal = AbrirPrincipal(t);
                    var vExtrato = AbrirDoMenu<FrmExtratoCliente>(t, vPrincipal, "FrmExtratoCliente");
                    Tela.Campo<TextBox.Net.TextBoxEx>(vExtrato, "txtForcli").Text = "2";
                    Tela.Campo<CheckBox>(vExtrato, "chkSomenteAberto").Checked = true;
                    // Com Juros e Multa, Sem Juros e Multa, Sem Multa; then Com Juros e Multa for a customer marked NaoCobrarJuros.
                    foreach (int vOpcao in new[] { 0, 1, 2, 0 })
                    {
                        // Three entries mean the first three passes are done, so the flag is set
                        // only before the fourth pass.
                        if (vJuros.Count == 3)
                            Funcoes.ExecuteService("UPDATE Forcli SET NaoCobrarJuros = 1 WHERE Codigo = 2", "GERAL", Guid.NewGuid());
                        // SelectedIndex is set before Consultar, which recomputes the grid under
                        // the chosen option.
                        Tela.Campo<ComboBox>(vExtrato, "cmbJurosMulta").SelectedIndex = vOpcao;
                        Tela.Chamar(vExtrato, "CmdConsultar_Click", null, EventArgs.Empty);
                        // The overdue instalment is the first row with days late above zero. First
                        // throws if there is none.
                        var vLinha = Tela.Campo<DataGridView>(vExtrato, "fGrid").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["DiasAtraso"].Value) > 0);
                        // vDias ends up holding the last pass's value. The expected interest is
                        // computed from it after the loop.
                        vDias = Convert.ToInt32(vLinha.Cells["DiasAtraso"].Value);
                        vJuros.Add(Funcoes.CDec(vLinha.Cells["JuroAtraso"].Value));
                    }
                    vPrincipal.Dispose();
                });
            }
            finally
            {
                // NULL, not 0, is written back.
                Funcoes.ExecuteService("UPDATE Forcli SET NaoCobrarJuros = NULL WHERE Codigo = 2", "GERAL", Guid.NewGuid());
            }
            // Customer 2's overdue 100,00: the sample company's 2% fine and 1% a month pro rata per day late.
            decimal vJuro = Math.Round(100m * vDias / 3000m, 2, MidpointRounding.AwayFromZero);
            // If the instalment is 15 days late, 100 × 15 / 3000 = 0,50, so the list must be 2,50,
            // 0, 0,50 and 0.
            Assert.Equal(new[] { 2m + vJuro, 0m, vJuro, 0m }, vJuros);
        }
        #endregion

        #region Consulta SEFAZ / Receita
        [Fact]
        public void ConsultaSEFAZDaListaDeClientesMostraARespostaCadastraOClienteDelaEDepoisOCompara()
        {
            // A CNPJ the registry knows (stubs/CNPJ/cnpj.csv) and the store does not.
            string vCNPJ = "45.997.418/0001-53", vIE = "110042490114";
            // Set by the first two lookups, so it ends holding the second one's Controle. The
            // asserts below check that row.
            double vConsulta = 0;
            int vAberto = -1;
            string vNomeNaTela = "", vTipoNaTela = "", vCidadeNaTela = "";
            // One slot per lookup, indexed 0 to 2 in the order the three dialogs open.
            var vRespostas = new string[3];
            var vCadastrarVisivel = new bool[3];
            var vComparacao = new string[3][];
            Action<FrmConsultaSEFAZReceita, int> vConsultar = (f, i) =>
            {
                // Branch 1 is chosen first, and the later assert expects Filial 1 on the stored
                // request.
                Tela.Campo<ComboBox>(f, "cmbFilial").SelectedValue = 1;
                // The third look-up is by the State registration alone, the document left at its mask.
                Tela.Campo<TextBox.Net.TextBoxEx>(f, i < 2 ? "txtDocumento" : "txtInscEstadual").Text = i < 2 ? vCNPJ : vIE;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtUF").Text = "SP";
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
                // The stored request key is read right after Consultar. The third lookup, by
                // registration alone, does not update it.
                if (i < 2)
                    vConsulta = Tela.Campo<double>(f, "fCtrlForcliConsulta");
                // The screen polls the request until the registry server has answered it.
                var vLabel = Tela.Campo<Label>(f, "lblConsulta");
                // The wait is capped at 15 seconds. If the answer is late, the waiting text is
                // stored and fails the response assert instead of hanging the run.
                var vLimite = DateTime.Now.AddSeconds(15);
                // DoEvents lets the screen's polling run on this thread between the 100 ms sleeps.
                while (vLabel.Text == "Consulta: Aguardando ..." && DateTime.Now < vLimite)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
                // The label is read after the wait, whether the answer came or the time ran out.
                vRespostas[i] = vLabel.Text;
                var vBotao = Tela.Campo<Namtuk.MyCommandButtonNET>(f, "cmdCadastrarCliente");
                // Cadastrar is expected visible only while the CNPJ has no customer, which is true
                // for the first lookup only.
                vCadastrarVisivel[i] = vBotao.Visible;
                vComparacao[i] = Tela.Campo<DataGridView>(f, "fGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value).ToArray();
                // Only the first lookup registers the customer, which opens the customer screen;
                // the other two close the dialog so the run continues.
                if (i == 0)
                    vBotao.PerformClick();
                else
                    f.Close();
            };
            // Each responder is bound to one lookup index. The run's responder tries them in order
            // with ||, so each dialog is answered by the first one that takes it.
            var vPrimeira = new Tela.Resposta<FrmConsultaSEFAZReceita>(f => vConsultar(f, 0));
            var vSegunda = new Tela.Resposta<FrmConsultaSEFAZReceita>(f => vConsultar(f, 1));
            var vTerceira = new Tela.Resposta<FrmConsultaSEFAZReceita>(f => vConsultar(f, 2));
            // The flow: look up and register, look up again to compare the answer with the new
            // record, save the record, write the registration number into Forcli, then look up by
            // that number.
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = AbrirPrincipal(t);
                var vLista = AbrirDoMenu<FrmListaCliente>(t, vPrincipal, "frmClienteLista");
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                Application.DoEvents();
                // The customer screen is the MDI child that Cadastrar opens; it stays open through
                // the second lookup.
                var vCadastro = vPrincipal.MdiChildren.OfType<Tabelas.FrmClienteBeta>().LastOrDefault();
                if (vCadastro != null)
                {
                    vAberto = vCadastro.pbCodigo;
                    vNomeNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(vCadastro, "txtNome").Text;
                    vTipoNaTela = Tela.Campo<ComboBox>(vCadastro, "cmbTipoDoc").Text;
                }
                // The same CNPJ again, now registered: the answer is compared with the record.
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                // The save needs a type and an ICMS class, which the screen does not fill from the
                // lookup.
                if (vCadastro != null)
                {
                    // The registered customer, given a type and ICMS class, is saved with the city it shows.
                    vCidadeNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(vCadastro, "txtNomeCidade").Text;
                    Tela.Campo<CheckedListBox>(vCadastro, "listTipo").SetItemChecked(0, true);
                    Tela.Campo<ComboBox>(vCadastro, "cmbClassICMS").SelectedIndex = 1;
                    Tela.Chamar(vCadastro, "CmdSalvar_Click", null, EventArgs.Empty);
                }
                // The State registration is written straight into Forcli, so the third lookup, by
                // that number, finds the customer and can compare the value.
                Funcoes.ExecuteService("UPDATE Forcli SET IE = '" + vIE + "' WHERE Documento = '" + vCNPJ + "'", "GERAL", Guid.NewGuid());
                // This lookup gets index 2 and searches by State registration with the document
                // left at its mask.
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                vPrincipal.Dispose();
            }, f => vPrimeira.Responder(f) || vSegunda.Responder(f) || vTerceira.Responder(f));
            // All three responders are checked against the same run.
            vPrimeira.Verificar(vTela);
            vSegunda.Verificar(vTela);
            vTerceira.Verificar(vTela);
            Assert.Equal(new[] { "Consulta: DISTRIBUIDORA MODELO S.A.", "Consulta: DISTRIBUIDORA MODELO S.A.", "Consulta: DISTRIBUIDORA MODELO S.A." }, vRespostas);
            Assert.Equal(new[] { true, false, false }, vCadastrarVisivel);
            // The key is the second lookup's request, which should be stored with the CNPJ and
            // branch 1.
            string vWhere = " WHERE Controle = " + vConsulta.ToString(CultureInfo.InvariantCulture);
            Assert.Equal(vCNPJ, Ler<string>("SELECT CNPJ FROM ForcliConsultaCadastro" + vWhere, "CNPJ"));
            Assert.Equal(1, Ler<int>("SELECT Filial FROM ForcliConsultaCadastro" + vWhere, "Filial"));
            // Ler asserts the row exists, so this also shows Cadastrar created the customer.
            int vCodigo = Ler<int>("SELECT Codigo FROM Forcli WHERE Documento = '" + vCNPJ + "'", "Codigo");
            Assert.Equal(0, Ler<int>("SELECT Inativo FROM Forcli WHERE Codigo = " + vCodigo, "Inativo"));
            Assert.Equal(vCodigo, vAberto);
            Assert.Equal("MODELO", vNomeNaTela);
            Assert.Equal("1-CNPJ", vTipoNaTela);
            Assert.Contains("Razão Social|DISTRIBUIDORA MODELO S.A.|DISTRIBUIDORA MODELO S.A.", vComparacao[1]);
            Assert.Contains("Cidade|SAO PAULO|SAO PAULO", vComparacao[1]);
            // The customer's status date is the day it was registered, as it has no revision date.
            Assert.Contains(vComparacao[1], l => l.StartsWith("Data Situação Cadastral|" + DateTime.Today.ToString("dd/MM/yyyy", new CultureInfo("pt-BR")) + " "));
            Assert.Contains("Inscrição Estadual|" + vIE + "|" + vIE, vComparacao[2]);
            Assert.Equal("São Paulo", vCidadeNaTela);
            // The city code is read only if the saved row's Cidade is 'São Paulo' with accents, as
            // the screen showed it, not the unaccented name in the registry's answer.
            Assert.Equal(3550308, Ler<int>("SELECT CodigoCidade FROM Forcli WHERE Codigo = " + vCodigo + " AND Cidade = 'São Paulo'", "CodigoCidade"));
        }

        [Fact]
        public void ConsultaSEFAZRecusaUFSemServicoEDocumentoVazioSemGravarPedido()
        {
            // The request count is taken before the run, so the final assert shows neither refused
            // lookup stored a request.
            int vAntes = Ler<int>("SELECT COUNT(*) AS Qtde FROM ForcliConsultaCadastro", "Qtde");
            var vResposta = new Tela.Resposta<FrmConsultaSEFAZReceita>(f =>
            {
                var vDocumento = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtDocumento");
                var vUF = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtUF");
                Tela.Campo<ComboBox>(f, "cmbFilial").SelectedValue = 1;
                // Setting the text to the box's own mask leaves the document empty, and no State
                // registration is given either.
                vDocumento.Text = vDocumento.Mascara;
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
                // A formatted CNPJ with UF AM is expected to be refused with the unavailable-UF
                // message.
                vDocumento.Text = "11.444.777/0001-61";
                vUF.Text = "AM";
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // The customer list is created without the main window. pbNomeLista is set so
                // CmdSefaz_Click has a list to act on.
                var vLista = new FrmListaCliente { pbNomeLista = "Forcli" };
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                vLista.Dispose();
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Contains("Informe somente o CNPJ/CPF ou a Inscrição Estadual !", vTela.Mensagens);
            Assert.Contains("Consulta não disponível para a UF AM", vTela.Mensagens);
            // Ler runs its own run after the first one has ended.
            Assert.Equal(vAntes, Ler<int>("SELECT COUNT(*) AS Qtde FROM ForcliConsultaCadastro", "Qtde"));
        }
        #endregion


        #region Dados do cliente
        [Fact]
        public void DadosDoClienteDaTelaDoPedidoMostramOCadastroDoClienteDoPedido()
        {
            string vNome = "", vEndereco = "", vCidade = "", vLimite = "";
            // Every field is read before Fechar, which closes the dialog.
            var vResposta = new Tela.Resposta<FrmDadosCliente>(f =>
            {
                vNome = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtNome").Text;
                vEndereco = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtEndereco").Text;
                vCidade = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtCidade").Text;
                vLimite = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtLimiteCredito").Text;
                Tela.Chamar(f, "CmdFechar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                // An order for sample customer 3 is created and loaded. Its client-data button
                // opens the dialog the responder answers.
                var vPedido = AbrirPedido(t, CriarPedido(3, 10m, 1, out _));
                Tela.Chamar(vPedido, "CmdDadosCliente_Click", null, EventArgs.Empty);
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal("COMERCIAL EXEMPLO", vNome);
            Assert.Equal("Avenida Central, 1000", vEndereco);
            Assert.Equal("Porto Alegre - RS", vCidade);
            // The limit is in pt-BR form, with a dot for thousands and a comma for decimals.
            Assert.Equal("5.000,00", vLimite);
        }
        #endregion

        #region Copiar pedido
        [Fact]
        public void CopiarPedidoCriaNovoPedidoComClienteEItensSemFinalizacaoEOCarregaNaTela()
        {
            double vOrigem = 0, vNovo = 0;
            int vPedidoOrigem = 0;
            string vPedidoNaTela = "";
            // The copy dialog is confirmed straight away, with no other input.
            var vResposta = new Tela.Resposta<FrmCopiarPedido>(f => Tela.Chamar(f, "CmdCopiar_Click", null, EventArgs.Empty));
            var vTela = Tela.Rodar(t =>
            {
                vOrigem = CriarPedido(3, 24.90m, 2, out vPedidoOrigem);
                var vPedido = AbrirPedido(t, vOrigem);
                // The copy replaces the screen's order: afterwards pbCtrlMovimento and txtPedido
                // name the new one.
                Tela.Chamar(vPedido, "NovoPedidoMesmoDados");
                vNovo = vPedido.pbCtrlMovimento;
                vPedidoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(vPedido, "txtPedido").Text;
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            // A new Controle shows a new order was created rather than the source being reloaded.
            Assert.NotEqual(vOrigem, vNovo);
            string vWhere = " FROM Movimento WHERE Controle = " + vNovo.ToString(CultureInfo.InvariantCulture);
            Assert.Equal(3, Ler<int>("SELECT Forcli" + vWhere, "Forcli"));
            // The source was finalized (CriarPedido's default of 1), so 0 here shows finalization
            // is not carried over.
            Assert.Equal(0, Ler<int>("SELECT PedidoFinalizado" + vWhere, "PedidoFinalizado"));
            int vPedidoNovo = Ler<int>("SELECT Pedido" + vWhere, "Pedido");
            Assert.NotEqual(vPedidoOrigem, vPedidoNovo);
            Assert.Equal(vPedidoNovo.ToString(), vPedidoNaTela);
            // The copied item is found by its ItemControle pointing at the new Controle, and must
            // be product 1, just as CriarPedido wrote it.
            Assert.Equal(1, Ler<int>("SELECT COUNT(*) AS Qtde FROM MovimentoItem WHERE Produto = 1 AND ItemControle = " + vNovo.ToString(CultureInfo.InvariantCulture), "Qtde"));
        }
        #endregion

        #region Finalização do pedido
        [Fact]
        public void FinalizarNaTelaDoPedidoAbreAFinalizacaoEMarcaOPedidoFinalizado()
        {
            double vControle = 0;
            bool vFinalizou = false;
            // The steps run in the order the screen needs: activate to load, freight, payment form
            // 1, add payment, finalize.
            var vResposta = new Tela.Resposta<FrmFinalizarVenda>(f =>
            {
                // The screen loads the order when it is activated (Xvfb has no window manager to activate it).
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmFinalizarVenda_Activated", f, EventArgs.Empty);
                // A freight typed before the payment goes into the total the payment covers.
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtFrete").Text = "5,00";
                // Payment form 1 is the same form CriarPedido writes on the order.
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtFormaPgto").Text = "1";
                Tela.Chamar(f, "CmdAdd_Click", null, EventArgs.Empty);
                // Finalizar is expected to set the order screen's pbFinalizou and write
                // PedidoFinalizado = 1.
                Tela.Chamar(f, "CmdFinalizar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                // The last argument 0 creates the order not yet finalized, so the later 1 must
                // come from this flow.
                vControle = CriarPedido(1, 24.90m, 1, out _, 0);
                var vPedido = AbrirPedido(t, vControle);
                Tela.Chamar(vPedido, "FinalizarClick");
                vFinalizou = vPedido.pbFinalizou;
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.True(vFinalizou, string.Join(" | ", vTela.Mensagens));
            Assert.Equal(1, Ler<int>("SELECT PedidoFinalizado FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "PedidoFinalizado"));
            // 24,90 of products plus 5,00 of freight: 24.90 + 5.00 = 29.90 in ValorNota.
            Assert.Equal(29.90m, Ler<decimal>("SELECT ValorNota FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "ValorNota"));
        }
        #endregion

        #region Devolução
        [Fact]
        public void DevolucaoDoMenuRecusaPedidosComLetrasEClienteNaoNumerico()
        {
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = AbrirPrincipal(t);
                var vDevolucao = AbrirDoMenu<FrmDevolucao>(t, vPrincipal, "frmDevolucao");
                var vPedido = Tela.Campo<TextBox.Net.TextBoxEx>(vDevolucao, "txtPedido");
                // An order field holding letters and a semicolon is expected to be refused with
                // the pedidos error.
                vPedido.Text = "12;DROP";
                Tela.Chamar(vDevolucao, "CmdPesquisar_Click", null, EventArgs.Empty);
                vPedido.Text = "1";
                // The order field is now numeric, but a customer field that is not only digits
                // must bring the numbers-only message.
                Tela.Campo<TextBox.Net.TextBoxEx>(vDevolucao, "txtForcli").Text = "1 OR 1=1";
                Tela.Chamar(vDevolucao, "CmdPesquisar_Click", null, EventArgs.Empty);
                vPrincipal.Dispose();
            });
            // Only the start of the pedidos error is matched, so any text after it is accepted.
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Erro nas informações de pedidos!"));
            Assert.Contains("Informe apenas números nos campos de cliente, ECF e chave da venda.", vTela.Mensagens);
        }
        #endregion
    }
}
