/*
 * Shows, previews, adds, edits, deletes, reorders and copies the attachment rows of the Arquivo
 * table that belong to one origin (Origem) and key (Chave). The constructor wires the events. Load
 * builds the grid columns and reads vetor. The first Activated parses glParametrosArquivo in
 * CarregaDados, which sets Origem, Chave and the optional filters and then calls
 * AtualizaGridArquivos to fill fGrid from the database. Later actions (Carregar, deleting, moving
 * rows, the description dialog) write to the database and then call AtualizaGridArquivos again, so
 * the grid always reflects stored rows rather than local edits. MontaGrid must run before any grid
 * fill, because every handler reads cells by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using CentralCompumateCS.net;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using ExtensionMethods;
using System.Diagnostics;
using System.Globalization;

namespace PedidoLojas.Net.Telas {
    public partial class frmArquivoAnexo : Form {
        /// <summary>
        /// The DataGridView inside ucGridArquivo, taken once in the constructor; every grid read
        /// and write in this form goes through it, and its columns exist only after MontaGrid has
        /// run in Load.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// Load sets it to false and the first Activated sets it to true; it gates the preview in
        /// CurrentCellChanged and keeps CarregaDados from running again on later activations.
        /// </summary>
        public bool wsAtivo { get; set; }
        public string wsTipo { get; set; } = string.Empty;
        public byte wsOpcaoMenu { get; set; }
        /// <summary>
        /// Last key seen, holding the character code from KeyPress or the KeyCode value from
        /// KeyDown, whichever fired last.
        /// </summary>
        private int wsTecla;
        /// <summary>
        /// fAlterouColunas is set by column width or display-order changes and read in FormClosing
        /// to decide whether to ask about saving the grid layout.
        /// </summary>
        private bool resposta, wsDireto, fAlterouColunas;

        private string resp = string.Empty;

        /// <summary>
        /// Parameter string that CarregaDados splits on the escape character: origin, key, label
        /// text, enable flag, an entry not read there, then the optional Obs filter and the
        /// optional comma-separated key list.
        /// </summary>
        public string glParametrosArquivo { get; set; }
        /// <summary>
        /// Caller-supplied array: [0] origin and [1] key are read in Load, [2] is the name shown in
        /// lblIdentificacao after each refresh, and [4] must parse as a boolean that allows or
        /// blocks edit and delete clicks.
        /// </summary>
        public string[] vetor { get; set; }

        /// <summary>
        /// Comma-separated key list, used by AtualizaGridArquivos only when Chave is empty;
        /// SqlListaChaves turns it into the contents of an SQL IN clause.
        /// </summary>
        private string RelacaoChaves = string.Empty;
        public string Chave { get; set; } = string.Empty;
        public string Origem { get; set; } = string.Empty;
        private string tituloDoArquivo = string.Empty;
        private string mAux = string.Empty;

        /// <summary>
        /// Carregar clears these three and then shows frmArquivoDescricao with this form as
        /// pbFormOrigem; whatever they hold once the dialog closes becomes the Descricao,
        /// Classificacao and Obs of the inserted row.
        /// </summary>
        public string pbDescricao { get; set; } = string.Empty;
        public string pbClassifObs { get; set; } = string.Empty;
        public string pbOBS { get; set; } = string.Empty;
        /// <summary>
        /// CmdWebCam_Click clears it before showing frmArqWebCam and, if it is no longer empty
        /// afterwards, passes it to Carregar as a file path.
        /// </summary>
        public string pbRelArquivos { get; set; } = string.Empty;
        /// <summary>
        /// Optional Obs filter taken from parameter 5; when set, the grid shows only rows whose Obs
        /// equals it, the label gets it as a suffix, and Carregar adds it as the last Obs value of
        /// each new row.
        /// </summary>
        private string ObsDoAnexo = string.Empty;

        private string fArquivoBase64 = string.Empty;
        private string fControleArq = string.Empty;
        /// <summary>
        /// Path of the last file written by SalvarArquivoTemp; CellDoubleClick opens it right after
        /// that call, so the call must come first.
        /// </summary>
        private string strTempPath = string.Empty;

        /// <summary>
        /// InitializeComponent must run first because fGrid comes from ucGridArquivo; grid events
        /// are attached here even though the columns are only created later, in Load.
        /// </summary>
        public frmArquivoAnexo() {
            InitializeComponent();

            this.Activated += ArquivoAnexo_Activated;
            this.Load += ArquivoAnexo_Load;
            this.FormClosing += ArquivoAnexo_FormClosing;

            // Eventos de Teclado
            this.KeyDown += ArquivoAnexo_KeyDown;
            this.KeyPress += ArquivoAnexo_KeyPress;
            this.KeyUp += ArquivoAnexo_KeyUp;

            // Eventos de Clique dos Botoes
            this.cmdArquivosInexistentes.Click += CmdArquivosInexistentes_Click;
            this.cmdBaixo.Click += CmdBaixo_Click;
            this.cmdCima.Click += CmdCima_Click;
            this.cmdColar.Click += CmdColar_Click;
            this.cmdCopiar.Click += CmdCopiar_Click;
            this.cmdFechar.Click += CmdFechar_Click;
            this.cmdWebCam.Click += CmdWebCam_Click;
            this.cmdCarregar.Click += CmdCarregar_Click;

            // Eventos de Clique na Grid
            fGrid = ucGridArquivo.GetDataGridView();
            fGrid.CellContentClick += FGrid_CellContentClick;   // Click acontesse apenas se a pessoa clicar diretamente na celula com conteudo, se for uma coluna em branco o click não ocorre
            fGrid.ColumnDisplayIndexChanged += FGrid_ColumnDisplayIndexChanged;
            fGrid.ColumnWidthChanged += FGrid_ColumnWidthChanged;
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
            fGrid.CurrentCellChanged += FGrid_CurrentCellChanged;   // Eventos de seleção de linha da grade
        }
        /// <summary>
        /// Previews the file of the newly current row. The folder is ProdutoArquivo for origin
        /// "Produto" and Arquivo\&lt;Origem&gt; otherwise, e.g. base path, "Arquivo\Cliente",
        /// "a.jpg" become base/Arquivo\Cliente/a.jpg; Windows accepts the mixed separators.
        /// </summary>
        private void FGrid_CurrentCellChanged(object sender, EventArgs e) {
            // Rows.Clear and Rows.Add during setup and refresh also raise this event, so nothing
            // is previewed until the form has been activated.
            if (!wsAtivo) { return; }
            if (fGrid.Rows.Count == 0) return;

            string vArquivo = fGrid.CurrentRow?.Cells["Arquivo"].Value?.ToString();
            if (string.IsNullOrEmpty(vArquivo)) { return; }

            string sSubPasta = Origem == "Produto" ? "ProdutoArquivo" : Path.Combine("Arquivo", Origem);
            string vCaminhoFinal = CombineURL(Funcoes.glURLArquivo, sSubPasta, vArquivo);

            // A missing file leaves the previous preview in place; a file that is not an image is
            // passed on, and CarregaImagem then leaves the picture empty after logging the load
            // error.
            if (File.Exists(vCaminhoFinal)) {
                CarregaImagem(picImagem, vCaminhoFinal);
            }
        }
        /// <summary>
        /// On the Classificacao column it opens the description dialog in mode "A" with the row's
        /// values and then reloads the grid. On any other column it opens the stored file through
        /// the shell; a row with no file name instead has its signed PDF taken from the base64 cell
        /// and written to a temp file, which is then opened.
        /// </summary>
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (fGrid.Rows.Count == 0 || e.RowIndex < 0) { return; }

            DataGridViewRow linha = fGrid.Rows[e.RowIndex];
            // Returns "" instead of null for empty cells, so the dialog properties and the Arquivo
            // check below never receive null.
            string ValorCelula(string nomeColuna) => linha.Cells[nomeColuna].Value?.ToString() ?? "";

            if (fGrid.Columns[e.ColumnIndex].Name == "Classificacao") {
                using (frmArquivoDescricao sDescr = new frmArquivoDescricao()) {
                    sDescr.wsTipo = "A";
                    sDescr.pbFormOrigem = this;

                    sDescr.pbNomeArquivo = ValorCelula("Descricao");
                    sDescr.pbOrigem = Origem;
                    sDescr.pbClassificacao = ValorCelula("Classificacao");
                    sDescr.pbControle = ValorCelula("Controle");
                    sDescr.pbObservacao = ValorCelula("Obs");

                    sDescr.ShowDialog();
                }
                // Reloads from the database after the dialog closes, so the grid shows whatever
                // was saved through it.
                AtualizaGridArquivos();
            } else {
                string vExistsArq = ValorCelula("Arquivo");

                if (!string.IsNullOrEmpty(vExistsArq)) {
                    string pPath = "";
                    // This path always uses Arquivo/<Origem>, unlike the preview, which switches
                    // to ProdutoArquivo for origin "Produto".
                    pPath = CombineURL(Funcoes.glURLArquivo, "Arquivo", Origem, vExistsArq);

                    try {
                        Process.Start(new ProcessStartInfo() { FileName = pPath, UseShellExecute = true });
                    } catch {
                        MessageBox.Show("Nenhum programa instalado abre este tipo de arquivo", "Erro ao Abrir Arquivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                } else {
                    // Temp name is "<Origem> - <Chave>.PDF", e.g. "Pedido - 123.PDF". An empty
                    // base64 value only deletes any old copy, so the shell start then fails and
                    // the message below is shown.
                    string sTempArquivoBase64 = ValorCelula("ArquivoBase64");
                    string sTempChave = ValorCelula("Chave");
                    SalvarArquivoTemp(sTempArquivoBase64, (Origem + " - " + sTempChave + ".PDF"));
                    
                    try {
                        Process.Start(new ProcessStartInfo() { FileName = strTempPath, UseShellExecute = true});
                    } catch {
                        MessageBox.Show("Nenhum programa instalado abre este tipo de arquivo", "Erro ao Abrir Arquivo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        private void FGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            fAlterouColunas = true;
        }
        private void FGrid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e) {
            fAlterouColunas = true;
        }
        /// <summary>
        /// Handles clicks on the Editar and Excluir columns of the current row; any click that gets
        /// past the vetor[4] check also reloads the grid and previews the first image of the
        /// current origin and key at the end.
        /// </summary>
        private void FGrid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            Recordset sRs = new Recordset();

            #region [+ В @[FGRID] Eventos]
            // Controle comes from the current row, not from e.RowIndex, so the row must already be
            // current when the click arrives.
            string sCtrl = fGrid.Rows[fGrid.CurrentRow.Index].Cells["Controle"].Value?.ToString();
            // When vetor[4] is false, the handler returns before any edit, delete or refresh.
            if (!Convert.ToBoolean(vetor[4])) return; // Verifica se eh PDV e desativa a edicao do arquivo ou exclusão

            // Clique no Editar
            if (e.ColumnIndex == fGrid.Columns["Editar"].Index) {
                // The record is reloaded from the database, so the dialog shows stored values
                // rather than the grid text.
                sRs.OpenService($"SELECT * FROM Arquivo WHERE Controle = {sCtrl}", "Arquivo", "GERAL");

                if (!sRs.EOF) {
                    using (frmArquivoDescricao sDescr = new frmArquivoDescricao()) {
                        sDescr.pbFormOrigem = this;
                        sDescr.wsTipo = "N";
                        sDescr.pbOrigem = Origem;
                        sDescr.pbNomeArquivo = sRs.Field<string>("Descricao");
                        sDescr.pbClassificacao = sRs.Field<string>("Classificacao");
                        sDescr.pbObservacao = sRs.Field<string>("Obs");
                        sDescr.pbControle = sRs.Field<object>("Controle").ToString();

                        sDescr.ShowDialog();
                    }
                }
            }
            // Clique excluir
            if (e.ColumnIndex == fGrid.Columns["Excluir"].Index) {
                #region [+ SE SOMENTE CRIADOR PODE EXCLUIR ARQUIVO]
                // The creator-only check runs only when the setting
                // "ExclusaoArquivoSomenteOperadorInclusao_<Origem>" equals "1"; otherwise any
                // operator may delete after confirming.
                if (Funcoes.BuscaEntradaPadrao("ExclusaoArquivoSomenteOperadorInclusao_" + Origem) == "1") {
                    sRs.OpenService($"SELECT * FROM Arquivo WHERE Controle = {sCtrl}", "Arquivo", "GERAL");

                    if (!sRs.EOF) {
                        // Compares the row's OperadorAlt with the logged-in operator code; on a
                        // mismatch it shows that operator code and stops before the confirmation
                        // prompt.
                        if (!(sRs.Field<int>("OperadorAlt") == Funcoes.glOperCodigo)) {
                            MessageBox.Show($"Esse anexo somente pode ser excluido pelo usuário ({sRs.Field<int>("OperadorAlt")}) que fez a inclusão!", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                #endregion

                if (MessageBox.Show("Confirma exclusão do item?", "Valdrix", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) { return; }
                // Must run before the database delete, because VerificaExclusaoArquivo looks the
                // row up by Controle to find its file name; it only decides the physical file and
                // does not stop the row delete below.
                VerificaExclusaoArquivo(Convert.ToDouble(sCtrl));

                // Deletes the database row through the Exclusao procedure, passing database GERAL,
                // table Arquivo and the WHERE clause built from Controle.
                Funcoes.ExecuteService($"EXEC Exclusao 'GERAL', 'Arquivo', ' WHERE Controle = {sCtrl}', 1", "GERAL", Guid.NewGuid());
            }
            #endregion

            AtualizaGridArquivos();
            VisualizaImagem();
        }
        /// <summary>
        /// Runs only when a column was resized or moved. Yes stores the serialized layout under a
        /// per-operator key; No stores an empty string, which MontaGrid treats as "no saved
        /// layout", so the default columns return next time. The close is never cancelled.
        /// </summary>
        private void ArquivoAnexo_FormClosing(object sender, FormClosingEventArgs e) {
            if (fAlterouColunas) {
                DialogResult sResultado = MessageBox.Show("Layout de coluna da grade foi modificado. \nO que deseja fazer?\n\n[Sim] Salvar | [Não] Restaurar Padrão", "Valdrix", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                
                if (sResultado == DialogResult.Yes) {
                    Funcoes.GravaEntradaPadrao($"ArquivoAnexo-LayoutSGGridArquivo-{Funcoes.glOperCodigo}", ObterDefinicaoColunas(fGrid));
                }
                if (sResultado == DialogResult.No) {
                    Funcoes.GravaEntradaPadrao($"ArquivoAnexo-LayoutSGGridArquivo-{Funcoes.glOperCodigo}", "");
                }
            }
        }
        private void CmdCarregar_Click(object sender, EventArgs e) {
            // An empty path makes Carregar open the multi-select file dialog.
            Carregar("");
        }
        /// <summary>
        /// MontaGrid runs first so the columns exist; Origem and Chave from vetor may later be
        /// replaced by CarregaDados.
        /// </summary>
        private void ArquivoAnexo_Load(object sender, EventArgs e) {
            MontaGrid();

            if (vetor != null && vetor.Length >= 2) {
                Origem = vetor[0];
                Chave = vetor[1];
            }

            // Reset after MontaGrid because building columns and applying a saved layout raise the
            // width and order events that set this flag.
            fAlterouColunas = false;
            // Forces the next Activated to load the data.
            wsAtivo = false;

            // The hidden config button is shown for operator code 99999 or for a super user.
            if (Funcoes.glOperCodigo == 99999) cmdConfig.Visible = true;
            if (Funcoes.glOperSuperUsuario == 1) cmdConfig.Visible = true;
            
        }
        private void ArquivoAnexo_KeyUp(object sender, KeyEventArgs e) {

        }
        private void ArquivoAnexo_KeyPress(object sender, KeyPressEventArgs e) {
            wsTecla = e.KeyChar;
            // Character 27 is Escape, which closes the form.
            if (e.KeyChar == 27) { this.Close(); }
        }
        private void ArquivoAnexo_KeyDown(object sender, KeyEventArgs e) {
            wsTecla = (int)e.KeyCode;
        }
        /// <summary>
        /// Loads data on the first activation only; later activations, such as returning from a
        /// child dialog, do nothing.
        /// </summary>
        private void ArquivoAnexo_Activated(object sender, EventArgs e) {
            if (wsAtivo) { return; }

            wsAtivo = true;
            // An empty parameter string skips loading, leaving the grid empty and Origem and Chave
            // as read from vetor.
            if (glParametrosArquivo != "") CarregaDados(glParametrosArquivo);
        }

        /// <summary> Evento botão WebCam </summary>
        private void CmdWebCam_Click(object sender, EventArgs e) { 
            pbRelArquivos = "";
            var sForm = new frmArqWebCam();
            sForm.pbFormOrigem = this;
            sForm.ShowDialog();
            // frmArqWebCam gets this form as pbFormOrigem; if pbRelArquivos holds a path after the
            // dialog, that file goes through the normal Carregar flow.
            if (pbRelArquivos != "") Carregar(pbRelArquivos);
        }
        private void CmdFechar_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Copies every attachment of the current origin and key to a folder the user picks,
        /// overwriting existing files. Server files are copied as "&lt;Descricao&gt; -
        /// &lt;Arquivo&gt;", e.g. "Nota - n1.jpg", or under the bare file name when Descricao is
        /// blank. Rows with no file name get their signed PDF written from the grid's base64 cell.
        /// An exception stops the remaining copies and shows a warning.
        /// </summary>
        private void CmdCopiar_Click(object sender, EventArgs e) {
            Recordset sRs = new Recordset();

            try {
                using (FolderBrowserDialog lFBD = new FolderBrowserDialog()) {
                    lFBD.Description = "Selecione a Pasta de destino dos arquivos";
                    lFBD.ShowNewFolderButton = true;

                    if (lFBD.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(lFBD.SelectedPath)) { return; }

                    string folderTarget = lFBD.SelectedPath;
                    sRs.OpenService($"SELECT* FROM Arquivo WHERE Origem = '{SqlTexto(Origem)}' AND Chave = '{SqlTexto(Chave)}' ORDER BY Item, Controle", "Arquivo", "GERAL");
                    // No rows means nothing is copied and no message or Explorer window appears.
                    if (sRs.EOF) return;

                    while (!sRs.EOF) {
                        string sArquivo = Convert.ToString(sRs.Field<string>("Arquivo"));
                        string sDescricao = Convert.ToString(sRs.Field<string>("Descricao"));
                        string sArquivoDestino;

                        if (!string.IsNullOrWhiteSpace(sDescricao)) {
                            sArquivoDestino = sDescricao + " - " + sArquivo;
                        } else {
                            sArquivoDestino = sArquivo;
                        }

                        string sCtrlArq = Convert.ToString(sRs.Field<object>("Controle"));
                        // The base64 PDF exists only in the grid (it comes from the joined
                        // Assinatura table), so the grid row is found by matching Controle as
                        // text; if no row matches, an empty temp file is not produced and nothing
                        // is copied for it.
                        DataGridViewRow sLinhaArq = fGrid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["Controle"].Value) == sCtrlArq);
                        string vExists = sArquivo;

                        if (!string.IsNullOrEmpty(vExists)) {
                            string sOrigem = CombineURL(Funcoes.glURLArquivo, "Arquivo", Origem, sArquivo);
                            string sFile = Path.Combine(folderTarget, sArquivoDestino);

                            // Server files that are missing are skipped without notice.
                            if (File.Exists(sOrigem)) {
                                File.Copy(sOrigem, sFile, true);
                            }
                        } else {
                            string sTmpArquivoBase64 = Convert.ToString(sLinhaArq?.Cells["ArquivoBase64"].Value);
                            string sTmpChave = Convert.ToString(sLinhaArq?.Cells["Chave"].Value);
                            SalvarArquivoTemp(sTmpArquivoBase64, Origem + " - " + sTmpChave + ".PDF");

                            // Must match the folder and name that SalvarArquivoTemp just used;
                            // changing either place alone makes File.Exists fail and the PDF is
                            // silently skipped.
                            string vPath = "C:\\Valdrix\\temp\\" + Origem + " - " + sTmpChave + ".PDF";
                            string vPathCopy = Path.Combine(folderTarget, Origem + " - " + sTmpChave + ".PDF");

                            if (File.Exists(vPath)) {
                                File.Copy(vPath, vPathCopy, true);
                            }
                        }

                        sRs.MoveNext();
                    }

                    MessageBox.Show("Arquivos copiados.", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Process.Start("explorer.exe", folderTarget);
                }
            } catch (Exception ex) {
                MessageBox.Show("Erro ao copiar arquivos: " + ex.Message, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Saves the clipboard image as a PNG named "Print_" plus a yyyyMMddHHmmss timestamp in the
        /// user temp folder and passes it to Carregar. Carregar runs synchronously and reads the
        /// file before returning, so the finally block can delete it; deletion errors are ignored.
        /// </summary>
        private void CmdColar_Click(object sender, EventArgs e) {
            if (!Clipboard.ContainsImage()) {
                MessageBox.Show("Erro ao colar. Dados copiado não se referem a uma imagem.", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string vTempSave = Path.Combine(Path.GetTempPath(), $"Print_{DateTime.Now:yyyyMMddHHmmss}.png");
            try {
                using (Image img = Clipboard.GetImage()) {
                    img.Save(vTempSave, ImageFormat.Png);
                }
                
                Carregar(vTempSave);
            } finally {
                if (File.Exists(vTempSave)) {
                    try { File.Delete(vTempSave); } catch { }
                }
            }
        }
        /// <summary>
        /// Moves the current row up one place, but only when it is also selected; the first row
        /// cannot move up because MudaOrdenacao rejects position -1.
        /// </summary>
        private void CmdCima_Click(object sender, EventArgs e) {
            if (fGrid.Rows.Count > 0 && fGrid.CurrentRow != null) {
                if (fGrid.CurrentRow.Selected) { MudaOrdenacao(fGrid.CurrentRow.Index, -1); }
            }
        }
        /// <summary>
        /// Moves the current row down one place; the last row is rejected by the bounds check in
        /// MudaOrdenacao.
        /// </summary>
        private void CmdBaixo_Click(object sender, EventArgs e) {
            if (fGrid.Rows.Count > 0 && fGrid.CurrentRow != null) {
                if (fGrid.CurrentRow.Selected) { MudaOrdenacao(fGrid.CurrentRow.Index, 1); }
            }
        }
        /// <summary>
        /// Collects the rows of the current origin, across all keys, whose file is missing under
        /// glURL/Arquivo/&lt;Origem&gt; into a temp table created by SelectTempID. It checks glURL,
        /// not glURLArquivo as the rest of the form does. Apostrophes in Descricao are stripped
        /// rather than doubled.
        /// </summary>
        private void CmdArquivosInexistentes_Click(object sender, EventArgs e) {
            Recordset sRs = new Recordset();
            string tmpTable = Funcoes.SelectTempID("(Chave varchar(200), Descricao varchar(500), Arquivo varchar(500))", false);

            Funcoes.glSql2 = "";
            Funcoes.glSql2 = " SELECT Chave, Descricao, Arquivo";
            Funcoes.glSql2 += " FROM Arquivo";
            Funcoes.glSql2 += " WHERE Arquivo.Origem = '" + SqlTexto(Origem) + "'";
            sRs.OpenService(Funcoes.glSql2, "Arquivo", "GERAL");
            while (!sRs.EOF) {
                string urlArquivo = CombineURL(Funcoes.glURL, "Arquivo", Origem, sRs.Field<string>("Arquivo"));
                if (!File.Exists(urlArquivo)) Funcoes.ExecuteService($"INSERT INTO {tmpTable} Values ('{SqlTexto(sRs.Field<string>("Chave"))}', '{sRs.Field<string>("Descricao").Replace("'", "")}', '{SqlTexto(sRs.Field<string>("Arquivo"))}')", "GERAL", Guid.NewGuid());
                sRs.MoveNext();
            }
        }
        /// <summary>
        /// Swaps Item values with the neighbour. Example: rows A, B, C, moving B up (1, -1):
        /// GravaOrdem first writes 0, 1, 2 from grid order, then B gets 0 and A gets 1, and the
        /// reload (ORDER BY Item, Controle) shows B, A, C with row 0 selected. Out-of-range targets
        /// do nothing.
        /// </summary>
        private void MudaOrdenacao(double byPosicao, Int32 byDirecao) {
            if (byPosicao + byDirecao >= 0 && byPosicao + byDirecao < fGrid.Rows.Count) {
                // Renumbering first makes Item equal to the grid index, so the two updates below
                // produce a real swap even if stored Item values had gaps or duplicates.
                GravaOrdem(fGrid, Chave);

                // Rows are matched by Chave and file name, not by Controle or Origem, so every row
                // sharing that key and file name gets the same Item.
                Funcoes.ExecuteService("UPDATE arquivo SET Item = " + (byPosicao + byDirecao).ToString() + " WHERE Chave = '" + SqlTexto(Chave) + "' AND Arquivo = '" + SqlTexto(Convert.ToString(fGrid.Rows[Convert.ToInt32(byPosicao)].Cells["Arquivo"].Value)) + "'", "GERAL", System.Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE arquivo SET Item = " + byPosicao.ToString() + " WHERE Chave = '" + SqlTexto(Chave) + "' AND Arquivo = '" + SqlTexto(Convert.ToString(fGrid.Rows[(int)(byPosicao + byDirecao)].Cells["Arquivo"].Value)) + "'", "GERAL", System.Guid.NewGuid());

                AtualizaGridArquivos();

                int fPos = (int)(byPosicao + byDirecao);
                fGrid.ClearSelection();
                fGrid.Rows[fPos].Selected = true;

                // Uses the first visible column because the current cell cannot be set on a hidden
                // cell, and Controle, at index 0, is hidden.
                var aa = fGrid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (aa != null) fGrid.CurrentCell = fGrid.Rows[fPos].Cells[aa.Index];
            }
        }
        /// <summary>
        /// Writes each row's grid index as its Item, matched by key and file name, so the stored
        /// order equals the displayed order.
        /// </summary>
        private void GravaOrdem(DataGridView byGrid, string byChave) {
            foreach (DataGridViewRow sRow in byGrid.Rows) {
                if (!sRow.IsNewRow) {
                    string sArquivo = Convert.ToString(sRow.Cells["Arquivo"].Value);
                    int fPos = sRow.Index;

                    Funcoes.ExecuteService($"UPDATE Arquivo SET Item = {fPos} WHERE Chave = '{SqlTexto(byChave)}' AND Arquivo = '{SqlTexto(sArquivo)}'", "GERAL", Guid.NewGuid());
                }
            }
        }


        /// <summary>
        /// Parses the escape-separated parameters, sets Origem, Chave, the label, the add-button
        /// states and the optional filters, then reloads the grid. Carregar and Colar are disabled
        /// first, so they stay disabled when there are fewer than four parts or an error occurs.
        /// Any exception shows a message, closes the form and returns false.
        /// </summary>
        private bool CarregaDados(string bySQL) {
            try {
                cmdCarregar.Enabled = false;
                cmdColar.Enabled = false;

                string[] vetTemp = bySQL.Split('\u001b');
                if (vetTemp.Length < 4) { return false; }

                #region [+ VERIFICACAO DE ALTERAÇÃO NO CAMPO ARQUIVO.CHAVE PARA IMPORTANTA COMO NUMERIC OU CHAR]
                Origem = vetTemp[0];
                Chave = vetTemp[1];

                bool canBeParsed;
                double parsedResult;
                // parsedResult is reused below to normalize short numeric keys.
                canBeParsed = Double.TryParse(Chave, out parsedResult);

                // One-time migration: when the setting is 0 and a key longer than 14 characters is
                // not numeric, a script backs up Arquivo, drops the indexes on Chave, rebuilds
                // Chave as VARCHAR(50) through a NUMERIC conversion, re-indexes it and then sets
                // the flag to 1. The setting value must parse as an integer.
                if (Convert.ToInt32(Funcoes.BuscaEntradaPadrao("ArquivoAnexoAlteracaoCampoChave")) == 0) {
                    if (Chave.Length > 14 && !canBeParsed) {
                        string consulta = $@"
                            BEGIN TRANSACTION;
                            BEGIN TRY
                                --Backup da Tabela
                                IF OBJECT_ID('TEMPORARIO..ArquivoBAK') IS NULL
                                SELECT * INTO TEMPORARIO..ArquivoBAK FROM GERAL..Arquivo;

                                --Loop para dropar todos os indices existentes na coluna 'chave'
                                DECLARE @IndexName NVARCHAR(128);
                                DECLARE @SqlDrop NVARCHAR(MAX);
                                
                                DECLARE curIndex CURSOR FOR
                                    SELECT i.name 
                                    FROM geral.sys.indexes i
                                    INNER JOIN geral.sys.index_columns ic ON i.object_id = ic.object_id AND i.index_id = ic.index_id
                                    INNER JOIN geral.sys.columns c ON ic.object_id = c.object_id AND ic.column_id = c.column_id
                                    INNER JOIN geral.sys.tables t ON c.object_id = t.object_id
                                    WHERE t.name = 'arquivo' AND c.name = 'chave' 
                                
                                OPEN curIndex;
                                FETCH NEXT FROM curIndex INTO @IndexName;
                                WHILE @@FETCH_STATUS = 0
                                BEGIN 
                                    SET @SqlDrop = 'DROP INDEX ' + QUOTENAME(@IndexName) + ' ON GERAL.dbo.Arquivo';
                                    EXEC sp_executesql @SqlDrop;
                                    FETCH NEXT FROM curIndex INTO @IndexName;
                                END;
                                CLOSE curIndex;
                                DEALLOCATE curIndex;

                                -- Altera a coluna Chave de FLOAT para VARCHAR(50)
                                ALTER TABLE GERAL..Arquivo ADD Teste VARCHAR(50)
                                EXEC('UPDATE GERAL..Arquivo SET Teste = CONVERT(VARCHAR(50), CONVERT (NUMERIC, Chave))');

                                EXEC GERAL..DropConstraintDefault 'GERAL', 'Arquivo', 'Chave';

                                ALTER TABLE GERAL..Arquivo DROP COLUMN Chave;
                                ALTER TABLE GERAl..Arquivo ADD Chave VARCHAR(50) DEFAULT '';

                                EXEC('UPDATE GERAL..Arquivo SET Chave = Teste');
                                CREATE INDEX IX_Arquivo_Chave ON GERAL.dbo.Arquivo(Chave);
                                ALTER TABLE GERAl..Arquivo DROP COLUMN Teste;

                                COMMIT TRANSACTION
                            END TRY
                            BEGIN CATCH
                                ROLLBACK TRANSACTION;
                                THROW;
                            END CATCH;";

                        // The script runs in one transaction and rethrows on failure, so the flag
                        // is written only if this call returns normally.
                        Funcoes.ExecuteService(consulta, "GERAL", Guid.NewGuid());
                        Funcoes.GravaEntradaPadrao("ArquivoAnexoAlteracaoCampoChave", "1");
                    }
                }
                // Numeric keys shorter than 14 characters are rewritten through double, e.g.
                // "00123" becomes "123"; a key of exactly 14 characters is neither migrated nor
                // normalized.
                if (Chave.Length < 14 & canBeParsed) { Chave = parsedResult.ToString(); }
                #endregion

                // Only a temporary label: AtualizaGridArquivos replaces it with vetor[2] and the
                // Obs filter.
                lblIdentificacao.Text = vetTemp[2];
                // Part 3 must parse as a boolean ("True"/"False"); it enables or disables all
                // three add buttons.
                bool vHabilita = Convert.ToBoolean(vetTemp[3]);

                cmdCarregar.Enabled = vHabilita;
                cmdColar.Enabled = vHabilita;
                cmdWebCam.Enabled = vHabilita;

                // Parts 5 and 6 are optional: the Obs filter and the comma-separated key list.
                if (vetTemp.Length >= 6) ObsDoAnexo = vetTemp[5];
                if (vetTemp.Length >= 7) RelacaoChaves = vetTemp[6];

                this.Text = "Arquivos - " + Origem;

                AtualizaGridArquivos();
                return true;
            } catch (Exception ex) {
                MessageBox.Show("Erro ao carregar dados:" + ex.Message, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return false;
            }
        }
        /// <summary>
        /// Returns true when any row of the same origin, including the current key, has a file name
        /// matching byArquivo through LIKE, so '%' or '_' in the name act as wildcards. The message
        /// lists the Chave of each match for the overwrite prompt.
        /// </summary>
        private bool ArquivoExisteEmOutroCadastro(string byArquivo, out string byMensagemRetorno) {
            Recordset sRs = new Recordset();

            bool byRetorno = false;
            byMensagemRetorno = "";

            sRs.OpenService($"SELECT * FROM Arquivo WHERE origem = '{SqlTexto(Origem)}' AND Arquivo LIKE '{SqlTexto(byArquivo)}'", "Arquivo", "GERAL");
            if (!sRs.EOF) {
                byRetorno = true;
                byMensagemRetorno = "Arquivo existe em outro " + Origem + ", continuar e sobrescrever arquivo assim mesmo?" + Environment.NewLine + Origem + ":";
                while (!sRs.EOF) {
                    byMensagemRetorno += Environment.NewLine + "(" + sRs.Field<string>("Chave") + ")";
                    sRs.MoveNext();
                }
            }

            // Closes the recordset when State is 1; byMensagemRetorno stays "" when nothing
            // matched.
            if (sRs.State == 1) sRs.Close();
            return byRetorno;
        }
        /// <summary>
        /// Builds the local path from byDirOrigem and byArquivo and returns the result of
        /// UploadArquivo with the Cliente folder under glURLArquivo as the target.
        /// </summary>
        private bool CopiarArquivoNovoNome(string byArquivo, string byNovoNome, string byDirOrigem, string byDirDestino) {
            var sArqTemp = Path.Combine(byDirOrigem, byArquivo);
            string serverPath = CombineURL(Funcoes.glURLArquivo, "Cliente");

            return UploadArquivo(sArqTemp, serverPath);
        }
        /// <summary>
        /// Returns MAX(Item)+1 for the origin and key, e.g. items 0, 1, 2 give 3; with no rows MAX
        /// is NULL and "0" is passed to ValNull as the fallback.
        /// </summary>
        private long RetornaNovoArquivoItem(string byOrigem, string byChave) {
            Recordset sRs = new Recordset();

            sRs.OpenService($"SELECT (MAX(item)+1) AS item FROM Arquivo WHERE Origem = '{SqlTexto(byOrigem)}' AND Chave = '{SqlTexto(byChave)}'", "Arquivo", "GERAL");
            long vRetorno = Funcoes.ValNull<int>(sRs.Field<string>("Item"), "0");
            return vRetorno;
        }
        /// <summary>
        /// Clears the preview and the rows, picks one of three queries, and fills the named columns
        /// row by row. Obs filter set: key plus Obs. No filter and a key: key only. No filter, no
        /// key, but a key list: IN list. Signed PDFs come through a LEFT JOIN, so rows without a
        /// signature get an empty base64 cell.
        /// </summary>
        private void AtualizaGridArquivos() {
            Recordset sRs = new Recordset();

            try {
                lblIdentificacao.Text = "Carregando Arquivos ...";
                // Lets the "Carregando" text paint before the query blocks the UI thread.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                picImagem.Image = null;
                fGrid.Rows.Clear(); // Remove os antigos linhas

                #region [+ GET DADOS DO ARQUIVO]
                string vSQL = "";
                bool canBeParsed;
                double parsedResult;
                canBeParsed = Double.TryParse(Chave, out parsedResult);

                if (string.IsNullOrEmpty(ObsDoAnexo)) {
                    #region Comando SQL
                    if (!string.IsNullOrEmpty(Chave)) {
                        // A numeric Chave is compared directly; otherwise Assinatura.Chave is
                        // converted through NUMERIC to VARCHAR(20), matching keys stored as text.
                        var vPrefix = canBeParsed ? "Assinatura.Chave = Arquivo.Chave" : "CONVERT(VARCHAR(20), CONVERT(NUMERIC, Assinatura.Chave)) = Arquivo.Chave";
                        vSQL = $@"SELECT Arquivo.Controle, Tipo, Arquivo, Arquivo.Descricao, Classificacao, Obs, Assinatura.Chave, Assinatura.PDFAssinado AS ArquivoBase64, Arquivo.DataAlt, Arquivo.OperadorAlt 
                                      FROM Arquivo LEFT JOIN Doce..Assinatura AS Assinatura ON Assinatura.Origem = Arquivo.Origem AND {vPrefix} WHERE Arquivo.Origem = '{SqlTexto(Origem)}' AND 
                                      Arquivo.Chave = '{SqlTexto(Chave)}' ORDER BY Item, Controle";
                    }
                    #endregion
                    #region Comando SQL RelacaoChaves
                    else if (!string.IsNullOrEmpty(RelacaoChaves)) {
                        // The key-list query always uses the direct join, whatever the form's
                        // Chave looks like.
                        vSQL = $@"SELECT Arquivo.Controle, Tipo, Arquivo, Arquivo.Descricao, Classificacao, Obs, Assinatura.Chave, Assinatura.PDFAssinado AS ArquivoBase64, Arquivo.DataAlt, Arquivo.OperadorAlt
                                         FROM Arquivo LEFT JOIN DOCE..Assinatura AS Assinatura ON Assinatura.Origem = Arquivo.Origem AND Assinatura.Chave = Arquivo.Chave
                                         WHERE Arquivo.Origem = '{SqlTexto(Origem)}' AND Arquivo.Chave IN ({SqlListaChaves(RelacaoChaves)}) ORDER BY Item, Controle";
                    }
                    #endregion
                } else {
                    var vPrefix = canBeParsed ? "Assinatura.Chave = Arquivo.Chave" : "CONVERT(VARCHAR(20), CONVERT(NUMERIC, Assinatura.Chave)) = Arquivo.Chave";
                    vSQL = $@"SELECT Arquivo.Controle, Tipo, Arquivo, Arquivo.Descricao, Classificacao, Obs, Assinatura.Chave, Assinatura.PDFAssinado AS ArquivoBase64, Arquivo.DataAlt, Arquivo.OperadorAlt
                                     FROM Arquivo LEFT JOIN DOCE..Assinatura AS Assinatura ON Assinatura.Origem = Arquivo.Origem AND {vPrefix}
                                     WHERE Arquivo.Origem = '{SqlTexto(Origem)}' AND Arquivo.Chave = '{SqlTexto(Chave)}' AND Arquivo.Obs = '{SqlTexto(ObsDoAnexo)}' ORDER BY Item, Controle";
                }
                #endregion

                // With neither key nor key list the method returns here; finally still restores
                // the cursor, but the label keeps the loading text.
                if (string.IsNullOrEmpty(vSQL)) { return; } // matar aqui, se a query estiver completamente nula

                #region Carregando itens da Grid
                sRs.OpenService(vSQL, "Arquivo", "GERAL");
                if (!sRs.EOF) {
                    // Copy and email are shown only once rows exist.
                    cmdCopiar.Visible = true;
                    cmdEmail.Visible = true;

                    while (!sRs.EOF) {
                        int fRow = fGrid.Rows.Add();
                        DataGridViewRow sGridRow = fGrid.Rows[fRow];

                        var sControle = Convert.ToString(sRs.Field<object>("Controle"));
                        var sTipo = Convert.ToInt32(sRs.Field<object>("Tipo"));
                        var sArquivo = Convert.ToString(sRs.Field<object>("Arquivo"));
                        var sDescricao = Convert.ToString(sRs.Field<object>("Descricao"));
                        var sClassif = Convert.ToString(sRs.Field<object>("Classificacao"));
                        var sObs = Convert.ToString(sRs.Field<object>("Obs"));
                        var sArquivoBase64 = Convert.ToString(sRs.Field<object>("ArquivoBase64"));
                        var sChave = Convert.ToString(sRs.Field<object>("Chave"));
                        var sDataAlt = Convert.ToString(sRs.Field<object>("DataAlt"));
                        var sOperAlt = Convert.ToString(sRs.Field<object>("OperadorAlt"));

                        #region Adicionando valores nas Respectivas Colunas
                        sGridRow.Cells["Controle"].Value = sControle;
                        sGridRow.Cells["Tipo"].Value = sTipo;
                        sGridRow.Cells["Arquivo"].Value = sArquivo;
                        sGridRow.Cells["Descricao"].Value = sDescricao;
                        sGridRow.Cells["Classificacao"].Value = sClassif;
                        sGridRow.Cells["Obs"].Value = sObs;
                        sGridRow.Cells["ArquivoBase64"].Value = sArquivoBase64;
                        sGridRow.Cells["Chave"].Value = sChave;
                        sGridRow.Cells["DataAlt"].Value = sDataAlt;
                        sGridRow.Cells["Operador"].Value = sOperAlt;
                        #endregion

                        sRs.MoveNext();
                    }

                    // With more than 9 rows, the current cell moves to column index 3 of the first
                    // row and the grid takes focus; index 3 is Editar in the order MontaGrid
                    // creates.
                    if ((fGrid.Rows.Count > 9) && (fGrid.Columns.Count > 3)) {
                        fGrid.CurrentCell = fGrid.Rows[0].Cells[3];
                        fGrid.Focus();
                    }
                }
                #endregion

                // Final label: vetor[2], or "vetor[2] - ObsDoAnexo" when the Obs filter is set,
                // e.g. "Loja 10 - NF".
                var vNomeAssoc = vetor != null && vetor.Length > 2 ? vetor[2] : "";
                lblIdentificacao.Text = string.IsNullOrEmpty(ObsDoAnexo) ? vNomeAssoc : vNomeAssoc + " - " + ObsDoAnexo;
            } catch (Exception ex) {
                // Any failure, such as a missing column in an older database, is shown here; rows
                // added before the error stay in the grid.
                MessageBox.Show("Sistema desatualizado ou erro ao carregar arquivos: " + ex.Message, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                Cursor.Current = Cursors.Default;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// With a Controle it loads that row; with the default 0 it loads the first image row (Tipo
        /// 0) of the current origin and key by Controle. So the shell-open branch runs only when a
        /// specific Controle points at a non-image, and no match leaves the preview empty.
        /// </summary>
        private void VisualizaImagem(double byControleArquivo = 0) {
            Recordset sRs = new Recordset();

            string pPath;
            string vSQL = "";

            vSQL += " SELECT * FROM Arquivo";
            if (byControleArquivo > 0) {
                vSQL += " WHERE Controle = " + byControleArquivo;
            } else {
                vSQL += " WHERE Tipo = 0 AND Origem = '" + SqlTexto(Origem) + "' AND Chave = '" + SqlTexto(Chave) + "' ORDER BY Controle";
            }
            sRs.OpenService(vSQL, "Arquivo", "GERAL");
            if (!sRs.EOF) {
                if (sRs.Field<int>("Tipo") == 0) {
                    var vArq = sRs.Field<string>("Arquivo")?.ToString();

                    string vSubPasta = $@"{Origem}";
                    string serverPath = CombineURL(Funcoes.glURLArquivo, "Arquivo", vSubPasta, vArq);

                    CarregaImagem(picImagem, serverPath);
                } else {
                    try {
                        string vArq = Convert.ToString(sRs.Field<string>("Arquivo"));
                        pPath = CombineURL(Funcoes.glURLArquivo, "Arquivo", Origem, vArq);

                        Process.Start(new ProcessStartInfo() { FileName = pPath, UseShellExecute = true });
                    } catch (Exception) {
                        MessageBox.Show("Nenhum programa instalado abre este tipo de arquivo", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }


            }

        }
        /// <summary>
        /// Adds one given file, or the files picked in a multi-select dialog, as new Arquivo rows.
        /// Each file gets a type from its extension, an optional overwrite confirmation, a
        /// description dialog and an INSERT. The grid is reloaded after all files and the last row
        /// is selected.
        /// </summary>
        private void Carregar(string byArquivo) {
            Recordset sRs = new Recordset();
            List<string> aGetArq = new List<string>();

            if (string.IsNullOrEmpty(byArquivo)) {
                using (OpenFileDialog sCaixaDialogo = new OpenFileDialog()) {
                    sCaixaDialogo.FileName = "";
                    sCaixaDialogo.Filter = "Todos os Arquivos (*.*)|*.*|Imagens (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp|Documentos (*.pdf;*.doc;*.docs;*.txt;*.xlsx)|*.pdf;*.doc;*.docx;*.txt;*.xlsx";
                    sCaixaDialogo.Multiselect = true;

                    // Cancel or an empty selection returns before any insert or refresh.
                    if (sCaixaDialogo.ShowDialog() != DialogResult.OK || sCaixaDialogo.FileName.Length == 0) { return; }

                    aGetArq.AddRange(sCaixaDialogo.FileNames);
                }
            } else {
                aGetArq.Add(byArquivo); // Passou caminho do arquivo
            }

            foreach (string vAquivo in aGetArq) {
                // Missing paths are skipped silently.
                if (!File.Exists(vAquivo)) { continue; }

                string vArquivo = Path.GetFileName(vAquivo);
                if (string.IsNullOrEmpty(vArquivo)) {
                    continue;
                }

                #region [+ RECUPERANDO O TIPO DA IMAGEM]
                // Extension comparison is case-insensitive, e.g. "foto.JpG" gives "JPG" and type 0
                // (image); "pacote.tar.gz" gives "GZ" and 99.
                string extensao = Pega_Extension(vArquivo).ToUpper();
                int vTipo;

                switch (extensao) {
                    case "JPG":
                    case "JPEG":
                    case "GIF":
                    case "PNG":
                    case "BMP":
                    case "TIF":
                        vTipo = 0;
                        break;
                    case "PDF":
                        vTipo = 1;
                        break;
                    case "DOC":
                    case "DOCX":
                    case "RTF":
                        vTipo = 2;
                        break;
                    case "XLS":
                    case "XLSX":
                        vTipo = 3;
                        break;
                    case "TXT":
                        vTipo = 4;
                        break;
                    default:
                        vTipo = 99;
                        break;
                }
                #endregion

                #region [+ VERIFICA SE O ARQUIVO EXISTE E O NOME DA PESSOA QUE POSSUI NO ANEXO]
                string vNomesEncontradosOutrosCadastros = string.Empty;
                DialogResult vResultUserManual;
                if (ArquivoExisteEmOutroCadastro(vArquivo, out vNomesEncontradosOutrosCadastros)) {
                    vResultUserManual = MessageBox.Show(vNomesEncontradosOutrosCadastros + "\n" + vArquivo, "Verificando arquivos", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    // Answering No returns from the whole method, so later files in the selection
                    // are not added and the grid is not reloaded.
                    if (vResultUserManual != DialogResult.Yes) { return; }
                }
                #endregion

                #region [+ LEITURA DO ARQ]
                var vArquivoBase64 = string.Empty;
                byte[] vArquivoBytes;

                try {
                    vArquivoBytes = File.ReadAllBytes(vAquivo);
                    vArquivoBase64 = Convert.ToBase64String(vArquivoBytes);
                } catch (Exception ex) {
                    MessageBox.Show("Erro ao ler o arquivo " + vArquivo + ": " + ex.Message, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A file that cannot be read is reported and skipped while the rest continue.
                    continue;
                }
                #endregion

                #region [+ CLASSIFICACAO DO ARQUIVO E OBS]
                // Cleared per file so a cancelled dialog inserts empty values rather than those of
                // the previous file.
                pbDescricao = "";
                pbClassifObs = "";
                pbOBS = "";

                using (frmArquivoDescricao lFrmDescr = new frmArquivoDescricao()) {
                    lFrmDescr.pbFormOrigem = this;
                    lFrmDescr.wsTipo = "N";
                    lFrmDescr.pbOrigem = Origem;
                    lFrmDescr.pbNomeArquivo = vArquivo;
                    lFrmDescr.pbClassificacao = "";
                    lFrmDescr.pbObservacao = "";

                    lFrmDescr.ShowDialog();
                }
                #endregion

                #region [+ ATUALIZACAO TABELA ARQUIVO]
                // Reuses one recordset as a field list, cleared for each file.
                sRs.Clear();

                // "@Controle" is a placeholder that the Replace in the INSERT below turns from a
                // quoted string into the bare SQL variable.
                sRs.Add("Controle", "@Controle", false);
                sRs.Add("Origem", Origem, false);
                sRs.Add("Chave", Chave, false);
                sRs.Add("Tipo", vTipo);
                sRs.Add("Descricao", pbDescricao, false);
                sRs.Add("Classificacao", pbClassifObs, false);
                sRs.Add("Arquivo", vArquivo, false);

                sRs.Add("Item", RetornaNovoArquivoItem(Origem, Chave));
                Funcoes.glCommander.AtribuirDataOperador(sRs);
                //Obs
                if (Chave.Length > 13 || !long.TryParse(Chave, out _)) {
                    sRs.Add("Obs", Chave, false);
                }
                if (!string.IsNullOrEmpty(pbOBS)) {
                    sRs.Add("Obs", pbOBS, false);
                }
                if (!string.IsNullOrEmpty(ObsDoAnexo)) {
                    sRs.Add("Obs", ObsDoAnexo, false);
                }
                #endregion

                Funcoes.ExecuteServiceID($"INSERT INTO Arquivo {sRs.Insert(true).Replace("'@Controle'", "@Controle")}", "GERAL", Guid.NewGuid());
            }

            AtualizaGridArquivos();

            #region [+ SELECIONANDO ULTIMO ARQUIVO RECEM INSERIDO]
            // New rows get Item = MAX+1 and the query orders by Item, Controle, so the last grid
            // row is the latest insert when a single key is shown.
            if (fGrid.Rows.Count > 0) {
                int fPos = fGrid.Rows.Count - 1;
                fGrid.ClearSelection();
                fGrid.Rows[fPos].Selected = true;

                var aa = fGrid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                // Uses the first visible column because the hidden Controle cell cannot become
                // current.
                if (aa != null) fGrid.CurrentCell = fGrid.Rows[fPos].Cells[aa.Index];
                fGrid.Focus();
            }
            #endregion
        }
        /// <summary>
        /// Returns the extension without its dot, e.g. "nota.pdf" gives "pdf"; null, empty or
        /// extension-less names give "".
        /// </summary>
        public string Pega_Extension(string byArquivo) {
            if (string.IsNullOrEmpty(byArquivo)) { return ""; }
            return Path.GetExtension(byArquivo).TrimStart('.');
        }
        /// <summary>
        /// Styles the grid, rebuilds all thirteen named columns in a fixed order (Controle 0
        /// through Arquivo 12), then applies the operator's saved layout if one exists. Other
        /// methods read cells by these names, so renaming a column breaks them and also invalidates
        /// saved layouts.
        /// </summary>
        private void MontaGrid() {
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightSteelBlue;
            fGrid.ForeColor = Color.Black;
            fGrid.GridColor = Color.White;
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Transparent; // apenas forma ocultar o feio quadrado retangular la em cima na grid
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            #region [+ CONSTRUÇÃO DA GRID]
            // Columns are cleared first so a rebuild does not stack duplicates.
            fGrid.Columns.Clear();

            fGrid.Columns.Add("Controle", "Controle");
            fGrid.Columns["Controle"].ReadOnly = true;
            fGrid.Columns["Controle"].DataPropertyName = "Controle";
            fGrid.Columns["Controle"].Width = 0;
            fGrid.Columns["Controle"].Visible = false;
            fGrid.Columns["Controle"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Tipo", "Tipo");
            fGrid.Columns["Tipo"].ReadOnly = true;
            fGrid.Columns["Tipo"].DataPropertyName = "Tipo";
            fGrid.Columns["Tipo"].Width = 10;
            fGrid.Columns["Tipo"].Visible = true;
            fGrid.Columns["Tipo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Tipo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Excluir", "Excluir");
            fGrid.Columns["Excluir"].ReadOnly = true;
            fGrid.Columns["Excluir"].HeaderText = "X";
            fGrid.Columns["Excluir"].DataPropertyName = "Excluir";
            fGrid.Columns["Excluir"].Width = 20;
            fGrid.Columns["Excluir"].Visible = true;
            fGrid.Columns["Excluir"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Excluir"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Editar", "Editar");
            fGrid.Columns["Editar"].ReadOnly = true;
            fGrid.Columns["Editar"].DataPropertyName = "Editar";
            fGrid.Columns["Editar"].Width = 20;
            fGrid.Columns["Editar"].Visible = true;
            fGrid.Columns["Editar"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Editar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Icone", "Icone");
            fGrid.Columns["Icone"].ReadOnly = true;
            fGrid.Columns["Icone"].DataPropertyName = "Icone";
            fGrid.Columns["Icone"].Width = 167;
            fGrid.Columns["Icone"].Visible = true;
            fGrid.Columns["Icone"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Icone"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Descricao", "Descrição");
            fGrid.Columns["Descricao"].ReadOnly = true;
            fGrid.Columns["Descricao"].DataPropertyName = "Descricao";
            fGrid.Columns["Descricao"].Width = 167;
            fGrid.Columns["Descricao"].Visible = true;
            fGrid.Columns["Descricao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Descricao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Obs", "Obs");
            fGrid.Columns["Obs"].ReadOnly = true;
            fGrid.Columns["Obs"].DataPropertyName = "Obs";
            fGrid.Columns["Obs"].Width = 167;
            fGrid.Columns["Obs"].Visible = false;
            fGrid.Columns["Obs"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Obs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Classificacao", "Classificação");
            fGrid.Columns["Classificacao"].ReadOnly = true;
            fGrid.Columns["Classificacao"].DataPropertyName = "Classificacao";
            fGrid.Columns["Classificacao"].Width = 135;
            fGrid.Columns["Classificacao"].Visible = true;
            fGrid.Columns["Classificacao"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Classificacao"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The Operador column shows the OperadorAlt field.
            fGrid.Columns.Add("Operador", "Operador");
            fGrid.Columns["Operador"].ReadOnly = true;
            fGrid.Columns["Operador"].DataPropertyName = "Operador";
            fGrid.Columns["Operador"].Width = 55;
            fGrid.Columns["Operador"].Visible = true;
            fGrid.Columns["Operador"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Operador"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("DataAlt", "Data");
            fGrid.Columns["DataAlt"].ReadOnly = true;
            fGrid.Columns["DataAlt"].DataPropertyName = "DataAlt";
            fGrid.Columns["DataAlt"].Width = 75;
            fGrid.Columns["DataAlt"].Visible = true;
            fGrid.Columns["DataAlt"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["DataAlt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Chave", "Chave");
            fGrid.Columns["Chave"].ReadOnly = true;
            fGrid.Columns["Chave"].DataPropertyName = "Chave";
            fGrid.Columns["Chave"].Width = 0;
            fGrid.Columns["Chave"].Visible = true;
            fGrid.Columns["Chave"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Chave"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("ArquivoBase64", "ArquivoBase64");
            fGrid.Columns["ArquivoBase64"].ReadOnly = true;
            fGrid.Columns["ArquivoBase64"].DataPropertyName = "ArquivoBase64";
            fGrid.Columns["ArquivoBase64"].Width = 135;
            fGrid.Columns["ArquivoBase64"].Visible = true;
            fGrid.Columns["ArquivoBase64"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["ArquivoBase64"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            fGrid.Columns.Add("Arquivo", "Arquivo");
            fGrid.Columns["Arquivo"].ReadOnly = true;
            fGrid.Columns["Arquivo"].DataPropertyName = "Arquivo";
            fGrid.Columns["Arquivo"].Width = 215;
            fGrid.Columns["Arquivo"].Visible = true;
            fGrid.Columns["Arquivo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            fGrid.Columns["Arquivo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            #endregion

            #region [+ CARREGAR O LAYOUT EDITADO PELO OPERADOR]
            // Same per-operator key that FormClosing writes; an empty value keeps the defaults
            // just built.
            string vLayout = Funcoes.BuscaEntradaPadrao($"ArquivoAnexo-LayoutSGGridArquivo-{Funcoes.glOperCodigo}"); // Carrega o layout salvo do usuario
            if (vLayout != "") SetDefinicao(fGrid.Columns, vLayout);
            #endregion

            fGrid.ResumeLayout();
        }
        /// <summary>
        /// Decides whether the file of the row with this Controle can be removed from disk. If
        /// other rows of the same origin reference the same name (LIKE match), their keys are
        /// listed and the file is kept. Otherwise the file is deleted from the ProdutoArquivo
        /// folder, with errors ignored. The database row is not touched here.
        /// </summary>
        public void VerificaExclusaoArquivo(double byControle) {
            Recordset sRs = new Recordset();
            Recordset sRs1 = new Recordset();

            var sErrorMsg = new StringBuilder(0);

            sRs.OpenService($"SELECT * FROM Arquivo WHERE Controle = {byControle}", "Arquivo", "GERAL");
            if (!sRs.EOF) {
                sRs1.OpenService($"SELECT DISTINCT chave FROM Arquivo WHERE origem = '{SqlTexto(Origem)}' AND Arquivo LIKE '{SqlTexto(sRs.Field<string>("Arquivo"))}' AND Controle <> {byControle}", "Arquivo", "GERAL");

                // A result with no rows goes to the else branch and allows the physical delete.
                if (sRs1 != null) {
                    if (sRs1 != null && !sRs1.EOF) {
                        // Verifica se tem outro cadastro associado no arquivo, se verdadeiro add na string
                        sErrorMsg.AppendLine("Existe outro " + Origem + " com este arquivo referenciado, arquivo não será excluído fisicamente.");
                        while (!sRs1.EOF) {
                            sErrorMsg.AppendLine(sRs1.Field<object>("Chave")?.ToString()); // Listar as Chaves para ser excluido fisicamente o arquivo
                            sRs1.MoveNext();
                        }
                        MessageBox.Show(sErrorMsg.ToString(), $"Não é possivel deletar o arquivo!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else {
                        string vArq = sRs.Field<string>("Arquivo");

                        if (!string.IsNullOrEmpty(vArq)) {
                            string imagePath = CombineURL(Funcoes.glURLArquivo, "ProdutoArquivo", vArq);

                            try {
                                if (File.Exists(imagePath)) {
                                    File.Delete(imagePath);
                                }
                            } catch {
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ensures the folder Arquivo/&lt;Origem&gt; exists. For origins containing "Cliente" with
        /// an existing ClienteImagem folder, that folder is moved into place and its images are
        /// imported; otherwise an empty folder is created. Move and import errors are swallowed, so
        /// a failure can leave neither folder in place.
        /// </summary>
        private void CriaArquivo() {
            string vPath = CombineURL(Funcoes.glURLArquivo, "Arquivo", Origem); // Origem = Cliente ou ECF, pasta padrão para PDV.

            if (!Directory.Exists(vPath)) {
                string sPreviousDir = string.Empty;

                if (Origem.Contains("Cliente")) sPreviousDir = CombineURL(Funcoes.glURLArquivo, "ClienteImagem");

                if (!string.IsNullOrEmpty(sPreviousDir) && Directory.Exists(sPreviousDir)) {
                    // Existe pasta Pai, agora moveremos os arquivos que temos dentro dela para a nova pasta dentro do [pasta_pai]\A\
                    // Depois que o comando ser concluido, a pasta de trás será apagada, caso tenha algum arquivo não movido, isso será um problema
                    try {
                        string sParentDir = Path.GetDirectoryName(vPath);
                        if (!string.IsNullOrEmpty(sParentDir) && !Directory.Exists(sParentDir)) Directory.CreateDirectory(sParentDir);
                        // Directory.Move requires that the target does not exist, which the outer
                        // Directory.Exists check provides; the parent is created first for the
                        // same reason.
                        Directory.Move(sPreviousDir, vPath);

                        Conveter_Imagem_Arquivo(); // Importa os arquivos para a tabela Arquivo
                    } catch {
                    }
                } else {
                    // Cria nova pasta, não existe a anterior
                    Directory.CreateDirectory(vPath);
                }
            }
        }
        /// <summary>
        /// Scans the origin folder for names containing an image extension and passes each with a
        /// 1-based extension position, e.g. "12345.jpg": IndexOf(".jpg") is 5, so 6 is passed.
        /// ".jpg" is tested before ".jpeg", and IndexOf matches anywhere in the name, not only at
        /// the end.
        /// </summary>
        private void Conveter_Imagem_Arquivo() {
            string vPath = CombineURL(Funcoes.glURLArquivo, "Arquivo", Origem); 

            if (!Directory.Exists(vPath)) return;

            string[] allowedExtensions = new string[] { ".jpg", ".jpeg", ".gif", ".bmp", ".png" };
            string[] vGetFileArray = Directory.GetFiles(vPath);

            foreach (string vFullPath in vGetFileArray) {
                string sFileName = Path.GetFileName(vFullPath);
                int vPosExtFile = 0;

                foreach (string vExt in allowedExtensions) {
                    int vExtIndex = sFileName.IndexOf(vExt, StringComparison.OrdinalIgnoreCase);
                    if (vExtIndex >= 0) {
                        vPosExtFile = vExtIndex + 1;
                        break;
                    }
                }

                if (vPosExtFile > 0) Converter_Imagem_Arquivo_InserirRegistro(sFileName, vPosExtFile);
            }
        }
        /// <summary>
        /// Position 6 for "12345.jpg" gives a 5-character prefix "12345", which must parse as a
        /// long or nothing is inserted. The prefix only gates the insert; the row is written with
        /// the form's Origem and Chave.
        /// </summary>
        private void Converter_Imagem_Arquivo_InserirRegistro(string byArquivo, int byPosicao) {
            Recordset sRs = new Recordset();

            int vAllowedSizeChave = byPosicao - 1;
            if (vAllowedSizeChave <= 0 || vAllowedSizeChave > byArquivo.Length) return;
            string vChave = byArquivo.Substring(0, vAllowedSizeChave);

            if (long.TryParse(vChave, out var aChave)) {
                bool vFileExistInDatabase = false;

                DataTable sResultTable = new DataTable();
                string sSql = $"SELECT * FROM Arquivo WHERE ORigem = '{SqlTexto(Origem)}' AND Chave = '{SqlTexto(Chave)}'";
                Funcoes.ExecuteService(sSql, "GERAL", Guid.NewGuid());

                if (sResultTable != null && sResultTable.Rows.Count > 0) {
                    foreach (DataRow aRow in sResultTable.Rows) {
                        if (aRow["Arquivo"]?.ToString().Equals(byArquivo, StringComparison.OrdinalIgnoreCase) ?? false) {
                            vFileExistInDatabase = true;
                            break;
                        }
                    }
                }

                // Inserts an image row (Tipo 0) with the next Item when no matching row was
                // flagged above.
                if (!vFileExistInDatabase) {
                    sRs.Clear();
                    sRs.Add("Origem", Origem, false);
                    sRs.Add("Chave", Chave, false);
                    sRs.Add("Arquivo", byArquivo, false);
                    sRs.Add("Tipo", 0);
                    sRs.Add("Item", RetornaNovoArquivoItem(Origem, Chave));

                    Funcoes.glCommander.AtribuirDataOperador(sRs);
                    Funcoes.ExecuteServiceID($"INSERT INTO Arquivo {sRs.Insert(true)}", "GERAL", Guid.NewGuid());
                }
            }
        }
        /// <summary>
        /// Scales an image to fit a width-by-height box without enlarging it and saves it under the
        /// same name in the work folder. Example: 4000x3000 in 1000x1000 gives factors 0.25 and
        /// 0.333, the minimum 0.25, so 1000x750; a 500x400 image gives 2 and 2.5, capped to 1, so
        /// its size is unchanged. Errors show a message and return false.
        /// </summary>
        private bool OtimizarImagem(string byArquivoCaminho, string byDiretorioTrabalhoTemp, bool byCompactar = false, int byCompactarDPI = 72, double byCompactarHeight = 1000, double byCompactarWidth = 1000, long byQualidade = 80L) {
            try {
                if (string.IsNullOrWhiteSpace(byArquivoCaminho) || !File.Exists(byArquivoCaminho)) return false;

                if (!Directory.Exists(byDiretorioTrabalhoTemp)) Directory.CreateDirectory(byDiretorioTrabalhoTemp);
                var vFileName = Path.GetFileName(byArquivoCaminho);
                var vOptmizedPath = Path.Combine(byDiretorioTrabalhoTemp, vFileName);

                // An old output is deleted first so a failed save cannot leave a stale file under
                // that name.
                if (File.Exists(vOptmizedPath)) File.Delete(vOptmizedPath);

                using (Image vOriginalFile = Image.FromFile(byArquivoCaminho)) {

                    double takeWidth = byCompactarWidth / vOriginalFile.Width;
                    double takeHeight = byCompactarHeight / vOriginalFile.Height;
                    double escalaCalc = Math.Min(takeWidth, takeHeight);

                    if (escalaCalc > 1) escalaCalc = 1; //Evitar aumento indesejado de tamanho da figura

                    int novaWidth = (int)(vOriginalFile.Width * escalaCalc);
                    int novaHeigth = (int)(vOriginalFile.Height * escalaCalc);

                    using (Bitmap vReferenceCut = new Bitmap(novaWidth, novaHeigth)) {
                        // A DPI of zero or less falls back to 72.
                        float dpi = byCompactarDPI > 0 ? byCompactarDPI : 72;
                        vReferenceCut.SetResolution(dpi, dpi);

                        using (Graphics g = Graphics.FromImage(vReferenceCut)) {
                            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                            g.DrawImage(vOriginalFile, 0, 0, novaWidth, novaHeigth);
                        }

                        EncoderParameters encoderParameters = new EncoderParameters(1);
                        encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, byQualidade);

                        // Saves JPEG data with the given quality even when the file name keeps
                        // another extension; without a JPEG encoder it keeps the source format.
                        ImageCodecInfo encoderJPG = GetEnconder(ImageFormat.Jpeg);
                        if (encoderJPG != null) {
                            vReferenceCut.Save(vOptmizedPath, encoderJPG, encoderParameters);
                        } else {
                            vReferenceCut.Save(vOptmizedPath, vOriginalFile.RawFormat);
                        }
                    }
                }

                return true;
            } catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao otimizar a imagem: \n" + ex.Message, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Finds the installed encoder whose FormatID equals the format's Guid, or null when none
        /// matches.
        /// </summary>
        private ImageCodecInfo GetEnconder(ImageFormat format) {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            return codecs.FirstOrDefault(codec => codec.FormatID == format.Guid);
        }
        /// <summary>
        /// Writes decoded base64 bytes to a fixed local temp folder under byNomeArq and stores that
        /// path in strTempPath. An existing file is deleted first, so an empty base64 leaves no
        /// file at all. Invalid base64 throws FormatException to the caller.
        /// </summary>
        private string SalvarArquivoTemp(string byBase64, string byNomeArq) {
            string pastaTemp = $@"C:\Valdrix\temp";

            if (!Directory.Exists(pastaTemp)) Directory.CreateDirectory(pastaTemp);

            strTempPath = Path.Combine(pastaTemp, byNomeArq);
            if (File.Exists(strTempPath)) File.Delete(strTempPath); // Apaga o arquivo por seguranca

            if (!string.IsNullOrEmpty(byBase64)) {
                byte[] binario = DecodeBase64(byBase64);
                File.WriteAllBytes(strTempPath, binario);
            }

            return strTempPath;
        }
        /// <summary>
        /// Empty input gives an empty array instead of reaching Convert.
        /// </summary>
        private byte[] DecodeBase64(string strData) {
            if (string.IsNullOrEmpty(strData)) return new byte[0];
            return Convert.FromBase64String(strData);
        }
        /// <summary>
        /// Serializes every column as "Name;Width;DisplayIndex;Visible|", e.g.
        /// "Tipo;10;1;True|Excluir;20;2;True|"; SetDefinicao reads the same format.
        /// </summary>
        private string ObterDefinicaoColunas(DataGridView grid) {
            StringBuilder parent = new StringBuilder();

            foreach (DataGridViewColumn column in grid.Columns) {
                parent.Append(string.Format("{0};{1};{2};{3}|", new object[] { column.Name, column.Width, column.DisplayIndex, column.Visible }));
            }

            return parent.ToString();
        }
        private void VerificarLayout() {
            string sTeste = ObterDefinicaoColunas(fGrid);
        }
        /// <summary>
        /// Applies a saved layout entry by entry. Entries with fewer than four parts, unknown names
        /// or unparsable values are skipped, and display indexes outside 0..Count-1 are ignored.
        /// Example: "Tipo;40;3;True" sets Tipo to width 40 and display position 3.
        /// </summary>
        private void SetDefinicao(DataGridViewColumnCollection columns, string layout) {
            if (string.IsNullOrEmpty(layout)) { return; }

            string[] colunaInfos = layout.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string colunaInfo in colunaInfos) {
                string[] colunaPropriedades = colunaInfo.Split(new char[] { ';' });

                if (colunaPropriedades.Length < 4) { continue; }

                string colunaNome = colunaPropriedades[0];

                if (columns.Contains(colunaNome)) {
                    DataGridViewColumn coluna = columns[colunaNome];

                    // Width
                    if (int.TryParse(colunaPropriedades[1], out int colunaLargura)) {
                        coluna.Width = colunaLargura;
                    }

                    // DisplayIndex
                    if (int.TryParse(colunaPropriedades[2], out int colunaIndice)) {
                        // Valida o indice dentro da quatidade de columas existentes
                        if (colunaIndice >= 0 && colunaIndice < columns.Count) {
                            coluna.DisplayIndex = colunaIndice;
                        }
                    }

                    // Visible
                    if (bool.TryParse(colunaPropriedades[3], out bool colunaVisivel)) {
                        coluna.Visible = colunaVisivel;
                    }
                }
            }
        }
        /// <summary>
        /// The old image is disposed before being replaced to free its GDI handle. A missing path
        /// or an unreadable file only writes a debug line and leaves the picture empty. The file is
        /// opened read-only through a stream.
        /// </summary>
        private void CarregaImagem(PictureBox pictureBox, string caminhoArquivo) {
            if (pictureBox.Image != null) {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
            }

            if (string.IsNullOrWhiteSpace(caminhoArquivo) || !File.Exists(caminhoArquivo)) {
                Debug.WriteLine($"Erro carregando imagem ({caminhoArquivo}) - Arquivo não existe");
                return;
            }

            try {
                using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Open, FileAccess.Read)) {
                    pictureBox.Image = Image.FromStream(fs);
                }
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            } catch (Exception ex) {
                Debug.WriteLine($"Erro carregando imagem ({caminhoArquivo}) : {ex.Message}");
            }
        }
        /// <summary>
        /// Same result as Pega_Extension except that whitespace-only input also returns "".
        /// </summary>
        private string RetornaExtensaoArquivo(string byArquivo) {
            if (string.IsNullOrWhiteSpace(byArquivo)) return string.Empty;

            string vFile = Path.GetExtension(byArquivo);
            if (string.IsNullOrEmpty(vFile)) return string.Empty;

            return vFile.TrimStart('.');
        }
        /// <summary>
        /// Joins the non-blank parts with '/', trimming the trailing '/' of the first part and both
        /// ends of the others. Example: "\\srv\dados/", "/Arquivo/", "Cliente", "a.jpg" gives
        /// "\\srv\dados/Arquivo/Cliente/a.jpg". Backslashes are not trimmed, and a blank file name
        /// yields the folder path.
        /// </summary>
        private static string CombineURL(params string[] partes) {
            if (partes == null || partes.Length == 0) return string.Empty;

            return string.Join("/", partes.Where(p => !string.IsNullOrWhiteSpace(p)).Select((p, index) => index == 0 ? p.TrimEnd('/') : p.Trim('/')));
        }
        /// <summary>
        /// Doubles single quotes for SQL string literals, e.g. "a'b" gives "a''b"; null gives "".
        /// </summary>
        private static string SqlTexto(string valor) {
            return (valor ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Builds an IN list: "12, 'AB', X'Y, , 3.5" gives "12, 'AB', 'X''Y', 3.5". Blank items are
        /// dropped, invariant-culture numbers stay bare, and quoted items are unescaped and
        /// re-escaped so "'a''b'" stays "'a''b'"; anything else is quoted.
        /// </summary>
        private static string SqlListaChaves(string lista) {
            List<string> itens = new List<string>();
            foreach (string parte in (lista ?? "").Split(',')) {
                string item = parte.Trim();
                if (item.Length == 0) continue;
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'")) {
                    itens.Add("'" + SqlTexto(item.Substring(1, item.Length - 2).Replace("''", "'")) + "'");
                } else if (decimal.TryParse(item, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _)) {
                    itens.Add(item);
                } else {
                    itens.Add("'" + SqlTexto(item) + "'");
                }
            }
            return string.Join(", ", itens);
        }
        /// <summary>
        /// Sends the file bytes as multipart form field "file" with the file's name in an HTTP PUT,
        /// blocking on the result. A success status returns true. A missing local file, an error
        /// status (shown with its code and reason) or any exception shows a message and returns
        /// false.
        /// </summary>
        private static bool UploadArquivo(string caminhoArquivoLocal, string urlDestino) {
            try {
                if (!File.Exists(caminhoArquivoLocal)) {
                    MessageBox.Show("O arquivo local não foi encontrado: " + caminhoArquivoLocal, "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                using (HttpClient httpClient = new HttpClient()) {
                    using (MultipartFormDataContent content = new MultipartFormDataContent()) {
                        byte[] fileBytes = File.ReadAllBytes(caminhoArquivoLocal);
                        ByteArrayContent fileContent = new ByteArrayContent(fileBytes);
                        string fileName = Path.GetFileName(caminhoArquivoLocal);
                        content.Add(fileContent, "file", fileName);

                        HttpResponseMessage response = httpClient.PutAsync(urlDestino, content).Result;

                        if (response.IsSuccessStatusCode) {
                            return true;
                        } else {
                            MessageBox.Show($"Falha no sevidor WebService ao receber o arquivo. \nStatus{response.StatusCode} - {response.ReasonPhrase}", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show($"Erro ao enviar arquivo para o servidor: \n{ex.Message}", "Valdrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
