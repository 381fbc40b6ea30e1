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
        private readonly Servidor fServidor;
        private static int fProximo = 0;

        public TelasTests(Servidor byServidor)
        {
            fServidor = byServidor;
            fServidor.Preparar();
        }

        #region Apoio
        private static void Entrar()
        {
            var vLogin = new FrmLogin();
            Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtOperador").Text = "1";
            Tela.Campo<TextBox.Net.TextBoxEx>(vLogin, "txtSenha").Text = "1234";
            Assert.True((bool)Tela.Chamar(vLogin, "Login"));
            vLogin.Dispose();
        }

        /// <summary>A finished order (level 7) of the sample branch, written as the program writes SQL.</summary>
        private static double CriarPedido(int byCliente, decimal byValor, int byStatus, out int byPedido)
        {
            int vSeq = System.Threading.Interlocked.Increment(ref fProximo);
            double vControle = 8800000 + (DateTime.Now.Ticks % 100000) * 10 + vSeq;
            byPedido = 70000 + (int)(vControle % 20000);
            Funcoes.ExecuteService(
                "DECLARE @Controle FLOAT = " + vControle.ToString(CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Pedido INT = " + byPedido.ToString() + ";" +
                " DECLARE @Cliente INT = " + byCliente.ToString() + ";" +
                " DECLARE @Valor DECIMAL(18,2) = " + byValor.ToString(CultureInfo.InvariantCulture) + ";" +
                " DECLARE @Status INT = " + byStatus.ToString() + ";" +
                " DECLARE @Data DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + ";" +
                " INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido," +
                " PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Parcelas, Especie)" +
                " VALUES (@Controle, 1, @Pedido, 0, 7, 1, @Cliente, 1, 1, @Status, @Data, @Data, 1, @Valor, @Valor, 0, 0, 0, 0, 0, 0, 0, '')",
                "GERAL", Guid.NewGuid());
            return vControle;
        }

        private static T Ler<T>(string bySQL, string byCampo, string byBase = "GERAL")
        {
            var vTbl = new Recordset();
            vTbl.OpenService(bySQL, "T", byBase);
            Assert.False(vTbl.EOF, bySQL);
            return vTbl.Field<T>(byCampo);
        }

        private static FrmPrincipal AbrirPrincipal(Tela byTela)
        {
            Entrar();
            var vPrincipal = new FrmPrincipal();
            byTela.Manter(vPrincipal);
            vPrincipal.Show();
            Application.DoEvents();
            return vPrincipal;
        }

        /// <summary>Clicks a tile of the main window's side menu.</summary>
        private static T AbrirDoMenu<T>(Tela byTela, FrmPrincipal byPrincipal, string byFormCS) where T : Form
        {
            var vBotao = new Namtuk.MyCommandButtonNET { Tag = new FrmPrincipal.ModuloFormulario { FormCS = byFormCS, Modulo = "ESTOQUE" } };
            Tela.Chamar(byPrincipal, "BtSubMenu_Click", vBotao, EventArgs.Empty);
            Application.DoEvents();
            var vForm = byPrincipal.MdiChildren.OfType<T>().LastOrDefault();
            Assert.NotNull(vForm);
            byTela.Manter(vForm);
            return vForm;
        }

        /// <summary>The order screen with one order loaded, as the order list opens it.</summary>
        private static FrmVendaRapida AbrirPedido(Tela byTela, double byControle)
        {
            Entrar();
            var vFrm = new FrmVendaRapida();
            byTela.Manter(vFrm);
            vFrm.Show();
            Application.DoEvents();
            vFrm.pbCtrlMovimento = byControle;
            Assert.True((bool)Tela.Chamar(vFrm, "AtualizarDadosPedido"), "pedido não carregou: " + string.Join(" | ", byTela.Mensagens));
            return vFrm;
        }
        #endregion

        #region Troco
        [Fact]
        public void TrocoDaImpressaoDeCupomRecusaValorMenorEDevolveOQuePassaDoAPagar()
        {
            Funcoes.glTroco = -1;
            string vTrocoNaTela = "";
            var vTela = Tela.Rodar(t =>
            {
                var vCupom = new FrmImpCupom();
                Tela.Campo<TextBox.Net.TextBoxEx>(vCupom, "txtTroco").Text = "100,00";
                Tela.Chamar(vCupom, "TelaTroco");
                vCupom.Dispose();
            }, byForm =>
            {
                if (!(byForm is FrmTroco))
                    return false;
                var vRecebido = Tela.Campo<TextBox.Net.TextBoxEx>(byForm, "txtRecebido");
                vRecebido.Text = "80,00";
                Tela.Chamar(byForm, "CmdOK_Click", null, EventArgs.Empty);
                vRecebido.Text = "150,00";
                vTrocoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(byForm, "txtTroco").Text;
                Tela.Chamar(byForm, "CmdOK_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.Contains("Valor recebido menor que o valor a pagar !", vTela.Mensagens);
            Assert.Equal("50,00", vTrocoNaTela);
            Assert.Equal(50d, Funcoes.glTroco);
        }
        #endregion

        #region Lista de pedidos
        [Fact]
        public void ListaDePedidosDoMenuMostraOPedidoDoPeriodoFiltraPorClienteEAbreONaTelaDoPedido()
        {
            double vControle = CriarPedido(1, 123.45m, 1, out int vPedido);
            int vLinhasDoPedido = -1, vLinhasOutroCliente = -1;
            string vTotal = "";
            double vAberto = -1;
            Tela.Rodar(t =>
            {
                var vPrincipal = AbrirPrincipal(t);
                var vLista = AbrirDoMenu<FrmListaPedido>(t, vPrincipal, "FrmPedidoLojas");
                var vGrid = Tela.Campo<DataGridView>(vLista, "fGrid");
                Tela.Campo<TextBox.Net.TextBoxEx>(vLista, "txtPedido").Text = vPedido.ToString();
                Tela.Chamar(vLista, "CmdPesquisar_Click", null, EventArgs.Empty);
                vLinhasDoPedido = vGrid.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToDouble(r.Cells["Controle"].Value) == vControle);
                vTotal = Tela.Campo<Label>(vLista, "lblTotal").Text;

                Tela.Chamar(vLista, "CmdAbrir_Click", null, EventArgs.Empty);
                Application.DoEvents();
                var vPedidoAberto = vPrincipal.MdiChildren.OfType<FrmVendaRapida>().LastOrDefault();
                if (vPedidoAberto != null)
                    vAberto = vPedidoAberto.pbCtrlMovimento;

                Tela.Campo<TextBox.Net.TextBoxEx>(vLista, "txtCliente").Text = "2";
                Tela.Chamar(vLista, "CmdPesquisar_Click", null, EventArgs.Empty);
                vLinhasOutroCliente = vGrid.Rows.Count;
                vPrincipal.Dispose();
            });
            Assert.Equal(1, vLinhasDoPedido);
            Assert.Equal("Pedidos: 1   Total: 123,45", vTotal);
            Assert.Equal(vControle, vAberto);
            Assert.Equal(0, vLinhasOutroCliente);
        }
        #endregion

        #region Status do pedido
        [Fact]
        public void StatusEscolhidoNaTelaDoPedidoEGravadoNoMovimento()
        {
            double vControle = CriarPedido(1, 50m, 1, out _);
            string vOfertados = "";
            var vTela = Tela.Rodar(t =>
            {
                var vPedido = AbrirPedido(t, vControle);
                Tela.Chamar(vPedido, "CmdStatusPedido_Click", null, EventArgs.Empty);
            }, byForm =>
            {
                if (!(byForm is FrmStatusPedido))
                    return false;
                var vGrid = Tela.Campo<DataGridView>(byForm, "fGrid");
                vOfertados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Codigo"].Value.ToString()).OrderBy(c => c));
                var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Codigo"].Value.ToString() == "2");
                vGrid.CurrentCell = vLinha.Cells["Nome"];
                Tela.Chamar(byForm, "CmdConfirmar_Click", null, EventArgs.Empty);
                return true;
            });
            Assert.Equal("2,3", vOfertados);
            Assert.Contains("Alterar status do pedido para Finalizado ?", vTela.Mensagens);
            Assert.Equal(2, Ler<int>("SELECT StatusPedido FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "StatusPedido"));
        }
        #endregion
    }
}
