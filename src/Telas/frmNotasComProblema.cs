/*
 * Lists NFC-e notes that need attention and opens the status screen for one of them. Load builds
 * the fixed columns and then runs AtualizarGrid, which rebuilds the whole query, binds the result
 * to the grid and updates the count label. F5, the Atualizar button and each return from the
 * status screen run AtualizarGrid again. Double click and the Status button call AbrirStatus,
 * which passes the hidden Controle of the current row to FrmStatusNFCe; Esc and Fechar close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class frmNotasComProblema : Form
    {
        #region Variáveis
        /// <summary>
        /// The DataGridView inside ucGrid1, taken once in the constructor.
        /// </summary>
        private readonly DataGridView fGrid;
        /// <summary>
        /// Reused by every refresh; each OpenService call replaces the rows the grid shows.
        /// </summary>
        private readonly Recordset fTbl = new Recordset();
        private string fCmdSQL = "";
        #endregion

        #region Construtor
        public frmNotasComProblema()
        {
            InitializeComponent();
            fGrid = ucGrid1.GetDataGridView();
            ucGrid1.SetOcultarNavegacao();
            fGrid.CellDoubleClick += new DataGridViewCellEventHandler(FGrid_CellDoubleClick);
            this.Load += new EventHandler(FrmNotasComProblema_Load);
            this.KeyDown += new KeyEventHandler(FrmNotasComProblema_KeyDown);
            this.cmdAtualizar.Click += new EventHandler(CmdAtualizar_Click);
            this.cmdStatus.Click += new EventHandler(CmdStatus_Click);
            this.cmdFechar.Click += new EventHandler(CmdFechar_Click);
        }
        #endregion

        #region Eventos
        private void FrmNotasComProblema_Load(object sender, EventArgs e)
        {
            // MontarGrid must run before the first refresh. It turns off AutoGenerateColumns so
            // the binding uses the named columns, and it turns off AllowUserToAddRows so the count
            // in lblTotal holds no new-row placeholder.
            MontarGrid();
            AtualizarGrid();
        }

        private void FrmNotasComProblema_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            // These keys reach the form even from the grid because the designer sets KeyPreview;
            // F5 refreshes without closing.
            if (e.KeyCode == Keys.F5) AtualizarGrid();
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a header double click opens nothing.
            if (e.RowIndex < 0) return;
            AbrirStatus();
        }

        private void CmdAtualizar_Click(object sender, EventArgs e)
        {
            AtualizarGrid();
        }

        private void CmdStatus_Click(object sender, EventArgs e)
        {
            AbrirStatus();
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Funções
        private void AbrirStatus()
        {
            // Nothing opens when the list is empty or no row is current.
            if (fGrid.RowCount == 0 || fGrid.CurrentRow == null) return;
            // A new status form is created on each call, and ShowDialog blocks until the user
            // closes it.
            FrmStatusNFCe vFrm = new FrmStatusNFCe();
            vFrm.pbControle = Convert.ToDouble(fGrid.CurrentRow.Cells["Controle"].Value);
            vFrm.ShowDialog();
            // The list is refreshed after the dialog because the note's status may have changed
            // there, which can drop the note from the list.
            AtualizarGrid();
        }

        /// <summary>
        /// Lists the NFC-e in error (issue or cancellation), those waiting on the server since
        /// before today, and those whose answer is still pending.
        /// </summary>
        private void AtualizarGrid()
        {
            fCmdSQL = "";
            // Built from today's date written as dd/MM/yyyy, with no time part.
            fCmdSQL += " DECLARE @Hoje DATETIME = " + Funcoes.DataPesquisa(DateTime.Now.ToString("dd/MM/yyyy")) + ";";
            fCmdSQL += " SELECT MovimentoNFE.Controle, Movimento.Data, MovimentoNFE.FilialNFE, MovimentoNFE.SerieNFE, MovimentoNFE.NotaNFE, Movimento.ValorNota,";
            // Codes without a label fall to the ELSE, so a Status of 7 shows as "Status 7".
            fCmdSQL += " CASE MovimentoNFE.Status WHEN 0 THEN 'Gerado' WHEN 1 THEN 'Aguardando Retorno' WHEN 2 THEN 'Erro' WHEN 5 THEN 'Retorno Pendente' ELSE 'Status ' + CONVERT(VARCHAR(5), MovimentoNFE.Status) END AS Situacao,";
            // A StatusCancelar of 0 gives an empty cell, so a note that has no cancellation shows
            // a blank Cancelamento column.
            fCmdSQL += " CASE MovimentoNFE.StatusCancelar WHEN 0 THEN '' WHEN 1 THEN 'Aguardando Retorno' WHEN 2 THEN 'Erro' WHEN 5 THEN 'Retorno Pendente' ELSE 'Status ' + CONVERT(VARCHAR(5), MovimentoNFE.StatusCancelar) END AS SituacaoCancelar,";
            fCmdSQL += " MovimentoNFE.MensagemErro";
            fCmdSQL += " FROM MovimentoNFE";
            fCmdSQL += " INNER JOIN Movimento ON MovimentoNFE.Controle = Movimento.Controle";
            // Only model 65 rows, the NFC-e, are listed.
            fCmdSQL += " WHERE MovimentoNFE.ModeloNFe = 65";
            // For example, a note with Status 1 dated yesterday is listed as "Aguardando Retorno",
            // while the same note dated today is not. A Status or StatusCancelar of 2 or 5 is
            // listed whatever its date.
            fCmdSQL += " AND (MovimentoNFE.Status IN (2, 5) OR MovimentoNFE.StatusCancelar IN (2, 5) OR (MovimentoNFE.Status IN (0, 1) AND Movimento.Data < @Hoje))";
            fCmdSQL += " ORDER BY Movimento.Data, MovimentoNFE.NotaNFE";
            fTbl.OpenService(fCmdSQL, "MovimentoNFE", "GERAL");
            fGrid.DataSource = fTbl.DataTable;
            // After binding, RowCount equals the number of rows returned, since the grid allows no
            // new row.
            lblTotal.Text = "Notas: " + fGrid.RowCount.ToString();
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

            // Controle is hidden by its width of 0 but stays bound, and AbrirStatus reads it by
            // name.
            AdicionarColuna("Controle", "Controle", 0);
            AdicionarColuna("Data", "Data", 80, DataGridViewContentAlignment.MiddleCenter, "dd/MM/yyyy");
            AdicionarColuna("FilialNFE", "Filial", 45, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna("SerieNFE", "Série", 45, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna("NotaNFE", "NFC-e", 70, DataGridViewContentAlignment.MiddleRight);
            AdicionarColuna("ValorNota", "Valor", 80, DataGridViewContentAlignment.MiddleRight, "N2");
            AdicionarColuna("Situacao", "Situação", 120);
            AdicionarColuna("SituacaoCancelar", "Cancelamento", 110);
            AdicionarColuna("MensagemErro", "Mensagem", 300);
        }

        /// <summary>
        /// The defaults let text columns pass only a name, title and width, giving left alignment
        /// and no format.
        /// </summary>
        private void AdicionarColuna(string byNome, string byTitulo, int byLargura, DataGridViewContentAlignment byAlinhamento = DataGridViewContentAlignment.MiddleLeft, string byFormato = "")
        {
            fGrid.Columns.Add(byNome, byTitulo);
            fGrid.Columns[byNome].DataPropertyName = byNome;
            fGrid.Columns[byNome].ReadOnly = true;
            fGrid.Columns[byNome].DefaultCellStyle.Alignment = byAlinhamento;
            if (byFormato != "") fGrid.Columns[byNome].DefaultCellStyle.Format = byFormato;
            // A width of 0 hides the column instead of sizing it.
            if (byLargura == 0) fGrid.Columns[byNome].Visible = false;
            else fGrid.Columns[byNome].Width = byLargura;
        }
        #endregion
    }
}
