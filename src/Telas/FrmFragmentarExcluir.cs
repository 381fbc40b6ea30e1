/*
 * Lists movements with Origem 9 from a chosen start date, which defaults to 30 days back, and lets
 * the operator delete one through an icon button in the grid. The grid columns are built once on
 * Load and filled on the first Activated and on each search through AtualizaGrid, which hands a
 * SELECT to ucGrid1. A button click runs a chain of checks, asks for confirmation, removes derived
 * composition items through ExcluirComposicao and then sends one batch of Exclusao calls. fCmdSQL
 * is shared by the click handler and ExcluirComposicao, so each clears it before building its own
 * batch. After a deletion the grid is reloaded and the same row position is reselected when it
 * still exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using Namtuk;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public class FrmFragmentarExcluir : Form
    {
        public bool pbRespSenha;

        /// <summary>
        /// Set false on Load and true after the first Activated, so the default date and the first
        /// query run only once even though Activated fires each time the form regains focus.
        /// </summary>
        private bool fAtivo = false;
        private readonly DataGridView fGrid;
        /// <summary>
        /// Shared SQL buffer, reused by the click handler and by ExcluirComposicao, which runs
        /// inside the click handler's item loop; each user sets it to "" before appending.
        /// </summary>
        private string fCmdSQL = "";

        internal Label label11;
        internal TextBoxEx txtFiltrar;
        internal Label label16;
        private ucData ucDataApartir;
        internal MyCommandButtonNET cmdPesquisar;
        private UcGrid ucGrid1;
        internal MyCommandButtonNET cmdFechar;
        private IContainer components = null;

        public FrmFragmentarExcluir()
        {
            InitializeComponent();

            Load += FrmFragmentarExcluir_Load;
            Activated += FrmFragmentarExcluir_Activated;
            KeyDown += FrmFragmentarExcluir_KeyDown;
            cmdPesquisar.Click += CmdPesquisar_Click;
            cmdFechar.Click += CmdFechar_Click;

            // fGrid is the DataGridView inside ucGrid1, so the cell events are attached to it
            // rather than to the user control.
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellClick += FGrid_CellClick;
            fGrid.CellPainting += FGrid_CellPainting;
        }

        /// <summary>
        /// Column 2 is the button column that MontarGrid inserts after the two hidden columns. The
        /// cell is painted normally and then the icon is drawn over it. Horizontally the icon is
        /// centred with integer division: with a 16-pixel image, a 23-pixel cell gives 23/2 - 8 = 3
        /// pixels from the left. Vertically the divisor 2.25 moves it up: a 22-pixel row gives 9.78
        /// - 8 = 1.78, which Convert.ToInt32 rounds to 2.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                e.Graphics.DrawImage(Properties.Resources.cancel_16_red,
                                     Convert.ToInt32(e.CellBounds.Width / 2 - Properties.Resources.cancel_16_red.Width / 2) + e.CellBounds.X,
                                     Convert.ToInt32(e.CellBounds.Height / 2.25 - Properties.Resources.cancel_16_red.Height / 2) + e.CellBounds.Y, 16, 16);
                // Marks the cell as painted so the grid's default drawing does not cover the icon.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored, and only a click on the button column
        /// starts a deletion. Clicks on any other cell just move the selection.
        /// </summary>
        private void FGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                var fGridRow = fGrid.Rows[e.RowIndex];
                if (fGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                {
                    Recordset tb = new Recordset();

                    // Columns are found by name, so the reads below do not depend on column order,
                    // only on the names set in MontarGrid.
                    var fGridColControle = fGrid.Columns["Controle"].Index;
                    var fGridColNota = fGrid.Columns["Nota"].Index;
                    var fGridColPedido = fGrid.Columns["Pedido"].Index;
                    var fGridColNome = fGrid.Columns["Nome"].Index;
                    var fGridColFilial = fGrid.Columns["Filial"].Index;

                    // Null cells become "" or 0, so a row with no Nota value passes the note check
                    // below.
                    string vControle = Convert.ToString(fGridRow.Cells[fGridColControle].Value ?? "");
                    double vPedido = Convert.ToDouble(fGridRow.Cells[fGridColPedido].Value ?? new double());
                    string vNome = Convert.ToString(fGridRow.Cells[fGridColNome].Value ?? "");
                    int vFilial = Convert.ToInt32(fGridRow.Cells[fGridColFilial].Value ?? new int());
                    int vNota = Convert.ToInt32(fGridRow.Cells[fGridColNota].Value ?? new int());

                    // A movement that already has a note number is refused before any
                    // authorization or database check.
                    if (vNota>0)
                    {
                        MessageBox.Show("Devolução não pode ser Excluída, possui nº de Nota !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Operator code 99999 skips the authorization step. Every other operator goes
                    // through SenhaAutorizacao with code "18" and the movement's Controle as the
                    // key.
                    if (Funcoes.glOperCodigo != 99999)
                    {
                        string vRetornoAut = Funcoes.SenhaAutorizacao("18", vControle, string.Format("Autorização Excluir Devolução ref Pedido {0} e Cliente: {1}", vPedido, vNome), "FragmentarExcluir");
                        fCmdSQL = "";
                        // Reads the authorization records for code 18 and this Controle with the
                        // newest first, so only the latest answer is checked. If there is no
                        // record, or the answer is anything other than 0 or 2, the deletion goes
                        // on.
                        fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                        fCmdSQL += " FROM OperadorAutorizacaoMov";
                        fCmdSQL += " WHERE CodigoAutorizacao = 18 AND ChaveAutorizacao like '" + vControle + "'";
                        fCmdSQL += " ORDER BY Controle DESC";
                        tb.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                        if (!tb.EOF)
                        {
                            if (tb.Field<int>("Resposta") == 0 || tb.Field<int>("Resposta") == 2)
                            {
                                MessageBox.Show("Autorização AGUARDANDO/NEGADA para excluir devolução !", "Alteração não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }

                    // A movement whose NIntegracao is above zero has been sent to accounting and
                    // is not deleted. A missing row lets the deletion go on.
                    tb.OpenService("SELECT NIntegracao FROM Movimento WHERE Controle = " + vControle, "Movimento", "GERAL");
                    if (!tb.EOF)
                    {
                        if (tb.Field<double>("NIntegracao") > 0)
                        {
                            MessageBox.Show("Devolução não pode ser excluída. Está na Contabilidade !", "Alteração não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // Confirmation is asked only after every check has passed, so the operator is
                    // never prompted for a row that cannot be deleted.
                    if (MessageBox.Show("Confirma Exclusão da Movimentação ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                    // Derived composition items are handled first, while the movement's
                    // MovimentoItem rows still exist, because ExcluirComposicao looks each item up
                    // by its Controle.
                    tb.OpenService("SELECT Controle FROM MovimentoItem WHERE ItemControle = " + vControle, "MovimentoItem", "GERAL");
                    while (!tb.EOF)
                    {
                        ExcluirComposicao(tb.Field<double>("Controle"));
                        tb.MoveNext();
                    }

                    // Retirar status pedido
                    tb.OpenService("SELECT StatusPedido, StatusPedidoExclui FROM FidelizacaoConfig WHERE Pontos > 0 AND Valor > 0 AND StatusPedido <> ''", "FidelizacaoConfig", "DIVERSOS");
                    // Only the first matching loyalty configuration row is used.
                    if (!tb.EOF)
                    {
                        int vStatusPedido = tb.Field<int>("StatusPedido");
                        string vStatusPedidoExclui = tb.Field<string>("StatusPedidoExclui");
                        // The history entry is written only when the movement currently holds the
                        // configured status.
                        tb.OpenService(string.Format("SELECT StatusPedido FROM Movimento WHERE Controle = {0} AND StatusPedido IN ({1})", vControle, vStatusPedido), "Movimento", "GERAL");
                        if (!tb.EOF)
                        {
                            if (vStatusPedidoExclui != "")
                            {
                                // Only the first entry of the comma list is recorded: "12,15"
                                // writes status 12 to the history.
                                var vStatus = vStatusPedidoExclui.Split(',');
                                
                                Funcoes.ExecuteService(string.Format("EXEC GravaHistoricoPedido {0}, {1}, {2}, {3}, 0, 'Inserido pela exclusão de pedidos da tela devolução pedido'", Funcoes.glOperCodigo, Funcoes.glTerminalCodigo, vControle, vStatus[0]), "GERAL", Guid.NewGuid());
                            }
                        }
                    }

                    // The deletions go out as a single batch in this order: receivable parcels,
                    // change vouchers, item links, items, the movement itself, titles, production
                    // entries tied to service orders that came from this movement, those service
                    // orders, movements whose ControleOrigem points here, and movement links.
                    fCmdSQL = "";
                    fCmdSQL += string.Format("EXEC Exclusao 'CRP0001', 'TituloParcelas', 'WHERE ControleAux > 0 AND ControleAux = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao > 0 AND ControleNotaEmissao = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    // The item links are found through the items, so they go before the items.
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'MovimentoItemVinculo', 'WHERE ControleDoItem IN (SELECT Controle FROM MovimentoItem WHERE ItemControle = {0})', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'MovimentoItem', 'WHERE ItemControle = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'Movimento', 'WHERE Controle = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);  
                    fCmdSQL += string.Format("EXEC Exclusao 'CRP0001', 'Titulo', 'WHERE ControleNota > 0 AND ControleNota = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'PRODUCAONOVO', 'ProducaoES', 'WHERE NumeroSerie IN (SELECT NumSerie FROM DIVERSOS..OSAssistencia WHERE ControleOrigemOS = {0}) AND Tipo = 2 AND Pedido = {1}', {2}, 1;", vControle, vPedido, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'DIVERSOS', 'OSAssistencia', 'WHERE ControleOrigemOS = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'Movimento', 'WHERE ControleOrigem = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);            
                    fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'MovimentoVinculo', 'WHERE ControleMovimento = {0}', {1}, 1;", vControle, Funcoes.glOperCodigo);
                    // An exception thrown by the batch is caught and ignored, so the order
                    // adjustment and the grid reload below still run. Only a false return stops
                    // here.
                    try
                    {
                        // A failed batch has shown its error; the order is not adjusted as if the return were gone.
                        if (!Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid()))
                            return;
                    }
                    catch (Exception)
                    {
                    }

                    // The order adjustment runs only when the general setting
                    // NotaSaidaNovoModoPegaNumero is "1", passing the row's Filial and Pedido.
                    if (Funcoes.glGERALConfig.NotaSaidaNovoModoPegaNumero == "1")
                        Funcoes.ExecuteService(string.Format("EXEC AjustaPedidoFilial {0}, 3, {1}", vFilial, vPedido), "GERAL", Guid.NewGuid());

                    // The row position is saved before the reload. Afterwards the same index
                    // points at the row that followed the deleted one. If the last row was
                    // deleted, for example index 4 of 5, then 4 is not below the new count of 4
                    // and no row is selected.
                    var vCurRowIndex = -1;
                    if (fGrid.CurrentRow != null) vCurRowIndex = fGrid.CurrentRow.Index;
                    AtualizaGrid();
                    if (vCurRowIndex >= 0 && vCurRowIndex < fGrid.Rows.Count)
                    {
                        fGrid.CurrentCell = fGrid.Rows[vCurRowIndex].Cells[0];
                        fGrid.Rows[vCurRowIndex].Selected = true;
                    }
                    ucGrid1.setGridFocus();
                }
            }
        }

        /// <summary>
        /// Works on one item of the movement being deleted. It goes on only if the item's product
        /// has composition rows and some item elsewhere has ControleOrigemItem pointing to this
        /// item. It deletes those derived items whose movement has Nota 0, then either deletes the
        /// movement of the first derived item or rewrites its ValorNota from the items that remain.
        /// </summary>
        private void ExcluirComposicao(double byControleDoItem)
        {
            Recordset tbPai = new Recordset();
            tbPai.OpenService(string.Format("SELECT MovimentoItem.Produto FROM MovimentoItem INNER JOIN ProdutoComposicao ON MovimentoItem.Produto = ProdutoComposicao.Produto WHERE MovimentoItem.Controle = {0}", byControleDoItem), "MovimentoItem", "GERAL");
            if (tbPai.EOF) return;

            Recordset tbDevol = new Recordset();
            // ItemControle is returned under the alias Controle. Only the first row is used later,
            // so when derived items sit in more than one movement, only the first movement is
            // recounted.
            tbDevol.OpenService(string.Format("SELECT ItemControle AS {0} FROM MovimentoItem WHERE ControleOrigemItem > 0 AND ControleOrigemItem = {1}", "Controle", byControleDoItem), "MovimentoItem", "GERAL");
            if (tbDevol.EOF) return;

            fCmdSQL = "";

            Recordset tbFilhos = new Recordset();
            // Derived items in movements that already have a note number are kept.
            tbFilhos.OpenService(string.Format("SELECT MovimentoItem.Controle FROM Movimento INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle WHERE Nota = 0 AND ControleOrigemItem > 0 AND ControleOrigemItem = {0}", byControleDoItem), "MovimentoItem", "GERAL");
            while (!tbFilhos.EOF)
            {
                fCmdSQL += string.Format("EXEC Exclusao 'GERAL', 'MovimentoItem', 'WHERE Controle = {0}', {1}, 1;", tbFilhos.Field<string>("Controle"), Funcoes.glOperCodigo);
                tbFilhos.MoveNext();
            }

            Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());


            Recordset tbTotalNota = new Recordset();
            // SUM over no rows returns NULL, which is read as an empty string. In that case the
            // movement has no items left and is deleted.
            tbTotalNota.OpenService(string.Format("SELECT SUM(TotalItem) AS ValorNota FROM MovimentoItem WHERE ItemControle = {0}", tbDevol.Field<string>("Controle")), "MovimentoItem", "GERAL");
            if (string.IsNullOrEmpty(tbTotalNota.Field<string>("ValorNota")))
            {
                var comando = string.Format("EXEC Exclusao 'GERAL', 'Movimento', 'WHERE Controle = {0}', {1}, 1;", tbDevol.Field<string>("Controle"), Funcoes.glOperCodigo);

                Funcoes.ExecuteService(comando, "GERAL", Guid.NewGuid());
            }
            else
            {
                // The new total is put in a field set, which glCommander.AtribuirDataOperador
                // receives before Update(false) turns it into the text placed between "UPDATE
                // Movimento" and the WHERE clause.
                Recordset rEditar = new Recordset();
                rEditar.Clear();
                rEditar.Add("ValorNota", tbTotalNota.Field<decimal>("ValorNota"));
                Funcoes.glCommander.AtribuirDataOperador(rEditar);

                var sSqlUP = "UPDATE Movimento " + rEditar.Update(false) + " WHERE Controle = " + tbDevol.Field<string>("Controle");
                Funcoes.ExecuteService(sSqlUP, "GERAL", Guid.NewGuid());
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void FrmFragmentarExcluir_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler even when a child control has focus, because
            // InitializeComponent sets KeyPreview.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void FrmFragmentarExcluir_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            // The start date is set before the first query, so the first listing covers the last
            // 30 days.
            ucDataApartir.SetData(DateTime.Now.AddDays(-30).ToString("dd/MM/yyyy"));
            AtualizaGrid();
            fAtivo = true;
        }

        private void FrmFragmentarExcluir_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            // Columns are built on Load, before Activated first fills the grid.
            MontarGrid();
        }
        /// <summary>
        /// Builds the listing query for Origem 9 movements dated on or after the start date, joined
        /// to Forcli for the name. The query is passed to ucGrid1 with its ORDER BY as a separate
        /// argument.
        /// </summary>
        private void AtualizaGrid()
        {
            var fSQL_ESTOQUE = new System.Text.StringBuilder();
            fSQL_ESTOQUE.Append("SELECT Movimento.Controle, Movimento.Finalidade, Movimento.Filial, Movimento.Data, ");
            fSQL_ESTOQUE.Append("Movimento.Pedido, Movimento.Nota, Movimento.ValorNota, Movimento.Observacao1, ");
            fSQL_ESTOQUE.Append("Forcli.Nome, Movimento.ControleOrigem ");
            fSQL_ESTOQUE.Append("FROM Movimento ");
            fSQL_ESTOQUE.Append("LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo ");
            fSQL_ESTOQUE.Append("WHERE Origem = 9 AND Data >= ");
            // When the date control returns its empty mask, the start date falls back to 30 days
            // before today.
            if (ucDataApartir.GetData() != "__/__/____") fSQL_ESTOQUE.Append(Funcoes.DataPesquisa(ucDataApartir.GetData())); else fSQL_ESTOQUE.Append(Funcoes.DataPesquisa(DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy")));

            if (!string.IsNullOrWhiteSpace(txtFiltrar.Text))
            {
                // Single quotes are doubled so the text can sit inside the LIKE literals. For
                // example O'Neil becomes O''Neil.
                string valorFiltro = txtFiltrar.Text.Trim().Replace("'", "''");

                fSQL_ESTOQUE.Append(" AND (");
                fSQL_ESTOQUE.Append(" Observacao1 LIKE '%" + valorFiltro + "%'");
                fSQL_ESTOQUE.Append(" OR Nome LIKE '%" + valorFiltro + "%'");
                fSQL_ESTOQUE.Append(" OR Data LIKE '%" + valorFiltro + "%'");
                // Whole-number text is also compared exactly with Pedido, Nota and ValorNota:
                // "123" matches Pedido 123 as well as any text containing 123. "12.5" fails the
                // parse and only uses the LIKE tests.
                if(int.TryParse(valorFiltro, out _))
                {
                    fSQL_ESTOQUE.Append(" OR Pedido = " + valorFiltro);
                    fSQL_ESTOQUE.Append(" OR Nota = " + valorFiltro);
                    fSQL_ESTOQUE.Append(" OR ValorNota = " + valorFiltro);
                }
                fSQL_ESTOQUE.Append(" )");
            }

            ucGrid1.SetAtualizarGrid(fSQL_ESTOQUE.ToString(), "Movimento", "GERAL", 999, " ORDER BY Movimento.Data DESC, Movimento.Nota DESC, Movimento.Pedido DESC");
        }

        /// <summary>
        /// Columns are bound by DataPropertyName with AutoGenerateColumns off, so only the columns
        /// added here are shown. Controle and Finalidade stay hidden but carry data. The button
        /// column must stay at index 2 because the cell painting picks it by that index.
        /// Observacao1 fills whatever width is left.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Visible = false;

            fGrid.Columns.Add("Finalidade", "Finalidade");
            fGrid.Columns["Finalidade"].DataPropertyName = "Finalidade";
            fGrid.Columns["Finalidade"].Visible = false;

            // The button column has no name and no text, so the only thing shown in it is the icon
            // drawn by FGrid_CellPainting. CellClick recognises it by its type, not its name.
            var fGridColLetra = new System.Windows.Forms.DataGridViewButtonColumn()
            {
                Name = "",
                Text = "",
                HeaderText = "",
                UseColumnTextForButtonValue = true
            };
            fGrid.Columns.Insert(2, fGridColLetra);
            fGrid.Columns[2].Width = 23;

            fGrid.Columns.Add("Filial", "FL");
            fGrid.Columns["Filial"].ReadOnly = true;
            fGrid.Columns["Filial"].DataPropertyName = "Filial";
            fGrid.Columns["Filial"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Filial"].Width = 23;

            fGrid.Columns.Add("Data", "Data");
            fGrid.Columns["Data"].ReadOnly = true;
            fGrid.Columns["Data"].DataPropertyName = "Data";
            fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Data"].Width = 66;

            fGrid.Columns.Add("Pedido", "Pedido");
            fGrid.Columns["Pedido"].ReadOnly = true;
            fGrid.Columns["Pedido"].DataPropertyName = "Pedido";
            fGrid.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Pedido"].Width = 53;

            fGrid.Columns.Add("Nota", "Nota");
            fGrid.Columns["Nota"].ReadOnly = true;
            fGrid.Columns["Nota"].DataPropertyName = "Nota";
            fGrid.Columns["Nota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Nota"].Width = 53;

            fGrid.Columns.Add("Nome", "Cliente/Fornecedor");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].Width = 186;

            fGrid.Columns.Add("ValorNota", "R$ Nota");
            fGrid.Columns["ValorNota"].ReadOnly = true;
            fGrid.Columns["ValorNota"].DataPropertyName = "ValorNota";
            fGrid.Columns["ValorNota"].Width = 80;
            fGrid.Columns["ValorNota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["ValorNota"].DefaultCellStyle.Format = "N2";

            fGrid.Columns.Add("Observacao1", "Observação");
            fGrid.Columns["Observacao1"].ReadOnly = true;
            fGrid.Columns["Observacao1"].DataPropertyName = "Observacao1";
            fGrid.Columns["Observacao1"].Width = 133;
            fGrid.Columns["Observacao1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns["Observacao1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFragmentarExcluir));
            label11 = new Label();
            txtFiltrar = new TextBoxEx();
            label16 = new Label();
            ucDataApartir = new ucData();
            cmdPesquisar = new MyCommandButtonNET();
            ucGrid1 = new UcGrid();
            cmdFechar = new MyCommandButtonNET();
            SuspendLayout();

            label11.AutoSize = true;
            label11.Location = new Point(12, 24);
            label11.Name = "label11";
            label11.Size = new Size(156, 15);
            label11.TabIndex = 10088;
            label11.Text = "Devoluções Geradas a partir:";

            txtFiltrar.Aver = "FILIAL";
            txtFiltrar.BackColor = SystemColors.Window;
            txtFiltrar.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFiltrar.BackColorNormal = SystemColors.Window;
            txtFiltrar.BackColorObrigatorio = Color.MistyRose;
            txtFiltrar.Base = null;
            txtFiltrar.CampoTela = "1";
            txtFiltrar.CasasDecimais = 0;
            txtFiltrar.DBCampo = "";
            txtFiltrar.Existe = true;
            txtFiltrar.ListaPesquisa = "";
            txtFiltrar.Location = new Point(340, 21);
            txtFiltrar.Mascara = "";
            txtFiltrar.MaxLength = 50;
            txtFiltrar.MinLength = 0;
            txtFiltrar.Name = "txtFiltrar";
            txtFiltrar.Obrigatorio = false;
            txtFiltrar.PermiteNegativo = false;
            txtFiltrar.Service = null;
            txtFiltrar.SimularEnter = true;
            txtFiltrar.Size = new Size(220, 23);
            txtFiltrar.Sql = "Select * from T Where Codigo = ?";
            txtFiltrar.SQLite = false;
            txtFiltrar.Tabela = null;
            txtFiltrar.TabIndex = 10090;
            txtFiltrar.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtFiltrar.txtNome = null;
            txtFiltrar.ValorPadrao = "";
            txtFiltrar.Value = "";

            label16.AutoSize = true;
            label16.Location = new Point(294, 24);
            label16.Name = "label16";
            label16.Size = new Size(40, 15);
            label16.TabIndex = 10087;
            label16.Text = "Filtrar:";

            ucDataApartir.AutoSize = true;
            ucDataApartir.Location = new Point(171, 19);
            ucDataApartir.Margin = new Padding(0);
            ucDataApartir.MaximumSize = new Size(178, 42);
            ucDataApartir.MinimumSize = new Size(178, 42);
            ucDataApartir.Name = "ucDataApartir";
            ucDataApartir.Size = new Size(178, 42);
            ucDataApartir.TabIndex = 10089;

            cmdPesquisar.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdPesquisar.BackColor = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackgroundImageLayout = ImageLayout.None;
            cmdPesquisar.BorderColor = Color.Gray;
            cmdPesquisar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            cmdPesquisar.Depth = 2;
            cmdPesquisar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            cmdPesquisar.DropDownPicture = null;
            cmdPesquisar.DropDownWidth = 18;
            cmdPesquisar.FlatAppearance.BorderColor = Color.Black;
            cmdPesquisar.FlatAppearance.BorderSize = 4;
            cmdPesquisar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdPesquisar.ForeColor = Color.White;
            cmdPesquisar.ForeColorDisabled = Color.Silver;
            cmdPesquisar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdPesquisar.ForeColorFocus = Color.White;
            cmdPesquisar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdPesquisar.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdPesquisar.Image = (Image)resources.GetObject("cmdPesquisar.Image");
            cmdPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdPesquisar.ImageDisabled = (Image)resources.GetObject("cmdPesquisar.ImageDisabled");
            cmdPesquisar.ImageDown = null;
            cmdPesquisar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdPesquisar.ImageFocus = (Image)resources.GetObject("cmdPesquisar.ImageFocus");
            cmdPesquisar.ImageOffset = new Point(10, 0);
            cmdPesquisar.ImageOver = (Image)resources.GetObject("cmdPesquisar.ImageOver");
            cmdPesquisar.Location = new Point(566, 12);
            cmdPesquisar.Name = "cmdPesquisar";
            cmdPesquisar.Size = new Size(116, 37);
            cmdPesquisar.TabIndex = 10091;
            cmdPesquisar.Text = "Pesquisar";
            cmdPesquisar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdPesquisar.TextEffectSize = 1F;
            cmdPesquisar.TextFadeCycle = -1;
            cmdPesquisar.TextFadeSpeed = 10;
            cmdPesquisar.TextOffset = new Point(5, 0);
            cmdPesquisar.UseVisualStyleBackColor = false;

            ucGrid1.Location = new Point(15, 61);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(906, 406);
            ucGrid1.TabIndex = 10149;

            cmdFechar.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdFechar.BackColor = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdFechar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdFechar.BackgroundImageLayout = ImageLayout.None;
            cmdFechar.BorderColor = Color.Gray;
            cmdFechar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            cmdFechar.Depth = 2;
            cmdFechar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            cmdFechar.DropDownPicture = null;
            cmdFechar.DropDownWidth = 18;
            cmdFechar.FlatAppearance.BorderColor = Color.Black;
            cmdFechar.FlatAppearance.BorderSize = 4;
            cmdFechar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdFechar.ForeColor = Color.White;
            cmdFechar.ForeColorDisabled = Color.Silver;
            cmdFechar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdFechar.ForeColorFocus = Color.White;
            cmdFechar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdFechar.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdFechar.Image = null;
            cmdFechar.ImageDisabled = null;
            cmdFechar.ImageDown = null;
            cmdFechar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdFechar.ImageFocus = null;
            cmdFechar.ImageOffset = new Point(10, 0);
            cmdFechar.ImageOver = null;
            cmdFechar.Location = new Point(821, 470);
            cmdFechar.Name = "cmdFechar";
            cmdFechar.Size = new Size(100, 37);
            cmdFechar.TabIndex = 10150;
            cmdFechar.Text = "Fechar";
            cmdFechar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdFechar.TextEffectSize = 1F;
            cmdFechar.TextFadeCycle = -1;
            cmdFechar.TextFadeSpeed = 10;
            cmdFechar.TextOffset = new Point(0, 0);
            cmdFechar.UseVisualStyleBackColor = false;

            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(933, 519);
            Controls.Add(cmdFechar);
            Controls.Add(ucGrid1);
            Controls.Add(cmdPesquisar);
            Controls.Add(label11);
            Controls.Add(txtFiltrar);
            Controls.Add(label16);
            Controls.Add(ucDataApartir);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "FrmFragmentarExcluir";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Relação de Movimentos Gerados";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
