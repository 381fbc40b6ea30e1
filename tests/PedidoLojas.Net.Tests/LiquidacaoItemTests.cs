/*
 * Drives a liquidation from the customer statement from start to finish. It seeds a title for
 * customer 2 with one 80,00 instalment, opens the order screen, goes to that customer's statement,
 * marks the instalment and starts the liquidation. Three Resposta handlers answer the windows that
 * follow. The first payment line types 30,00, the second keeps its suggested value, and the
 * liquidation handler presses Novo, reads the grid and totals, then closes. Each payment handler
 * records the suggested value before changing it, and the seeded rows are deleted in finally
 * before any assertion runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The payment lines of a liquidation (FrmLiquidacaoItem), opened from the liquidation screen
    /// that the customer statement opens for the instalments marked in it.
    /// </summary>
    [Collection("Servico")]
    public class LiquidacaoItemTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Preparar on the collection's shared
        /// Servidor runs before each test method.
        /// </summary>
        public LiquidacaoItemTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        [Fact]
        public void NovoPagamentoDaLiquidacaoEntraNaGradeSugereOQueFaltaEFechaOsTotais()
        {
            var vSugeridos = new List<string>();
            var vLinhas = new List<string>();
            string vPago = "", vFalta = "", vAPagar = "";
            // Both payment lines use this handler. It reads the suggested txtValor first, sets
            // type 2 (shown later in the grid as RECEBIMENTO), overwrites the value only when
            // byValor is not null, and then saves.
            Action<FrmLiquidacaoItem, string> vPagar = (f, byValor) =>
            {
                vSugeridos.Add(Tela.Campo<TextBoxEx>(f, "txtValor").Text);
                Tela.Campo<TextBoxEx>(f, "txtTipo").Text = "2";
                if (byValor != null) Tela.Campo<TextBoxEx>(f, "txtValor").Text = byValor;
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            };
            // Holds the window the first handler answered, so the dispatcher below never passes
            // that same window to the second handler.
            Form vPrimeiroForm = null;
            // The screen opens the first line itself; the second comes from its Novo button.
            var vPrimeiro = new Tela.Resposta<FrmLiquidacaoItem>(f => { vPrimeiroForm = f; vPagar(f, "30,00"); });
            // A null value keeps the suggestion, so this line is saved with what is left: 80,00 -
            // 30,00 = 50,00.
            var vSegundo = new Tela.Resposta<FrmLiquidacaoItem>(f => vPagar(f, null));
            var vLiquidacao = new Tela.Resposta<FrmLiquidacao>(f =>
            {
                Tela.Chamar(f, "CmdNovo_Click", null, EventArgs.Empty);
                // Each grid row becomes its TipoNome, a space and its Valor formatted with N2, for
                // example "RECEBIMENTO 30,00".
                vLinhas.AddRange(f.pbGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TipoNome"].Value + " " + Funcoes.CDec(r.Cells["Valor"].Value).ToString("N2")));
                vAPagar = Tela.Campo<Label>(f, "lblTotalLiquidar").Text;
                vPago = Tela.Campo<Label>(f, "lblTotalPago").Text;
                vFalta = Tela.Campo<Label>(f, "lblValorTroco").Text;
                // The totals and rows are read before closing, while the window is still open.
                Tela.Chamar(f, "CmdFechar_Click", null, EventArgs.Empty);
            });
            Tela vTela;
            try
            {
                // The dispatcher gives the first FrmLiquidacaoItem to vPrimeiro and any later one
                // to vSegundo. A FrmLiquidacao counts as handled but is not answered while the
                // first line is unfinished or a payment window is visible; only after that does
                // vLiquidacao act on it.
                vTela = Tela.Rodar(t =>
                {
                    // Customer 2: a title of its own with one instalment of 80,00 falling due next month.
                    Funcoes.ExecuteService("DECLARE @Titulo FLOAT = 9100401; DECLARE @Parcela FLOAT = 9100402;" +
                        " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Now) + "; DECLARE @Vcto DATETIME = " + Funcoes.DataPesquisa(DateTime.Now.AddDays(30)) + ";" +
                        " IF NOT EXISTS (SELECT 1 FROM Titulo WHERE Controle = @Titulo)" +
                        " INSERT INTO Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt) VALUES (@Titulo, '91004', '1', 1, 2, 0, 1, 0, 80, 1, 0, @Hoje, 1);" +
                        " IF NOT EXISTS (SELECT 1 FROM TituloParcelas WHERE Controle = @Parcela)" +
                        " INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt) VALUES (@Parcela, @Titulo, 1, 1, 80, @Hoje, @Vcto, 1, 1, 1, @Hoje, 1)",
                        "CRP0001", Guid.NewGuid());
                    // AbrirPedido opens the order screen. Setting customer 2 there makes the
                    // Financeiro button open that customer's statement.
                    var vPedido = PedidoTests.AbrirPedido(t);
                    Tela.Campo<TextBoxEx>(vPedido, "txtCliente").Text = "2";
                    Tela.Chamar(vPedido, "CmdFinanceiro_Click", null, EventArgs.Empty);
                    // Messages are pumped before the lookup, and the statement is taken as the
                    // last FrmExtratoCliente in OpenForms.
                    Application.DoEvents();
                    var vExtrato = Application.OpenForms.OfType<FrmExtratoCliente>().Last();
                    t.Manter(vExtrato);
                    var vGrid = Tela.Campo<DataGridView>(vExtrato, "fGrid");
                    // The row is found by the seeded title number 91004. First throws if the
                    // statement does not list it.
                    var vLinha = vGrid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Titulo"].Value) == "91004");
                    vLinha.Cells["PgtoComJuro"].Value = true;
                    // Setting the cell value in code does not raise CellContentClick, so the
                    // screen's handler is called by hand with that cell's column and row.
                    Tela.Chamar(vExtrato, "FGrid_CellContentClick", vGrid, new DataGridViewCellEventArgs(vGrid.Columns["PgtoComJuro"].Index, vLinha.Index));
                    Tela.Chamar(vExtrato, "CmdLiquidar_Click", null, EventArgs.Empty);
                    // The liquidation screen waits while a payment line is open, then is answered.
                }, f => vPrimeiro.Responder(f) || (f != vPrimeiroForm && vSegundo.Responder(f))
                    || (f is FrmLiquidacao && (!vPrimeiro.Atendeu || Application.OpenForms.OfType<FrmLiquidacaoItem>().Any(x => x.Visible) || vLiquidacao.Responder(f))));
            }
            finally
            {
                // The title leaves customer 2's statement as exemplo.sql has it for the other tests.
                Funcoes.ExecuteService("DECLARE @Titulo FLOAT = 9100401; DELETE FROM TituloParcelas WHERE ControleTitulo = @Titulo; DELETE FROM Titulo WHERE Controle = @Titulo", "CRP0001", Guid.NewGuid());
            }
            // These checks run after finally, so the seeded rows are already removed even when one
            // of them fails.
            vPrimeiro.Verificar(vTela);
            vSegundo.Verificar(vTela);
            vLiquidacao.Verificar(vTela);
            // The first line suggests the whole 80,00; the second what the first left missing.
            Assert.Equal(new[] { "80,00", "50,00" }, vSugeridos);
            // Expects both lines with type name RECEBIMENTO: 30,00 typed by hand and 50,00 taken
            // from the suggestion.
            Assert.Equal(new[] { "RECEBIMENTO 30,00", "RECEBIMENTO 50,00" }, vLinhas);
            // Expects 80,00 due and 30,00 + 50,00 = 80,00 paid, which leaves 0,00 in
            // lblValorTroco.
            Assert.Equal("80,00", vAPagar);
            Assert.Equal("80,00", vPago);
            Assert.Equal("0,00", vFalta);
        }
    }
}
