using System;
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
        /// <summary>Clicks an item of the order screen's Opções menu.</summary>
        internal static void Opcao(FrmVendaRapida byPedido, string byTexto)
        {
            Tela.Chamar(byPedido, "FMenuOpcoes_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem(byTexto)));
        }

        [Fact]
        public void ObservacaoDeEntregaMarcaHojeELimpaADataDoItemEGravaAEntrega()
        {
            double vControle = TelasTests.CriarPedido(2, 10m, 1, out _, 0);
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
            Assert.Equal("  /  /    ", vAposLimpar);
            Assert.Equal(vHoje, vAposTodos);
            Assert.Equal(DateTime.Today, TelasTests.Ler<DateTime>("SELECT DataHoraExpedicao FROM ExpedicaoPedido WHERE ControleDoItem = " + (vControle + 1).ToString(System.Globalization.CultureInfo.InvariantCulture), "DataHoraExpedicao"));
        }
        [Fact]
        public void AlterarLiberaOPedidoEDesfazerVoltaAConsultaSemGravar()
        {
            double vControle = TelasTests.CriarPedido(2, 10m, 1, out _, 0);
            bool vAlterou = false, vClienteLiberado = false, vClienteDepois = true;
            string vClienteNaTela = "";
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = TelasTests.AbrirPedido(t, vControle);
                var vCliente = Tela.Campo<TextBoxEx>(vPedido, "txtCliente");
                vAlterou = vPedido.VendaAlterar();
                vClienteLiberado = vCliente.Enabled;
                vCliente.Text = "3";
                Tela.Chamar(vPedido, "CmdDesfazer_Click", null, EventArgs.Empty);
                vClienteDepois = vCliente.Enabled;
                vClienteNaTela = vCliente.Text;
            });
            Assert.True(vAlterou, string.Join(" | ", vTela.Mensagens));
            Assert.True(vClienteLiberado);
            Assert.False(vClienteDepois);
            Assert.Equal("2", vClienteNaTela);
            Assert.Equal(2, TelasTests.Ler<int>("SELECT Forcli FROM Movimento WHERE Controle = " + vControle.ToString(System.Globalization.CultureInfo.InvariantCulture), "Forcli"));
        }

        [Fact]
        public void PedidoFinalizadoFicaBloqueadoAteLiberarComSenhaEEntaoPodeSerExcluido()
        {
            double vControle = TelasTests.CriarPedido(2, 10m, 2, out _, 1);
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
                vAlterarAntes = vPedido.VendaAlterar();
                vExcluirAntes = vPedido.VendaExcluir();
                Opcao(vPedido, "Liberar Pedido Bloqueado");
                vAlterarDepois = Tela.Campo<Namtuk.MyCommandButtonNET>(vPedido, "cmdVendaAlterar").Enabled;
                var r = new Recordset();
                r.OpenService("SELECT PedidoFinalizado, StatusPedido" + vWhere, "T", "GERAL");
                vFinalizado = r.Field<int>("PedidoFinalizado");
                vStatus = r.Field<int>("StatusPedido");
                vPedido.VendaExcluir();
                r.OpenService("SELECT COUNT(*) AS Q" + vWhere, "T", "GERAL");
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
    }
}
