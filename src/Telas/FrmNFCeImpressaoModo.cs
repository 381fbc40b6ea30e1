using System;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmNFCeImpressaoModo : Form
    {
        #region Construtor
        public FrmNFCeImpressaoModo()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(FrmNFCeImpressaoModo_KeyDown);
            this.cmdBalcao.Click += new EventHandler(CmdBalcao_Click);
            this.cmdDelivery.Click += new EventHandler(CmdDelivery_Click);
            this.cmdNaoImprimir.Click += new EventHandler(CmdNaoImprimir_Click);
        }
        #endregion

        #region Eventos
        private void FrmNFCeImpressaoModo_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc leaves glNFCeTipoImpressao as the caller set it before opening the dialog.
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.B) Escolher(0);
            if (e.KeyCode == Keys.D) Escolher(2);
            if (e.KeyCode == Keys.N) Escolher(1);
        }

        private void CmdBalcao_Click(object sender, EventArgs e)
        {
            Escolher(0);
        }

        private void CmdDelivery_Click(object sender, EventArgs e)
        {
            Escolher(2);
        }

        private void CmdNaoImprimir_Click(object sender, EventArgs e)
        {
            Escolher(1);
        }
        #endregion

        #region Funções
        /// <summary>
        /// 0 prints the counter receipt, 2 the delivery receipt, and 1 prints nothing (the values
        /// FrmStatusNFCe switches on after the dialog closes).
        /// </summary>
        private void Escolher(int byModo)
        {
            Funcoes.glNFCeTipoImpressao = byModo;
            this.Close();
        }
        #endregion
    }
}
