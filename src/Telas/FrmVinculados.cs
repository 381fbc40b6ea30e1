/*
 * Shows the orders whose Controle values arrive in pbRelacaoCtrls and lets the user pick one. Load
 * builds the grid's bound columns, turns the list into a batch of declared variables with an IN
 * filter, runs it once and binds the result to the grid. Double click, Enter on the grid and the
 * Abrir button all call AbrirPedido, which hands the chosen Controle to the form in
 * pbFrmVendaRapida and closes. Esc and Fechar only close. Both properties must be set before the
 * form is shown.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVinculados : Form
    {
        #region Variáveis
        /// <summary>
        /// The DataGridView inside ucGrid1, taken once in the constructor; every grid call of the
        /// form goes to it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Holds the rows of the one query Load runs; its DataTable is the grid's data source.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        private string fRelacaoCtrls = "";
        /// <summary>
        /// The linked orders' Controle values as VerificarRelacionamento returns them, separated
        /// by commas.
        /// </summary>
        public string pbRelacaoCtrls
        {
            get { return fRelacaoCtrls; }
            set { fRelacaoCtrls = value; }
        }

        /// <summary>
        /// AbrirPedido writes the picked Controle straight into this form, so it has to be set
        /// before an order can be opened.
        /// </summary>
        private FrmVendaRapida fFrmVendaRapida;
        public FrmVendaRapida pbFrmVendaRapida
        {
            get { return fFrmVendaRapida; }
            set { fFrmVendaRapida = value; }
        }
        #endregion

        #region Construtor
        public FrmVinculados()
        {
            InitializeComponent();
            // This must come after InitializeComponent, which creates ucGrid1.
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmVinculados_Load);
            this.KeyDown += new KeyEventHandler(FrmVinculados_KeyDown);
            this.cmdAbrir.Click += new EventHandler(CmdAbrir_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmVinculados_Load(object sender, EventArgs e)
        {
            // The columns are built first so the binding below maps fields through
            // DataPropertyName rather than generating columns.
            MontarGrid();

            // Each Controle of the list becomes a variable of the batch head.
            string vDeclare = "";
            string vLista = "";
            int vQtde = 0;
            // For example, "101, 205;x" splits on comma, semicolon and space, drops the empty
            // pieces, and gives 101, 205 and x; x is skipped when IsNumeric rejects it, leaving
            // @Ctrl1 and @Ctrl2 with the list "@Ctrl1, @Ctrl2".
            foreach (string vItem in fRelacaoCtrls.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!Funcoes.IsNumeric(vItem)) continue;
                vQtde++;
                // The invariant culture writes a dot as the decimal point whatever the machine's
                // culture, as the SQL literal needs.
                vDeclare += " DECLARE @Ctrl" + vQtde.ToString() + " FLOAT = " + Funcoes.CDbl(vItem).ToString(CultureInfo.InvariantCulture) + ";";
                vLista += (vLista == "" ? "" : ", ") + "@Ctrl" + vQtde.ToString();
            }
            // With no usable Controle no query runs, and the grid keeps its columns with no rows.
            if (vQtde == 0) return;

            fCmdSQL = vDeclare;
            fCmdSQL += " SELECT Movimento.Controle, Movimento.Pedido, Movimento.Nivel, Movimento.Data, Movimento.ValorNota, ISNULL(Forcli.Nome, '') AS Nome, ISNULL(StatusPedido.Nome, '') AS NomeStatus";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " LEFT JOIN StatusPedido ON StatusPedido.Codigo = Movimento.StatusPedido";
            fCmdSQL += " WHERE Movimento.Controle IN (" + vLista + ")";
            fCmdSQL += " ORDER BY Movimento.Data, Movimento.Pedido";
            // Nivel is selected but has no grid column; with AutoGenerateColumns off it is not
            // shown.
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            ucGrid1.setGridFocus();
        }

        private void FrmVinculados_KeyDown(object sender, KeyEventArgs e)
        {
            // This also works while the grid has focus, because the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from also acting on Enter.
                e.Handled = true;
                AbrirPedido();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double click on the column header, which opens nothing.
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
            // Returns at once when the grid is empty, such as when Load returned before querying.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            // Reads the hidden Controle column by name, so MontarGrid must keep that column even
            // though it is not shown.
            fFrmVendaRapida.pbControleVinculado = Convert.ToDouble(fGrid.CurrentRow.Cells["Controle"].Value);
            this.Close();
        }

        private void MontarGrid()
        {
            // Clearing first means a second call rebuilds the same six columns instead of adding
            // them again.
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

            AdicionarColuna("Controle", "Controle", 0, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Pedido", "Pedido", 70, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Data", "Data", 80, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("Nome", "Cliente", 220, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("NomeStatus", "Status", 140, DataGridViewContentAlignment.MiddleLeft, "");
            // N2 shows two decimals with group separators in the current culture, so 1234.5 shows
            // as 1,234.50 under en-US.
            AdicionarColuna("ValorNota", "Valor", 85, DataGridViewContentAlignment.MiddleRight, "N2");
        }

        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            // A width of 0 hides the column, as for Controle, which stays bound and readable by
            // AbrirPedido.
            if (byLargura == 0) fGrid.Columns[byNome].Visible = false;
            else fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
