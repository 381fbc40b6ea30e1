/*
 * Edits one file record's description, note and classification, with the classifications offered
 * being those already stored for the same origin. The caller sets the pb properties and wsTipo
 * before showing the form, and the fields are filled on its first activation. On OK with wsTipo
 * "N" a new Arquivo row is inserted and the values are copied to pbFormOrigem; otherwise the row
 * whose controle equals pbControle is updated.
 */
using System;
using System.Windows.Forms;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class frmArquivoDescricao : Form
    {
        public double pbProduto { get; set; } = 0;
        public string pbNomeArquivo { get; set; } = string.Empty;
        public string pbClassificacao { get; set; } = string.Empty;
        public string pbObservacao { get; set; } = string.Empty;
        public string pbOrigem { get; set; } = string.Empty;
        public string pbUnidade { get; set; } = string.Empty;
        public string pbControle { get; set; } = string.Empty;
        public frmArquivoAnexo pbFormOrigem { get; set; }
        public string wsTipo { get; set; } = string.Empty;
        public bool pbProdutoArquivo { get; set; } = false;
        public bool wsAtivo { get; set; } = false;

        /// <summary>
        /// Column/value builder used for the insert; it is cleared before it is filled.
        /// </summary>
        CentralCompumateCS.net.Recordset mSQL = new CentralCompumateCS.net.Recordset();

        public frmArquivoDescricao()
        {
            InitializeComponent();
            this.Activated += FrmArquivoDescricao_Activated;
            this.Load += FrmArquivoDescricao_Load;
            this.KeyDown += FrmArquivoDescricao_KeyDown;
            this.cmdOK.Click += CmdOK_Click;
        }

        private void FrmArquivoDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the Gravar button and the key press is suppressed, so it does
            // not reach the focused control.
            if (e.KeyCode == Keys.Return)
            {
                this.cmdOK.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void FrmArquivoDescricao_Load(object sender, EventArgs e)
        {
            wsAtivo = false;
        }

        private void FrmArquivoDescricao_Activated(object sender, EventArgs e)
        {
            var mSQLService = new CentralCompumateCS.net.Recordset();

            // Activated fires every time the form regains focus. The flag, reset in Load, makes
            // the filling below run once, so the combo is not filled twice.
            if (wsAtivo) return;
            wsAtivo = true;

            this.txtDescricao.Text = pbNomeArquivo;
            this.txtOBS.Text = pbObservacao;

            // Single quotes in the origin are doubled so they stay inside the SQL literal.
            mSQLService.OpenService("SELECT DISTINCT Classificacao FROM Arquivo WHERE Classificacao <> '' AND Origem = '" + (pbOrigem ?? string.Empty).Replace("'", "''") + "'", "Arquivo", "GERAL");
            while (!mSQLService.EOF)
            {
                cmbOBS.Items.Add(mSQLService.Field<string>("Classificacao"));
                mSQLService.MoveNext();
            }

            if (pbClassificacao != "")
                this.cmbOBS.Text = pbClassificacao;

            // A new record starts with an empty classification and note, even when pbClassificacao
            // was given.
            if (wsTipo == "N")
            {
                this.cmbOBS.Text = "";
                this.txtOBS.Text = "";
            }
        }

        private void CmdOK_Click(object sender, EventArgs e)
        {
            if (wsTipo == "N")
            {
                // For new records pbFormOrigem must be set, since it is dereferenced without a
                // check.
                pbFormOrigem.pbClassifObs = this.cmbOBS.Text.Trim();
                pbFormOrigem.pbDescricao = this.txtDescricao.Text;
                pbFormOrigem.pbOBS = this.txtOBS.Text;

                mSQL.Clear();
                mSQL.Add("Controle", "@Controle", false);
                mSQL.Add("Origem", "Cliente", false);
                mSQL.Add("Arquivo", pbNomeArquivo, false);
                mSQL.Add("OBS", this.txtOBS.Text, false);
                mSQL.Add("Descricao", this.txtDescricao.Text, false);
                mSQL.Add("ClassificacaoOBS", this.cmbOBS.Text.Trim(), false);
                Funcoes.glCommander.AtribuirDataOperador(mSQL);

                // If the generated statement quotes the placeholder, the replace turns '@Controle'
                // back into the bare @Controle token.
                Funcoes.ExecuteService("INSERT INTO Arquivo " + mSQL.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
            }
            else
            {
                // Quotes in the three text values are doubled, pbControle is appended as is, and
                // dataalt takes the server time from getdate().
                Funcoes.ExecuteService("UPDATE arquivo SET Descricao = '" + this.txtDescricao.Text.Replace("'", "''") + "' , Classificacao = '" + this.cmbOBS.Text.Replace("'", "''") + "' , Obs = '" + this.txtOBS.Text.Replace("'", "''") + "', dataalt=getdate() WHERE controle = " + pbControle, "GERAL", Guid.NewGuid());
            }

            this.Close();
        }
    }
}
