/*
 * Lists the orders a calling sale screen flagged in a temporary table, joined to their movement
 * and customer rows, and passes the chosen order back to that screen. The caller sets pbTemp and
 * pbFrmVendaRapida before the form loads. On Load the grid columns are built first, then the query
 * result is bound to them. Enter on the grid, a double-click on a data row and the open button all
 * go through AbrirPedido, while Escape and the close button only close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmInconsistencia : Form
    {
        #region Variáveis
        /// <summary>
        /// The DataGridView inside ucGrid1, fetched once in the constructor. Column setup, binding
        /// and row reading all go through it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Holds the query result. Its DataTable is the grid's data source, so it lives as long as
        /// the form.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private string fTemp = "";
        /// <summary>
        /// The temporary table (TEMPORARIO..name) that the order screen filled with one row per
        /// inconsistency: Agrupamento (the reason) and Controle (the order).
        /// </summary>
        public string pbTemp
        {
            get { return fTemp; }
            set { fTemp = value; }
        }

        /// <summary>
        /// Must be set before a row is opened, because AbrirPedido writes the chosen order into it
        /// without checking for null.
        /// </summary>
        private FrmVendaRapida fFrmVendaRapida;
        public FrmVendaRapida pbFrmVendaRapida
        {
            get { return fFrmVendaRapida; }
            set { fFrmVendaRapida = value; }
        }
        #endregion

        #region Construtor
        public FrmInconsistencia()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmInconsistencia_Load);
            this.KeyDown += new KeyEventHandler(FrmInconsistencia_KeyDown);
            this.cmdAbrir.Click += new EventHandler(CmdAbrir_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmInconsistencia_Load(object sender, EventArgs e)
        {
            // Columns are created with AutoGenerateColumns off before binding, so the result fills
            // only these six columns, matched by DataPropertyName.
            MontarGrid();

            // The table name is made by the program (SelectTempID), not typed by the user, so it
            // goes into the statement as an identifier.
            fCmdSQL = "";
            fCmdSQL += " SELECT Inco.Agrupamento, Inco.Controle, Movimento.Pedido, Movimento.Data, Movimento.ValorNota, ISNULL(Forcli.Nome, '') AS Nome";
            fCmdSQL += " FROM " + fTemp + " AS Inco";
            // The inner join drops any Controle in the temporary table that has no Movimento row.
            // An order listed under two reasons appears once per reason.
            fCmdSQL += " INNER JOIN GERAL..Movimento AS Movimento ON Movimento.Controle = Inco.Controle";
            fCmdSQL += " LEFT JOIN GERAL..Forcli AS Forcli ON Forcli.Codigo = Movimento.Forcli";
            // Sorting by reason first keeps the rows of each inconsistency together.
            fCmdSQL += " ORDER BY Inco.Agrupamento, Movimento.Pedido";
            fTbl.OpenService(fCmdSQL, "Inconsistencia", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            // AllowUserToAddRows is off, so RowCount has no blank new-row entry and equals the
            // number of result rows.
            lblTotal.Text = "Pedidos: " + fGrid.RowCount.ToString();
            ucGrid1.setGridFocus();
        }

        private void FrmInconsistencia_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marks the key as handled so the grid does not also act on Enter.
                e.Handled = true;
                AbrirPedido();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so double-clicking a header opens nothing.
            if (e.RowIndex < 0) return;
            AbrirPedido();
        }

        private void CmdAbrir_Click(object sender, EventArgs e)
        {
            AbrirPedido();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        /// <summary>
        /// The order screen loads the picked order after the dialog closes.
        /// </summary>
        private void AbrirPedido()
        {
            // An empty result, or a grid with no current row, leaves the sale screen untouched.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            // Reads the hidden Controle column by name, so that column must stay in MontarGrid
            // even though it is never shown.
            fFrmVendaRapida.pbCtrlInconsistencia = Convert.ToDouble(fGrid.CurrentRow.Cells["Controle"].Value);
            this.Close();
        }

        private void MontarGrid()
        {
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

            AdicionarColuna("Agrupamento", "Inconsistência", 250, DataGridViewContentAlignment.MiddleLeft, "");
            // A width of 0 hides the column while keeping its value readable.
            AdicionarColuna("Controle", "Controle", 0, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Pedido", "Pedido", 70, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Data", "Data", 80, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("Nome", "Cliente", 220, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("ValorNota", "Valor", 85, DataGridViewContentAlignment.MiddleRight, "N2");
        }

        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            // The column name doubles as its DataPropertyName, so each name must match a column
            // alias in the SELECT, such as Nome.
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            // An empty format keeps the grid's default text, e.g. "N2" shows 1234.5 with two
            // decimals.
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            if (byLargura == 0) fGrid.Columns[byNome].Visible = false;
            else fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
