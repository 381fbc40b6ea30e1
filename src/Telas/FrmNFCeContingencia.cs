/*
 * Moves this terminal's failed NFC-e into offline contingency emission. Load counts the rows with
 * model 65, status 2 and an emission type other than 9 whose movement belongs to the current
 * terminal, and shows that count. Confirm requires a justification, asks for a yes and then
 * rewrites those same rows in one UPDATE. The count and the update use the same filter, so the
 * number shown is the number of rows that would change at loading time.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmNFCeContingencia : Form
    {
        #region Variáveis
        /// <summary>
        /// Used only by the Load count.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Construtor
        public FrmNFCeContingencia()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmNFCeContingencia_Load);
            this.KeyDown += new KeyEventHandler(FrmNFCeContingencia_KeyDown);
            this.cmdConfirmar.Click += new EventHandler(CmdConfirmar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmNFCeContingencia_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Terminal INT = " + Funcoes.CInt(Funcoes.glTerminalCodigo.ToString()).ToString() + ";";
            fCmdSQL += " SELECT COUNT(0) AS Qtde FROM MovimentoNFE";
            fCmdSQL += " INNER JOIN Movimento ON MovimentoNFE.Controle = Movimento.Controle";
            // This filter must stay in step with the WHERE of the UPDATE in the confirm handler,
            // or the count shown stops matching what gets changed.
            fCmdSQL += " WHERE MovimentoNFE.ModeloNFe = 65 AND MovimentoNFE.Status = 2 AND MovimentoNFE.tpEmis <> 9 AND Movimento.Terminal = @Terminal";
            fTbl.OpenService(fCmdSQL, "MovimentoNFE", "GERAL");
            int vQtde = 0;
            // COUNT returns one row even when nothing matches, so Qtde is 0 then; the EOF guard
            // keeps 0 if no row comes back.
            if (!fTbl.EOF) vQtde = fTbl.Field<int>("Qtde");
            lblNotas.Text = "NFC-e com erro neste terminal: " + vQtde.ToString();
            txtJustificativa.Focus();
        }

        private void FrmNFCeContingencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With a count of 0 the update changes no rows, yet the success message is still shown.
        /// </summary>
        private void CmdConfirmar_Click(object sender, EventArgs e)
        {
            // The fiscal rules ask for a justification of 15 to 256 characters.
            if (txtJustificativa.Text.Trim().Length < 15)
            {
                MessageBox.Show("Justificativa deve ter no mínimo 15 caracteres !", "Contingência", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtJustificativa.Focus();
                return;
            }
            if (MessageBox.Show("Confirma a emissão em CONTINGÊNCIA das NFC-e com erro deste terminal ?", "Contingência", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The notes in error go back to status 0 with emission type 9 (offline contingency),
            // so the NF-e server issues them again in contingency.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Terminal INT = " + Funcoes.CInt(Funcoes.glTerminalCodigo.ToString()).ToString() + ";";
            // Quotes in the justification are doubled so the text stays inside the SQL literal.
            fCmdSQL += " DECLARE @Justificativa VARCHAR(256) = '" + TextoSql(txtJustificativa.Text.Trim()) + "';";
            fCmdSQL += " DECLARE @Operador INT = " + Funcoes.CInt(Funcoes.glOperCodigo.ToString()).ToString() + ";";
            fCmdSQL += " UPDATE MovimentoNFE SET tpEmis = 9, Status = 0, JustificativaContingencia = @Justificativa, DataHoraContingencia = GETDATE(), DataAlt = GETDATE(), OperadorAlt = @Operador";
            // Rows already at type 9 are left out, so confirming again does not restamp
            // DataHoraContingencia on notes already sent to contingency.
            fCmdSQL += " WHERE ModeloNFe = 65 AND Status = 2 AND tpEmis <> 9";
            // Limits the change to movements made on the current terminal, matching the count
            // shown at load.
            fCmdSQL += " AND Controle IN (SELECT Controle FROM Movimento WHERE Terminal = @Terminal)";
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

            MessageBox.Show("NFC-e enviadas para emissão em contingência.", "Contingência", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Null becomes an empty string, and each single quote becomes two, e.g. "O'Neil" turns
        /// into "O''Neil".
        /// </summary>
        private static string TextoSql(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }
        #endregion
    }
}
