using System;
using System.Linq;
using System.Windows.Forms;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The start path as a user walks it: the service configuration, the login, the main window
    /// and the order screen, against the stand-in service and its sample data.
    /// </summary>
    [Collection("Servico")]
    public class InicioTests
    {
        /// <summary>
        /// Shared by every test in the collection, so rows written by one test (operator 92 below)
        /// are still there for the next.
        /// </summary>
        private readonly Servidor fServidor;

        public InicioTests(Servidor byServidor)
        {
            fServidor = byServidor;
            // xUnit builds a new InicioTests for each test, so this puts back the URL, terminal
            // key and branch that earlier tests blanked or replaced before each test body runs.
            fServidor.Preparar();
        }

        /// <summary>
        /// Manter keeps the login out of Tela's automatic closing, and Rodar's cleanup disposes it.
        /// Login is called directly rather than through a button; its boxed bool comes back through
        /// byEntrou.
        /// </summary>
        private static FrmLogin Entrar(Tela byTela, string byOperador, string bySenha, out bool byEntrou)
        {
            var vLogin = new FrmLogin();
            byTela.Manter(vLogin);
            Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = byOperador;
            Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha").Text = bySenha;
            byEntrou = (bool)Tela.Chamar(vLogin, "Login");
            return vLogin;
        }

        [Fact]
        public void SemEnderecoNoRegistroOLoginPedeAConfiguracaoDoServico()
        {
            // An empty URL is the condition under which building FrmLogin must ask for the service
            // configuration.
            RegistryHelper.SaveSetting("CaminhoWebServiceCompumate", "URL", "");
            Tela.Rodar(t =>
            {
                // Only the construction matters here: the FrmConfigWS it raises is answered by the
                // responder below.
                var vLogin = new FrmLogin();
                vLogin.Dispose();
            }, byForm =>
            {
                if (!(byForm is FrmConfigWS))
                    return false;
                Tela.Campo<TextBox.Net.TextBoxEx>(byForm, "txtURL").Text = fServidor.URL;
                Tela.Campo<TextBox.Net.TextBoxEx>(byForm, "txtRegistro").Text = Servidor.ChaveTerminal;
                // Invoked the way the designer wires it, with a null sender. Returning true stops
                // Atender from closing the form itself.
                Tela.Chamar(byForm, "CmdSalvar_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.Equal(fServidor.URL, RegistryHelper.GetSetting("CaminhoWebServiceCompumate", "URL", ""));
            Assert.Equal(Servidor.ChaveTerminal, Funcoes.BuscarRegistro());
            // Checks that the client in Funcoes was pointed at the saved URL as well as the
            // registry.
            Assert.Equal(fServidor.URL, Funcoes.glServico.Endpoint.Address.Uri.ToString());
        }

        [Fact]
        public void LoginSegueUsavelDepoisDaConfiguracaoAbertaPeloCliqueDireito()
        {
            // vAberturas counts FrmConfigWS openings: the first is left with Fechar, the second
            // with Salvar.
            int vAberturas = 0;
            bool vUsavelAposFechar = false, vUsavelAposSalvar = false, vEntrou = false;
            Tela.Rodar(t =>
            {
                var vLogin = new FrmLogin();
                t.Manter(vLogin);
                vLogin.Show();
                Application.DoEvents();
                // Right click on the login: the configuration, closed with Fechar, then with Salvar.
                Tela.Chamar(vLogin, "FrmLogin_MouseClick", vLogin, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                // Read after the modal dialog returns, to check that the login is still enabled
                // and shown.
                vUsavelAposFechar = vLogin.Enabled && vLogin.Visible;
                Tela.Chamar(vLogin, "FrmLogin_MouseClick", vLogin, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                vUsavelAposSalvar = vLogin.Enabled && vLogin.Visible;
                Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = "1";
                Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha").Text = "1234";
                vEntrou = (bool)Tela.Chamar(vLogin, "Login");
                // Hidden before Rodar's cleanup disposes it.
                vLogin.Hide();
            }, byForm =>
            {
                if (!(byForm is FrmConfigWS))
                    return false;
                Tela.Chamar(byForm, ++vAberturas == 1 ? "CmdFechar_Click" : "CmdSalvar_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.Equal(2, vAberturas);
            Assert.True(vUsavelAposFechar);
            Assert.True(vUsavelAposSalvar);
            Assert.True(vEntrou);
            Assert.Equal(fServidor.URL, Funcoes.glServico.Endpoint.Address.Uri.ToString());
        }

        [Fact]
        public void OperadorCertoEntraEPreencheOperadorTerminalEFilial()
        {
            bool vEntrou = false;
            Tela.Rodar(t => Entrar(t, "1", "1234", out vEntrou));
            Assert.True(vEntrou);
            // Operator 1 with password 1234 comes from the service's sample data.
            Assert.Equal(1, Funcoes.glOperCodigo);
            Assert.Equal("Operador Exemplo", Funcoes.glOperNome);
            Assert.Equal(1, Funcoes.glCommander.Operador);
            Assert.Equal(1, Funcoes.glTerminalCodigo);
            Assert.Equal(1, Funcoes.glTermFilial);
            Assert.False(string.IsNullOrEmpty(Funcoes.glFilialNome));
        }

        [Fact]
        public void SenhaErradaOuOperadorInativoNaoEntram()
        {
            // The flags start at the opposite of the expected result, so the asserts fail unless
            // Login actually ran and returned false.
            bool vSenhaErrada = true, vInativo = true, vNaFrente = false;
            FrmLogin vInicio = null;
            var vTela = Tela.Rodar(t =>
            {
                // The login window as Program.Main shows it: its message must be in front of it, owned by it.
                Tela.Iniciar(() =>
                {
                    vInicio = Application.OpenForms.OfType<FrmLogin>().FirstOrDefault(f => f.Visible);
                    if (vInicio == null)
                        return false;
                    Tela.Campo<TextBox.Net.TextBoxEx>(vInicio, "txtOperador").Text = "1";
                    Tela.Campo<TextBox.Net.TextBoxEx>(vInicio, "txtSenha").Text = "9999";
                    vSenhaErrada = (bool)Tela.Chamar(vInicio, "Login");
                    return true;
                });
                // Adds an inactive operator 92. IF NOT EXISTS keeps a second insert from failing
                // when the shared data already has it.
                Funcoes.ExecuteService("DECLARE @Codigo INT = 92; IF NOT EXISTS (SELECT 1 FROM Operador WHERE Codigo = @Codigo) " +
                    "INSERT INTO Operador (Codigo, Nome, Senha, Inativo, Super, Permitir, Filial) VALUES (@Codigo, 'Inativo', '22', 1, 0, '', 1)", "GERAL", Guid.NewGuid());
                Entrar(t, "92", "22", out vInativo);
            }, f =>
            {
                // Owned (Form.Owner, not only ShowDialog's own owner field): the window manager keeps it in front.
                vNaFrente |= vInicio != null && vInicio.OwnedForms.Contains(f) && Tela.Campo<string>(f, "msgbox_text") == "Operador/Senha não conferem.";
                return false;
            });
            Assert.False(vSenhaErrada);
            Assert.False(vInativo);
            Assert.Contains("Operador/Senha não conferem.", vTela.Mensagens);
            Assert.True(vNaFrente);
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Operador Inativo."));
        }

        [Fact]
        public void TerminalDesconhecidoPedeAChaveENaoEntra()
        {
            // A key with no terminal makes Login ask for the key in a form titled "CHAVE REGISTRO
            // TERMINAL". The responder returns false, so that form is closed unanswered.
            RegistryHelper.SaveSetting("PedidoSmart_Registro", "Chave", "CHAVE-SEM-TERMINAL");
            bool vEntrou = true;
            bool vPediu = false;
            Tela.Rodar(t => Entrar(t, "1", "1234", out vEntrou), byForm =>
            {
                vPediu |= byForm.Text == "CHAVE REGISTRO TERMINAL";
                return false;
            });
            Assert.False(vEntrou);
            Assert.True(vPediu);
        }

        [Fact]
        public void JanelaPrincipalAbreComOperadorEmpresaEOPedidoOcioso()
        {
            string vOperador = "", vTitulo = "", vCabecalhos = "", vPreco = "", vPesquisarPor = "";
            int vProdutos = -1;
            bool vPedidoAberto = false;
            string vAbertas = "";
            Tela.Rodar(t =>
            {
                // The operator types the code and the password and presses Enter.
                var vLogin = new FrmLogin();
                t.Manter(vLogin);
                Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = "1";
                var vSenha = Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha");
                vSenha.Text = "1234";
                // Enter (char 13) in the password box, as the operator presses it. DoEvents then
                // lets the main window open.
                Tela.Chamar(vSenha, "OnKeyPress", new KeyPressEventArgs((char)13));
                Application.DoEvents();
                // Single also asserts that exactly one FrmPrincipal was opened.
                var vPrincipal = Application.OpenForms.OfType<FrmPrincipal>().Single();
                t.Manter(vPrincipal);
                vOperador = Tela.Campo<ToolStripStatusLabel>(vPrincipal, "tssOperador").Text;
                vTitulo = vPrincipal.Text;
                var vPedido = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().FirstOrDefault();
                vPedidoAberto = vPedido != null;
                // The names of the open forms become the failure message if no FrmVendaRapida is
                // found.
                vAbertas = string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name));
                if (vPedido != null)
                {
                    // The idle list is empty until the operator types in the search box.
                    Tela.Campo<TextBox.Net.TextBoxEx>(vPedido, "txtFiltro").Text = "arroz";
                    var vGrid = Tela.Campo<DataGridView>(vPedido, "fGridLista");
                    var vLimite = DateTime.Now.AddSeconds(10);
                    // Polls the message loop for up to 10 seconds until the list has rows. On
                    // timeout vProdutos stays 0 and the assertion of 1 fails.
                    while (vGrid.Rows.Count == 0 && DateTime.Now < vLimite)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    vProdutos = vGrid.Rows.Count;
                    // The list's headers on the visible columns (the price-list key hidden), its price with two decimals.
                    vCabecalhos = string.Join(",", vGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                    // Column 4 is the price. Its formatted text uses the pt-BR culture set by
                    // Rodar, so 24.9 shows as "24,90".
                    vPreco = vProdutos > 0 ? Convert.ToString(vGrid.Rows[0].Cells[4].FormattedValue) : "";
                    vPesquisarPor = Tela.Campo<ComboBox>(vPedido, "cmbPesquisarPor").Text;
                    // Right on the last search column (Estoque) searches (and throws) nothing; on Nome it searches by the next one.
                    foreach (int vColuna in new[] { 5, 1 })
                    {
                        vGrid.CurrentCell = vGrid.Rows[0].Cells[vColuna];
                        Tela.Chamar(vPedido, "FGridLista_KeyDown", vGrid, new KeyEventArgs(Keys.Right));
                        vPesquisarPor += "," + Tela.Campo<ComboBox>(vPedido, "cmbPesquisarPor").Text;
                    }
                }
                vPrincipal.Dispose();
            });
            Assert.Equal("1-Operador Exemplo", vOperador);
            Assert.Contains(Funcoes.glTblEmp.Field<string>("Nome"), vTitulo);
            Assert.True(vPedidoAberto, vAbertas);
            // Exactly one sample product matches "arroz".
            Assert.Equal(1, vProdutos);
            Assert.Equal("Código,Nome,Referência,UN,R$ Venda,Estoque,Promocao", vCabecalhos);
            Assert.Equal("24,90", vPreco);
            Assert.Equal("Nome,Nome,Referência", vPesquisarPor);
        }
    }
}
