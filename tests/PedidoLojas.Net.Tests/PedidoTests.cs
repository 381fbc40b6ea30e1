/*
 * Drives the order screen end to end against the GERAL database. Each test prepares rows with
 * Funcoes.ExecuteService or the TelasTests helpers and opens the screen inside Tela.Rodar. It
 * fires the screen's private handlers by name through Tela.Chamar and answers the dialogs those
 * handlers open. After Rodar returns, it reads the saved rows back with Recordset and asserts on
 * them. Values seen on screen are captured into locals inside the Rodar callbacks and only
 * asserted afterwards; tests that change shared settings or product units put them back in a
 * finally block.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The order screen as FrmPrincipal opens it after the login, and the code look-up and F4
    /// search of its text boxes.
    /// </summary>
    [Collection("Servico")]
    public class PedidoTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so the shared fixture's
        /// Preparar runs once before each test in the "Servico" collection.
        /// </summary>
        public PedidoTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>Logs in as the sample operator and opens the main window with its order screen.</summary>
        internal static FrmVendaRapida AbrirPedido(Tela byTela)
        {
            Tela.Entrar();
            var vPrincipal = new FrmPrincipal();
            byTela.Manter(vPrincipal);
            vPrincipal.Show();
            // Pumps pending window messages so that the order screen the main window opens while
            // being shown already exists as an MDI child when it is looked up below.
            Application.DoEvents();
            // First throws if the main window opened no FrmVendaRapida child, so a failed login or
            // startup surfaces here rather than later.
            var vPedido = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().First();
            byTela.Manter(vPedido);
            return vPedido;
        }

        [Fact]
        public void CodigoDoClienteDigitadoTrazSeuNome()
        {
            // Both texts are captured inside the Rodar callback and asserted only after it
            // returns.
            string vNome = "", vInexistente = "";
            Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t);
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                vCliente.Text = "2";
                // Assigning Text does not raise the focus event, so the LostFocus handler is
                // called by name with the box as sender, as leaving the box would.
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                vNome = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
                vCliente.Text = "999";
                // The look-up is repeated with a code the test expects to be absent; the check
                // below only requires that the previous customer's name is no longer shown.
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                vInexistente = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
            });
            Assert.Equal("MARIA DA SILVA", vNome);
            Assert.NotEqual("MARIA DA SILVA", vInexistente);
        }

        /// <summary>
        /// Shared counter across calls of AbrirPedidoAberto; each call takes the next value so its
        /// orders get distinct keys.
        /// </summary>
        private static int fProximo = 0;

        /// <summary>
        /// An open order of customer 2 at list 1 with one unit of each product given at its price, written as the
        /// program writes it, loaded into the order screen the main window opens.
        /// </summary>
        private static FrmVendaRapida AbrirPedidoAberto(Tela byTela, out double byControle, params int[] byProdutos)
        {
            // Interlocked.Increment returns the new value atomically, so even concurrent calls
            // never get the same sequence.
            int vSeq = System.Threading.Interlocked.Increment(ref fProximo);
            // Example: the first call gives vSeq 1, control 9600010 and order 60010; the second
            // gives 9600020 and 60020. The step of 10 leaves controls +1 to +9 free for the item
            // rows written below.
            byControle = 9600000 + vSeq * 10;
            // InvariantCulture keeps a '.' as the decimal separator inside the SQL text, whatever
            // the thread's culture is.
            string vSql = "DECLARE @Controle FLOAT = " + byControle.ToString(CultureInfo.InvariantCulture) + "; DECLARE @Pedido INT = " + (60000 + vSeq * 10) + ";" +
                " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, FormaPgto, ListaDePreco," +
                " Representante, Natureza, TipoOperacaoCod, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 2, 1, 1, 1, @Data, @Data, 0, 1, 1, 1, '5102', 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, '')";
            // Item i gets Controle = @Controle + i + 1 and points back to the header through
            // ItemControle. Example: with control 9600010 and products 1 and 2, the rows are
            // 9600011 and 9600012. Each row is one unit, with every price field taken from the
            // product's EXPrecoVenda; a code with no Produto row inserts nothing.
            for (int i = 0; i < byProdutos.Length; i++)
                vSql += " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, QuantidadeCaixa, ValorUnitario, ValorUnitarioAux, PrecoVenda, TotalItem, ValorDesconto, PercDesconto, ECFStatusItem)" +
                    " SELECT @Controle + " + (i + 1) + ", @Controle, " + (i + 1) + ", Codigo, Nome, Unidade, 1, 1, EXPrecoVenda, EXPrecoVenda, EXPrecoVenda, EXPrecoVenda, 0, 0, 0 FROM Produto WHERE Codigo = " + byProdutos[i];
            // Header totals are derived from the items after they are inserted: ValorProdutos is
            // the sum of TotalItem, and ValorNota then copies it.
            vSql += " UPDATE Movimento SET ValorProdutos = (SELECT SUM(TotalItem) FROM MovimentoItem WHERE ItemControle = @Controle) WHERE Controle = @Controle" +
                " UPDATE Movimento SET ValorNota = ValorProdutos WHERE Controle = @Controle";
            // The whole script runs as one batch in a single call, so the DECLAREd variables stay
            // in scope for every statement.
            Funcoes.ExecuteService(vSql, "GERAL", Guid.NewGuid());
            var vPedido = AbrirPedido(byTela);
            // The order is loaded by setting its control on the screen and then calling
            // AtualizarDadosPedido, which must return true; Chamar hands back an object, hence the
            // cast.
            vPedido.pbCtrlMovimento = byControle;
            Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"));
            return vPedido;
        }

        private static int LinhaDoProduto(DataGridView byGrid, int byProduto)
        {
            // Finds the first grid row whose Produto cell converts to the code and returns its
            // index for building cell event arguments. First throws when no row holds the product.
            return byGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["Produto"].Value) == byProduto).Index;
        }

        /// <summary>
        /// Answers the item screen as the operator does: the quantity, the unit price it brings on entering the
        /// price box, the discount percent, Salvar.
        /// </summary>
        internal static void SalvarItem(frmVendaRapidaItem byItem, string byQuantidade = null, string byPercDesconto = null)
        {
            // Runs the item screen's activation handler first, as showing the screen would, before
            // any of its boxes are read or set.
            Tela.Chamar(byItem, "FrmVendaRapidaItem_Activated", byItem, EventArgs.Empty);
            // A null argument leaves whatever quantity the screen already holds.
            if (byQuantidade != null)
                Tela.Campo<TextBoxEx>(byItem, "txtQuantidadeCaixa").Text = byQuantidade;
            // The focus handlers are fired in tab order: leaving quantity, then entering and
            // leaving the unit price box. Entering the price box is where the screen brings the
            // price.
            Tela.Chamar(byItem, "TxtQuantidadeCaixa_LostFocus", null, EventArgs.Empty);
            Tela.Chamar(byItem, "TxtValorUnitario_GotFocus", null, EventArgs.Empty);
            Tela.Chamar(byItem, "TxtValorUnitario_LostFocus", null, EventArgs.Empty);
            if (byPercDesconto != null)
                Tela.Campo<TextBoxEx>(byItem, "txtPercDesconto").Text = byPercDesconto;
            // Salvar comes last, after the discount box holds the requested percent, if one was
            // given.
            Tela.Chamar(byItem, "CmdSalvar_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void NovoPedidoLidoPeloLeitorGuardaOCabecalhoDigitadoNoPrimeiroItemEGravaOHistorico()
        {
            double vControle = 0;
            int vItensAbertos = 0;
            string vClienteNaTela = "", vVendedorNaTela = "";
            int vConvenioNaTela = 0;
            // Each Resposta wraps the answer for one dialog type; Verificar is called on the
            // finished Tela after Rodar returns.
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f => SalvarItem(f));
            var vConvenio = new Tela.Resposta<FrmConvenio>(f => Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty));
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t);
                // VendaIncluir puts the screen into new-order mode before the header boxes are
                // filled.
                Tela.Chamar(vPedido, "VendaIncluir");
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                vCliente.Text = "2";
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                // The seller box is left untouched (at its default); the crediário condition (index 5) asks for the
                // agreement, left with Enter.
                Tela.Campo<TextBoxEx>(vPedido, "txtFormaPgto").Text = "3";
                // The Return key goes through the form's own KeyDown handler, as pressing Enter in
                // the condition box would.
                Tela.Chamar(vPedido, "FrmVendaRapida_KeyDown", vPedido, new KeyEventArgs(Keys.Return));
                Tela.Chamar(vPedido, "TxtFormaPgto_LostFocus", null, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(vPedido, "txtListaPreco").Text = "2";
                // A scanner types the barcode of product 1 on the product grid, a few ms a key, and Enter.
                foreach (char c in "7890000000017")
                {
                    // Keys.D0 plus the digit gives the matching key code (for example, '7' gives
                    // Keys.D7). KeyDown and then KeyPress are raised for each character, the order
                    // a real key produces.
                    Tela.Chamar(vPedido, "FGridLista_KeyDown", null, new KeyEventArgs(Keys.D0 + (c - '0')));
                    Tela.Chamar(vPedido, "FGridLista_KeyPress", null, new KeyPressEventArgs(c));
                }
                // The closing Enter ends the scanned code and opens the item screen for the
                // product read.
                Tela.Chamar(vPedido, "FGridLista_KeyDown", null, new KeyEventArgs(Keys.Return));
                // The control is read here, after the first item is saved, which is when the test
                // expects the new order to exist.
                vControle = vPedido.pbCtrlMovimento;
                vClienteNaTela = vCliente.Text;
                vVendedorNaTela = Tela.Campo<TextBoxEx>(vPedido, "txtVendedor").Text;
                vConvenioNaTela = vPedido.pbConvenio;
                // Then the operator presses Enter on the grid (slower than a scanner): the item screen opens again.
                System.Threading.Thread.Sleep(20);
                Tela.Chamar(vPedido, "FGridLista_KeyDown", null, new KeyEventArgs(Keys.Return));
            }, f =>
            {
                // The post-increment counts each item screen. The first one (count 0) is answered;
                // every later one returns false here, unanswered. The assertion below expects
                // exactly 2 openings.
                if (f is frmVendaRapidaItem && vItensAbertos++ > 0)
                    return false;
                // The answers are tried in turn; the agreement answer runs only when the item
                // answer returns false.
                return vItem.Responder(f) || vConvenio.Responder(f);
            });
            vItem.Verificar(vTela);
            vConvenio.Verificar(vTela);
            // On failure, the screen's messages joined with " | " are shown as the assertion text.
            Assert.True(vControle > 0, string.Join(" | ", vTela.Mensagens));
            var r = new Recordset();
            // The header is read back by the control captured from the screen.
            r.OpenService("SELECT Forcli, Representante, ListaDePreco, FormaPgto, Convenio FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            Assert.Equal(2, r.Field<int>("Forcli"));
            // The operator's seller.
            Assert.Equal(1, r.Field<int>("Representante"));
            Assert.Equal(2, r.Field<int>("ListaDePreco"));
            Assert.Equal(3, r.Field<int>("FormaPgto"));
            Assert.Equal(1, r.Field<int>("Convenio"));
            Assert.Equal("2", vClienteNaTela);
            Assert.Equal("1", vVendedorNaTela);
            Assert.Equal(1, vConvenioNaTela);
            // Exactly one item row is expected, even though the item screen opened a second time.
            r.OpenService("SELECT Produto, ValorUnitario FROM MovimentoItem WHERE ItemControle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            Assert.Equal(1, r.RecordCount);
            Assert.Equal(1, r.Field<int>("Produto"));
            // List 2's price of product 1.
            Assert.Equal(22.90, r.Field<double>("ValorUnitario"), 2);
            Assert.Equal(2, vItensAbertos);
            // A history text row for the order must exist and begin with "Status ".
            r.OpenService("SELECT Texto FROM MovimentoTexto WHERE OrigemDoTexto = 'HISTORICO' AND ItemControle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            Assert.False(r.EOF);
            Assert.StartsWith("Status ", r.Field<string>("Texto"));
        }

        [Fact]
        public void ItemComQuantidadeFracionadaAcimaDaMinimaGravaSemPromocaoQuandoACondicaoSugeridaNaoPermite()
        {
            double vControle = 0;
            // vSugerida stays null until the setting is read inside the callback, and the finally
            // block restores the setting only if it was read.
            string vSugerida = null, vMsgs = "";
            // Product 3 (7,99, on promotion at 6,99) sold in KG from 1 up; condition 3 permits no promotion.
            Funcoes.ExecuteService("UPDATE ProdutoUnidade SET UN = 'KG', QtdMinVenda = 1, PlataformaMinVenda = 0 WHERE Produto = 3", "GERAL", Guid.NewGuid());
            // The quantity is typed with a comma decimal, as the screen expects; it is checked
            // below as 1.5.
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f => SalvarItem(f, "1,5"));
            try
            {
                var vTela = Tela.Rodar(t =>
                {
                    var vPedido = AbrirPedido(t);
                    Tela.Chamar(vPedido, "VendaIncluir");
                    var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                    vCliente.Text = "2";
                    Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                    vSugerida = Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto;
                    // Set inside the callback, after the customer look-up and before the scan, so
                    // the item uses this suggested condition.
                    Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto = "3";
                    foreach (char c in "7890000000031")
                    {
                        Tela.Chamar(vPedido, "FGridLista_KeyDown", null, new KeyEventArgs(Keys.D0 + (c - '0')));
                        Tela.Chamar(vPedido, "FGridLista_KeyPress", null, new KeyPressEventArgs(c));
                    }
                    Tela.Chamar(vPedido, "FGridLista_KeyDown", null, new KeyEventArgs(Keys.Return));
                    vControle = vPedido.pbCtrlMovimento;
                }, vItem.Responder);
                vItem.Verificar(vTela);
                vMsgs = string.Join(" | ", vTela.Mensagens);
            }
            finally
            {
                if (vSugerida != null)
                    Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto = vSugerida;
                // Puts the product back to 'UN' with both minima NULL; these values are written
                // regardless of what the row held before the test.
                Funcoes.ExecuteService("UPDATE ProdutoUnidade SET UN = 'UN', QtdMinVenda = NULL, PlataformaMinVenda = NULL WHERE Produto = 3", "GERAL", Guid.NewGuid());
            }
            var r = new Recordset();
            r.OpenService("SELECT Quantidade, ValorUnitario FROM MovimentoItem WHERE ItemControle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            Assert.True(1 == r.RecordCount, vMsgs);
            Assert.Equal(1.5, r.Field<double>("Quantidade"), 3);
            // 7,99 rather than the promotional 6,99, because the suggested condition permits no
            // promotion.
            Assert.Equal(7.99, r.Field<double>("ValorUnitario"), 2);
        }

        [Fact]
        public void ItemAlteradoComDescontoAcimaDoLimiteLiberadoPeloOperador2EOutroItemExcluido()
        {
            double vControle = 0;
            string vOperadorDigitado = "", vSenhaLiberou = "";
            int vLiberou = 0;
            // 20% is over operator 1's limit (10%) and within operator 2's (30%).
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f => SalvarItem(f, "2", "20"));
            var vSenha = new Tela.Resposta<FrmSenha>(f =>
            {
                var vOperador = Tela.Campo<TextBoxEx>(f, "txtOperador");
                vOperador.Text = "2";
                // OnLeave is raised on the box itself, so its own leave handling runs. The text is
                // then read back to check that the code stays "2".
                Tela.Chamar(vOperador, "OnLeave", EventArgs.Empty);
                vOperadorDigitado = vOperador.Text;
                Tela.Campo<TextBoxEx>(f, "txtSenha").Text = "4321";
                Tela.Chamar(f, "CmdLiberar_Click", null, EventArgs.Empty);
                // The authorising operator's globals are read right after Liberar, inside the
                // answer.
                vLiberou = Funcoes.glOperadorQueLiberou;
                vSenhaLiberou = Funcoes.glOperSenhaLiberou;
            });
            var vTela = Tela.Rodar(t =>
            {
                // The order holds one unit each of products 1 and 2.
                var vPedido = AbrirPedidoAberto(t, out vControle, 1, 2);
                Tela.Chamar(vPedido, "VendaAlterar");
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridItem");
                // A double-click on product 1's row opens its item screen, which SalvarItem
                // answers with quantity 2 and 20%.
                Tela.Chamar(vPedido, "FGridItem_CellDoubleClick", null, new DataGridViewCellEventArgs(0, LinhaDoProduto(vGrid, 1)));
                // A click in the btExcluir column on product 2's row deletes that item once the
                // confirmation whose text starts with "Deseja excluir o item" is answered yes.
                Tela.Chamar(vPedido, "FGridItem_CellClick", null, new DataGridViewCellEventArgs(vGrid.Columns["btExcluir"].Index, LinhaDoProduto(vGrid, 2)));
            }, f => vItem.Responder(f) || vSenha.Responder(f) || Tela.Sim(f, m => m.StartsWith("Deseja excluir o item")));
            vItem.Verificar(vTela);
            vSenha.Verificar(vTela);
            Assert.Equal("2", vOperadorDigitado);
            Assert.Equal(2, vLiberou);
            // The renegotiation and the reminder after the NF read it as the code of the operator who authorised.
            Assert.Equal("2", vSenhaLiberou);
            Assert.Contains("Desconto está acima do limite permitido para este Operador (10%)", vTela.Mensagens);
            var r = new Recordset();
            r.OpenService("SELECT Produto, QuantidadeCaixa, TotalItem FROM MovimentoItem WHERE ItemControle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            Assert.Equal(1, r.RecordCount);
            Assert.Equal(1, r.Field<int>("Produto"));
            Assert.Equal(2m, r.Field<decimal>("QuantidadeCaixa"));
            // 2 x 24,90 less 20%.
            Assert.Equal(39.84, r.Field<double>("TotalItem"), 2);
            r.OpenService("SELECT ValorProdutos FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "T", "GERAL");
            // The header total must equal the one remaining item, so both the deletion and the new
            // discount reached the header.
            Assert.Equal(39.84, r.Field<double>("ValorProdutos"), 2);
        }

        [Fact]
        public void CtrlDoisRefazOsPrecosDosItensPelaLista2()
        {
            double vControle = 0;
            string vLista = "", vTotalNaTela = "", vUnitarioNaTela = "";
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = AbrirPedidoAberto(t, out vControle, 1, 2);
                // Ctrl and D2 are combined into one key value and passed through the form's
                // KeyDown.
                Tela.Chamar(vPedido, "FrmVendaRapida_KeyDown", vPedido, new KeyEventArgs(Keys.Control | Keys.D2));
                vLista = Tela.Campo<Label>(vPedido, "lblPrecoUsado").Text;
                vTotalNaTela = Tela.Campo<TextBoxEx>(vPedido, "txtTotalBruto").Text;
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridItem");
                // FormattedValue uses the grid's display format, which is why the expected text
                // uses a comma.
                vUnitarioNaTela = vGrid.Rows[LinhaDoProduto(vGrid, 1)].Cells["ValorUnitario"].FormattedValue.ToString();
            });
            var r = new Recordset();
            // ORDER BY Produto makes the first row product 1; after MoveNext, the current row is
            // product 2.
            r.OpenService("SELECT Produto, ValorUnitario, TotalItem FROM MovimentoItem WHERE ItemControle = " + vControle.ToString(CultureInfo.InvariantCulture) + " ORDER BY Produto", "T", "GERAL");
            Assert.Equal(2, r.RecordCount);
            Assert.Equal(22.90, r.Field<double>("ValorUnitario"), 2);
            r.MoveNext();
            Assert.Equal(7.90, r.Field<double>("TotalItem"), 2);
            Assert.Equal("Lista Preço 2", vLista);
            // Example: 22,90 for product 1 plus 7,90 for product 2 gives 30,80.
            Assert.Equal("30,80", vTotalNaTela);
            Assert.Equal("22,90", vUnitarioNaTela);
        }

        [Fact]
        public void SemelhanteDoItemListaOsProdutosDaMesmaReferenciaETrocaPeloEscolhido()
        {
            string vListados = "", vProdutoNoItem = "", vNomeNoItem = "";
            var vSemelhante = new Tela.Resposta<FrmProdutoSemelhante>(f =>
            {
                Tela.Chamar(f, "FrmProdutoSemelhante_Activated", f, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // The listed codes are sorted as strings and joined with commas; for example,
                // codes 7 and 2 become "2,7".
                vListados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Codigo"].Value)).OrderBy(c => c));
                // The current cell is set on the row whose code is "7"; the double-click below
                // uses that row's index.
                vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Codigo"].Value) == "7").Cells["Codigo"];
                Tela.Chamar(f, "FGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, vGrid.CurrentCell.RowIndex));
            });
            var vItem = new Tela.Resposta<frmVendaRapidaItem>(f =>
            {
                Tela.Chamar(f, "FrmVendaRapidaItem_Activated", f, EventArgs.Empty);
                // The similar-products screen opens from inside this answer and is handled by the
                // vSemelhante answer. The item boxes are read after it has closed.
                Tela.Chamar(f, "CmdSemelhante_Click", null, EventArgs.Empty);
                vProdutoNoItem = Tela.Campo<TextBoxEx>(f, "txtProduto").Text;
                vNomeNoItem = Tela.Campo<TextBoxEx>(f, "txtNomeProduto").Text;
            });
            var vTela = Tela.Rodar(t =>
            {
                // The control number is discarded because this test checks only the screens.
                var vPedido = AbrirPedidoAberto(t, out _, 2);
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridItem");
                Tela.Chamar(vPedido, "FGridItem_CellDoubleClick", null, new DataGridViewCellEventArgs(0, LinhaDoProduto(vGrid, 2)));
            }, f => vItem.Responder(f) || vSemelhante.Responder(f));
            vItem.Verificar(vTela);
            vSemelhante.Verificar(vTela);
            // Product 7 shares product 2's reference.
            Assert.Equal("2,7", vListados);
            Assert.Equal("7", vProdutoNoItem);
            Assert.Equal("FEIJAO CARIOCA 1KG", vNomeNoItem);
            // No message may report an ambiguous match or a failure.
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("ambiguous") || m.Contains("falhou"));
        }

        [Fact]
        public void F4NoClienteAbreAPesquisaEDevolveOCodigoEscolhido()
        {
            string vCodigo = "", vNome = "";
            bool vPesquisou = false;
            Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t);
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                // The box is enabled and made the active control so that the F4 pressed on the
                // form applies to the customer box.
                vCliente.Enabled = true;
                vPedido.ActiveControl = vCliente;
                Tela.Chamar(vPedido, "FrmVendaRapida_KeyDown", vPedido, new KeyEventArgs(Keys.F4));
                vCodigo = vCliente.Text;
                vNome = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
            }, byForm =>
            {
                // Any form other than the search screen is left unanswered by this callback.
                if (!(byForm is FrmPesquisa))
                    return false;
                var vGrid = Tela.Campo<DataGridView>(byForm, "fGrid");
                // Takes the first row where any cell holds the expected customer name.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "MARIA DA SILVA"));
                // When no row matches, vPesquisou stays false and the assertion below fails.
                if (vLinha == null)
                    return false;
                vPesquisou = true;
                // The first visible cell is used because WinForms refuses to make a hidden cell
                // the current one.
                vGrid.CurrentCell = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(byForm, "CmdSelecionar_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.True(vPesquisou);
            Assert.Equal("2", vCodigo);
            Assert.Equal("MARIA DA SILVA", vNome);
        }
        /// <summary>Clicks an item of the order screen's Opções menu.</summary>
        internal static void Opcao(FrmVendaRapida byPedido, string byTexto)
        {
            // The menu item is built on the spot, with only its text set, and is passed in the
            // event arguments; it is not part of the screen's real menu.
            Tela.Chamar(byPedido, "FMenuOpcoes_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem(byTexto)));
        }

        [Fact]
        public void ObservacaoDeEntregaMarcaHojeELimpaADataDoItemEGravaAEntrega()
        {
            double vControle = TelasTests.CriarPedido(2, 10m, 1, out _, 0);
            // Formatted as dd/MM/yyyy, the format the grid cell is compared against.
            string vHoje = DateTime.Today.ToString("dd/MM/yyyy");
            string vAposHoje = "", vAposLimpar = "", vAposTodos = "";
            var vResposta = new Tela.Resposta<FrmObservacaoEntrega>(f =>
            {
                Tela.Chamar(f, "FrmObservacaoEntrega_Activated", f, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // The grid's buttons "Hoje" (column 0) and "Limpar" (column 1) of the item, then "Todos".
                Tela.Chamar(f, "FGrid_CellClick", vGrid, new DataGridViewCellEventArgs(0, 0));
                vAposHoje = Convert.ToString(vGrid.Rows[0].Cells["DataEntrega"].Value);
                Tela.Chamar(f, "FGrid_CellClick", vGrid, new DataGridViewCellEventArgs(1, 0));
                vAposLimpar = Convert.ToString(vGrid.Rows[0].Cells["DataEntrega"].Value);
                Tela.Chamar(f, "CmdTodos_Click", null, EventArgs.Empty);
                vAposTodos = Convert.ToString(vGrid.Rows[0].Cells["DataEntrega"].Value);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t => Opcao(TelasTests.AbrirPedido(t, vControle), "Observação de Entrega"), vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Empty(vTela.Mensagens);
            Assert.Equal(vHoje, vAposHoje);
            // The cleared date reads back as the empty mask, with blanks around the slashes.
            Assert.Equal("  /  /    ", vAposLimpar);
            Assert.Equal(vHoje, vAposTodos);
            // Besides the grid, the expedition row keyed by vControle + 1 must carry today's date.
            Assert.Equal(DateTime.Today, TelasTests.Ler<DateTime>("SELECT DataHoraExpedicao FROM ExpedicaoPedido WHERE ControleDoItem = " + (vControle + 1).ToString(System.Globalization.CultureInfo.InvariantCulture), "DataHoraExpedicao"));
        }
        [Fact]
        public void AlterarLiberaOPedidoEDesfazerVoltaAConsultaSemGravar()
        {
            // The order's operation (91) was made inactive since, so the operations offered do not hold it.
            double vControle = TelasTests.CriarPedido(2, 10m, 1, out _, 0);
            // Operation 91 is inserted as inactive only when missing, so reruns do not duplicate
            // it; the order is then pointed at it.
            Tela.Rodar(t => Funcoes.ExecuteService("IF NOT EXISTS (SELECT 1 FROM TipoOperacao WHERE Codigo = 91)" +
                " INSERT INTO TipoOperacao (Codigo, Nome, Inativo, FormaPgto, FormaPgtoBloquear, NaoFinaliza, StatusPedidoInicial, Origem, Especie, NaoCriarTitulo, TipoES, GerarValeValorVenda, NaoImprimeCupom)" +
                " VALUES (91, 'Troca Antiga', 1, '', 0, 0, 1, 0, '', 0, 1, 0, 0)" +
                " UPDATE Movimento SET TipoOperacaoCod = 91 WHERE Controle = " + vControle.ToString(System.Globalization.CultureInfo.InvariantCulture), "GERAL", Guid.NewGuid()));
            bool vAlterou = false, vClienteLiberado = false, vClienteDepois = true;
            string vClienteNaTela = "", vOperacaoNaTela = "";
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = TelasTests.AbrirPedido(t, vControle);
                vOperacaoNaTela = Tela.Campo<ComboBox>(vPedido, "cmbTipoOperacao").Text;
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                // VendaAlterar is called directly; its bool result tells whether the change was
                // allowed.
                vAlterou = vPedido.VendaAlterar();
                vClienteLiberado = vCliente.Enabled;
                vCliente.Text = "3";
                // Desfazer is pressed after "3" was typed, so the screen must show the saved
                // customer again and lock the box, with nothing written.
                Tela.Chamar(vPedido, "CmdDesfazer_Click", null, EventArgs.Empty);
                vClienteDepois = vCliente.Enabled;
                vClienteNaTela = vCliente.Text;
            });
            Assert.True(vAlterou, string.Join(" | ", vTela.Mensagens));
            // It loads showing the first operation offered, as the operation box does when it has none.
            Assert.Equal("Venda", vOperacaoNaTela);
            Assert.True(vClienteLiberado);
            Assert.False(vClienteDepois);
            Assert.Equal("2", vClienteNaTela);
            Assert.Equal(2, TelasTests.Ler<int>("SELECT Forcli FROM Movimento WHERE Controle = " + vControle.ToString(System.Globalization.CultureInfo.InvariantCulture), "Forcli"));
        }

        [Fact]
        public void PedidoFinalizadoFicaBloqueadoAteLiberarComSenhaEEntaoPodeSerExcluido()
        {
            double vControle = TelasTests.CriarPedido(2, 10m, 2, out _, 1);
            // Shared FROM/WHERE suffix for both queries on this order.
            string vWhere = " FROM Movimento WHERE Controle = " + vControle.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string vBloqueio = "";
            bool vAlterarAntes = true, vExcluirAntes = true, vAlterarDepois = false;
            int vFinalizado = -1, vStatus = -1, vRestantes = -1;
            var vSenha = new Tela.Resposta<FrmSenha>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtOperador").Text = "1";
                Tela.Campo<TextBoxEx>(f, "txtSenha").Text = "1234";
                Tela.Chamar(f, "CmdLiberar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = TelasTests.AbrirPedido(t, vControle);
                // "Não Gravar Pedido Finalizado" (sample setting): change and delete are refused.
                vBloqueio = Tela.Campo<Label>(vPedido, "lblTexto").Text;
                // Both calls are made before the release and are expected to return false.
                vAlterarAntes = vPedido.VendaAlterar();
                vExcluirAntes = vPedido.VendaExcluir();
                // The release option asks for a password, which vSenha answers as operator 1.
                Opcao(vPedido, "Liberar Pedido Bloqueado");
                vAlterarDepois = Tela.Campo<Namtuk.MyCommandButtonNET>(vPedido, "cmdVendaAlterar").Enabled;
                var r = new Recordset();
                // Read inside the callback, between the release and the deletion.
                r.OpenService("SELECT PedidoFinalizado, StatusPedido" + vWhere, "T", "GERAL");
                vFinalizado = r.Field<int>("PedidoFinalizado");
                vStatus = r.Field<int>("StatusPedido");
                // The deletion's confirmation is answered yes only for that exact question text.
                vPedido.VendaExcluir();
                r.OpenService("SELECT COUNT(*) AS Q" + vWhere, "T", "GERAL");
                // A count of 0 means the order's header row was removed.
                vRestantes = r.Field<int>("Q");
            }, f => vSenha.Responder(f) || Tela.Sim(f, m => m == "Deseja excluir a venda selecionada ?"));
            vSenha.Verificar(vTela);
            Assert.Equal("PEDIDO FINALIZADO", vBloqueio);
            Assert.False(vAlterarAntes);
            Assert.False(vExcluirAntes);
            // Released: no longer finalized, in the status of type 9 (sample 4), open to change.
            Assert.True(vAlterarDepois, string.Join(" | ", vTela.Mensagens));
            Assert.Equal(0, vFinalizado);
            Assert.Equal(4, vStatus);
            Assert.Equal(0, vRestantes);
        }

        [Fact]
        public void SomentePromocaoComFiltroDigitadoEListaSemWhereListaOProdutoEmPromocao()
        {
            // A promotional table (93) valid today for list 1 with the rice in it.
            Tela.Rodar(t => Funcoes.ExecuteService("DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + ";" +
                " IF NOT EXISTS (SELECT 1 FROM ListaPreco WHERE Codigo = 93) BEGIN" +
                " INSERT INTO ListaPreco (Codigo, Nome, TabelaPromocional, Controle) VALUES (93, 'Promocao Arroz', 1, 93)" +
                " INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (93, 1, 19.90, DATEADD(DAY, -1, @Hoje), DATEADD(DAY, 1, @Hoje))" +
                " INSERT INTO ListaPrecoValidacao (ItemControle, Tabela, Codigo) VALUES (93, 'GERAL..ListaPreco', 1) END",
                "GERAL", Guid.NewGuid()));
            string[] vListados = new string[0];
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t);
                // A product list with no WHERE of its own, in promotion mode, and "arroz" typed in the search.
                var vCampos = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(FrmVendaRapida).GetField("fWhere", vCampos).SetValue(vPedido, "");
                typeof(FrmVendaRapida).GetField("fSomentePromocao", vCampos).SetValue(vPedido, (byte)1);
                Tela.Campo<TextBoxEx>(vPedido, "txtFiltro").Text = "arroz";
                // The grid is rebuilt from the screen's current base query, read from its
                // fSelectGrid field.
                Tela.Chamar(vPedido, "AtualizarGrid", Tela.Campo<string>(vPedido, "fSelectGrid"));
                // Collects the text of column 1 from every grid row.
                vListados = Tela.Campo<DataGridView>(vPedido, "fGridLista").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)).ToArray();
            });
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            // Exactly one row is expected, the product in the promotional list.
            Assert.Equal(new[] { "ARROZ BRANCO TIPO 1 5KG" }, vListados);
        }
    }
}
