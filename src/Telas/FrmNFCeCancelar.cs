/*
 * Lets the operator cancel one NFC-e whose control number the caller puts in pbControle before
 * showing the form. Load reads that movement's branch, series, number, key and value into the
 * labels. Confirm checks the reason, asks for a yes, marks the row for cancellation with the
 * reason and operator, then hands over to FrmStatusNFCe for the same control. fTbl and fCmdSQL are
 * shared by the handlers, and each handler rebuilds the SQL from empty.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmNFCeCancelar : Form
    {
        #region Variáveis
        /// <summary>
        /// Formats the note value the Brazilian way, so 1234.5 is shown as "1.234,50".
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        /// <summary>
        /// Read by both Load and the confirm handler, so it must be set through pbControle before
        /// the form loads; left at 0, both statements target a Controle of 0.
        /// </summary>
        private double fControle = 0;
        public double pbControle
        {
            get { return fControle; }
            set { fControle = value; }
        }
        #endregion

        #region Construtor
        public FrmNFCeCancelar()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmNFCeCancelar_Load);
            this.KeyDown += new KeyEventHandler(FrmNFCeCancelar_KeyDown);
            this.cmdConfirmar.Click += new EventHandler(CmdConfirmar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmNFCeCancelar_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            // Invariant culture keeps a dot as the decimal separator in the SQL text; pt-BR would
            // write 12.5 as "12,5" and break the statement.
            fCmdSQL += " DECLARE @Controle FLOAT = " + fControle.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT MovimentoNFE.FilialNFE, MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE, MovimentoNFE.Chave, Movimento.ValorNota";
            fCmdSQL += " FROM MovimentoNFE";
            fCmdSQL += " INNER JOIN Movimento ON MovimentoNFE.Controle = Movimento.Controle";
            fCmdSQL += " WHERE MovimentoNFE.Controle = @Controle";
            fTbl.OpenService(fCmdSQL, "MovimentoNFE", "GERAL");
            // With no matching row the labels stay empty, but the form stays usable and confirm
            // still updates by Controle.
            if (!fTbl.EOF)
            {
                lblNota.Text = "Filial: " + fTbl.Field<string>("FilialNFE") + "   Série: " + fTbl.Field<string>("SerieNFE") + "   NFC-e: " + fTbl.Field<string>("NotaNFE")
                               + "   Valor: " + fTbl.Field<decimal>("ValorNota").ToString("N2", fCultura);
                lblChave.Text = "Chave: " + fTbl.Field<string>("Chave");
            }
            txtMotivo.Focus();
        }

        private void FrmNFCeCancelar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs in a fixed order: length check, yes/no question, database update, then the status
        /// window, so nothing is written unless both checks pass.
        /// </summary>
        private void CmdConfirmar_Click(object sender, EventArgs e)
        {
            // The fiscal rules ask for a reason of 15 to 255 characters.
            if (txtMotivo.Text.Trim().Length < 15)
            {
                MessageBox.Show("Motivo do cancelamento deve ter no mínimo 15 caracteres !", "Cancelar NFC-e", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtMotivo.Focus();
                return;
            }
            if (MessageBox.Show("Confirma o CANCELAMENTO da NFC-e ?", "Cancelar NFC-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // StatusCancelar 1 asks the NF-e server for the cancellation; FrmStatusNFCe follows
            // it until the server answers.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + fControle.ToString(CultureInfo.InvariantCulture) + ";";
            // Quotes in the reason are doubled so the text stays inside the SQL literal, e.g.
            // "d'água" becomes "d''água".
            fCmdSQL += " DECLARE @Motivo VARCHAR(255) = '" + TextoSql(txtMotivo.Text.Trim()) + "';";
            fCmdSQL += " DECLARE @Operador INT = " + Funcoes.CInt(Funcoes.glOperCodigo.ToString()).ToString() + ";";
            fCmdSQL += " UPDATE MovimentoNFE SET StatusCancelar = 1, MotivoCancelar = @Motivo, DataAlt = GETDATE(), OperadorAlt = @Operador";
            fCmdSQL += " WHERE Controle = @Controle";
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

            // The form is hidden while the status window runs modally and closes once that window
            // returns.
            this.Hide();
            FrmStatusNFCe vFrmStatus = new FrmStatusNFCe();
            vFrmStatus.pbControle = fControle;
            vFrmStatus.ShowDialog();
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Null becomes an empty string, and each single quote becomes two.
        /// </summary>
        private static string TextoSql(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }
        #endregion
    }
}
