using System;
using System.Linq;
using System.Windows.Forms;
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
            Application.DoEvents();
            var vPedido = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().First();
            byTela.Manter(vPedido);
            return vPedido;
        }

        [Fact]
        public void CodigoDoClienteDigitadoTrazSeuNome()
        {
            string vNome = "", vInexistente = "";
            Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t);
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                vCliente.Text = "2";
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                vNome = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
                vCliente.Text = "999";
                Tela.Chamar(vPedido, "TxtCliente_LostFocus", vCliente, EventArgs.Empty);
                vInexistente = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
            });
            Assert.Equal("MARIA DA SILVA", vNome);
            Assert.NotEqual("MARIA DA SILVA", vInexistente);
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
                vCliente.Enabled = true;
                vPedido.ActiveControl = vCliente;
                Tela.Chamar(vPedido, "FrmVendaRapida_KeyDown", vPedido, new KeyEventArgs(Keys.F4));
                vCodigo = vCliente.Text;
                vNome = Tela.Campo<TextBoxEx>(vPedido, "txtNomeCliente").Text;
            }, byForm =>
            {
                if (!(byForm is FrmPesquisa))
                    return false;
                var vGrid = Tela.Campo<DataGridView>(byForm, "fGrid");
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "MARIA DA SILVA"));
                if (vLinha == null)
                    return false;
                vPesquisou = true;
                vGrid.CurrentCell = vLinha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Tela.Chamar(byForm, "CmdSelecionar_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.True(vPesquisou);
            Assert.Equal("2", vCodigo);
            Assert.Equal("MARIA DA SILVA", vNome);
        }
    }
}
