/*
 * Displays one client record. The owner sets pbForcli before showing the form. The Load handler
 * then queries the matching Forcli row and copies its columns into the text boxes. Escape, Enter
 * or the close button dismiss the window.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDadosCliente : Form
    {
        #region Variáveis
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private long fForcli = 0;
        /// <summary>
        /// Client code looked up when the form loads. Load reads it once, so it must be set before
        /// the form is shown. It defaults to zero.
        /// </summary>
        public long pbForcli
        {
            get { return fForcli; }
            set { fForcli = value; }
        }
        #endregion

        #region Construtor
        public FrmDadosCliente()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmDadosCliente_Load);
            this.KeyDown += new KeyEventHandler(FrmDadosCliente_KeyDown);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmDadosCliente_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            // The code is written into the SQL as a T-SQL variable declaration, and the WHERE
            // clause compares against that variable.
            fCmdSQL += " DECLARE @Codigo INT = " + fForcli.ToString() + ";";
            fCmdSQL += " SELECT Codigo, Nome, RazaoSocial, Documento, IE, RG, CEP, Endereco, NumeroEndereco, EnderecoComplemento, Bairro, Cidade, UF,";
            fCmdSQL += " Fone, Email, DataNasc, LimiteCredito, Observacoes";
            fCmdSQL += " FROM Forcli WHERE Codigo = @Codigo";
            fTbl.OpenService(fCmdSQL, "Forcli", "GERAL");
            // If no row matches, the form warns and closes. The return keeps the field reads below
            // from running on an empty result.
            if (fTbl.EOF)
            {
                MessageBox.Show("Cliente não encontrado !", "Dados do Cliente", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }

            txtCodigo.Text = fTbl.Field<string>("Codigo");
            txtNome.Text = fTbl.Field<string>("Nome");
            txtRazaoSocial.Text = fTbl.Field<string>("RazaoSocial");
            txtDocumento.Text = fTbl.Field<string>("Documento");
            txtIE.Text = fTbl.Field<string>("IE");
            txtRG.Text = fTbl.Field<string>("RG");
            // Joins street, number and complement. Trim drops the trailing space when the
            // complement is empty, e.g. "Rua A", "10", "" gives "Rua A, 10".
            txtEndereco.Text = (fTbl.Field<string>("Endereco") + ", " + fTbl.Field<string>("NumeroEndereco") + " " + fTbl.Field<string>("EnderecoComplemento")).Trim();
            txtBairro.Text = fTbl.Field<string>("Bairro");
            txtCidade.Text = fTbl.Field<string>("Cidade") + " - " + fTbl.Field<string>("UF");
            txtCEP.Text = fTbl.Field<string>("CEP");
            txtFone.Text = fTbl.Field<string>("Fone");
            txtEmail.Text = fTbl.Field<string>("Email");
            // Birth dates in the year 1900 or earlier are treated as unset and shown blank.
            if (fTbl.Field<DateTime>("DataNasc").Year > 1900)
                txtDataNasc.Text = fTbl.Field<DateTime>("DataNasc").ToString("dd/MM/yyyy");
            else
                txtDataNasc.Text = "";
            // Uses the fixed pt-BR culture, so the credit limit reads the same on every machine,
            // e.g. 1234.5 becomes "1.234,50".
            txtLimiteCredito.Text = fTbl.Field<decimal>("LimiteCredito").ToString("N2", fCultura);
            txtObservacoes.Text = fTbl.Field<string>("Observacoes");
            cmdFechar.Focus();
        }

        private void FrmDadosCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and Enter both close the window.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
