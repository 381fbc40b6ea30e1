using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// The search list window (Funcoes.Pesquisar): MontaListaSQL reads a list of the search list
    /// register (ListaPesquisa and its columns in ListaPesquisaItem, database GERAL), shows its
    /// rows in a grid filtered by the text typed for the column chosen, and gives the code of the
    /// row chosen in pbCodigo.
    /// </summary>
    public partial class FrmPesquisa : Form
    {
        #region Campos
        private readonly DataGridView fGrid;
        private string fSelect = "";
        private string fFrom = "";
        private string fWhere = "";
        private string fGroup = "";
        private string fOrder = "";
        private string fBase = "GERAL";
        private int fColunaCodigo;
        // Field and kind (numeric or not) of each choice of cmbPesquisarPor, by index.
        private readonly List<string> fCamposFiltro = new List<string>();
        private readonly List<bool> fNumericoFiltro = new List<bool>();
        #endregion

        #region Propriedades
        /// <summary>Code of the row chosen; "" when none was.</summary>
        public string pbCodigo { get; set; } = "";
        #endregion

        public FrmPesquisa()
        {
            InitializeComponent();
            fGrid = ucGrid.GetDataGridView();
            fGrid.AutoGenerateColumns = false;
            fGrid.ReadOnly = true;
            fGrid.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            txtFiltro.TextChanged += TxtFiltro_TextChanged;
            cmbPesquisarPor.SelectedIndexChanged += CmbPesquisarPor_SelectedIndexChanged;
            timerFiltro.Tick += TimerFiltro_Tick;
            cmdSelecionar.Click += CmdSelecionar_Click;
            cmdCancelar.Click += CmdCancelar_Click;
            Shown += FrmPesquisa_Shown;
        }

        #region MontaListaSQL
        /// <summary>
        /// Opens list byNomeLista filtered by byWhere (a condition, or ""), on database byBase
        /// (or the list's own when empty), and waits for the choice: true with pbCodigo set when a
        /// row was chosen, false when the window was closed or the list does not exist.
        /// </summary>
        public bool MontaListaSQL(string byNomeLista, string byWhere, string byBase)
        {
            pbCodigo = "";
            Recordset vLista = new Recordset();

            string vCmdSQL = "";
            vCmdSQL += " DECLARE @NomeLista VARCHAR(100) = " + Recordset.ValorSQL((byNomeLista ?? "").ToUpper()) + ";";
            vCmdSQL += " SELECT ListaPesquisa.FromSQL, ListaPesquisa.[From], ListaPesquisa.[WHERE], ListaPesquisa.[GROUP], ListaPesquisa.[Order], ListaPesquisa.[Base], ListaPesquisa.PesquisarPor,";
            vCmdSQL += " ListaPesquisaItem.Numero, ListaPesquisaItem.Decimais, ListaPesquisaItem.Descricao, ListaPesquisaItem.Campo, ListaPesquisaItem.Tamanho";
            vCmdSQL += " FROM ListaPesquisa";
            vCmdSQL += " INNER JOIN ListaPesquisaItem ON ListaPesquisa.Codigo = ListaPesquisaItem.CodigoLista";
            vCmdSQL += " WHERE UPPER(ListaPesquisa.NomeLista) = @NomeLista";
            vCmdSQL += " ORDER BY ListaPesquisaItem.Ordem, ListaPesquisaItem.Controle";
            vLista.OpenService(vCmdSQL, "ListaPesquisa", "GERAL");

            if (vLista.EOF)
            {
                MessageBox.Show(byNomeLista + " inexistente no Cadastro de Listas", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            // The list-level columns repeat on every row; the first row gives them.
            fFrom = vLista.Field<string>("FromSQL").Trim() != "" ? vLista.Field<string>("FromSQL").Trim() : vLista.Field<string>("From").Trim();

            fWhere = "";
            if (vLista.Field<string>("WHERE").Trim() != "")
                fWhere = " WHERE (" + vLista.Field<string>("WHERE").Trim() + ")";
            if (!string.IsNullOrWhiteSpace(byWhere))
                fWhere += (fWhere == "" ? " WHERE " : " AND ") + "(" + byWhere.Trim() + ")";

            fGroup = vLista.Field<string>("GROUP").Trim() != "" ? " GROUP BY " + vLista.Field<string>("GROUP").Trim() : "";
            fOrder = vLista.Field<string>("Order").Trim() != "" ? " ORDER BY " + vLista.Field<string>("Order").Trim() : "";

            // The caller's database wins; a list whose Base ends in "0000" is per branch and
            // takes the default branch, e.g. "EST0000" with branch 12 becomes "EST0012".
            string vBaseLista = vLista.Field<string>("Base").Trim();
            if (!string.IsNullOrWhiteSpace(byBase))
                fBase = byBase.Trim();
            else if (vBaseLista.Length > 4 && vBaseLista.EndsWith("0000"))
                fBase = vBaseLista.Substring(0, 3) + Funcoes.glFilialPadrao.ToString("0000");
            else if (vBaseLista != "")
                fBase = vBaseLista;
            else
                fBase = "GERAL";

            string vPesquisarPor = vLista.Field<string>("PesquisarPor").Trim();

            fGrid.DataSource = null;
            fGrid.Columns.Clear();
            fCamposFiltro.Clear();
            fNumericoFiltro.Clear();
            cmbPesquisarPor.Items.Clear();
            fColunaCodigo = -1;
            fSelect = "";
            int vIndicePadrao = 0;
            int vColuna = 0;

            while (!vLista.EOF)
            {
                string vCampo = vLista.Field<string>("Campo").Trim();
                // A leading digit in Campo is a marker, not part of the field name.
                if (vCampo.Length > 1 && char.IsDigit(vCampo[0]))
                    vCampo = vCampo.Substring(1);
                string vDescricao = vLista.Field<string>("Descricao").Trim();
                int vLargura = vLista.Field<int>("Tamanho") / 15;
                bool vNumerico = vLista.Field<int>("Numero") == 1;
                int vDecimais = vLista.Field<int>("Decimais");

                vColuna++;
                string vNomeColuna = "coluna" + vColuna;
                fSelect += (fSelect == "" ? "SELECT " : ", ") + vCampo + " AS " + vNomeColuna;

                var vColunaGrid = new DataGridViewTextBoxColumn
                {
                    Name = vNomeColuna,
                    DataPropertyName = vNomeColuna,
                    HeaderText = vDescricao,
                    ReadOnly = true,
                    Visible = vLargura > 0 && vDescricao != "",
                    Width = Math.Max(vLargura, 20),
                    SortMode = DataGridViewColumnSortMode.NotSortable
                };
                if (vNumerico)
                {
                    vColunaGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (vDecimais > 0)
                        vColunaGrid.DefaultCellStyle.Format = "###,###,##0." + new string('0', vDecimais);
                }
                fGrid.Columns.Add(vColunaGrid);

                // The first column whose title says code holds the code returned.
                string vTitulo = vDescricao.ToUpper();
                if (fColunaCodigo == -1 && (vTitulo.Contains("CÓDIGO") || vTitulo.Contains("CODIGO")))
                    fColunaCodigo = vColuna - 1;

                if (vColunaGrid.Visible && !vCampo.ToUpper().Contains("SUM("))
                {
                    if (string.Equals(vCampo, vPesquisarPor, StringComparison.OrdinalIgnoreCase))
                        vIndicePadrao = cmbPesquisarPor.Items.Count;
                    cmbPesquisarPor.Items.Add(vDescricao);
                    fCamposFiltro.Add(vCampo);
                    fNumericoFiltro.Add(vNumerico);
                }

                vLista.MoveNext();
            }

            if (fColunaCodigo == -1)
                fColunaCodigo = 0;
            if (fGrid.ColumnCount > 0)
                fGrid.Columns[fGrid.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            if (cmbPesquisarPor.Items.Count > 0)
                cmbPesquisarPor.SelectedIndex = vIndicePadrao;

            Text = "Pesquisa - " + byNomeLista;
            timerFiltro.Stop();
            txtFiltro.Text = "";
            timerFiltro.Stop();
            AtualizarGrid();

            return ShowDialog() == DialogResult.OK && pbCodigo != "";
        }
        #endregion

        #region Grid
        /// <summary>
        /// Runs the list's query with the filter typed: text columns hold the words in that
        /// order anywhere, number columns start with the digits typed.
        /// </summary>
        private void AtualizarGrid()
        {
            string vDeclare = "";
            string vWhere = fWhere;
            string vTexto = txtFiltro.Text.Trim();
            int vIndice = cmbPesquisarPor.SelectedIndex;

            if (vTexto != "" && vIndice >= 0 && vIndice < fCamposFiltro.Count)
            {
                string vCondicao;
                if (fNumericoFiltro[vIndice])
                {
                    vDeclare = " DECLARE @Filtro VARCHAR(200) = " + Recordset.ValorSQL(vTexto + "%") + ";";
                    vCondicao = "CONVERT(VARCHAR(100), " + fCamposFiltro[vIndice] + ") LIKE @Filtro";
                }
                else
                {
                    vDeclare = " DECLARE @Filtro VARCHAR(200) = " + Recordset.ValorSQL("%" + vTexto.Replace(" ", "%") + "%") + ";";
                    vCondicao = fCamposFiltro[vIndice] + " LIKE @Filtro";
                }
                vWhere += (vWhere == "" ? " WHERE " : " AND ") + vCondicao;
            }

            ucGrid.SetUsarAguarde();
            ucGrid.SetPagina(1);
            ucGrid.SetAtualizarGrid(vDeclare + " " + fSelect + " FROM* " + fFrom + vWhere + fGroup, "ListaPesquisa", fBase, Funcoes.glRegsPorPaginaGrid, fOrder);
        }

        /// <summary>
        /// Takes the code of the current row and closes the window.
        /// </summary>
        private void Selecionar()
        {
            if (fGrid.CurrentRow == null || fGrid.CurrentRow.Index < 0 || fColunaCodigo >= fGrid.ColumnCount)
                return;
            object vValor = fGrid.CurrentRow.Cells[fColunaCodigo].Value;
            if (vValor == null || vValor is DBNull)
                return;
            // Whole numbers held in decimal or float columns come back without decimals.
            if ((vValor is decimal || vValor is double || vValor is float) && Convert.ToDecimal(vValor) == Math.Truncate(Convert.ToDecimal(vValor)))
                pbCodigo = Convert.ToDecimal(vValor).ToString("0");
            else
                pbCodigo = Convert.ToString(vValor).Trim();
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Eventos
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter picks the row (before the grid moves to the next one); in the filter it runs
            // the search and goes to the grid.
            if (keyData == Keys.Enter)
            {
                if (txtFiltro.Focused)
                {
                    timerFiltro.Stop();
                    AtualizarGrid();
                    ucGrid.setGridFocus();
                    return true;
                }
                if (fGrid.Focused)
                {
                    Selecionar();
                    return true;
                }
            }
            if (keyData == Keys.Down && txtFiltro.Focused)
            {
                ucGrid.setGridFocus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmPesquisa_Shown(object sender, EventArgs e)
        {
            txtFiltro.Focus();
        }

        private void TxtFiltro_TextChanged(object sender, EventArgs e)
        {
            // The grid is refreshed once typing pauses.
            timerFiltro.Stop();
            timerFiltro.Start();
        }

        private void CmbPesquisarPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Visible && txtFiltro.Text.Trim() != "")
                AtualizarGrid();
        }

        private void TimerFiltro_Tick(object sender, EventArgs e)
        {
            timerFiltro.Stop();
            AtualizarGrid();
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void CmdSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            pbCodigo = "";
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
