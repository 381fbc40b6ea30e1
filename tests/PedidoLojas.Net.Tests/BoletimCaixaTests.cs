/*
 * Drives the cash bulletin screen and its period report through their own handlers inside
 * Tela.Rodar runs, then checks the totals labels, grids, PDF text and recorded messages.
 * AbrirBoletim opens the order screen, then creates the bulletin and runs its Load and AtivarTela
 * directly, which is how these tests get past the module check that the menu path enforces.
 * ConsultarPeriodo answers the period dialog with the filters a test passes in, reads the dialog's
 * grid and totals, and waits for the report's PDF. Tests that add BoletimCaixa rows or change
 * settings undo them in finally blocks, because later tests read the same tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using Xunit;

namespace PedidoLojas.Net.Tests
{
    /// <summary>
    /// The cash bulletin (menu "Boletim de Caixa"). The sample grants no contract module, so the
    /// screen refuses to open; the tests run its code past the licence check on the sample's sales,
    /// receipts and bulletins.
    /// </summary>
    [Collection("Servico")]
    public class BoletimCaixaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Preparar runs before every test of the
        /// class.
        /// </summary>
        public BoletimCaixaTests(Servidor byServidor)
        {
            byServidor.Preparar();
        }

        /// <summary>The screen as its activation leaves it once the module check has passed.</summary>
        private static FrmBoletimCaixa AbrirBoletim(Tela byTela)
        {
            // The order screen is opened before the bulletin is created, and the bulletin is then
            // handed to the run with Manter.
            PedidoTests.AbrirPedido(byTela);
            var vBoletim = new FrmBoletimCaixa();
            byTela.Manter(vBoletim);
            // Load runs before AtivarTela, the same order in which the form's own events would
            // fire.
            Tela.Chamar(vBoletim, "FrmBoletimCaixa_Load", vBoletim, EventArgs.Empty);
            Tela.Chamar(vBoletim, "AtivarTela");
            return vBoletim;
        }

        private static string Totais(FrmBoletimCaixa byBoletim)
        {
            // Joins the in, out and result labels as they are shown, for example "240,95 0,00
            // 240,95".
            return Tela.Campo<Label>(byBoletim, "lblTotalEntrada").Text + " " + Tela.Campo<Label>(byBoletim, "lblTotalSaida").Text + " " + Tela.Campo<Label>(byBoletim, "lblResultado").Text;
        }

        [Fact]
        public void AtualizarCalculaOBoletimDoDiaComOLancamentoManualQueODeleteRemove()
        {
            // These are filled inside the run and asserted only after Tela.Rodar returns.
            string vGerado = "", vComManual = "", vDepois = "", vEntradas = "";
            bool vRecusou = false;
            // Answers the new-entry dialog that CmdNovo opens. It types code 2, lets the Leave
            // handler look that code up, types 30,00 as the value and saves.
            var vNovo = new Tela.Resposta<FrmBoletimCaixaNovo>(f =>
            {
                Tela.Campo<TextBoxEx>(f, "txtCodigo").Text = "2";
                Tela.Chamar(f, "TxtCodigo_Leave", null, EventArgs.Empty);
                Tela.Campo<TextBoxEx>(f, "txtValor").Text = "30,00";
                Tela.Chamar(f, "CmdSalvar_Click", null, EventArgs.Empty);
            });
            var vTela = Tela.Rodar(t =>
            {
                var vBoletim = AbrirBoletim(t);
                // The date only counts once its LostFocus handler has run, so setting the
                // control's value alone is not enough.
                Tela.Campo<ucData>(vBoletim, "ucData").SetData("01/10/2026");
                Tela.Chamar(vBoletim, "UcData_LostFocus", null, EventArgs.Empty);
                // Entries are 74,50 + 50,00 + 116,45 = 240,95 and there are no exits, so the
                // result equals the entries.
                Tela.Chamar(vBoletim, "CmdGerar_Click", null, EventArgs.Empty);
                vGerado = Totais(vBoletim);
                // Each entry row becomes "Descricao Valor" with two decimals, and the rows are
                // joined with ";".
                vEntradas = string.Join(";", Tela.Campo<DataGridView>(vBoletim, "fGridEntrada").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["Descricao"].Value + " " + Convert.ToDecimal(r.Cells["Valor"].Value).ToString("N2")));
                Tela.Chamar(vBoletim, "CmdNovo_Click", null, EventArgs.Empty);
                vComManual = Totais(vBoletim);
                var vSaida = Tela.Campo<DataGridView>(vBoletim, "fGridSaida");
                // Delete on the only exit row asks "Deseja Excluir Sangria de caixa", and Tela.Sim
                // in the run's answer function confirms it. That removes the 30,00 and the result
                // goes back to 240,95.
                vSaida.CurrentCell = vSaida.Rows[0].Cells["Descricao"];
                Tela.Chamar(vBoletim, "FGridSaida_KeyDown", vSaida, new KeyEventArgs(Keys.Delete));
                vDepois = Totais(vBoletim);

                // What the main window's menu opens is refused and closed: the sample grants no module.
                var vBotao = new Namtuk.MyCommandButtonNET { Tag = new FrmPrincipal.ModuloFormulario { FormCS = "FrmBoletimCaixa", Modulo = "ESTOQUE" } };
                var vPrincipal = Application.OpenForms.OfType<FrmPrincipal>().Last();
                Tela.Chamar(vPrincipal, "BtSubMenu_Click", vBotao, EventArgs.Empty);
                var vMenu = vPrincipal.MdiChildren.OfType<FrmBoletimCaixa>().Single();
                t.Manter(vMenu);
                // Activated is called by hand only if the submenu click has not already recorded
                // the refusal. DoEvents then lets the close complete, so IsDisposed reflects it.
                if (!t.Mensagens.Any(m => m.StartsWith("Módulo [55-Boletim de Caixa]")))
                    Tela.Chamar(vMenu, "FrmBoletimCaixa_Activated", vMenu, EventArgs.Empty);
                Application.DoEvents();
                vRecusou = vMenu.IsDisposed;
            }, f => vNovo.Responder(f) || Tela.Sim(f, m => m.StartsWith("Deseja Excluir Sangria de caixa")));
            vNovo.Verificar(vTela);
            // The menu's screen is refused and closed: the sample grants no module.
            Assert.True(vRecusou);
            Assert.Contains(vTela.Mensagens, m => m.StartsWith("Módulo [55-Boletim de Caixa] não está Ativo no contrato"));
            // The 1st of October: 30 September's balance, the day's two sales and the receipt of title 1002.
            Assert.Equal(" SALDO ANTERIOR 74,50;Recebimentos de clientes 50,00;Vendas 116,45", vEntradas);
            // The manual withdrawal is 30,00 out, so 240,95 − 30,00 = 210,95. After the delete,
            // the totals match the generated ones again.
            Assert.Equal("240,95 0,00 240,95", vGerado);
            // A cash withdrawal of 30,00 entered by hand, then deleted.
            Assert.Equal("240,95 30,00 210,95", vComManual);
            Assert.Equal("240,95 0,00 240,95", vDepois);
        }

        [Fact]
        public void AtualizarPorAgrupadorSemTerminaisNoGrupoGeraOBoletimVazio()
        {
            string vGerado = "";
            var vTela = Tela.Rodar(t =>
            {
                var vBoletim = AbrirBoletim(t);
                Tela.Campo<ucData>(vBoletim, "ucData").SetData("01/10/2026");
                Tela.Chamar(vBoletim, "UcData_LostFocus", null, EventArgs.Empty);
                // Agrupador 2: no terminal of the sample belongs to it.
                Tela.Campo<ComboBox>(vBoletim, "cmbECFTerm").SelectedIndex = 1;
                Tela.Campo<TextBoxEx>(vBoletim, "txtECF").Text = "2";
                try
                {
                    Tela.Chamar(vBoletim, "CmdGerar_Click", null, EventArgs.Empty);
                    vGerado = Totais(vBoletim);
                }
                finally
                {
                    // The screen saves its terminal mode on closing; the other tests expect the terminal mode.
                    Tela.Campo<ComboBox>(vBoletim, "cmbECFTerm").SelectedIndex = 0;
                    Tela.Campo<TextBoxEx>(vBoletim, "txtECF").Text = "0";
                }
            });
            Assert.Equal("0,00 0,00 0,00", vGerado);
            // The grids of the group's bulletin are read without a failed query.
            Assert.DoesNotContain(vTela.Mensagens, m => m.StartsWith("OpenService falhou"));
        }

        [Fact]
        public void AtualizarNoCaixaUnificadoSemPermissaoEmTodasAsFiliaisNaoRefazOBoletim()
        {
            // Unified cash fixes the filial at 0 and locks its field; operator 1 is allowed only in filial 99.
            Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '1' WHERE Chave = 'BoletimCaixaCaixaUnificadoTodasFiliais'; INSERT INTO OperadorFilial (CodOperador, Filial) VALUES (1, 99)", "GERAL", Guid.NewGuid());
            bool vTravada = false;
            var vGerado = new Recordset();
            Tela vTela;
            try
            {
                vTela = Tela.Rodar(t =>
                {
                    var vBoletim = AbrirBoletim(t);
                    vTravada = !Tela.Campo<TextBoxEx>(vBoletim, "txtFilial").Enabled;
                    // A row generated earlier for the whole company on the 1st of October.
                    Funcoes.ExecuteService("DECLARE @Tipo VARCHAR(50) = '" + Tela.Campo<ComboBox>(vBoletim, "cmbTipo").Text.Replace("'", "''") + "';" +
                        " INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao) VALUES (90811, '2026-10-01', 0, 0, 0, 4, 'Vendas', 10, 0, @Tipo, 0, 0)", "GERAL", Guid.NewGuid());
                    Tela.Campo<ucData>(vBoletim, "ucData").SetData("01/10/2026");
                    Tela.Chamar(vBoletim, "UcData_LostFocus", null, EventArgs.Empty);
                    Tela.Chamar(vBoletim, "CmdGerar_Click", null, EventArgs.Empty);
                });
                // Read after the run: if the refused Gerar had rebuilt the bulletin, row 90811
                // would be gone and EOF would be true.
                vGerado.OpenService("SELECT Controle FROM BoletimCaixa WHERE Controle = 90811", "BoletimCaixa", "GERAL");
            }
            finally
            {
                // Restores the setting and removes the permission row and every filial 0 bulletin
                // row, including 90811.
                Funcoes.ExecuteService("UPDATE ConfigRelatorio SET Dado = '0' WHERE Chave = 'BoletimCaixaCaixaUnificadoTodasFiliais'; DELETE FROM OperadorFilial WHERE CodOperador = 1 AND Filial = 99; DELETE FROM BoletimCaixa WHERE Filial = 0", "GERAL", Guid.NewGuid());
            }
            Assert.True(vTravada);
            Assert.Contains("Operador não tem permissão para acessar a filial selecionada !", vTela.Mensagens);
            // The refused Atualizar leaves the stored bulletin as it was.
            Assert.False(vGerado.EOF);
        }

        [Fact]
        public void PeriodoConsultaOsBoletinsDoPeriodoEORelatorioGeraOPdf()
        {
            var vTela = ConsultarPeriodo(f =>
            {
                Tela.Campo<ucData>(f, "ucDataI").SetData("01/09/2026");
                Tela.Campo<ucData>(f, "ucDataF").SetData("30/09/2026");
            }, out int vLinhas, out string vTotais, out string vPdf);
            // September's two bulletins: 324,50 in, 250,00 out.
            Assert.Equal(5, vLinhas);
            // 324,50 in − 250,00 out = 74,50. This is the balance the first test shows as SALDO
            // ANTERIOR.
            Assert.Equal("324,50 250,00 74,50", vTotais);
            Assert.NotEqual("", vPdf);
            string vTexto = LiquidacaoTests.TextoDoPdf(vPdf);
            Assert.Contains("Relatório Caixa 01/09/2026 a 30/09/2026", vTexto);
            Assert.Contains("Total Registros: 5", vTexto);
            Assert.Contains("74,50", vTexto);
        }

        [Fact]
        public void PeriodoPorAgrupadorComFiltroDeCodigoTotalizaEORelatorioGeraOPdf()
        {
            // August on terminal 1, of agrupador 1: a supply, a withdrawal and an expense the code filter leaves out.
            Funcoes.ExecuteService("INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90801, '2026-08-10', 1, 0, 1, 1, 'Suprimento de caixa', 100, 0, 'NORMAL', 1, 0, '2026-08-10 08:00:00', 1);" +
                " INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90802, '2026-08-10', 1, 0, 1, 2, 'Sangria de caixa', 40, 1, 'NORMAL', 1, 0, '2026-08-10 18:00:00', 1);" +
                " INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90803, '2026-08-10', 1, 0, 1, 3, 'Despesas diversas', 25, 1, 'NORMAL', 1, 0, '2026-08-10 18:00:00', 1)", "GERAL", Guid.NewGuid());
            Tela vTela;
            int vLinhas;
            string vTotais, vPdf;
            try
            {
                vTela = ConsultarPeriodo(f =>
                {
                    Tela.Campo<ucData>(f, "ucDataI").SetData("01/08/2026");
                    Tela.Campo<ucData>(f, "ucDataF").SetData("31/08/2026");
                    Tela.Campo<ComboBox>(f, "cmbECFTerm").SelectedIndex = 1;
                    Tela.Campo<TextBoxEx>(f, "txtECF").Text = "1";
                    Tela.Campo<TextBoxEx>(f, "txtCodigo").Text = "1,2";
                }, out vLinhas, out vTotais, out vPdf);
            }
            finally
            {
                Funcoes.ExecuteService("DELETE FROM BoletimCaixa WHERE Controle IN (90801, 90802, 90803)", "GERAL", Guid.NewGuid());
            }
            Assert.DoesNotContain(vTela.Mensagens, m => m.StartsWith("OpenService falhou"));
            Assert.Equal(2, vLinhas);
            Assert.Equal("100,00 40,00 60,00", vTotais);
            Assert.NotEqual("", vPdf);
            Assert.Contains("Total Registros: 2", LiquidacaoTests.TextoDoPdf(vPdf));
        }

        /// <summary>
        /// Boletim de Caixa > Período with the filters byFiltros sets: Consultar (the grid's rows, and the totals as
        /// "entrada saída saldo") and Relatório (its PDF, "" when none is written within 30 s).
        /// </summary>
        static Tela ConsultarPeriodo(Action<FrmBoletimCaixaRel> byFiltros, out int byLinhas, out string byTotais, out string byPdf)
        {
            // -1 stays if the dialog is never answered, so the row-count assertions fail rather
            // than pass on zero.
            int vLinhas = -1;
            string vTotais = "", vPdf = "";
            string vPasta = Funcoes.MontaCaminhoArquivo("TempPagina", "PastaPeriodo", "0");
            // PDFs already in the folder are noted so that only one written by this report is
            // picked.
            var vAntes = Directory.GetFiles(vPasta, "*.pdf");
            var vRel = new Tela.Resposta<FrmBoletimCaixaRel>(f =>
            {
                byFiltros(f);
                Tela.Chamar(f, "CmdConsultar_Click", null, EventArgs.Empty);
                vLinhas = Tela.Campo<DataGridView>(f, "fGrid").RowCount;
                vTotais = Tela.Campo<TextBoxEx>(f, "txtEntrada").Text + " " + Tela.Campo<TextBoxEx>(f, "txtSaida").Text + " " + Tela.Campo<TextBoxEx>(f, "txtSaldo").Text;
                Tela.Chamar(f, "CmdRelatorio_Click", null, EventArgs.Empty);
                // The PDF is built off the screen's thread; no PDF viewer opens it here.
                var vLimite = DateTime.Now.AddSeconds(30);
                // Polls every 50 ms up to 30 s, pumping messages between checks. A PDF is skipped
                // while a file with its name plus ".tmp" exists, and "" is kept when nothing
                // qualifies.
                while (vPdf == "" && DateTime.Now < vLimite)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    vPdf = Directory.GetFiles(vPasta, "*.pdf").Except(vAntes).Where(a => !File.Exists(a + ".tmp")).FirstOrDefault() ?? "";
                }
            });
            var vTela = Tela.Rodar(t =>
            {
                var vBoletim = AbrirBoletim(t);
                // CmdPeriodo opens the period dialog, which the run passes to vRel.
                Tela.Chamar(vBoletim, "CmdPeriodo_Click", null, EventArgs.Empty);
            }, f => vRel.Responder(f));
            vRel.Verificar(vTela);
            // The out values are assigned only after the run, from the locals the dialog handler
            // filled.
            byLinhas = vLinhas;
            byTotais = vTotais;
            byPdf = vPdf;
            return vTela;
        }
    }
}
