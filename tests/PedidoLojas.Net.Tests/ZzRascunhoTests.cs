using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace PedidoLojas.Net.Tests
{
    [Collection("Servico")]
    public class ZzRascunhoTests
    {
        public ZzRascunhoTests(Servidor s) { s.Preparar(); }
        [Fact]
        public void Rascunho()
        {
            string vLog = "";
            Tela.Rodar(t =>
            {
                var vLogin = new FrmLogin();
                Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = "1";
                Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha").Text = "1234";
                Tela.Chamar(vLogin, "Login");
                var vP = new FrmPrincipal();
                t.Manter(vP);
                vP.Show();
                Application.DoEvents();
                var vClient = vP.Controls.OfType<MdiClient>().FirstOrDefault();
                vLog += "client=" + (vClient != null) + " parent=" + (vClient?.Parent?.GetType().Name) + " mdichildren=" + vP.MdiChildren.Length + ";";
                try { vP.AbrirAjustarFormulario(new Form()); vLog += "form ok;"; } catch (Exception ex) { vLog += "form erro " + ex.Message + ";"; }
                vLog += " mdichildren=" + vP.MdiChildren.Length;
            });
            Assert.True(false, vLog);
        }
    }
}
