/*
 * Lists finalized orders that have no invoice number yet, filtered by start date, branch, order
 * numbers, customer, status, terminal and operator, and prints a fiscal receipt for the chosen
 * row. Load sets up the lookup fields, date and status list. The first Activated restores the
 * saved branch and status, builds the grid columns and fills the grid. Double-click or Enter on a
 * row runs DuploClickGrid, which either records a change-voucher movement itself or hands the
 * movement to the linked FrmVendaRapida to print. The recordset fTbl and the SQL buffer fCmdSQL
 * are shared by most methods and overwritten by each query. fBloqueado and the paused timer keep a
 * print from being re-entered or interrupted by a refresh. ImprimeCupomNovo runs a chain of
 * validations and database updates on one movement, returning false at the first check that fails
 * and filling the shared Funcoes totals when every check passes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ExtensionMethods;
using CentralCompumateCS.net;
using CentralDranolixCS = CentralCompumateCS;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmImpCupom : Form
    {
        /// <summary>
        /// Movement control this screen was opened for. AtualizaGrid lets this movement through the
        /// level filter and moves focus to its row. ImprimirValeTroco compares it with the selected
        /// row to decide whether Funcoes.glTroco is kept or reset.
        /// </summary>
        private double fCtrlMov { get; set; }
        /// <summary>
        /// Password outcome for the negative-stock release. ImprimeCupomNovo sets it to false,
        /// shows FrmSenha with this form attached, and stops the print if the field is still false
        /// once the dialog closes.
        /// </summary>
        private bool fRespSenha { get; set; }
        /// <summary>
        /// Sales form that does the actual receipt printing. DuploClickGrid calls ImprimirCupom on
        /// it with no null check, so it has to be assigned through pbFrmVendaRapida before a row
        /// that is not a change voucher is opened.
        /// </summary>
        private FrmVendaRapida fFrmVendaRapida { get; set; }

        /// <summary>
        /// Set this before the form is shown: the first Activated already calls AtualizaGrid, which
        /// reads fCtrlMov to include and focus that movement.
        /// </summary>
        public double pbCtrlMov
        {
            get { return fCtrlMov; }
            set
            {
                fCtrlMov = value;
            }
        }

        /// <summary>
        /// Gives code outside the form access to fRespSenha. ImprimeCupomNovo reads the field
        /// directly once FrmSenha has closed.
        /// </summary>
        public bool pbRespSenha
        {
            get { return fRespSenha; }
            set
            {
                fRespSenha = value;
            }
        }

        /// <summary>
        /// Public access to the printing form that DuploClickGrid delegates to.
        /// </summary>
        public FrmVendaRapida pbFrmVendaRapida
        {
            get
            {
                return fFrmVendaRapida;
            }

            set
            {
                fFrmVendaRapida = value;
            }
        }

        /// <summary>
        /// Captured once in the constructor and never refreshed. It is the default date when the
        /// date field is empty and the base for the "days back" start date in Load.
        /// </summary>
        private readonly DateTime fHoje;
        /// <summary>
        /// Scratch recordset reused by DuploClickGrid, ImprimeCupomNovo, GravarImpressao,
        /// AtualizarNumeroCupom, VerificaTipoNota and ImprimirValeTroco. Every OpenService or Clear
        /// replaces what it holds, so read each value before the next query. ImprimeCupomNovo also
        /// uses it as a column/value builder for its MovimentoAux insert and update.
        /// </summary>
        private readonly CentralDranolixCS.net.Recordset fTbl = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// Header row of the movement being validated, loaded by ImprimeCupomNovo. VerificaAprazo
        /// reads Controle, Origem, TipoFretePgto and the totals from it, so the header must be
        /// loaded before that call.
        /// </summary>
        private readonly CentralDranolixCS.net.Recordset fTblMovto = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// Items of the movement being validated, ordered by Item and then Controle. An empty
        /// result stops ImprimeCupomNovo with "Itens não encontrados".
        /// </summary>
        private readonly CentralDranolixCS.net.Recordset fTblMovtoItem = new CentralDranolixCS.net.Recordset();
        /// <summary>
        /// ECF filter for the listing. Load sets it to 0, and AtualizaGrid adds the ECF condition
        /// only when the value is positive and chkTodos is unchecked.
        /// </summary>
        private int fECF = 0;
        /// <summary>
        /// Terminal filter for the listing. Load fills it from Funcoes.glTerminalCodigo, and
        /// AtualizaGrid applies it only when it is positive and chkTodos is unchecked.
        /// </summary>
        private int fTerminal = 0;
        /// <summary>
        /// Becomes true at the end of the first Activated. Later activations skip setup. The status
        /// combo and chkTodos handlers ignore events raised while setup is still binding and
        /// restoring values.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Set to 1 while DuploClickGrid is printing. A second Enter or double-click returns at
        /// once, and F9 does not refresh the grid until it is back to 0.
        /// </summary>
        private int fBloqueado = 0;
        /// <summary>
        /// UF region number from the validation batch in ImprimeCupomNovo. It picks the Aliquota
        /// rows that match the region in the item and natureza queries. If that batch returns no
        /// row, the value from an earlier run is kept.
        /// </summary>
        private int fRegiao = 0;
        /// <summary>
        /// Last key seen by the form's KeyPress or KeyDown handlers.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// SQL text buffer shared by the query-building methods. Each one starts by resetting it to
        /// an empty string.
        /// </summary>
        private string fCmdSQL = "";
        /// <summary>
        /// Inner DataGridView of ucGrid1. All row reads and grid event handlers go through this
        /// reference.
        /// </summary>
        private readonly DataGridView fGrid;

        /// <summary>
        /// Visual Basic settings path and value name under which the last chosen status text is
        /// saved and restored.
        /// </summary>
        private const string fRegistryKeyPath = "PedidoSmart\\ImpCupom";
        private const string fComboBoxRegistryKey = "UltimaOpcaoCmbStatus";

        /// <summary>
        /// Event handlers are attached here in code, and the inner grid is fetched from ucGrid1
        /// before its events are wired. fHoje is fixed at construction time.
        /// </summary>
        public FrmImpCupom()
        {
            InitializeComponent();

            this.Activated += new System.EventHandler(this.FrmImpCupom_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmImpCupom_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmImpCupom_KeyPress);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmImpCupom_FormClosed);
            this.cmdNovaPesquisa.Click += new System.EventHandler(this.CmdNovaPesquisa_Click);
            this.cmdTroco.Click += new System.EventHandler(this.CmdTroco_Click);
            this.chkAtualizarAuto.Click += new System.EventHandler(this.ChkAtualizarAuto_Click);
            this.chkTodos.Click += new System.EventHandler(this.ChkTodos_Click);

            // ucGrid1 wraps a DataGridView, and cell, paint and key events are taken from that
            // inner grid.
            this.fGrid = this.ucGrid1.GetDataGridView();
            this.fGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FGrid_CellDoubleClick);
            this.fGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.FGrid_CellPainting);
            this.fGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FGrid_CellContentClick);
            this.fGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FGrid_KeyDown);

            this.ucData.Leave += new System.EventHandler(this.UcData_Leave);
            this.txtPedido.TextChanged += new System.EventHandler(this.TxtPedido_TextChanged);
            this.txtPedido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPedido_KeyPress);
            this.txtPedido.LostFocus += new System.EventHandler(this.TxtPedido_LostFocus);

            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);

            this.timer.Tick += new System.EventHandler(this.Timer_Tick);

            this.fHoje = DateTime.Now;
        }
        /// <summary>
        /// An empty mask "__/__/____" or an invalid date leaves the grid and the saved value as
        /// they are. A valid date refreshes the list and is stored with Interaction.SaveSetting,
        /// which Load reads back with GetSetting the next time the form opens.
        /// </summary>
        private void UcData_Leave(object sender, EventArgs e)
        {
            if (this.ucData.GetData() == "__/__/____")
                return;
            if (!Funcoes.IsDate(this.ucData.GetData()))
                return;

            this.AtualizaGrid();
            Interaction.SaveSetting("PedidoSmart", "ImpCupom", "txtData", ucData.GetData());
        }
        /// <summary>
        /// Stops the auto-refresh timer so Tick does not query and rebind the grid after the form
        /// has closed.
        /// </summary>
        private void FrmImpCupom_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Enabled = false;
        }
        /// <summary>
        /// Skipped while the order box has text, so a list the user searched for is not re-queried
        /// on each tick. Otherwise it refreshes only when chkAtualizarAuto is checked.
        /// DuploClickGrid turns the timer off during a print.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (this.txtPedido.Text != "")
                return;

            if (chkAtualizarAuto.Checked)
                this.NovaPesquisa();
        }
        /// <summary>
        /// Does nothing until the first activation finishes. After that it saves the chosen status
        /// text and empties the grid, so the new status filter takes effect only on the next
        /// search, not right away.
        /// </summary>
        private void CmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.fAtivo)
                return;

            Funcoes.SalvarUltimaSelecaoComboBox(fRegistryKeyPath, fComboBoxRegistryKey, this.cmbStatus.Text);
            this.fGrid.DataSource = null;
        }
        /// <summary>
        /// Casting the character to Keys works for Enter because '\r' is 13, the same value as
        /// Keys.Return. In TextBoxEx and the date control, Enter keeps the control's own behavior.
        /// Elsewhere it moves to the next control, like Tab.
        /// </summary>
        private void FrmImpCupom_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.fTecla = (Keys)e.KeyChar;
            if (this.fTecla == Keys.Return)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is Net.UserControls.ucData)
                {
                    // ENTER FUNCIONALIDADE PROPRIA
                }
                else
                {
                    e.Handled = true; // DESATIVA O SOM DO WINDOWS
                    SendKeys.Send("{TAB}");
                }
            }
        }
        /// <summary>
        /// Enter on the grid prints the selected row. Marking it handled keeps the grid from also
        /// moving down a row.
        /// </summary>
        private void FGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DuploClickGrid();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Acts only on the button column and on data rows (RowIndex &gt;= 0, so not the header).
        /// It opens FrmFormaPgto for the Controle value read from the grid's current row.
        /// </summary>
        private void FGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var vGrid = (DataGridView)sender;
            if (vGrid.Columns[e.ColumnIndex] is System.Windows.Forms.DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                if (this.fGrid.RowCount == 0)
                    return;

                double vCtrlMov = System.Convert.ToDouble(this.fGrid.Rows[this.fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
                FrmFormaPgto vFrm = new FrmFormaPgto() { pbCtrlMov = vCtrlMov };
                vFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Column index 8 is the unnamed button column that MontaGrid inserts at position 8. The
        /// default cell is painted first and then the icon is centered with integer division.
        /// Example: a 25-pixel-wide cell and a 16-pixel icon give a left offset of (25 − 16) / 2 =
        /// 4. Handled stops the grid from painting over the icon.
        /// </summary>
        private void FGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == 8)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                int vIconWidth = Net.Properties.Resources.plus_16_blu.Width;
                int vIconHeight = Net.Properties.Resources.plus_16_blu.Height;
                int vX = e.CellBounds.Left + (e.CellBounds.Width - vIconWidth) / 2;
                int vY = e.CellBounds.Top + (e.CellBounds.Height - vIconHeight) / 2;

                e.Graphics.DrawImage(Net.Properties.Resources.plus_16_blu, new Rectangle(vX, vY, vIconWidth, vIconHeight));
                e.Handled = true; // Indica que o evento foi manualmente tratado
            }
        }

        /// <summary>
        /// Leaving the order box with text in it runs the search right away. An empty box leaves
        /// the list as it is.
        /// </summary>
        private void TxtPedido_LostFocus(object sender, EventArgs e)
        {
            if (this.txtPedido.Text != "")
                this.NovaPesquisa();
        }

        private void TxtPedido_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void CmdNovaPesquisa_Click(object sender, EventArgs e)
        {
            this.NovaPesquisa();
        }
        /// <summary>
        /// Unlike UcData_Leave, this fills an empty date field with fHoje before validating, so a
        /// search with no date starts from today. A date that is still invalid after that does not
        /// refresh the list.
        /// </summary>
        private void NovaPesquisa()
        {
            if (this.ucData.GetData() == "__/__/____")
                this.ucData.SetData(this.fHoje.ToString("dd/MM/yyyy"));
            if (!Funcoes.IsDate(this.ucData.GetData()))
                return;
            this.AtualizaGrid();
        }

        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.DuploClickGrid();
        }

        /// <summary>
        /// Prints the selected movement. The timer is paused so an auto-refresh cannot rebind the
        /// grid mid-print, and every early return turns it back on. Rows are read through
        /// CurrentCell, so a grid with no current cell would throw here even when RowCount is
        /// positive.
        /// </summary>
        private void DuploClickGrid()
        {
            this.timer.Enabled = false;

            if (this.fBloqueado == 1)
            {
                this.timer.Enabled = true;
                return;
            }

            if (this.fGrid.RowCount == 0)
            {
                this.timer.Enabled = true;
                return;
            }

            // Sets the lock and shows the status labels before any database work, so keys pressed
            // during the print are ignored.
            this.fBloqueado = 1;
            this.lblStatus.Visible = true;
            this.label6.Visible = true;
            double vCtrl = System.Convert.ToDouble(this.fGrid.Rows[this.fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
            int vForCli = System.Convert.ToInt32(this.fGrid.Rows[this.fGrid.CurrentCell.RowIndex].Cells["Forcli"].Value);
            // Saves the current row and column so focus can be put back after the grid is reloaded
            // at the end.
            int rInd = this.fGrid.CurrentCell.RowIndex;
            int cInd = this.fGrid.CurrentCell.ColumnIndex;

            this.fCmdSQL = "";
            // Batch that always returns one row. @Controle stays 0 unless the movement's operation
            // type has NaoImprimeCupom = 1, in which case it holds the movement's own Controle.
            // @Filial is the movement's branch. Example: movement 1234 with a flagged type returns
            // (1234, its branch), and an unflagged one returns (0, its branch).
            this.fCmdSQL = "DECLARE @Controle float DECLARE @Filial int";
            this.fCmdSQL = this.fCmdSQL + " SET @Controle = 0 SET @Filial = 0";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Controle = Controle FROM Movimento";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
            this.fCmdSQL = this.fCmdSQL + " WHERE Movimento.Controle = " + vCtrl.ToString() + " AND TipoOperacao.NaoImprimeCupom = 1";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Filial = Filial FROM Movimento";
            this.fCmdSQL = this.fCmdSQL + " WHERE Controle = " + vCtrl.ToString();
            this.fCmdSQL = this.fCmdSQL + " SELECT @Controle AS Controle, @Filial AS Filial";
            this.fTbl.OpenService(this.fCmdSQL, "#temp");

            // With setting TerminalPDVImprimirNFCeOutrasFiliais at "0", the movement's branch must
            // match the terminal's branch. On a mismatch the lock, labels and timer are reset
            // before returning, so the screen stays usable.
            if (Funcoes.glGERALConfig.TerminalPDVImprimirNFCeOutrasFiliais == "0")
            {
                if (this.fTbl.Field<int>("Filial") != Funcoes.glTermFilial)
                {
                    MessageBox.Show("A Filial do Pedido precisa ser igual da Filial do Terminal conectado." + Environment.NewLine
                        + "Verifique as CONFIGURAÇÕES DO CAIXA.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.fBloqueado = 0;
                    this.lblStatus.Visible = false;
                    this.label6.Visible = false;
                    this.timer.Enabled = true;
                    return;
                }
            }

            // Verifica se o Movimento é Vale Troco
            if (this.fTbl.Field<float>("Controle") != 0)
                this.ImprimirValeTroco();
            else
            {
                // A zero @Controle means a normal sale, which is printed by the linked
                // FrmVendaRapida with the control, customer code and status label.
                this.AtualizarStatusECF(this.lblStatus, "Iniciando Impressão Cupom Fiscal ...");
                this.fFrmVendaRapida.ImprimirCupom(vCtrl, vForCli, this.lblStatus);
            }

            // Shared cleanup after either path: clear the label, release the lock, restart the
            // timer, save the branch as the default for the next session, then reload the list so
            // the printed order's new status shows.
            this.AtualizarStatusECF(this.lblStatus, "");
            this.fBloqueado = 0;
            this.lblStatus.Visible = false;
            this.label6.Visible = false;
            this.timer.Enabled = true;
            // GuardaInfo
            Funcoes.GravaEntradaPadrao("PedidoLojasImpressaoCupomFilial", this.txtFilial.Text);
            // Atualiza Grid
            this.AtualizaGrid();
            // After the reload, tries to put focus back on the same row and column, and falls back
            // to the row count when the list has become shorter.
            if (rInd <= this.fGrid.RowCount)
                this.ucGrid1.SetCellFocus(rInd, cInd);
            else
                this.ucGrid1.SetCellFocus(this.fGrid.RowCount, cInd);
        }

        /// <summary>
        /// Stores one printed document (base64 content and its type) for a note. Returns without
        /// writing when either the note control or the content is empty. Sequence numbers grow per
        /// ControleNota: MAX returns NULL when no rows exist, so ISNULL makes it 0 and the first
        /// record gets 1. With 1 and 2 already present, the next gets 3.
        /// </summary>
        private void GravarImpressao(string byCtrlNota, string byConteudoBase64, string byConteudoTipo)
        {
            if (byConteudoBase64 == "" || byCtrlNota == "")
                return;

            this.fTbl.OpenService("SELECT ISNULL(MAX(Sequencia), 0) AS Sequencia FROM Impressao WHERE ControleNota = '" + byCtrlNota + "'", "Impressao");
            Recordset vTbl = new Recordset();
            vTbl.Clear();
            vTbl.Add("Controle", System.Guid.NewGuid().ToString(), false);
            vTbl.Add("ControleNota", byCtrlNota, false);
            vTbl.Add("Sequencia", this.fTbl.Field<int>("Sequencia") + 1);
            vTbl.Add("ConteudoTipo", byConteudoTipo, false);
            vTbl.Add("Conteudo", byConteudoBase64, false);
            Funcoes.glCommander.AtribuirDataOperador(vTbl);
            Funcoes.ExecuteService("INSERT INTO Impressao " + vTbl.Insert(false), "GERAL", System.Guid.NewGuid());

        }

        /// <summary>
        /// Validates one movement before its receipt is printed and prepares the shared Funcoes
        /// totals. Each failed check shows a message and returns false. Some steps write to the
        /// database before later checks run (NaturezaItem, NCM, MovimentoAux, natureza and tax
        /// recalculation, item renumbering, the next NFC-e number), so a false return can still
        /// leave those changes in place. The method returns true only after all checks pass and the
        /// totals are set.
        /// </summary>
        private bool ImprimeCupomNovo(Label byStatus, double byCtrl)
        {
            this.AtualizarStatusECF(byStatus, "Buscando Tipo OS ...");
            // When the terminal protocol is 4, items of this movement with NaturezaItem '5401' are
            // rewritten to '5405' before any validation.
            if (Funcoes.glTermProtocolo == 4)
                Funcoes.ExecuteService("UPDATE MovimentoItem SET NaturezaItem = '5405' WHERE NaturezaItem = '5401' AND ItemControle = " + byCtrl.ToString(), "GERAL", System.Guid.NewGuid());

            // A company situation of 3 blocks printing with the message stored in the company
            // record.
            if (Funcoes.glTblEmp.Field<int>("DranolixSituacao") == 3)
            {
                MessageBox.Show(Funcoes.glTblEmp.Field<string>("DranolixMensagem"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (!this.VerificaTipoNota(byCtrl))
                return false;

            this.AtualizarStatusECF(byStatus, "Buscando UF Região ...");
            // One batch that runs several checks and returns a single row with Msg and UFRegiao.
            // Each failing check overwrites @Msg, so only the last failure in the order below is
            // reported. The order is: service items when services are blocked, missing
            // cancellation type, unconfigured payment conditions, company UF, branch, movement.
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @CtrlMovItem DECIMAL";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Msg VARCHAR(MAX)";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @TipoCupomFiscalCancelado VARCHAR(6)";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @IndiceNFe INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @CondPgtoNome VARCHAR(MAX)";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @UFRegiao INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Filial INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @MovCtrl DECIMAL";
            this.fCmdSQL = this.fCmdSQL + " SET @Msg = ''";
            this.fCmdSQL = this.fCmdSQL + " SET @TipoCupomFiscalCancelado = '0'";
            this.fCmdSQL = this.fCmdSQL + " SET @UFRegiao = 0";
            this.fCmdSQL = this.fCmdSQL + " SET @Filial = 0";
            this.fCmdSQL = this.fCmdSQL + " SET @MovCtrl = 0";
            // If the setting row is missing, the variable keeps its preset '0', which then
            // triggers the "Tipo Cancelamento não configurado" message.
            this.fCmdSQL = this.fCmdSQL + " SELECT @TipoCupomFiscalCancelado = ISNULL(Dado, '0') FROM ConfigRelatorio WHERE Chave = 'TipoCupomFiscalCancelado'";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @BloquearVendaServico VARCHAR(MAX)";
            this.fCmdSQL = this.fCmdSQL + " SET @BloquearVendaServico = '0'";
            this.fCmdSQL = this.fCmdSQL + " SELECT @BloquearVendaServico = ISNULL(Dado, '0') FROM ConfigRelatorio WHERE Chave = 'BloquearVendaServico'";
            this.fCmdSQL = this.fCmdSQL + " IF @BloquearVendaServico = '1' BEGIN";
            // Only runs when BloquearVendaServico is '1'. Any item with Tipo 65 sets the service
            // message. @@ROWCOUNT reflects this SELECT because it is the statement right before
            // the test.
            this.fCmdSQL = this.fCmdSQL + "     SELECT TOP 1 @CtrlMovItem = Controle FROM MovimentoItem WHERE ItemControle = " + byCtrl.ToString() + " AND Tipo = 65";
            this.fCmdSQL = this.fCmdSQL + "    IF @@ROWCOUNT > 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "        SET @Msg = 'Não é permitido imprimir cupom com serviço !'";
            this.fCmdSQL = this.fCmdSQL + "     END";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " IF @TipoCupomFiscalCancelado = '0' BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     SET @Msg = 'Tipo Cancelamento não configurado!' + CHAR(13) + 'Entre em contato com o suporte da Dranolix.'";
            this.fCmdSQL = this.fCmdSQL + " END";
            // Walks every payment condition of the movement. Any with IndiceNFe <= 0 sets a
            // message naming it, and when several fail the last one fetched wins.
            this.fCmdSQL = this.fCmdSQL + " DECLARE crsCondPgto CURSOR FOR";
            this.fCmdSQL = this.fCmdSQL + " SELECT CondicoesPgto.IndiceNFe, CondicoesPgto.Nome";
            this.fCmdSQL = this.fCmdSQL + " FROM MovimentoCondicaoPgto";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            this.fCmdSQL = this.fCmdSQL + " WHERE MovimentoCondicaoPgto.ItemControle = " + byCtrl.ToString();
            this.fCmdSQL = this.fCmdSQL + " OPEN crsCondPgto";
            this.fCmdSQL = this.fCmdSQL + " FETCH NEXT FROM crsCondPgto INTO @IndiceNFe, @CondPgtoNome";
            this.fCmdSQL = this.fCmdSQL + " WHILE @@FETCH_STATUS = 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     IF @IndiceNFe <= 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "         SET @Msg = 'Condição de pagamento [' + @CondPgtoNome + '] não configurada !' + CHAR(13) + 'Entre em contato com o suporte da Dranolix.'";
            this.fCmdSQL = this.fCmdSQL + "     END";
            this.fCmdSQL = this.fCmdSQL + "     FETCH NEXT FROM crsCondPgto INTO @IndiceNFe, @CondPgtoNome";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " CLOSE crsCondPgto";
            this.fCmdSQL = this.fCmdSQL + " DEALLOCATE crsCondPgto";
            // The UF comes from txtFilial.Tabela, the branch row loaded by the lookup whose SQL
            // selects Codigo, Nome and UF. So the branch must have been looked up before this
            // runs.
            this.fCmdSQL = this.fCmdSQL + " SELECT @UFRegiao = Regiao FROM UFRegiao where Estado = '" + this.txtFilial.Tabela.Field<string>("UF") + "'";
            this.fCmdSQL = this.fCmdSQL + " IF @@ROWCOUNT = 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     SET @Msg = 'UF da Empresa não Cadastrado! Verifique.'";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Filial = Codigo FROM CRP0001..Filial WHERE Codigo = " + Funcoes.SoNumeros(this.txtFilial.Text, "", false);
            this.fCmdSQL = this.fCmdSQL + " IF @@ROWCOUNT = 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     SET @Msg = 'Filial " + Funcoes.SoNumeros(this.txtFilial.Text, "", false) + " não encontrada.'";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " SELECT @MovCtrl = Controle FROM Movimento WHERE Controle = " + byCtrl.ToString();
            this.fCmdSQL = this.fCmdSQL + " IF @@ROWCOUNT = 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     SET @Msg = 'Movimento não encontrado !'";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Msg AS Msg, @UFRegiao AS UFRegiao";
            this.fTbl.OpenService(this.fCmdSQL, "#temp");
            // An empty Msg means every check passed, and the region is kept in fRegiao for the
            // item and natureza queries below.
            if (!this.fTbl.EOF)
            {
                if (this.fTbl.Field<string>("Msg") != "")
                {
                    MessageBox.Show(this.fTbl.Field<string>("Msg"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                    this.fRegiao = this.fTbl.Field<int>("UFRegiao");
            }

            this.fCmdSQL = "";
            // Loads the header with LEFT JOINs and ISNULL(..., 0) codes, so a reference to a
            // missing customer, seller or payment condition comes back as 0 and is caught below.
            // ClienteObrigatorio is the highest flag among the movement's products. GETDATE() as
            // Agora is the server time used later for glData.
            this.fCmdSQL = this.fCmdSQL + " SELECT Movimento.Controle, Movimento.Pedido, ISNULL(Movimento.DocumentoECF, '') AS DocumentoECF, Movimento.Filial, Movimento.PedidoFinalizado, Movimento.Forcli, Movimento.Origem,";
            this.fCmdSQL = this.fCmdSQL + " ISNULL(Forcli.TipoDocumento, 0) AS TipoDocumento, ISNULL(Forcli.ClassificacaoICMS, 0) AS ClassificacaoICMS, ISNULL(Forcli.Codigo, 0) AS ForcliCodigo, ISNULL(Forcli.Documento, '') AS Documento, Movimento.ValorProdutos, Movimento.ValorServicos,";
            this.fCmdSQL = this.fCmdSQL + " Movimento.Representante, ISNULL(Vendedor.Codigo, 0) AS VendedorCodigo, Movimento.FormaPgto, ISNULL(CondicoesPgto.Codigo, 0) AS CondicoesPgtoCodigo, Movimento.Nivel, ISNULL(CondicoesPgto.NaoImpJuroFinECF, 0) AS NaoImpJuroFinECF,";
            this.fCmdSQL = this.fCmdSQL + " CondicoesPgto.IndiceFormaPgto, CondicoesPgto.Parcelas, CondicoesPgto.TipoContas, CondicoesPgto.ClienteNaoObrigatorio, Movimento.ValorNota, Movimento.ValorTotalSeguro, Movimento.ValorOutros,";
            this.fCmdSQL = this.fCmdSQL + " Movimento.ValorFrete, Movimento.ValorDesconto, Movimento.ValorAcrescimo, Movimento.TotalGarantia, Movimento.TipoFretePgto,";
            this.fCmdSQL = this.fCmdSQL + " ISNULL((SELECT MAX(Produto.ClienteObrigatorio) FROM MovimentoItem INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo WHERE MovimentoItem.ItemControle = Movimento.Controle), 0) AS ClienteObrigatorio,";
            this.fCmdSQL = this.fCmdSQL + " ISNULL(NotaSaidaParcela.Valor, 0) AS NotaSaidaParcelaValor, GETDATE() AS Agora";
            this.fCmdSQL = this.fCmdSQL + " FROM Movimento";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN NotaSaidaParcela ON Movimento.Controle = NotaSaidaParcela.Controle AND NotaSaidaParcela.TipoContas = 1";
            this.fCmdSQL = this.fCmdSQL + " WHERE Movimento.Controle = " + byCtrl.ToString();
            this.fTblMovto.OpenService(this.fCmdSQL, "#temp");

            this.fCmdSQL = "";
            // Loads the items for the current region. The Aliquota column takes ISS when the rate
            // is Tributario 'S' and AliqVenda otherwise.
            this.fCmdSQL = this.fCmdSQL + " SELECT Item.Controle, Item.ItemControle, Item.Produto, Item.Descricao, Produto.ClienteObrigatorio, Item.CodAliq, Produto.Aliq, Aliquota.SituacaoTributaria, Aliquota.Tributario, Item.Quantidade,";
            this.fCmdSQL = this.fCmdSQL + " ISNULL(Produto.Codigo, 0) AS ProdutoCodigo, (CASE WHEN Aliquota.Tributario = 'S' THEN Aliquota.ISS ELSE Aliquota.AliqVenda END) AS Aliquota, Item.Item, Item.Tipo, Item.TotalItem";
            this.fCmdSQL = this.fCmdSQL + " FROM MovimentoItem AS Item";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN Produto ON Item.Produto = Produto.Codigo";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo AND Aliquota.Regiao = " + this.fRegiao.ToString();
            this.fCmdSQL = this.fCmdSQL + " WHERE Item.ItemControle = " + byCtrl.ToString();
            this.fCmdSQL = this.fCmdSQL + " ORDER BY Item.Item, Item.Controle";
            this.fTblMovtoItem.OpenService(this.fCmdSQL, "#temp");
            if (this.fTblMovtoItem.EOF)
            {
                MessageBox.Show("Itens não encontrados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            this.AtualizarStatusECF(byStatus, "Lendo Forcli ...");
            // A positive Forcli with ForcliCodigo 0 means the movement points at a customer that
            // the LEFT JOIN did not find.
            if (this.fTblMovto.Field<int>("Forcli") > 0 && this.fTblMovto.Field<int>("ForcliCodigo") == 0)
            {
                MessageBox.Show("Cliente Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }


            string vCNPJ = Funcoes.SoNumeros(this.fTblMovto.Field<string>("Documento"), "", false);

            // Controlled products need a customer with a document. Example: Forcli 0 with
            // ClienteObrigatorio 1 gives the first message. Forcli 15 whose Documento has no
            // digits gives the second.
            if ((this.fTblMovto.Field<int>("Forcli") == 0 || vCNPJ == "") && this.fTblMovto.Field<int>("ClienteObrigatorio") > 0)
            {
                if (this.fTblMovto.Field<int>("Forcli") == 0)
                    MessageBox.Show("Obrigatório informar cliente para movimentar produtos controlados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show("Obrigatório informar cliente com CNPJ/CPF para movimentar produtos controlados !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Same pattern for the seller: a Representante code with no matching Vendedor row
            // stops the print.
            if (this.fTblMovto.Field<int>("Representante") > 0 && this.fTblMovto.Field<int>("VendedorCodigo") == 0)
            {
                MessageBox.Show("Vendedor Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The payment condition code from the LEFT JOIN is 0 both when FormaPgto is empty and
            // when it points at a missing condition.
            if (this.fTblMovto.Field<int>("CondicoesPgtoCodigo") == 0)
            {
                MessageBox.Show("Forma Pgto Inexistente no Cadastro !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Payment index 2 or 8 sets the shared change amount to zero.
            if (this.fTblMovto.Field<int>("IndiceFormaPgto") == 2 || this.fTblMovto.Field<int>("IndiceFormaPgto") == 8)
            {
                Funcoes.glTroco = 0;
            }

            // Skipped for payment index 4. Otherwise the items counted in the invoice (NaoSomaNF 0
            // or NULL) must add up exactly to ValorProdutos + ValorServicos. Example: items 50 +
            // 30 = 80 against 70 + 10 = 80 passes, while 79.99 against 80 stops with the "ALTERE e
            // SALVE" message.
            if (this.fTblMovto.Field<int>("IndiceFormaPgto") != 4)
            {
                this.AtualizarStatusECF(byStatus, "Validando total do pedido...");
                this.fTbl.OpenService("SELECT ISNULL(SUM(TotalItem), 0) AS Total FROM MovimentoItem WHERE ItemControle = " + byCtrl.ToString() + " AND ISNULL(NaoSomaNF, 0) = 0", "MovimentoItem");

                if (!this.fTbl.EOF)
                {
                    if (this.fTbl.Field<decimal>("Total") != this.fTblMovto.Field<decimal>("ValorProdutos") + this.fTblMovto.Field<decimal>("ValorServicos"))
                    {
                        MessageBox.Show("Total do Pedido não confere com os itens inclusos. ALTERE e SALVE o pedido e depois tente novamente", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            // Sets the shared glAPrazo flag when the condition has installments, its payment index
            // is 2, 4, 5 or 8, and TipoContas is positive.
            if (this.fTblMovto.Field<int>("Parcelas") > 0)
            {
                if (this.fTblMovto.Field<int>("IndiceFormaPgto") == 2 || this.fTblMovto.Field<int>("IndiceFormaPgto") == 4 || this.fTblMovto.Field<int>("IndiceFormaPgto") == 5 || this.fTblMovto.Field<int>("IndiceFormaPgto") == 8)
                {
                    if (this.fTblMovto.Field<int>("TipoContas") > 0)
                        Funcoes.glAPrazo = true;
                }
            }

            // Unless the payment condition is marked ClienteNaoObrigatorio, an installment sale
            // must have a customer.
            if (this.fTblMovto.Field<int>("ClienteNaoObrigatorio") == 0)
            {
                if (Funcoes.glAPrazo)
                {
                    if (this.fTblMovto.Field<int>("Forcli") == 0)
                    {
                        MessageBox.Show("Obrigatório informar CLIENTE para VENDA A PRAZO", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            
            // For installment sales the installments must match the note total. VerificaAprazo
            // reads fTblMovto, which was loaded above.
            if (Funcoes.glAPrazo)
            {
                this.AtualizarStatusECF(byStatus, "Validando Parcelamento ...");
                if (!this.VerificaAprazo())
                    return false;
            }

            this.AtualizarStatusECF(byStatus, "Verificando se pedido já tem pagamento...");
            // An existing payment does not block the print. The operator is warned that the
            // receivable will not change and can cancel.
            if (Funcoes.JaTemPagamento(byCtrl, ""))
            {
                if (MessageBox.Show("Já existe pagamento para este pedido, o titulo no contas a receber NÃO SERÁ ALTERADO !" + Environment.NewLine + " Continuar ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }

            // Fills the NCM of items that have none from the product record before the natureza
            // and tax steps use it.
            this.AtualizarStatusECF(byStatus, "Regravando NCM ...");
            this.RegravaNCM(byCtrl);

            this.AtualizarStatusECF(byStatus, "Buscando Tipo Cupom...");
            // Receipt type code from configuration. 0 falls back to 60, and a positive
            // Funcoes.glCodCupomAlternativo overrides both. Example: config "0" and alternative 0
            // give 60. Config "0" and alternative 65 give 65. Convert.ToInt32 throws if the
            // setting is not a number.
            int vCodTipo = System.Convert.ToInt32(Funcoes.glGERALConfig.CodTipoESCupomFiscal);
            if (vCodTipo == 0)
                vCodTipo = 60; // CUPOM FISCAL ECF

            if (Funcoes.glCodCupomAlternativo > 0)
                vCodTipo = Funcoes.glCodCupomAlternativo;

            // Asks the StatusPedidoValidacao procedure whether the movement may move to the status
            // returned by BuscaCodigoStatusTipo(2, 0, control). Any message it returns stops the
            // print.
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Msg VARCHAR(100) SET @Msg = ''";
            this.fCmdSQL = this.fCmdSQL + " EXEC StatusPedidoValidacao " + byCtrl.ToString() + ", " + Funcoes.BuscaCodigoStatusTipo(2, 0, byCtrl).ToString() + ", '', @Msg OUTPUT";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Msg AS Msg";
            this.fTbl.OpenService(this.fCmdSQL, "#temp");
            if (!this.fTbl.EOF)
            {
                if (this.fTbl.Field<string>("Msg") != "")
                {
                    MessageBox.Show(this.fTbl.Field<string>("Msg"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // When the setting is "1", copies it into MovimentoAux for this movement: the batch
            // inserts a row if none exists, otherwise it updates the existing one. fTbl is cleared
            // and reused as the column/value builder for the INSERT and UPDATE fragments.
            if (Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota == "1")
            {
                this.fCmdSQL = "";
                this.fCmdSQL = this.fCmdSQL + " SELECT Controle FROM MovimentoAux WHERE Controle = " + byCtrl.ToString();
                this.fCmdSQL = this.fCmdSQL + " IF @@ROWCOUNT = 0 BEGIN";
                this.fTbl.Clear();
                this.fTbl.Add("Controle", this.fTblMovto.Field<double>("Controle"));
                this.fTbl.Add("IgnorarComplItemNaNota", Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota, false);
                Funcoes.glCommander.AtribuirDataOperador(this.fTbl);
                this.fCmdSQL = this.fCmdSQL + "     INSERT INTO MovimentoAux " + this.fTbl.Insert(false);
                this.fCmdSQL = this.fCmdSQL + " END ELSE BEGIN";
                this.fTbl.Clear();
                this.fTbl.Add("IgnorarComplItemNaNota", Funcoes.glGERALConfig.NotaSaidaIgnorarComplItemNaNota, false);
                Funcoes.glCommander.AtribuirDataOperador(this.fTbl);
                this.fCmdSQL = this.fCmdSQL + "     UPDATE MovimentoAux " + this.fTbl.Update(false) + " WHERE Controle = " + this.fTblMovto.Field<string>("Controle");
                this.fCmdSQL = this.fCmdSQL + " END";
                Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());
            }

            // Maps the stock setting to the TemEstoque procedure arguments: "0" gives (1, 0), "1"
            // gives (0, 0), and any other value gives (0, 1).
            int vTemEstoque = 1;
            int EmitirComEstoqueNegativo = 0;
            if (Funcoes.glPedidoLojasConfig.NaoDeixarEmitirCupomEstoqueNegativo != "0")
            {
                vTemEstoque = 0;
                if (Funcoes.glPedidoLojasConfig.NaoDeixarEmitirCupomEstoqueNegativo == "1")
                    EmitirComEstoqueNegativo = 0; // NAO EMITIR
                else
                    EmitirComEstoqueNegativo = 1; // EMITIR
            }

            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @TemEstoque INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @QtdeEstoqueItem INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @ItensEstoqueNegativo VARCHAR(4000)";
            this.fCmdSQL = this.fCmdSQL + " SET @TemEstoque = 0";
            this.fCmdSQL = this.fCmdSQL + " SET @QtdeEstoqueItem = 0";
            this.fCmdSQL = this.fCmdSQL + " SET @ItensEstoqueNegativo = ''";
            // The procedure reports through OUTPUT variables, which the final SELECT returns as a
            // single row.
            this.fCmdSQL = this.fCmdSQL + " EXEC TemEstoque " + byCtrl.ToString() + ", " + vCodTipo.ToString() + ", " + vTemEstoque.ToString() + ", " + EmitirComEstoqueNegativo.ToString() + ", @TemEstoque OUTPUT, @QtdeEstoqueItem OUTPUT, @ItensEstoqueNegativo OUTPUT";
            this.fCmdSQL = this.fCmdSQL + " SELECT @TemEstoque AS TemEstoque, @QtdeEstoqueItem AS QtdeEstoqueItem, @ItensEstoqueNegativo AS ItensEstoqueNegativo";
            this.fTbl.OpenService(this.fCmdSQL, "#temp");
            if (!this.fTbl.EOF)
            {
                // Negative stock: an operator whose permission string has '1' at index 12 can
                // release the sale with Yes/No. Other operators are told the operation is
                // cancelled and may still get through with the password dialog. Substring throws
                // if the permission string is shorter than 13 characters.
                if (this.fTbl.Field<int>("TemEstoque") == 0)
                {
                    if (Funcoes.glOperPermissao.Substring(12, 1) == "1")
                    {
                        if (MessageBox.Show("Produtos com Estoque NEGATIVO... Quantidade Atual: " + this.fTbl.Field<string>("QtdeEstoqueItem") + Environment.NewLine + this.fTbl.Field<string>("ItensEstoqueNegativo") + ". Liberar Venda ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Produtos com Estoque NEGATIVO ... Quantidade Atual: " + this.fTbl.Field<string>("QtdeEstoqueItem") + Environment.NewLine + this.fTbl.Field<string>("ItensEstoqueNegativo") + ". Operação Cancelada!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.fRespSenha = false;
                        FrmSenha vFrmSenha = new FrmSenha() { pbProduto = 0, pbTitulo = "Permissão Liberar Estoque NEGATIVO", pbOperacao = "ESTOQUE NEGATIVO", pbCtrlMov = byCtrl, pbFormOrigemDescricao = "ImpCupom", pbFrmImpCupom = this };
                        vFrmSenha.ShowDialog();
                        if (!this.fRespSenha) // Senha inválida
                            return false;
                    }
                }
            }

            // Passes the movement's ECF document to the shared state used by the printing step.
            Funcoes.glDocumentoECF = this.fTblMovto.Field<string>("DocumentoECF");

            // VERIFICA SE A FILIAL DO PEDIDO ESTA LICENCIADA PRA ESTE COMPUTADOR
            if (Funcoes.glGERALConfig.TerminalPDVImprimirNFCeOutrasFiliais == "0")
            {
                // Same branch rule as in DuploClickGrid, this time checked against the loaded
                // header.
                if (this.fTblMovto.Field<int>("Filial") != Funcoes.glTermFilial)
                {
                    MessageBox.Show("A Filial do Pedido precisa ser igual da Filial do Terminal conectado." + Environment.NewLine
                        + "Verifique as CONFIGURAÇÕES DO CAIXA.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            // An unfinished order stops here. Everything that prepares the receipt runs only in
            // the else branch.
            if (this.fTblMovto.Field<int>("PedidoFinalizado") == 0)
            {
                MessageBox.Show("Este pedido ainda não foi FINALIZADO !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                // SETA E CALCULA NATUREZA DE OPERAÇÃO
                this.fCmdSQL = "";
                // For items whose NaturezaItem starts with '6', the SetaNaturezaItem procedure is
                // run with base '5102'. The item is updated only when the procedure returns an
                // empty @Mensagem. @Mensagem starts as the movement control, so an item is left
                // unchanged if the procedure does not clear it. CalculaImposto then recalculates
                // the movement's taxes.
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Mensagem VARCHAR(4000)";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @SetaNaturezaItem VARCHAR(50)";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Tributario VARCHAR(10)";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Categoria VARCHAR(10)";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @NCM VARCHAR(10)";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @ValorUnitario INT";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @ValorIPI INT";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Forcli INT";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Produto INT";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Controle FLOAT";
                this.fCmdSQL = this.fCmdSQL + " SET @Mensagem = '" + byCtrl.ToString() + "'";
                this.fCmdSQL = this.fCmdSQL + " DECLARE crsItem CURSOR FOR";
                this.fCmdSQL = this.fCmdSQL + " SELECT Aliquota.Tributario, Produto.Categoria, Produto.NCM, MovimentoItem.ValorUnitario,";
                this.fCmdSQL = this.fCmdSQL + " MovimentoItem.ValorIpi, Movimento.ForCli, Produto.Codigo, MovimentoItem.Controle";
                this.fCmdSQL = this.fCmdSQL + " FROM MovimentoItem";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN Aliquota ON MovimentoItem.CodAliq = Aliquota.Codigo AND Regiao = " + this.fRegiao.ToString();
                this.fCmdSQL = this.fCmdSQL + " WHERE ItemControle = " + byCtrl.ToString() + " AND SUBSTRING(NaturezaItem,1,1) = '6'";
                this.fCmdSQL = this.fCmdSQL + " ORDER BY Aliquota.ClassificacaoAliquota DESC";
                this.fCmdSQL = this.fCmdSQL + " OPEN crsItem";
                this.fCmdSQL = this.fCmdSQL + " FETCH NEXT FROM crsItem INTO @Tributario, @Categoria, @NCM, @ValorUnitario, @ValorIPI, @Forcli, @Produto, @Controle";
                this.fCmdSQL = this.fCmdSQL + " WHILE(@@FETCH_STATUS = 0) BEGIN";
                this.fCmdSQL = this.fCmdSQL + "    EXEC SetaNaturezaItem '5102', @Tributario, @Categoria, @NCM, @ValorUnitario, 0, @ValorIPI, @Forcli, @Produto, @Mensagem OUTPUT, @SetaNaturezaItem OUTPUT";
                this.fCmdSQL = this.fCmdSQL + "    IF @Mensagem = '' BEGIN";
                this.fCmdSQL = this.fCmdSQL + "        UPDATE MovimentoItem SET NaturezaItem = @SetaNaturezaItem WHERE Controle = @Controle";
                this.fCmdSQL = this.fCmdSQL + "     END";
                this.fCmdSQL = this.fCmdSQL + "     FETCH NEXT FROM crsItem INTO @Tributario, @Categoria, @NCM, @ValorUnitario, @ValorIPI, @Forcli, @Produto, @Controle";
                this.fCmdSQL = this.fCmdSQL + " END";
                this.fCmdSQL = this.fCmdSQL + " CLOSE crsItem";
                this.fCmdSQL = this.fCmdSQL + " DEALLOCATE crsItem";
                this.fCmdSQL = this.fCmdSQL + " EXEC CalculaImposto " + byCtrl.ToString();
                Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());

                // VERIFICA SE É PEDIDO PARA RECEITA AGRONÕMICA
                bool vPassou = true;
                // The agronomic-prescription check runs unless the customer has TipoDocumento 1
                // and ClassificacaoICMS other than 1. Example: TipoDocumento 1 with
                // ClassificacaoICMS 2 skips it. With no customer it always runs.
                if (this.fTblMovto.Field<int>("Forcli") > 0)
                {
                    if (this.fTblMovto.Field<int>("TipoDocumento") == 1 && this.fTblMovto.Field<int>("ClassificacaoICMS") != 1)
                        vPassou = false;
                }

                if (vPassou)
                {
                    this.AtualizarStatusECF(byStatus, "RECEITA AGRONÔNICA...");
                    // Marcado no cadastro de produtos e não foi informado no Movimentacao Item - Exibe Mensagem e Cancela Emissão do Cupom
                    this.fCmdSQL = "";
                    // Finds items whose product is flagged ReceitaAgronomica and that have no
                    // entry in DIVERSOS..AgroMovimentoItem. The first row found is named in the
                    // message and stops the print.
                    this.fCmdSQL = this.fCmdSQL + " SELECT Produto.Codigo, MovimentoItem.Descricao";
                    this.fCmdSQL = this.fCmdSQL + " FROM MovimentoItem";
                    this.fCmdSQL = this.fCmdSQL + " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                    this.fCmdSQL = this.fCmdSQL + " INNER JOIN ProdutoAux ON Produto.Codigo = ProdutoAux.Produto";
                    this.fCmdSQL = this.fCmdSQL + " WHERE ReceitaAgronomica = 1 AND ItemControle = " + byCtrl.ToString();
                    this.fCmdSQL = this.fCmdSQL + " AND MovimentoItem.Controle NOT IN (SELECT ControleOrigem FROM DIVERSOS..AgroMovimentoItem)";

                    this.fTbl.OpenService(this.fCmdSQL, "#temp");
                    if (!this.fTbl.EOF)
                    {
                        MessageBox.Show("Produto [" + this.fTbl.Field<string>("Codigo") + "-" + this.fTbl.Field<string>("Descricao") + "] sem RECEITA AGRONÔMICA", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }

                // VERIFICANDO NUMERAÇÃO DOS ITENS DO MOVIMENTO
                this.AtualizarStatusECF(byStatus, "Verificando numeração dos itens do movimento ...");
                // Renumbers the items before the receipt so their Item numbers run in sequence.
                this.VerificaNumeracaoItens(byCtrl);

                //VERIFICA SE HÁ ALIQUOTA COM CLASSIFICAÇÃO 'CONSUMIDOR FINAL'
                this.AtualizarStatusECF(byStatus, "Verificando aliquota cadastrada 'CONSUMIDOR FINAL' ...");
                // If any Aliquota row has ClassificacaoAliquota other than 0, the movement's
                // Especie is set to 'ECF' and its taxes are recalculated again.
                this.fCmdSQL = "";
                this.fCmdSQL = this.fCmdSQL + " DECLARE @Cod INT SET @Cod = 0";
                this.fCmdSQL = this.fCmdSQL + " SELECT Codigo FROM Aliquota WHERE ClassificacaoAliquota <> 0";
                this.fCmdSQL = this.fCmdSQL + " IF @@ROWCOUNT > 0 BEGIN";
                this.fCmdSQL = this.fCmdSQL + "     UPDATE Movimento SET Especie = 'ECF' WHERE Controle = " + byCtrl.ToString();
                this.fCmdSQL = this.fCmdSQL + "     EXEC CalculaImposto " + byCtrl.ToString();
                this.fCmdSQL = this.fCmdSQL + " END";
                Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());

                this.AtualizarStatusECF(byStatus, "Status ECF ...");
                // Reserves the next NFC-e number for this terminal and branch. A result of 0 means
                // no number was read. Operator code 99999 may choose whether to go on, and any
                // other operator continues with Funcoes.glCupom forced to 1.
                this.AtualizarNumeroCupom(this.fTblMovto.Field<int>("Filial"));
                if (Funcoes.glCupom == 0)
                {
                    MessageBox.Show("Não foi possivel verificar o status do cupom. Feche a janela e tente novamente !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (Funcoes.glOperCodigo == 99999)
                    {
                        if (MessageBox.Show("Continuar assim mesmo ?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            Funcoes.glCupom = 1;
                        else
                            return false;
                    }
                    else
                        Funcoes.glCupom = 1;
                }

                this.AtualizarStatusECF(byStatus, "Frete ...");
                // Amount paid = note value minus warranty, also minus freight when freight is not
                // printed on the receipt. Example: note 110, freight 10, warranty 5 gives 95 with
                // setting "0" and 105 with "1". With "1", the freight is added to glAcrescimo
                // further down instead.
                if (Funcoes.glPedidoLojasConfig.ImprimirFreteNOCUPOM == "0")
                    Funcoes.glPago = this.fTblMovto.Field<decimal>("ValorNota") - this.fTblMovto.Field<decimal>("ValorFrete") - this.fTblMovto.Field<decimal>("TotalGarantia");
                else
                    Funcoes.glPago = this.fTblMovto.Field<decimal>("ValorNota") - this.fTblMovto.Field<decimal>("TotalGarantia");

                this.AtualizarStatusECF(byStatus, "Totais ...");
                Funcoes.glDesconto = this.fTblMovto.Field<decimal>("ValorDesconto");
                Funcoes.glAcrescimo = this.fTblMovto.Field<decimal>("ValorAcrescimo");
                Funcoes.glValorEntrada = this.fTblMovto.Field<decimal>("NotaSaidaParcelaValor");

                // When the condition has NaoImpJuroFinECF = 1, the surcharge is taken out of the
                // paid amount and not printed. Example: paid 95 with surcharge 3 becomes 92 with
                // surcharge 0.
                if (this.fTblMovto.Field<int>("NaoImpJuroFinECF") == 1)
                {
                    Funcoes.glPago -= Funcoes.glAcrescimo;
                    Funcoes.glAcrescimo = 0;
                }

                if (Funcoes.glPedidoLojasConfig.ImprimirFreteNOCUPOM == "1")
                    Funcoes.glAcrescimo += this.fTblMovto.Field<decimal>("ValorFrete");
                // Adds the change amount set earlier (zeroed above for payment index 2 or 8) to
                // the amount paid.
                Funcoes.glPago += Convert.ToDecimal(Funcoes.glTroco);

                Funcoes.glImpCartao = 0;

                this.AtualizarStatusECF(byStatus, "Iniciando Cupom ...");
                // Keeps only the date part of the server's GETDATE value by formatting it as
                // dd/MM/yyyy and parsing it back.
                Funcoes.glData = Convert.ToDateTime(this.fTblMovto.Field<DateTime>("Agora").ToString("dd/MM/yyyy"));
                Funcoes.glMovCtrl = this.fTblMovto.Field<double>("Controle");
                Funcoes.glPedido = this.fTblMovto.Field<int>("Pedido");
                Funcoes.glContador = 0;

                this.fTblMovtoItem.MoveFirst();
                if (!this.fTblMovtoItem.EOF)
                {
                    do
                    {
                        if (this.fTblMovtoItem.Field<decimal>("TotalItem") > 0)
                        {
                        }
                        this.fTblMovtoItem.MoveNext();
                    } while (!this.fTblMovtoItem.EOF);

                }

                return true;
            }
        }

        private void AtualizarNumeroCupom(int byFilial)
        {
            Funcoes.glCupom = 0;
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @NFCNota INT SET @NFCNota = 0";
            this.fCmdSQL = this.fCmdSQL + " SELECT @NFCNota = NFCeNota + 1 FROM PDVTerminal WHERE Protocolo = 4 AND Filial = " + byFilial.ToString() + " AND Codigo = " + Funcoes.glTerminalCodigo.ToString();
            this.fCmdSQL = this.fCmdSQL + " UPDATE PDVTerminal SET NFCeNota = @NFCNota WHERE Protocolo = 4 AND Filial = " + byFilial.ToString() + " AND Codigo = " + Funcoes.glTerminalCodigo.ToString();
            this.fCmdSQL = this.fCmdSQL + " UPDATE PDVTerminalFilial SET NFCeNota = @NFCNota WHERE Filial = " + byFilial.ToString() + " AND Terminal = " + Funcoes.glTerminalCodigo.ToString();
            this.fCmdSQL = this.fCmdSQL + " SELECT @NFCNota AS Cupom";
            this.fTbl.OpenService(this.fCmdSQL, "#temp");
            if (!this.fTbl.EOF)
            {
                Funcoes.glCupom = this.fTbl.Field<int>("Cupom");
            }
        }

        /// <summary>
        /// Renumbers items from 1: first those with a positive total in Item order, then the
        /// zero-total ones continue the count. Example: positive items numbered 3, 5, 8 and a zero
        /// item numbered 2 become 1, 2, 3 and 4. Items with a negative total are not touched. The
        /// second cursor can reuse the name crsItem only because the first one is deallocated
        /// first.
        /// </summary>
        private void VerificaNumeracaoItens(double byCtrlMov)
        {
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Item INTEGER";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @CtrlItem FLOAT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @ItemMovItem INTEGER";
            this.fCmdSQL = this.fCmdSQL + " SET @Item = 1";
            this.fCmdSQL = this.fCmdSQL + " DECLARE crsItem CURSOR FOR";
            this.fCmdSQL = this.fCmdSQL + " SELECT Controle, Item FROM MovimentoItem WHERE TotalItem > 0 AND ItemControle = " + byCtrlMov.ToString() + " ORDER BY Item";
            this.fCmdSQL = this.fCmdSQL + " OPEN crsItem";
            this.fCmdSQL = this.fCmdSQL + " FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            this.fCmdSQL = this.fCmdSQL + " WHILE (@@FETCH_STATUS = 0) BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     UPDATE MovimentoItem SET Item = @Item WHERE Controle = @CtrlItem";
            this.fCmdSQL = this.fCmdSQL + "     SET @Item = @Item + 1";
            this.fCmdSQL = this.fCmdSQL + "     FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " CLOSE crsItem";
            this.fCmdSQL = this.fCmdSQL + " DEALLOCATE crsItem";

            this.fCmdSQL = this.fCmdSQL + " DECLARE crsItem CURSOR FOR";
            this.fCmdSQL = this.fCmdSQL + " SELECT Controle, Item FROM MovimentoItem WHERE TotalItem = 0 AND ItemControle = " + byCtrlMov.ToString() + " ORDER BY Item";
            this.fCmdSQL = this.fCmdSQL + " OPEN crsItem";
            this.fCmdSQL = this.fCmdSQL + " FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            this.fCmdSQL = this.fCmdSQL + " WHILE (@@FETCH_STATUS = 0) BEGIN";
            this.fCmdSQL = this.fCmdSQL + "    IF @ItemMovItem<> @Item BEGIN";
            this.fCmdSQL = this.fCmdSQL + "       UPDATE MovimentoItem SET Item = @Item WHERE Controle = @CtrlItem";
            this.fCmdSQL = this.fCmdSQL + "     END";
            this.fCmdSQL = this.fCmdSQL + "     SET @Item = @Item + 1";
            this.fCmdSQL = this.fCmdSQL + "     FETCH NEXT FROM crsItem INTO @CtrlItem, @ItemMovItem";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " CLOSE crsItem";
            this.fCmdSQL = this.fCmdSQL + " DEALLOCATE crsItem";
            Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());
        }
        /// <summary>
        /// Copies the product NCM into items of the movement whose NCM is an empty string while the
        /// product has one. Items with a NULL NCM do not match = '' and stay unchanged.
        /// </summary>
        private void RegravaNCM(double byCtrlMov)
        {
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Controle INT";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @NCM VARCHAR(50)";
            this.fCmdSQL = this.fCmdSQL + " DECLARE crsItem CURSOR FOR";
            this.fCmdSQL = this.fCmdSQL + " SELECT MovimentoItem.Controle, Produto.NCM";
            this.fCmdSQL = this.fCmdSQL + " FROM MovimentoItem";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            this.fCmdSQL = this.fCmdSQL + " WHERE MovimentoItem.ItemControle = " + byCtrlMov.ToString();
            this.fCmdSQL = this.fCmdSQL + " AND MovimentoItem.NCM = '' AND Produto.NCM <> ''";
            this.fCmdSQL = this.fCmdSQL + " OPEN crsItem";
            this.fCmdSQL = this.fCmdSQL + " FETCH NEXT FROM crsItem INTO @Controle, @NCM";
            this.fCmdSQL = this.fCmdSQL + " WHILE @@FETCH_STATUS = 0 BEGIN";
            this.fCmdSQL = this.fCmdSQL + "     UPDATE MovimentoItem SET NCM = @NCM WHERE Controle = @Controle";
            this.fCmdSQL = this.fCmdSQL + "     FETCH NEXT FROM crsItem INTO @Controle, @NCM";
            this.fCmdSQL = this.fCmdSQL + " END";
            this.fCmdSQL = this.fCmdSQL + " CLOSE crsItem";
            this.fCmdSQL = this.fCmdSQL + " DEALLOCATE crsItem";
            Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());
        }

        /// <summary>
        /// Returns false with no message when no branch row is joined to the movement. When the
        /// branch has UsarNFSe = 1, any item whose rate in the company UF's region is Tributario
        /// 'S' stops the print with a message. This check uses the company UF from
        /// Funcoes.glTblEmp, not the UF of the branch in txtFilial.
        /// </summary>
        private bool VerificaTipoNota(double byCtrl)
        {
            this.fTbl.OpenService("SELECT UsarNFSe FROM CRP0001.dbo.Filial AS Filial INNER JOIN Movimento ON Movimento.Filial = Filial.Codigo WHERE Movimento.Controle = " + byCtrl.ToString(), "#temp");
            if (this.fTbl.EOF)
                return false;

            if (this.fTbl.Field<int>("UsarNFSe") == 1)
            {
                this.fCmdSQL = "";
                this.fCmdSQL = this.fCmdSQL + " SELECT COUNT(0) AS Regs FROM Movimento";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo";
                this.fCmdSQL = this.fCmdSQL + " INNER JOIN UFRegiao ON Aliquota.Regiao = UFRegiao.Regiao AND UFRegiao.Estado = '" + Funcoes.glTblEmp.Field<string>("UF") + "'";
                this.fCmdSQL = this.fCmdSQL + " WHERE Tributario = 'S' AND Movimento.Controle = " + byCtrl.ToString();
                this.fTbl.OpenService(this.fCmdSQL, "#temp");
                if (!this.fTbl.EOF)
                {
                    if (this.fTbl.Field<int>("Regs") > 0)
                    {
                        MessageBox.Show("Não é permitido imprimir cupom com serviço.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Compares the note total with the installments. The sum covers installments whose type
        /// has SomaDuplicata = 1, plus those with SomaDuplicata 0 and TipoContas 1, with NULL sums
        /// counted as 0. Movements with Origem 4 are not checked. Example: note 100 plus insurance
        /// 5 against installments of 105 passes.
        /// </summary>
        private bool VerificaAprazo()
        {
            Recordset vTbl = new Recordset();
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @Valor DECIMAL(14,2);";
            this.fCmdSQL = this.fCmdSQL + " DECLARE @ValorTipoUm DECIMAL(14,2);";
            this.fCmdSQL = this.fCmdSQL + " SET @Valor = 0;";
            this.fCmdSQL = this.fCmdSQL + " SET @ValorTipoUm = 0;";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Valor = SUM(Valor) FROM NotaSaidaParcela";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            this.fCmdSQL = this.fCmdSQL + " WHERE SomaDuplicata = 1 AND Controle = " + this.fTblMovto.Field<string>("Controle") + ";";
            this.fCmdSQL = this.fCmdSQL + " SELECT @ValorTipoUm = SUM(Valor) FROM NotaSaidaParcela";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN TipoContasGeral ON NotaSaidaParcela.TipoContas = TipoContasGeral.Codigo";
            this.fCmdSQL = this.fCmdSQL + " WHERE SomaDuplicata = 0 AND TipoContas = 1 AND Controle = " + this.fTblMovto.Field<string>("Controle") + ";";
            this.fCmdSQL = this.fCmdSQL + " SET @Valor = ISNULL(@Valor, 0) + ISNULL(@ValorTipoUm, 0);";
            this.fCmdSQL = this.fCmdSQL + " SELECT @Valor AS Valor;";
            vTbl.OpenService(this.fCmdSQL, "#temp");
            if (this.fTblMovto.Field<int>("Origem") != 4)
            {
                // When TipoFretePgto is 0, insurance is added to the note value and a mismatch
                // only asks for confirmation. Any other freight type compares the note value alone
                // and a mismatch stops the print.
                if (this.fTblMovto.Field<int>("TipoFretePgto") == 0)
                {
                    if (this.fTblMovto.Field<decimal>("ValorNota") + this.fTblMovto.Field<decimal>("ValorTotalSeguro") != vTbl.Field<decimal>("Valor"))
                    {
                        if (MessageBox.Show("Valor da Nota não é igual ao valor do parcelamento!" + Environment.NewLine
                            + "Valor Nota: " + (this.fTblMovto.Field<decimal>("ValorNota") + this.fTblMovto.Field<decimal>("ValorTotalSeguro")).ToString("#,##0.00") + Environment.NewLine
                            + "Valor Parcelamento: " + vTbl.Field<decimal>("Valor").ToString("#,##0.00"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }
                }
                else
                {
                    if (this.fTblMovto.Field<decimal>("ValorNota") != vTbl.Field<decimal>("Valor"))
                    {
                        MessageBox.Show("Valor da Nota não é igual ao valor do parcelamento !" + Environment.NewLine
                            + "Valor Nota: " + this.fTblMovto.Field<decimal>("ValorNota").ToString("#,##0.00") + Environment.NewLine
                            + "Valor Parcelamento: " + vTbl.Field<decimal>("Valor").ToString("#,##0.00"), "VERIFIQUE", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Handles a movement whose operation type is flagged NaoImprimeCupom. It may ask for the
        /// amount received, then records the status history and stamps the current terminal on the
        /// change voucher, the movement and its receivable installments. The change amount is reset
        /// when the selected row is not the movement this screen was opened for.
        /// </summary>
        private void ImprimirValeTroco()
        {
            double vCtrlMov = System.Convert.ToDouble(this.fGrid.Rows[this.fGrid.CurrentCell.RowIndex].Cells["Controle"].Value);
            Recordset vTbl = new Recordset();

            if (this.fCtrlMov != vCtrlMov)
                Funcoes.glTroco = 0;

            // SOLICITAR VALOR RECEBIDO NA IMPRESSAO PARA CALCULAR TROCO
            if (Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom == "1")
            {
                this.AtualizarStatusECF(this.lblStatus, "Solicitando Valor Recebido...");
                this.fCmdSQL = "";
                this.fCmdSQL = this.fCmdSQL + " SELECT IndiceFormaPgto, Observacao1, PlacaTransp, Nota, Convenio, ValorNota, Impresso, Movimento.Parcelas, Controle, DataPedido, Origem,";
                this.fCmdSQL = this.fCmdSQL + " ISNULL((SELECT Valor FROM MovimentoCondicaoPgto WHERE CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito + " AND ItemControle = Movimento.Controle), 0) AS ValorValeCredito,";
                this.fCmdSQL = this.fCmdSQL + " ISNULL((SELECT TOP 1 Valor FROM NotaSaidaParcela AS NSP WHERE NSP.Controle = " + vCtrlMov.ToString() + " AND NSP.TipoContas = CondicoesPgto.TipoContasEntrada), 0) AS ValorEntrada,";
                this.fCmdSQL = this.fCmdSQL + " ISNULL(MovCond.Controle, 0) AS MovCondCtrl, ISNULL(MovCond.Valor, 0) AS MovCondValor, ISNULL(MovCond.Troco, 0) AS MovCondTroco";
                this.fCmdSQL = this.fCmdSQL + " FROM Movimento";
                this.fCmdSQL = this.fCmdSQL + " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
                this.fCmdSQL = this.fCmdSQL + " LEFT JOIN MovimentoCondicaoPgto AS MovCond ON MovCond.ItemControle = Movimento.Controle AND MovCond.IndiceFormaPgto IN (1,3)";
                this.fCmdSQL = this.fCmdSQL + " WHERE Controle  = " + vCtrlMov.ToString();
                this.fTbl.OpenService(this.fCmdSQL, "#temp");
                if (!this.fTbl.EOF)
                {
                    // && binds tighter than ||, so the dialog opens either when an order number
                    // was typed and the payment index is 1 or 3, or whenever a down payment
                    // exists.
                    if (this.txtPedido.Text.Trim() != "" && (this.fTbl.Field<int>("IndiceFormaPgto") == 1 || this.fTbl.Field<int>("IndiceFormaPgto") == 3)
                        || this.fTbl.Field<decimal>("ValorEntrada") != 0)
                    {
                        decimal vValorCupom;
                        // The amount due is the down payment when there is one. Otherwise it is
                        // the grid's note value minus the store-credit part. Example: note 120
                        // with credit 20 shows 100.00.
                        if (this.fTbl.Field<decimal>("ValorEntrada") != 0)
                            vValorCupom = this.fTbl.Field<decimal>("ValorEntrada");
                        else
                            vValorCupom = System.Convert.ToDecimal(this.fGrid.Rows[this.fGrid.CurrentCell.RowIndex].Cells["ValorNota"].Value) - this.fTbl.Field<decimal>("ValorValeCredito");

                        FrmTroco vFrm = new FrmTroco();
                        vFrm.txtApagar.Text = vValorCupom.ToString("0.00");
                        vFrm.ShowDialog();

                        // Updates the cash/index 1–3 payment line so its value reflects the new
                        // change. Value = old value + new change − old change. Example: 100 with
                        // old change 5 and new change 8 gives 103. The new change is
                        // Funcoes.glTroco as it stands after the dialog closes.
                        if (this.fTbl.Field<double>("MovCondValor") > 0)
                        {
                            vTbl.Clear();
                            vTbl.Add("Troco", Funcoes.glTroco);
                            vTbl.Add("Valor", this.fTbl.Field<double>("MovCondValor") + Funcoes.glTroco - this.fTbl.Field<double>("MovCondTroco"));
                            Funcoes.glCommander.AtribuirDataOperador(vTbl);
                            Funcoes.ExecuteService("UPDATE GERAL..MovimentoCondicaoPgto " + vTbl.Update(false) + " WHERE Controle = " + this.fTbl.Field<string>("MovCondCtrl"), "GERAL", System.Guid.NewGuid());
                        }
                    }
                }
            }

            this.AtualizarStatusECF(this.lblStatus, "Gravando histórico do pedido ...");
            // Records history for the status returned by BuscaCodigoStatusTipo(2, 0, 0) as a
            // manual change.
            this.GravaHistoricoPedido(vCtrlMov, Funcoes.BuscaCodigoStatusTipo(2, 0, 0), false);

            // Atualiza dados do documento... pois o numero do cupom salva apenas no final da impressão
            vTbl.Clear();
            // The builder holds only Terminal, so each Update fragment below sets only the
            // terminal column.
            vTbl.Add("Terminal", Funcoes.glTerminalCodigo);

            // Atualiza Vale Troco
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " UPDATE ValeTroco " + vTbl.Update(false) + " WHERE ControleNotaEmissao = " + vCtrlMov.ToString() + ";";

            // Atualiza Nota de Saida
            this.fCmdSQL = this.fCmdSQL + " UPDATE Movimento " + vTbl.Update(false) + " WHERE Controle = " + vCtrlMov.ToString() + ";";
            Funcoes.ExecuteService(this.fCmdSQL, "GERAL", System.Guid.NewGuid());

            // Atualiza Titulos, se existir
            this.fCmdSQL = "";
            // Installments are found through the titles linked to the note, and this statement
            // runs against the CRP0001 database, not GERAL.
            this.fCmdSQL = this.fCmdSQL + " UPDATE TituloParcelas " + vTbl.Update(false) + " WHERE Controle IN (";
            this.fCmdSQL = this.fCmdSQL + "     SELECT TituloParcelas.Controle";
            this.fCmdSQL = this.fCmdSQL + "     FROM Titulo";
            this.fCmdSQL = this.fCmdSQL + "     INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            this.fCmdSQL = this.fCmdSQL + "     WHERE Titulo.ControleNota = " + vCtrlMov.ToString();
            this.fCmdSQL = this.fCmdSQL + " );";
            Funcoes.ExecuteService(this.fCmdSQL, "CRP0001", System.Guid.NewGuid());
        }

        /// <summary>
        /// Records a status change through the GravaHistoricoPedido procedure. The first query
        /// returns a row only when the movement's current status already equals the status being
        /// recorded. In that case, a status with Perfil 0 and NaoCriarTitulo 1 deletes the note's
        /// titles through the Exclusao procedure, unless a payment already exists. byObs is placed
        /// between single quotes in the EXEC text.
        /// </summary>
        private void GravaHistoricoPedido(double byCtrl, int byStatusAGravar, bool byAutomatico = false, string byObs = "", double byCtrlVinculo = 0)
        {
            Recordset vTbl = new Recordset();

            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " SELECT StatusPedido.Perfil, StatusPedido.NaoCriarTitulo, Movimento.Controle, Movimento.Nivel";
            this.fCmdSQL = this.fCmdSQL + " FROM StatusPedido";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN Movimento ON StatusPedido.Codigo = Movimento.StatusPedido";
            this.fCmdSQL = this.fCmdSQL + " WHERE StatusPedido.Codigo = " + byStatusAGravar.ToString() + " AND Movimento.Controle = " + byCtrl.ToString();
            vTbl.OpenService(this.fCmdSQL, "StatusPedido");
            if (!vTbl.EOF)
            {
                if (vTbl.Field<int>("Perfil") == 0 && vTbl.Field<int>("NaoCriarTitulo") == 1)
                {
                    if (!Funcoes.JaTemPagamento(vTbl.Field<double>("Controle"), ""))
                        Funcoes.ExecuteService("EXEC Exclusao 'CRP0001', 'Titulo', 'WHERE ControleNota > 0 AND ControleNota =  " + vTbl.Field<string>("Controle") + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", System.Guid.NewGuid());
                }
            }

            int vAuto;
            if (byAutomatico)
                vAuto = 1;
            else
                vAuto = 0;

            Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo.ToString() + ", " + Funcoes.glTerminalCodigo.ToString() + ", " + byCtrl.ToString() + ", " + byStatusAGravar.ToString()
                                    + ", " + vAuto.ToString() + ", '" + byObs + "' ", "GERAL", System.Guid.NewGuid());
        }
        /// <summary>
        /// Single place where progress text is written to the status label passed in by the caller.
        /// </summary>
        private void AtualizarStatusECF(Label byCampo, string byMensagem)
        {
            byCampo.Text = byMensagem;
        }

        /// <summary>
        /// F4 opens the record search for the focused TextBoxEx. Up arrow acts as Shift+Tab outside
        /// text and date controls. F9 reloads the list unless a print is running.
        /// </summary>
        private void FrmImpCupom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                TextBoxEx vCampo = this.ActiveControl as TextBoxEx;
                if (vCampo != null)
                {
                    Funcoes.ProcuraCadastroGeral(vCampo);
                }
            }

            fTecla = e.KeyCode;
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is Net.UserControls.ucData)
                {
                    // ENTER FUNCIONALIDADE PROPRIA
                }
                else
                {
                    e.Handled = true; // DESATIVA O SOM DO WINDOWS
                    SendKeys.Send("+{TAB}");
                }
            }
            if (fBloqueado == 1)
                return;
            if (e.KeyCode == Keys.F9)
                AtualizaGrid();
        }
        /// <summary>
        /// Ignored during setup. Afterwards it reloads the list with or without the ECF/terminal
        /// filter and saves the choice as the text "True" or "False".
        /// </summary>
        private void ChkTodos_Click(object sender, EventArgs e)
        {
            if (!fAtivo)
                return;

            AtualizaGrid();

            Funcoes.GravaEntradaPadrao("PedidoLojasTodosECFs", chkTodos.Checked.ToString());
        }
        /// <summary>
        /// Saves the auto-refresh choice as "True" or "False". The timer checks the box on each
        /// tick, so nothing else needs to change.
        /// </summary>
        private void ChkAtualizarAuto_Click(object sender, EventArgs e)
        {
            Funcoes.GravaEntradaPadrao("PedidoLojasAtualizaLista", chkAtualizarAuto.Checked.ToString());
        }
        private void CmdTroco_Click(object sender, EventArgs e)
        {
            this.TelaTroco();
        }

        /// <summary>
        /// Opens the change calculator with the amount shown in txtTroco, then puts focus back on
        /// the grid.
        /// </summary>
        private void TelaTroco()
        {
            FrmTroco vFrm = new FrmTroco();
            vFrm.txtApagar.Text = this.txtTroco.Text;
            vFrm.ShowDialog();
            this.fGrid.Focus();
        }

        /// <summary>
        /// Runs setup on the first activation only. With OutraFilialImpCupom "0" the branch comes
        /// from the saved default, and with "1" it is the terminal's branch. A branch of "0"
        /// becomes "1". ProcuraCadastro loads the branch row whose UF ImprimeCupomNovo reads later.
        /// fAtivo is set only after the combo is restored and the grid loaded, so those steps do
        /// not trigger the save-and-clear handlers.
        /// </summary>
        private void FrmImpCupom_Activated(object sender, EventArgs e)
        {
            if (fAtivo)
                return;

            if (Funcoes.glPedidoLojasConfig.OutraFilialImpCupom == "0")
                this.txtFilial.Text = Funcoes.BuscaEntradaPadrao("PedidoLojasImpressaoCupomFilial");
            if (Funcoes.glPedidoLojasConfig.OutraFilialImpCupom == "1")
                this.txtFilial.Text = Funcoes.glTermFilial.ToString();
            if (this.txtFilial.Text == "0")
                this.txtFilial.Text = "1";
            this.txtFilial.ProcuraCadastro();

            Funcoes.CarregarUltimaSelecaoComboBox(this.cmbStatus, fRegistryKeyPath, fComboBoxRegistryKey);
            MontaGrid();
            AtualizaGrid();
            fAtivo = true;
            this.fGrid.Focus();
        }

        /// <summary>
        /// Any edit to the order filter empties the grid, so results for the old filter are not
        /// shown as if they matched the new one.
        /// </summary>
        private void TxtPedido_TextChanged(object sender, EventArgs e)
        {
            this.fGrid.DataSource = null;
        }

        /// <summary>
        /// Builds the fixed column set. The hidden Cor, Controle and Forcli columns are read by
        /// name in row painting, printing and the payment dialog. The columns come in the order
        /// Cor, Controle, Pedido, Data, ValorNota, Forcli, NomeCliente, NomeVendedor (indexes 0–7),
        /// so the button inserted at 8 sits after NomeVendedor, where FGrid_CellPainting expects
        /// it. ValorICMS fills whatever width is left.
        /// </summary>
        private void MontaGrid()
        {
            this.ucGrid1.SetOcultarNavegacao();
            this.fGrid.Columns.Clear();

            this.fGrid.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.fGrid.RowsDefaultCellStyle.Font = new Font("Segoe UI", 8, FontStyle.Regular);
            this.fGrid.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.fGrid.ForeColor = System.Drawing.Color.Black;

            this.fGrid.AutoGenerateColumns = false;
            this.fGrid.AllowUserToAddRows = false;
            this.fGrid.AllowUserToDeleteRows = false;
            this.fGrid.AllowUserToResizeRows = false;
            this.fGrid.AllowUserToResizeColumns = true;

            this.fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            this.fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);
            this.fGrid.RowHeadersVisible = false;
            this.fGrid.MultiSelect = false;

            this.fGrid.Columns.Add("Cor", "Cor");
            this.fGrid.Columns["Cor"].ReadOnly = true;
            this.fGrid.Columns["Cor"].DataPropertyName = "Cor";
            this.fGrid.Columns["Cor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Cor"].Visible = false;

            this.fGrid.Columns.Add("Controle", "Controle");
            this.fGrid.Columns["Controle"].ReadOnly = true;
            this.fGrid.Columns["Controle"].DataPropertyName = "Controle";
            this.fGrid.Columns["Controle"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Controle"].Visible = false;

            this.fGrid.Columns.Add("Pedido", "Pedido");
            this.fGrid.Columns["Pedido"].ReadOnly = true;
            this.fGrid.Columns["Pedido"].DataPropertyName = "Pedido";
            this.fGrid.Columns["Pedido"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Pedido"].Width = 60;

            this.fGrid.Columns.Add("Data", "Data");
            this.fGrid.Columns["Data"].ReadOnly = true;
            this.fGrid.Columns["Data"].DataPropertyName = "Data";
            this.fGrid.Columns["Data"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["Data"].Width = 70;

            this.fGrid.Columns.Add("ValorNota", "Valor Nota");
            this.fGrid.Columns["ValorNota"].ReadOnly = true;
            this.fGrid.Columns["ValorNota"].DataPropertyName = "ValorNota";
            this.fGrid.Columns["ValorNota"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fGrid.Columns["ValorNota"].Width = 70;

            this.fGrid.Columns.Add("Forcli", "Forcli");
            this.fGrid.Columns["Forcli"].ReadOnly = true;
            this.fGrid.Columns["Forcli"].DataPropertyName = "Forcli";
            this.fGrid.Columns["Forcli"].Visible = false;

            this.fGrid.Columns.Add("NomeCliente", "Cliente");
            this.fGrid.Columns["NomeCliente"].ReadOnly = true;
            this.fGrid.Columns["NomeCliente"].DataPropertyName = "NomeCliente";
            this.fGrid.Columns["NomeCliente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["NomeCliente"].Width = 200;

            this.fGrid.Columns.Add("NomeVendedor", "Vendedor");
            this.fGrid.Columns["NomeVendedor"].ReadOnly = true;
            this.fGrid.Columns["NomeVendedor"].DataPropertyName = "NomeVendedor";
            this.fGrid.Columns["NomeVendedor"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["NomeVendedor"].Width = 100;

            // The button has no name and no text. Its plus icon is drawn by FGrid_CellPainting,
            // and clicks are handled in FGrid_CellContentClick.
            System.Windows.Forms.DataGridViewButtonColumn vBtn = new System.Windows.Forms.DataGridViewButtonColumn
            {
                Name = "",
                Text = "",
                UseColumnTextForButtonValue = true
            };
            fGrid.Columns.Insert(8, vBtn);
            this.fGrid.Columns[8].Width = 25;

            this.fGrid.Columns.Add("NomeFormaPgto", "Forma Pgto");
            this.fGrid.Columns["NomeFormaPgto"].ReadOnly = true;
            this.fGrid.Columns["NomeFormaPgto"].DataPropertyName = "NomeFormaPgto";
            this.fGrid.Columns["NomeFormaPgto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["NomeFormaPgto"].Width = 100;

            this.fGrid.Columns.Add("NomeStatus", "Status");
            this.fGrid.Columns["NomeStatus"].ReadOnly = true;
            this.fGrid.Columns["NomeStatus"].DataPropertyName = "NomeStatus";
            this.fGrid.Columns["NomeStatus"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["NomeStatus"].Width = 100;

            this.fGrid.Columns.Add("ECF", "ECF");
            this.fGrid.Columns["ECF"].ReadOnly = true;
            this.fGrid.Columns["ECF"].DataPropertyName = "ECF";
            this.fGrid.Columns["ECF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.fGrid.Columns["ECF"].Width = 27;

            this.fGrid.Columns.Add("ValorICMS", "R$ ICMS");
            this.fGrid.Columns["ValorICMS"].ReadOnly = true;
            this.fGrid.Columns["ValorICMS"].DataPropertyName = "ValorICMS";
            this.fGrid.Columns["ValorICMS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.fGrid.Columns["ValorICMS"].Width = 67;
            this.fGrid.Columns["ValorICMS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Builds the listing query from the screen's filters and loads it into ucGrid1 one page at
        /// a time.
        /// </summary>
        private void AtualizaGrid()
        {
            string vFiltroPedido = "";
            string[] vPedidos = new string[999];
            if (this.txtPedido.Text.Trim() != "")
            {
                // A trailing comma is removed so Split does not produce an empty last piece. Each
                // piece goes through Funcoes.SoNumeros and the results are joined with commas for
                // an IN list. Example: "10,25," becomes the pieces "10" and "25".
                if (this.txtPedido.Text.Substring(this.txtPedido.Text.Length - 1) == ",")
                    this.txtPedido.Text = this.txtPedido.Text.Substring(0, this.txtPedido.Text.Length - 1);
                vPedidos = Strings.Split(this.txtPedido.Text, ",");
                for (int v = 0; v < vPedidos.Length; v++)
                    vFiltroPedido = vFiltroPedido + Funcoes.SoNumeros(vPedidos[v], "", false) + ",";
                if (vFiltroPedido != "")
                    vFiltroPedido = vFiltroPedido.Substring(0, vFiltroPedido.Length - 1);
            }

            string vCmdSql = "";
            vCmdSql = "";
            // The value shown is ValorNota + ValorConvenio − ValorDevolucao. For payment index 8,
            // the name is prefixed with the highest installment number, such as "3X - " followed
            // by the condition name.
            vCmdSql = vCmdSql + " SELECT Movimento.Controle, Movimento.Pedido, PedidoPocketPC.Pedido AS PedidoPDA, Movimento.Forcli, Forcli.Nome AS NomeCliente, Movimento.Data, (ValorNota + ValorConvenio - ValorDevolucao) AS ValorNota,";
            vCmdSql = vCmdSql + " CASE WHEN IndiceFormaPgto = 8 THEN CONVERT(VARCHAR(3), (SELECT MAX(Parcela) FROM NotaSaidaParcela WHERE Controle = Movimento.Controle)) + 'X - ' + CondicoesPgto.Nome ELSE CondicoesPgto.Nome END AS NomeFormaPgto,";
            vCmdSql = vCmdSql + " Vendedor.Nome AS NomeVendedor, Movimento.ECF, StatusPedido.Nome AS NomeStatus, StatusPedido.Cor, Movimento.ValorICMS";
            vCmdSql = vCmdSql + " FROM Movimento";
            vCmdSql = vCmdSql + " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            vCmdSql = vCmdSql + " LEFT JOIN PedidoPocketPC ON Movimento.Controle = PedidoPocketPC.Controle";
            vCmdSql = vCmdSql + " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            vCmdSql = vCmdSql + " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo";
            vCmdSql = vCmdSql + " LEFT JOIN StatusPedido ON Movimento.StatusPedido = StatusPedido.Codigo";

            // Setting "0" lists level 7 orders only, and any other value lists levels 3 and 7. The
            // OR lets the movement in fCtrlMov bypass only this level/order condition, and every
            // AND filter below still applies to it.
            if (Funcoes.glPedidoLojasConfig.RelacionarPedidosNotaSaida == "0")
                vCmdSql = vCmdSql + " WHERE (Movimento.Controle = " + this.fCtrlMov.ToString() + " OR (Movimento.Nivel = 7 AND Movimento.Pedido > 0))";
            else
                vCmdSql = vCmdSql + " WHERE (Movimento.Controle = " + this.fCtrlMov.ToString() + " OR (Movimento.Nivel IN (3,7) AND Movimento.Pedido > 0))";

            // Only movements without a note number and dated on or after the chosen date appear.
            vCmdSql = vCmdSql + " AND Movimento.Nota = 0 AND Movimento.Data >= " + Funcoes.DataPesquisa(this.ucData.GetData());
            // Convert.ToInt32 throws if the branch box does not hold a whole number.
            int vFilial = Convert.ToInt32(this.txtFilial.Text);
            if (this.txtFilial.Text != this.txtFilial.ValorPadrao)
                vCmdSql = vCmdSql + " AND (Movimento.Filial = " + vFilial.ToString() + " OR Movimento.FilialInclusao = " + vFilial.ToString() + ")";
            // Excludes the COND, EF and VPR species and movements with no products and no note
            // value. Only finalized orders with Origem other than 5 and operation type other than
            // 4 are listed.
            vCmdSql = vCmdSql + " AND Movimento.Especie <> 'COND' AND Movimento.Especie <> 'EF' AND Movimento.Especie <> 'VPR' AND (ValorProdutos > 0 OR ValorNota > 0)";
            vCmdSql = vCmdSql + " AND Movimento.PedidoFinalizado <> 0";
            vCmdSql = vCmdSql + " AND Movimento.Origem <> 5 AND Movimento.TipoOperacaoCod <> 4";
            if (vFilial > 0)
                vCmdSql = vCmdSql + " AND Movimento.Filial = " + vFilial.ToString();
            if (vFiltroPedido != "")
                vCmdSql = vCmdSql + " AND Movimento.Pedido IN (" + vFiltroPedido + ")";

            // With this setting at "1", movements whose Impresso is 9 are hidden.
            if (Funcoes.glPedidoLojasConfig.NaoMostrarPedidoImpressoNoImpCupom == "1")
                vCmdSql = vCmdSql + " AND Movimento.Impresso <> 9";

            if (this.txtCliente.Text != "0" && this.txtCliente.Text != "")
                vCmdSql = vCmdSql + " AND Movimento.Forcli = " + Funcoes.SoNumeros(this.txtCliente.Text, "", false);

            // The status filter needs a real choice: more than the blank item, a selected item,
            // and a value other than "0", which is the code CarregaStatus gives its blank row.
            if (this.cmbStatus.Items.Count > 1 && this.cmbStatus.SelectedItem != null && this.cmbStatus.SelectedValue.ToString() != "0")
            {
                vCmdSql = vCmdSql + " AND Movimento.StatusPedido = " + this.cmbStatus.SelectedValue?.ToString();
            }

            // Unchecking chkTodos limits the list to the positive ECF and terminal values in fECF
            // and fTerminal.
            if (!this.chkTodos.Checked)
            {
                if (this.fECF > 0)
                    vCmdSql = vCmdSql + " AND Movimento.ECF = " + this.fECF.ToString();
                if (this.fTerminal > 0)
                    vCmdSql = vCmdSql + " AND Movimento.Terminal = " + this.fTerminal.ToString();
            }

            // OPERADOR SÓ VÊ OS PRÓPRIOS PEDIDOS,
            // EXCEÇÃO SE OPERADOR TIVER A OPTION '14_PDV_IMPRESSAO_DE_CUPOM_RASTREAMENTO_DE_OUTROS_PEDIDOS' = 1
            if (Funcoes.glPedidoLojasConfig.OperadorAcessaSomenteSeusPedidos == "1" && Funcoes.glOperCodigo != 99999 && Funcoes.glOperPermissao.Substring(13, 1) == "0")
                vCmdSql = vCmdSql + " AND Movimento.Operador = " + Funcoes.glOperCodigo.ToString();

            // Newest date first, then the highest order number. SetAtualizarGrid loads
            // Funcoes.glRegsPorPaginaGrid rows per page.
            vCmdSql = vCmdSql + " ORDER BY Movimento.Data DESC, Movimento.Pedido DESC";
            this.ucGrid1.SetAtualizarGrid(vCmdSql, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);
            // Detaching before attaching keeps one RowPrePaint handler however many times the grid
            // is refreshed. Removing a handler that is not attached does nothing.
            this.fGrid.RowPrePaint -= new DataGridViewRowPrePaintEventHandler(this.FGrid_RowPrePaint);
            this.fGrid.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.FGrid_RowPrePaint);

            // Resets the change caption and hides the change button on every refresh.
            this.lblCaptionTroco.Text = "R$ Últ. Troco:";
            this.cmdTroco.Visible = false;

            // Moves focus to the row whose Controle matches the movement this screen was opened
            // for, when it is in the loaded page.
            if (this.fGrid.RowCount > 0)
            {
                for (int r = 1; r < this.fGrid.RowCount; r++)
                {
                    if (Convert.ToDouble(this.fGrid.Rows[r].Cells["Controle"].Value) == this.fCtrlMov)
                        this.ucGrid1.SetCellFocus(r, 2);
                }
            }
            this.ucGrid1.Focus();
        }

        /// <summary>
        /// Colors each row from its hidden Cor value through Funcoes.ConverterCorDecimal. The
        /// placeholder new row is skipped, although AllowUserToAddRows is off.
        /// </summary>
        private void FGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (this.fGrid.Rows[e.RowIndex].IsNewRow)
                return;

            string vCor = fGrid.Rows[e.RowIndex].Cells["Cor"].Value.ToString();
            this.fGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = Funcoes.ConverterCorDecimal(vCor);
        }
        /// <summary>
        /// Resets the setup and print flags, sets chkTodos from configuration, and clears
        /// Funcoes.glCodCupomAlternativo so the configured receipt type applies. It then configures
        /// the branch and customer lookups, the start date, auto-refresh and the status list.
        /// </summary>
        private void FrmImpCupom_Load(object sender, EventArgs e)
        {
            this.fAtivo = false;
            this.fBloqueado = 0;
            if (Funcoes.glGERALConfig.ImpCupomTodosECFs == "0")
                this.chkTodos.Checked = false;
            else
                this.chkTodos.Checked = true;
            Funcoes.glCodCupomAlternativo = 0;

            this.txtFilial.ListaPesquisa = "FILIAL";
            // The ? is replaced by the typed code. The UF column selected here is what
            // ImprimeCupomNovo reads through txtFilial.Tabela.
            this.txtFilial.Sql = "SELECT Codigo, Nome, UF FROM CRP0001..Filial WHERE Codigo = ?";
            this.txtFilial.txtNome = this.txtNomeFilial;
            this.txtFilial.Base = "CRP0001";
            this.txtFilial.Service = Funcoes.glServico;
            // Editing the code marks the lookup as not found, and leaving the field looks it up
            // again in CRP0001.
            this.txtFilial.TextChanged += delegate (object s, EventArgs ev) { this.txtFilial.Existe = false; };
            this.txtFilial.Leave += delegate (object s, EventArgs ev) { this.txtFilial.ProcuraCadastroLocal("CRP0001", true); };
            // Lista de pesquisa
            this.cmdListaFilial.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtFilial); };

            this.txtCliente.ListaPesquisa = "FORCLI";
            this.txtCliente.txtNome = this.txtNomeCliente;
            this.txtCliente.Base = "GERAL";
            this.txtCliente.Service = Funcoes.glServico;
            this.txtCliente.TextChanged += delegate (object s, EventArgs ev) { this.txtCliente.Existe = false; };
            this.txtCliente.Leave += delegate (object s, EventArgs ev) { this.txtCliente.ProcuraCadastroLocal("GERAL", true); };

            // An empty allowed-type list means no restriction. Otherwise both the lookup SQL and
            // the search list limit customers to the types in Funcoes.glOperTipoForcliPermitido,
            // whose text is inserted into the IN clause.
            if (Funcoes.glOperTipoForcliPermitido == "") // Então . . .não possui restrições
            {
                this.txtCliente.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes FROM Forcli WHERE Codigo = ?";
                // Lista de pesquisa
                this.cmdListaCliente.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtCliente); };
            }
            else
            {
                this.txtCliente.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt, Observacoes FROM Forcli WHERE Codigo = ? AND Codigo IN(SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";
                // Lista de pesquisa
                this.cmdListaCliente.Click += delegate (object s, EventArgs ev) { Funcoes.ProcuraCadastroGeral(this.txtCliente, "", 1, " Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))"); };
            }

            // The start date is the saved value or today. A "days back" setting other than "0" or
            // empty replaces it. Example: "3" gives the date three days before fHoje.
            this.ucData.SetData(Interaction.GetSetting("PedidoSmart", "ImpCupom", "txtData", this.fHoje.ToString("dd/MM/yyyy")));
            string vDias = Funcoes.glPedidoLojasConfig.ImpCupomMostrarPedidoDiasAtras;
            if (vDias != "0" && vDias != "")
                this.ucData.SetData(this.fHoje.AddDays(System.Convert.ToInt32(vDias) * -1).ToString("dd/MM/yyyy"));

            // The setting is converted to an integer and then to a bool, so "0" unchecks and any
            // other number checks. A non-numeric value throws.
            if (Funcoes.glPedidoLojasConfig.AtualizarLista != "")
                this.chkAtualizarAuto.Checked = System.Convert.ToBoolean(System.Convert.ToInt32(Funcoes.glPedidoLojasConfig.AtualizarLista));

            // No ECF filter and the current terminal, so with chkTodos unchecked only this
            // terminal's orders are listed.
            this.fECF = 0;
            this.fTerminal = Funcoes.glTerminalCodigo;

            this.CarregaStatus();
        }

        /// <summary>
        /// Loads the statuses with Perfil 0 in display order and inserts a blank row with Codigo 0
        /// at the top, which AtualizaGrid treats as "no status filter". Binding happens while
        /// fAtivo is false, so SelectedIndexChanged does not save or clear anything.
        /// </summary>
        private void CarregaStatus()
        {
            this.cmbStatus.Items.Clear();
            Recordset vTbl = new Recordset();
            vTbl.OpenService("SELECT ISNULL(StatusPedido.Codigo, 0) AS Codigo, ISNULL(StatusPedido.Nome, 'NÃO INFORMADO') AS Nome FROM StatusPedido WHERE StatusPedido.Perfil = 0 ORDER BY StatusPedido.Ordem, StatusPedido.Nome", "StatusPedido");
            DataTable vTable = vTbl.DataTable;
            DataRow vRow = vTable.NewRow();
            vRow["Codigo"] = 0;
            vRow["Nome"] = "";
            vTable.Rows.InsertAt(vRow, 0);

            this.cmbStatus.DataSource = vTable;
            this.cmbStatus.DisplayMember = "Nome"; // Nome do campo que será exibido
            this.cmbStatus.ValueMember = "Codigo";
        }

        /// <summary>
        /// Same status load as CarregaStatus but without the blank first row, so the first real
        /// status is selected after binding.
        /// </summary>
        private void CarregaStatusBKP()
        {
            this.cmbStatus.Items.Clear();
            Recordset vTbl = new Recordset();
            vTbl.OpenService("SELECT ISNULL(StatusPedido.Codigo,0) AS Codigo, ISNULL(StatusPedido.Nome,'NÃO INFORMADO') AS Nome FROM StatusPedido WHERE StatusPedido.Perfil = 0 ORDER BY StatusPedido.Ordem, StatusPedido.Nome", "StatusPedido");
            this.cmbStatus.DataSource = vTbl.DataTable;
            this.cmbStatus.DisplayMember = "Nome"; // Nome do campo que será exibido
            this.cmbStatus.ValueMember = "Codigo";
        }
    }
}
