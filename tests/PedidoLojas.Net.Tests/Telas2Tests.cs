/*
 * Drives the program's dialogs from the screens that open them and checks what each one leaves in
 * the database. Every test seeds rows with Funcoes.ExecuteService and runs its steps inside
 * Tela.Rodar. A Tela.Resposta fills and submits the expected dialog when it appears, and it is
 * checked with Verificar after Rodar returns. Values captured inside the run are only asserted
 * afterwards, usually by reading back rows through Recordset.OpenService. Private handlers and
 * fields are reached by name through Tela.Chamar and Tela.Campo, or by reflection. Tests that
 * change process-wide Funcoes settings or shared sample rows put them back in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// More dialogs of the program, each opened from the screen that opens it and answered as a
    /// user would, against the stand-in service and its sample data.
    /// </summary>
    [Collection("Servico")]
    public class Telas2Tests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Preparar runs before every
        /// test. The Servidor it is given is shared across the "Servico" collection, and tests in
        /// one collection do not run in parallel.
        /// </summary>
        public Telas2Tests(Servidor byServidor)
        {
            byServidor.Preparar();
        }


        /// <summary>
        /// F7 on the order screen opens the quick customer dialog. Saving it leads to the
        /// customer's contacts and then to a new contact. The test checks the saved contact and
        /// phone, the ticked types, the credit limit as a number, and the group typed after
        /// activation.
        /// </summary>
        [Fact]
        public void F7CadastraOClienteSimplificadoEIncluirNosSeusContatosGravaOContatoDigitado()
        {
            // The 8 upper-case hex characters make the names unique for each run. "TESTE CONTATO "
            // is 14 characters, so vNome.Substring(14) on the next line yields only that suffix,
            // for example "CLIENTE F7 3FA9C21B".
            string vNome = "TESTE CONTATO " + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            string vCliente = "CLIENTE F7 " + vNome.Substring(14);
            // -1 is the starting value, so a query that never ran cannot pass as a count of 1.
            int vContatos = -1;
            string vFone = "", vTipos = "", vGrupo = "";
            object vLimite = null;
            bool vContatosDoCliente = false;
            // F7 on the order screen: the quick customer; saving it opens its contacts, which open a new contact.
            var vSimplificado = new Tela.Resposta<FrmClienteSimplificado>(f =>
            {
                // The name is the only key the later queries use to find this customer in Forcli.
                Tela.Campo<TextBoxEx>(f, "txtNome").Text = vCliente;
                Tela.Campo<TextBoxEx>(f, "txtLimiteCredito").Text = "1.500,00";
                // The window has had its first activation, which fills the defaults; the group typed after it
                // stays when the window is activated again (back from a look-up or a message).
                Application.DoEvents();
                // The group is typed only after DoEvents has let the first activation run, so that
                // activation cannot be what supplies it.
                Tela.Campo<TextBoxEx>(f, "txtGrupo").Text = "1";
                Tela.Chamar(f, "FrmClienteSimplificado_Activated", f, EventArgs.Empty);
                // Cliente and Fornecedor ticked, Despesa only highlighted.
                var vTipo = Tela.Campo<CheckedListBox>(f, "listTipo");
                vTipo.SetItemChecked(0, true);
                vTipo.SetItemChecked(1, true);
                vTipo.SetSelected(2, true);
                Tela.Campo<Control>(f, "cmdSalvar").Focus();
                // The save handler is called directly with a null sender; its follow-on windows
                // are answered by the other responders while this call runs.
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
                // The responder closes the dialog itself after saving, so control goes back to the
                // order screen.
                f.Close();
            });
            // The contact dialog's answer fills the name and phone and then saves.
            var vResposta = new Tela.Resposta<FrmContato>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtContato").Text = vNome;
                Tela.Campo<TextBoxEx>(f, "txtDDD").Text = "11";
                Tela.Campo<TextBoxEx>(f, "txtFone").Text = "99998888";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
                // The contacts window asks about the customer's contact field on closing: closed
                // from its own message loop, so that question is answered.
                var vContatos = Application.OpenForms.OfType<FrmClienteContato>().First();
                // BeginInvoke posts Close to the contacts window's message queue, so it runs after
                // this responder returns, inside the loop that is showing that window.
                vContatos.BeginInvoke(new Action(vContatos.Close));
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // The key handler receives a KeyEventArgs for F7, as if the key had been pressed
                // on the order screen.
                Tela.Chamar(vPedido, "FrmVendaRapida_KeyDown", vPedido, new KeyEventArgs(Keys.F7));
                var r = new Recordset();
                // The contact is counted only under the customer found by this run's name. A
                // contact saved under another customer leaves the count at 0, and a duplicate
                // gives 2.
                r.OpenService("DECLARE @Contato VARCHAR(50) = '" + vNome + "'; DECLARE @Cliente VARCHAR(100) = '" + vCliente + "';" +
                    " SELECT COUNT(*) AS Qtd FROM Contato WHERE Contato = @Contato AND OrigemCodigo IN (SELECT Codigo FROM Forcli WHERE Nome = @Cliente)", "T", "GERAL");
                vContatos = Convert.ToInt32(r.Field<object>("Qtd"));
                r.OpenService("DECLARE @Contato VARCHAR(50) = '" + vNome + "'; SELECT Fone FROM Contato WHERE Contato = @Contato", "T", "GERAL");
                if (!r.EOF)
                    vFone = r.Field<string>("Fone");
                // The ticked types, Cliente and Fornecedor, are kept by their codes; the customer is active, as the customer list shows it.
                r.OpenService("DECLARE @Cliente VARCHAR(100) = '" + vCliente + "'; SELECT TipoForcli FROM ForcliTipo WHERE Forcli IN (SELECT Codigo FROM Forcli WHERE Nome = @Cliente AND Inativo = 0) ORDER BY TipoForcli", "T", "GERAL");
                // The codes are concatenated with a trailing ";" in ORDER BY order. Because the
                // query also filters Inativo = 0, an inactive customer yields "" here.
                for (; !r.EOF; r.MoveNext())
                    vTipos += r.Field<string>("TipoForcli") + ";";
                // The credit limit is kept as the number, not as the box's text; the group as typed.
                r.OpenService("DECLARE @Cliente VARCHAR(100) = '" + vCliente + "'; SELECT LimiteCredito, Grupo FROM Forcli WHERE Nome = @Cliente", "T", "GERAL");
                // LimiteCredito is kept as an object, so Assert.Equal(1500m, ...) only passes if
                // the column comes back as a decimal.
                vLimite = r.Field<object>("LimiteCredito");
                vGrupo = Convert.ToString(r.Field<object>("Grupo"));
            }, f => vSimplificado.Responder(f) || vResposta.Responder(f) || (f is FrmClienteContato && (vContatosDoCliente = true)));
            // Each Resposta is verified against the finished run before the captured values are
            // asserted.
            vSimplificado.Verificar(vTela);
            Assert.True(vContatosDoCliente);
            vResposta.Verificar(vTela);
            Assert.Equal(1, vContatos);
            Assert.Equal("99998888", vFone);
            Assert.Equal("1;2;", vTipos);
            Assert.Equal(1500m, vLimite);
            Assert.Equal("1", vGrupo);
        }
            /// <summary>
            /// FrmSenha is opened with an authorization code. The authorizer list picks the
            /// operator seeded here, and the request row for this run's key must name that operator
            /// with a Resposta of 0.
            /// </summary>
            [Fact]
        public void AutorizadoresDaSenhaGravamOPedidoAoOperadorEscolhido()
        {
            string vChave = "CHAVE-" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            string vSolicitado = "", vResposta0 = "", vCodigo = "";
            bool vPronta = false;
            var vResposta = new Tela.Resposta<FrmSenhaAutorizadores>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // First throws when no row is named "GERENTE AUTORIZADOR", so a missing operator
                // fails inside the responder.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Nome"].Value) == "GERENTE AUTORIZADOR");
                // The first visible cell is chosen because DataGridView refuses an invisible cell
                // as the current cell.
                vGrid.CurrentCell = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(f, "CmdSolicitar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // Operator 901 and its authorization 77 are inserted only when absent, so reruns
                // against the same database do not duplicate them.
                Funcoes.ExecuteService("DECLARE @Operador INT = 901; DECLARE @Codigo VARCHAR(100) = '77';" +
                    " IF NOT EXISTS (SELECT 1 FROM Operador WHERE Codigo = @Operador)" +
                    " INSERT INTO Operador (Codigo, Nome, Senha, Inativo, Super, Permitir, DescontoMaximo) VALUES (@Operador, 'GERENTE AUTORIZADOR', '9', 0, 0, '', 0);" +
                    " IF NOT EXISTS (SELECT 1 FROM OperadorAutorizacao WHERE Operador = @Operador AND CodigoAutorizacao = @Codigo)" +
                    " INSERT INTO OperadorAutorizacao (CodigoAutorizacao, NomeAutorizacao, Operador, Valor) VALUES (@Codigo, 'TESTE', @Operador, 1)", "GERAL", Guid.NewGuid());
                // The code and the key are set before Show, so the form has them from its first
                // display.
                var vSenha = new FrmSenha { pbCodigoAutorizacao = "77", pbChave = vChave };
                t.Manter(vSenha);
                vSenha.Show();
                // Mono may still count a disposed window of an earlier test as the active one.
                vSenha.Activate();
                Application.DoEvents();
                vPronta = Tela.Campo<Namtuk.MyCommandButtonNET>(vSenha, "cmdAutorizar").Visible;
                Tela.Chamar(vSenha, "CmdAutorizar_Click", null, EventArgs.Empty);
                // The form's timer is stopped once the request is sent, so it does not tick while
                // the request row is read.
                Tela.Campo<System.Windows.Forms.Timer>(vSenha, "timer1").Stop();
                var r = new Recordset();
                r.OpenService("DECLARE @Chave VARCHAR(100) = '" + vChave + "'; SELECT OperadorSolicitado, Resposta, CodigoAutorizacao FROM OperadorAutorizacaoMov WHERE ChaveAutorizacao = @Chave", "T", "GERAL");
                if (!r.EOF)
                {
                    vSolicitado = Convert.ToString(r.Field<object>("OperadorSolicitado"));
                    vResposta0 = Convert.ToString(r.Field<object>("Resposta"));
                    vCodigo = Convert.ToString(r.Field<object>("CodigoAutorizacao"));
                }
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            // Opening with an authorization code builds the request grid and offers "Autorizar".
            Assert.True(vPronta);
            // The message must match exactly, including the operator's name chosen in the grid.
            Assert.Contains("Solicitação enviada para GERENTE AUTORIZADOR.", vTela.Mensagens);
            Assert.Equal("901", vSolicitado);
            Assert.Equal("0", vResposta0);
            Assert.Equal("77", vCodigo);
        }
            /// <summary>
            /// An unfinished order seeded with PedidoFinalizado 0 must appear in the inconsistency
            /// list. Choosing it must set pbCtrlInconsistencia, and VerificarInconsistencias must
            /// return true.
            /// </summary>
            [Fact]
        public void PedidosNaoFinalizadosListaOPedidoAbertoEAbreOEscolhido()
        {
            const double cControle = 9100000;
            double vEscolhido = 0;
            bool vRecarregou = false;
            var vResposta = new Tela.Resposta<FrmInconsistencia>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // An exact double comparison works here because the control is a whole number held
                // exactly.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == cControle);
                vGrid.CurrentCell = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(f, "CmdAbrir_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // The row is inserted only when no Movimento row with this control exists. A row
                // left by an earlier run is kept as it is.
                Funcoes.ExecuteService(
                    "DECLARE @Controle FLOAT = 9100000; DECLARE @Pedido INT = 91000;" +
                    " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                    " DECLARE @DataAlt DATETIME = " + Funcoes.DataPesquisa(DateTime.Now.AddHours(-3)) + ";" +
                    " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle)" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, DataAlt," +
                    " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                    " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 0, 2, 1, 1, 1, @Data, @Data, @DataAlt, 0, 10, 10, 0, 0, 0, 0, 0, 0, 0, '', 1, 1, 1)",
                    "GERAL", Guid.NewGuid());
                // The method is called by name with the byte 1, and its object result is cast to
                // bool.
                vRecarregou = (bool)Tela.Chamar(vPedido, "VerificarInconsistencias", (byte)1);
                vEscolhido = vPedido.pbCtrlInconsistencia;
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal(cControle, vEscolhido);
            Assert.True(vRecarregou);
        }
            private static void CriarPedido(double byControle, int byPedido, int byFinalizado)
        {
            Funcoes.ExecuteService(
                "DECLARE @Controle FLOAT = " + byControle.ToString(System.Globalization.CultureInfo.InvariantCulture) + "; DECLARE @Pedido INT = " + byPedido.ToString() + ";" +
                " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " DECLARE @DataAlt DATETIME = " + Funcoes.DataPesquisa(DateTime.Now.AddHours(-3)) + ";" +
                " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle)" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, DataAlt," +
                " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, 1, 0, 2, 1, 1, 1, @Data, @Data, @DataAlt, " + byFinalizado.ToString() + ", 10, 10, 0, 0, 0, 0, 0, 0, 0, '', 1, 1, 1)",
                "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// The Vinculado button lists the orders named in fControlesVinculados. Opening the second
        /// one must leave its control in pbControleVinculado.
        /// </summary>
        [Fact]
        public void VinculadoDoPedidoListaOsPedidosLigadosECarregaOEscolhido()
        {
            int vLinhas = -1;
            double vVinculado = 0;
            var vResposta = new Tela.Resposta<FrmVinculados>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                vLinhas = vGrid.RowCount;
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == 9100020);
                vGrid.CurrentCell = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(f, "CmdAbrir_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // Both linked orders are created finalised, with flag 1.
                CriarPedido(9100010, 91001, 1);
                CriarPedido(9100020, 91002, 1);
                // As VerificarRelacionamento leaves it when the loaded order has linked orders.
                typeof(FrmVendaRapida).GetField("fControlesVinculados", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(vPedido, "9100010,9100020");
                // The click handler is called by name with a null sender, as the button's click
                // would.
                Tela.Chamar(vPedido, "CmdVinculado_Click", null, EventArgs.Empty);
                vVinculado = vPedido.pbControleVinculado;
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal(2, vLinhas);
            Assert.Equal(9100020d, vVinculado);
        }
            /// <summary>
            /// A payment condition typed on the order asks for a convênio. The chosen one must be
            /// held by the screen and written to the order's Movimento row.
            /// </summary>
            [Fact]
        public void CondicaoDeConvenioNoPedidoPedeOConvenioEOGravaNoPedido()
        {
            int vConvenioNaTela = -1;
            string vGravado = "";
            var vResposta = new Tela.Resposta<FrmConvenio>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Nome"].Value) == "CONVENIO TESTE");
                // The Nome cell becomes current, which must be visible for the grid to accept it.
                vGrid.CurrentCell = vLinha.Cells["Nome"];
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                CriarPedido(9100030, 91003, 0);
                Funcoes.ExecuteService("DECLARE @Condicao INT = 55; DECLARE @Convenio INT = 7;" +
                    " IF NOT EXISTS (SELECT 1 FROM CondicoesPgto WHERE Codigo = @Condicao)" +
                    " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)" +
                    " VALUES (@Condicao, 'Convenio', 0, 1, 1, 5, 1, 1, 0, 0, 0);" +
                    " IF NOT EXISTS (SELECT 1 FROM Convenio WHERE Codigo = @Convenio)" +
                    " INSERT INTO Convenio (Codigo, Nome, PercDesconto, Inativo) VALUES (@Convenio, 'CONVENIO TESTE', 0, 0)", "GERAL", Guid.NewGuid());
                vPedido.pbCtrlMovimento = 9100030;
                var vForma = Tela.Campo<TextBoxEx>(vPedido, "txtFormaPgto");
                vForma.Text = "55";
                vForma.ProcuraCadastro();
                // fTecla is set to Return by reflection before LostFocus, so the handler runs as
                // though the box was left with Enter.
                typeof(FrmVendaRapida).GetField("fTecla", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(vPedido, Keys.Return);
                Tela.Chamar(vPedido, "TxtFormaPgto_LostFocus", vForma, EventArgs.Empty);
                vConvenioNaTela = vPedido.pbConvenio;
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9100030; SELECT Convenio FROM Movimento WHERE Controle = @Controle", "T", "GERAL");
                vGravado = Convert.ToString(r.Field<object>("Convenio"));
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal(7, vConvenioNaTela);
            Assert.Equal("7", vGravado);
        }
            /// <summary>
            /// An NFC-e row with an error on this terminal is put into contingency from
            /// FrmStatusNFCe. After the confirmation and the justification, the row must hold
            /// TpEmis 9, Status 0 and the typed justification.
            /// </summary>
            [Fact]
        public void ContingenciaDoStatusDaNFCeReenviaAsNotasComErroDoTerminal()
        {
            string vTpEmis = "", vStatus = "", vJustificativa = "";
            const string cJustificativa = "SEFAZ FORA DO AR NO TESTE";
            var vResposta = new Tela.Resposta<FrmNFCeContingencia>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtJustificativa").Text = cJustificativa;
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                CriarPedido(9100040, 91004, 1);
                // The order is moved to this terminal with Especie '65'. A MovimentoNFE row with
                // Status 2, TpEmis 1 and an error message is added only when absent.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100040; DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + ";" +
                    " UPDATE Movimento SET Terminal = @Terminal, Especie = '65' WHERE Controle = @Controle;" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Controle)" +
                    " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro) VALUES (@Controle, '65', 2, 0, 1, 1, '1', 91004, 'Rejeicao')",
                    "GERAL", Guid.NewGuid());
                var vStatusNFCe = new FrmStatusNFCe { pbControle = 9100040 };
                t.Manter(vStatusNFCe);
                // ProcessaEvento is called by name with Keys.T, without showing the status form.
                Tela.Chamar(vStatusNFCe, "ProcessaEvento", Keys.T);
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9100040; SELECT TpEmis, Status, JustificativaContingencia FROM MovimentoNFE WHERE Controle = @Controle", "T", "GERAL");
                vTpEmis = Convert.ToString(r.Field<object>("TpEmis"));
                vStatus = Convert.ToString(r.Field<object>("Status"));
                vJustificativa = Convert.ToString(r.Field<object>("JustificativaContingencia"));
            }, byForm =>
            {
                // Any message starting with this question is answered yes. Every other form is
                // passed on to the justification responder.
                if (Tela.Sim(byForm, m => m.StartsWith("Confirma a emissão em CONTINGÊNCIA")))
                    return true;
                return vResposta.Responder(byForm);
            });
            vResposta.Verificar(vTela);
            Assert.Contains("NFC-e enviadas para emissão em contingência.", vTela.Mensagens);
            // The values are compared as text after Convert.ToString, so the column types do not
            // matter.
            Assert.Equal("9", vTpEmis);
            Assert.Equal("0", vStatus);
            Assert.Equal(cJustificativa, vJustificativa);
        }
            /// <summary>
            /// An authorised NFC-e shown in FrmStatusNFCe asks how to print. Choosing Balcão must
            /// leave glNFCeTipoImpressao at 0, and the status box must show the authorisation
            /// message.
            /// </summary>
            [Fact]
        public void NFCeAutorizadaPerguntaOModoDeImpressaoEFicaComOEscolhido()
        {
            int vModo = -1;
            string vStatusNaTela = "";
            var vResposta = new Tela.Resposta<FrmNFCeImpressaoModo>(f => Tela.Chamar(f, "CmdBalcao_Click", null, EventArgs.Empty));
            int vAntes = Funcoes.glTermTipoImpressaoNFCe;
            try
            {
                var vTela = Tela.Rodar(t =>
                {
                    Tela.Entrar();
                    CriarPedido(9100050, 91005, 1);
                    // The MovimentoNFE row has Status 3 and is inserted only when absent, so a row
                    // left by an earlier run is reused.
                    Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100050;" +
                        " UPDATE Movimento SET Especie = '65' WHERE Controle = @Controle;" +
                        " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Controle)" +
                        " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro, Chave, Versao) VALUES (@Controle, '65', 3, 0, 1, 1, '1', 91005, '', '', '4.00')",
                        "GERAL", Guid.NewGuid());
                    Funcoes.glTermTipoImpressaoNFCe = 3;
                    // pbFecharAutomaticamente is set along with the control before AtualizaStatus
                    // is called.
                    var vStatusNFCe = new FrmStatusNFCe { pbControle = 9100050, pbFecharAutomaticamente = true };
                    t.Manter(vStatusNFCe);
                    Tela.Chamar(vStatusNFCe, "AtualizaStatus");
                    // The chosen mode is read from the global right after AtualizaStatus, inside
                    // the run and before the finally block.
                    vModo = Funcoes.glNFCeTipoImpressao;
                    vStatusNaTela = Tela.Campo<Control>(vStatusNFCe, "txtStatus").Text;
                }, vResposta.Responder);
                vResposta.Verificar(vTela);
            }
            finally
            {
                Funcoes.glTermTipoImpressaoNFCe = vAntes;
            }
            Assert.Equal(0, vModo);
            Assert.Equal("Autorizado o uso da NFC-e.", vStatusNaTela);
        }
            /// <summary>
            /// An authorised NF-e with a correction letter writes two PDFs, the note's and the
            /// letter's, into the repository in A4 layout. Two further notes without a generated
            /// PDF must each end in their own error message.
            /// </summary>
            [Fact]
        public void NFeAutorizadaComCartaDeCorrecaoMostraEmA4OPDFDaNotaEODaCarta()
        {
            const string cChave = "NFE9100190";
            // This is the month folder that matches the DataNFE seeded below; both expected files
            // are written under it.
            string vPasta = Path.Combine(Funcoes.GetCurrentPathExeOrCreate("Repositorio"), "11222333000181", "2026-11", "NF-e");
            foreach (string vArquivo in new[] { cChave + ".pdf", cChave + "-CCe.pdf" })
                if (File.Exists(Path.Combine(vPasta, vArquivo))) File.Delete(Path.Combine(vPasta, vArquivo));
            // The layout setting is saved here and restored in finally, even when the run throws.
            string vAntes = Funcoes.glGERALConfig.TerminalPDVLayoutImpressaoNFe;
            // vTela is declared outside try so it can still be asserted after the finally block.
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    Tela.Entrar();
                    Funcoes.glGERALConfig.TerminalPDVLayoutImpressaoNFe = "A4";
                    CriarPedido(9100190, 91019, 1);
                    // An authorised NF-e with a correction letter (event status 3); both PDFs are in DOCE, the note's
                    // the sample NF-e's own, the letter's the same with "CC-e" written over "NF-e" in its text.
                    Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100190; DECLARE @Chave VARCHAR(100) = '" + cChave + "';" +
                        " UPDATE Movimento SET Especie = '55' WHERE Controle = @Controle;" +
                        " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro, Chave, Versao, DataNFE, DANFE)" +
                        " VALUES (@Controle, '55', 3, 0, 1, 1, '1', 91019, '', @Chave, '4.00', '2026-11-05', 0);" +
                        " INSERT INTO MovimentoCCE (ChaveEvento, SequenciaEvento, StatusEvento) VALUES (@Chave, 1, 3)",
                        "GERAL", Guid.NewGuid());
                    Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100190;" +
                        " INSERT INTO PDF (Controle, ControleOrigem, Tipo, Arquivo) SELECT 9100191, @Controle, 'NF-e', Arquivo FROM PDF WHERE ControleOrigem = 90401 AND Tipo = 'NF-e';" +
                        " INSERT INTO PDF (Controle, ControleOrigem, Tipo, Arquivo) SELECT 9100192, @Controle, 'NF-e CC-e', REPLACE(Arquivo, 'NF-e numero', 'CC-e numero') FROM PDF WHERE ControleOrigem = 90401 AND Tipo = 'NF-e'",
                        "DOCE", Guid.NewGuid());
                    // The status form is built for the note with a letter and closes itself after
                    // AtualizaStatus.
                    var vStatusNFCe = new FrmStatusNFCe { pbControle = 9100190, pbFecharAutomaticamente = true };
                    t.Manter(vStatusNFCe);
                    Tela.Chamar(vStatusNFCe, "AtualizaStatus");
                    // Two notes whose PDF the generator never makes (the stand-in does not make them on request): the
                    // note's own of 9100195, the letter's of 9100196, whose note's PDF is there. Each wait ends with its error.
                    CriarPedido(9100195, 91020, 1);
                    CriarPedido(9100196, 91021, 1);
                    // Both notes get Especie '55' and Status 3, and only 9100196 gets an event row
                    // in MovimentoCCE.
                    Funcoes.ExecuteService("UPDATE Movimento SET Especie = '55' WHERE Controle IN (9100195, 9100196);" +
                        " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro, Chave, Versao, DataNFE, DANFE)" +
                        " VALUES (9100195, '55', 3, 0, 1, 1, '1', 91020, '', 'NFE9100195', '4.00', '2026-11-05', 0), (9100196, '55', 3, 0, 1, 1, '1', 91021, '', 'NFE9100196', '4.00', '2026-11-05', 0);" +
                        " INSERT INTO MovimentoCCE (ChaveEvento, SequenciaEvento, StatusEvento) VALUES ('NFE9100196', 1, 3)",
                        "GERAL", Guid.NewGuid());
                    // Only 9100196 gets its note's PDF, so its missing piece is the letter's PDF.
                    // 9100195 has neither.
                    Funcoes.ExecuteService("INSERT INTO PDF (Controle, ControleOrigem, Tipo, Arquivo) SELECT 9100197, 9100196, 'NF-e', Arquivo FROM PDF WHERE ControleOrigem = 90401 AND Tipo = 'NF-e'", "DOCE", Guid.NewGuid());
                    foreach (double vControle in new[] { 9100195d, 9100196d })
                    {
                        var vSemPDF = new FrmStatusNFCe { pbControle = vControle, pbFecharAutomaticamente = true };
                        t.Manter(vSemPDF);
                        Tela.Chamar(vSemPDF, "AtualizaStatus");
                    }
                });
            }
            finally
            {
                // The cleanup removes the rows of all three notes, including DOCE's PDF rows by
                // the database-qualified name, because the inserts above are unguarded.
                Funcoes.glGERALConfig.TerminalPDVLayoutImpressaoNFe = vAntes;
                Funcoes.ExecuteService("DELETE FROM MovimentoCCE WHERE ChaveEvento IN ('" + cChave + "', 'NFE9100196');" +
                    " DELETE FROM MovimentoNFE WHERE Controle IN (9100190, 9100195, 9100196); DELETE FROM Movimento WHERE Controle IN (9100190, 9100195, 9100196);" +
                    " DELETE FROM DOCE..PDF WHERE ControleOrigem IN (9100190, 9100195, 9100196)",
                    "GERAL", Guid.NewGuid());
            }
            // Each PDF is written under the note's month; the viewer then fails under Mono (README).
            Assert.DoesNotContain(vTela.Mensagens, m => m.StartsWith("Nota não encontrada") || m.StartsWith("Erro ao mesclar") || m.StartsWith("Não foi possível"));
            // The note-PDF error must end with the note number of 9100195, which is 91020.
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Erro ao gerar PDF!") && m.EndsWith("Nota: 91020"));
            // The letter-PDF error must end with the key of 9100196.
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Erro ao gerar PDF da carta de correção!") && m.EndsWith("NFE9100196"));
            // ReadAllText finds the marker text inside the file, so the written note PDF must
            // carry the copied Arquivo content.
            Assert.Contains("NF-e numero 1", File.ReadAllText(Path.Combine(vPasta, cChave + ".pdf")));
            Assert.Contains("CC-e numero 1", File.ReadAllText(Path.Combine(vPasta, cChave + "-CCe.pdf")));
        }
            /// <summary>
            /// The "Notas com problema" list of the NFC-e maintenance must show the note seeded
            /// with Status 5 as "Retorno Pendente". The note seeded with Status 3 must not be
            /// listed.
            /// </summary>
            [Fact]
        public void NotasComProblemaDaManutencaoDaNFCeListaANotaPendente()
        {
            string vSituacao = "";
            bool vListouAutorizada = true;
            var vResposta = new Tela.Resposta<frmNotasComProblema>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                // FirstOrDefault records "(não listou)" for a missing row instead of throwing
                // inside the responder.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToDouble(r.Cells["Controle"].Value) == 9100060);
                vSituacao = vLinha == null ? "(não listou)" : Convert.ToString(vLinha.Cells["Situacao"].Value);
                vListouAutorizada = vGrid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToDouble(r.Cells["Controle"].Value) == 9100070);
                f.Close();
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                CriarPedido(9100060, 91006, 1);
                CriarPedido(9100070, 91007, 1);
                // Both MovimentoNFE rows are model '65' and are inserted only when absent; they
                // differ only in Status and note number.
                Funcoes.ExecuteService("DECLARE @Pendente FLOAT = 9100060; DECLARE @Autorizada FLOAT = 9100070;" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Pendente)" +
                    " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro) VALUES (@Pendente, '65', 5, 0, 1, 1, '1', 91006, '');" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Autorizada)" +
                    " INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, MensagemErro) VALUES (@Autorizada, '65', 3, 0, 1, 1, '1', 91007, '')",
                    "GERAL", Guid.NewGuid());
                var vManutencao = new FrmManutencaoNFCe();
                t.Manter(vManutencao);
                // The menu item is built here with the menu's text rather than taken from the
                // menu, and it is passed to the ItemClicked handler by name.
                Tela.Chamar(vManutencao, "FMenuIr_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Notas com problema")));
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal("Retorno Pendente", vSituacao);
            Assert.False(vListouAutorizada);
        }

        /// <summary>
        /// On an order being changed, customer 2's authorised buyer makes the "PA" button visible.
        /// Its list must show the sample entry, and saving a new person must store the address
        /// found from the CEP.
        /// </summary>
        [Fact]
        public void AutorizadosDoClienteDoPedidoListamOExemploEGravamONovoComOEnderecoDoCEP()
        {
            string vListados = "", vCEP = "", vGravado = "";
            bool vBotaoPA = false;
            var vNovo = new Tela.Resposta<frmAutorizados>(f =>
            {
                // Activated is raised by hand only while wsAtivo is still false, so it never runs
                // a second time for the same window.
                if (!Tela.Campo<bool>(f, "wsAtivo"))
                    Tela.Chamar(f, "FrmAutorizados_Activated", f, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtNome").Text = "ANA DA SILVA";
                Tela.Campo<TextBoxEx>(f, "txtDocumento").Text = "11144477735";
                Tela.Campo<ComboBox>(f, "cmbParentesco").Text = "FILHA";
                Tela.Campo<TextBoxEx>(f, "txtFone").Text = "51988887777";
                Tela.Campo<TextBoxEx>(f, "txtEmail").Text = "ana@example.com";
                Tela.Campo<TextBoxEx>(f, "txtCEP").Text = "90010-000";
                Tela.Chamar(f, "TxtCep_LostFocus", null, EventArgs.Empty);
                vCEP = Tela.Campo<Label>(f, "LabelCEP").Text;
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vLista = new Tela.Resposta<frmListaAutorizados>(f =>
            {
                // The Func re-reads the grid at each call, so the rows before and after CmdNovo
                // can be compared in one string.
                Func<string> vNomes = () => string.Join(",", Tela.Campo<DataGridView>(f, "fGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nome"].Value));
                vListados = vNomes();
                Tela.Chamar(f, "CmdNovo_Click", null, EventArgs.Empty);
                vListados += " -> " + vNomes();
                f.Close();
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                CriarPedido(9100320, 91032, 0);
                vPedido.pbCtrlMovimento = 9100320;
                // If the order does not load, the failure message carries every message shown
                // during the run, joined with " | ".
                Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                // Changing the order (F5), customer 2 entered: the sample's authorised buyer makes "PA" show.
                Tela.Chamar(vPedido, "VendaAlterar");
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                // Customer 2 is entered and its LostFocus handler is run, which should bring up
                // the authorised-buyer button.
                vCliente.Text = "2";
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                var vBotao = Tela.Campo<Control>(vPedido, "cmdAutorizado");
                // The tab holding the button is selected first, because Control.Visible reads
                // false while a parent tab page is hidden.
                Tela.Campo<TabControl>(vPedido, "tabControl1").SelectedTab = (TabPage)vBotao.Parent;
                vBotaoPA = vBotao.Visible;
                Tela.Chamar(vPedido, "CmdAutorizado_Click", null, EventArgs.Empty);
                var r = new Recordset();
                r.OpenService("DECLARE @Nome VARCHAR(100) = 'ANA DA SILVA'; SELECT Codigo, Endereco, Bairro, Cidade, UF, CEP, Parentesco, Tipo FROM ForcliAutorizados WHERE Forcli = 2 AND Nome = @Nome", "T", "GERAL");
                if (!r.EOF)
                    vGravado = string.Join("|", Enumerable.Range(0, r.DataTable.Columns.Count).Select(c => Convert.ToString(r.DataTable.Rows[0][c])));
            }, f => vLista.Responder(f) || vNovo.Responder(f));
            vLista.Verificar(vTela);
            vNovo.Verificar(vTela);
            Assert.True(vBotaoPA);
            Assert.Equal("JOSE DA SILVA -> ANA DA SILVA,JOSE DA SILVA", vListados);
            Assert.Equal("", vCEP);
            // A new code after the sample's, the address from the CEP.
            Assert.Equal("2|Rua das Flores|Centro|Porto Alegre|RS|90010-000|FILHA|0", vGravado);
        }

        /// <summary>
        /// Editing an order's text through the texts dialog must change the text and keep its Ordem
        /// of 3. The row is then expected with TipoOBS 4 and Informado 1.
        /// </summary>
        [Fact]
        public void TextoDoPedidoAlteradoNaTelaDeTextosGuardaSuaOrdem()
        {
            string vGravado = "";
            var vTextos = new Tela.Resposta<frmTextosObservacao>(f =>
            {
                // Activated is raised by hand only when mListasCarregadas is still false, so the
                // lists are not reloaded a second time.
                if (!Tela.Campo<bool>(f, "mListasCarregadas"))
                    Tela.Chamar(f, "FrmTextosObservacao_Activated", f, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtNomeTexto").Text = "ENTREGAR PELA MANHA";
                Tela.Chamar(f, "CmdOk_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                CriarPedido(9100330, 91033, 0);
                // The order's text in the third place of the note's texts.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100331; DECLARE @Pedido FLOAT = 9100330; IF NOT EXISTS (SELECT 1 FROM MovimentoTexto WHERE Controle = @Controle)" +
                    " INSERT INTO MovimentoTexto (Controle, ItemControle, TipoOBS, CodTexto, Ordem, Texto, Informado) VALUES (@Controle, @Pedido, 2, 1, 3, 'Obrigado pela preferencia.', 0)", "GERAL", Guid.NewGuid());
                vPedido.pbCtrlMovimento = 9100330;
                Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridInfo");
                // The row is found by Controle; First throws if the loaded order did not list the
                // seeded text.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == 9100331);
                // The double-click handler gets the Texto column's index and the row's index, as a
                // real double-click on that cell would pass.
                Tela.Chamar(vPedido, "FGridInfo_CellDoubleClick", vGrid, new DataGridViewCellEventArgs(vGrid.Columns["Texto"].Index, vLinha.Index));
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9100331; SELECT Texto, Ordem, TipoOBS, Informado FROM MovimentoTexto WHERE Controle = @Controle", "T", "GERAL");
                vGravado = r.Field<string>("Texto") + "|" + r.Field<string>("Ordem") + "|" + r.Field<string>("TipoOBS") + "|" + r.Field<string>("Informado");
            }, vTextos.Responder);
            vTextos.Verificar(vTela);
            // No message shown during the run may contain "falhou".
            Assert.DoesNotContain(vTela.Mensagens, m => m.Contains("falhou"));
            Assert.Equal("ENTREGAR PELA MANHA|3|4|1", vGravado);
        }

        /// <summary>
        /// A GTIN consultation from the NFC-e maintenance must receive answers for three barcodes.
        /// Double-clicks on the grid must then mark one barcode to be ignored on the NF-e and write
        /// the catalogue's NCM onto a product.
        /// </summary>
        [Fact]
        public void ConsultarGTINDaManutencaoDaNFCeRecebeAsRespostasEMarcaOCodigoClicadoParaIgnorarNaNFe()
        {
            string vRespostas = "", vClicado = "", vIgnorados = "", vGravado = "", vNCM = "";
            var vResposta = new Tela.Resposta<frmConsultaGTIN>(f =>
            {
                // Three barcodes are sent in one comma-separated string.
                Tela.Chamar(f, "ConsultarGTIN", "7890000000048,7890000000055,7891000100103");
                var vGrid = Tela.Campo<DataGridView>(f, "ucGrid");
                // The screen's timer reloads while a look-up waits; the reload is called here until the answers came.
                for (int i = 0; i < 40 && vGrid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["StatusNome"].Value) == "AGUARDANDO"); i++)
                {
                    System.Threading.Thread.Sleep(250);
                    Tela.Chamar(f, "AtualizaGrid");
                }
                vRespostas = string.Join(" ", vGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GTIN"].Value + ":" + r.Cells["StatusNome"].Value + ":" + r.Cells["NCM"].Value).OrderBy(x => x));
                // A double-click on the IgnorarNFe cell of a row below the first marks that row's barcode.
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().Skip(1).First(r => r.Cells["ProdutoCodigo"].Value != DBNull.Value);
                vClicado = Convert.ToString(vLinha.Cells["GTIN"].Value);
                vGrid.CurrentCell = vLinha.Cells["IgnorarNFe"];
                Tela.Chamar(f, "ucGrid_CellDoubleClick", vGrid, new DataGridViewCellEventArgs(vLinha.Cells["IgnorarNFe"].ColumnIndex, vLinha.Index));
                // A double-click on the NCM cell of the coffee, whose product was given another NCM, writes the catalogue's.
                var vCafe = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["GTIN"].Value) == "7890000000048");
                vGrid.CurrentCell = vCafe.Cells["NCM"];
                Tela.Chamar(f, "ucGrid_CellDoubleClick", vGrid, new DataGridViewCellEventArgs(vCafe.Cells["NCM"].ColumnIndex, vCafe.Index));
                f.Close();
            });
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    PedidoTests.AbrirPedido(t);
                    CriarPedido(9100090, 91009, 1);
                    Funcoes.ExecuteService("UPDATE Produto SET NCM = '09011100' WHERE Codigo = 4", "GERAL", Guid.NewGuid());
                    // The note is seeded with this terminal and today's date, and it is inserted
                    // only when absent.
                    Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100090; DECLARE @Nota INT = 91009; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                        " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Controle)" +
                        " INSERT INTO MovimentoNFE (Controle, ControleOriginal, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal, DataNFE, MensagemErro)" +
                        " VALUES (@Controle, @Controle, '65', 3, 0, 1, 1, '1', @Nota, " + Funcoes.glTerminalCodigo.ToString() + ", @Data, '')", "GERAL", Guid.NewGuid());
                    var vManutencao = new FrmManutencaoNFCe();
                    t.Manter(vManutencao);
                    vManutencao.Show();
                    Tela.Campo<TextBox.Net.TextBoxEx>(vManutencao, "txtNota").Text = "91009";
                    Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                    // With the note listed but its row unselected, Itens and Consultar GTIN open nothing.
                    var vNotas = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                    // With no row selected, Itens and Consultar GTIN are both called. The
                    // responder's Verificar shows whether the dialog opened only after Rows[0] was
                    // selected.
                    vNotas.ClearSelection();
                    Tela.Chamar(vManutencao, "CmdItens_Click", null, EventArgs.Empty);
                    Tela.Chamar(vManutencao, "FMenuIr_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Consultar GTIN")));
                    vNotas.Rows[0].Selected = true;
                    Tela.Chamar(vManutencao, "FMenuIr_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Consultar GTIN")));
                    var r = new Recordset();
                    r.OpenService("SELECT Barra FROM ProdutoBarra WHERE Produto IN (4, 5) AND IgnorarNFe = 1", "T", "GERAL");
                    for (; !r.EOF; r.MoveNext()) vIgnorados += r.Field<string>("Barra") + " ";
                    r.OpenService("DECLARE @GTIN VARCHAR(20) = '7890000000048'; SELECT Filial, Status FROM ConsultaGTIN WHERE GTIN = @GTIN", "T", "GERAL");
                    vGravado = r.Field<string>("Filial") + " " + r.Field<string>("Status");
                    // The NCM is read inside the run, before the finally block sets it again, so
                    // it reflects the double-click.
                    r.OpenService("SELECT NCM FROM Produto WHERE Codigo = 4", "T", "GERAL");
                    vNCM = r.Field<string>("NCM");
                }, f => Tela.Sim(f, m => m == "Confirma alteração para ignorar na NF-e?" || m == "Confirma alteração do NCM?") || vResposta.Responder(f));
            }
            finally
            {
                // The barcode marks and product 4's NCM are put back even when the run throws, so
                // later tests start from the same sample data.
                Funcoes.ExecuteService("UPDATE ProdutoBarra SET IgnorarNFe = 0 WHERE Produto IN (4, 5)", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE Produto SET NCM = '09012100' WHERE Codigo = 4", "GERAL", Guid.NewGuid());
            }
            vResposta.Verificar(vTela);
            // The request is the branch's; the catalogue answers the two sample products and refuses the unknown GTIN.
            Assert.Equal("1 3", vGravado);
            Assert.Equal("7890000000048:CONCLUÍDO:09012100 7890000000055:CONCLUÍDO:17019900 7891000100103:ERRO:", vRespostas);
            Assert.Equal(vClicado + " ", vIgnorados);
            Assert.Equal("09012100", vNCM);
        }
            /// <summary>
            /// An order of 150,00 paid in three instalments by cheque asks for a cheque for each
            /// instalment. The cheque typed for the first one must be stored against the order's
            /// receivable.
            /// </summary>
            [Fact]
        public void InformarChequesDoPedidoEm3ChequesPedeOChequeDeCadaParcelaEGravaODigitado()
        {
            const double cControle = 9200010;
            // A set counts each FrmChequeDigitacao instance once, even if the callback receives it
            // more than once.
            var vDialogos = new System.Collections.Generic.HashSet<Form>();
            string vCheque = "";
            var vResposta = new Tela.Resposta<FrmChequeDigitacao>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtBanco").Text = "1";
                Tela.Campo<TextBoxEx>(f, "txtAgencia").Text = "1234";
                Tela.Campo<TextBoxEx>(f, "txtConta").Text = "56789";
                Tela.Campo<TextBoxEx>(f, "txtCheque").Text = "100";
                Tela.Campo<TextBoxEx>(f, "txtEmitente").Text = "COMERCIAL EXEMPLO";
                // The value 50,00 is 150,00 split over three instalments.
                Tela.Campo<TextBoxEx>(f, "txtValor").Text = "50,00";
                Tela.Chamar(f, "CmdIncluir_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = PedidoTests.AbrirPedido(t);
                // An order of customer 3 of 150,00 on the sample's "3x Cheque Pre 30/60/90", its instalments (and so its
                // receivable) written as the order screen's save writes them.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9200010; DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Origem, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                    " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie, FormaPgto, ListaDePreco, Representante)" +
                    " VALUES (@Controle, 1, 92001, 0, 7, 1, 1, 0, 0, 3, 1, 1, 2, @Data, @Data, 1, 150, 150, 0, 0, 0, 0, 0, 0, 3, '', 11, 1, 1)" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas) VALUES (@Controle + 2, @Controle, 11, 150, 0, 3)" +
                    " EXEC CriarParcelamento @Controle, 1, 1, ''", "GERAL", Guid.NewGuid());
                vPedido.pbCtrlMovimento = cControle;
                Assert.True((bool)Tela.Chamar(vPedido, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", t.Mensagens));
                Tela.Chamar(vPedido, "CmdCheque_Click", null, EventArgs.Empty);
                var r = new Recordset();
                // Cheques are joined to CRP0001's instalments through ControleExterno and to the
                // title through ControleNota, so only this order's cheques are read.
                r.OpenService("DECLARE @Controle FLOAT = 9200010; SELECT TituloParcelas.Parcela, Cheques.Valor, Cheques.Forcli, Cheques.Cheque, Cheques.Emitente, Cheques.RecPag FROM Cheques" +
                    " INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON TituloParcelas.Controle = Cheques.ControleExterno" +
                    " INNER JOIN CRP0001..Titulo AS Titulo ON Titulo.Controle = TituloParcelas.ControleTitulo WHERE Titulo.ControleNota = @Controle", "T", "GERAL");
                for (; !r.EOF; r.MoveNext())
                    vCheque += r.Field<string>("Parcela") + " " + Convert.ToDecimal(r.Field<object>("Valor")).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " +
                        r.Field<string>("Forcli") + " " + r.Field<string>("Cheque") + " " + r.Field<string>("Emitente") + " " + r.Field<string>("RecPag") + ";";
            }, f =>
            {
                if (f is FrmChequeDigitacao)
                    vDialogos.Add(f);
                return vResposta.Responder(f);
            });
            vResposta.Verificar(vTela);
            // One cheque asked for each instalment of the order's receivable; the one typed for the first is the customer's.
            Assert.Equal(3, vDialogos.Count);
            Assert.Equal("1 50.00 3 100 COMERCIAL EXEMPLO 0;", vCheque);
        }

        /// <summary>Observação de Entrega confirmed with a half-typed item date ("Data Inválida !"), then with "Todos" and
        /// confirmed again, keeps one delivery note for the order.</summary>
        [Fact]
        public void ObservacaoDeEntregaConfirmadaDeNovoAposDataInvalidaGuardaUmaSoObservacao()
        {
            // TelasTests.CriarPedido creates the order. Its control is used to open the order and
            // to count its delivery notes.
            double vControle = TelasTests.CriarPedido(2, 10m, 1, out _, 0);
            var vResposta = new Tela.Resposta<FrmObservacaoEntrega>(f =>
            {
                Tela.Chamar(f, "FrmObservacaoEntrega_Activated", f, EventArgs.Empty);
                // The first row's date is left half-typed, so the first confirmation shows "Data
                // Inválida !".
                Tela.Campo<DataGridView>(f, "fGrid").Rows[0].Cells["DataEntrega"].Value = "12/  /    ";
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdTodos_Click", null, EventArgs.Empty);
                Tela.Chamar(f, "CmdConfirma_Click", null, EventArgs.Empty);
            });
            // The body opens the order through TelasTests.AbrirPedido and chooses the "Observação
            // de Entrega" option by its text.
            var vTela = Tela.Rodar(t => PedidoTests.Opcao(TelasTests.AbrirPedido(t, vControle), "Observação de Entrega"), vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Contains("Data Inválida !", vTela.Mensagens);
            // Exactly one 'OBS ENTREGA' text is expected for the order. A row left by the refused
            // confirmation, or a second one added by the second confirmation, fails this assert.
            Assert.Equal(1, TelasTests.Ler<int>("SELECT COUNT(*) AS N FROM MovimentoTexto WHERE OrigemDoTexto = 'OBS ENTREGA' AND ItemControle = " + vControle.ToString(System.Globalization.CultureInfo.InvariantCulture), "N"));
        }
            /// <summary>
            /// Double-clicking a PIX payment row in the sale's finalisation opens the PIX data
            /// dialog. The typed NSU and the institution's CNPJ must be stored on that payment row.
            /// </summary>
            [Fact]
        public void DadosDoPIXNaFinalizacaoGravamONSUDoPagamento()
        {
            string vNSU = "", vCNPJ = "";
            var vResposta = new Tela.Resposta<FrmDadosPIXDep>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtNSU").Text = "NSU123456";
                Tela.Campo<TextBoxEx>(f, "txtCNPJ").Text = "12.345.678/0001-90";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                PedidoTests.AbrirPedido(t);
                CriarPedido(9100080, 91008, 0);
                // Condition 56 and payment row 9100081 for order 9100080 are inserted only when
                // absent, with NSU and CNPJ starting empty.
                Funcoes.ExecuteService("DECLARE @Condicao INT = 56; DECLARE @Controle FLOAT = 9100081; DECLARE @Mov FLOAT = 9100080;" +
                    " IF NOT EXISTS (SELECT 1 FROM CondicoesPgto WHERE Codigo = @Condicao)" +
                    " INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)" +
                    " VALUES (@Condicao, 'PIX', 0, 1, 1, 10, 17, 1, 0, 0, 0);" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoCondicaoPgto WHERE Controle = @Controle)" +
                    " INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas, CodigoCartao, NSU, CNPJInstituicaoPagamento, ValorAcrescimo, ValorDesconto)" +
                    " VALUES (@Controle, @Mov, @Condicao, 10, 0, 1, 0, '', '', 0, 0)", "GERAL", Guid.NewGuid());
                // The finalisation form is given the order's control before AtualizarGrid is
                // called to fill its grid.
                var vFinalizar = new FrmFinalizarVenda { pbCtrlMov = 9100080 };
                t.Manter(vFinalizar);
                Tela.Chamar(vFinalizar, "AtualizarGrid");
                var vGrid = Tela.Campo<DataGridView>(vFinalizar, "fGrid");
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDouble(r.Cells["Controle"].Value) == 9100081);
                // The double-click is sent to column 5 by its fixed index, so reordering the
                // grid's columns would move the click to another cell.
                Tela.Chamar(vFinalizar, "FGrid_CellDoubleClick", vGrid, new DataGridViewCellEventArgs(5, vLinha.Index));
                var r2 = new Recordset();
                r2.OpenService("DECLARE @Controle FLOAT = 9100081; SELECT NSU, CNPJInstituicaoPagamento FROM MovimentoCondicaoPgto WHERE Controle = @Controle", "T", "GERAL");
                vNSU = Convert.ToString(r2.Field<object>("NSU"));
                vCNPJ = Convert.ToString(r2.Field<object>("CNPJInstituicaoPagamento"));
            }, vResposta.Responder);
            vResposta.Verificar(vTela);
            Assert.Equal("NSU123456", vNSU);
            Assert.Equal("12345678000190", vCNPJ);
        }
    }
}
