/*
 * Drives an installment-plan dialog for an order. The payment term chosen in txtFormaPgto fills in
 * the installment count, the down payment fields and the default days to the first due date.
 * Leaving the count or the second-tab down payment recomputes the fixed plan in fGrid2 and its
 * totals. The tab on show decides which grid is the plan: fGrid2 on the second tab, fGrid1
 * otherwise. Confirming, by button or F3, validates, saves one SQL batch that replaces the order's
 * installments and its interest, flags the finishing form and closes; Escape closes without
 * saving.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento : Form
    {
        #region "Variaveis Privadas"
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Holds the SQL batch that GravarParcelas builds; it is reset to empty at the start of
        /// each save, so nothing from an earlier confirm is sent again.
        /// </summary>
        private string fCmdSQL = "";
        private bool fAtivo = false;
        /// <summary>
        /// While true, F3 is ignored; the KeyDown handler checks it before confirming.
        /// </summary>
        private bool fAnulaF3 = false;
        /// <summary>
        /// Last key pressed on the form, recorded by the KeyDown handler before any other handling.
        /// </summary>
        private Keys fTecla = Keys.None;
        private double fCtrlMov = 0;
        private int fFormaPgto = 0;
        private decimal fValorVenda = 0;
        private int fPortador = 0;
        private FrmFinalizarVenda fFrmFinalizarVenda;
        private int fParcelamentoAutomatico = 0;
        private bool fSimulacao = false;
        private bool fManterPrazos = false;
        private bool fUmaParcelaAutomaticaCartao = false;
        private bool fRespSenha = false;
        /// <summary>
        /// When true, FormaPgtoLostFocus keeps both down payment fields disabled whatever the term
        /// allows.
        /// </summary>
        private bool fJaTemValorEntrada = false;
        private bool fSugerirDadoOriginal = false;
        private DateTime fData;
        private DateTime fDataBase;
        private DateTime fDataDaNota;
        private DateTime fDataOcor;
        private DateTime fDataServidor;
        private int fDataMenorConfirmada = 0;
        private int mDataMenorConfirmada = 0;
        /// <summary>
        /// Days to the first due date, taken from the term's Dias1, or 30 when Dias1 is zero or
        /// negative.
        /// </summary>
        private int fDiasPre = 0;
        /// <summary>
        /// Installment count copied from txtNParcelas by NParcelasLostFocus; GravarParcelas
        /// compares it with the typed count to tell the down payment row of the fixed plan.
        /// </summary>
        private int fNParcelas = 0;
        private decimal fTotalAParcelar = 0;
        private decimal fValorImposto = 0;
        private decimal fValorSeguro = 0;
        private decimal fTotalSeguro = 0;
        /// <summary>
        /// Subtracted from the sale value in VerificarInformacao, so the installments only have to
        /// cover the sale minus this amount.
        /// </summary>
        private decimal fValorSeguroSimulacao = 0;
        private decimal fEntrada = 0;
        #endregion

        #region "Propriedades"
        /// <summary>
        /// Order key: GravarParcelas rounds it to a whole number and uses it in the DELETE, the
        /// UPDATE on Movimento and every inserted NotaSaidaParcela row.
        /// </summary>
        public double pbCtrlMov { get { return fCtrlMov; } set { fCtrlMov = value; } }
        public int pbFormaPgto { get { return fFormaPgto; } set { fFormaPgto = value; } }
        public decimal pbValorVenda { get { return fValorVenda; } set { fValorVenda = value; } }
        public int pbPortador { get { return fPortador; } set { fPortador = value; } }
        /// <summary>Date the due dates count from; left unset, the order's date is used.</summary>
        public DateTime pbDataBase { get { return fDataBase; } set { fDataBase = value; } }
        /// <summary>1 builds, saves and closes the fixed plan without the operator.</summary>
        public int pbParcelamentoAutomatico { get { return fParcelamentoAutomatico; } set { fParcelamentoAutomatico = value; } }
        /// <summary>Simulation: the sale value may be typed and the insurance is offered.</summary>
        public bool pbSimulacao { get { return fSimulacao; } set { fSimulacao = value; } }
        /// <summary>
        /// May stay null; when set, a successful confirm sets its pbParcelou to true.
        /// </summary>
        public FrmFinalizarVenda pbFrmFinalizarVenda { get { return fFrmFinalizarVenda; } set { fFrmFinalizarVenda = value; } }
        public bool pbRespSenha { get { return fRespSenha; } set { fRespSenha = value; } }
        #endregion

        public FrmParcelamento()
        {
            InitializeComponent();

            Load += FrmParcelamento_Load;
            Activated += FrmParcelamento_Activated;
            KeyDown += FrmParcelamento_KeyDown;
            txtFormaPgto.LostFocus += (s, ev) => FormaPgtoLostFocus();
            txtNParcelas.LostFocus += (s, ev) => NParcelasLostFocus();
            // Leaving the second-tab down payment reruns the same recompute as leaving the
            // installment count, so a changed down payment reshapes the fixed plan.
            txtEntrada1.LostFocus += (s, ev) => NParcelasLostFocus();
            cmdConfirma.Click += CmdConfirma_Click;

            // Columns are built once, right after InitializeComponent, and every other method
            // reads the cells by these column names.
            MontarGrid(fGrid1);
            MontarGrid(fGrid2);
        }

        private void FrmParcelamento_Load(object sender, EventArgs e)
        {
            fAtivo = false;

            txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
            txtFormaPgto.Sql = "SELECT * FROM CondicoesPgto WHERE Codigo = ?";
            txtFormaPgto.txtNome = txtNomeFormaPgto;
            txtFormaPgto.Base = "GERAL";
            txtFormaPgto.Service = Funcoes.glServico;
            // Any edit clears Existe, so FormaPgtoLostFocus, SetarValorEntradaPerc and
            // VerificarInformacao treat the code as not found until it is looked up again.
            txtFormaPgto.TextChanged += (s, ev) => { txtFormaPgto.Existe = false; };
            txtFormaPgto.Leave += (s, ev) => { txtFormaPgto.ProcuraCadastroLocal("geral"); };

            txtPgtoEntrada.ListaPesquisa = "CONDICAOPGTO";
            txtPgtoEntrada.Sql = "SELECT Codigo, Nome FROM CondicoesPgto WHERE Codigo = ?";
            txtPgtoEntrada.Base = "GERAL";
            txtPgtoEntrada.Service = Funcoes.glServico;
            // The down payment term has no name box; its list button opens the general search on
            // this field.
            cmdListaPgtoEntrada.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(txtPgtoEntrada, "", 1); };

            txtPortador.ListaPesquisa = "PORTADOR";
            txtPortador.Sql = "SELECT Codigo, Nome FROM Portador WHERE Codigo = ?";
            txtPortador.txtNome = txtNomePortador;
            txtPortador.Base = "CRP0001";
            txtPortador.Service = Funcoes.glServico;
        }

        /// <summary>
        /// KeyPreview is on, so keys reach the form before the focused control. Escape closes the
        /// form without saving anything.
        /// </summary>
        private void FrmParcelamento_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;
            if (e.KeyCode == Keys.Escape) Close();
            // F3 confirms, except while the screen is still being set up on activation.
            if (e.KeyCode == Keys.F3 && !fAnulaF3 && cmdConfirma.Enabled) Confirmar();
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        /// <summary>
        /// Nothing is saved unless validation passes. The finishing form is flagged and the dialog
        /// closed only after GravarParcelas returns, so an exception from the save leaves both
        /// untouched.
        /// </summary>
        private void Confirmar()
        {
            if (!VerificarInformacao()) return;
            GravarParcelas();
            if (fFrmFinalizarVenda != null) fFrmFinalizarVenda.pbParcelou = true;
            Close();
        }

        /// <summary>
        /// Columns filled by position: days from the base date, installment, due date, value.
        /// </summary>
        private void MontarGrid(DataGridView byGrid)
        {
            // Clearing first lets the method run again on the same grid without duplicating
            // columns.
            byGrid.Columns.Clear();
            byGrid.Columns.Add("Prazo", "Prazo");
            byGrid.Columns.Add("Parcela", "Parcela");
            byGrid.Columns.Add("DataVcto", "Vencimento");
            byGrid.Columns.Add("Valor", "Valor");
            byGrid.Columns["Prazo"].Width = 80;
            byGrid.Columns["Parcela"].Width = 100;
            byGrid.Columns["DataVcto"].Width = 140;
            byGrid.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            byGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Read-only, unsortable columns keep the rows in the order the plan was built, which
            // is the order GravarParcelas numbers the installments in.
            foreach (DataGridViewColumn vCol in byGrid.Columns)
            {
                vCol.ReadOnly = true;
                vCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// After the payment term is chosen: installment count, down payment fields and the days
        /// of the first due date come from the term.
        /// </summary>
        private void FormaPgtoLostFocus()
        {
            // Without a found term nothing changes, and the count, down payment fields and days
            // keep their earlier values.
            if (!txtFormaPgto.Existe)
                return;

            // The term's Parcelas is read as a byte, so the count shown is between 0 and 255.
            txtNParcelas.Text = Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Parcelas")).ToString();

            // A term without down payment keeps both down payment fields locked.
            bool vTemEntrada = Convert.ToByte(txtFormaPgto.Tabela.Field<System.Byte>("Entrada")) > 0 && !fJaTemValorEntrada
                && Funcoes.glVendaRapidaConfig.BloquearEntradaParcelamento != "1";
            txtEntrada.Enabled = vTemEntrada;
            txtEntrada1.Enabled = vTemEntrada;
            if (!vTemEntrada)
            {
                txtEntrada.SetaPadrao();
                txtEntrada1.SetaPadrao();
            }

            // Example: Dias1 = 45 gives 45 days, while Dias1 = 0 keeps the default 30.
            fDiasPre = 30;
            if (txtFormaPgto.Tabela.Field<System.Int16>("Dias1") > 0)
                fDiasPre = txtFormaPgto.Tabela.Field<System.Int16>("Dias1");
        }

        /// <summary>
        /// Fixed plan: the typed number of installments over the amount left after the down
        /// payment, and the totals of that plan.
        /// </summary>
        private void NParcelasLostFocus()
        {
            fNParcelas = Funcoes.CInt(txtNParcelas.Text);
            // With no valid date in the first due date control, it falls back to fDataOcor.
            if (!Funcoes.IsDate(ucData1Vencimento.GetData()))
                ucData1Vencimento.SetData(fDataOcor.ToString("dd/MM/yyyy"));

            // The amount left to split is computed before the fixed grid is loaded, and the totals
            // below are taken from whatever rows fGrid2 holds afterwards.
            CalcularValorAParcelar();
            CarregarGridFixo();

            decimal vSoma = 0M;
            // fEntrada is reset here, while the sum below covers every row of fGrid2.
            fEntrada = 0M;
            for (int vI = 0; vI < fGrid2.RowCount; vI++)
                vSoma += Convert.ToDecimal(fGrid2.Rows[vI].Cells["Valor"].Value);

            // Example: a sale of 100,00 in three rows of 33,34 totals 100,02 and shows 0,02 of
            // interest. Three rows of 33,33 total 99,99 and show 0,00, since the value is never
            // negative.
            txtTotalParcelas.Text = vSoma.ToString("0.00");
            // The fixed plan carries no interest: whatever exceeds the sale value is rounding.
            txtJuroFinanceiro.Text = Math.Max(0M, vSoma - Convert.ToDecimal(txtValorVenda.Text)).ToString("0.00");
        }

        /// <summary>
        /// With a typed down payment (Entrada 2), suggests the term's down payment percentage of
        /// the sale value.
        /// </summary>
        private void SetarValorEntradaPerc()
        {
            // Without a found term, or with a percentage of zero or less, the down payment fields
            // keep what they hold.
            if (!txtFormaPgto.Existe)
                return;

            decimal vPerc = txtFormaPgto.Tabela.Field<decimal>("PercEntrada");
            if (vPerc <= 0M)
                return;

            // Example: a sale of 1500,00 with PercEntrada 20 gives 300,00. Both down payment
            // fields get the same text, grouped with the current culture's separators.
            txtEntrada.Text = (Convert.ToDecimal(txtValorVenda.Text) * vPerc / 100M).ToString("#,##0.00");
            txtEntrada1.Text = txtEntrada.Text;
        }

        /// <summary>
        /// The plan of the current tab must exist, have numeric values and valid dates, and
        /// cover the amount to split.
        /// </summary>
        private bool VerificarInformacao()
        {
            // Checks run in order and stop at the first failure, each with a warning; only this
            // first check also moves the focus.
            if (!txtFormaPgto.Existe)
            {
                MessageBox.Show("Informe a Forma de Pgto !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFormaPgto.Focus();
                return false;
            }

            // The second tab validates fGrid2 and any other tab validates fGrid1, matching the
            // grid that GravarParcelas saves.
            DataGridView vGrid = tabControl1.SelectedTab == tabPage2 ? fGrid2 : fGrid1;
            if (vGrid.RowCount == 0)
            {
                MessageBox.Show("Nenhuma parcela calculada !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            decimal vSoma = 0M;
            for (int vI = 0; vI < vGrid.RowCount; vI++)
            {
                // A row with an unreadable date or value stops the check at that row, before the
                // sum is complete.
                if (!Funcoes.IsDate(Convert.ToString(vGrid.Rows[vI].Cells["DataVcto"].Value)) || !Funcoes.IsNumeric(Convert.ToString(vGrid.Rows[vI].Cells["Valor"].Value)))
                {
                    MessageBox.Show("Parcela " + Convert.ToString(vGrid.Rows[vI].Cells["Parcela"].Value) + " com data ou valor inválido !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // One cent of rounding is allowed: with a sale of 100,00 and no insurance, 3 ×
                // 33,33 = 99,99 passes because 99,99 + 0,01 is not below 100,00, while 3 × 33,32 =
                // 99,96 is rejected.
                vSoma += Convert.ToDecimal(vGrid.Rows[vI].Cells["Valor"].Value);
            }

            // The installments, down payment included, never add up to less than the sale.
            if (vSoma + 0.01M < Convert.ToDecimal(txtValorVenda.Text) - fValorSeguroSimulacao)
            {
                MessageBox.Show("Total das parcelas menor que o valor da venda !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the order's installments (NotaSaidaParcela) with the plan of the current tab
        /// and records its financing interest on the order.
        /// </summary>
        private void GravarParcelas()
        {
            // The tab rule matches VerificarInformacao. The fixed plan always saves zero interest;
            // the first tab takes the displayed interest, floored at zero.
            DataGridView vGrid = tabControl1.SelectedTab == tabPage2 ? fGrid2 : fGrid1;
            decimal vJuro = tabControl1.SelectedTab == tabPage2 ? 0M : Funcoes.CDec(txtJuroFinanceiro.Text);
            if (vJuro < 0M) vJuro = 0M;

            Recordset vSQL = new Recordset();
            fCmdSQL = "";
            // Values are written into the batch text; the interest uses the invariant culture, so
            // its decimal separator is a dot on any machine.
            fCmdSQL += " DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMov).ToString() + ";";
            fCmdSQL += " DECLARE @Juro MONEY = " + vJuro.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + ";";
            // Deleting first makes a repeated confirm replace the order's installments rather than
            // add to them.
            fCmdSQL += " DELETE FROM NotaSaidaParcela WHERE Controle = @Controle;";
            // The old interest is swapped for the new one in the additions and in the order total:
            // ValorNota 1000,00 carrying 50,00 of interest, with a new interest of 30,00, becomes
            // 1000 - 50 + 30 = 980,00, and ValorJuroFinanceiro becomes 30,00.
            fCmdSQL += " UPDATE Movimento SET ValorAcrescimo = ValorAcrescimo - ValorJuroFinanceiro + @Juro, ValorNota = ValorNota - ValorJuroFinanceiro + @Juro, ValorJuroFinanceiro = @Juro WHERE Controle = @Controle;";

            // Installments are numbered from 0 in grid order, so a down payment in the first row
            // is installment 0.
            int vParcela = 0;
            for (int vI = 0; vI < vGrid.RowCount; vI++)
            {
                // The down payment is the "Entrada" row of the term's plan, or the extra first row of
                // the fixed plan (see CarregarGridFixo).
                bool vEhEntrada = Convert.ToString(vGrid.Rows[vI].Cells["Parcela"].Value) == "Entrada"
                    || (vGrid == fGrid2 && vI == 0 && fNParcelas == Funcoes.CInt(txtNParcelas.Text) + 1);

                vSQL.Clear();
                vSQL.Add("Controle", Convert.ToInt64(fCtrlMov));
                vSQL.Add("Parcela", vParcela);
                vSQL.Add("DataVcto", Convert.ToDateTime(vGrid.Rows[vI].Cells["DataVcto"].Value));
                vSQL.Add("Valor", Convert.ToDecimal(vGrid.Rows[vI].Cells["Valor"].Value));
                // The down payment row takes the term's TipoContasEntrada, and the down payment
                // term's code when one above zero is typed. Every other row takes the main term's
                // TipoContas and code.
                if (vEhEntrada)
                    vSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<int>("TipoContasEntrada"));
                else
                    vSQL.Add("TipoContas", txtFormaPgto.Tabela.Field<int>("TipoContas"));
                if (vEhEntrada && Funcoes.CInt(txtPgtoEntrada.Text) > 0)
                    vSQL.Add("CondicaoPgto", Funcoes.CInt(txtPgtoEntrada.Text));
                else
                    vSQL.Add("CondicaoPgto", Funcoes.CInt(txtFormaPgto.Text));
                vSQL.Add("Portador", Funcoes.CInt(txtPortador.Text));
                Funcoes.glCommander.AtribuirDataOperador(vSQL);
                fCmdSQL += " INSERT INTO NotaSaidaParcela " + vSQL.Insert(false) + ";";
                vParcela++;
            }

            // The delete, the update and all inserts go out together as one batch in a single
            // call, each with a new Guid.
            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
        }
    }
}
