/*
 * Lets the operator pick a customer's credit vouchers (ValeTroco rows) to pay toward
 * pbValorOperacao, then records their use. On first activation it creates a temporary table named
 * in fTemp and preloads it with the customer's open vouchers, oldest first, until they cover the
 * amount. ucGrid1 shows that table, while ucGrid2 lists the customer's other open vouchers. Adding
 * through the number and value fields or from ucGrid2 goes through Incluir, and removing through
 * ucGrid1 goes through ExcluirItem; both end in AtualizarGrid, which recomputes the used and
 * leftover amounts. Confirmar then calls Salvar to mark each chosen voucher as returned, and
 * issues a new voucher for any leftover.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;
using PedidoLojas.Net.Properties;
using CentralCompumateCS.net;

namespace PedidoLojas.Net
{
    public partial class FrmValeCredito
    {
        /// <summary>
        /// Shared reader for almost every query in this form; each OpenService replaces its rows,
        /// so a caller must finish reading before the next query runs.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Collects column/value pairs that Insert(false) and Update(false) turn into the SQL text
        /// of INSERT and UPDATE statements.
        /// </summary>
        private Recordset fSQL = new Recordset();
        /// <summary>
        /// Name of a table supplied by the caller through pbTempVale; Salvar inserts each voucher's
        /// used amount into it only when pbCtrlMov is zero.
        /// </summary>
        private string fTempVale = "";
        /// <summary>
        /// Filled in the constructor from the user controls and never reassigned, so the handlers
        /// attached there stay valid for the form's whole life.
        /// </summary>
        private readonly DataGridView fGrid;
        private readonly DataGridView fGrid2;
        private string fCmdSQL = "";
        /// <summary>
        /// Set in Load from glTblEmp's Codigo; written as FilialRetorno and passed to GravarVale
        /// for the leftover voucher.
        /// </summary>
        private int fFilialPadrao;
        /// <summary>
        /// Guards Activated so the temp table is created and filled only once; Load sets it to
        /// false before the first activation.
        /// </summary>
        private bool fAtivo;
        /// <summary>
        /// Name returned by Funcoes.SelectTempID in Activated; every query on the selected vouchers
        /// uses it, so nothing may refresh ucGrid1 before Activated has run.
        /// </summary>
        private string fTemp;
        /// <summary>
        /// Running total of the vouchers preloaded by InserirVales, compared against
        /// pbValorOperacao to stop preloading.
        /// </summary>
        private decimal fTotalVale;
        /// <summary>
        /// Last key recorded by KeyDown/KeyPress; the GotFocus handlers reset it to None so that a
        /// LostFocus handler can tell whether focus left because of Enter.
        /// </summary>
        private Keys fTecla;
        /// <summary>
        /// Captured once at construction; it is the default date of a voucher without a number and
        /// the source of DataRetorno in Salvar.
        /// </summary>
        private DateTime fHoje;
        /// <summary>
        /// CtrlMov of a voucher picked from ucGrid2, stored with its row by InserirGridTemp;
        /// LimparCampos resets it to 0, so a typed voucher is stored with 0.
        /// </summary>
        private double fCtrlMovEmissao;
  
        /// <summary>
        /// When non-zero it is written as ControleNotaRetorno and used as the reference for the
        /// leftover voucher; when zero Salvar also writes rows to fTempVale.
        /// </summary>
        public double pbCtrlMov;
        /// <summary>
        /// Customer code; zero makes InserirVales skip the preload, and it filters both voucher
        /// queries.
        /// </summary>
        public long pbForcli;
        /// <summary>
        /// Amount the vouchers must cover; AtualizarGrid caps the used amount at it, and
        /// TxtValorUtilizado_LostFocus overwrites it.
        /// </summary>
        public decimal pbValorOperacao;
        /// <summary>
        /// Chooses which caller form receives the used amount in Salvar: "FinalizarVenda" or
        /// "ExtratoCliente"; any other value updates neither.
        /// </summary>
        public string pbNomeTela;
        public FrmFinalizarVenda pbFrmFinalizarVenda;
        public Telas.FrmExtratoCliente pbFrmExtratoCliente;
        public Telas.FrmLiquidacaoItem pbFrmLiquidacaoItem;
        /// <summary>
        /// Lets the caller set the table that Salvar fills when pbCtrlMov is zero.
        /// </summary>
        public string pbTempVale
        {
            get { return fTempVale; }
            set { fTempVale = value; }
        }

        /// <summary>
        /// Events are wired after InitializeComponent because the grids and fields exist only after
        /// it runs; Load is wired in the designer part.
        /// </summary>
        public FrmValeCredito()
        {
            InitializeComponent();

            Activated += FrmValeCredito_Activated;
            KeyDown += FrmValeCredito_KeyDown;
            KeyPress += FrmValeCredito_KeyPress;

            // UcGrid hands out its inner DataGridView; the painting and click handlers depend on
            // the column positions set in MontarGrid and MontarGrid2.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellPainting += FGrid_CellPainting;
            fGrid.CellClick += FGrid_CellClick;

            fGrid2 = ucGrid2.GetDataGridView();
            fGrid2.CellPainting += FGrid2_CellPainting;
            fGrid2.CellClick += FGrid2_CellClick;
            fGrid2.CellDoubleClick += FGrid2_CellDoubleClick;

            cmdConfirma.Click += CmdConfirma_Click;
            cmdFechar.Click += CmdFechar_Click;
            cmdIncluir.Click += CmdIncluir_Click;
            txtNumVale.LostFocus += TxtNumVale_LostFocus;
            txtNumVale.GotFocus += TxtNumVale_GotFocus;
            txtValor.LostFocus += TxtValor_LostFocus;
            txtValor.GotFocus += TxtValor_GotFocus;
            txtValorUtilizado.LostFocus += TxtValorUtilizado_LostFocus;

            fHoje = DateTime.Now;
        }

        /// <summary>
        /// Turns Enter into Tab for every control except TextBoxEx and ucData, which are left to
        /// handle Enter themselves; KeyChar '\r' is 13, which casts to Keys.Return.
        /// </summary>
        private void FrmValeCredito_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// The field is read-only, so it holds whatever AtualizarGrid last wrote; copying it into
        /// pbValorOperacao and refreshing keeps the amount equal to the used total from then on.
        /// </summary>
        private void TxtValorUtilizado_LostFocus(object sender, EventArgs e)
        {
            pbValorOperacao = Convert.ToDecimal(txtValorUtilizado.Text);
            AtualizarGrid();
        }

        /// <summary>
        /// Clearing the key here means only an Enter pressed while in this field can trigger the
        /// Enter branch of its LostFocus handler.
        /// </summary>
        private void TxtNumVale_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }


        /// <summary>
        /// Runs the checks only when the field differs from its default "0". A single SQL batch
        /// returns one row that carries the existence, status, return date, branch and value of the
        /// voucher.
        /// </summary>
        private void TxtNumVale_LostFocus(object sender, EventArgs e)
        {
            if (txtNumVale.Text != txtNumVale.ValorPadrao)
            {
                double vNumVale;
                // A failed parse leaves vNumVale at 0, so the batch looks up voucher 0.
                double.TryParse(txtNumVale.Text, out vNumVale);

                //Validar se é permitido utilizar o vale conforme status do pedido de origem <> StatusConferir
                fCmdSQL = "";
                fCmdSQL += " DECLARE @StatusConferir VARCHAR(5)";
                fCmdSQL += " DECLARE @NumVale INT";
                fCmdSQL += " DECLARE @ValeNaoPermitido INT";
                fCmdSQL += " DECLARE @Valor MONEY";
                fCmdSQL += " DECLARE @DataRetorno DATETIME";
                fCmdSQL += " DECLARE @Filial INT";
                // The format "0" with the invariant culture drops separators and decimals, for
                // example 1234.0 becomes "1234".
                fCmdSQL += " SET @NumVale = " + vNumVale.ToString("0", CultureInfo.InvariantCulture);
                fCmdSQL += " SELECT @StatusConferir = Dado FROM ConfigRelatorio WHERE Chave = 'DevolucaoPedidotxtStatusConferir'";
                // An empty setting becomes '0', which disables the status check that follows.
                fCmdSQL += " IF @StatusConferir = '' BEGIN";
                fCmdSQL += "     SET @StatusConferir = '0'";
                fCmdSQL += " END";
                fCmdSQL += " SET @ValeNaoPermitido = 0";
                // Only with a status above zero does it join the voucher to its origin movement; a
                // match stores the voucher number, so a value above 0 means the voucher is
                // blocked.
                fCmdSQL += " IF CONVERT(INT, @StatusConferir) > 0 BEGIN";
                fCmdSQL += "     SELECT @ValeNaoPermitido = ValeTroco.NumVale";
                fCmdSQL += "     FROM ValeTroco";
                fCmdSQL += "     INNER JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
                fCmdSQL += "     WHERE NumVale = @NumVale And Movimento.StatusPedido = @StatusConferir";
                fCmdSQL += " END";
                fCmdSQL += " SELECT @Valor = Valor, @DataRetorno = DataRetorno, @Filial = Filial FROM ValeTroco WHERE NumVale = @NumVale";
                // @@ROWCOUNT refers to the SELECT just before it, so a missing voucher comes back
                // as NumVale 0, which the code below reads as "does not exist".
                fCmdSQL += " IF @@ROWCOUNT = 0 BEGIN";
                fCmdSQL += "     SET @NumVale = 0";
                fCmdSQL += " END";
                fCmdSQL += " SELECT @ValeNaoPermitido AS ValeNaoPermitido, @NumVale AS NumVale, @Valor AS Valor, @DataRetorno AS DataRetorno, @Filial AS Filial";
                fTbl.OpenService(fCmdSQL, "#temp", "GERAL");

                if (!fTbl.EOF)
                {
                    // Each failed check warns, puts focus back on the number field and returns, so
                    // the Enter handling at the end is skipped.
                    if (fTbl.Field<int>("NumVale") == 0)
                    {
                        MessageBox.Show("Número do Vale não existe !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }

                    if (fTbl.Field<int>("ValeNaoPermitido") > 0)
                    {
                        MessageBox.Show("O pedido que originou o vale crédito está com um status que não permite sua utilização. Verifique!", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }

                    // A year of 1 means DateTime.MinValue, read here as "not yet returned"; any
                    // other year means the voucher was already used.
                    if (Funcoes.IsDate(fTbl.Field<string>("DataRetorno")))
                    {
                        if (fTbl.Field<DateTime>("DataRetorno").Year != 1)
                        {
                            MessageBox.Show("Vale já retornou dia " + fTbl.Field<string>("DataRetorno"), "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtNumVale.Focus();
                            return;
                        }
                    }

                    // The branch check applies only when the setting is "1"; the voucher's Filial
                    // is compared with the current company's Codigo.
                    if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && fTbl.Field<int>("Filial") != Funcoes.glTblEmp.Field<int>("Codigo"))
                    {
                        MessageBox.Show("Vale pertence a outra filial !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNumVale.Focus();
                        return;
                    }

                    // Shows the voucher value formatted with the current culture's separators, for
                    // example 1234.5 becomes "1.234,50" under pt-BR.
                    txtValor.Text = fTbl.Field<decimal>("Valor").ToString("#,##0.00");
                }
            }

            // With Enter and a disabled value field, focus jumps to the add button; when the field
            // is enabled, the normal tab order reaches it instead.
            if (fTecla == Keys.Return)
            {
                if (!txtValor.Enabled) cmdIncluir.Focus();
            }
        }

        private void TxtValor_GotFocus(object sender, EventArgs e)
        {
            fTecla = Keys.None;
        }

        /// <summary>
        /// Adds only when focus left with Enter, so tabbing or clicking away does not insert the
        /// voucher.
        /// </summary>
        private void TxtValor_LostFocus(object sender, EventArgs e)
        {
            if (fTecla != Keys.Return) return;
            Incluir();
        }

        /// <summary>
        /// Column 5 is the button column that MontarGrid2 inserts last; a row index of -1 is the
        /// header. The row's value, number and CtrlMov fill the fields, then Incluir validates and
        /// adds them.
        /// </summary>
        private void FGrid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                txtValor.Text = fGrid2.Rows[e.RowIndex].Cells["Valor"].Value.ToString();
                txtNumVale.Text = fGrid2.Rows[e.RowIndex].Cells["NumVale"].Value.ToString();
                fCtrlMovEmissao = Convert.ToDouble(fGrid2.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString());

                Incluir();
            }
        }

        /// <summary>
        /// Centres the 16×16 plus icon in the button cell; for a 30-pixel-wide cell the X offset is
        /// 30/2 - 16/2 = 7, shifted one pixel left.
        /// </summary>
        private void FGrid2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Resources.plus_16_blu,
                    Convert.ToInt32(e.CellBounds.Width / 2 - Resources.plus_16_blu.Width / 2) + e.CellBounds.X - 1,
                    Convert.ToInt32(e.CellBounds.Height / 2 - Resources.plus_16_blu.Height / 2) + e.CellBounds.Y - 1, 16, 16);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Double-clicking any cell of a row does the same as the plus button; the guard skips
        /// empty grids and the header row.
        /// </summary>
        private void FGrid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (fGrid2.RowCount == 0 || e.RowIndex < 0) return;

            txtValor.Text = fGrid2.Rows[e.RowIndex].Cells["Valor"].Value.ToString();
            txtNumVale.Text = fGrid2.Rows[e.RowIndex].Cells["NumVale"].Value.ToString();
            fCtrlMovEmissao = Convert.ToDouble(fGrid2.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString());

            Incluir();
        }

        /// <summary>
        /// Column 0 is the delete button column inserted by MontarGrid.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                ExcluirItem(e.RowIndex);
            }
        }

        /// <summary>
        /// Deletes every temp row with that voucher number, then AtualizarGrid reloads both grids
        /// and the totals; a voucher without a number is stored as 0, so all such rows go together.
        /// </summary>
        private void ExcluirItem(int byItem)
        {
            Funcoes.ExecuteService("DELETE FROM " + fTemp + " WHERE NumVale = " + fGrid.Rows[byItem].Cells["NumVale"].Value.ToString(), "GERAL", Guid.NewGuid());
            AtualizarGrid();
        }

        /// <summary>
        /// Column 0 gets the red cancel icon; column 4 is the Picture column, which gets a link
        /// icon only when the hidden CtrlMov cell's text is non-empty (a DBNull value gives an
        /// empty string).
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                e.Graphics.DrawImage(Resources.cancel_16_red,
                    Convert.ToInt32(Resources.cancel_16_red.Width / 2) + e.CellBounds.X - 1,
                    Convert.ToInt32(e.CellBounds.Height / 2 - Resources.cancel_16_red.Height / 2) + e.CellBounds.Y - 1, 16, 16);
                e.Handled = true;
            }

            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                if (fGrid.Rows[e.RowIndex].Cells["CtrlMov"].Value.ToString() != String.Empty)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    e.Graphics.DrawImage(Resources.link_16_blu,
                        Convert.ToInt32(e.CellBounds.Width / 2 - Resources.link_16_blu.Width / 2) + e.CellBounds.X,
                        Convert.ToInt32(e.CellBounds.Height / 2 - Resources.link_16_blu.Height / 2) + e.CellBounds.Y - 1, 16, 16);
                    e.Handled = true;
                }
            }

        }

        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            Incluir();   
        }

        /// <summary>
        /// Validation chain in order: zero value, amount already covered, missing number (allowed
        /// only by setting and confirmation), blocked origin status, already returned, unknown
        /// number, already in the temp table. Only after every check passes is the row inserted,
        /// the fields cleared and the grids refreshed.
        /// </summary>
        private void Incluir()
        {
            //Se valor está zerado não faz nada...
            if (Convert.ToDouble(txtValor.Text) == 0.0)
                return;

            //Verifica se valor utilizado do vale de crédito já cobre o valor do pedido...
            if (Convert.ToDouble(txtValorUtilizado.Text) > 0)
            {
                // Example: with pbValorOperacao 100 and 100 already used, any further voucher is
                // refused.
                if (Convert.ToDecimal(txtValorUtilizado.Text) >= pbValorOperacao)
                {
                    MessageBox.Show("Valor Vale Crédito utilizado já é maior que o valor do pedido", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //Variável para buscar na devolução a data da venda do vale crédito original.
            DateTime vDataVendaValeCredito = fHoje;

            // A number of 0 means a voucher entered by value only, which is stored with NumVale 0
            // and today's date.
            if (Convert.ToDouble(txtNumVale.Text) == 0)
            {
                if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0")
                {
                    MessageBox.Show("Número do Vale não informado!", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (MessageBox.Show("Número do Vale não informado. Confirma Vale Crédito avulso de R$ " + txtValor.Text + " ?", "Lojix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtNumVale.Focus();
                    return;
                }
            }
            else
            {
                // Normalised to a plain integer string so it can be placed directly into the
                // following queries.
                string vNumVale = Convert.ToDouble(txtNumVale.Text).ToString("0", CultureInfo.InvariantCulture);

                // Same status test as the batch in TxtNumVale_LostFocus; it is repeated here
                // because grid clicks call Incluir without passing through that handler.
                if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                {
                    fTbl.OpenService("SELECT ValeTroco.NumVale FROM ValeTroco Inner Join Movimento on ValeTroco.ControleNotaEmissao = Movimento.Controle" +
                                    " WHERE NumVale = " + vNumVale + " And Movimento.StatusPedido = " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir, "ValeTroco", "GERAL");
                    if (!fTbl.EOF)
                    {
                        MessageBox.Show("O pedido que originou o vale crédito está com um status que não permite sua utilização. Verifique!", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Data from this row replaces today's date as the date stored with the selected
                // voucher.
                fTbl.OpenService("SELECT DataRetorno, Data FROM ValeTroco WHERE NumVale = " + vNumVale, "ValeTroco", "GERAL");
                if (!fTbl.EOF)
                {
                    if (Funcoes.IsDate(fTbl.Field<DateTime>("DataRetorno").ToString()))
                    {
                        if (fTbl.Field<DateTime>("DataRetorno").Year != 1) //Se retornou o ano é diferente de 1 !
                        {
                            MessageBox.Show("Vale já retornou dia " + fTbl.Field<DateTime>("DataRetorno").ToString("dd/MM/yyyy"), "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LimparCampos();
                            txtNumVale.Focus();
                            return;
                        }
                    }

                    // Reached only when the voucher has not been returned.
                    vDataVendaValeCredito = fTbl.Field<DateTime>("Data");
                }
                else
                {
                    MessageBox.Show("Número do Vale não existe!", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparCampos();
                    txtNumVale.Focus();
                    return;
                }

                //Validar se vale inserido o manual já existe na grid
                fTbl.OpenService("SELECT NumVale FROM " + fTemp + " WHERE NumVale = " + vNumVale, "ValeTroco", "GERAL");
                // Prevents the same numbered voucher from being added twice to the temp table.
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Vale já adicionado !", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LimparCampos();
                    txtNumVale.Focus();
                    return;
                }
            }

            // Reads the fields before LimparCampos resets them; fCtrlMovEmissao is non-zero only
            // when the voucher came from ucGrid2.
            InserirGridTemp(Convert.ToDouble(txtNumVale.Text), vDataVendaValeCredito, Convert.ToDouble(txtValor.Text), fCtrlMovEmissao);
            LimparCampos();
            AtualizarGrid();
            txtNumVale.Focus();
        }

        /// <summary>
        /// Builds one row with the four temp-table columns through fSQL and inserts it into fTemp.
        /// </summary>
        private void InserirGridTemp(double byNumVale, DateTime byData, double byValor, double byCtrlEmissao)
        {
            fSQL.Clear();
            fSQL.Add("NumVale", byNumVale);
            fSQL.Add("Data", byData);
            fSQL.Add("Valor", byValor);
            fSQL.Add("CtrlMov", byCtrlEmissao);
            Funcoes.ExecuteService("INSERT INTO " + fTemp + fSQL.Insert(false), "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// SetaPadrao puts back each field's ValorPadrao ("0,00" and "0").
        /// </summary>
        private void LimparCampos()
        {
            txtValor.SetaPadrao();
            txtNumVale.SetaPadrao();
            fCtrlMovEmissao = 0;
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        /// <summary>
        /// Does anything only when some credit is used. After Salvar succeeds, a positive leftover
        /// becomes a new voucher through Funcoes.GravarVale, referenced by pbCtrlMov or, when that
        /// is zero, by the last voucher number Salvar recorded. The form then closes; with nothing
        /// used it warns and closes.
        /// </summary>
        private void Confirmar()
        {
            double vCtrlMov = 0;
            if (Convert.ToDouble(txtValorUtilizado.Text) > 0)
            {
                if (Salvar())
                {
                    if (Convert.ToDecimal(txtValorSobra.Text) > 0)
                    {
                        if (pbCtrlMov > 0 )
                            vCtrlMov = Funcoes.GravarVale(Convert.ToDouble(txtValorSobra.Text), pbForcli, pbCtrlMov, fFilialPadrao, true);
                        else
                        {
                            string[] cVales;
                            // Example: "12, 15" splits into "12" and " 15", and the last element "
                            // 15" goes to Funcoes.CDbl.
                            cVales = Funcoes.glNumValesUtilizados.Split(',');
                            vCtrlMov = Funcoes.GravarVale(Convert.ToDouble(txtValorSobra.Text), pbForcli, Funcoes.CDbl(cVales[cVales.Length -1]), fFilialPadrao, true);
                        }

                        MessageBox.Show("Vale Crédito gerado no valor de R$ " + Convert.ToDouble(txtValorSobra.Text).ToString("#,##0.00"), "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("Nenhum Vale Crédito foi adicionado.", "Lojix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
        }

        /// <summary>
        /// Walks the selected vouchers in ascending Valor and accumulates them. Each voucher counts
        /// in full until the running sum passes the used amount; the one that passes it counts only
        /// the remainder. Example: used 100 with vouchers 30, 40, 50 gives 30, 40, then 100 - (120
        /// - 50) = 30.
        /// </summary>
        private bool Salvar()
        {
            decimal vValorAcumulado;
            vValorAcumulado = 0;

            // Reset before the loop; Confirmar reads this global afterwards to pick the reference
            // voucher for the leftover.
            Funcoes.glNumValesUtilizados = "";

            fTbl.OpenService("SELECT NumVale, Valor FROM " + fTemp + " ORDER BY Valor", fTemp, "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    vValorAcumulado = vValorAcumulado + fTbl.Field<decimal>("Valor");

                    //Gravar o vale/vales obs: quando FrmFinalizarVenda pbCtrlMov vem zerado.
                    if (pbCtrlMov == 0)
                    {
                        fSQL.Clear();
                        fSQL.Add("NumVale", fTbl.Field<string>("NumVale"), false);
                        if (vValorAcumulado > Funcoes.CDec(txtValorUtilizado.Text))
                            fSQL.Add("Valor", Funcoes.CDec(txtValorUtilizado.Text) - (vValorAcumulado - fTbl.Field<decimal>("Valor")));
                        else
                            fSQL.Add("Valor", fTbl.Field<decimal>("Valor"));
                        Funcoes.ExecuteService("INSERT INTO " + fTempVale + fSQL.Insert(false), "GERAL", Guid.NewGuid());
                    }

                    //Atualizar vale...
                    fSQL.Clear();
                    // Formatting as dd/MM/yyyy and converting back drops the time of day from the
                    // return date.
                    fSQL.Add("DataRetorno", Convert.ToDateTime(fHoje.ToString("dd/MM/yyyy")));
                    fSQL.Add("TerminalRetorno", Funcoes.glTerminalCodigo);
                    fSQL.Add("CaixaRetorno", 0);
                    fSQL.Add("FilialRetorno", fFilialPadrao);
                    fSQL.Add("OperadorRetorno", Funcoes.glOperCodigo);
                    fSQL.Add("ControleNotaRetorno", pbCtrlMov); //FinalizarVenda sempre vai passar zero aqui...
                    if (vValorAcumulado > Convert.ToDecimal(txtValorUtilizado.Text))
                        fSQL.Add("ValorUtilizado", Convert.ToDecimal(txtValorUtilizado.Text) - (vValorAcumulado - fTbl.Field<decimal>("Valor")));
                    else
                        fSQL.Add("ValorUtilizado", fTbl.Field<decimal>("Valor"));
                    // Runs on fSQL before Update(false) builds the text, so whatever it adds is
                    // part of the UPDATE.
                    Funcoes.glCommander.AtribuirDataOperador(fSQL);
                    Funcoes.ExecuteService("UPDATE ValeTroco " + fSQL.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());

                    // Builds a comma-and-space list of the used voucher numbers in the same
                    // ascending-value order.
                    if (Funcoes.glNumValesUtilizados == "")
                        Funcoes.glNumValesUtilizados = fTbl.Field<string>("NumVale");
                    else
                        Funcoes.glNumValesUtilizados = Funcoes.glNumValesUtilizados + ", " + fTbl.Field<string>("NumVale");

                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }

            //Retornar valor do vale utilizado na tela.
            if (pbNomeTela == "FinalizarVenda") pbFrmFinalizarVenda.pbValeCredito = Convert.ToDecimal(txtValorUtilizado.Text);
            // Both callers receive the used amount from the read-only field, not the sum of the
            // rows written above.
            if (pbNomeTela == "ExtratoCliente") pbFrmExtratoCliente.pbValeCredito = Convert.ToDecimal(txtValorUtilizado.Text);
            return true;
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// fTecla is recorded first so later LostFocus handlers see the key. F4 opens the general
        /// lookup for the focused TextBoxEx, Up becomes Shift+Tab outside TextBoxEx and ucData, F3
        /// confirms and Escape closes.
        /// </summary>
        private void FrmValeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            fTecla = e.KeyCode;

            if (e.KeyCode == Keys.F4)
            {
                TextBox.Net.TextBoxEx vTextBox = ActiveControl as TextBox.Net.TextBoxEx;
                if (vTextBox != null) Funcoes.ProcuraCadastroGeral(vTextBox, "", 1, "");
            }

            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBox.Net.TextBoxEx || ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }

            if (e.KeyCode == Keys.F3)
                Confirmar();

            if (fTecla == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Runs its setup only on the first activation, after Load has built the grid columns.
        /// Order matters: the temp table must exist before old rows are fixed, vouchers are
        /// preloaded and the grids are refreshed.
        /// </summary>
        private void FrmValeCredito_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;

            // The temp table's four columns match the fields written by InserirGridTemp and
            // InserirVales and the columns shown by MontarGrid.
            fTemp = Funcoes.SelectTempID("(Data DATETIME, NumVale FLOAT, CtrlMov FLOAT, Valor MONEY)", false);
            fAtivo = true;

            //Liberar textbox valor se parâmetro estiver setado.
            if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "1") txtValor.Enabled = true;

            //Grava valor utilizado em vales antigos...
            GravarValorUtilizadoAntigos();
            
            //Inserir vales do cliente em tabela temporária...
            InserirVales();

            AtualizarGrid();
        }
        /// <summary>
        /// Fills the customer banner and the status notice, stores the branch and builds both
        /// grids' columns; the data itself is loaded later in Activated.
        /// </summary>
        private void FrmValeCredito_Load(object sender, EventArgs e)
        {
            ucGrid1.SetOcultarNavegacao();
            ucGrid2.SetOcultarNavegacao();

            //Montar label cliente e aviso Devolução Status Pedido...
            fCmdSQL = "";
            fCmdSQL += " DECLARE @ClienteNome VARCHAR(200)";
            fCmdSQL += " DECLARE @StatusNome VARCHAR(200)";
            fCmdSQL += " SET @ClienteNome = ''";
            fCmdSQL += " SET @StatusNome = ''";
            // Both variables start as '' so that a missing customer or status still returns one
            // row with empty strings.
            fCmdSQL += " SELECT @ClienteNome = Nome FROM Forcli WHERE Codigo = " + pbForcli.ToString();
            fCmdSQL += " SELECT @StatusNome = Nome FROM StatusPedido WHERE Codigo = " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
            fCmdSQL += " SELECT @ClienteNome AS Cliente, @StatusNome AS StatusConferir";
            fTbl.OpenService(fCmdSQL, "Forcli", "GERAL");
            if (!fTbl.EOF)
            {
                // An empty name shows the "SEM CLIENTE INFORMADO" banner.
                if (fTbl.Field<string>("Cliente") != "")
                    lblForcli.Text = fTbl.Field<string>("Cliente");
                else
                    lblForcli.Text = "SEM CLIENTE INFORMADO";

                // The status notice is shown only when the configured status code matches a
                // StatusPedido name.
                if (fTbl.Field<string>("StatusConferir") != "")
                {
                    lblDevStatusPedido.Text = "só vales do Status Pedido: " + fTbl.Field<string>("StatusConferir");
                    lblDevStatusPedido.Visible = true;
                }
                else
                    lblDevStatusPedido.Visible = false;
            }

            fFilialPadrao = Funcoes.glTblEmp.Field<int>("Codigo");
            fAtivo = false;
            MontarGrid();
            MontarGrid2();
        }

        /// <summary>
        /// Reloads ucGrid1 from fTemp and sums its Valor cells. The used amount is the smaller of
        /// that sum and pbValorOperacao, and the leftover is the excess. Example: vouchers of 30,
        /// 50 and 40 against 100 give used 100 and leftover 20; against 150 they give used 120 and
        /// leftover "0,00".
        /// </summary>
        private void AtualizarGrid()
        {
            ucGrid1.SetUsarAguarde();
            ucGrid1.SetAtualizarGrid("SELECT * FROM " + fTemp, fTemp, "GERAL", 999999999, " ORDER BY NumVale");
            decimal vValeCredito;
            vValeCredito = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                // The sum is parsed from each cell's text, so it follows the grid's current rows
                // rather than a separate query.
                vValeCredito = vValeCredito + Convert.ToDecimal(fGrid.Rows[i].Cells["Valor"].Value.ToString());
            }

            if (pbValorOperacao > vValeCredito)
            {
                txtValorUtilizado.Text = vValeCredito.ToString("#,##0.00");
                txtValorSobra.SetaPadrao();
            }
            else
            {
                txtValorUtilizado.Text = pbValorOperacao.ToString("#,##0.00");
                txtValorSobra.Text = (vValeCredito - pbValorOperacao).ToString("#,##0.00");
            }

            //Atualizar ucGrid2
            AtualizarGrid2();
        }

        /// <summary>
        /// Column positions matter: the delete button is 0 and Picture is 4, and the click and
        /// paint handlers test those indices.
        /// </summary>
        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = true;
            fGrid.AllowUserToResizeColumns = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            var vCmdDel = new DataGridViewButtonColumn();
            vCmdDel.Name = "";
            vCmdDel.Text = "";
            vCmdDel.UseColumnTextForButtonValue = true;

            // The button column is inserted at index 0 so it stays first even though the other
            // columns are added after it.
            fGrid.Columns.Insert(0, vCmdDel);
            fGrid.Columns[0].Width = 30;

            fGrid.Columns.Add("NumVale", "Nº Vale");
            fGrid.Columns["NumVale"].ReadOnly = true;
            fGrid.Columns["NumVale"].DataPropertyName = "NumVale";
            fGrid.Columns["NumVale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["NumVale"].Width = 100;

            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Data"].DefaultCellStyle.Format = "dd/MM/yyyy";
            fGrid.Columns["Data"].Width = 66;

            // Hidden, but FGrid_CellPainting reads it to decide whether to draw the link icon.
            fGrid.Columns.Add("CtrlMov", "CtrlMov");
            fGrid.Columns["CtrlMov"].ReadOnly = true;
            fGrid.Columns["CtrlMov"].DataPropertyName = "CtrlMov";
            fGrid.Columns["CtrlMov"].Visible = false;

            fGrid.Columns.Add("Picture", "");
            fGrid.Columns["Picture"].ReadOnly = true;
            fGrid.Columns["Picture"].DataPropertyName = "Picture";
            fGrid.Columns["Picture"].Width = 25;

            fGrid.Columns.Add("Valor", "Valor");
            fGrid.Columns["Valor"].ReadOnly = true;
            fGrid.Columns["Valor"].DataPropertyName = "Valor";
            fGrid.Columns["Valor"].Width = 66;
            fGrid.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Valor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Lists the customer's unreturned vouchers (FilialRetorno 0) that are not already in
        /// ucGrid1, optionally limited to the current branch and to origin movements without the
        /// blocked status.
        /// </summary>
        private void AtualizarGrid2()
        {
            fCmdSQL = "";
            fCmdSQL += " SELECT ValeTroco.NumVale, ValeTroco.Data, ValeTroco.Valor, ValeTroco.ControleNotaEmissao AS CtrlMov,";
            // Maps the GeradoPor codes 0 to 7 to labels; any other code yields NULL.
            fCmdSQL += " CASE GeradoPor WHEN 0 THEN 'Mercadoria' WHEN 1 THEN 'Dinheiro' WHEN 2 THEN 'Vale' WHEN 3 THEN 'Outros' WHEN 4 THEN 'Vale Presente' WHEN 5 THEN 'Cartão' WHEN 6 THEN 'PIX' WHEN 7 THEN 'Cheque' END AS ValeGeradoPor";
            fCmdSQL += " FROM ValeTroco";
            // Movimento is joined only when the status filter below needs it; with LEFT JOIN and
            // ISNULL, vouchers without a matching movement count as status 0 and stay listed.
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                fCmdSQL += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            fCmdSQL += " WHERE ValeTroco.FilialRetorno = 0";
            fCmdSQL += " AND ValeTroco.Forcli = " + pbForcli.ToString();

            //Aqui separa os Vales de Crédito que já está na Grid1...
            string vBuscaVales = "";
            // Example: rows 12 and 15 build " 12, 15,", and the trailing comma is removed before
            // the NOT IN clause.
            for (int i = 0; i < fGrid.RowCount; i++)
                vBuscaVales = vBuscaVales + " " + fGrid.Rows[i].Cells["NumVale"].Value.ToString() + ",";
            if (vBuscaVales != "")
            {
                vBuscaVales = vBuscaVales.Substring(0, vBuscaVales.Length - 1);
                fCmdSQL += " AND ValeTroco.NumVale NOT IN (" + vBuscaVales + ")";
            }

            //Validar se Vale Crédito é de outra filial...
            if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 99999)
                fCmdSQL += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");

            //Validar se é permitido utilizar o vale pelo status do pedido de origem. StatusConferir...
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                fCmdSQL += " AND ISNULL(Movimento.StatusPedido, 0) != " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;

            ucGrid2.SetUsarAguarde();
            ucGrid2.SetAtualizarGrid(fCmdSQL, fTemp, "GERAL", 999999999, " ORDER BY ValeTroco.NumVale");

            //Montar valor Total de Credito disponível...
            double vValorCreditoTotal = 0;
            // The total covers only the vouchers still listed in ucGrid2, that is, those not yet
            // selected.
            for (int i = 0; i < fGrid2.RowCount; i++) vValorCreditoTotal = vValorCreditoTotal + Convert.ToDouble(fGrid2.Rows[i].Cells["Valor"].Value.ToString());
            txtTotalCredito.Text = vValorCreditoTotal.ToString("#,##0.00");
        }

        /// <summary>
        /// Same styling as MontarGrid; the plus button column is inserted at index 5, after the
        /// five data columns, which is the index FGrid2_CellClick and FGrid2_CellPainting test.
        /// </summary>
        private void MontarGrid2()
        {
            fGrid2.Columns.Clear();
            fGrid2.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid2.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
            fGrid2.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid2.ForeColor = Color.Black;
            fGrid2.AutoGenerateColumns = false;
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.AllowUserToResizeRows = true;
            fGrid2.AllowUserToResizeColumns = false;
            fGrid2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid2.Dock = DockStyle.Fill;
            fGrid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            fGrid2.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid2.RowHeadersVisible = false;
            fGrid2.MultiSelect = false;

            fGrid2.Columns.Add("NumVale", "Nº Vale");
            fGrid2.Columns["NumVale"].ReadOnly = true;
            fGrid2.Columns["NumVale"].DataPropertyName = "NumVale";
            fGrid2.Columns["NumVale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["NumVale"].Width = 60;

            fGrid2.Columns.Add("ValeGeradoPor", "Vale Gerado Por");
            fGrid2.Columns["ValeGeradoPor"].ReadOnly = true;
            fGrid2.Columns["ValeGeradoPor"].DataPropertyName = "ValeGeradoPor";
            fGrid2.Columns["ValeGeradoPor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid2.Columns["ValeGeradoPor"].Width = 100;

            fGrid2.Columns.Add("CtrlMov", "CtrlMov");
            fGrid2.Columns["CtrlMov"].ReadOnly = true;
            fGrid2.Columns["CtrlMov"].DataPropertyName = "CtrlMov";
            fGrid2.Columns["CtrlMov"].Visible = false;

            fGrid2.Columns.Add("Data", "Data");
            fGrid2.Columns["Data"].ReadOnly = true;
            fGrid2.Columns["Data"].DataPropertyName = "Data";
            fGrid2.Columns["Data"].Width = 66;
            fGrid2.Columns["Data"].DefaultCellStyle.Format = "dd/MM/yyyy";

            fGrid2.Columns.Add("Valor", "Valor");
            fGrid2.Columns["Valor"].ReadOnly = true;
            fGrid2.Columns["Valor"].DataPropertyName = "Valor";
            fGrid2.Columns["Valor"].Width = 66;
            fGrid2.Columns["Valor"].DefaultCellStyle.Format = "#,###,##0.00";
            fGrid2.Columns["Valor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            var vCmdDel = new DataGridViewButtonColumn();
            vCmdDel.Name = "";
            vCmdDel.Text = "";
            vCmdDel.UseColumnTextForButtonValue = true;

            fGrid2.Columns.Insert(5, vCmdDel);
            fGrid2.Columns[5].Width = 30;
        }

        /// <summary>
        /// Preloads the customer's open vouchers by date, whole vouchers only, and stops as soon as
        /// the running total reaches pbValorOperacao. Example: against 100, vouchers dated in order
        /// of 60, 30 and 50 all load (60, 90, 140) and later ones are skipped.
        /// </summary>
        private void InserirVales()
        {
            if (pbForcli == 0) return;
              
            fTotalVale = 0;
                
            fCmdSQL = "";
            fCmdSQL += " SELECT NumVale, Valor, ValeTroco.Data, ValeTroco.ControleNotaEmissao AS CtrlMov";
            fCmdSQL += " FROM ValeTroco";
            fCmdSQL += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            fCmdSQL += " WHERE FilialRetorno = 0 AND ValeTroco.forcli = " + pbForcli.ToString();
            if (Convert.ToInt32(Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial) == 1 && Funcoes.glOperCodigo != 99999)
                fCmdSQL += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
            if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
                fCmdSQL += " AND ISNULL(Movimento.StatusPedido, 0) <> " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
            fCmdSQL += " ORDER BY ValeTroco.Data";
            fTbl.OpenService(fCmdSQL, "ValeTroco", "GERAL");
            if (!fTbl.EOF)
            {
                do
                {
                    // O vale pode sobrar, ele não é usado em partes
                    if (fTotalVale > 0)
                    {
                        if (fTotalVale >= pbValorOperacao) break;
                    }
    
                    fTbl.Clear();
                    fTbl.Add("NumVale", fTbl.Field<double>("NumVale"));
                    fTbl.Add("Valor", fTbl.Field<decimal>("Valor"));
                    fTbl.Add("Data", fTbl.Field<DateTime>("Data"));
                    fTbl.Add("CtrlMov", fTbl.Field<double>("CtrlMov"));
                    Funcoes.ExecuteService("INSERT INTO " + fTemp + fTbl.Insert(false), "GERAL", Guid.NewGuid());
                    fTotalVale += fTbl.Field<decimal>("Valor");
                    
                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }
        }

        /// <summary>
        /// Sets ValorUtilizado equal to Valor on every returned voucher (FilialRetorno above 0)
        /// whose ValorUtilizado is still 0; it runs on each first activation of the form.
        /// </summary>
        private void GravarValorUtilizadoAntigos()
        {
            //Grava Valor Utilizado antigos, por causa de campo nulo pode gerar erros em alguns relatórios e queremos que fique 100% das versões.
            fTbl.OpenService("SELECT NumVale, Valor FROM ValeTroco WHERE FilialRetorno > 0 AND ValorUtilizado = 0 ORDER BY NumVale", "ValeTroco", "GERAL");
            if (!fTbl.EOF)
            {
                fTbl.MoveFirst();
                do
                {
                    fTbl.Clear();
                    fTbl.Add("ValorUtilizado", fTbl.Field<decimal>("Valor"));
                    Funcoes.ExecuteService("UPDATE ValeTroco " + fTbl.Update(false) + " WHERE NumVale = " + fTbl.Field<string>("NumVale"), "GERAL", Guid.NewGuid());

                    fTbl.MoveNext();
                }
                while (!fTbl.EOF);
            }
        }

    }
}
