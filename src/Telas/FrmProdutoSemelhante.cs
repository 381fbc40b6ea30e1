/*
 * Lists products related to one base product and hands the chosen product's code back to a calling
 * item form. On first activation it reads the base product whose code is in pbProduto, builds the
 * grid columns (including one column per branch read from the Filial table), then fills the grid.
 * Each fill inserts per-branch stock totals into a temporary table, filtered by whichever radio
 * button is checked, and gives the grid control a select over that table. Enter or a double-click
 * on a row writes that row's Codigo into pbFrmItem and closes the form. The flag fAtivo blocks any
 * fill until the base product is loaded.
 */
using CentralCompumateCS.net;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    using ExtensionMethods;

    public partial class FrmProdutoSemelhante : Form
    {
        /// <summary>
        /// The caller must set this before a row is chosen, because CarregarProduto writes the
        /// selected code into its fProdutoSemelhante field.
        /// </summary>
        public frmVendaRapidaItem pbFrmItem;
        /// <summary>
        /// Base product code as text. It is parsed in Activated, and a value that does not parse
        /// becomes 0.
        /// </summary>
        public string pbProduto = "";

        private readonly DataGridView fGrid;
        private Recordset fTbl = new Recordset();
        private Recordset fTblProdBase = new Recordset();
        /// <summary>
        /// Stays false until the base product is found. It stops Activated from loading again and
        /// stops AtualizaGrid from running before MontarGrid has filled the branch field lists.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Built by MontarGrid, for example ", FILIAL1 MONEY, FILIAL2 MONEY". It serves as
        /// temp-table column definitions, and with "MONEY" removed it serves as a plain column-name
        /// list.
        /// </summary>
        private string fCamposFilial = "";
        /// <summary>
        /// Per-branch SUM expressions built by MontarGrid. They are placed ahead of the total in
        /// the INSERT ... SELECT.
        /// </summary>
        private string fCamposSumFilial = "";
        private string fTemp = "";

        public FrmProdutoSemelhante()
        {
            InitializeComponent();
            this.Load += FrmProdutoSemelhante_Load;
            this.Activated += FrmProdutoSemelhante_Activated;
            fGrid = ucGrid1.GetDataGridView();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.KeyDown += FGrid_KeyDown;
            optReferencia.Click += OptReferencia_Click;
            optGrupoPreco.Click += OptGrupoPreco_Click;
            optSimilar.Click += OptSimilar_Click;
        }

        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                CarregarProduto();
            }
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CarregarProduto();
        }

        private void CarregarProduto()
        {
            if (fGrid.RowCount > 0)
            {
                // Reads the cell of the current row in the column named "Codigo", which MontarGrid
                // creates.
                DataGridViewCell vCell = fGrid.Rows[fGrid.CurrentRow.Index].Cells["Codigo"];
                pbFrmItem.fProdutoSemelhante = Convert.ToInt32(vCell.Value.ToString());
                this.Close();
            }
        }

        private void OptSimilar_Click(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void OptGrupoPreco_Click(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void OptReferencia_Click(object sender, EventArgs e)
        {
            AtualizaGrid();
        }

        private void FrmProdutoSemelhante_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus, so the flag limits the loading to
            // the first activation.
            if (fAtivo) return;
            // If the text does not parse, vCodigoProduto stays 0 and the query looks up product
            // code 0.
            int.TryParse(pbProduto, out int vCodigoProduto);
            fTblProdBase.OpenService($"SELECT Codigo, Nome, Referencia, GrupoPreco, Semelhante FROM Produto WHERE Codigo = {vCodigoProduto}", "Produto", "GERAL");
            if (fTblProdBase.EOF)
            {
                MessageBox.Show($"Produto {pbProduto} não encontrado", "Gestor Loja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                // The flag is set before the two calls below because AtualizaGrid returns
                // immediately while it is false.
                fAtivo = true;
                MontarGrid();
                AtualizaGrid();
            }
        }

        private void AtualizaGrid()
        {
            if (!fAtivo) return;

            // A new temp table name is requested on each refresh, with the per-branch MONEY
            // columns appended. The "TEMPORARIO.." prefix qualifies the name so the later INSERT
            // and SELECT address it.
            fTemp = Funcoes.SelectTempID($"(CODIGO INT, NOME NVARCHAR(200), Grupo varchar(100), Fabricante varchar(100), COR NVARCHAR (100), TAMANHO NVARCHAR(50), QUANTIDADETOTAL MONEY {fCamposFilial})", true);
            fTemp = "TEMPORARIO.." + fTemp;

            string vSql = "";
            // The order of this column list must match the SELECT below: Codigo, Nome, Grupo,
            // Fabricante, Tamanho, Cor, the branch columns, then QuantidadeTotal. Removing "MONEY"
            // turns ", FILIAL1 MONEY" into ", FILIAL1 ".
            vSql += $" INSERT INTO {fTemp} (Codigo, Nome, Grupo, Fabricante,  Tamanho, Cor {fCamposFilial.Replace("MONEY", "")}, QuantidadeTotal)";
            // fCamposSumFilial already ends with a comma, so SUM(QuantidadeAtual) follows directly
            // as the last selected value.
            vSql += $" SELECT Produto.Codigo, Produto.Nome, GrupoProduto.Nome, Forcli.Nome, Produto.Medida AS Tamanho, CorAcabamento.Nome AS Cor, {fCamposSumFilial} SUM(QuantidadeAtual)";
            vSql += " FROM Produto";
            // Because these are inner joins, only products with at least one ProdutoFilial row
            // tied to an existing Filial appear.
            vSql += " INNER JOIN ProdutoFilial ON Produto.Codigo = ProdutoFilial.Produto";
            vSql += " INNER JOIN CRP0001..Filial AS FL ON ProdutoFilial.Filial = FL.Codigo";
            vSql += " LEFT JOIN CorAcabamento ON Produto.Cor = CorAcabamento.Codigo";
            vSql += " LEFT JOIN GrupoProduto ON Produto.Grupo = GrupoProduto.Codigo";
            vSql += " LEFT JOIN Forcli ON Produto.Fornecedor = Forcli.Codigo";
            vSql += " WHERE Produto.Inativo = 0";
            // Only one of the three filters applies at a time. If the base product's value is
            // empty, a message is shown and the method returns without running any SQL, so the
            // grid keeps its earlier rows.
            if (optReferencia.Checked == true)
            {
                if (fTblProdBase.Field<string>("Referencia") == "")
                {
                    MessageBox.Show("Referência não informada no Produto", "Gestor Loja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                vSql += $" AND Produto.Referencia = '{(fTblProdBase.Field<string>("Referencia") ?? "").Replace("'", "''")}'";
            }
            if (optGrupoPreco.Checked == true)
            {
                // GrupoPreco is read as an int for the zero check and as a string to build the SQL
                // text.
                if (fTblProdBase.Field<int>("GrupoPreco") == 0)
                {
                    MessageBox.Show("Grupo Preço não informado no Produto", "Gestor Loja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                vSql += $" AND Produto.GrupoPreco = {fTblProdBase.Field<string>("GrupoPreco")}";
            }
            if (optSimilar.Checked == true)
            {
                if (fTblProdBase.Field<string>("Semelhante") == "")
                {
                    MessageBox.Show("Campo Similar/Semelhante não informado no Produto", "Gestor Loja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                vSql += $" AND Produto.Semelhante = '{(fTblProdBase.Field<string>("Semelhante") ?? "").Replace("'", "''")}'";
            }
            // Every selected column that is not aggregated is grouped, which gives one row per
            // product with its branch and total sums.
            vSql += " GROUP BY Produto.Codigo, Produto.Nome, GrupoProduto.Nome, Forcli.Nome, Produto.Medida, CorAcabamento.Nome";
            vSql += " ORDER BY Produto.Nome";

            Funcoes.ExecuteService(vSql, "GERAL", Guid.NewGuid());

            vSql = "";
            // Reads back from the temporary table. The aliases must match each grid column's
            // DataPropertyName for the values to bind.
            vSql += $" SELECT Codigo, Tamanho, Grupo, Fabricante, Cor, Nome, (QuantidadeTotal) AS QuantidadeTotal {fCamposFilial.Replace("MONEY", "")}";
            vSql += $" FROM {fTemp}";
            vSql += " ORDER BY Nome";

            ucGrid1.SetAtualizarGrid(vSql, $"#temp", "GERAL", Funcoes.glRegsPorPaginaGrid, "");
            ucGrid1.setGridFocus();
        }

        /// <summary>
        /// Runs only once, from the first Activated. It appends to fCamposFilial and
        /// fCamposSumFilial with +=, so running it a second time would repeat the branch columns in
        /// the SQL.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            // Remove qualquer coluna que possa ter sido criada
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            // Columns are defined by hand below and bind by DataPropertyName, so automatic column
            // generation is turned off.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.Dock = DockStyle.Fill;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            // Codigo
            fGrid.Columns.Add("Codigo", "Código");
            fGrid.Columns["Codigo"].ReadOnly = true;
            fGrid.Columns["Codigo"].DataPropertyName = "Codigo";
            fGrid.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Codigo"].Width = 56;
            // The first four columns are frozen so the product stays identifiable while scrolling
            // across the branch columns.
            fGrid.Columns["Codigo"].Frozen = true;

            // Nome
            fGrid.Columns.Add("Nome", "Descrição");
            fGrid.Columns["Nome"].ReadOnly = true;
            fGrid.Columns["Nome"].DataPropertyName = "Nome";
            fGrid.Columns["Nome"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Nome"].Width = 266;
            fGrid.Columns["Nome"].Frozen = true;

            // GRUPO
            fGrid.Columns.Add("Grupo", "Grupo");
            fGrid.Columns["Grupo"].ReadOnly = true;
            fGrid.Columns["Grupo"].DataPropertyName = "Grupo";
            fGrid.Columns["Grupo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Grupo"].Width = 133;
            fGrid.Columns["Grupo"].Frozen = true;

            // Fabricante
            fGrid.Columns.Add("Fabricante", "Fabricante");
            fGrid.Columns["Fabricante"].ReadOnly = true;
            fGrid.Columns["Fabricante"].DataPropertyName = "Fabricante";
            fGrid.Columns["Fabricante"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Fabricante"].Width = 133;
            fGrid.Columns["Fabricante"].Frozen = true;

            // FILIAIS
            string vCampo = "";
            fTbl.OpenService("SELECT Codigo FROM Filial ORDER BY Codigo", "Filial", "CRP0001");
            while (!fTbl.EOF)
            {
                // The column name uses the branch code as stored, while the header formats it to
                // two digits. For example, code 3 gives the name "FILIAL3" and the header "03".
                vCampo = "FILIAL" + fTbl.Field<string>("Codigo");
                fGrid.Columns.Add(vCampo, fTbl.Field<int>("Codigo").ToString("00"));
                fGrid.Columns[vCampo].ReadOnly = true;
                fGrid.Columns[vCampo].DataPropertyName = vCampo;
                fGrid.Columns[vCampo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                fGrid.Columns[vCampo].Width = 53;
                fCamposFilial += $", {vCampo} MONEY";
                // CASE has no ELSE, so rows from other branches give NULL. Each SUM is therefore
                // that branch's stock, or NULL when the product has no row there.
                fCamposSumFilial += " SUM(CASE WHEN ProdutoFilial.Filial = " + fTbl.Field<string>("Codigo") + $" THEN QuantidadeAtual END) AS {vCampo}, ";
                fTbl.MoveNext();
            }
            // This drops the leading space and the trailing space. With branches 1 and 2 the
            // result is "SUM(... = 1 THEN QuantidadeAtual END) AS FILIAL1,  SUM(... = 2 ...) AS
            // FILIAL2," with the trailing comma kept.
            fCamposSumFilial = fCamposSumFilial.Substring(1, fCamposSumFilial.Length - 2);

            // QuantidadeTotal
            fGrid.Columns.Add("QuantidadeTotal", "Total");
            fGrid.Columns["QuantidadeTotal"].ReadOnly = true;
            fGrid.Columns["QuantidadeTotal"].DataPropertyName = "QuantidadeTotal";
            fGrid.Columns["QuantidadeTotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["QuantidadeTotal"].Width = 53;
            // Fill makes the total column take whatever width the fixed-width columns leave.
            fGrid.Columns["QuantidadeTotal"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        }

        private void FrmProdutoSemelhante_Load(object sender, EventArgs e)
        {
            // Resets the flag on load so the first activation performs the loading.
            fAtivo = false;
        }
    }
}
