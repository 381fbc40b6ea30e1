/*
 * Event handlers for the FrmFragmentar screen. The four mode radio buttons all call
 * AtivarDesativarFiltros, which reconfigures filters, layout and the shared fields
 * fDevPedidoCmbTipoTextVB6 and fBloquearTabGerar, then empties fGrid and fGrid2. The product
 * combo, the "all related" checkbox and tab changes refresh the third grid through AtualizarGrid3,
 * sharing the last chosen product in fSelProduto. Editing the client or order text resets the
 * matching field and clears both grids. Form key handlers make Return and Up move focus, let
 * Escape close the form and make F4 open searches, while paint and format handlers highlight group
 * rows and negative quantities.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static PedidoLojas.Net.Funcoes;
using CentralCompumateCS.net;
using TextBox.Net;
using PedidoLojas.Net.UserControls;
using System.Drawing.Drawing2D;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : System.Windows.Forms.Form
    {
        /// <summary>
        /// When one radio button in a group replaces another, both raise CheckedChanged, so
        /// AtivarDesativarFiltros can run twice per switch; it reads only the current Checked
        /// states, so the extra run reaches the same layout.
        /// </summary>
        private void RdbCondicional_CheckedChanged(object sender, EventArgs e)
        {
            AtivarDesativarFiltros();
        }

        private void RdbDevolucao_CheckedChanged(object sender, EventArgs e)
        {
            AtivarDesativarFiltros();
        }

        /// <summary>
        /// Four separate ifs, not else-if: only the checked mode's block runs, and if no mode is
        /// checked nothing changes. Settings a block leaves out keep their earlier values; for
        /// example, only the devolução and condicional blocks touch chkGerarFinanceiro, and
        /// desmembrar leaves chkNAOFreteOutrosSeguro.Checked as it was.
        /// </summary>
        private void AtivarDesativarFiltros()
        {
            if (rdbDevolucao.Checked)
            {
                this.ucDataI.Enabled = true;
                this.ucDataF.Visible = true;
                this.lblDataF.Visible = true;
                this.txtCliente.Enabled = true;
                this.cmdListaCliente.Enabled = true;
                fDevPedidoCmbTipoTextVB6 = "DEVOLUÇÃO/ESTORNO";
                this.rdbCondVendido.Visible = false;
                // The sub-option is reset to vendido even while hidden, so a later switch to
                // condicional always starts from vendido.
                this.rdbCondVendido.Checked = true;
                this.rdbCondDevolvido.Visible = false;
                fBloquearTabGerar = false;
                this.chkNAOFreteOutrosSeguro.Visible = false;
                this.chkNAOFreteOutrosSeguro.Checked = false;
                AtualizarLabelTotalValorGerar();
                this.chkMostrarRelacionados.Text = "Mostrar os Devolvidos";
                this.grpRodapeDesm.Visible = false;
                // The grids are 274 tall here because grpRodapeDesm is hidden; the modes that show
                // that footer shrink them to 199, giving up 75 pixels to it.
                this.fGrid.Size = new Size(fGrid.Width, 274);
                this.ucGrid1.Size = new Size(ucGrid1.Width, 274);
                this.chkGerarFinanceiro.Enabled = true;
                this.cmdConfig.Visible = false;
                this.cmdExcluirMovimentos.Left = 1024;
                this.cmdExcluirMovimentos.Visible = true;
                // Rows loaded under the previous mode are dropped so they cannot be shown under
                // the new one.
                fGrid.Rows.Clear();
                fGrid2.DataSource = null;
            }

            if (rdbCondicional.Checked)
            {
                this.ucDataI.Enabled = true;
                this.ucDataF.Visible = true;
                this.lblDataF.Visible = true;
                this.txtCliente.Enabled = true;
                this.cmdListaCliente.Enabled = true;
                fDevPedidoCmbTipoTextVB6 = "DEVOLUÇÃO CONDICIONAL";
                this.rdbCondVendido.Visible = true;
                this.rdbCondVendido.Checked = true;
                this.rdbCondDevolvido.Visible = true;
                fBloquearTabGerar = false;
                this.chkNAOFreteOutrosSeguro.Visible = false;
                this.chkNAOFreteOutrosSeguro.Checked = false;
                AtualizarLabelTotalValorGerar();
                this.chkMostrarRelacionados.Text = "Mostrar os Devolvidos";
                this.grpRodapeDesm.Visible = false;
                this.fGrid.Size = new Size(fGrid.Width, 274);
                this.ucGrid1.Size = new Size(ucGrid1.Width, 274);
                this.chkGerarFinanceiro.Checked = false;
                this.chkGerarFinanceiro.Enabled = false;
                this.cmdConfig.Visible = false;
                this.cmdExcluirMovimentos.Left = 1024;
                this.cmdExcluirMovimentos.Visible = true;
                fGrid.Rows.Clear();
                fGrid2.DataSource = null;
            }

            if (rdbDesmembrar.Checked)
            {
                this.ucDataI.Enabled = false;
                this.ucDataF.Visible = false;
                this.lblDataF.Visible = false;
                this.txtCliente.Enabled = false;
                // Assigning "0" raises TxtCliente_TextChanged when the text actually changes,
                // which updates fCliente and clears the grids before ProcuraCadastro runs.
                this.txtCliente.Text = "0";
                this.txtCliente.ProcuraCadastro();
                this.cmdListaCliente.Enabled = false;
                fDevPedidoCmbTipoTextVB6 = "";
                this.rdbCondVendido.Visible = false;
                this.rdbCondVendido.Checked = true;
                this.rdbCondDevolvido.Visible = false;
                fBloquearTabGerar = true;
                this.chkNAOFreteOutrosSeguro.Visible = true;
                this.chkMostrarRelacionados.Text = "Mostrar os Desmembrados";
                this.grpRodapeDesm.Visible = true;
                this.fGrid.Size = new Size(fGrid.Width, 199);
                this.ucGrid1.Size = new Size(ucGrid1.Width, 199);
                this.cmdConfig.Visible = true;
                this.cmdExcluirMovimentos.Left = 929;
                this.cmdExcluirMovimentos.Visible = false;
                fGrid.Rows.Clear();
                fGrid2.DataSource = null;
            }

            if (rdbEntregaFutura.Checked)
            {
                this.ucDataI.Enabled = true;
                this.ucDataF.Visible = false;
                this.lblDataF.Visible = false;
                this.txtCliente.Enabled = true;
                this.cmdListaCliente.Enabled = true;
                fDevPedidoCmbTipoTextVB6 = "";
                this.rdbCondVendido.Visible = false;
                this.rdbCondVendido.Checked = true;
                this.rdbCondDevolvido.Visible = false;
                fBloquearTabGerar = true;
                this.chkNAOFreteOutrosSeguro.Visible = true;
                // Unlike desmembrar, entrega futura forces this box on as well as showing it.
                this.chkNAOFreteOutrosSeguro.Checked = true;
                this.chkMostrarRelacionados.Text = "Mostrar os Entregues";
                this.grpRodapeDesm.Visible = true;
                this.fGrid.Size = new Size(fGrid.Width, 199);
                this.ucGrid1.Size = new Size(ucGrid1.Width, 199);
                this.cmdConfig.Visible = true;
                this.cmdExcluirMovimentos.Left = 929;
                this.cmdExcluirMovimentos.Visible = false;
                fGrid.Rows.Clear();
                fGrid2.DataSource = null;
            }
        }

        private void CmbProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the combo has no selection; the grid is refreshed
            // only while the tabVinculado page is the one shown.
            if (cmbProduto.SelectedValue != null)
            {
                if (tabControl1.SelectedTab == tabControl1.TabPages["tabVinculado"])
                {
                    string sProduto = cmbProduto.SelectedValue.ToString();
                    if (sProduto != "")
                        AtualizarGrid3(sProduto);
                }
            }
        }

        private void ChkTodosRelacionados_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTodosRelacionados.Checked)
            {
                cmbProduto.Enabled = false;
                // An empty product is what this handler passes to AtualizarGrid3 when the
                // all-related box is checked.
                AtualizarGrid3("");
            }
            else
            {
                cmbProduto.Enabled = true;
                // SelectedValue may be null when no product is chosen, so it is checked as in the
                // product combo handler.
                if (cmbProduto.SelectedValue != null)
                {
                    // fSelProduto is set here, and TabControl1_SelectedIndexChanged reuses it when
                    // the tabVinculado page is shown again.
                    fSelProduto = cmbProduto.SelectedValue.ToString();
                    AtualizarGrid3(fSelProduto);
                }
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabControl1.TabPages["tabVinculado"])
            {
                if (fSelProduto != "")
                {
                    AtualizarGrid3(fSelProduto);
                    // Changing SelectedValue can raise CmbProduto_SelectedIndexChanged, which
                    // calls AtualizarGrid3 again for the same product.
                    cmbProduto.SelectedValue = fSelProduto;
                }
            }
        }

        private void FGrid3_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows tagged "Agrupamento" are drawn as one gold band with the first cell's text in
            // bold; setting e.Handled stops the grid from painting the row's normal cells over it.
            if (fGrid3.Rows[e.RowIndex].Tag?.ToString() == "Agrupamento")
            {
                // The band starts at the first column's displayed X and spans the total width of
                // visible columns, so it covers the whole row no matter how many columns follow.
                var rowRect = new Rectangle(
                    fGrid3.GetCellDisplayRectangle(0, e.RowIndex, true).Location.X,
                    e.RowBounds.Y,
                    fGrid3.Columns.GetColumnsWidth(DataGridViewElementStates.Visible),
                    e.RowBounds.Height
                );

                using (Brush brush = new SolidBrush(Color.Gold))
                using (Font boldFont = new Font(fGrid3.Font, FontStyle.Bold))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                {
                    e.Graphics.FillRectangle(brush, rowRect);

                    string texto = fGrid3.Rows[e.RowIndex].Cells[0].Value?.ToString();
                    e.Graphics.DrawString(texto, boldFont, Brushes.Black, rowRect, format);

                    e.Handled = true;
                }
            }
        }

        private void RdbDesmembrar_CheckedChanged(object sender, EventArgs e)
        {
            AtivarDesativarFiltros();
        }

        private void RdbEntregaFutura_CheckedChanged(object sender, EventArgs e)
        {
            AtivarDesativarFiltros();
        }

        private void TxtPedido_GotFocus(object sender, EventArgs e)
        {
            // Keeps the order text as it was on entry in Tag.
            txtPedido.Tag = txtPedido.Text;
        }

        private void TxtCliente_TextChanged(object sender, EventArgs e)
        {
            // Every edit to the client code updates fCliente and empties both grids.
            fCliente = CInt(txtCliente.Text);
            fGrid.Rows.Clear();
            fGrid2.DataSource = null;
        }

        private void TxtPedido_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the order text zeroes fCtrlPedido and empties both grids.
            fCtrlPedido = 0;
            fGrid.Rows.Clear();
            fGrid2.DataSource = null;
        }

        private void FrmFragmentar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character is cast straight to Keys; Enter produces '\r' (13), which equals
            // Keys.Return (13), so the comparison below matches.
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                // TextBoxEx and ucData controls get Return with no change; for any other control
                // it is suppressed and turned into a Tab, moving focus to the next control.
                if ((ActiveControl is TextBoxEx) | (ActiveControl is ucData))
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void FrmFragmentar_KeyDown(object sender, KeyEventArgs e)
        {
            // Close() is called, but the rest of the handler still runs for this key.
            if (e.KeyCode == Keys.Escape) Close();

            fTecla = e.KeyCode;

            if (fTecla == Keys.Up)
            {
                if ((ActiveControl is TextBoxEx) | (ActiveControl is ucData))
                {
                    return;
                }
                else
                {
                    e.Handled = true;
                    // "+{TAB}" sends Shift+Tab, so Up moves focus to the previous control except
                    // inside TextBoxEx and ucData.
                    SendKeys.Send("+{TAB}");
                }
            }

            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBoxEx cmpTxt)
                {
                    if (cmpTxt.Name == "txtPedido")
                    {
                        // F4 in the order box opens a search list; filters are loaded with
                        // Pesquisar.pbCodigo only when MontaListaSQL returns true, and the text is
                        // selected either way. Other TextBoxEx controls go to
                        // ProcuraCadastroGeral.
                        if (Pesquisar.MontaListaSQL(txtPedido.ListaPesquisa, "", txtPedido.Base))
                        {
                            CarregarFiltros(Pesquisar.pbCodigo, 0);
                        }
                        txtPedido.SelecionaTexto();
                    }
                    else
                        ProcuraCadastroGeral(cmpTxt, "");
                }
            }
        }

        private void FGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (fGrid.Columns[e.ColumnIndex].Name == "QtdeDisponivel")
            {
                // Values that do not parse as decimal keep their current colour; for example "-2"
                // turns red, while "0" or "5" gets the grid's default colour.
                if (e.Value != null && decimal.TryParse(e.Value.ToString(), out var val))
                {
                    if (val < 0)
                    {
                        e.CellStyle.ForeColor = Color.Red;
                    }
                    else
                    {
                        e.CellStyle.ForeColor = fGrid.DefaultCellStyle.ForeColor;
                    }
                }
            }
        }
    }
}
