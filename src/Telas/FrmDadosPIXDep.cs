/*
 * Edits the PIX or deposit details of one MovimentoCondicaoPgto row, keyed by pbCtrl and
 * pbCtrlMov, which must be set before the form is shown. Load reads the row with its payment
 * condition name and fills the label, NSU, CNPJ and date. Salvar writes NSU, CNPJ and payment date
 * back through an UPDATE that uses the same two keys, then closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDadosPIXDep : Form
    {
        #region Variáveis
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private double fCtrlMov = 0;
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }

        private double fCtrl = 0;
        /// <summary>
        /// Controle of the MovimentoCondicaoPgto row (the PIX or deposit payment line).
        /// </summary>
        public double pbCtrl
        {
            get { return fCtrl; }
            set { fCtrl = value; }
        }
        #endregion

        #region Construtor
        public FrmDadosPIXDep()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmDadosPIXDep_Load);
            this.KeyDown += new KeyEventHandler(FrmDadosPIXDep_KeyDown);
            this.cmdSalvar.Click += new EventHandler(CmdSalvar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmDadosPIXDep_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            // Invariant culture keeps '.' as the decimal separator in the SQL literal. Under a
            // culture such as pt-BR, 12.5 would become "12,5" and break the DECLARE.
            fCmdSQL += " DECLARE @Controle FLOAT = " + fCtrl.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " DECLARE @ItemControle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.NSU, MovimentoCondicaoPgto.DataPgto, MovimentoCondicaoPgto.CNPJInstituicaoPagamento, CondicoesPgto.Nome";
            fCmdSQL += " FROM MovimentoCondicaoPgto";
            fCmdSQL += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            fCmdSQL += " WHERE MovimentoCondicaoPgto.Controle = @Controle AND MovimentoCondicaoPgto.ItemControle = @ItemControle";
            fTbl.OpenService(fCmdSQL, "MovimentoCondicaoPgto", "GERAL");
            // If no row exists for this key pair, the form warns and closes before any field is
            // filled.
            if (fTbl.EOF)
            {
                MessageBox.Show("Forma de pagamento não encontrada !", "PIX / Depósito", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            // The header shows the condition name with the amount in pt-BR format, e.g. "PIX -
            // Valor: 1.234,50".
            lblCondicao.Text = fTbl.Field<string>("Nome") + " - Valor: " + fTbl.Field<decimal>("Valor").ToString("N2", fCultura);
            txtNSU.Text = fTbl.Field<string>("NSU");
            txtCNPJ.Text = fTbl.Field<string>("CNPJInstituicaoPagamento");
            // A stored date in 1900 or earlier counts as unset, so today's date is offered
            // instead.
            if (fTbl.Field<DateTime>("DataPgto").Year > 1900)
                ucDataPgto.SetData(fTbl.Field<DateTime>("DataPgto").ToString("dd/MM/yyyy"));
            else
                ucDataPgto.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
            txtNSU.Focus();
        }

        private void FrmDadosPIXDep_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape closes this form. KeyPreview is on in the designer, so Escape works from
            // any field, and Enter is left to the inputs.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // The date control's text must parse as a date before anything is written. If it
            // doesn't, focus returns to the date control.
            if (!Funcoes.IsDate(ucDataPgto.GetData()))
            {
                MessageBox.Show("Data do pagamento inválida !", "PIX / Depósito", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucDataPgto.Focus();
                return;
            }

            Recordset vRec = new Recordset();
            vRec.Clear();
            vRec.Add("NSU", txtNSU.Text.Trim(), false);
            // NSU is only trimmed, while the CNPJ passes through Funcoes.SoNumeros before it is
            // stored.
            vRec.Add("CNPJInstituicaoPagamento", Funcoes.SoNumeros(txtCNPJ.Text), false);
            vRec.Add("DataPgto", Funcoes.CDate(ucDataPgto.GetData()));
            Funcoes.glCommander.AtribuirDataOperador(vRec);
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + fCtrl.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " DECLARE @ItemControle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + ";";
            // vRec.Update(false) supplies the text between the table name and WHERE, built from
            // the columns added above.
            fCmdSQL += " UPDATE MovimentoCondicaoPgto " + vRec.Update(false) + " WHERE Controle = @Controle AND ItemControle = @ItemControle";
            // Each save passes a fresh Guid to ExecuteService. The form closes right after the
            // call.
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
            this.Close();
        }
        #endregion
    }
}
