/*
 * Edits one payment line of a liquidation, held as a row of LiquidacaoTemp grouped by IDTerminal
 * (pbRandom). The caller sets the properties after construction and before the form loads, because
 * Load reads them once to choose between editing an existing row and suggesting a new one. A new
 * line takes its date, bearer and situation from the parent FrmLiquidacao, and its value is what
 * is still missing from pbValorOriginal. Saving runs Validar, then Gravar inserts or updates the
 * row, hands the chosen values back to the parent and asks it to refresh its grid.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmLiquidacaoItem : Form
    {
        #region Variáveis
        /// <summary>
        /// Fixed pt-BR culture for showing the value with two decimals, so 1234.5 appears as
        /// "1.234,50" whatever the machine's culture is.
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        /// <summary>
        /// Parent liquidation form: Load reads its remembered date, bearer and situation, and
        /// Gravar writes them back after a save.
        /// </summary>
        private readonly FrmLiquidacao fFrmLiquidacao;
        /// <summary>
        /// Reused by Load for the one query it runs: the row being edited, or the sum of the lines
        /// already entered.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Field/value pairs that Gravar turns into the SET or VALUES text of the statement;
        /// cleared at the start of each save.
        /// </summary>
        private readonly Recordset fSQL = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private long fAutoNumero = 0;
        /// <summary>
        /// AutoNumero of the LiquidacaoTemp row to edit; 0 adds a new payment line.
        /// </summary>
        public long pbAutoNumero
        {
            get { return fAutoNumero; }
            set { fAutoNumero = value; }
        }

        private decimal fValorOriginal = 0;
        /// <summary>
        /// The total to settle, from which a new line suggests what is still missing.
        /// </summary>
        public decimal pbValorOriginal
        {
            get { return fValorOriginal; }
            set { fValorOriginal = value; }
        }

        /// <summary>
        /// When true, the debit and credit boxes are shown, looked up, loaded and saved; when false
        /// they stay hidden and are left out of the save.
        /// </summary>
        private bool fContabil = false;
        public bool pbContabil
        {
            get { return fContabil; }
            set { fContabil = value; }
        }

        /// <summary>
        /// Company number that names the accounting database, padded to four digits: 7 gives
        /// "CTB0007".
        /// </summary>
        private int fCRPEmpresaCTB = 0;
        public int pbCRPEmpresaCTB
        {
            get { return fCRPEmpresaCTB; }
            set { fCRPEmpresaCTB = value; }
        }

        private long fRandom = 0;
        /// <summary>
        /// IDTerminal of the liquidation's pending LiquidacaoTemp rows.
        /// </summary>
        public long pbRandom
        {
            get { return fRandom; }
            set { fRandom = value; }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Configures only the lookups that don't depend on the properties. Debit and credit are
        /// set up in Load, since pbContabil and pbCRPEmpresaCTB are assigned after construction.
        /// </summary>
        public FrmLiquidacaoItem(FrmLiquidacao byFrmLiquidacao)
        {
            InitializeComponent();
            fFrmLiquidacao = byFrmLiquidacao;

            this.Load += new EventHandler(FrmLiquidacaoItem_Load);
            this.KeyDown += new KeyEventHandler(FrmLiquidacaoItem_KeyDown);
            this.txtTipo.LostFocus += new EventHandler(TxtTipo_LostFocus);
            this.txtPortador.LostFocus += new EventHandler(TxtPortador_LostFocus);
            this.txtSituacao.LostFocus += new EventHandler(TxtSituacao_LostFocus);
            this.txtDebito.LostFocus += new EventHandler(TxtDebito_LostFocus);
            this.txtCredito.LostFocus += new EventHandler(TxtCredito_LostFocus);
            this.cmdSalvar.Click += new EventHandler(CmdSalvar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);

            //LISTA Pesquisa TIPO
            txtTipo.ListaPesquisa = "TIPO";
            // Grupo is selected as well as the name so Validar can check it from the lookup's row.
            txtTipo.Sql = "SELECT Codigo, Nome, Grupo FROM TipoContas WHERE Codigo = ?";
            txtTipo.txtNome = txtNomeTipo;
            txtTipo.Base = "CRP0001";
            txtTipo.Service = Funcoes.glServico;

            //LISTA Pesquisa PORTADOR
            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT Codigo, Nome FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortador;
            txtPortador.Base = "GERAL";
            txtPortador.Service = Funcoes.glServico;

            //LISTA Pesquisa SITUACAO
            txtSituacao.ListaPesquisa = "SITUACAO";
            txtSituacao.Sql = "SELECT Codigo, Nome FROM Situacao WHERE Codigo = ?";
            txtSituacao.txtNome = txtNomeSituacao;
            txtSituacao.Base = "GERAL";
            txtSituacao.Service = Funcoes.glServico;
        }
        #endregion

        #region Eventos
        private void FrmLiquidacaoItem_Load(object sender, EventArgs e)
        {
            // The accounts come from the company's accounting database (CTBnnnn) and are shown
            // only when the liquidation is posted to accounting.
            lblDebito.Visible = fContabil;
            txtDebito.Visible = fContabil;
            txtNomeDebito.Visible = fContabil;
            lblCredito.Visible = fContabil;
            txtCredito.Visible = fContabil;
            txtNomeCredito.Visible = fContabil;
            if (fContabil)
            {
                txtDebito.ListaPesquisa = "PLANOCONTAS";
                txtDebito.Sql = "SELECT Reduzido, Nome FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtDebito.txtNome = txtNomeDebito;
                txtDebito.Base = "CTB" + fCRPEmpresaCTB.ToString("0000");
                txtDebito.Service = Funcoes.glServico;

                txtCredito.ListaPesquisa = "PLANOCONTAS";
                txtCredito.Sql = "SELECT Reduzido, Nome FROM PlanoContas WHERE SA = 0 AND Reduzido = ?";
                txtCredito.txtNome = txtNomeCredito;
                txtCredito.Base = "CTB" + fCRPEmpresaCTB.ToString("0000");
                txtCredito.Service = Funcoes.glServico;
            }

            // A positive AutoNumero means edit mode, and the row is read back by its key; 0 or
            // less means a new line.
            if (fAutoNumero > 0)
            {
                this.Text = "Alterar Pagamento";
                fCmdSQL = "";
                fCmdSQL += " DECLARE @AutoNumero BIGINT = " + fAutoNumero.ToString() + ";";
                fCmdSQL += " SELECT * FROM LiquidacaoTemp WHERE AutoNumero = @AutoNumero";
                fTbl.OpenService(fCmdSQL, "LiquidacaoTemp", "CRP0001");
                if (!fTbl.EOF)
                {
                    // A stored date in year 1900 or earlier is treated as no date, and the date
                    // control keeps its initial content.
                    if (fTbl.Field<DateTime>("DataPgto").Year > 1900) ucDataPgto.SetData(fTbl.Field<DateTime>("DataPgto").ToString("dd/MM/yyyy"));
                    txtTipo.Text = fTbl.Field<string>("Tipo");
                    txtValor.Text = fTbl.Field<decimal>("Valor").ToString("N2", fCultura);
                    txtPortador.Text = fTbl.Field<string>("Portador");
                    txtSituacao.Text = fTbl.Field<string>("Situacao");
                    txtComentario.Text = fTbl.Field<string>("Comentario");
                    // Account codes are copied only when accounting is on, matching the boxes that
                    // are visible.
                    if (fContabil)
                    {
                        txtDebito.Text = fTbl.Field<string>("Debito");
                        txtCredito.Text = fTbl.Field<string>("Credito");
                    }
                }
            }
            else
            {
                this.Text = "Novo Pagamento";
                // Date, bearer and situation repeat those of the previous line of this
                // liquidation; the value suggested is what is still missing.
                if (Funcoes.IsDate(fFrmLiquidacao.pbDataPgto)) ucDataPgto.SetData(fFrmLiquidacao.pbDataPgto);
                else ucDataPgto.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
                // Zero on the parent means no earlier line set a bearer, so the box stays empty
                // instead of showing "0".
                if (fFrmLiquidacao.pbPortador > 0) txtPortador.Text = fFrmLiquidacao.pbPortador.ToString();
                if (fFrmLiquidacao.pbSituacao > 0) txtSituacao.Text = fFrmLiquidacao.pbSituacao.ToString();

                fCmdSQL = "";
                fCmdSQL += " DECLARE @IDTerminal BIGINT = " + fRandom.ToString() + ";";
                // ISNULL turns the sum over no rows into 0, so the first line of a liquidation
                // gets the whole original value.
                fCmdSQL += " SELECT ISNULL(SUM(Valor), 0) AS Valor FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal";
                fTbl.OpenService(fCmdSQL, "LiquidacaoTemp", "CRP0001");
                // Example: original 500,00 with lines summing 350,00 leaves 150,00; if the lines
                // already sum 600,00 the result is negative and the next line shows 0,00.
                decimal vFalta = fValorOriginal - (fTbl.EOF ? 0 : fTbl.Field<decimal>("Valor"));
                txtValor.Text = (vFalta > 0 ? vFalta : 0).ToString("N2", fCultura);
            }
            // Lookups run after the boxes are filled so prefilled or loaded codes show their
            // names. Tipo is looked up only when its text differs from its default value.
            txtPortador.ProcuraCadastro();
            txtSituacao.ProcuraCadastro();
            if (txtTipo.Text != txtTipo.ValorPadrao) txtTipo.ProcuraCadastro();
            if (fContabil)
            {
                txtDebito.ProcuraCadastro();
                txtCredito.ProcuraCadastro();
            }
            txtTipo.Focus();
        }

        private void FrmLiquidacaoItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without saving.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Each lost-focus handler runs the lookup again for the code just typed, so the name
        /// beside it follows the current text.
        /// </summary>
        private void TxtTipo_LostFocus(object sender, EventArgs e)
        {
            txtTipo.ProcuraCadastro();
        }

        private void TxtPortador_LostFocus(object sender, EventArgs e)
        {
            txtPortador.ProcuraCadastro();
        }

        private void TxtSituacao_LostFocus(object sender, EventArgs e)
        {
            txtSituacao.ProcuraCadastro();
        }

        private void TxtDebito_LostFocus(object sender, EventArgs e)
        {
            txtDebito.ProcuraCadastro();
        }

        private void TxtCredito_LostFocus(object sender, EventArgs e)
        {
            txtCredito.ProcuraCadastro();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful save. On a failed check it stays open with
            // focus on the offending field.
            if (!Validar()) return;
            Gravar();
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure with a warning: date,
        /// type exists, type belongs to group 2, value above zero, then bearer and situation. Debit
        /// and credit codes are not checked here.
        /// </summary>
        private bool Validar()
        {
            if (!Funcoes.IsDate(ucDataPgto.GetData()))
            {
                MessageBox.Show("Data de pagamento inválida !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ucDataPgto.Focus();
                return false;
            }
            // The lookup is run again so Existe and Tabela reflect the text now in the box, not an
            // earlier lookup.
            txtTipo.ProcuraCadastro();
            if (!txtTipo.Existe)
            {
                MessageBox.Show("Tipo de pagamento inexistente !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTipo.Focus();
                return false;
            }
            // Only types whose Grupo is 2 are accepted as payment types.
            if (txtTipo.Tabela.Field<int>("Grupo") != 2)
            {
                MessageBox.Show("Tipo informado não é de pagamento !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTipo.Focus();
                return false;
            }
            if (Funcoes.CDec(txtValor.Text) <= 0)
            {
                MessageBox.Show("Informe o valor !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return false;
            }
            // A bearer code of 0 or blank means none and passes. Only a non-zero code must exist,
            // and the same rule applies to the situation below.
            if (Funcoes.CInt(txtPortador.Text) > 0 && !txtPortador.Existe)
            {
                MessageBox.Show("Portador inexistente !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPortador.Focus();
                return false;
            }
            if (Funcoes.CInt(txtSituacao.Text) > 0 && !txtSituacao.Existe)
            {
                MessageBox.Show("Situação inexistente !", "Liquidação", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSituacao.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the payment line to LiquidacaoTemp (the liquidation's pending lines, keyed by
        /// IDTerminal), hands date, bearer and situation back for the next line and refreshes the
        /// liquidation's grid.
        /// </summary>
        private void Gravar()
        {
            // Clearing first keeps fields from an earlier save of this form out of this statement.
            fSQL.Clear();
            fSQL.Add("IDTerminal", fRandom);
            fSQL.Add("DataPgto", Funcoes.CDate(ucDataPgto.GetData()));
            fSQL.Add("Tipo", Funcoes.CInt(txtTipo.Text));
            fSQL.Add("Valor", Funcoes.CDec(txtValor.Text));
            fSQL.Add("Portador", Funcoes.CInt(txtPortador.Text));
            fSQL.Add("Situacao", Funcoes.CInt(txtSituacao.Text));
            fSQL.Add("Comentario", txtComentario.Text.Trim(), false);
            if (fContabil)
            {
                // Account codes are converted to long, unlike the other codes, which are converted
                // to int.
                fSQL.Add("Debito", Funcoes.CLng(txtDebito.Text));
                fSQL.Add("Credito", Funcoes.CLng(txtCredito.Text));
            }
            Funcoes.glCommander.AtribuirDataOperador(fSQL);

            // The same field set serves both branches. The update is limited to the edited row,
            // while an insert carries IDTerminal so the sum in Load counts the new line next time.
            if (fAutoNumero > 0)
                Funcoes.ExecuteService("DECLARE @AutoNumero BIGINT = " + fAutoNumero.ToString() + "; UPDATE LiquidacaoTemp " + fSQL.Update(false) + " WHERE AutoNumero = @AutoNumero", "CRP0001", Guid.NewGuid());
            else
                Funcoes.ExecuteService("INSERT INTO LiquidacaoTemp " + fSQL.Insert(false), "CRP0001", Guid.NewGuid());

            // These become the defaults that Load offers on the next new line of this liquidation.
            fFrmLiquidacao.pbDataPgto = ucDataPgto.GetData();
            fFrmLiquidacao.pbPortador = Funcoes.CInt(txtPortador.Text);
            fFrmLiquidacao.pbSituacao = Funcoes.CInt(txtSituacao.Text);
            // The grid is refreshed only after the write, so it shows the saved line.
            fFrmLiquidacao.AcionarAtualizarGrid();
        }
        #endregion
    }
}
