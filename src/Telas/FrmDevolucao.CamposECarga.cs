/*
 * Builds the working data for the item-return screen. On load it creates a temporary table through
 * Funcoes.SelectTempID, sets the filter defaults and binds the grid to that table. The consignment
 * search reads matching movement headers and passes each Controle to CarregarTemp. It then fills
 * in line totals and outstanding quantities with SQL and refreshes the grid. Every query here uses
 * the table name in fTemp, so the load handler must set it before any grid refresh or search runs.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao : Form
    {
        #region "Variaveis Privadas"
        private Recordset fTbl = new Recordset();
        private Recordset fSQL = new Recordset();
        private DataGridView fGridFiltro;
        private string fCmdSQL = "";
        private string fTemp = "";
        private string fNaturezas = "";
        private string fPerfilCondicional = "";
        private int fEncontrouMov = 0;
        /// <summary>
        /// Holds the Pedido of the first consignment found, taken from the earliest row because the
        /// search sorts by Data.
        /// </summary>
        private long fNumPedido = 0;
        private string[] fVetorPedidos = new string[0];
        #endregion

        public FrmDevolucao()
        {
            InitializeComponent();

            // The grid is fetched right after this line, in the constructor. Load fires later, so
            // fGridFiltro is already set when the load handler refreshes the grid.
            Load += FrmDevolucao_Load;

            //------- GRID ------------------------------
            fGridFiltro = ucGridFiltro.GetDataGridView();
            //-------------------------------------------
        }

        private void FrmDevolucao_Load(object sender, EventArgs e)
        {
            // Items found by the search, one row per item, with the quantity to return in QtdeDev.
            fTemp = Funcoes.SelectTempID("(Agrupa NVARCHAR(120), Controle FLOAT, ControleMovimento FLOAT, CtrlGuid NVARCHAR(120), CtrlMovimentoGuid NVARCHAR(120), ControleItem FLOAT, ControleItemGuid NVARCHAR(120),"
                + " Filial INT, CFOP NVARCHAR(120), Codigo FLOAT, Nome NVARCHAR(120), Descricao NVARCHAR(120), UN NVARCHAR(120), tmpAliqIPI NVARCHAR(120), Nota INT, Pedido INT, Data DATETIME, Forcli INT, Vendedor INT,"
                + " ValorCustoMedio MONEY, ValorCustoRepos MONEY, ValorCustoCompra MONEY, ValorCustoCompraInfo MONEY, PrecoVenda MONEY, AliqICM MONEY, AliqICMRed MONEY, ValorICMSSubst MONEY, BaseICMSSubst MONEY,"
                + " ValorICMS MONEY, BaseICMS MONEY, ValorIPI MONEY, BaseIPI MONEY, ValorIPIRateio MONEY, BaseSTRet MONEY, PercentualSTRet MONEY, ValorSTRet MONEY, QtdVenda MONEY, PercentualST FLOAT, MVA MONEY,"
                + " ValorDesconto MONEY, Qtde MONEY, Valor MONEY, QtdEstocagem INT, Frete MONEY, Seguro MONEY, Outros MONEY, Acrescimo MONEY, ValorUnitarioBruto MONEY, tmpIPIUnidade MONEY, TipoCondPgto INT,"
                + " QtdeDevolvida FLOAT, Referencia NVARCHAR(120), Transportadora INT, NumeroSerie NVARCHAR(120), ValorProdutos MONEY, PercICMDiferido MONEY, ValorICMDiferido MONEY, BaseICMSDIFAL MONEY,"
                + " ValorICMSDIFAL MONEY, AliqUFDestinoDIFAL MONEY, AliqInterestadualDIFAL MONEY, DifalValorPobreza MONEY, DifalPercPobreza MONEY, vBCFCP MONEY, pFCP MONEY, vFCP MONEY,"
                + " QtdeDev MONEY NULL, QtdDiferenca MONEY DEFAULT(0), ValorTotal MONEY DEFAULT(0))", true);
            // Qualifies the name with the TEMPORARIO database, so statements sent through any base
            // still reach the table.
            fTemp = "TEMPORARIO.." + fTemp;

            cmbBase.SelectedIndex = 0;
            cmbTipoOperacao.SelectedIndex = 0;
            // The default window is a 30-day span ending today.
            ucDataInicial.SetData(DateTime.Now.AddDays(-30).ToString("dd/MM/yyyy"));
            ucDataFinal.SetData(DateTime.Now.ToString("dd/MM/yyyy"));

            AtualizaGridFiltros();
            // Applies the default radio choice, matching optCondDevolucao being checked in the
            // designer.
            OptCondDevolucao_Click(optCondDevolucao, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the items loaded into the temporary table; only the quantity to return can be
        /// typed.
        /// </summary>
        private void AtualizaGridFiltros()
        {
            string vSql = "";
            vSql += " SELECT Controle, Pedido, Nota, Data, Forcli, Nome, Codigo, Referencia, Descricao, UN, CFOP, Qtde, QtdeDevolvida, QtdeDev, Valor, ValorTotal, NumeroSerie";
            vSql += " FROM " + fTemp;
            // Rows are paged by Funcoes.glRegsPorPaginaGrid and ordered by Data, Pedido,
            // Descricao.
            ucGridFiltro.SetAtualizarGrid(vSql, fTemp, "TEMPORARIO", Funcoes.glRegsPorPaginaGrid, " ORDER BY Data, Pedido, Descricao");

            foreach (DataGridViewColumn vCol in fGridFiltro.Columns)
                vCol.ReadOnly = vCol.Name != "QtdeDev";
            // The null check covers a grid that has no Controle column.
            if (fGridFiltro.Columns["Controle"] != null) fGridFiltro.Columns["Controle"].Visible = false;

            // An empty result disables both the include button and the export button.
            cmdProdutoIncluir.Enabled = fGridFiltro.RowCount > 0;
            cmdExportarExcel.Enabled = fGridFiltro.RowCount > 0;
        }

        /// <summary>
        /// Consignment ("Novo" profile): loads the open consignment orders of the filters and
        /// marks in QtdDiferenca what was taken and not yet returned.
        /// </summary>
        private void RetornarCondicional()
        {
            Recordset vTbl = new Recordset();

            fCmdSQL = "";
            // CInt turns the text into an integer. A value of 0 makes the "OR @Forcli = 0" branch
            // match every client, and the filial filter works the same way.
            fCmdSQL += " DECLARE @Forcli INT = " + Funcoes.CInt(txtForcli.Text).ToString() + ";";
            fCmdSQL += " DECLARE @Filial INT = " + Funcoes.CInt(txtFilial.Text).ToString() + ";";
            fCmdSQL += " SELECT DISTINCT Movimento.Controle, Movimento.Data, Movimento.Pedido";
            fCmdSQL += " FROM Movimento";
            // Keeps only movements with operation code 3.
            fCmdSQL += " WHERE Movimento.TipoOperacaoCod = 3";
            fCmdSQL += " AND Data BETWEEN " + Funcoes.DataPesquisa(ucDataInicial.GetData()) + " AND " + Funcoes.DataPesquisa(ucDataFinal.GetData());
            fCmdSQL += " AND (Movimento.Forcli = @Forcli OR @Forcli = 0)";
            fCmdSQL += " AND (Movimento.Filial = @Filial OR @Filial = 0)";
            if (txtPedido.Text != "" && txtPedido.Text != "0")
                fCmdSQL += " AND Movimento.Pedido IN (SELECT Items FROM GERAL..Split('" + txtPedido.Text.Replace("'", "''") + "', ',') WHERE ISNUMERIC(Items) = 1)";
            fCmdSQL += " ORDER BY Movimento.Data";
            vTbl.OpenService(fCmdSQL, "#temp", "GERAL");

            // When nothing matches, the temporary table and the grid keep their current contents.
            if (vTbl.EOF)
            {
                MessageBox.Show("Nenhum condicional encontrado !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFilial.Focus();
                return;
            }

            ucData.SetData(vTbl.Field<string>("Data"));
            fNumPedido = vTbl.Field<long>("Pedido");

            // When the box is unchecked, the new results replace the old list. When it is checked,
            // the new items are added to it.
            if (!chkNaoLimparListaAoPesquisar.Checked)
                Funcoes.ExecuteService("DELETE FROM " + fTemp, "TEMPORARIO", Guid.NewGuid());

            barPesquisa.Value = 0;
            barPesquisa.Minimum = 0;
            // One step per row, so the bar reaches Maximum when the loop ends.
            barPesquisa.Maximum = vTbl.RecordCount;
            barPesquisa.Visible = true;
            while (!vTbl.EOF)
            {
                barPesquisa.Value++;
                CarregarTemp(vTbl.Field<double>("Controle"));
                vTbl.MoveNext();
            }
            barPesquisa.Visible = false;

            // For example, Valor 12.50 × Qtde 4 gives ValorTotal 50.00. Rows whose Valor is null
            // or zero keep the column default of 0. With Qtde 4 and QtdeDevolvida null,
            // QtdDiferenca becomes 4.
            Funcoes.ExecuteService("UPDATE " + fTemp + " SET ValorTotal = Valor * Qtde WHERE ISNULL(Valor, 0) <> 0;"
                + " UPDATE " + fTemp + " SET QtdDiferenca = Qtde - ISNULL(QtdeDevolvida, 0)", "TEMPORARIO", Guid.NewGuid());

            AtualizaGridFiltros();
        }
    }
}
