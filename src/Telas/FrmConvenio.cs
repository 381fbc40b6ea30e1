/*
 * Lets the user pick an agreement for an order from a read-only grid of Codigo and Nome rows from
 * the Convenio table, sorted by name. The caller sets pbConvenio, pbRelacionadoCliente, pbCtrlMov
 * and pbFrmVendaRapida before showing the form. Load builds the columns, runs the query and
 * preselects the row whose Codigo matches pbConvenio. Enter on the grid, a double-click on a row
 * and the Confirmar button all call Confirmar. Confirmar writes the chosen code back to the order
 * screen, and also updates the Movimento row when pbCtrlMov is above 0, before closing.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmConvenio : Form
    {
        #region Variáveis
        /// <summary>
        /// Inner DataGridView of ucGrid1, taken once in the constructor; all column setup, binding
        /// and row selection go through it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Filled once in Load; its DataTable is what the grid is bound to.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        /// <summary>
        /// Used in both directions: Load reads it to filter and preselect, and Confirmar overwrites
        /// it with the chosen row's Codigo. With 0, no row is preselected unless some Convenio row
        /// has Codigo 0.
        /// </summary>
        private int fConvenio = 0;
        public int pbConvenio
        {
            get { return fConvenio; }
            set { fConvenio = value; }
        }

        private bool fRelacionadoCliente = false;
        /// <summary>
        /// True when the agreement came from the customer's record; the order then keeps that
        /// agreement and only it is offered.
        /// </summary>
        public bool pbRelacionadoCliente
        {
            get { return fRelacionadoCliente; }
            set { fRelacionadoCliente = value; }
        }

        /// <summary>
        /// Controle of the order's Movimento row; Confirmar touches the database only when it is
        /// above 0, otherwise only the order screen receives the code.
        /// </summary>
        private double fCtrlMov = 0;
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }

        /// <summary>
        /// Confirmar assigns pbConvenio on this screen without checking it, so it must be set
        /// before the user can confirm.
        /// </summary>
        private FrmVendaRapida fFrmVendaRapida;
        public FrmVendaRapida pbFrmVendaRapida
        {
            get { return fFrmVendaRapida; }
            set { fFrmVendaRapida = value; }
        }
        #endregion

        #region Construtor
        public FrmConvenio()
        {
            InitializeComponent();
            // The inner grid has to be fetched before the handlers below are attached to it.
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmConvenio_Load);
            this.KeyDown += new KeyEventHandler(FrmConvenio_KeyDown);
            this.cmdConfirmar.Click += new EventHandler(CmdConfirmar_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmConvenio_Load(object sender, EventArgs e)
        {
            MontarGrid();

            fCmdSQL = "";
            // The code is declared as a variable so the WHERE clause below can refer to @Convenio;
            // it is declared even when no WHERE is added.
            fCmdSQL += " DECLARE @Convenio INT = " + fConvenio.ToString() + ";";
            fCmdSQL += " SELECT Codigo, Nome FROM Convenio";
            // With the customer's agreement, the list shrinks to one code; e.g. pbConvenio 12
            // yields at most the row with Codigo 12.
            if (fRelacionadoCliente)
            {
                fCmdSQL += " WHERE Codigo = @Convenio";
                lblInfo.Text = "Convênio do cadastro do cliente:";
            }
            fCmdSQL += " ORDER BY Nome";
            fTbl.OpenService(fCmdSQL, "Convenio", "GERAL");
            // The query's column names must match the DataPropertyName values set in MontarGrid,
            // or the cells stay empty.
            fGrid.DataSource = fTbl.DataTable;

            // The current agreement, when there is one, starts selected.
            foreach (DataGridViewRow vLinha in fGrid.Rows)
            {
                // Setting CurrentCell selects the whole row under FullRowSelect; the first
                // matching row wins and the loop stops there.
                if (Funcoes.CInt(vLinha.Cells["Codigo"].Value.ToString()) == fConvenio)
                {
                    fGrid.CurrentCell = vLinha.Cells["Nome"];
                    break;
                }
            }
            // Focus goes to the grid so Enter confirms straight away.
            ucGrid1.setGridFocus();
        }

        private void FrmConvenio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Confirmar();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header; without this check, a double-click there would
            // confirm whatever row is current.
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
        /// The order screen saves the agreement with the order; a saved order (Controle above 0)
        /// gets it at once.
        /// </summary>
        private void Confirmar()
        {
            // With an empty list or no current row, nothing is written and the form stays open.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            fConvenio = Funcoes.CInt(fGrid.CurrentRow.Cells["Codigo"].Value.ToString());
            // The order screen gets the code first, whether or not the database update below runs.
            fFrmVendaRapida.pbConvenio = fConvenio;

            // Only an existing order row is updated; the SET part built by Update(false) holds
            // Convenio plus the fields AtribuirDataOperador puts in vRec.
            if (fCtrlMov > 0)
            {
                Recordset vRec = new Recordset();
                vRec.Clear();
                vRec.Add("Convenio", fConvenio);
                Funcoes.glCommander.AtribuirDataOperador(vRec);
                // InvariantCulture keeps a dot in the FLOAT literal; under pt-BR, 1234.5 would
                // print as 1234,5.
                Funcoes.ExecuteService("DECLARE @Controle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + "; UPDATE Movimento " + vRec.Update(false) + " WHERE Controle = @Controle", "GERAL", Guid.NewGuid());
            }
            this.Close();
        }

        private void MontarGrid()
        {
            // Clearing first makes the column setup repeatable if this runs again.
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            // With auto-generation off, only the two columns below show, each tied to its query
            // column by DataPropertyName.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.ReadOnly = true;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // The column names Codigo and Nome are also the keys Load and Confirmar use to read
            // cells, so renaming them means changing those lookups.
            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 60;

            fGrid.Columns.Add("Nome", "Convênio");
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].Width = 300;
        }
        #endregion
    }
}
