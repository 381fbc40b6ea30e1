/*
 * Lets the operator pick a new status for one order and hands that choice back to the order
 * screen. The caller sets pbCtrlMov, pbStatusOrigem and pbFrmVendaRapida before showing the form.
 * Load reads the order number and the current status name into the label, then lists every other
 * status in the grid. Enter on the grid, a double click on a row and the Confirmar button all lead
 * to Confirmar. Escape and Fechar close the form without touching the order screen.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmStatusPedido : Form
    {
        #region Variáveis
        /// <summary>
        /// Inner DataGridView of ucGrid1, taken once in the constructor; the columns, key and click
        /// events and the data source all go through it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Both queries in Load use this one table. The second OpenService replaces the first
        /// result, so the label has to be filled before it runs.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        /// <summary>
        /// Controle of the Movimento row. It is read only in Load, so it must be set before the
        /// form is shown.
        /// </summary>
        private double fCtrlMov = 0;
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }

        /// <summary>
        /// Code of the status the order holds now; it is shown in the label and left out of the
        /// list.
        /// </summary>
        private int fStatusOrigem = 0;
        public int pbStatusOrigem
        {
            get { return fStatusOrigem; }
            set { fStatusOrigem = value; }
        }

        /// <summary>
        /// The chosen code is written into this form's pbStatusPedido by Confirmar.
        /// </summary>
        private FrmVendaRapida fFrmVendaRapida;
        public FrmVendaRapida pbFrmVendaRapida
        {
            get { return fFrmVendaRapida; }
            set { fFrmVendaRapida = value; }
        }
        #endregion

        #region Construtor
        public FrmStatusPedido()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmStatusPedido_Load);
            this.KeyDown += new KeyEventHandler(FrmStatusPedido_KeyDown);
            this.cmdConfirmar.Click += new EventHandler(CmdConfirmar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmStatusPedido_Load(object sender, EventArgs e)
        {
            fCmdSQL = "";
            // Invariant culture keeps a dot as the decimal separator in the SQL text: 1234.5 stays
            // 1234.5, where a comma culture would write 1234,5 and break the DECLARE.
            fCmdSQL += " DECLARE @Controle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " DECLARE @Status INT = " + fStatusOrigem.ToString() + ";";
            fCmdSQL += " SELECT Movimento.Pedido, ISNULL(StatusPedido.Nome, '') AS NomeStatus FROM Movimento";
            // The join is on the status code, not on a Movimento column, so a code with no
            // StatusPedido row still returns the order, with an empty name.
            fCmdSQL += " LEFT JOIN StatusPedido ON StatusPedido.Codigo = @Status";
            fCmdSQL += " WHERE Movimento.Controle = @Controle";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            // If no Movimento row matches the controle, the label stays blank.
            if (!fTbl.EOF)
                lblAtual.Text = "Pedido " + fTbl.Field<string>("Pedido") + " - Status atual: " + fStatusOrigem.ToString() + " - " + fTbl.Field<string>("NomeStatus");

            // The columns must be built before binding. With AutoGenerateColumns off, only Codigo
            // and Nome show, matched to the query fields by DataPropertyName.
            MontarGrid();
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Status INT = " + fStatusOrigem.ToString() + ";";
            fCmdSQL += " SELECT Codigo, Nome FROM StatusPedido WHERE Codigo <> @Status ORDER BY Nome";
            fTbl.OpenService(fCmdSQL, "StatusPedido", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            ucGrid1.setGridFocus();
        }

        private void FrmStatusPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops the grid from also moving its current row down a
                // line, so a refused confirmation leaves the same row selected.
                e.Handled = true;
                Confirmar();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives RowIndex -1 and is ignored.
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
        /// Hands the chosen status to the order screen, which compares it with the status it
        /// held before the dialog and records the change.
        /// </summary>
        private void Confirmar()
        {
            // If the list is empty because no status exists besides the current one, nothing
            // happens.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            if (MessageBox.Show("Alterar status do pedido para " + fGrid.CurrentRow.Cells["Nome"].Value.ToString() + " ?", "Status do Pedido", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // The Codigo cell holds the value bound from the query; it is read as text and turned
            // into an int for the caller's property.
            fFrmVendaRapida.pbStatusPedido = Funcoes.CInt(fGrid.CurrentRow.Cells["Codigo"].Value.ToString());
            this.Close();
        }

        private void MontarGrid()
        {
            // Clearing the columns first means a second call does not add them twice.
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

            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 60;

            fGrid.Columns.Add("Nome", "Status");
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].Width = 300;
        }
        #endregion
    }
}
