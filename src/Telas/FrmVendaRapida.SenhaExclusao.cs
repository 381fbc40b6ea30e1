/*
 * Asks for a password before deleting a sale order or changing a conditional, but only when the
 * configuration flag equals "1"; the form also releases its components on dispose. The check shows
 * FrmSenha modally with this form attached, then reads fRespSenha, which stays false unless it is
 * set while the dialog is open.
 */
using System;
using System.Windows.Forms;



namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form
    {
        private bool SenhaExclusao(Byte byTipo)
        {
            if (Funcoes.glPedidoLojasConfig.SenhaExclusao != "1") return true;
            string pvTitulo = "Permissão para Exclusão";
            string pvOperacao = "EXCLUIR PEDIDO VENDA";
            // Type 0 keeps the delete wording; any other value, such as 1 or 255, selects the
            // conditional wording.
            if (byTipo != 0)
            {
                pvTitulo = "Permissão para Alteração de Condicional";
                pvOperacao = "ALTERAR CONDICIONAL";
            }

            // Cleared first so that an approval from an earlier call cannot pass this one.
            fRespSenha = false;
            var frm = new FrmSenha
            {
                pbProduto = 0,
                pbTitulo = pvTitulo,
                pbOperacao = pvOperacao,
                pbCtrlMov = fCtrlMovimento,
                pbFormOrigemDescricao = "VendaRapida",
                pbFrmVendaRapida = this
            };
            frm.ShowDialog();

            if (!fRespSenha)
            {
                MessageBox.Show("Operação não Efetuada !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Método utilizado para limpar resíduos de memória.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
