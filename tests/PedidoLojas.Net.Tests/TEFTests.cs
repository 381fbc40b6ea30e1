/*
 * Drives the order, statement and liquidation screens through the Tela helpers and checks the rows
 * that card payment writes. Each test seeds rows with raw SQL through Funcoes.ExecuteService and
 * calls private handlers by name. It answers each form that opens in a callback that returns true
 * once it has handled that form. Results are read with Recordset into locals inside the Tela.Rodar
 * body, joined into strings and asserted after Rodar returns. Every test shares the "Servico"
 * collection fixture, so the tests run one after another against the same server.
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
    /// Card payment through the Smart POS and through TEF. A card line of the liquidation screen
    /// (opened from the customer statement) is sent to the POS (FrmTEFSmartPOS, TEFSmartPDVPOS) and the
    /// instalment is settled once the POS (the stand-in's SmartPOS worker) has recorded the
    /// transaction. A card line of an order is paid
    /// through TEF (the stand-in library stubs/TEF) before its NFC-e is issued. The TEF menu of the order screen records
    /// its administrative transaction and the terminal's TEF settings.
    /// </summary>
    [Collection("Servico")]
    public class TEFTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar on the shared fixture runs
        /// before each test.
        /// </summary>
        public TEFTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>
        /// Ticks title 91402 in the customer statement and liquidates it. It adds a card line of
        /// type 914 in the item screen, confirms sending it to the POS, then reads back the POS
        /// request and the instalment of that type.
        /// </summary>
        [Fact]
        public void CartaoNaLiquidacaoVaiParaASmartPOSELiquidaComATransacaoDaPOS()
        {
            // These are filled inside the run and stay empty when no row is found, so the later
            // asserts fail with a visible mismatch.
            bool vPOSAbriu = false;
            string vPedidoPOS = "", vParcela = "", vTransacaoPaga = "";
            // Answers the item screen with type 914, the account type seeded below, and saves the
            // line.
            var vItem = new Tela.Resposta<FrmLiquidacaoItem>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "914";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            // Presses Liquidar on the liquidation screen once the callback lets it through.
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f => Tela.Chamar(f, "CmdLiquidar_Click", null, EventArgs.Empty));
            Tela vTela;
            // The finally block removes the seeded terminal row even when Rodar throws. The other
            // seeded rows are left in place.
            try
            {
                // Seeds customer 91401 with title 9140201 worth 80. The title has one instalment,
                // 9140202, due in 30 days. Type 914 goes both into the general type table and into
                // CRP0001's.
                vTela = Tela.Rodar(t =>
                {
                    // A Smart POS registered as a terminal (TEFDedicado 4); this terminal has no dedicated TEF.
                    Funcoes.ExecuteService("DECLARE @Forcli INT = 91401; DECLARE @Titulo FLOAT = 9140201; DECLARE @Parcela FLOAT = 9140202; DECLARE @Tipo INT = 914;" +
                        " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Today) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Today.AddDays(30)) + ";" +
                        " INSERT INTO PDVTerminal (Codigo, Nome, Filial, Inativo, TEFDedicado) VALUES (91401, 'SMART POS', 1, 0, 4);" +
                        " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Cidade, UF, CodPais, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro)" +
                        " VALUES (@Forcli, 'CLIENTE POS', 'CLIENTE POS', 1, 1, '', 0, 0, 'Porto Alegre', 'RS', 1058, 1, 1, 1, 1000, @Hoje);" +
                        " INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (@Tipo, 'CARTAO SMART POS', 2, 0, 1, -1);" +
                        " INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (@Tipo, 'CARTAO SMART POS', 2, 0, 0, -1, 0);" +
                        " INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)" +
                        " VALUES (@Titulo, 91402, '1', 1, @Forcli, 0, 1, 0, 80, 1, 0, @Hoje, 1);" +
                        " INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)" +
                        " VALUES (@Parcela, @Titulo, 1, 1, 80, @Hoje, @Vcto, 1, 1, 1, @Hoje, 1)", "GERAL", Guid.NewGuid());
                    // The statement is reached from an order: the customer code typed into the
                    // order screen decides whose titles it lists.
                    var vPedidoTela = PedidoTests.AbrirPedido(t);
                    Tela.Campo<TextBoxEx>(vPedidoTela, "txtCliente").Text = "91401";
                    Tela.Chamar(vPedidoTela, "CmdFinanceiro_Click", null, EventArgs.Empty);
                    // Lets the statement form come up, so it can be picked as the last open
                    // FrmExtratoCliente.
                    Application.DoEvents();
                    var vExtrato = Application.OpenForms.OfType<FrmExtratoCliente>().Last();
                    t.Manter(vExtrato);
                    var vGrid = Tela.Campo<DataGridView>(vExtrato, "fGrid");
                    // First throws when title 91402 is not listed, which stops the test at this
                    // step.
                    var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Titulo"].Value) == "91402");
                    // The only row's box is in edit (EditOnEnter): the tick goes in as a click leaves it.
                    vGrid.EndEdit();
                    // Setting the value alone raises no click, so the content-click handler is
                    // called next with the same column and row.
                    vLinha.Cells["PgtoComJuro"].Value = true;
                    Tela.Chamar(vExtrato, "FGrid_CellContentClick", vGrid, new DataGridViewCellEventArgs(vGrid.Columns["PgtoComJuro"].Index, vLinha.Index));
                    // Opens the liquidation flow, whose forms are answered by the callback below.
                    Tela.Chamar(vExtrato, "CmdLiquidar_Click", null, EventArgs.Empty);
                    var vLido = new Recordset();
                    // Finds this terminal's POS request with Origem 1; the running terminal code
                    // comes from glTerminalCodigo, not from the seeded 91401.
                    vLido.OpenService("DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + "; SELECT Controle FROM TEFSmartPDVPOS WHERE Terminal = @Terminal AND Origem = 1", "T", "GERAL");
                    if (!vLido.EOF)
                        vPedidoPOS = vLido.Field<string>("Controle");
                    // The LEFT JOIN keeps the instalment row even when no transaction is linked.
                    // In that case vTransacaoPaga stays empty and only the last assertion fails.
                    vLido.OpenService("DECLARE @Titulo FLOAT = 9140201; SELECT TituloParcelas.Tipo, TituloParcelas.Valor, TEFTransacaoTituloParcelas.TEFTransacaoControle FROM TituloParcelas" +
                        " LEFT JOIN GERAL..TEFTransacaoTituloParcelas AS TEFTransacaoTituloParcelas ON TEFTransacaoTituloParcelas.TituloParcelasControle = TituloParcelas.Controle" +
                        " WHERE TituloParcelas.ControleTitulo = @Titulo AND TituloParcelas.Tipo = 914", "T", "CRP0001");
                    if (!vLido.EOF)
                    {
                        // N2 uses the current culture, so 80 becomes "80,00" under a comma-decimal
                        // culture, as the assertion below expects.
                        vParcela = vLido.Field<string>("Tipo") + " " + vLido.Field<decimal>("Valor").ToString("N2");
                        vTransacaoPaga = vLido.Field<string>("TEFTransacaoControle");
                    }
                }, f =>
                {
                    // Confirms the question about running the card transaction on the POS.
                    if (Tela.Sim(f, m => m.StartsWith("Deseja realizar a Transação do Cartão/Pix na POS")))
                        return true;
                    // The POS window waits for the POS and closes itself.
                    if (f is FrmTEFSmartPOS)
                        return vPOSAbriu = true;
                    // The item screen is answered first. The liquidation form counts as handled
                    // without action while the item has not been answered or any item screen is
                    // still visible. So Liquidar is pressed only after the card line is saved.
                    return vItem.Responder(f) || (f is FrmLiquidacao && (!vItem.Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f)));
                });
            }
            finally
            {
                Funcoes.ExecuteService("DELETE FROM PDVTerminal WHERE Codigo = 91401", "GERAL", Guid.NewGuid());
            }
            vItem.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            Assert.True(vPOSAbriu, "FrmTEFSmartPOS não abriu. Mensagens: " + string.Join(" | ", vTela.Mensagens));
            var vPedido = new Recordset();
            // The request key is spliced into the SQL text. When it is empty, no row matches and
            // the next assertion fails.
            vPedido.OpenService("DECLARE @Pedido VARCHAR(50) = '" + vPedidoPOS + "'; SELECT TEFSmartPDVPOS.Terminal, TEFSmartPDVPOS.CondicaoPgto, TEFSmartPDVPOS.Valor, TEFSmartPDVPOS.Origem, TEFTransacao.Valor AS ValorTransacao, TEFTransacao.Controle AS Transacao" +
                " FROM TEFSmartPDVPOS INNER JOIN TEFTransacao ON TEFTransacao.Controle = TEFSmartPDVPOS.TEFTransacaoControle WHERE TEFSmartPDVPOS.Controle = @Pedido", "T", "GERAL");
            Assert.False(vPedido.EOF, "Nenhum pedido chegou à POS.");
            // Expected terminal 1, condition 914, amount 80.00, Origem 1 and transaction 80.00.
            // InvariantCulture forces the dot here, unlike the N2 value above.
            Assert.Equal("1 914 80.00 1 80.00", vPedido.Field<string>("Terminal") + " " + vPedido.Field<string>("CondicaoPgto") + " " +
                vPedido.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + " " + vPedido.Field<string>("Origem") + " " + vPedido.Field<decimal>("ValorTransacao").ToString("0.00", CultureInfo.InvariantCulture));
            Assert.Equal("914 80,00", vParcela);
            // The instalment's payment is linked to the POS transaction.
            Assert.Equal(vPedido.Field<string>("Transacao"), vTransacaoPaga);
        }

        /// <summary>
        /// Seeds a finalized order paid with one card line and loads it into the order screen.
        /// CupomClick then walks the coupon list and the coupon data form, and the TEF transactions
        /// recorded against that line are read back.
        /// </summary>
        [Fact]
        public void CartaoNaEmissaoDaNFCePassaPeloTEFEGravaATransacaoDaLinha()
        {
            // Must equal @Controle in the SQL. The item line uses Controle + 1 and the payment
            // line Controle + 2, which is what TEFTransacao.ControleOrigem is joined to below.
            const double cControle = 9140510;
            string vTransacao = "";
            int vStatus = -1;
            // When the form has not yet run its Activated handler, the test runs it so the grid is
            // filled. It then selects the seeded order's row, double-clicks it and closes the
            // list.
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
            var vDados = new Tela.Resposta<FrmImpCupomDados>(f =>
            {
                if (!Tela.Campo<bool>(f, "fAtivo"))
                    Tela.Chamar(f, "FrmImpCupomDados_Activated", f, EventArgs.Empty);
                // Gerar is refused by the contract (no NFC-e module); the test goes on behind that check as EmissaoNFCeTests does.
                Tela.Chamar(f, "CmdGerar_Click", null, EventArgs.Empty);
                // Because Gerar is refused, the test writes the movement's Especie and empty
                // DocumentoECF and sets glImprimirCupom itself before closing the form.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9140510; UPDATE Movimento SET Especie = 65, DocumentoECF = '' WHERE Controle = @Controle", "GERAL", Guid.NewGuid());
                Funcoes.glImprimirCupom = true;
                f.Close();
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // A finalized order of 39,90 paid by credit card (IndiceFormaPgto 8).
                Funcoes.ExecuteService(
                    "DECLARE @Controle FLOAT = 9140510; DECLARE @Pedido INT = 91405; DECLARE @Valor DECIMAL(18,2) = 39.90; DECLARE @Cartao INT = 915;" +
                    " DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + "; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                    " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)" +
                    " VALUES (@Cartao, 'Cartao Credito TEF', 0, 1, 1, 8, 3, 1, 0, 2, 1);" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Origem, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                    " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                    " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 0, 0, 2, 1, @Terminal, 2, @Data, @Data, 1, @Valor, @Valor, 0, 0, 0, 0, 0, 0, 1, '', @Cartao, 1, 1)" +
                    " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem)" +
                    " VALUES (@Controle + 1, @Controle, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 1, @Valor, @Valor, @Valor, 0)" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 2, @Controle, @Cartao, @Valor, 0, 1)",
                    "GERAL", Guid.NewGuid());
                // The screen loads whatever movement pbCtrlMovimento names. A false result fails
                // here with the messages collected so far.
                vPedido.pbCtrlMovimento = cControle;
                Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                Tela.Chamar(vPedido, "CupomClick");
                var r = new Recordset();
                // Each transaction on the card line adds "value modality;" to the string. For
                // example, a line charged twice would read "39.90 CREDITO;39.90 CREDITO;" and fail
                // the assertion.
                r.OpenService("DECLARE @Controle FLOAT = 9140510; SELECT TEFTransacao.Valor, TEFTransacao.NomeModalidade, MovimentoNFE.Status FROM TEFTransacao" +
                    " INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem" +
                    " LEFT JOIN MovimentoNFE ON MovimentoNFE.Controle = MovimentoCondicaoPgto.ItemControle WHERE MovimentoCondicaoPgto.ItemControle = @Controle", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                {
                    vTransacao += r.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + " " + r.Field<string>("NomeModalidade") + ";";
                    vStatus = r.Field<int>("Status");
                }
            }, f => vCupom.Responder(f) || vDados.Responder(f));
            vCupom.Verificar(vTela);
            vDados.Verificar(vTela);
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou") || m.Contains("cupom da operação TEF"));
            // One approved credit transaction for the card line, then the NFC-e the server authorises.
            Assert.Equal("39.90 CREDITO;", vTransacao);
            Assert.Equal(3, vStatus);
        }

        /// <summary>
        /// Calls TEFNovoEfetuarOperacaoNovo directly with the movement control. The card
        /// condition's carrier bank has two active agreements, one for branch 0 and one for branch
        /// 1.
        /// </summary>
        [Fact]
        public void CartaoDeBancoComConvenioEmDuasFiliaisPassaUmaSoVezPeloTEF()
        {
            const double cControle = 9140610;
            string vTransacao = "";
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // A card line of 25,50 whose carrier bank has active PIX agreements for branches 0 and 1.
                Funcoes.ExecuteService(
                    "DECLARE @Controle FLOAT = 9140610; DECLARE @Valor DECIMAL(18,2) = 25.50; DECLARE @Cartao INT = 9141; DECLARE @Portador INT = 9141;" +
                    " INSERT INTO Portador (Codigo, Nome, Inativo, TipoContasPgto, TipoContasTarifa, ValorPorTitulo, Banco) VALUES (@Portador, 'Banco Convenios', 0, 2, 0, 0, 1);" +
                    " INSERT INTO ConvenioBanco (Controle, Banco, Tipo, Inativo, Filial, CertificadoBase64) VALUES (@Controle + 5, @Portador, 2, 0, 0, '');" +
                    " INSERT INTO ConvenioBanco (Controle, Banco, Tipo, Inativo, Filial, CertificadoBase64) VALUES (@Controle + 6, @Portador, 2, 0, 1, '');" +
                    " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre, TIPOCONTASPortador)" +
                    " VALUES (@Cartao, 'Cartao Credito Banco', 0, 1, 1, 8, 3, 1, 0, 2, 1, @Portador);" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, PedidoFinalizado, ValorProdutos, ValorNota, FormaPgto) VALUES (@Controle, 1, 91406, 0, 1, @Valor, @Valor, @Cartao);" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 2, @Controle, @Cartao, @Valor, 0, 1)",
                    "GERAL", Guid.NewGuid());
                // The TEF class is looked up by name in the assembly of FrmVendaRapida and built
                // with its parameterless constructor. When the name does not resolve, GetType
                // returns null and CreateInstance throws.
                var vTEF = Activator.CreateInstance(typeof(FrmVendaRapida).Assembly.GetType("PedidoLojas.Net.TEFNovo"));
                Assert.True((bool)Tela.Chamar(vTEF, "TEFNovoEfetuarOperacaoNovo", cControle), "TEF recusou: " + string.Join(" | ", t.Mensagens));
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9140610; SELECT TEFTransacao.Valor FROM TEFTransacao" +
                    " INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem WHERE MovimentoCondicaoPgto.ItemControle = @Controle", "T", "GERAL");
                // Each transaction adds "25.50;", so a second charge for the same line shows as
                // "25.50;25.50;".
                for (; !r.EOF; r.MoveNext())
                    vTransacao += r.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + ";";
            });
            // The line is charged once, whatever number of agreements its bank has.
            Assert.Equal("25.50;", vTransacao);
        }

        /// <summary>
        /// Seeds a POS request of another terminal that already points at a finished credit
        /// transaction. It then runs the window's GravaTEFGravacao step on that request without
        /// showing the window.
        /// </summary>
        [Fact]
        public void CancelarNaSmartPOSGuardaATransacaoJaFeitaComSeusDados()
        {
            string vCopia = "";
            Tela.Rodar(t =>
            {
                Tela.Entrar();
                // A request of another terminal that the POS has already answered with a credit of 12,30.
                Funcoes.ExecuteService("DECLARE @Pedido VARCHAR(50) = 'POS-9140701'; DECLARE @Transacao FLOAT = 9140701;" +
                    " INSERT INTO TEFTransacao (Controle, NSU, NSUAutorizador, Valor, NomeModalidade) VALUES (@Transacao, '140701', '140701', 12.30, 'CREDITO');" +
                    " INSERT INTO TEFSmartPDVPOS (Controle, TEFTransacaoControle, Terminal, CondicaoPgto, Valor, Origem) VALUES (@Pedido, @Transacao, 91407, 1, 12.30, 4)", "GERAL", Guid.NewGuid());
                // The window's record of what it sent, then the step a confirmed cancel runs first.
                var vPOS = new FrmTEFSmartPOS("", "", "0");
                // The private field is set by reflection, with the request key written inside
                // single quotes.
                typeof(FrmTEFSmartPOS).GetField("fControlesEnviadoSmartPOS", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(vPOS, "'POS-9140701'");
                // GravaTEFGravacao returns a bool, and the test expects true.
                Assert.True((bool)Tela.Chamar(vPOS, "GravaTEFGravacao"));
                // The form was never shown, so it is disposed here.
                vPOS.Dispose();
                var r = new Recordset();
                // The seeded transaction sets no ControleOrigem. Only a row created for the
                // request key can match this query.
                r.OpenService("DECLARE @Pedido VARCHAR(50) = 'POS-9140701'; SELECT Valor, NSU, NomeModalidade FROM TEFTransacao WHERE ControleOrigem = @Pedido", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                    vCopia += r.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + " " + r.Field<string>("NSU") + " " + r.Field<string>("NomeModalidade") + ";";
            });
            // The copy linked to the request keeps the transaction's amount, NSU and kind.
            Assert.Equal("12.30 140701 CREDITO;", vCopia);
        }

        /// <summary>
        /// Opens the order screen's options menu and picks the administrative TEF item. It then
        /// reads back the administrative transaction, its first receipt and terminal 1's TEF
        /// settings.
        /// </summary>
        [Fact]
        public void MenuAdministrativoDoTEFGravaSuaTransacaoEAConfiguracaoDoTerminal()
        {
            string vTransacao = "", vComprovante = "", vTerminal = "";
            var vTela = Tela.Rodar(t =>
            {
                // The terminal's company code typed by hand, no server address nor terminal id yet.
                Funcoes.ExecuteService("DECLARE @Codigo VARCHAR(20) = '12-34'; DECLARE @Terminal INT = 1;" +
                    " UPDATE PDVTerminal SET TEFDedicadoIP = '', TEFDedicadoCodigoEmpresa = @Codigo, TEFDedicadoIdentificacaoTerminal = '' WHERE Codigo = @Terminal", "GERAL", Guid.NewGuid());
                var vPedido = PedidoTests.AbrirPedido(t);
                // The options handler fills the menu, and its item is found by its visible text.
                Tela.Chamar(vPedido, "CmdOpcoes_Click", null, EventArgs.Empty);
                var vMenu = Tela.Campo<ContextMenuStrip>(vPedido, "fMenuOpcoes");
                var vItem = vMenu.Items.Cast<ToolStripItem>().First(i => i.Text == "TEF Dedicado - Administrativo");
                // The menu is closed before its click handler is called directly with the chosen
                // item.
                vMenu.Close();
                Tela.Chamar(vPedido, "FMenuOpcoes_ItemClicked", vMenu, new ToolStripItemClickedEventArgs(vItem));
                var r = new Recordset();
                // Reads every ADMINISTRATIVA transaction. vTransacao collects all of them, while
                // vComprovante keeps only the last receipt, decoded from Base64 as UTF-8.
                r.OpenService("DECLARE @Modalidade VARCHAR(20) = 'ADMINISTRATIVA'; SELECT ControleOrigem, Valor, PrimeiraVia FROM TEFTransacao WHERE NomeModalidade = @Modalidade", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                {
                    vTransacao += r.Field<string>("ControleOrigem") + " " + r.Field<decimal>("Valor").ToString("0.00", CultureInfo.InvariantCulture) + ";";
                    vComprovante = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(r.Field<string>("PrimeiraVia")));
                }
                // Reads back the terminal row that the menu wrote to after the typed company code.
                r.OpenService("DECLARE @Terminal INT = 1; SELECT TEFDedicadoIP, TEFDedicadoCodigoEmpresa, TEFDedicadoIdentificacaoTerminal FROM PDVTerminal WHERE Codigo = @Terminal", "T", "GERAL");
                vTerminal = r.Field<string>("TEFDedicadoIP") + " " + r.Field<string>("TEFDedicadoCodigoEmpresa") + " " + r.Field<string>("TEFDedicadoIdentificacaoTerminal");
            });
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou") || m.Contains("cupom da operação TEF"));
            // One administrative transaction without payment, its receipt showing the settings the menu wrote back.
            Assert.Equal("0 0.00;", vTransacao);
            // The typed code "12-34" comes back as "00001234", with the hyphen dropped and zeros
            // padded to eight digits. The empty terminal id becomes "PDV00001".
            Assert.Contains("EMPRESA: 00001234  TERMINAL: PDV00001", vComprovante);
            Assert.Equal("127.0.0.1 00001234 PDV00001", vTerminal);
        }
    }
}
