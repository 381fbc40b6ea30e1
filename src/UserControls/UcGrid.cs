using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.UserControls
{
    /// <summary>
    /// A DataGridView filled, a page at a time, from the SQL it is given: SetAtualizarGrid runs
    /// the SQL through the service (OpenServicePAGE, pages counted from 1) and the bar at the
    /// bottom moves between the pages. The lists mark the FROM of their main query as "FROM*"
    /// (the select list may hold sub-queries with FROM of their own); the marker is turned into
    /// FROM and the ORDER BY given apart is put at the end before the SQL is sent.
    /// </summary>
    public class UcGrid : UserControl
    {
        #region Campos
        private readonly DataGridView fGrid;
        private readonly Panel pnlNavegacao;
        private readonly Button cmdPrimeira;
        private readonly Button cmdAnterior;
        private readonly Button cmdProxima;
        private readonly Button cmdUltima;
        private readonly Label lblPagina;
        private readonly Label lblAguarde;
        private readonly PictureBox picImagem;

        private readonly Recordset fTabela = new Recordset();
        private string fSql = "";
        private string fNomeTabela = "";
        private string fBase = "GERAL";
        private long fRegsPorPagina;
        private long fPagina = 1;
        private long fTotalRegistros;
        private bool fUsarAguarde;
        private bool fMostrarImagem;
        #endregion

        public UcGrid()
        {
            fGrid = new DataGridView
            {
                Name = "fGrid",
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = Color.White,
                RowTemplate = new LinhaGrid(),
                TabIndex = 0
            };

            cmdPrimeira = CriarBotao("cmdPrimeira", "|<");
            cmdAnterior = CriarBotao("cmdAnterior", "<");
            cmdProxima = CriarBotao("cmdProxima", ">");
            cmdUltima = CriarBotao("cmdUltima", ">|");
            cmdPrimeira.Click += (s, e) => IrParaPagina(1);
            cmdAnterior.Click += (s, e) => IrParaPagina(fPagina - 1);
            cmdProxima.Click += (s, e) => IrParaPagina(fPagina + 1);
            cmdUltima.Click += (s, e) => IrParaPagina(TotalPaginas());

            lblPagina = new Label
            {
                Name = "lblPagina",
                AutoSize = false,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Text = ""
            };

            pnlNavegacao = new Panel { Name = "pnlNavegacao", Dock = DockStyle.Bottom, Height = 26 };
            pnlNavegacao.Controls.Add(lblPagina);
            pnlNavegacao.Controls.Add(cmdUltima);
            pnlNavegacao.Controls.Add(cmdProxima);
            pnlNavegacao.Controls.Add(cmdAnterior);
            pnlNavegacao.Controls.Add(cmdPrimeira);

            lblAguarde = new Label
            {
                Name = "lblAguarde",
                AutoSize = false,
                Size = new Size(160, 40),
                Text = "Aguarde...",
                TextAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.FromArgb(15, 86, 130),
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                Visible = false
            };

            picImagem = new PictureBox
            {
                Name = "picImagem",
                Size = new Size(150, 150),
                SizeMode = PictureBoxSizeMode.Zoom,
                BorderStyle = BorderStyle.FixedSingle,
                BackColor = Color.White,
                Visible = false
            };

            SuspendLayout();
            Controls.Add(fGrid);
            Controls.Add(pnlNavegacao);
            Controls.Add(lblAguarde);
            Controls.Add(picImagem);
            lblAguarde.BringToFront();
            picImagem.BringToFront();
            Size = new Size(400, 200);
            ResumeLayout(false);
        }

        /// <summary>
        /// Mono gives an auto-sized row the height of its font and then draws no text in a cell
        /// shorter than one line plus its border (the liquidation's payments, in 13,75 pt, showed
        /// blank cells): a row asks for a few pixels more.
        /// </summary>
        private sealed class LinhaGrid : DataGridViewRow
        {
            public override int GetPreferredHeight(int rowIndex, DataGridViewAutoSizeRowMode autoSizeRowMode, bool fixedWidth)
            {
                return base.GetPreferredHeight(rowIndex, autoSizeRowMode, fixedWidth) + 4;
            }
        }

        private static Button CriarBotao(string byNome, string byTexto)
        {
            return new Button
            {
                Name = byNome,
                Text = byTexto,
                Dock = DockStyle.Left,
                Width = 32,
                TabStop = false,
                FlatStyle = FlatStyle.Flat,
                UseVisualStyleBackColor = false
            };
        }

        #region Dados
        /// <summary>
        /// Runs bySql (table label byTabela, database byBase) and shows its first page of
        /// byRegsPorPagina rows; byOrderBy is put after the SQL. The page set by SetPagina is
        /// kept when it still exists.
        /// </summary>
        public void SetAtualizarGrid(string bySql, string byTabela, string byBase, long byRegsPorPagina, string byOrderBy = "")
        {
            string vSql = (bySql ?? "").Replace("FROM*", "FROM");
            if (!string.IsNullOrWhiteSpace(byOrderBy))
                vSql += " " + byOrderBy.Trim();
            fSql = vSql;
            fNomeTabela = byTabela ?? "";
            fBase = string.IsNullOrEmpty(byBase) ? "GERAL" : byBase;
            fRegsPorPagina = byRegsPorPagina;
            if (fPagina < 1)
                fPagina = 1;
            Carregar();
            if (fPagina > TotalPaginas())
            {
                fPagina = Math.Max(1, TotalPaginas());
                Carregar();
            }
        }

        private void Carregar()
        {
            MostrarAguarde(fUsarAguarde);
            try
            {
                if (fRegsPorPagina > 0)
                {
                    long vTotal = 0;
                    fTabela.OpenServicePAGE(fSql, fNomeTabela, fBase, fPagina, fRegsPorPagina, ref vTotal);
                    fTotalRegistros = vTotal;
                }
                else
                {
                    fTabela.OpenService(fSql, fNomeTabela, fBase);
                    fTotalRegistros = fTabela.RecordCount;
                }
                fGrid.DataSource = fTabela.DataTable;
                // Mono leaves ValueType empty on the columns it binds (.NET takes it from the data), and
                // the lists read it to build their filters.
                foreach (DataGridViewColumn vColuna in fGrid.Columns)
                    if (vColuna.IsDataBound && vColuna.ValueType == null && fTabela.DataTable.Columns.Contains(vColuna.DataPropertyName))
                        vColuna.ValueType = fTabela.DataTable.Columns[vColuna.DataPropertyName].DataType;
            }
            finally
            {
                fUsarAguarde = false;
                MostrarAguarde(false);
            }
            AtualizarNavegacao();
        }

        private long TotalPaginas()
        {
            if (fRegsPorPagina <= 0 || fTotalRegistros <= 0)
                return 1;
            return (fTotalRegistros + fRegsPorPagina - 1) / fRegsPorPagina;
        }

        private void IrParaPagina(long byPagina)
        {
            if (fSql == "")
                return;
            byPagina = Math.Max(1, Math.Min(byPagina, TotalPaginas()));
            if (byPagina == fPagina)
                return;
            fPagina = byPagina;
            Carregar();
            setGridFocus();
        }

        private void AtualizarNavegacao()
        {
            long vTotalPaginas = TotalPaginas();
            lblPagina.Text = "  Página " + fPagina + " de " + vTotalPaginas + "  -  " + fTotalRegistros + " registro(s)";
            cmdPrimeira.Enabled = fPagina > 1;
            cmdAnterior.Enabled = fPagina > 1;
            cmdProxima.Enabled = fPagina < vTotalPaginas;
            cmdUltima.Enabled = fPagina < vTotalPaginas;
        }

        /// <summary>
        /// Empties the grid; the SQL is kept for the next page move.
        /// </summary>
        public void SetNull()
        {
            fGrid.DataSource = null;
            fGrid.Rows.Clear();
            fTotalRegistros = 0;
            AtualizarNavegacao();
        }

        /// <summary>
        /// Page (from 1) that the next SetAtualizarGrid shows.
        /// </summary>
        public void SetPagina(int byPagina)
        {
            fPagina = Math.Max(1, byPagina);
        }

        /// <summary>
        /// Rows of the whole query, all pages.
        /// </summary>
        public int GetRowCount()
        {
            if (fRegsPorPagina <= 0 || fTotalRegistros < fGrid.RowCount)
                return fGrid.RowCount;
            return (int)fTotalRegistros;
        }
        #endregion

        #region Grid
        public DataGridView GetDataGridView()
        {
            return fGrid;
        }

        public void setGridFocus()
        {
            fGrid.Focus();
            if (fGrid.CurrentCell == null && fGrid.RowCount > 0)
            {
                foreach (DataGridViewColumn vColuna in fGrid.Columns)
                {
                    if (vColuna.Visible)
                    {
                        fGrid.CurrentCell = fGrid.Rows[0].Cells[vColuna.Index];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the cell at byLinha, byColuna (from 0) the current one; a row past the end goes
        /// to the last row and a hidden column to the first visible one.
        /// </summary>
        public void SetCellFocus(int byLinha, int byColuna)
        {
            if (fGrid.RowCount == 0 || fGrid.ColumnCount == 0)
                return;
            int vLinha = Math.Max(0, Math.Min(byLinha, fGrid.RowCount - 1));
            int vColuna = Math.Max(0, Math.Min(byColuna, fGrid.ColumnCount - 1));
            if (!fGrid.Columns[vColuna].Visible)
            {
                foreach (DataGridViewColumn vCol in fGrid.Columns)
                {
                    if (vCol.Visible)
                    {
                        vColuna = vCol.Index;
                        break;
                    }
                }
            }
            if (!fGrid.Rows[vLinha].Visible || !fGrid.Columns[vColuna].Visible)
                return;
            fGrid.CurrentCell = fGrid.Rows[vLinha].Cells[vColuna];
            fGrid.Focus();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            fGrid.Focus();
        }
        #endregion

        #region Navegacao e aguarde
        public void SetOcultarNavegacao()
        {
            pnlNavegacao.Visible = false;
        }

        /// <summary>
        /// Shows "Aguarde..." over the grid until the next load ends.
        /// </summary>
        public void SetUsarAguarde()
        {
            fUsarAguarde = true;
            MostrarAguarde(true);
        }

        public void SetOcultarAguarde()
        {
            fUsarAguarde = false;
            MostrarAguarde(false);
        }

        private void MostrarAguarde(bool byMostrar)
        {
            if (byMostrar)
            {
                lblAguarde.Location = new Point(Math.Max(0, (Width - lblAguarde.Width) / 2), Math.Max(0, (Height - lblAguarde.Height) / 2));
                lblAguarde.Visible = true;
                lblAguarde.BringToFront();
                lblAguarde.Refresh();
            }
            else
                lblAguarde.Visible = false;
        }
        #endregion

        #region Imagem
        public PictureBox GetPictureBox()
        {
            return picImagem;
        }

        /// <summary>
        /// Shows the picture box (over the grid, where SetImagemPosicao puts it) once it holds an
        /// image; the form sets the image through GetPictureBox.
        /// </summary>
        public void SetMostrarImagem()
        {
            fMostrarImagem = true;
            picImagem.Visible = picImagem.Image != null;
            picImagem.BringToFront();
        }

        public void SetOcultarImagem()
        {
            picImagem.Visible = false;
        }

        public void SetImagemPosicao(int byTop, int byLeft)
        {
            picImagem.Location = new Point(byLeft, byTop);
        }
        #endregion
    }
}
