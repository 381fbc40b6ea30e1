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

        /// <summary>Reads one value back from the stand-in (on a screen thread, where a failing query only shows its message).</summary>
        private static T Ler<T>(string bySQL, string byCampo, string byBase = "GERAL")
        {
            T vValor = default(T);
            bool vAchou = false;
            var vTela = Tela.Rodar(t =>
            {
                var vTbl = new Recordset();
                vTbl.OpenService(bySQL, "T", byBase);
                vAchou = !vTbl.EOF;
                if (vAchou)
                    vValor = vTbl.Field<T>(byCampo);
            });
            Assert.True(vAchou, bySQL + " " + string.Join(" | ", vTela.Mensagens));
            return vValor;
        }

        /// <summary>A second branch that uses NF-e, the one the SEFAZ look-up offers.</summary>
        private static void CriarFilialNFe()
        {
            Funcoes.ExecuteService("DECLARE @Codigo INT = 2; IF NOT EXISTS (SELECT 1 FROM CRP0001..Filial WHERE Codigo = @Codigo)" +
                " INSERT INTO CRP0001..Filial (Codigo, Nome, UF, Inativo, UsarNFE, UsarCTE) VALUES (@Codigo, 'Filial NF-e', 'SP', 0, 1, 0)", "GERAL", Guid.NewGuid());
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
        /// <summary>
        /// Answers the first dialog of type T as a user would. The answer runs from the dialog's own
        /// message loop, not inside the timer that found it, so the message boxes it raises are
        /// answered too; a dialog still open after the answer is closed.
        /// </summary>
        private sealed class Resposta<T> where T : Form
        {
            private readonly Action<T> fAcao;
            private Form fForm;
            private bool fFeito;
            public Exception Erro;
            public bool Atendeu => fForm != null;

            public Resposta(Action<T> byAcao) { fAcao = byAcao; }

            public bool Responder(Form byForm)
            {
                if (!(byForm is T vForm) || (fForm != null && fForm != byForm))
                    return false;
                if (fForm == null)
                {
                    fForm = byForm;
                    byForm.BeginInvoke(new Action(() =>
                    {
                        try { fAcao(vForm); }
                        catch (Exception ex) { Erro = ex is System.Reflection.TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex; }
                        fFeito = true;
                    }));
                }
                return !fFeito;
            }

            public void Verificar()
            {
                Assert.True(Atendeu, typeof(T).Name + " não abriu");
                if (Erro != null)
                    throw new Exception("Erro ao responder " + typeof(T).Name + ": " + Erro.Message, Erro);
            }
        }
        #endregion

        #region Troco
        [Fact]
        public void TrocoDaImpressaoDeCupomRecusaValorMenorEDevolveOQuePassaDoAPagar()
        {
            Funcoes.glTroco = -1;
            string vTrocoNaTela = "";
            var vResposta = new Resposta<FrmTroco>(f =>
            {
                var vRecebido = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtRecebido");
                vRecebido.Text = "80,00";
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
                vRecebido.Text = "150,00";
                vTrocoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtTroco").Text;
                Tela.Chamar(f, "CmdOK_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vCupom = new FrmImpCupom();
                Tela.Campo<TextBox.Net.TextBoxEx>(vCupom, "txtTroco").Text = "100,00";
                Tela.Chamar(vCupom, "TelaTroco");
                vCupom.Dispose();
            }, vResposta.Responder);
            vResposta.Verificar();
            Assert.Contains("Valor recebido menor que o valor a pagar !", vTela.Mensagens);
            Assert.Equal("50,00", vTrocoNaTela);
            Assert.Equal(50d, Funcoes.glTroco);
        }
        #endregion

        #region Lista de pedidos
        [Fact]
        public void ListaDePedidosDoMenuMostraOPedidoDoPeriodoFiltraPorClienteEAbreONaTelaDoPedido()
        {
            double vControle = 0;
            int vPedido = 0;
            int vLinhasDoPedido = -1, vLinhasOutroCliente = -1;
            string vTotal = "";
            string vPedidoNaTela = "";
            Tela.Rodar(t =>
            {
                vControle = CriarPedido(1, 123.45m, 1, out vPedido);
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
                    vPedidoNaTela = Tela.Campo<TextBox.Net.TextBoxEx>(vPedidoAberto, "txtPedido").Text;

                Tela.Campo<TextBox.Net.TextBoxEx>(vLista, "txtCliente").Text = "2";
                Tela.Chamar(vLista, "CmdPesquisar_Click", null, EventArgs.Empty);
                vLinhasOutroCliente = vGrid.Rows.Count;
                vPrincipal.Dispose();
            });
            Assert.Equal(1, vLinhasDoPedido);
            Assert.Equal("Pedidos: 1   Total: 123,45", vTotal);
            Assert.Equal(vPedido.ToString(), vPedidoNaTela);
            Assert.Equal(0, vLinhasOutroCliente);
        }
        #endregion

        #region Status do pedido
        [Fact]
        public void StatusEscolhidoNaTelaDoPedidoEGravadoNoMovimento()
        {
            double vControle = 0;
            string vOfertados = "";
            var vResposta = new Resposta<FrmStatusPedido>(f =>
            {
                var vGrid = Tela.Campo<DataGridView>(f, "fGrid");
                vOfertados = string.Join(",", vGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Codigo"].Value.ToString()).OrderBy(c => c));
                vGrid.CurrentCell = vGrid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Codigo"].Value.ToString() == "2").Cells["Nome"];
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                vControle = CriarPedido(1, 50m, 1, out _);
                var vPedido = AbrirPedido(t, vControle);
                Tela.Chamar(vPedido, "CmdStatusPedido_Click", null, EventArgs.Empty);
            }, vResposta.Responder);
            vResposta.Verificar();
            Assert.Equal("2,3", vOfertados);
            Assert.Contains("Alterar status do pedido para Finalizado ?", vTela.Mensagens);
            Assert.Equal(2, Ler<int>("SELECT StatusPedido FROM Movimento WHERE Controle = " + vControle.ToString(CultureInfo.InvariantCulture), "StatusPedido"));
        }
        #endregion

        #region Extrato C.C.
        [Fact]
        public void ExtratoCCDoMenuListaAsParcelasEmAbertoDoClienteEMarcaTodasParaLiquidar()
        {
            string vTitulos = "", vTotal = "";
            decimal vSaldo = -1;
            var vTela = Tela.Rodar(t =>
            {
                var vPrincipal = AbrirPrincipal(t);
                var vExtrato = AbrirDoMenu<FrmExtratoCliente>(t, vPrincipal, "FrmExtratoCliente");
                Tela.Campo<TextBox.Net.TextBoxEx>(vExtrato, "txtForcli").Text = "2";
                Tela.Campo<CheckBox>(vExtrato, "chkSomenteAberto").Checked = true;
                Tela.Chamar(vExtrato, "CmdConsultar_Click", null, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vExtrato, "fGrid");
                var vLinhas = vGrid.Rows.Cast<DataGridViewRow>().ToList();
                vTitulos = string.Join(",", vLinhas.Select(r => r.Cells["Titulo"].Value + "-" + r.Cells["Parcela"].Value).OrderBy(x => x));
                vSaldo = vLinhas.Sum(r => Funcoes.CDec(r.Cells["Valor"].Value));
                Tela.Chamar(vExtrato, "MarcarTodos");
                vTotal = Tela.Campo<Label>(vExtrato, "lblTotalLiquidar").Text;
                vPrincipal.Dispose();
            });
            // Sample customer 2: title 1001 with two open instalments of 100, title 1002 paid.
            Assert.Equal("1001-1,1001-2", vTitulos);
            Assert.Equal(200m, vSaldo);
            Assert.True(Funcoes.CDec(vTotal) >= 200m, vTotal + " | " + string.Join(" | ", vTela.Mensagens));
        }
        #endregion

        #region Consulta SEFAZ / Receita
        [Fact]
        public void ConsultaSEFAZDaListaDeClientesGravaOPedidoECadastraOClienteDaRespostaAbrindoSeuCadastro()
        {
            string vCNPJ = "11.444.777/0001-61";
            double vConsulta = 0;
            int vAberto = -1;
            var vResposta = new Resposta<FrmConsultaSEFAZReceita>(f =>
            {
                Tela.Campo<ComboBox>(f, "cmbFilial").SelectedValue = 2;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtDocumento").Text = vCNPJ;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtUF").Text = "SP";
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
                vConsulta = Tela.Campo<double>(f, "fCtrlForcliConsulta");
                // The registry server answers the request.
                Funcoes.ExecuteService("DECLARE @Consulta FLOAT = " + vConsulta.ToString(CultureInfo.InvariantCulture) + ";" +
                    " INSERT INTO ForcliConsultaCadastroRetorno (Controle, ControleConsulta, xNome, xFant, xLgr, nro, xBairro, CEP, xMun, UF, IE, CNAE, DBaixa)" +
                    " VALUES (@Consulta, @Consulta, 'Comercio Consultado Ltda', 'Loja Consultada', 'Rua A', '10', 'Centro', '01001000', 'Sao Paulo', 'SP', '111222333', '4711302', GETDATE())",
                    "GERAL", Guid.NewGuid());
                Tela.Chamar(f, "CmdCadastrarCliente_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                CriarFilialNFe();
                var vPrincipal = AbrirPrincipal(t);
                var vLista = AbrirDoMenu<FrmListaCliente>(t, vPrincipal, "frmClienteLista");
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                Application.DoEvents();
                var vCadastro = vPrincipal.MdiChildren.OfType<Tabelas.FrmClienteBeta>().LastOrDefault();
                if (vCadastro != null)
                    vAberto = vCadastro.pbCodigo;
                vPrincipal.Dispose();
            }, vResposta.Responder);
            vResposta.Verificar();
            Assert.True(vConsulta > 0, string.Join(" | ", vTela.Mensagens));
            string vWhere = " WHERE Controle = " + vConsulta.ToString(CultureInfo.InvariantCulture);
            Assert.Equal(vCNPJ, Ler<string>("SELECT CNPJ FROM ForcliConsultaCadastro" + vWhere, "CNPJ"));
            Assert.Equal("SP", Ler<string>("SELECT UF FROM ForcliConsultaCadastro" + vWhere, "UF"));
            Assert.Equal(2, Ler<int>("SELECT Filial FROM ForcliConsultaCadastro" + vWhere, "Filial"));
            int vCodigo = Ler<int>("SELECT Codigo FROM Forcli WHERE Documento = '" + vCNPJ + "'", "Codigo");
            Assert.Equal("Loja Consultada", Ler<string>("SELECT Nome FROM Forcli WHERE Codigo = " + vCodigo, "Nome"));
            Assert.Equal(vCodigo, vAberto);
        }

        [Fact]
        public void ConsultaSEFAZRecusaUFSemServicoEDocumentoVazioSemGravarPedido()
        {
            int vAntes = Ler<int>("SELECT COUNT(*) AS Qtde FROM ForcliConsultaCadastro", "Qtde");
            var vResposta = new Resposta<FrmConsultaSEFAZReceita>(f =>
            {
                var vDocumento = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtDocumento");
                var vUF = Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtUF");
                Tela.Campo<ComboBox>(f, "cmbFilial").SelectedValue = 2;
                vDocumento.Text = vDocumento.Mascara;
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
                vDocumento.Text = "11.444.777/0001-61";
                vUF.Text = "AM";
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Entrar();
                CriarFilialNFe();
                var vLista = new FrmListaCliente { pbNomeLista = "Forcli" };
                Tela.Chamar(vLista, "CmdSefaz_Click", null, EventArgs.Empty);
                vLista.Dispose();
            }, vResposta.Responder);
            vResposta.Verificar();
            Assert.Contains("Informe somente o CNPJ/CPF ou a Inscrição Estadual !", vTela.Mensagens);
            Assert.Contains("Consulta não disponível para a UF AM", vTela.Mensagens);
            Assert.Equal(vAntes, Ler<int>("SELECT COUNT(*) AS Qtde FROM ForcliConsultaCadastro", "Qtde"));
        }
        #endregion
    }
}
