/*
 * Creates split, return and conditional documents from an order and keeps the item grid and its
 * totals current. CriarDesmembramento reads the mode radio buttons and option checkboxes and
 * builds one T-SQL batch that calls DesmembraPedido with the session key fGuid. On success it may
 * offer a status change for fully split orders, writes history, and hands the new control and type
 * back to fFrmVendaRapida. Grid events recompute each row's TotalItem and the total labels. The
 * first activation loads settings, creates fGuid and may start a search. CalcularValorPago and
 * CalcularValorAberto only act in devolução mode and fill the temp tables fTempVale and
 * fTempTitulo from rows stored under that same fGuid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using System.Globalization;
using TextBox.Net;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using ExtensionMethods;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using PedidoLojas.Net.Properties;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : Form
    {

        /// <summary>
        /// With byFecharTela false the form stays open after success; with the default true it
        /// closes. Any failure path, and a batch that returns no row, leaves the form open without
        /// closing.
        /// </summary>
        private void CriarDesmembramento(bool byFecharTela = true)
        {
            // fTipoConsulta keeps its previous value when none of the four radio buttons is
            // checked; if several were checked, the last matching assignment would win.
            if (rdbDevolucao.Checked) fTipoConsulta = "DEVOLUCAO";
            if (rdbCondicional.Checked) fTipoConsulta = "CONDICIONAL";
            if (rdbDesmembrar.Checked) fTipoConsulta = "DESMEMBRAR";
            if (rdbEntregaFutura.Checked) fTipoConsulta = "ENTREGA FUTURA";

            string vRemover = "";
            // REMOVER and the two 0/1 flags below are sent only in desmembrar or entrega futura
            // mode; in the other modes they go as "" or 0 even when their checkbox is checked.
            if (chkRemover.Checked && (rdbDesmembrar.Checked || rdbEntregaFutura.Checked))vRemover = "REMOVER";

            Int32 vVincular = 0;
            if (chkVincularBloquear.Checked && (rdbDesmembrar.Checked || rdbEntregaFutura.Checked)) vVincular = 1;

            Int32 vCNFF = 0;
            if (chkNAOFreteOutrosSeguro.Checked && (rdbDesmembrar.Checked || rdbEntregaFutura.Checked)) vCNFF = 1;

            // Client precedence: "0" by default, then fCliente when non-zero, then a typed client
            // that differs from the box's default. NumeroInteiro throws on text that is not an
            // integer.
            string vCliente = "0";
            if (fCliente != 0) vCliente = fCliente.ToString();
            if (txtCliente.Text != txtCliente.ValorPadrao) vCliente = NumeroInteiro(txtCliente.Text);

            string vNatureza = "";
            // An empty natureza or the text "0" falls back to 1202.
            if (txtNatureza.Text != "" && txtNatureza.Text != "0") vNatureza = txtNatureza.Text;
            if (txtNatureza.Text != "" && txtNatureza.Text != "0" && vNatureza == "" && !rdbCondDevolvido.Checked) vNatureza = txtNatureza.Text;
            if (vNatureza == "") vNatureza = "1202";

            // Forces a selection so SelectedItem below is not null; this needs the combo to hold
            // at least one item, or setting index 0 throws.
            if (cmbFinalidade.SelectedIndex == -1) cmbFinalidade.SelectedIndex = 0;
            string vFinalidade = cmbFinalidade.SelectedItem.ToString();

            fCmdSQL = "";
            // The whole call is one text batch: it declares the output and input variables,
            // assigns each, runs the procedure and then selects a single result row.
            fCmdSQL += " DECLARE @ControleNovo FLOAT, @Mensagem VARCHAR(8000), @Param1 VARCHAR(50), @Param2 VARCHAR(50), @Param3 FLOAT, @Param4 VARCHAR(10), @Param5 INT, @Param6 VARCHAR(7), @Param7 INT, @Param8 INT, @Param9 INT, @Param10 INT, @Param11 INT, @Param12 INT, @Param13 INT";
            fCmdSQL = fCmdSQL + " SET @Param1 = '" + fGuid + "'";
            fCmdSQL = fCmdSQL + " SET @Param2 = '" + fTipoConsulta + "'";
            fCmdSQL = fCmdSQL + " SET @Param3 = " + vCliente;
            // Single quotes inside the natureza text are doubled so they stay inside the SQL
            // string literal.
            fCmdSQL = fCmdSQL + " SET @Param4 = '" + vNatureza.Replace("'", "''") + "'";
            fCmdSQL = fCmdSQL + " SET @Param5 = " + Funcoes.glOperCodigo.ToString();
            fCmdSQL = fCmdSQL + " SET @Param6 = '" + vRemover + "'";
            fCmdSQL += " SET @Param7 = 0";
            fCmdSQL = fCmdSQL + " SET @Param8 = " + vVincular.ToString();
            fCmdSQL = fCmdSQL + " SET @Param9 = " + vCNFF.ToString();
            fCmdSQL += " SET @Param10 = 0";
            fCmdSQL += " SET @Param11 = 0";
            // Only the first character of the selected finalidade text is inlined unquoted, so an
            // item text starting with "3" gives SET @Param12 = 3. The batch only parses when that
            // character is a digit.
            fCmdSQL += " SET @Param12 = " + vFinalidade[0];
            // @Param13 is 1 only when the conditional sold option is checked, whatever the mode.
            if (rdbCondVendido.Checked) fCmdSQL += " SET @Param13 = 1"; else fCmdSQL += " SET @Param13 = 0";

            fCmdSQL += " EXEC DesmembraPedido @ControleNovo OUTPUT, @Mensagem OUTPUT, @Param1, @Param2, @Param3, @Param4, @Param5, @Param6, @Param7, @Param8, @Param9, @Param10, @Param11, @Param12, @Param13";
            // Either branch returns at most one row. An empty message selects the new document's
            // Controle and Pedido from Movimento. A message returns only Msg. If the message is
            // empty but no Movimento row matches @ControleNovo, no row comes back and nothing
            // further happens.
            fCmdSQL += " IF ISNULL(@Mensagem, '') = '' BEGIN";
            fCmdSQL += "    SELECT '' AS Msg, Controle, Pedido FROM Movimento WHERE Controle = @ControleNovo";
            fCmdSQL += " END ELSE BEGIN";
            fCmdSQL += "    SELECT ISNULL(@Mensagem, '') AS Msg";
            fCmdSQL += " END";
            fTbl.OpenService(fCmdSQL, "DesmembrarPedido", "GERAL");
            if (!fTbl.EOF)
            {
                // A non-empty Msg means the procedure refused the operation; it is shown as a
                // warning and the form stays open.
                if (fTbl.Field<string>("Msg") != "")
                {
                    MessageBox.Show(fTbl.Field<string>("Msg"), "Nortevale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //Mudar Novo Status do Pedido
                    if (txtNovoStatusPedidoDesmTotal.Text != txtNovoStatusPedidoDesmTotal.ValorPadrao && rdbDesmembrar.Checked)
                    {
                        Recordset fRSConsulta = new Recordset();

                        // For each origin order touched in this session, Restante sums, over its
                        // items, the quantity of the same product already in referencing documents
                        // (Qtde2) and in items split from it (Qtde3), minus the quantity recorded
                        // for this session. Both prefer QuantidadeCaixa when positive. For one
                        // item with MD.Qtde 10, Qtde2 4 and Qtde3 6, Restante is 0.
                        fCmdSQL = "";
                        fCmdSQL += " DECLARE @CFOPIgnorar VARCHAR(1000)";
                        fCmdSQL += " SELECT @CFOPIgnorar = ISNULL(Dado, '') FROM ConfigRelatorio WHERE Chave = 'NotaSaidaIgnoraCfopDesmembrarNota';";
                        // Spaces are stripped so a list such as "5102, 5405" splits into clean
                        // codes; an empty list turns the CFOP filter off through the "= ''"
                        // branch.
                        fCmdSQL += " SET @CFOPIgnorar = REPLACE(@CFOPIgnorar, ' ', '');";
                        fCmdSQL += " SELECT M.Pedido, M.Controle, SUM(EntregaFutura.Qtde2 + Desmembrado.Qtde3 - MD.Qtde) AS Restante";
                        fCmdSQL += " FROM MovimentoDesmembrar AS MD";
                        fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
                        fCmdSQL += " INNER JOIN Movimento AS M ON MI.ItemControle = M.Controle";
                        fCmdSQL += " OUTER APPLY (SELECT ISNULL(SUM(CASE WHEN ISNULL(MI2.QuantidadeCaixa, 0) > 0 THEN MI2.QuantidadeCaixa ELSE MI2.Quantidade END), 0) AS Qtde2";
                        fCmdSQL += "     FROM MovimentoNFRef AS MF2";
                        fCmdSQL += "     INNER JOIN Movimento AS M2 ON MF2.ItemControle = M2.Controle";
                        fCmdSQL += "     INNER JOIN MovimentoItem AS MI2 ON M2.Controle = MI2.ItemControle";
                        fCmdSQL += "     WHERE MF2.ControleOrigem = MI.ItemControle AND MI2.Produto = MI.Produto";
                        fCmdSQL += "     AND(M2.Natureza NOT IN(SELECT Items FROM GERAL..Split(@CFOPIgnorar, ',')) OR @CFOPIgnorar = '')) AS EntregaFutura";
                        fCmdSQL += " OUTER APPLY (SELECT ISNULL(SUM(CASE WHEN ISNULL(MI3.QuantidadeCaixa, 0) > 0 THEN MI3.QuantidadeCaixa ELSE MI3.Quantidade END), 0) AS Qtde3";
                        fCmdSQL += " \tFROM Movimento AS M3";
                        fCmdSQL += "     INNER JOIN MovimentoItem AS MI3 ON M3.Controle = MI3.ItemControle";
                        fCmdSQL += "     WHERE MI3.Produto = MI.Produto AND MI3.ControleOrigemItem = MI.Controle";
                        fCmdSQL += "     AND (M3.Natureza NOT IN (SELECT Items FROM GERAL..Split(@CFOPIgnorar, ',')) OR @CFOPIgnorar = '')) AS Desmembrado";
                        // Only rows written under this form's session key fGuid are considered.
                        fCmdSQL += " WHERE MD.ChaveOrigem = '" + fGuid + "'";
                        fCmdSQL += " GROUP BY M.Pedido, M.Controle";
                        fRSConsulta.OpenService(fCmdSQL, "MovimentoDesmebrar", "GERAL");
                        while (!fRSConsulta.EOF)
                        {
                            // Only an exact zero counts as fully split, and each such order is
                            // asked about separately.
                            if (fRSConsulta.Field<decimal>("Restante") == 0)
                            {
                                if (MessageBox.Show("Pedido: " + fRSConsulta.Field<string>("Pedido") + ", esta totalmente desmembrado. Deseja trocar o Status ?", "Nortevale", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The history entry goes to the origin order's Controle with
                                    // the typed status converted by NumeroInteiro.
                                    Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + fRSConsulta.Field<string>("Controle") + ", " + NumeroInteiro(txtNovoStatusPedidoDesmTotal.Text) + ", 0, ''", "GERAL", Guid.NewGuid());
                                }
                            }
                            fRSConsulta.MoveNext();
                        }
                    }

                    // These fields come from the batch result row, which still holds the new
                    // document after the inner query used its own recordset.
                    fPedidoCriado = fTbl.Field<long>("Pedido");
                    fCtrlCriado = fTbl.Field<double>("Controle");

                    //Gravar Status Devolvido no Pedido Origem
                    if ((Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir != "0") && (rdbDevolucao.Checked || rdbCondicional.Checked))
                    {
                        // The history here is written for the newly created document, not the
                        // origin, and only when the configured status is not "0" in devolução or
                        // condicional mode.
                        Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + fCtrlCriado.ToString() + ", " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir + ", 1, 'Criado pela tela de Devolução.'", "GERAL", Guid.NewGuid());
                    }

                    //MessageBox
                    string vMsg = "Devolução criada com Sucesso !";
                    // The initial text stays when no case matches, for example condicional with
                    // neither sold nor returned checked.
                    if (rdbDevolucao.Checked) vMsg = "Devolução criada com Sucesso !";
                    if (rdbCondicional.Checked && rdbCondVendido.Checked) vMsg = "Pedido '" + fPedidoCriado.ToString() + "' criado com Sucesso !";
                    if (rdbCondicional.Checked && rdbCondDevolvido.Checked) vMsg = "Retorno criado com Sucesso !";
                    if (rdbDesmembrar.Checked) vMsg = "Pedido '" + fPedidoCriado.ToString() + "' criado com Sucesso !";
                    if (rdbEntregaFutura.Checked) vMsg = "Pedido '" + fPedidoCriado.ToString() + "' criado com Sucesso !";
                    MessageBox.Show(vMsg, "Nortevale", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //Voltar
                    fFrmVendaRapida.pbControleFragmentado = fTbl.Field<double>("Controle");
                    fFrmVendaRapida.pbTipoFragmentado = fTipoConsulta;
                    // Conditional results are split into devolução and venda variants so the
                    // caller can tell the two apart; any other mode passes fTipoConsulta
                    // unchanged.
                    if (fTipoConsulta == "CONDICIONAL")
                    {
                        if (rdbCondDevolvido.Checked) fFrmVendaRapida.pbTipoFragmentado = "CONDICIONAL DEVOLUÇÃO";
                        else fFrmVendaRapida.pbTipoFragmentado = "CONDICIONAL VENDA";
                    }
                    if (byFecharTela) Close();
                }
            }
        }
        /// <summary>
        /// Committing as soon as the cell is dirty makes CellValueChanged fire while the user is
        /// still editing, instead of only after the cell loses focus.
        /// </summary>
        private void FGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (fGrid.IsCurrentCellDirty)
            {
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Only edits to QtdeNova recompute that row's TotalItem and the form totals.
        /// </summary>
        private void FGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (fGrid.Columns[e.ColumnIndex].Name == "QtdeNova")
            {
                int vIndiceQtdeNova = fGrid.Columns["QtdeNova"].Index;
                int vIndiceQtdeDev = fGrid.Columns["Qtde"].Index;
                int vIndiceValorUnitario = fGrid.Columns["ValorUnitario"].Index;
                int vIndiceTotalItem = fGrid.Columns["TotalItem"].Index;
                var vLinha = fGrid.Rows[e.RowIndex];
                // The row total starts from the original Qtde and uses QtdeNova only when it is
                // set and its text is not exactly "0" or empty. With Qtde 5, QtdeNova "0" and
                // ValorUnitario 2.50, TotalItem becomes 12.50. A null Qtde converts to 0.
                decimal vQtdeNova = Convert.ToDecimal(vLinha.Cells[vIndiceQtdeDev].Value);
                if (vLinha.Cells[vIndiceQtdeNova].Value != null)
                {
                    if (vLinha.Cells[vIndiceQtdeNova].Value.ToString() != "0" && vLinha.Cells[vIndiceQtdeNova].Value.ToString() != "")
                        vQtdeNova = Convert.ToDecimal(vLinha.Cells[vIndiceQtdeNova].Value);
                }
                // A missing unit price counts as zero, giving a zero row total.
                decimal vValorUnitario = Convert.ToDecimal(vLinha.Cells[vIndiceValorUnitario].Value ?? 0);
                vLinha.Cells[vIndiceTotalItem].Value = vValorUnitario * vQtdeNova;
                AtualizarTotais();
            }
        }

        /// <summary>
        /// Every row except the grid's new-entry row is summed, including rows hidden by
        /// AtualizarVisibilidadeLinhas.
        /// </summary>
        private void AtualizarTotais()
        {
           // Variáveis para armazenar os totais.
           decimal vTotalQtde = 0;
           decimal vTotalValor = 0;
                           
            // Itera sobre todas as linhas do DataGridView.
            foreach (DataGridViewRow vLinhaGr1 in fGrid.Rows)
            {
                if (vLinhaGr1.IsNewRow)
                {
                    continue; // Ignora a linha em branco do final.
                }
                               
                // Tenta converter o valor da célula "Qtde" e a soma do total.
                decimal vQtdeNova;
                    // A QtdeNova that does not parse leaves vQtdeNova at zero, so that row adds
                    // nothing to either total. It does not fall back to Qtde as the cell handler
                    // does. Parsing uses the current culture, matching Convert.ToString of a
                    // decimal cell.
                    if (decimal.TryParse(Convert.ToString(vLinhaGr1.Cells["QtdeNova"].Value), out vQtdeNova))
                    {
                        vTotalQtde += vQtdeNova;
                    }
                    decimal vValorUnitario;
                    if (decimal.TryParse(Convert.ToString(vLinhaGr1.Cells["ValorUnitario"].Value), out vValorUnitario))
                    {
                        vTotalValor += (vValorUnitario) * vQtdeNova;
                    }           
            }
            // "N2" gives two decimals with the current culture's separators, so 1234.5 is shown
            // with group separator and ",50" or ".50" per culture.
            lblTotalQtde.Text = vTotalQtde.ToString("N2");
            lblTotalValor.Text = vTotalValor.ToString("N2");
        }

        /// <summary>
        /// Clicks on the header row (RowIndex -1) are ignored.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Obtém a linha atual
                var vLinha = fGrid.Rows[e.RowIndex];
                if (fGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                {
                    // Índices das colunas
                    int vIndiceQtdeNova = fGrid.Columns["QtdeNova"].Index;
                    int vIndiceQtdeDev = fGrid.Columns["Qtde"].Index;
                    int vIndiceValorUnitario = fGrid.Columns["ValorUnitario"].Index;
                    int vIndiceTotalItem = fGrid.Columns["TotalItem"].Index;
                    int vIndiceQtdeRelacionado = fGrid.Columns["QtdeRelacionado"].Index;
                    // The button only rewrites QtdeNova when the cell already holds a value; an
                    // empty or null cell makes the click do nothing.
                    if (vLinha.Cells[vIndiceQtdeNova].Value == null || vLinha.Cells[vIndiceQtdeNova].Value.ToString() == "") return; 
                    // Obtém os valores das células
                    decimal vQtdeDev = Convert.ToDecimal(vLinha.Cells[vIndiceQtdeDev].Value ?? 0);
                    decimal vQtdeRelacionado = Convert.ToDecimal(vLinha.Cells[vIndiceQtdeRelacionado].Value ?? 0);
                    decimal vQtdeNovaValor;
                    // The related quantity is subtracted in condicional mode and whenever Remover
                    // is off or devolução is selected. Only Remover checked outside devolução and
                    // condicional keeps the full quantity. With Qtde 10 and QtdeRelacionado 3 the
                    // result is 7, or 10 in that one case.
                    if (!(chkRemover.Checked && !rdbDevolucao.Checked) || rdbCondicional.Checked)
                        vQtdeNovaValor = vQtdeDev - vQtdeRelacionado;
                    else
                        vQtdeNovaValor = vQtdeDev;
                    // Atualiza a célula QtdeNovaValor
                    vLinha.Cells[vIndiceQtdeNova].Value = vQtdeNovaValor;

                    // Calcula o valor total
                    decimal vValorUnitario = Convert.ToDecimal(vLinha.Cells[vIndiceValorUnitario].Value ?? 0);
                    decimal vTotalItem = vValorUnitario * vQtdeNovaValor;

                    // Atualiza a célula TotalItem
                    vLinha.Cells[vIndiceTotalItem].Value = vTotalItem;
                                        
                } else
                {
                    // Clicking any other column selects that row's product; the detail grid
                    // reloads only when the product differs from the last one clicked.
                    fSelProduto = vLinha.Cells["Produto"].Value.ToString();
                    if (fUltProdLinha != fSelProduto)
                    {
                        AtualizarGrid2(fSelProduto);
                    }
                    fUltProdLinha = vLinha.Cells[fGrid.Columns["Produto"].Index].Value.ToString();
                }

            }
        }
        /// <summary>
        /// Button cells are painted normally, then a 16x16 icon is drawn centred with integer
        /// halves. A 41-pixel-wide cell gives 20 - 8 = 12 pixels from the left edge. Handled stops
        /// the default painting from drawing over the icon.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((fGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && (e.RowIndex >= 0))
            {
                // Desenha o fundo da célula
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                // Desenha a imagem na célula
                e.Graphics.DrawImage(Resources.left_circular_16_blu,
                                     Convert.ToInt32(e.CellBounds.Width / 2 - Resources.left_circular_16_blu.Width / 2) + e.CellBounds.X,
                                     Convert.ToInt32(e.CellBounds.Height / 2 - Resources.left_circular_16_blu.Height / 2) + e.CellBounds.Y, 16, 16);
                e.Handled = true;
            }
        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            PesquisarFiltros();
        }
        /// <summary>
        /// The grid, detail grid, dates, fields and all cached totals are reset before validation,
        /// so a rejected search still leaves the form cleared.
        /// </summary>
        private void PesquisarFiltros()
        {
            fGrid.Rows.Clear();
            fGrid2.DataSource = null;
            ucDataDev.SetData("__/__/____");
            cmbFinalidade.SelectedIndex = -1;
            // The devolução setting is 1-based, so a configured 1 selects the first item. The
            // condicional entry default is used as the index directly.
            if (rdbDevolucao.Checked) cmbFinalidade.SelectedIndex = (Funcoes.CInt(Funcoes.glDevolucaoConfig.FinalidadePadrao) - 1);
            if(rdbCondicional.Checked) cmbFinalidade.SelectedIndex = (Funcoes.CInt(Funcoes.BuscaEntradaPadrao("DevolucaoPedidoTipoDevFinalidade3")));            
            txtFilial.Text = "0";
            txtFormaPgto.Text = "0";
            txtVendedor.Text = "0";
            txtClienteGerar.Text = "0";
            txtCFOP.Text = "";
            txtTexto.Text = "0";
            //Zerar Valores:
            txtValorFrete.Text = "0,00";
            txtValorSeguro.Text = "0,00";
            txtValorOutros.Text = "0,00";
            txtValorAcrescimo.Text = "0,00";
            txtDescontoTitulo.Text = "0,00";
            fTotalProdDevolucao = 0;
            fTotalDevolucao = 0;
            fTotalProdutos = 0;
            fTotalVale = 0;
            fValorDesconto = 0;
            fValorDescTitulo = 0;
            // Date order is checked only when both dates are filled.
            if (ucDataI.GetData() != "__/__/____" && ucDataF.GetData() != "__/__/____")
            {
                if ((Funcoes.CDate(ucDataI.GetData()) > Funcoes.CDate(ucDataF.GetData())))
                {
                    MessageBox.Show("Data Inicial maior que a Data Final !", "Nortevale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ucDataI.Focus();
                    return;
                }
            }

            // The search needs a client whose text is not exactly "0" or a known origin order
            // control; otherwise it warns and focuses the client box.
            if (txtCliente.Text == "0" && fCtrlPedido == 0)
            {
                MessageBox.Show("Cliente ou Pedido são necessários para Consulta !", "Nortevale", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCliente.Focus();
            }
            else AtualizarGrid();
        }
        private void ChkVincularBloquear_CheckedChanged(object sender, EventArgs e)
        {
            int vVincularBloquear;
            if (chkVincularBloquear.Checked)
                vVincularBloquear = 1;
            else
                vVincularBloquear = 0;
            // The choice is stored as "1" or "0" under this entry key.
            Funcoes.GravaEntradaPadrao("PedidoLojaschkVincularBloquear", vVincularBloquear.ToString());
        }

        private void ChkRemover_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRemover.Checked)
            {
                int vRemover;
                if (chkRemover.Checked)
                    vRemover = 1;
                else
                    vRemover = 0;
                Funcoes.GravaEntradaPadrao("PedidoLojaschkRemover", vRemover.ToString());
            }
            // Visibility is refreshed on every change, whether the box was checked or unchecked.
            AtualizarVisibilidadeLinhas();
        }
        /// <summary>
        /// With "show related" off, a row stays visible when Remover is checked, when it has no
        /// related quantity, or when Qtde exceeds it. Qtde 5 with 2 related stays visible; 5 with 5
        /// is hidden. Numeric values are converted with Convert.ToInt32, which rounds halves to
        /// even, so 2.5 becomes 2.
        /// </summary>
        private void AtualizarVisibilidadeLinhas()
        {
            foreach (DataGridViewRow linha in fGrid.Rows)
            {
                int qtde = Convert.ToInt32(linha.Cells["Qtde"].Value);
                int qtdeRelacionado = Convert.ToInt32(linha.Cells["QtdeRelacionado"].Value);
                if (!chkMostrarRelacionados.Checked)
                    linha.Visible = chkRemover.Checked || (qtdeRelacionado == 0 || qtde > qtdeRelacionado);
                else linha.Visible = true;
            }
        }

        private void FrmFragmentar_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the window gains focus; fAtivo limits this setup to the
            // first time.
            if (fAtivo) return;
            Funcoes.BuscarConfiguracoesPedidoLojas();
            Funcoes.BuscarConfiguracoesDEVOLUCAO();
            Funcoes.BuscarConfiguracoesGERAL();
            string vBloquearRemoverQtd = Funcoes.glPedidoLojasConfig.DesmembrarBloquearRemoverQtd;
            string vBloquearComNota = Funcoes.glPedidoLojasConfig.DesmembrarBloquearComNota;
            string vNovoStatusPedidoDesmTotal = Funcoes.glPedidoLojasConfig.DesmembrarNovoStatusPedidoDesmTotal;
            string vSugerirCFOP = Funcoes.glPedidoLojasConfig.DesmembrarSugerirCFOP;
            string vRemover = Funcoes.glPedidoLojasConfig.DesmembrarBloquearRemoverQtd;
            string vChkNaoFreteOutrosSeguro = Funcoes.glPedidoLojasConfig.DesmembrarNotaNAOFreteOutrosSeguro;
            string vChkVincularBloquear = Funcoes.glPedidoLojasConfig.DesmembrarVincularBloquear;


            // Changing these Checked values raises their CheckedChanged handlers, which persist
            // the vincular and remover choices and refresh row visibility.
            chkVincularBloquear.Checked = vChkVincularBloquear == "1";
            chkNAOFreteOutrosSeguro.Checked = vChkNaoFreteOutrosSeguro == "1";
            chkRemover.Checked = vRemover == "1";
            chkBloquearRemoverQtd.Checked = vBloquearRemoverQtd == "1";
            chkBloquearComNota.Checked = vBloquearComNota == "1";
            chkSugerirCFOP.Checked = vSugerirCFOP == "1";
            txtNovoStatusPedidoDesmTotal.Text = vNovoStatusPedidoDesmTotal;
            // When removing quantities is blocked by configuration, the user cannot change the
            // Remover state loaded above.
            if (chkBloquearRemoverQtd.Checked) chkRemover.Enabled = false;
            // A new session key is created before the search so every MovimentoDesmembrar row
            // written for this screen, and every later query on ChaveOrigem, uses the same value.
            fGuid = Guid.NewGuid().ToString();

            // In this custom format "/" becomes the current culture's date separator.
            ucDataI.SetData(fDataPedido.ToString("dd/MM/yyyy"));
            // The automatic search runs only when a client was typed or an origin order control is
            // known.
            if (txtCliente.Text != txtCliente.ValorPadrao || fCtrlPedido != 0) PesquisarFiltros();
            fAtivo = true;
            // Desmembrar is selected by default when the devolução option is hidden, after the
            // search has already run.
            if (!rdbDevolucao.Visible) rdbDesmembrar.Checked = true;
            if (txtCliente.Text == txtCliente.ValorPadrao) txtCliente.Focus();
        }
        /// <summary>
        /// Applies only in devolução mode. It clears fTempVale and fTotalVale, then either caps the
        /// vale at what was actually paid or sets it to the returned product total.
        /// </summary>
        private void CalcularValorPago()
        {
            // vTbl serves only as a column/value builder whose Insert(false) text is appended
            // after the temp table name; it is cleared before each row.
            Recordset vTbl = new Recordset();
            if (!rdbDevolucao.Checked) return;
            Funcoes.ExecuteService("DELETE FROM " + fTempVale, "GERAL", Guid.NewGuid());
            fTotalVale = 0;
            if (Funcoes.glGERALConfig.DevolucaoValeCreditoSomenteValorPago == "1")
            {
                string vInsert = "";
                fCmdSQL = "";
                // Paid installments are taken from titles whose ControleNota is one of this
                // session's origin documents with QtdeNova above zero. The title's Forcli must
                // match the document's, RecPag must be 0, and the installment type must be outside
                // fTipoContasBaixa and match one of the listed type groups or bank movements.
                fCmdSQL += " SELECT Titulo.Titulo, TituloParcelas.Data, TituloParcelas.Parcela, SUM(ISNULL(TituloParcelas.Valor, 0)) AS Valor, TEMP.Qtde, TEMP.QtdeNova";
                fCmdSQL += " FROM Titulo";
                fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                fCmdSQL += " INNER JOIN (SELECT M.Controle, M.Forcli, SUM(MD.Qtde) AS Qtde, SUM(MD.QtdeNova) AS QtdeNova FROM GERAL..MovimentoDesmembrar AS MD INNER JOIN GERAL..MovimentoItem MI ON MD.ControleDoItem = MI.Controle INNER JOIN GERAL..Movimento M ON MI.ItemControle = M.Controle WHERE ChaveOrigem = '" + fGuid + "' AND MD.QtdeNova > 0 GROUP BY M.Controle, M.Forcli) AS TEMP ON Titulo.ControleNota = TEMP.Controle";
                fCmdSQL += " WHERE Titulo.RecPag = 0 AND Titulo.Forcli = TEMP.Forcli";
                // The title filial filter applies only when its checkbox is checked and a filial
                // was entered.
                if (chkTituloFilial.Checked && txtFilial.Text != txtFilial.ValorPadrao) fCmdSQL += " AND Titulo.Filial = " + NumeroInteiro(txtFilial.Text);
                fCmdSQL += " AND TipoContas.Codigo <> " + fTipoContasBaixa.ToString();
                fCmdSQL += " AND (TipoContas.Grupo = 2";
                fCmdSQL += "         OR TituloParcelas.Tipo IN (SELECT TipoContasEntrada FROM GERAL..CondicoesPgto WHERE TipoContasEntrada <> 0)";
                fCmdSQL += "         OR TituloParcelas.Tipo IN (SELECT TipoContas FROM GERAL..CondicoesPgto WHERE IndiceFormaPgto IN (1,3,4,6))";
                fCmdSQL += "         OR (TituloParcelas.Tipo IN (SELECT TipoContas FROM GERAL..CondicoesPgto WHERE IndiceFormaPgto = 8)";
                fCmdSQL += "             OR TituloParcelas.Tipo IN (SELECT TipoContas FROM GERAL..Cartao))";
                fCmdSQL += " OR TituloParcelas.Controle IN (";
                fCmdSQL += "     SELECT ControleParcela FROM GERAL..MovtoBancoTitulos AS MovtoBancoTitulos INNER JOIN GERAL..MovtoBanco AS MovtoBanco ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo";
                fCmdSQL += "     WHERE MovtoBanco.Situacao <> 4 And MovtoBanco.Situacao <> 7)";
                fCmdSQL += "     )";
                fCmdSQL += " GROUP BY Titulo.Titulo, TituloParcelas.Data, TituloParcelas.Parcela, TEMP.Qtde, TEMP.QtdeNova";
                fTbl.OpenService(fCmdSQL, "Titulo", "CRP0001");
                while (!fTbl.EOF)
                {
                    vTbl.Clear();
                    vTbl.Add("Origem", "Titulo", false);
                    vTbl.Add("Codigo", fTbl.Field<int>("Titulo"));
                    vTbl.Add("Data", fTbl.Field<DateTime>("Data"));
                    vTbl.Add("Parcela", fTbl.Field<int>("Parcela"));
                    vTbl.Add("Valor", fTbl.Field<decimal>("Valor"));
                    // Inserts are collected into one batch and executed once after both queries.
                    vInsert += " INSERT INTO " + fTempVale + vTbl.Insert(false) + ";";
                    fTotalVale += fTbl.Field<decimal>("Valor");
                    fTbl.MoveNext();
                }

                //Somente valor pago/devolvido, sendo assim acrescenta o valor do ValorDesconto (no titulo) q é dado baixa no título.
                if (Funcoes.glGERALConfig.DevolucaoPedidochkBaixarTitulo == "1")
                    fTotalVale += fValorDescTitulo;

                fCmdSQL = "";
                // Sales without a title are read per item, valued at ValorUnitario times QtdeNova,
                // and identified by their Nota, or by Pedido when Nota is 0.
                fCmdSQL += " SELECT CASE WHEN M.Nota = 0 THEN M.Pedido ELSE M.Nota END Codigo, (MD.ValorUnitario * MD.QtdeNova) AS TotalItem, M.Data";
                fCmdSQL += " FROM Movimento AS M";
                fCmdSQL += " INNER JOIN MovimentoItem AS MI ON M.Controle = MI.ItemControle";
                fCmdSQL += " INNER JOIN MovimentoDesmembrar AS MD ON MI.Controle = MD.ControleDoItem";
                fCmdSQL += " WHERE MD.ChaveOrigem = '" + fGuid + "' AND M.FormaPgto IN (SELECT Codigo FROM CondicoesPgto WHERE IndiceFormaPgto IN (1,3,4,6))";
                // Documents already linked to a title are excluded, so a sale counted through the
                // first query is not counted again here.
                fCmdSQL += " AND M.Controle NOT IN (SELECT ControleNota FROM CRP0001..Titulo WHERE ControleNota <> 0)";
                fCmdSQL += " AND M.Forcli <> 0";
                if (chkTituloFilial.Checked && txtFilial.Text != txtFilial.ValorPadrao) fCmdSQL += " AND M.Filial = " + NumeroInteiro(txtFilial.Text);
                fCmdSQL += " ORDER BY M.Data DESC";
                fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
                while (!fTbl.EOF)
                {
                    vTbl.Clear();
                    vTbl.Add("Origem", "Venda", false);
                    vTbl.Add("Codigo", fTbl.Field<int>("Codigo"));
                    vTbl.Add("Data", fTbl.Field<DateTime>("Data"));
                    vTbl.Add("Valor", fTbl.Field<decimal>("TotalItem"));
                    vInsert += " INSERT INTO " + fTempVale + vTbl.Insert(false) + ";";
                    fTotalVale += fTbl.Field<decimal>("TotalItem");
                    fTbl.MoveNext();
                }
                // The insert batch is sent only when at least one row was queued.
                if (vInsert != "")
                {
                    Funcoes.ExecuteService(vInsert, "GERAL", Guid.NewGuid());
                }
                // The vale never exceeds the returned products' total. Paid 300 plus a 20 discount
                // against products worth 250 gives 250.
                if (fTotalVale > fTotalProdDevolucao) fTotalVale = fTotalProdDevolucao;
            }
            else fTotalVale += fTotalProdDevolucao;
        }

        /// <summary>
        /// In modes other than devolução and condicional the label keeps its previous text.
        /// </summary>
        private void AtualizarLabelTotalValorGerar()
        {
            if (rdbDevolucao.Checked) lblGerarTotal.Text = "R$ Total Produtos " + rdbDevolucao.Text + ":";
            if (rdbCondicional.Checked) lblGerarTotal.Text = "R$ Total Produtos " + rdbCondicional.Text + ":";
            Funcoes.AjustarObjetoDireita(lblGerarTotal, lblGerarTotalValor);
        }
        /// <summary>
        /// Parses the text as a long with the invariant culture, allowing surrounding whitespace
        /// and a leading sign, and returns the canonical digits: " 007 " gives "7". Text such as
        /// "1,5" throws FormatException, and values beyond the long range throw OverflowException.
        /// </summary>
        private static string NumeroInteiro(string vTexto)
        {
            return long.Parse(vTexto, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Applies only in devolução mode. The fields and the Tag copy are reset to zero before the
        /// procedure runs, so they show zero if it returns no row.
        /// </summary>
        private void CalcularValorAberto()
        {
            if (!rdbDevolucao.Checked) return;
            txtValorNoPedido.Text = "0,00";
            txtValorOutrosPedido.Text = "0,00";
            txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;
            fCmdSQL = "";
            fCmdSQL += " DECLARE @ValorNoPedido DECIMAL(24,10) = 0";
            fCmdSQL += " DECLARE @ValorOutrosPedido DECIMAL(24, 10) = 0";
            fCmdSQL += " DECLARE @ChaveOrigem VARCHAR(50) = '" + fGuid + "'";
            fCmdSQL += " DECLARE @Cliente INT = " + NumeroInteiro(txtClienteGerar.Text);
            // A filial of "0" is sent as NULL instead of a number.
            if (txtFilial.Text != "0") fCmdSQL += " DECLARE @Filial INT = " + NumeroInteiro(txtFilial.Text);
            else fCmdSQL += " DECLARE @Filial INT = NULL";
            // The total is products plus freight, insurance, other costs and surcharge, minus the
            // title discount: 100 + 10 + 0 + 5 + 0 - 15 gives 100. Invariant formatting keeps "."
            // as the decimal separator inside the SQL.
            double vValorTotal = Funcoes.CDbl(lblTotalValor.Text) + Funcoes.CDbl(txtValorFrete.Text) + Funcoes.CDbl(txtValorSeguro.Text) + Funcoes.CDbl(txtValorOutros.Text) + Funcoes.CDbl(txtValorAcrescimo.Text) - Funcoes.CDbl(txtDescontoTitulo.Text);
            fCmdSQL += " DECLARE @ValorTotal DECIMAL(24, 10) = " + vValorTotal.ToString(CultureInfo.InvariantCulture);
            fCmdSQL += " DECLARE @NomeTabelaTemp VARCHAR(30) = '" + fTempTitulo + "'";
            // The procedure receives fTempTitulo by name along with the session key and returns
            // both amounts as outputs, which the next SELECT turns into a row.
            fCmdSQL += " EXEC CalcularValoresTitulosEmAberto @ChaveOrigem, @Cliente, @Filial, @ValorTotal, @NomeTabelaTemp, @ValorNoPedido OUTPUT, @ValorOutrosPedido OUTPUT;";
            fCmdSQL += " SELECT @ValorNoPedido AS ValorNoPedido, @ValorOutrosPedido AS ValorOutrosPedido";
            fTbl.OpenService(fCmdSQL, "procCalcularValoresTitulosEmAberto", "CRP0001");
            if (!fTbl.EOF)
            {
                double vValorNoPedido = fTbl.Field<double>("ValorNoPedido");
                double vValorOutrosPedido = fTbl.Field<double>("ValorOutrosPedido");
                txtValorNoPedido.Text = vValorNoPedido.ToString("N2");
                txtValorOutrosPedido.Text = vValorOutrosPedido.ToString("N2");
                txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;
                // The baixa option is only ever turned on here, when an amount is open on the
                // order and the default option is 1; it is never unchecked.
                if (vValorNoPedido > 0 && fPadraoOpcaoBaixar == 1) chkBaixaNoPedido.Checked = true;
            }
            // The financial fields and the temp table are refreshed after the new amounts are in
            // the text boxes, and they run even when the procedure returned no row.
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();
        }

    }
}
