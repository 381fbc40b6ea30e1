/*
 * Change dialog for a sale. The caller fills txtApagar with the amount due, the operator types the
 * amount received, and txtTroco shows the change on every keystroke. Confirmar passes the change
 * to the rest of the program through Funcoes.glTroco; Escape and Fechar set it to 0 and close.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmTroco : Form
    {
        #region Variáveis
        /// <summary>
        /// pt-BR with N2 matches the fields' 0,00 defaults, so 1234.5 shows as 1.234,50.
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        #endregion

        #region Construtor
        public FrmTroco()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmTroco_Activated);
            this.KeyDown += new KeyEventHandler(FrmTroco_KeyDown);
            this.txtRecebido.TextChanged += new EventHandler(TxtRecebido_TextChanged);
            this.txtRecebido.KeyDown += new KeyEventHandler(TxtRecebido_KeyDown);
            this.cmdOK.Click += new EventHandler(CmdOK_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmTroco_Activated(object sender, EventArgs e)
        {
            // The amount due comes from the caller, which fills txtApagar before ShowDialog.
            txtApagar.Text = Funcoes.CDec(txtApagar.Text).ToString("N2", fCultura);
            txtRecebido.Focus();
        }

        private void FrmTroco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Leaving without confirming clears any change left in glTroco.
                Funcoes.glTroco = 0;
                this.Close();
            }
        }

        private void TxtRecebido_TextChanged(object sender, EventArgs e)
        {
            txtTroco.Text = CalcularTroco().ToString("N2", fCultura);
        }

        private void TxtRecebido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Confirmar();
        }

        private void CmdOK_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Funcoes.glTroco = 0;
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Change is what was received beyond the amount due; an amount received below the
        /// amount due gives no change.
        /// </summary>
        private decimal CalcularTroco()
        {
            // Received 100,00 against 87,50 due gives 12,50; received 80,00 gives -7,50, which
            // becomes 0.
            decimal vTroco = Funcoes.CDec(txtRecebido.Text) - Funcoes.CDec(txtApagar.Text);
            if (vTroco < 0) vTroco = 0;
            return vTroco;
        }

        private void Confirmar()
        {
            // A received amount of 0 is accepted and gives change 0. Only a positive amount below
            // the amount due is refused, such as 30,00 against 50,00.
            if (Funcoes.CDec(txtRecebido.Text) > 0 && Funcoes.CDec(txtRecebido.Text) < Funcoes.CDec(txtApagar.Text))
            {
                MessageBox.Show("Valor recebido menor que o valor a pagar !", "Troco", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRecebido.Focus();
                return;
            }
            // glTroco holds a double, so the decimal change is converted before it is stored.
            Funcoes.glTroco = Convert.ToDouble(CalcularTroco());
            this.Close();
        }
        #endregion
    }
}
