/*
 * Shows, read-only, the payment conditions recorded for one movement, identified by pbCtrlMov,
 * which must be set before the form loads. On Load it builds the grid columns, queries the
 * movement header to fill the order label, then reuses the same Recordset for the payment rows. It
 * binds that table to the grid and walks the rows, summing Valor minus Troco into the total label.
 * Escape, Enter or the close button close the form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFormaPgto : Form
    {
        #region Variáveis
        /// <summary>
        /// Formats displayed amounts the Brazilian way, e.g. 1234.5 with "N2" becomes "1.234,50".
        /// </summary>
        private static readonly CultureInfo fCultura = new CultureInfo("pt-BR");
        private readonly DataGridView fGrid;
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Propriedades
        /// <summary>
        /// Controle value of the movement to show; it is read only in Load, so changing it after
        /// the form is shown does not refresh the data.
        /// </summary>
        private double fCtrlMov = 0;
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set { fCtrlMov = value; }
        }
        #endregion

        #region Construtor
        public FrmFormaPgto()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            this.Load += new EventHandler(FrmFormaPgto_Load);
            this.KeyDown += new KeyEventHandler(FrmFormaPgto_KeyDown);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmFormaPgto_Load(object sender, EventArgs e)
        {
            MontarGrid();

            fCmdSQL = "";
            // Invariant culture keeps the decimal point as '.', e.g. 12.5 becomes "12.5", so the
            // SQL literal parses; pt-BR would write "12,5".
            fCmdSQL += " DECLARE @ItemControle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT Movimento.Pedido, ISNULL(Forcli.Nome, '') AS Nome, Movimento.ValorNota";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
            fCmdSQL += " WHERE Movimento.Controle = @ItemControle";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            // When no movement row matches, the order label keeps its empty designer text.
            if (!fTbl.EOF)
                lblPedido.Text = "Pedido " + fTbl.Field<string>("Pedido") + " - " + fTbl.Field<string>("Nome") + " - Valor: " + fTbl.Field<decimal>("ValorNota").ToString("N2", fCultura);

            fCmdSQL = "";
            fCmdSQL += " DECLARE @ItemControle FLOAT = " + fCtrlMov.ToString(CultureInfo.InvariantCulture) + ";";
            fCmdSQL += " SELECT MovimentoCondicaoPgto.CondicaoPgto, CondicoesPgto.Nome + ISNULL(' ' + Cartao.Nome, '') AS NomeCond,";
            fCmdSQL += " MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco, MovimentoCondicaoPgto.NSU";
            fCmdSQL += " FROM MovimentoCondicaoPgto";
            fCmdSQL += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            fCmdSQL += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
            fCmdSQL += " WHERE MovimentoCondicaoPgto.ItemControle = @ItemControle";
            fCmdSQL += " ORDER BY CondicoesPgto.Nome";
            fTbl.OpenService(fCmdSQL, "MovimentoCondicaoPgto", "GERAL");
            // The grid binds to the payment query's table; with AutoGenerateColumns off, values
            // reach cells through each column's DataPropertyName.
            fGrid.DataSource = fTbl.DataTable;

            decimal vTotal = 0;
            while (!fTbl.EOF)
            {
                // Adds the net amount of each row, e.g. Valor 100,00 with Troco 20,00 adds 80,00
                // to the total.
                vTotal += fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Troco");
                fTbl.MoveNext();
            }
            lblTotal.Text = "Total pago: " + vTotal.ToString("N2", fCultura);
        }

        private void FrmFormaPgto_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form even while the grid has
            // focus.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) this.Close();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        private void MontarGrid()
        {
            fGrid.Columns.Clear();
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;
            // Keeps the grid to the five columns added below instead of one per field of the bound
            // table.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.ReadOnly = true;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            // Each name must match an alias in the payment query, or that column stays empty.
            AdicionarColuna("CondicaoPgto", "Código", 55, DataGridViewContentAlignment.MiddleRight, "");
            AdicionarColuna("NomeCond", "Forma Pgto", 230, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("NSU", "NSU", 110, DataGridViewContentAlignment.MiddleLeft, "");
            AdicionarColuna("Valor", "Valor", 85, DataGridViewContentAlignment.MiddleRight, "N2");
            AdicionarColuna("Troco", "Troco", 75, DataGridViewContentAlignment.MiddleRight, "N2");
        }

        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento, string byFormato)
        {
            // The column name serves both as the lookup key in Columns and as the bound field
            // name.
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            // An empty format keeps default cell formatting; "N2" gives two decimals in the
            // current UI culture.
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
