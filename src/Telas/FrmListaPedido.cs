/*
 * Lists orders from a date period in a grid, with optional filters for customer and order number,
 * and opens the chosen order in the order screen. The constructor takes the inner DataGridView
 * from ucGrid1, wires the events and sets up the customer lookup. On load, the form sets a default
 * period, builds the columns and runs a first search. Pesquisar builds a T-SQL batch, opens it
 * into fTbl, binds the grid to it and sums the values into the total label. Double-click, Enter
 * and the open button pass the selected row's Controle to AbrirPedido, while the new button passes
 * 0.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmListaPedido : Form
    {
        #region Variáveis
        /// <summary>
        /// Formats the total with Brazilian separators, so 1234.5 shows as "1.234,50".
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        /// <summary>
        /// The grid inside ucGrid1, taken once here; all column setup and data binding go through
        /// it.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// One Recordset reused by every search; its DataTable is the grid's data source and its
        /// cursor is walked to sum the total.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        /// <summary>
        /// Rebuilt from empty at the start of each search.
        /// </summary>
        private string fCmdSQL = "";
        #endregion

        #region Construtor
        public FrmListaPedido()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ucGrid1 is created there.
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            fGrid.KeyDown += new KeyEventHandler(FGrid_KeyDown);
            this.Load += new EventHandler(FrmListaPedido_Load);
            this.KeyDown += new KeyEventHandler(FrmListaPedido_KeyDown);
            this.txtCliente.LostFocus += new EventHandler(TxtCliente_LostFocus);
            this.cmdPesquisar.Click += new EventHandler(CmdPesquisar_Click);
            this.cmdAbrir.Click += new EventHandler(CmdAbrir_Click);
            this.cmdNovo.Click += new EventHandler(CmdNovo_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);

            //LISTA Pesquisa CLIENTE
            txtCliente.ListaPesquisa = "FORCLI";
            // The ? takes the typed customer code; ProcuraCadastro, run when the box loses focus,
            // uses this setup with txtNomeCliente as the name box.
            txtCliente.Sql = "SELECT Codigo, Nome FROM Forcli WHERE Codigo = ?";
            txtCliente.txtNome = txtNomeCliente;
            txtCliente.Base = "GERAL";
            txtCliente.Service = Funcoes.glServico;
        }
        #endregion

        #region Eventos
        private void FrmListaPedido_Load(object sender, EventArgs e)
        {
            // The default period runs from 30 days before today through today, passed as
            // dd/MM/yyyy text.
            ucDataInicial.SetData(DateTime.Now.AddDays(-30).ToString("dd/MM/yyyy"));
            ucDataFinal.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
            // MontarGrid must run before Pesquisar: AutoGenerateColumns is off, so binding shows
            // only the columns already added.
            MontarGrid();
            Pesquisar();
        }

        private void FrmListaPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 and Escape reach this handler even when a child
            // control has focus.
            if (e.KeyCode == Keys.F5) Pesquisar();
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void TxtCliente_LostFocus(object sender, EventArgs e)
        {
            txtCliente.ProcuraCadastro();
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                AbrirPedido(SelecionadoControle());
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a column header does not open
            // anything.
            if (e.RowIndex < 0) return;
            AbrirPedido(SelecionadoControle());
        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void CmdAbrir_Click(object sender, EventArgs e)
        {
            AbrirPedido(SelecionadoControle());
        }

        private void CmdNovo_Click(object sender, EventArgs e)
        {
            AbrirPedido(0);
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        private double SelecionadoControle()
        {
            // -1 means nothing is selected, and AbrirPedido then returns at once; the value is
            // read from the hidden Controle column.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return -1;
            return Convert.ToDouble(fGrid.CurrentRow.Cells["Controle"].Value);
        }

        /// <summary>
        /// Opens the order screen in the main window with the order picked (0 opens it empty,
        /// for a new order).
        /// </summary>
        private void AbrirPedido(double byControle)
        {
            // Only -1 (no row) stops here; 0 goes on to open an empty screen.
            if (byControle < 0) return;
            FrmPrincipal vPrincipal = this.MdiParent as FrmPrincipal;
            // The main window keeps one order screen; the one open is closed so the order picked shows.
            if (vPrincipal != null) vPrincipal.FecharTelaEspecifica("FrmVendaRapida");
            FrmVendaRapida vFrm = new FrmVendaRapida { pbFrmPrincpal = vPrincipal };
            // For 0 the property is left unset, so the screen starts a new order.
            if (byControle > 0) vFrm.pbCtrlMovimento = byControle;
            vFrm.FormBorderStyle = FormBorderStyle.None;
            // With no MDI parent, the borderless screen opens as a window of its own.
            if (vPrincipal != null)
                vPrincipal.AbrirAjustarFormulario(vFrm);
            else
                vFrm.Show();
        }

        /// <summary>
        /// Lists the orders (level 7) of the period, optionally of one customer or one order
        /// number. An operator restricted to his own orders sees only those.
        /// </summary>
        private void Pesquisar()
        {
            if (!Funcoes.IsDate(ucDataInicial.GetData()) || !Funcoes.IsDate(ucDataFinal.GetData()))
            {
                MessageBox.Show("Informe o período !", "Pedidos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucDataInicial.Focus();
                return;
            }

            fCmdSQL = "";
            // Funcoes.DataPesquisa formats the dates that are written into the batch as literals.
            fCmdSQL += " DECLARE @DataInicial DATETIME = " + Funcoes.DataPesquisa(ucDataInicial.GetData()) + ";";
            // The end of the period is the start of the day after it, so orders stamped with a time
            // on the last day are listed too.
            fCmdSQL += " DECLARE @DataFinal DATETIME = " + Funcoes.DataPesquisa(Funcoes.CDate(ucDataFinal.GetData()).AddDays(1)) + ";";
            // Non-numeric or empty text converts through CInt; the variable is always declared,
            // but it filters only when the value is positive.
            fCmdSQL += " DECLARE @Cliente INT = " + Funcoes.CInt(txtCliente.Text).ToString() + ";";
            fCmdSQL += " DECLARE @Pedido INT = " + Funcoes.CInt(txtPedido.Text).ToString() + ";";
            fCmdSQL += " DECLARE @Operador INT = " + Funcoes.glOperCodigo.ToString() + ";";
            fCmdSQL += " SELECT Movimento.Controle, Movimento.Pedido, Movimento.Data, Movimento.Forcli, ISNULL(Forcli.Nome, '') AS Nome,";
            fCmdSQL += " ISNULL(StatusPedido.Nome, '') AS NomeStatus, Movimento.ValorNota, Movimento.Nota, ISNULL(Operador.Nome, '') AS NomeOperador";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " LEFT JOIN StatusPedido ON StatusPedido.Codigo = Movimento.StatusPedido";
            fCmdSQL += " LEFT JOIN Operador ON Operador.Codigo = Movimento.Operador";
            // The period is half-open. For example, 01/03 to 31/03 gives Data >= 01/03 00:00 and
            // Data < 01/04 00:00.
            fCmdSQL += " WHERE Movimento.Nivel = 7 AND Movimento.Data >= @DataInicial AND Movimento.Data < @DataFinal";
            if (Funcoes.CInt(txtCliente.Text) > 0) fCmdSQL += " AND Movimento.Forcli = @Cliente";
            if (Funcoes.CInt(txtPedido.Text) > 0) fCmdSQL += " AND Movimento.Pedido = @Pedido";
            // The own-orders restriction applies only when the config flag is "1", the operator's
            // permission string has "0" at index 12 and the operator code is not 99999. The Length
            // check keeps Substring from throwing when the string is 12 characters or shorter, and
            // such a string skips the filter.
            if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1"
                && Funcoes.glOperPermissao.Length > 12 && Funcoes.glOperPermissao.Substring(12, 1) == "0"
                && Funcoes.glOperCodigo != 99999)
                fCmdSQL += " AND Movimento.Operador = @Operador";
            // Newest first, with ties on the same date broken by the higher order number.
            fCmdSQL += " ORDER BY Movimento.Data DESC, Movimento.Pedido DESC";

            // Shows the wait cursor only around the query and the binding.
            Funcoes.CursorMousePensando();
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            Funcoes.CursorMouseDefault();

            decimal vTotal = 0;
            // Walks the Recordset cursor from where OpenService leaves it, adding ValorNota for
            // each row returned, so the total covers all listed orders.
            while (!fTbl.EOF)
            {
                vTotal += fTbl.Field<decimal>("ValorNota");
                fTbl.MoveNext();
            }
            // For example, three rows worth 100, 250.5 and 1000 show "Pedidos: 3   Total:
            // 1.350,50".
            lblTotal.Text = "Pedidos: " + fGrid.RowCount.ToString() + "   Total: " + vTotal.ToString("N2", fCultura);
            ucGrid1.setGridFocus();
        }

        private void MontarGrid()
        {
            // Clearing first keeps columns from being duplicated if the grid is built again.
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

            // Width 0 hides the column but keeps it bound, which SelecionadoControle needs in
            // order to read Controle.
            AdicionarColuna("Controle", "Controle", 0, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Pedido", "Pedido", 80, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Data", "Data", 85, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("Forcli", "Cliente", 65, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("Nome", "Nome", 280, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("NomeStatus", "Status", 160, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("ValorNota", "Valor", 95, DataGridViewContentAlignment.MiddleRight, "N2");
            AdicionarColuna("Nota", "Nota", 70, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("NomeOperador", "Operador", 150, DataGridViewContentAlignment.MiddleLeft, "");
        }

        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            // The column name is also its DataPropertyName, so each name must match a column alias
            // in the SELECT, such as NomeStatus or NomeOperador.
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            // Width 0 means hidden rather than zero wide; any other width is applied as given.
            if (byLargura == 0) fGrid.Columns[byNome].Visible = false;
            else fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
