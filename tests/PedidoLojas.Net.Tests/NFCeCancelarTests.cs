using System;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The NFC-e cancellation (FrmNFCeCancelar) opened from the NFC-e maintenance's Cancelar and
    /// answered as a user would, against the stand-in service and its NF-e server.
    /// </summary>
    [Collection("Servico")]
    public class NFCeCancelarTests
    {
        public NFCeCancelarTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void CancelamentoDaNFCeGravaOMotivoEMarcaACancelar()
        {
            const string cMotivo = "CLIENTE DESISTIU DA COMPRA";
            string vNota = "", vStatusCancelar = "", vMotivo = "", vProtocolo = "", vNaTela = "";
            var vResposta = new Tela.Resposta<FrmNFCeCancelar>(f =>
            {
                vNota = Tela.Campo<Label>(f, "lblNota").Text;
                Tela.Campo<TextBox.Net.TextBoxEx>(f, "txtMotivo").Text = cMotivo;
                Tela.Chamar(f, "CmdConfirmar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                Tela.Entrar();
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
                Tela.Chamar(vManutencao, "CmdPesquisar_Click", null, EventArgs.Empty);
                var vGrid = Tela.Campo<DataGridView>(vManutencao, "fGrid");
                vNaTela = Convert.ToString(vGrid.Rows.Cast<DataGridViewRow>().First(l => Convert.ToDouble(l.Cells["ControleNFE"].Value) == 9100201).Cells["StatusCancelamento"].Value);
                var r = new Recordset();
                r.OpenService("DECLARE @Controle FLOAT = 9100201; SELECT StatusCancelar, MotivoCancelar, ProtocoloCancelar FROM MovimentoNFE WHERE Controle = @Controle", "T", "GERAL");
                vStatusCancelar = Convert.ToString(r.Field<object>("StatusCancelar"));
                vMotivo = Convert.ToString(r.Field<object>("MotivoCancelar"));
                vProtocolo = Convert.ToString(r.Field<object>("ProtocoloCancelar"));
            }, byForm =>
            {
                if (Tela.Sim(byForm, m => m.StartsWith("Confirma o CANCELAMENTO")))
                    return true;
                return vResposta.Responder(byForm);
            });
            vResposta.Verificar(vTela);
            Assert.Contains("NFC-e: 91002", vNota);
            Assert.Equal(cMotivo, vMotivo);
            Assert.Equal("4", vStatusCancelar);
            Assert.NotEqual("", vProtocolo);
            Assert.Equal("CANCELADO", vNaTela);
        }
    }
}
