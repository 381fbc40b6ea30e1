/*
 * Exercises three actions of the NFC-e maintenance screen (cancel, void and retransmit) by calling
 * its handlers directly and reading the results back from the GERAL database. Each test first
 * seeds MovimentoNFE rows, plus Movimento and MovimentoItem where needed, behind IF NOT EXISTS
 * guards so a second run does not add duplicates. Cancelling answers the confirmation box with Sim
 * and fills in the motive in FrmNFCeCancelar. Voiding goes through the program's own login flow,
 * and retransmitting relies on the NF-e server changing rows later. The last two tests therefore
 * call Aguardar, which re-reads a query until its rows match the expected text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The NFC-e maintenance's actions on notes (Cancelar with FrmNFCeCancelar, Ir > Inutilizar,
    /// Transmitir) answered as a user would, against the stand-in service and its NF-e server.
    /// </summary>
    [Collection("Servico")]
    public class NFCeCancelarTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar on the shared Servidor runs
        /// before each test method.
        /// </summary>
        public NFCeCancelarTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void CancelamentoDaNFCeGravaOMotivoEMarcaACancelar()
        {
            // The same constant is typed into txtMotivo and compared with MotivoCancelar
            // afterwards.
            const string cMotivo = "CLIENTE DESISTIU DA COMPRA";
            string vNota = "", vStatusCancelar = "", vMotivo = "", vProtocolo = "", vNaTela = "";
            // Records the note label shown by the cancel window, types the motive and confirms.
            var vResposta = new Tela.Resposta<FrmNFCeCancelar>(f =>
            {
                vNota = Tela.Campo<Label>(f, "lblNota").Text;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtMotivo").Text = cMotivo;
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // Seeds an NFC-e (model 65) for this terminal that is already authorised: Status
                // 3, StatusCancelar 0, with a key, a protocol and an authorisation message. This
                // gives Cancelar a note it can act on.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100201; DECLARE @Nota INT = 91002; DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + ";" +
                    " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                    " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle)" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, Data, PedidoFinalizado, ValorProdutos, ValorNota, Especie)" +
                    " VALUES (@Controle, 1, @Nota, @Nota, 7, 1, 2, 1, @Terminal, @Data, 1, 10, 10, '65');" +
                    " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = @Controle)" +
                    " INSERT INTO MovimentoNFE (Controle, ControleOriginal, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal, DataNFE, Chave, Protocolo, MensagemErro)" +
                    " VALUES (@Controle, @Controle, '65', 3, 0, 1, 1, '1', @Nota, @Terminal, @Data, '43261212345678000190650010000910021000000019', '143260000000001', 'Autorizado o uso da NF-e')",
                    "GERAL", Guid.NewGuid());
                // The maintenance screen lists the note (searched by its number), "Todos" ticks it and
                // Cancelar opens FrmNFCeCancelar; FrmStatusNFCe then waits for the NF-e server's answer.
                var vManutencao = new FrmManutencaoNFCe();
                t.Manter(vManutencao);
                vManutencao.Show();
                Tela.Campo<TextBox.Net.TextBoxEx>(vManutencao, "txtNota").Text = "91002";
                Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                Tela.Chamar(vManutencao, "CmdTodos_Click", null, EventArgs.Empty);
                Tela.Chamar(vManutencao, "CmdCancelar_Click", null, EventArgs.Empty);
                // The screen is searched again after Cancelar to refill the grid, so
                // StatusCancelamento shows the state after cancelling.
                Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                // The seeded row is found by ControleNFE 9100201, compared as a double because
                // Controle is a FLOAT column.
                vNaTela = Convert.ToString(vGrid.Rows.Cast<DataGridViewRow>().First(l => Convert.ToDouble(l.Cells["ControleNFE"].Value) == 9100201).Cells["StatusCancelamento"].Value);
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9100201; SELECT StatusCancelar, MotivoCancelar, ProtocoloCancelar FROM MovimentoNFE WHERE Controle = @Controle", "T", "GERAL");
                // Convert.ToString turns a null value into an empty string. The NotEqual check on
                // the protocol depends on this, since a missing protocol reads as "".
                vStatusCancelar = Convert.ToString(r.Field<object>("StatusCancelar"));
                vMotivo = Convert.ToString(r.Field<object>("MotivoCancelar"));
                vProtocolo = Convert.ToString(r.Field<object>("ProtocoloCancelar"));
            }, byForm =>
            {
                // The confirmation box is answered Sim before the cancel window is handled; every
                // other window goes to vResposta.
                if (Tela.Sim(byForm, m => m.StartsWith("Confirma o CANCELAMENTO")))
                    return true;
                return vResposta.Responder(byForm);
            });
            vResposta.Verificar(vTela);
            Assert.Contains("NFC-e: 91002", vNota);
            Assert.Equal(cMotivo, vMotivo);
            // After the cancel, StatusCancelar must read 4 in the table and the grid must show
            // CANCELADO.
            Assert.Equal("4", vStatusCancelar);
            Assert.NotEqual("", vProtocolo);
            Assert.Equal("CANCELADO", vNaTela);
        }

        /// <summary>Polls the NF-e server's answer (it works once a second) for up to ten seconds.</summary>
        private static string Aguardar(string bySql, Func<Recordset, string> byLer, string byEsperado)
        {
            // One Recordset is reused for every attempt, and each OpenService replaces the
            // previous result.
            var r = new Recordset();
            string vLido = "";
            // At most 40 reads, 250 ms apart, which comes to about ten seconds. The loop stops
            // early as soon as the joined text equals byEsperado exactly.
            for (int i = 0; i < 40 && vLido != byEsperado; i++)
            {
                // The first read happens at once; only the retries wait.
                if (i > 0) System.Threading.Thread.Sleep(250);
                r.OpenService(bySql, "T", "GERAL");
                // Cleared on every attempt, so rows from an earlier read never pile up.
                vLido = "";
                // Each row is byLer's text followed by ";". Two rows read as "a;b;", and an empty
                // result as "".
                for (; !r.EOF; r.MoveNext()) vLido += byLer(r) + ";";
            }
            // The last read is returned even when it never matched, so the caller's Assert.Equal
            // shows what the table actually held.
            return vLido;
        }

        [Fact]
        public void InutilizarDaManutencaoGravaOsNumerosQueOServidorInutiliza()
        {
            // Answers the second login window the program opens, using the support operator code,
            // and then closes the application.
            var vLogin = new Tela.Resposta<FrmLogin>(f =>
            {
                // the support login: 99999 followed by the operator's code, on the server the .config
                // names (this machine's stand-in, here on the tests' port)
                Funcoes.glServCompumate = Funcoes.glServico;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtOperador").Text = "999991";
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtSenha").Text = "1234";
                Tela.Chamar(f, "Acessar");
                // Mono answers an unhandled exception in a window with Application.Exit, and the user
                // answers No to "Deseja Realmente SAIR ?".
                Application.Exit();
            });
            // Asks the void window to void note numbers 91201 to 91202, the gap between the two
            // seeded notes.
            var vInutilizacao = new Tela.Resposta<frmNFCeInutilizacao>(f =>
            {
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtNumeroInicial").Text = "91201";
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtNumeroFinal").Text = "91202";
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
            });
            // vMenu keeps the message of any UI-thread exception raised while the drop-down is
            // built, and stays "" otherwise.
            string vInutilizadas = "", vMenu = "";
            var vTela = Tela.Rodar(t =>
            {
                // The program as Program.Main starts it: operator 1 logs in on its login window, and the
                // rest runs from its message loop once the main window is up.
                Tela.Iniciar(() =>
                {
                    // A visible login window, if there is one, is filled in for operator 1 and
                    // submitted before anything else runs.
                    var vInicio = Application.OpenForms.OfType<FrmLogin>().FirstOrDefault(f => f.Visible);
                    if (vInicio != null)
                    {
                        Tela.Campo<TextBox.Net.TextBoxEx>(vInicio, "txtOperador").Text = "1";
                        Tela.Campo<TextBox.Net.TextBoxEx>(vInicio, "txtSenha").Text = "1234";
                        Tela.Chamar(vInicio, "Acessar");
                    }
                    // The callback returns false while no FrmPrincipal is open, and true only
                    // after the void has been checked.
                    if (!Application.OpenForms.OfType<FrmPrincipal>().Any())
                        return false;
                    // Notes 91200 and 91203 of series 1 were issued; the numbers between them are voided.
                    Funcoes.ExecuteService("DECLARE @Nota INT = 91200; DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + ";" +
                        " IF NOT EXISTS (SELECT 1 FROM MovimentoNFE WHERE Controle = 9120001) INSERT INTO MovimentoNFE (Controle, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal)" +
                        " VALUES (9120001, '65', 3, 0, 1, 1, '1', @Nota, @Terminal), (9120031, '65', 3, 0, 1, 1, '1', @Nota + 3, @Terminal)", "GERAL", Guid.NewGuid());
                    // The maintenance screen is kept in t and shown before its menu handler is
                    // called.
                    var vManutencao = new FrmManutencaoNFCe();
                    t.Manter(vManutencao);
                    vManutencao.Show();
                    // The handler receives a newly built item whose text names the Inutilizar
                    // action.
                    Tela.Chamar(vManutencao, "FMenuIr_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem("Inutilizar")));
                    // Waits until both voided numbers of series 1 read Status 7 and StatusCancelar
                    // 7 with the motive FORA DE SEQUENCIA, one entry per number in NotaNFE order.
                    vInutilizadas = Aguardar("SELECT NotaNFE, Status, StatusCancelar, MotivoCancelar FROM MovimentoNFE WHERE NotaNFE IN (91201, 91202) AND SerieNFE = '1' ORDER BY NotaNFE",
                        r => r.Field<string>("NotaNFE") + " " + r.Field<string>("Status") + " " + r.Field<string>("StatusCancelar") + " " + r.Field<string>("MotivoCancelar"),
                        "91201 7 7 FORA DE SEQUENCIA;91202 7 7 FORA DE SEQUENCIA;");
                    // A drop-down made now must not reach a disposed login window.
                    System.Threading.ThreadExceptionEventHandler vErro = (o, a) => vMenu = a.Exception.Message;
                    // The handler is attached only while a ContextMenuStrip is created and
                    // disposed, so only an exception raised at that moment is recorded in vMenu.
                    Application.ThreadException += vErro;
                    new ContextMenuStrip().Dispose();
                    Application.ThreadException -= vErro;
                    return true;
                });
            }, f => vLogin.Responder(f) || vInutilizacao.Responder(f) || Tela.Nao(f, m => m.StartsWith("Deseja Realmente SAIR")));
            vLogin.Verificar(vTela);
            vInutilizacao.Verificar(vTela);
            // Both voided numbers must have been written exactly as the query reads them.
            Assert.Equal("91201 7 7 FORA DE SEQUENCIA;91202 7 7 FORA DE SEQUENCIA;", vInutilizadas);
            // The exit question must have been shown; the dispatcher answers it No through
            // Tela.Nao.
            Assert.Contains("Deseja Realmente SAIR ?", vTela.Mensagens);
            // An empty vMenu means building the drop-down raised no exception on the UI thread.
            Assert.Equal("", vMenu);
        }

        [Fact]
        public void TransmitirDaManutencaoCorrigeNCMEEANDosItensEReenviaANotaComErro()
        {
            string vItem = "", vNota = "";
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
                // A note refused for its item's NCM, the item also carrying a barcode the product no longer has.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = 9100301; DECLARE @Nota INT = 91030; DECLARE @Terminal INT = " + Funcoes.glTerminalCodigo.ToString() + ";" +
                    " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                    " IF NOT EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle) BEGIN" +
                    " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, Data, PedidoFinalizado, ValorProdutos, ValorNota, Especie)" +
                    " VALUES (@Controle, 1, @Nota, @Nota, 7, 1, 2, 1, @Terminal, @Data, 1, 8.49, 8.49, '65')" +
                    " INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, TotalItem, NCM, BarraItem)" +
                    " VALUES (@Controle + 1, @Controle, 1, 2, 'FEIJAO PRETO 1KG', 'UN', 1, 8.49, 8.49, '99999999', '7899999999999')" +
                    " INSERT INTO MovimentoNFE (Controle, ControleOriginal, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal, DataNFE, Chave, Tentativa, MensagemErro)" +
                    " VALUES (@Controle, @Controle, '65', 2, 0, 1, 1, '1', @Nota, @Terminal, @Data, '', 1, 'Rejeicao: NCM inexistente') END", "GERAL", Guid.NewGuid());
                // The maintenance screen is kept in t, shown, and searched by the seeded note
                // number 91030.
                var vManutencao = new FrmManutencaoNFCe();
                t.Manter(vManutencao);
                vManutencao.Show();
                Tela.Campo<TextBox.Net.TextBoxEx>(vManutencao, "txtNota").Text = "91030";
                Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                // The seeded note's row becomes the current cell, found by ControleNFE 9100301.
                vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(l => Convert.ToDouble(l.Cells["ControleNFE"].Value) == 9100301).Cells["Nota"];
                Tela.Chamar(vManutencao, "CmdTransmitir_Click", null, EventArgs.Empty);
                // Waits until the single item reads NCM 07133319 with barcode 7890000000024, in
                // place of the seeded 99999999 and 7899999999999.
                vItem = Aguardar("SELECT NCM, BarraItem FROM MovimentoItem WHERE ItemControle = 9100301", r => r.Field<string>("NCM") + " " + r.Field<string>("BarraItem"), "07133319 7890000000024;");
                // The note was seeded with Status 2 and a rejection message; this waits for its
                // Status to read 3.
                vNota = Aguardar("SELECT Status FROM MovimentoNFE WHERE Controle = 9100301", r => r.Field<string>("Status"), "3;");
            });
            // Transmitir must report exactly one note with an error to be sent again: the seeded
            // one.
            Assert.Contains("1 notas com erro serão retransmitidas", vTela.Mensagens);
            // The item takes the product's NCM and its current barcode, and the NF-e server authorises the note sent again.
            Assert.Equal("07133319 7890000000024;", vItem);
            Assert.Equal("3;", vNota);
        }
    }
}
