/*
 * Drives the order screen's return and split dialog end to end. Each test seeds an order (and, for
 * returns, a receivable) with SQL through the service, opens it in FrmVendaRapida and reaches
 * FrmFragmentar through the Opções menu. A Tela.Resposta scripts the dialog from the dialog's own
 * message loop. Tela.Rodar runs each screen part on its own STA thread and records every message
 * box, and the tests check those messages for success texts and for the absence of "falhou".
 * Results are then read back from the database. Private handlers and fields are reached by
 * reflection through Tela.Chamar and Tela.Campo, so renaming one fails only at run time.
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
    /// Return, split and deletion of the generated moves (FrmFragmentar, FrmFragmentarExcluir), opened from the order
    /// screen's Opções menu and answered as a user would, against the stand-in service and its sample data.
    /// </summary>
    [Collection("Servico")]
    public class FragmentarTests
    {
        /// <summary>
        /// Shared counter for CriarPedido: Interlocked.Increment gives each created order its own
        /// Controle, even if calls overlap.
        /// </summary>
        private static int fProximo = 0;

        /// <summary>
        /// xUnit builds a new instance of this class for each test, so the registry settings and
        /// the client URL are written again before every test.
        /// </summary>
        public FragmentarTests(Servidor byServidor)
        {
            // Another test may have pointed the settings elsewhere, so they are restored here.
            byServidor.Preparar();
        }

        /// <summary>An order (level 7, operation 5102) of the sample branch: 3 x rice at 24,90 and 2 x beans at 8,49.</summary>
        private static double CriarPedido(int byCliente)
        {
            // Steps of 10 leave room for the rows keyed off the order: items at +1 and +2, and the
            // receivable of Devolver at +5, +6 and +7. The first call gives 9290010, whose order
            // number is 9290010 - 9261000 = 29010.
            double vControle = 9290000 + System.Threading.Interlocked.Increment(ref fProximo) * 10;
            // The Controle is formatted with InvariantCulture so the SQL gets a decimal point
            // whatever the thread's culture. Both values of 91.68 are 3 x 24.90 = 74.70 plus 2 x
            // 8.49 = 16.98, and each item points at the order through ItemControle.
            Funcoes.ExecuteService(
                "DECLARE @Controle FLOAT = " + vControle.ToString(CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Pedido INT = " + ((int)vControle - 9261000).ToString() + ";" +
                " DECLARE @Cliente INT = " + byCliente.ToString() + ";" +
                " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Natureza, Forcli, Operador, Terminal, StatusPedido," +
                " Data, DataPedido, PedidoFinalizado, FormaPgto, ListaDePreco, Representante, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo," +
                " ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, '5102', @Cliente, 1, 1, 2, @Data, @Data, 1, 1, 1, 1, 91.68, 91.68, 0, 0, 0, 0, 0, 0, 0, '')" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, NaturezaItem, Tipo, ECFStatusItem)" +
                " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 3, 24.90, 24.90, 74.70, '5102', 1, 0)" +
                " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, NaturezaItem, Tipo, ECFStatusItem)" +
                " VALUES (@Controle + 2, @Controle, 2, 2, 'FEIJAO PRETO 1KG', 'UN', 2, 8.49, 8.49, 16.98, '5102', 1, 0)",
                "GERAL", Guid.NewGuid());
            // Callers open the order by this Controle and find its generated moves by
            // ControleOrigem.
            return vControle;
        }

        /// <summary>Opções ▼ "Devolver/Desmembrar Pedido" (the menu's fourth item) of the order screen.</summary>
        private static void AbrirFragmentar(FrmVendaRapida byFrm)
        {
            // The handler builds the menu into fMenuOpcoes, which is read back below.
            Tela.Chamar(byFrm, "CmdOpcoes_Click", null, EventArgs.Empty);
            var vMenu = Tela.Campo<ContextMenuStrip>(byFrm, "fMenuOpcoes");
            // Index 3 is the fourth item. If the menu's order changes, this opens another action.
            var vItem = vMenu.Items[3];
            // The menu is closed before the item's handler runs, as a real click on the item would
            // leave it.
            vMenu.Close();
            // The handler opens FrmFragmentar modally, so this call returns only after the
            // Resposta given to Rodar has answered and closed it.
            Tela.Chamar(byFrm, "FMenuOpcoes_ItemClicked", vMenu, new ToolStripItemClickedEventArgs(vItem));
        }

        /// <summary>The screen's first activation (Mono under Xvfb may not raise it before the answer runs).</summary>
        private static void Ativar(FrmFragmentar byFrm)
        {
            // fAtivo tells whether activation already ran, so the handler is never run a second
            // time when the event did fire.
            if (!Tela.Campo<bool>(byFrm, "fAtivo"))
                Tela.Chamar(byFrm, "FrmFragmentar_Activated", byFrm, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the "Qtde Nova" of the row whose Produto cell text equals byProduto, and returns
        /// that row so callers can read its other cells. First throws if no row matches.
        /// </summary>
        private static DataGridViewRow QtdeNova(FrmFragmentar byFrm, string byProduto, decimal byQtde)
        {
            var vGrid = Tela.Campo<DataGridView>(byFrm, "fGrid");
            // Cells are compared as text, so "1" matches product 1.
            var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Produto"].Value.ToString() == byProduto);
            vLinha.Cells["QtdeNova"].Value = byQtde;
            return vLinha;
        }

        /// <summary>
        /// Opens a Recordset through the service under the alias "T". The receivable queries pass
        /// "CRP0001" as the base instead of the default.
        /// </summary>
        private static Recordset Ler(string bySQL, string byBase = "GERAL")
        {
            var vTbl = new Recordset();
            vTbl.OpenService(bySQL, "T", byBase);
            return vTbl;
        }

        [Fact]
        public void DesmembrarLevaOsItensEscolhidosParaUmNovoPedidoVinculadoQueATelaAbre()
        {
            double vOrigem = CriarPedido(1);
            double vNovo = 0;
            // The answer runs inside FrmFragmentar. Split mode with link-and-block is chosen, the
            // order is searched, and it must show its two items.
            var vResposta = new Tela.Resposta<FrmFragmentar>(f =>
            {
                Ativar(f);
                Tela.Campo<RadioButton>(f, "rdbDesmembrar").Checked = true;
                Tela.Campo<CheckBox>(f, "chkVincularBloquear").Checked = true;
                Tela.Chamar(f, "CmdPesquisar_Click", null, EventArgs.Empty);
                Assert.Equal(2, Tela.Campo<DataGridView>(f, "fGrid").RowCount);
                // Two of the three rice bags go to the new order, and the beans stay.
                QtdeNova(f, "1", 2);
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
            });
            // When AbrirFragmentar returns, the dialog is closed and the order screen has been
            // reloaded by it.
            var vTela = Tela.Rodar(t =>
            {
                var vFrm = TelasTests.AbrirPedido(t, vOrigem);
                AbrirFragmentar(vFrm);
                // Read after the dialog, so this is the generated order's Controle, not vOrigem.
                vNovo = vFrm.pbCtrlMovimento;
                // the new order is the one on the screen, and it shows its link to the original
                Assert.True(Tela.Campo<Namtuk.MyCommandButtonNET>(vFrm, "cmdVinculado").Visible);
            }, vResposta.Responder);
            // Fails if FrmFragmentar never opened or if the answer threw, and shows the recorded
            // messages.
            vResposta.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            // The message's prefix and suffix are checked, since the number between them is the
            // new order's.
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Pedido '") && m.EndsWith("' criado com Sucesso !"));
            Assert.NotEqual(vOrigem, vNovo);

            // Rodar gives the read the pt-BR thread that the program's code runs under.
            Tela.Rodar(t =>
            {
                // The inner joins drop the new order if it has no item or no link row, so
                // RecordCount also proves that both exist.
                var vMov = Ler("DECLARE @Controle FLOAT = " + vNovo.ToString(CultureInfo.InvariantCulture) + ";" +
                    " SELECT M.ControleOrigem, M.Forcli, M.ValorNota, MI.Produto, MI.Quantidade, MI.ControleOrigemItem, V.ControleOrigem AS Vinculo" +
                    " FROM Movimento AS M INNER JOIN MovimentoItem AS MI ON MI.ItemControle = M.Controle" +
                    " INNER JOIN MovimentoVinculo AS V ON V.ControleMovimento = M.Controle WHERE M.Controle = @Controle");
                Assert.Equal(1, vMov.RecordCount);
                Assert.Equal(vOrigem, vMov.Field<double>("Vinculo"));
                Assert.Equal(1, vMov.Field<int>("Produto"));
                Assert.Equal(2m, vMov.Field<decimal>("Quantidade"));
                // vOrigem + 1 is the rice item's Controle, as CriarPedido inserted it.
                Assert.Equal(vOrigem + 1, vMov.Field<double>("ControleOrigemItem"));
                // 2 x 24.90 = 49.80, the value of the moved items only.
                Assert.Equal(49.80m, vMov.Field<decimal>("ValorNota"));
            });
        }

        /// <summary>
        /// Returns one of the three rice bags (24,90) of an order of customer 3 of which 10,00 is still open (an instalment
        /// of 15,00 of its receivable, 5,00 of it paid today), through Opções ▼ "Devolver/Desmembrar Pedido": the screen opens in the return mode and
        /// searches the order; Qtde Nova 1, "Gerar" (the return operation, the open 10,00 and the credit are proposed),
        /// "Baixar no Pedido" ticked, "Criar". The return operation, its write-off kind and settings are the sample's.
        /// </summary>
        private static Tela Devolver(out double byOrigem)
        {
            // Customer 3 matches the Forcli of the receivable inserted below.
            double vOrigem = CriarPedido(3);
            // Title vOrigem + 5 is worth 15. Its instalment vOrigem + 6 of 15 has Tipo 1, and
            // vOrigem + 7 of 5 has Tipo 2, so 15 - 5 = 10 is what Gerar must show as open.
            Funcoes.ExecuteService("DECLARE @Origem FLOAT = " + vOrigem.ToString(CultureInfo.InvariantCulture) + "; DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " INSERT INTO Titulo (Controle, ControleNota, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado) VALUES (@Origem + 5, @Origem, '1', 'P', 1, 3, 0, 1, 0, 15, 1, 0)" +
                " INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao) VALUES (@Origem + 6, @Origem + 5, 1, 1, 15, @Hoje, DATEADD(DAY, 30, @Hoje), 1, 1, 1)" +
                " INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, CentroIntegracao) VALUES (@Origem + 7, @Origem + 5, 1, 2, 5, @Hoje, DATEADD(DAY, 30, @Hoje), 1, 1, 1, 4)",
                "CRP0001", Guid.NewGuid());
            // No mode is chosen here: the assertion checks that the screen already opens in return
            // mode.
            var vResposta = new Tela.Resposta<FrmFragmentar>(f =>
            {
                Ativar(f);
                Assert.True(Tela.Campo<RadioButton>(f, "rdbDevolucao").Checked);
                QtdeNova(f, "1", 1);
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                Assert.Equal("1202", Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtCFOP").Text);
                // The value is compared as pt-BR text, with a comma.
                Assert.Equal("10,00", Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtValorNoPedido").Text);
                Tela.Campo<CheckBox>(f, "chkBaixaNoPedido").Checked = true;
                // 24.90 returned minus the 10.00 written off leaves 14.90 of credit. The comma is
                // replaced so either separator passes.
                Assert.Equal("14.90", Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtValorVale").Text.Replace(",", "."));
                Tela.Chamar(f, "CmdCriar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t => AbrirFragmentar(TelasTests.AbrirPedido(t, vOrigem)), vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            Assert.Contains("Devolução criada com Sucesso !", vTela.Mensagens);
            // Both tests that call this read the return's rows through this Controle.
            byOrigem = vOrigem;
            return vTela;
        }

        [Fact]
        public void DevolucaoDeParteDoPedidoBaixaOQueEstaEmAbertoEGeraValeCreditoDoRestante()
        {
            Devolver(out double vOrigem);

            Tela.Rodar(t =>
            {
                // The two LEFT JOINs keep the row when the voucher or the notice is missing, so
                // their absence fails on the value asserts and not on RecordCount.
                var vDev = Ler("DECLARE @Origem FLOAT = " + vOrigem.ToString(CultureInfo.InvariantCulture) + ";" +
                    " SELECT M.Controle, M.Especie, M.Natureza, M.Forcli, M.ValorNota, MI.Produto, MI.Quantidade, V.NumVale, V.Valor AS Vale, V.Forcli AS ValeForcli, T.Texto" +
                    " FROM Movimento AS M INNER JOIN MovimentoVinculo AS MV ON MV.ControleMovimento = M.Controle" +
                    " INNER JOIN MovimentoItem AS MI ON MI.ItemControle = M.Controle" +
                    " LEFT JOIN ValeTroco AS V ON V.ControleNotaEmissao = M.Controle" +
                    " LEFT JOIN MovimentoTexto AS T ON T.ItemControle = M.Controle AND T.OrigemDoTexto = 'NF Devolucao Aviso' WHERE MV.ControleOrigem = @Origem");
                Assert.Equal(1, vDev.RecordCount);
                Assert.Equal("DEV", vDev.Field<string>("Especie"));
                Assert.Equal("1202", vDev.Field<string>("Natureza"));
                Assert.Equal(3, vDev.Field<int>("Forcli"));
                Assert.Equal(1, vDev.Field<int>("Produto"));
                Assert.Equal(1m, vDev.Field<decimal>("Quantidade"));
                Assert.Equal(24.90m, vDev.Field<decimal>("ValorNota"));
                Assert.Equal(14.90m, vDev.Field<decimal>("Vale"));
                Assert.Equal(3, vDev.Field<int>("ValeForcli"));
                // the notice on the return's invoice names the write-off and the voucher
                Assert.Contains("1 parcela(s) foram baixadas por devolução no Contas a Receber - R$ 10,00", vDev.Field<string>("Texto"));
                // TrimEnd lets the notice end with trailing blanks or a line break after the
                // voucher number.
                Assert.EndsWith("Número: " + vDev.Field<int>("NumVale"), vDev.Field<string>("Texto").TrimEnd());

                // the open instalment is settled by the return (kind 58), grouped after today's earlier payment of it
                var vBaixa = Ler("DECLARE @Titulo FLOAT = " + (vOrigem + 5).ToString(CultureInfo.InvariantCulture) + "; DECLARE @Dev FLOAT = " + vDev.Field<double>("Controle").ToString(CultureInfo.InvariantCulture) + ";" +
                    " SELECT Parcela, Tipo, Valor, CentroIntegracao FROM TituloParcelas WHERE ControleTitulo = @Titulo AND ControleAux = @Dev", "CRP0001");
                Assert.Equal(1, vBaixa.RecordCount);
                Assert.Equal(58, vBaixa.Field<int>("Tipo"));
                // The full open 10 is written off, and the rest went to the voucher.
                Assert.Equal(10m, vBaixa.Field<decimal>("Valor"));
                Assert.Equal(5, vBaixa.Field<int>("CentroIntegracao"));
            });
        }

        /// <summary>The order's freight (10,00), returned as the sample's settings ask, is proposed once for the return of one
        /// of its two items.</summary>
        [Fact]
        public void DevolucaoPropoeOFreteDoPedidoUmaVezComVariosItens()
        {
            double vOrigem = CriarPedido(1);
            // Freight is set after the insert, since CriarPedido always writes 0.
            Funcoes.ExecuteService("DECLARE @Origem FLOAT = " + vOrigem.ToString(CultureInfo.InvariantCulture) + "; UPDATE Movimento SET ValorFrete = 10 WHERE Controle = @Origem", "GERAL", Guid.NewGuid());
            string vFrete = "";
            var vResposta = new Tela.Resposta<FrmFragmentar>(f =>
            {
                Ativar(f);
                QtdeNova(f, "1", 1);
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                // Read right after Gerar, while the dialog is still open, and asserted outside so
                // a failure shows the message list.
                vFrete = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtValorFrete").Text;
            });
            var vTela = Tela.Rodar(t => AbrirFragmentar(TelasTests.AbrirPedido(t, vOrigem)), vResposta.Responder);
            vResposta.Verificar(vTela);
            // With two items on the order, 10,00 rather than 20,00 shows that the freight was
            // proposed once.
            Assert.Equal("10,00", vFrete);
        }

        /// <summary>Sample order 2 (4 x coffee at 18,50 = 74,00 paid in cash, customer 1), typed into the order number and left
        /// with Enter, returns one: the screen shows the coffee at 18,50 (the item's total over its quantity, a decimal
        /// division) and all of it becomes credit. Vinculado > Abrir Pedido then shows the return, which stays when the focus
        /// leaves the order number.</summary>
        [Fact]
        public void DevolucaoDoPedido2DoExemploGeraSeuValeCreditoPeloValorDoItemEOVinculadoAbreADevolucao()
        {
            decimal vUnitario = 0;
            double vAberto = 0, vDepois = 0;
            var vResposta = new Tela.Resposta<FrmFragmentar>(f =>
            {
                Ativar(f);
                // Product "4" is the coffee. Its unit value is read after the quantity is set,
                // since QtdeNova returns the row.
                vUnitario = Convert.ToDecimal(QtdeNova(f, "4", 1).Cells["ValorUnitario"].Value);
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdCriar_Click", null, EventArgs.Empty);
            });
            // FrmVinculados lists the orders linked to the current one. Its first row is opened.
            var vVinculados = new Tela.Resposta<FrmVinculados>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // Only a visible cell can be made current in a DataGridView, so hidden leading
                // columns are skipped.
                vGrid.CurrentCell = vGrid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(f, "CmdAbrir_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                // The order screen is an MDI child of the main form. Manter keeps Tela's timer
                // from closing it, since it is not modal.
                var vFrm = TelasTests.AbrirPrincipal(t).MdiChildren.OfType<FrmVendaRapida>().First();
                t.Manter(vFrm);
                var vNumero = Tela.Campo<TextBox.Net.TextBoxEx>(vFrm, "txtPedido");
                vNumero.Text = "2";
                // Enter on the form followed by the field's LostFocus loads the order by number,
                // as a user leaving the field would.
                Tela.Chamar(vFrm, "FrmVendaRapida_KeyDown", vFrm, new KeyEventArgs(Keys.Return));
                Tela.Chamar(vFrm, "TxtPedido_LostFocus", vNumero, EventArgs.Empty);
                AbrirFragmentar(vFrm);
                // This shows FrmVinculados, answered by vVinculados, and loads the return into the
                // screen.
                Tela.Chamar(vFrm, "CmdVinculado_Click", null, EventArgs.Empty);
                vAberto = vFrm.pbCtrlMovimento;
                // Leaving the order number again must not reload order 2 over the return. vDepois
                // is compared to vAberto below.
                Tela.Chamar(vFrm, "TxtPedido_LostFocus", vNumero, EventArgs.Empty);
                vDepois = vFrm.pbCtrlMovimento;
            }, f => vResposta.Responder(f) || vVinculados.Responder(f));
            vResposta.Verificar(vTela);
            vVinculados.Verificar(vTela);
            Assert.Contains("Devolução criada com Sucesso !", vTela.Mensagens);
            Assert.Equal(18.50m, vUnitario);
            // 74,00 / 4 = 18,50: the voucher is worth the one returned item, with nothing written
            // off.
            Assert.Equal(18.50m, TelasTests.Ler<decimal>("SELECT ValeTroco.Valor FROM ValeTroco INNER JOIN Movimento ON Movimento.Controle = ValeTroco.ControleNotaEmissao" +
                " WHERE Movimento.ControleOrigem = 90202 AND ValeTroco.Forcli = 1", "Valor"));
            Assert.DoesNotContain("Pedido não Encontrado !", vTela.Mensagens);
            Assert.Equal(TelasTests.Ler<double>("SELECT Controle FROM Movimento WHERE ControleOrigem = 90202 AND Especie = 'DEV'", "Controle"), vAberto);
            Assert.Equal(vAberto, vDepois);
        }

        /// <summary>One of the three rice bags (24,90) of an order of customer 1 returned in money ("Devolver em Dinheiro",
        /// the value the input box proposes kept, of account type 1) with the contract-work account type left unset: the
        /// money is written as the instalment of the return's title, with no failed query.</summary>
        [Fact]
        public void DevolucaoEmDinheiroSemTipoContasDeContratoDeObraGeraOTituloDoDinheiro()
        {
            double vOrigem = CriarPedido(1);
            // These are process-wide settings shared by the collection's tests, saved here and
            // restored in the finally block even if the screen fails.
            string vContrato = Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra, vDinheiro = Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro;
            Tela vTela;
            try
            {
                var vResposta = new Tela.Resposta<FrmFragmentar>(f =>
                {
                    Ativar(f);
                    // An empty contract-work account type is the case under test.
                    Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra = "";
                    Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro = "1";
                    QtdeNova(f, "1", 1);
                    Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                    // Ticked after Gerar, which fills the values it depends on.
                    Tela.Campo<CheckBox>(f, "chkGerarDevolverDinheiro").Checked = true;
                    Tela.Chamar(f, "CmdCriar_Click", null, EventArgs.Empty);
                });
                // Input boxes, plain Forms with one TextBox, are answered OK through Entrada when
                // the Resposta does not take the form.
                vTela = Tela.Rodar(t => AbrirFragmentar(TelasTests.AbrirPedido(t, vOrigem)), f => vResposta.Responder(f) || Tela.Entrada(f, ""));
                vResposta.Verificar(vTela);
            }
            finally
            {
                Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra = vContrato;
                Funcoes.glGERALConfig.DevolucaoPedidoTipoDevolucaoDinheiro = vDinheiro;
            }
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            Assert.Contains("Devolução criada com Sucesso !", vTela.Mensagens);
            // The Tipo 1 instalment of the title whose note is the return carries the money: one
            // rice bag, 24,90.
            Assert.Equal(24.90m, TelasTests.Ler<decimal>("SELECT TP.Valor FROM CRP0001..TituloParcelas AS TP INNER JOIN CRP0001..Titulo AS T ON T.Controle = TP.ControleTitulo" +
                " INNER JOIN Movimento AS M ON M.Controle = T.ControleNota WHERE TP.Tipo = 1 AND M.ControleOrigem = " + vOrigem.ToString(CultureInfo.InvariantCulture), "Valor"));
        }

        [Fact]
        public void ExcluirGeradosApagaADevolucaoComSeuValeEVinculosEMantemOPedido()
        {
            Devolver(out double vOrigem);
            // Each column is a count, so every one must come back 0 or more, and one query shows
            // the state both before and after the delete.
            string vSQL = "DECLARE @Origem FLOAT = " + vOrigem.ToString(CultureInfo.InvariantCulture) + ";" +
                " SELECT (SELECT COUNT(*) FROM Movimento WHERE Controle = @Origem) AS Pedido," +
                " (SELECT COUNT(*) FROM Movimento WHERE ControleOrigem = @Origem AND Especie = 'DEV') AS Devolucao," +
                " (SELECT COUNT(*) FROM MovimentoVinculo WHERE ControleOrigem = @Origem) AS Vinculo," +
                " (SELECT COUNT(*) FROM MovimentoItemVinculo WHERE ControleDoItemOrigem = @Origem + 1) AS VinculoItem," +
                " (SELECT COUNT(*) FROM ValeTroco WHERE ControleNotaEmissao IN (SELECT Controle FROM Movimento WHERE ControleOrigem = @Origem)) AS Vale," +
                " (SELECT COUNT(*) FROM CRP0001..TituloParcelas WHERE ControleTitulo = @Origem + 5) AS Parcelas," +
                " (SELECT MAX(Controle) FROM Movimento WHERE ControleOrigem = @Origem AND Especie = 'DEV') AS Controle";
            double vDev = 0;
            Tela.Rodar(t =>
            {
                var vAntes = Ler(vSQL);
                // MAX picks the return's Controle. Devolver creates exactly one.
                vDev = vAntes.Field<double>("Controle");
                // Three instalments: the two Devolver inserted plus its write-off.
                Assert.Equal(3, vAntes.Field<int>("Parcelas"));
            });

            var vFragmentar = new Tela.Resposta<FrmFragmentar>(f =>
            {
                Ativar(f);
                // This opens FrmFragmentarExcluir modally from inside FrmFragmentar.
                Tela.Chamar(f, "CmdExcluirMovimentos_Click", null, EventArgs.Empty);
            });
            var vExcluir = new Tela.Resposta<FrmFragmentarExcluir>(x =>
            {
                // Same activation guard as Ativar, for the delete screen.
                if (!Tela.Campo<bool>(x, "fAtivo"))
                    Tela.Chamar(x, "FrmFragmentarExcluir_Activated", x, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(x, "fGrid");
                // The row is found by Controle, so the grid's order does not matter.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == vDev);
                // the row's delete button (third column)
                Tela.Chamar(x, "FGrid_CellClick", vGrid, new DataGridViewCellEventArgs(2, vLinha.Index));
            });
            var vTela = Tela.Rodar(t => AbrirFragmentar(TelasTests.AbrirPedido(t, vOrigem)), byForm =>
            {
                // The confirmation is checked first. Sim returns false for any other form, so the
                // dialogs fall through to their own answers.
                if (Tela.Sim(byForm, m => m == "Confirma Exclusão da Movimentação ?"))
                    return true;
                return vFragmentar.Responder(byForm) || vExcluir.Responder(byForm);
            });
            vFragmentar.Verificar(vTela);
            vExcluir.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            // Proves that the delete asked before removing anything.
            Assert.Contains("Confirma Exclusão da Movimentação ?", vTela.Mensagens);

            Tela.Rodar(t =>
            {
                var vContagem = Ler(vSQL);
                // The original order survives the delete.
                Assert.Equal(1, vContagem.Field<int>("Pedido"));
                Assert.Equal(0, vContagem.Field<int>("Devolucao"));
                Assert.Equal(0, vContagem.Field<int>("Vinculo"));
                Assert.Equal(0, vContagem.Field<int>("VinculoItem"));
                // The voucher made by the return is removed with it.
                Assert.Equal(0, vContagem.Field<int>("Vale"));
                // the write-off is gone: the instalment is open again
                Assert.Equal(2, vContagem.Field<int>("Parcelas"));
            });
        }
    }
}
