/*
 * Keeps the financial section of the form in step with the user's choices. Each settlement
 * checkbox writes a selection flag into the temporary title table named by fTempTitulo, then
 * refreshes totals with AtualizarTxtFinanceiro and the settlement table with
 * AtualizarBaixaTabelaTemp. Value fields refresh totals while typing only when fAtivo is set, and
 * recompute the open amount with CalcularValorAberto when they lose focus. Settlement on this
 * order (Tipo 1) gates settlement on other orders (Tipo 2): the other-orders box is enabled only
 * when this order has nothing open or is already being settled.
 */
using System;
using System.Windows.Forms;
using NFEImp;
using System.Text.Json;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : System.Windows.Forms.Form
    {
        #region winform ============================================= do =====================================================

        private void ChkBaixaOutroPedido_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state becomes 1 or 0 and is written to Sel on every Tipo 2 row; each
            // call passes a new Guid.
            int Marcado = 0;
            if (chkBaixaOutroPedido.Checked) Marcado = 1;
            Funcoes.ExecuteService(string.Format("UPDATE {0} SET Sel = {1} WHERE Tipo = 2", fTempTitulo, Marcado), "GERAL", Guid.NewGuid());

            // These refreshes run after the Sel update, so they work from the selection just
            // written.
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();

            // When other orders are checked and this order still has an open amount,
            // settlement on this order is switched on too. The other-orders choice never leaves
            // this order's open amount unsettled.
            if (chkBaixaOutroPedido.Checked && Funcoes.CDbl(txtValorNoPedido.Text) > 0) chkBaixaNoPedido.Checked = true;
        }

        private void ChkBaixaNoPedido_CheckedChanged(object sender, EventArgs e)
        {
            int Marcado = 0;
            if (chkBaixaNoPedido.Checked) Marcado = 1;
            // Same pattern as the other-orders box, but for Tipo 1 rows.
            Funcoes.ExecuteService(string.Format("UPDATE {0} SET Sel = {1} WHERE Tipo = 1", fTempTitulo, Marcado), "GERAL", Guid.NewGuid());

            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();

            // Example: this order has 50,00 open and its box is unchecked, so the other-orders box
            // is cleared and disabled. With 0,00 open and 30,00 on other orders, it is enabled.
            // Clearing it raises its own handler, which resets the Tipo 2 flags.
            if ((((Funcoes.CDbl(txtValorNoPedido.Text) > 0) && (chkBaixaNoPedido.Checked)) || (Funcoes.CDbl(txtValorNoPedido.Text) == 0))
                && (Funcoes.CDbl(txtValorOutrosPedido.Text) > 0 )) chkBaixaOutroPedido.Enabled = true;
            else
            {
                chkBaixaOutroPedido.Checked = false;
                chkBaixaOutroPedido.Enabled = false;
            }
        }

        private void ChkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGerarFinanceiro.Checked)
            {
                gbFinanceiro.Enabled = true;
                lblFinanceiroAviso.Visible = false;
                AtualizarTxtFinanceiro();                
            }
            else
            {
                // Turning financial generation off zeroes the voucher value and clears all three
                // settlement boxes. The two settlement boxes' own handlers then reset the Sel
                // flags.
                gbFinanceiro.Enabled = false;
                lblFinanceiroAviso.Visible = true;
                txtValorVale.Text = "0";
                chkBaixaNoPedido.Checked = false;
                chkBaixaOutroPedido.Checked = false;
                chkGerarDevolverDinheiro.Checked = false;
            }
        }

        private void TxtDescontoTitulo_TextChanged(object sender, EventArgs e)
        {
            // While fAtivo is false, typing does not refresh the totals.
            if (!fAtivo) return;
            AtualizarTxtFinanceiro();
        }

        private void TxtDescontoTitulo_LostFocus(object sender, EventArgs e)
        {          
            CalcularValorAberto();
        }

        private void ChkTituloFilial_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the title source discards both amounts and both settlement choices before
            // recalculating.
            txtValorNoPedido.Text = "0,00";
            txtValorOutrosPedido.Text = "0,00";
            // The Tag keeps a copy of the other-orders amount text as it stands after the reset.
            txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;

            chkBaixaNoPedido.Checked = false;
            if(Funcoes.CDec(txtValorNoPedido.Text) > 0) chkBaixaNoPedido.Enabled = true;
            chkBaixaOutroPedido.Checked = false;
            if (Funcoes.CDec(txtValorOutrosPedido.Text) > 0) chkBaixaOutroPedido.Enabled = true;
            
            CalcularValorAberto();
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();

            // The choice is saved as a default entry of "1" or "0".
            if (chkTituloFilial.Checked)
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoTituloFilial", "1");
            else
                Funcoes.GravaEntradaPadrao("DevolucaoPedidoTituloFilial", "0");

        }

        private void TxtValorSeguro_TextChanged(object sender, EventArgs e)
        {
            if (!fAtivo) return;
            AtualizarTxtFinanceiro();
        }

        private void TxtValorSeguro_LostFocus(object sender, EventArgs e)
        {
            CalcularValorAberto();
        }

        private void TxtValorOutros_LostFocus(object sender, EventArgs e)
        {
            CalcularValorAberto();
        }

        private void TxtValorFrete_LostFocus(object sender, EventArgs e)
        {
            CalcularValorAberto();
        }

        private void TxtValorFrete_TextChanged(object sender, EventArgs e)
        {
            if (!fAtivo) return;
            AtualizarTxtFinanceiro();
        }

        private void TxtValorAcrescimo_LostFocus(object sender, EventArgs e)
        {
            CalcularValorAberto();
        }

        #endregion winform ============================================= de =====================================================

        #region itens de comando ======================================= do =====================================================

        private void TxtClienteGerar_LostFocus(object sender, EventArgs e)
        {
            // The handler acts only when the last key recorded in fTecla is Enter, so tabbing away
            // leaves the amounts untouched.
            if (fTecla != Keys.Enter) return;

            txtValorNoPedido.Text = "0,00";
            txtValorOutrosPedido.Text = "0,00";
            txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;
            chkBaixaNoPedido.Checked = false;
            chkBaixaNoPedido.Enabled = true;
            chkBaixaOutroPedido.Checked = false;
            chkBaixaOutroPedido.Enabled = true;

            // The reset happens before the existence check, so an unknown client leaves the fields
            // zeroed with no recalculation.
            fTotalProdDevolucao = 0;

            if (!txtClienteGerar.Existe) return;

            CalcularValorAberto();
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();
        }

        #endregion itens de comando ==================================== de =====================================================

    }
}
