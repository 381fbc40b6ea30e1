/*
 * A dialog that lists the active card operators from the Cartao table and passes the chosen code
 * back to the screen that opened it. The caller sets the pb properties before showing the form. On
 * Load the form builds the grid columns, composes a query filtered by the card type, opens it
 * through a Recordset and binds the grid to the result. Enter in the grid, a double-click on a row
 * or the Confirmar button all run Confirmar. Confirmar writes the code to FrmFinalizarVenda and/or
 * FrmLiquidar and, for the latter, the instalment count and dates, then closes. Escape and Fechar
 * close without writing anything back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmCartaoOperadora : Form
    {
        #region Variáveis
        /// <summary>
        /// This is the DataGridView inside ucGrid1. It is fetched once in the constructor, and
        /// every method reads it from here.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Holds the query result whose DataTable is the grid's DataSource.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private string fNomeCondicao = "";
        public string pbNomeCondicao
        {
            get { return fNomeCondicao; }
            set { fNomeCondicao = value; }
        }

        private int fTipoDebCre = 0;
        /// <summary>
        /// The card type of the payment condition (TipoCartaoDebCre); 0 offers every operator.
        /// </summary>
        public int pbTipoDebCre
        {
            get { return fTipoDebCre; }
            set { fTipoDebCre = value; }
        }

        /// <summary>
        /// Defaults to the moment the form was constructed unless the caller overrides it.
        /// </summary>
        private DateTime fDataPgto = DateTime.Now;
        public DateTime pbDataPgto
        {
            get { return fDataPgto; }
            set { fDataPgto = value; }
        }

        private int fPagto = 0;
        /// <summary>
        /// 1 when the card pays the installments being settled, 0 when it pays the down payment.
        /// </summary>
        public int pbPagto
        {
            get { return fPagto; }
            set { fPagto = value; }
        }

        /// <summary>
        /// Both callers may be set at once; Confirmar writes to each one that is not null.
        /// </summary>
        private FrmFinalizarVenda fFrmFinalizarVenda;
        public FrmFinalizarVenda pbFrmFinalizarVenda
        {
            get { return fFrmFinalizarVenda; }
            set { fFrmFinalizarVenda = value; }
        }

        private Telas.FrmLiquidar fFrmLiquidar;
        public Telas.FrmLiquidar pbFrmLiquidar
        {
            get { return fFrmLiquidar; }
            set { fFrmLiquidar = value; }
        }
        #endregion

        #region Construtor
        public FrmCartaoOperadora()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because ucGrid1 only exists after that call.
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmCartaoOperadora_Load);
            this.KeyDown += new KeyEventHandler(FrmCartaoOperadora_KeyDown);
            this.cmdConfirmar.Click += new EventHandler(CmdConfirmar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmCartaoOperadora_Load(object sender, EventArgs e)
        {
            lblCondicao.Text = fNomeCondicao;
            // The payment or down-payment date line is shown only when the dialog was opened from
            // the settlement screen.
            if (fFrmLiquidar != null)
                lblData.Text = (fPagto == 1 ? "Pagamento" : "Entrada") + " em " + fDataPgto.ToString("dd/MM/yyyy");
            else
                lblData.Text = "";
            // The number of card instalments is asked only when the card pays the instalments being settled.
            lblParcelas.Visible = fFrmLiquidar != null && fPagto == 1;
            txtParcelas.Visible = lblParcelas.Visible;

            // The columns are built before the DataSource is assigned. With AutoGenerateColumns
            // off, the grid shows only Codigo and Nome, mapped through their DataPropertyName.
            MontarGrid();

            fCmdSQL = "";
            // fTipoDebCre is an int, so its text is a plain number placed straight into the batch.
            fCmdSQL += " DECLARE @TipoDebCre INT = " + fTipoDebCre.ToString() + ";";
            fCmdSQL += " SELECT Codigo, Nome FROM Cartao";
            fCmdSQL += " WHERE ISNULL(Inativo, 0) = 0";
            // For example, fTipoDebCre 2 keeps cards whose TipoCartaoDebCre is null, 0 or 2. A
            // value of 0 or below leaves out this filter, so every active card is listed.
            if (fTipoDebCre > 0)
                fCmdSQL += " AND (ISNULL(TipoCartaoDebCre, 0) = 0 OR TipoCartaoDebCre = @TipoDebCre)";
            fCmdSQL += " ORDER BY Nome";
            fTbl.OpenService(fCmdSQL, "Cartao", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            ucGrid1.setGridFocus();
        }

        private void FrmCartaoOperadora_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even while the grid has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking Enter as handled keeps the grid from moving to the next row, so
                // Confirmar reads the row the user was on.
                e.Handled = true;
                Confirmar();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            Confirmar();
        }

        private void CmdConfirmar_Click(object sender, EventArgs e)
        {
            Confirmar();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// The chosen operator goes back to whichever screen opened the dialog; the settlement also
        /// gets the number of card instalments and the date of each.
        /// </summary>
        private void Confirmar()
        {
            // Returns without closing when the grid is empty or has no current row.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            // Reads the code by the column name "Codigo" set in MontarGrid. Renaming that column
            // breaks this lookup.
            int vCartao = Funcoes.CInt(fGrid.CurrentRow.Cells["Codigo"].Value.ToString());
            if (fFrmFinalizarVenda != null) fFrmFinalizarVenda.pbCartaoOperadora = vCartao;
            if (fFrmLiquidar != null)
            {
                fFrmLiquidar.pbCartaoOperadora = vCartao;
                // The card's instalments fall month by month after the payment date.
                int vParcelas = Math.Max(1, Funcoes.CInt(txtParcelas.Text));
                string[] vDatas = new string[vParcelas];
                for (int i = 0; i < vParcelas; i++)
                    vDatas[i] = fDataPgto.AddMonths(i + 1).ToString("dd/MM/yyyy");
                // The count and the date array are set together and always have equal length.
                fFrmLiquidar.pbNumParcCartao = vParcelas;
                fFrmLiquidar.pbVetDataCartao = vDatas;
            }
            // Every path past the guard closes the dialog.
            this.Close();
        }

        private void MontarGrid()
        {
            // Clearing the columns first stops a second Load from adding duplicates.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.ReadOnly = true;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // Codigo is right-aligned.
            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 60;

            fGrid.Columns.Add("Nome", "Operadora");
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].Width = 280;
        }
        #endregion
    }
}
