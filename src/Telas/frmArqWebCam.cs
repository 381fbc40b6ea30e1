/*
 * Lets the user launch an external webcam program and pick images from a grid, then hands the
 * chosen names back to an attachment form. The constructor binds the grid from the user control
 * and wires the events, and Load builds three columns. The OK handler walks the rows and collects
 * the third cell's Tag from every row whose first cell is nonzero. It writes them as one
 * NUL-separated string to pbFormOrigem.pbRelArquivos and closes the form. CombineURL supplies the
 * folder prefix, both as the string's first entry and as the text stripped from each file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace PedidoLojas.Net.Telas
{
    public partial class frmArqWebCam : Form
    {
        /// <summary>
        /// Receives the selected-image string on OK; when it is null the selection is dropped but
        /// the form still closes.
        /// </summary>
        public frmArquivoAnexo pbFormOrigem { get; set; }

        public frmArqWebCam()
        {
            InitializeComponent();
            this.Load += FrmArqWebCam_Load;
            // Must follow InitializeComponent, since ucGrid exists only from then on; every other
            // method works through fGrid.
            fGrid = ucGrid.GetDataGridView();
            this.cmdOK.Click += CmdOK_Click;
            this.cmdWebCam.Click += CmdWebCam_Click;
        }

        private void FrmArqWebCam_Load(object sender, EventArgs e)
        {
            MontaGrid();
        }

        private void CmdWebCam_Click(object sender, EventArgs e)
        {

            try
            {
                // Earlier instances are killed first. A failing Kill, for example on a process
                // that already exited, is swallowed so the rest are still tried.
                foreach (var p in Process.GetProcessesByName("WebCam"))
                {
                    try { p.Kill(); } catch { }
                }

                string baseDir = System.Windows.Forms.Application.StartupPath;
                string programPath = Path.Combine(baseDir, "WebCam.exe");

                if (!File.Exists(programPath))
                {
                    MessageBox.Show("Arquivo 'WebCam.exe' não existe na pasta " + baseDir, "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process.Start(programPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao tentar abrir o arquivo 'WebCam.exe': " + ex.Message, "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CmdOK_Click(object sender, EventArgs e)
        {

            var nQTD = 0;
            // The result starts with the folder URL and a NUL, and each selected file adds its
            // name and another NUL: folder F with files a.jpg and b.jpg gives F\0a.jpg\0b.jpg\0.
            var mImagens = CombineURL(Funcoes.glURLArquivo, "ImagensWebCam") + "\0";

            for (var i = 0; i < fGrid.Rows.Count; i++)
            {
                if (fGrid.Rows[i].IsNewRow) continue;

                var vSel = fGrid.Rows[i].Cells[0].Value;
                // A row counts as selected when its first cell converts to a nonzero integer, so
                // true or 1 select it and null, false or 0 do not.
                if (vSel != null && System.Convert.ToInt32(vSel) != 0)
                {
                    nQTD = nQTD + 1;

                    var v = fGrid.Rows[i].Cells[2].Tag?.ToString() ?? string.Empty;
                    // Strips the folder prefix and its slash, so F/a.jpg becomes a.jpg. A Tag with
                    // another prefix is kept whole, and a missing Tag adds an empty entry.
                    v = v.Replace(CombineURL(Funcoes.glURLArquivo, "ImagensWebCam") + "/", "");
                    mImagens = mImagens + v + "\0";
                }
            }

            if (nQTD == 0)
            {
                MessageBox.Show("Nenhuma imagem selecionada para gravar!", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (pbFormOrigem != null)
                    pbFormOrigem.pbRelArquivos = mImagens;
                this.Close();
            }
        }

        private void MontaGrid()
        {
            ucGrid.SetOcultarNavegacao();
            fGrid.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            fGrid.ForeColor = System.Drawing.Color.Black;
            fGrid.GridColor = System.Drawing.Color.White;

            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.TopLeftHeaderCell.Style.ForeColor = System.Drawing.Color.Transparent;

            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            // Clearing first stops a reload from duplicating columns. The order of the adds fixes
            // indexes 0 and 2, which CmdOK_Click reads by position.
            fGrid.Columns.Clear();

            fGrid.Columns.Add("Selecao", "Selecao");
            fGrid.Columns["Selecao"].ReadOnly = false;
            fGrid.Columns["Selecao"].DataPropertyName = "Selecao";
            fGrid.Columns["Selecao"].Width = 20;
            fGrid.Columns["Selecao"].Visible = true;
            fGrid.Columns["Selecao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Selecao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Foto", "Imagem");
            fGrid.Columns["Foto"].ReadOnly = true;
            fGrid.Columns["Foto"].DataPropertyName = "Foto";
            fGrid.Columns["Foto"].Width = 100;
            fGrid.Columns["Foto"].Visible = true;
            fGrid.Columns["Foto"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Foto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Arquivo", "Arquivo");
            fGrid.Columns["Arquivo"].ReadOnly = true;
            fGrid.Columns["Arquivo"].DataPropertyName = "Arquivo";
            fGrid.Columns["Arquivo"].Width = 67;
            fGrid.Columns["Arquivo"].Visible = true;
            fGrid.Columns["Arquivo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Arquivo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

        }

        /// <summary>
        /// Joins the nonblank parts with single slashes. The first part loses only its trailing
        /// slashes, and the later parts lose slashes at both ends. ("base/", "/ImagensWebCam/")
        /// gives base/ImagensWebCam, and a null or empty array gives an empty string.
        /// </summary>
        private static string CombineURL(params string[] partes)
        {
            if (partes == null || partes.Length == 0) return string.Empty;

            return string.Join("/",
                partes.Where(p => !string.IsNullOrWhiteSpace(p))
                      .Select((p, index) => index == 0
                          ? p.TrimEnd('/')     // primeiro mantém o início
                          : p.Trim('/')))      // os outros: remove as duas barras
            ;
        }
    }
}
