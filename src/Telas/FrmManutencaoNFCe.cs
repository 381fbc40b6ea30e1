/*
 * Lists and maintains electronic invoice records for this terminal: a grid taken from a user
 * control shows notes colored by their Status and StatusCancelar codes, and the buttons and two
 * drop-down menus act on the checked or selected rows. Actions write straight to the MovimentoNFE,
 * Movimento and MovimentoItem tables through Funcoes.ExecuteService, for example putting errored
 * notes back to status 0 after refreshing their items' NCM and barcodes, or restamping problem
 * notes with the current date. A timer can reload the grid and print ready notes on its own, and
 * the check boxes that drive it save their state as default entries. The fRespSenha flag links the
 * inutilization menu to the login dialog, which gets this form as a reference.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using CentralNFe;
using ExtensionMethods;
using PedidoLojas.Net.UserControls;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmManutencaoNFCe : Form
    {
        private TEFNovo mTEF = new TEFNovo();
        /// <summary>
        /// Grid inside ucGrid; it is fetched in the constructor after InitializeComponent, and
        /// every handler reads its rows and cells by column name.
        /// </summary>
        private readonly DataGridView fGrid;
        private int mBaseGravacao;
        /// <summary>
        /// Printer object used by the timer's automatic printing of ready notes.
        /// </summary>
        private NFCe mNFCe = new NFCe();
        /// <summary>
        /// Result of the password check for the Inutilizar menu item; it is cleared before and
        /// after each use so a past approval never carries over.
        /// </summary>
        private bool fRespSenha = false;
        /// <summary>
        /// Public so another form can set the flag while its dialog is open; FMenuIr_ItemClicked
        /// reads it right after the login dialog closes.
        /// </summary>
        public bool pbRespSenha
        {
            get
            {
                return fRespSenha;
            }
            set
            {
                fRespSenha = value;
            }
        }

        /// <summary>
        /// Both menus are emptied and refilled on each button click, and their ItemClicked handlers
        /// dispatch on the item text, so the texts added and the texts compared must match exactly.
        /// </summary>
        private readonly ContextMenuStrip fMenuSalvar = new ContextMenuStrip();
        private readonly ContextMenuStrip fMenuIr = new ContextMenuStrip();
        private Recordset mTblOper = new Recordset();
        private System.ComponentModel.IContainer components = null;

        internal TextBox.Net.TextBoxEx txtNomeTerminal;
        internal TextBox.Net.TextBoxEx txtTerminal;
        internal Label label16;
        internal Namtuk.MyCommandButtonNET cmdListaTerminal;
        internal Label label1;
        private ucData ucDataInicio;
        private ucData ucDataFinal;
        internal Label label2;
        internal TextBox.Net.TextBoxEx txtNomeCliente;
        internal TextBox.Net.TextBoxEx txtCliente;
        internal Label label3;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
        internal TextBox.Net.TextBoxEx txtNota;
        internal Label label4;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal Label label5;
        private CheckBox chkImprimirAuto;
        private GroupBox groupBox3;
        private CheckBox chkRetornoPendente;
        private CheckBox chkImpresso;
        private CheckBox chkOK;
        private CheckBox chkDenegado;
        private CheckBox chkErro;
        private CheckBox chkAguardandoRetorno;
        private CheckBox chkSincrono;
        private CheckBox chkGerado;
        private GroupBox groupBox1;
        private CheckBox chkRetornoPendenteCancelamento;
        private CheckBox chkCancelado;
        private CheckBox chkAutorizadoFisco;
        private CheckBox chkInutilizado;
        private CheckBox chkErroCancelamento;
        private CheckBox chkAguardandoRetornoCancelamento;
        private CheckBox chkNaoAgendado;
        private CheckBox chkImprimirComprovantesViasAdicionais;
        private GroupBox groupBox2;
        internal TextBox.Net.TextBoxEx txtNCopias;
        internal Label label6;
        internal Namtuk.MyCommandButtonNET cmdPesquisar1;
        private CheckBox chkAtualizarAuto;
        internal Namtuk.MyCommandButtonNET cmdVisualizar;
        internal Namtuk.MyCommandButtonNET cmdTodos;
        internal Namtuk.MyCommandButtonNET cmdImprimir;
        internal Namtuk.MyCommandButtonNET cmdNenhum;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal Namtuk.MyCommandButtonNET cmdTransmitir;
        internal Namtuk.MyCommandButtonNET cmdCancelar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdEmail;
        internal Namtuk.MyCommandButtonNET cmdWhatsapp;
        internal Namtuk.MyCommandButtonNET cmdItens;
        internal Namtuk.MyCommandButtonNET cmdSetarDataAtualSelecionadosComProblema;
        internal Namtuk.MyCommandButtonNET cmdIr;
        private GroupBox groupBox4;
        internal Label txtCont;
        internal System.Windows.Forms.TextBox txtMensagem;
        internal Label label7;
        internal Namtuk.MyCommandButtonNET cmdXML;
        private System.Windows.Forms.Timer Timer;
        private Panel panel1;
        private UcGrid ucGrid;
        internal Namtuk.MyCommandButtonNET myCommandButtonNET1;
        internal Namtuk.MyCommandButtonNET cmdPesquisar;
        internal Label label8;
        private ComboBox cmbTipoNota;

        public FrmManutencaoNFCe()
        {
            // InitializeComponent must run first: ucGrid, the buttons and Timer are null until it
            // has built them, and fGrid is read from ucGrid before any grid event is attached.
            InitializeComponent();
            Load += FrmManutencaoNFCe_Load;
            fGrid = ucGrid.GetDataGridView();
            cmdPesquisar.Click += CmdPesquisar_Click;
            cmdTodos.Click += CmdTodos_Click;
            cmdNenhum.Click += CmdNenhum_Click;
            cmdImprimir.Click += CmdImprimir_Click;
            cmdVisualizar.Click += CmdVisualizar_Click;
            cmdTransmitir.Click += CmdTransmitir_Click;
            cmdCancelar.Click += CmdCancelar_Click;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdIr.Click += CmdIr_Click;
            cmdEmail.Click += CmdEmail_Click;
            cmdWhatsapp.Click += CmdWhatsapp_Click;
            cmdItens.Click += CmdItens_Click;
            cmdSetarDataAtualSelecionadosComProblema.Click += CmdSetarDataAtualSelecionadosComProblema_Click;
            txtNCopias.LostFocus += TxtNCopias_LostFocus;
            fMenuSalvar.ItemClicked += FMenuSalvar_ItemClicked;
            fMenuIr.ItemClicked += FMenuIr_ItemClicked;
            chkAtualizarAuto.CheckedChanged += ChkAtualizarAutomatico_CheckedChanged;
            chkImprimirAuto.CheckedChanged += ChkImprimirAutomatico_CheckedChanged;
            cmdXML.Click += CmdXML_Click;
            // Committing on dirty state (see FGrid_CurrentCellDirtyStateChanged) lets a check box
            // click raise CellValueChanged at once, which keeps the selection counter current.
            fGrid.CellValueChanged += FGrid_CellValueChanged;
            fGrid.CurrentCellDirtyStateChanged += FGrid_CurrentCellDirtyStateChanged;
            fGrid.SelectionChanged += FGrid_SelectionChanged;
            fGrid.CellFormatting += FGrid_CellFormatting;
            Timer.Tick += Timer_Tick1;
            KeyDown += FrmManutencaoNFCe_KeyDown;
        }


        /// <summary>
        /// F4 on a focused TextBoxEx opens the general lookup for that box; the form sees keys
        /// typed into child controls only while KeyPreview is on.
        /// </summary>
        private void FrmManutencaoNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                if (ActiveControl is TextBox.Net.TextBoxEx t)
                {
                    Funcoes.ProcuraCadastroGeral(t, "", 1, "");
                }
            }
        }

        /// <summary>
        /// Dispatches on the clicked text of the menu built in CmdIr_Click; each branch opens its
        /// dialog modally and returns.
        /// </summary>
        private void FMenuIr_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Contingência")
            {
                var frmContingencia = new FrmNFCeContingencia();
                frmContingencia.ShowDialog();
                return;
            }
            if (e.ClickedItem.Text == "Inutilizar")
            {
                // An inactive terminal can't open the inutilization dialog, whatever the operator.
                if (Funcoes.glTblPDVTerminal.Field<int>("Inativo") == 1)
                {
                    MessageBox.Show("Terminal inativo!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The flag and the admin setting are reset before the check, so only this run's
                // login can authorize the dialog.
                fRespSenha = false;
                Funcoes.glConfigAdmin = false;
                // Because glConfigAdmin was cleared just above, the login prompt depends only on
                // the operator code: its first five characters are compared with 99999, with
                // Math.Min guarding codes shorter than five. Code 123 gives "123" and shows the
                // login; code 999991 gives "99999" and goes straight through.
                if (Funcoes.glOperCodigo.ToString().Substring(0, Math.Min(5, Funcoes.glOperCodigo.ToString().Length)) != "99999" && !Funcoes.glConfigAdmin)
                {
                    FrmLogin frmLogin = new FrmLogin { pbInutilizarCupom = true, pbFrmManut = this };
                    frmLogin.ShowDialog();
                }
                else
                    fRespSenha = true;
                // The inutilization dialog opens only if fRespSenha was set, either in the else
                // branch above or through pbRespSenha during the login dialog; glConfigAdmin is
                // then left true after it closes.
                if (fRespSenha)
                {
                    Funcoes.glConfigAdmin = true;
                    frmNFCeInutilizacao frm = new frmNFCeInutilizacao();
                    frm.ShowDialog();
                }
                // Cleared again so the next Inutilizar click has to pass the check anew.
                fRespSenha = false;
                return;
            }
            if (e.ClickedItem.Text == "Notas com problema")
            {
                frmNotasComProblema frm = new frmNotasComProblema();
                frm.ShowDialog();
                return;
            }
            if (e.ClickedItem.Text == "Consultar GTIN")
            {
                if (fGrid.SelectedRows.Count == 0)
                    return;
                using(var frm = new frmConsultaGTIN())
                {
                    // This uses the first selected row; with none selected nothing is opened.
                    frm.pbControleMovimentos = Convert.ToDouble(fGrid.SelectedRows[0].Cells["ControleNFE"].Value);
                    frm.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Dispatches on the text of the menu built in CmdSalvar_Click; an unmatched text does
        /// nothing.
        /// </summary>
        private void FMenuSalvar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "PDF")
                mniPDF();
            if (e.ClickedItem.Text == "XML")
                mniXML();
        }

        /// <summary>
        /// An empty or zero copy count is forced to 1 before it is saved, so the stored count is
        /// never 0. It is saved as this terminal's own, the key the form loads it from.
        /// </summary>
        private void TxtNCopias_LostFocus(object sender, EventArgs e)
        {
            if (Funcoes.CInt(txtNCopias.Text) == 0)
                txtNCopias.Text = 1.ToString();
            Funcoes.GravaEntradaPadrao("NumerosCopiasNFCE" + Funcoes.glTerminalCodigo, txtNCopias.Text);
        }

        /// <summary>
        /// Colors the row from its Status code with the colors of the matching legend check box: 0
        /// chkGerado, 1 chkAguardandoRetorno, 2 chkErro, 3 chkOK, 4 chkImpresso, 5
        /// chkRetornoPendente, 6 chkDenegado, 8 chkSincrono, and 7 a fixed white on blue. A null
        /// cell converts to 0 and takes the chkGerado colors; a code outside 0 to 8 keeps the
        /// grid's default style.
        /// </summary>
        private void FGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 0)
            {
                e.CellStyle.BackColor = chkGerado.BackColor;
                e.CellStyle.ForeColor = chkGerado.ForeColor;
            }
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 1)
            {
                e.CellStyle.BackColor = chkAguardandoRetorno.BackColor;
                e.CellStyle.ForeColor = chkAguardandoRetorno.ForeColor;
            }
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 2)
            {
                e.CellStyle.BackColor = chkErro.BackColor;
                e.CellStyle.ForeColor = chkErro.ForeColor;
            }

            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 3)
            {
                e.CellStyle.BackColor = chkOK.BackColor;
                e.CellStyle.ForeColor = chkOK.ForeColor;
            }

            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 4)
            {
                e.CellStyle.BackColor = chkImpresso.BackColor;
                e.CellStyle.ForeColor = chkImpresso.ForeColor;
            }
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 5)
            {
                e.CellStyle.BackColor = chkRetornoPendente.BackColor;
                e.CellStyle.ForeColor = chkRetornoPendente.ForeColor;
            }

            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 6)
            {
                e.CellStyle.BackColor = chkDenegado.BackColor;
                e.CellStyle.ForeColor = chkDenegado.ForeColor;
            }
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 7)
            {
                e.CellStyle.BackColor = Color.Blue;
                e.CellStyle.ForeColor = Color.White;
            }
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["Status"]).Value) == 8)
            {
                e.CellStyle.BackColor = chkSincrono.BackColor;
                e.CellStyle.ForeColor = chkSincrono.ForeColor;
            }


            // A StatusCancelar of 0, 2, 6 or 7 leaves the Status colors alone; any other value
            // overrides them with a white background. For example Status 3 with StatusCancelar 4
            // first gets the chkOK colors, then the default case below turns it red on white.
            if (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["StatusCancelar"]).Value) != 0 &
              Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["StatusCancelar"]).Value) != 2 &
              Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["StatusCancelar"]).Value) != 6 &
              Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["StatusCancelar"]).Value) != 7
              )
            {
                // 3 takes the chkAutorizadoFisco text color and 5 the
                // chkAguardandoRetornoCancelamento one; every remaining code here, such as 1, 4 or
                // 8, shows red text.
                switch (Convert.ToInt32((fGrid.Rows[e.RowIndex].Cells["StatusCancelar"]).Value))
                {
                    case 3:
                        e.CellStyle.BackColor = Color.White;
                        e.CellStyle.ForeColor = chkAutorizadoFisco.ForeColor;
                        break;
                    case 5:
                        e.CellStyle.BackColor = Color.White;
                        e.CellStyle.ForeColor = chkAguardandoRetornoCancelamento.ForeColor;
                        break;
                    default:
                        e.CellStyle.BackColor = Color.White;
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                }

            }
        }


        /// <summary>
        /// Opens the item list for the note in the first selected row only, passing its
        /// ControleNFE; with no row selected nothing happens.
        /// </summary>
        private void CmdItens_Click(object sender, EventArgs e)
        {
            if (fGrid.SelectedRows.Count == 0)
                return;
            fGrid.EndEdit();// Confirma a alteração da célula do DataGridView
            frmNFCeItens frmNFCeItens = new frmNFCeItens
            {
                pbControle = Convert.ToInt64(fGrid.SelectedRows[0].Cells["ControleNFE"].Value)
            };
            frmNFCeItens.ShowDialog();
        }

        private void CmdWhatsapp_Click(object sender, EventArgs e)
        {
        }

        private void CmdEmail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The menu is rebuilt on every click so items don't pile up, and is shown just under the
        /// button.
        /// </summary>
        private void CmdIr_Click(object sender, EventArgs e)
        {
            fMenuIr.Items.Clear();
            fMenuIr.Items.Add("Contingência");
            fMenuIr.Items.Add("Inutilizar");
            fMenuIr.Items.Add("Notas com problema");
            fMenuIr.Items.Add("Consultar GTIN");
            fMenuIr.Show(cmdIr, new Point(0, cmdIr.Height));
        }
        /// <summary>
        /// Rebuilt on each click like the Ir menu; it offers XML only.
        /// </summary>
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            fMenuSalvar.Items.Clear();
            fMenuSalvar.Items.Add("XML");
            fMenuSalvar.Show(cmdSalvar, new Point(0, cmdSalvar.Height));
        }

        /// <summary>
        /// Builds the PDF for exactly one checked note. The selection from getSelecao(false) is
        /// split on commas here and an empty one means nothing is checked; VerificaSelecao(false)
        /// must also accept it before anything is built.
        /// </summary>
        private void CmdVisualizar_Click(object sender, EventArgs e)
        {
            {
                Recordset rsNota = new Recordset();
                Recordset rsDav = new Recordset();
                var sel = getSelecao(false);
                if (string.IsNullOrEmpty(sel))
                {
                    MessageBox.Show("Nenhuma nota selecionada!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (!VerificaSelecao(false))
                {
                    MessageBox.Show("Não é possível visualizar notas com status diferente de OK PARA IMPRESSAO, JA IMPRESSO e CANCELADO!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string[] lsS = sel.Split(',');
                // GetUpperBound(0) above 0 means at least two ids: "101,102" splits into two
                // elements with upper bound 1 and is refused, while "101" has upper bound 0 and
                // goes on to the PDF.
                if (lsS.GetUpperBound(0) > 0)
                {
                    MessageBox.Show("Somente é possível visualizar uma nota!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    double controleMovimento = Convert.ToDouble(lsS[0]);
                    Funcoes.MontarPDFCupom(controleMovimento, true);
                }
            }
        }
       
        /// <summary>
        /// Moves the checked notes that have a problem status to the current date and time, both in
        /// the movement and in its note record.
        /// </summary>
        private void CmdSetarDataAtualSelecionadosComProblema_Click(object sender, EventArgs e)
        {
            {
                Recordset rsNota = new Recordset();
                Recordset rsMovimento = new Recordset();
                // Unlike the Inutilizar menu, operator 99999 may use this on an inactive terminal.
                if (Funcoes.glTblPDVTerminal.Field<int>("Inativo") == 1 && Funcoes.glOperCodigo != 99999)
                {
                    MessageBox.Show("Terminal inativo!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var ls = getSelecao(false);
                if (string.IsNullOrEmpty(ls))
                {
                    MessageBox.Show("Nenhuma nota selecionada!", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string[] lsS = ls.Split(',');
                {
                    // Each id is re-read from MovimentoNFE rather than judged from the grid, so
                    // the status test uses the stored values; ids with no row are skipped.
                    for (int i = 0; i < lsS.Length; i++)
                    {
                        MyExtensions.OpenService(rsNota, $" SELECT Status, tpEmis FROM MovimentoNFE WHERE Controle = {lsS[i]}", "MovimentoNFE", "GERAL");
                        if (!rsNota.EOF)
                        {
                            // && binds tighter than ||, so this reads: tpEmis is not 9 and Status
                            // is 2, 8 or 0. Status 2 with tpEmis 1 is updated; the same status
                            // with tpEmis 9 is left alone, as is any note with Status 3.
                            if (rsNota.Field<int>("Status") == 2 && rsNota.Field<int>("tpEmis") != 9 || rsNota.Field<int>("tpEmis") != 9 && (rsNota.Field<int>("Status") == 8 || rsNota.Field<int>("Status") == 0))
                            {
                                // Movimento gets the new Data, Hora and emission timestamp with
                                // the change stamp; each value reads DateTime.Now separately.
                                rsMovimento.Clear();
                                rsMovimento.Add("Data", DateTime.Now.ToString("yyyy-MM-dd"), false);
                                rsMovimento.Add("Hora", DateTime.Now.ToString("HH:mm:ss"), false);
                                rsMovimento.Add("DataHoraEmissao", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), false);
                                rsMovimento.Add("DataAlt", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), false);
                                rsMovimento.Add("OperadorAlt", Funcoes.glOperCodigo);
                                Funcoes.ExecuteService($"UPDATE Movimento {rsMovimento.Update(true)} WHERE Controle = {lsS[i]}", "GERAL", Guid.NewGuid());

                                // Cleared before reuse so this statement carries only the fields
                                // added below: DataNFE and the change stamp.
                                rsMovimento.Clear();
                                rsMovimento.Add("DataNFE", DateTime.Now.ToString("yyyy-MM-dd"), false);
                                rsMovimento.Add("DataAlt", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), false);
                                rsMovimento.Add("OperadorAlt", Funcoes.glOperCodigo);
                                Funcoes.ExecuteService($"UPDATE MovimentoNFE {rsMovimento.Update(false)} WHERE Controle = {lsS[i]}", "GERAL", Guid.NewGuid());

                            }
                        }
                    }
                    // Called once after the loop, even when no note passed the status test.
                    SelecionaNenhum();
                }
            }
        }

        /// <summary>
        /// A check box edit stays pending until the cell loses focus; committing as soon as the
        /// cell turns dirty makes CellValueChanged fire on the click itself.
        /// </summary>
        private void FGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (fGrid.IsCurrentCellDirty)
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void FGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only a pending edit is committed: Mono's CommitEdit writes the current cell again and
            // raises this event once more, so an unconditional commit recursed until the stack ran out.
            if (fGrid.IsCurrentCellDirty)
                fGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Recounts every row on each change instead of keeping a running total: rows whose
            // Selecao is true are counted, and their ValorNota is summed when it is neither null
            // nor DBNull. Three checked rows of ten with values 10.00, 5.50 and an empty value
            // give 3 / 10 and a sum of 15.50, shown with N2 in the current culture.
            double Soma = 0;
            int Count = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                if (fGrid.Rows[i].Cells["Selecao"].Value != null && (bool)fGrid.Rows[i].Cells["Selecao"].Value)
                {
                    Count++;
                    if (fGrid.Rows[i].Cells["ValorNota"].Value != DBNull.Value && fGrid.Rows[i].Cells["ValorNota"].Value != null)
                    {
                        Soma = Soma + Convert.ToDouble(fGrid.Rows[i].Cells["ValorNota"].Value);
                    }
                }
            }
            // With nothing checked the sum is left off the label.
            if (Count > 0)
                txtCont.Text = string.Format("{0} / {1} Selecionados    R$ {2}", Count, fGrid.RowCount, Soma.ToString("N2"));
            else
                txtCont.Text = string.Format("0 / {0} Selecionados", fGrid.RowCount);
            // Placed after the text is set so the label's current width is used, keeping its right
            // edge 50 pixels inside the form's width.
            txtCont.Left = Width - txtCont.Width - 50;
        }

        /// <summary>
        /// Resets selected notes that failed: those with Status 2 or 8 go back to Status 0 with
        /// Tentativa 0 after their items' NCM and barcodes are refreshed, and those with Status 7
        /// and StatusCancelar 2 get StatusCancelar 0. It works on selected rows, not on the Selecao
        /// check boxes, after EndEdit has committed any pending cell edit.
        /// </summary>
        private void CmdTransmitir_Click(object sender, EventArgs e)
        {

            int vi_GeradosTransmitir = 0;
            Recordset rsMovimentoNFE = new Recordset();
            Recordset rsUpdate = new Recordset();
            fGrid.EndEdit();// Confirma a alteração da célula do DataGridView
            foreach (DataGridViewRow row in fGrid.SelectedRows)
            {
                if (row.IsNewRow)
                    continue;
                // The grid values only preselect rows; the stored record read below decides, since
                // the grid may be older than the table.
                if (Convert.ToInt32(row.Cells["Status"].Value) == 2 || 
                    Convert.ToInt32(row.Cells["Status"].Value) == 8 || 
                    (Convert.ToInt32(row.Cells["Status"].Value) == 7 && Convert.ToInt32(row.Cells["StatusCancelar"].Value) == 2))
                { // Transmitir notas com ERRO
                    double vcontrole = Convert.ToDouble(row.Cells["Controle"].Value);
                    MyExtensions.OpenService(rsMovimentoNFE, "SELECT * FROM MovimentoNFE WHERE Controle = " + vcontrole.ToString(), "MovimentoNFE", "GERAL");
                    if (rsMovimentoNFE.EOF == false)
                    {
                        // The two tests here exclude each other because Status can't be 2 or 8 and
                        // also 7, so a note adds at most one to the count.
                        if (rsMovimentoNFE.Field<int>("Status") == 2 || rsMovimentoNFE.Field<int>("Status") == 8)
                        {
                            // Items are refreshed before the status is reset: NCM is recopied from
                            // the product and each barcode is checked again.
                            RegravarNCM(rsMovimentoNFE.Field<long>("Controle"));
                            RegravarEAN(rsMovimentoNFE.Field<long>("Controle"));
                            rsUpdate.Clear();
                            if (rsMovimentoNFE.Field<string>("Chave") == "")
                                rsUpdate.Add("Status", 0);
                            else
                                rsUpdate.Add("Status", 0);
                            rsUpdate.Add("Tentativa", 0);
                            Funcoes.glCommander.AtribuirDataOperador(rsUpdate);
                            Funcoes.ExecuteService("UPDATE MovimentoNFE " + rsUpdate.Update(false) + " WHERE Controle = " + rsMovimentoNFE.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                            vi_GeradosTransmitir = vi_GeradosTransmitir + 1;
                        }
                        if (rsMovimentoNFE.Field<int>("Status") == 7 && rsMovimentoNFE.Field<int>("StatusCancelar") == 2)
                        {
                            rsUpdate.Clear();
                            rsUpdate.Add("StatusCancelar", 0);
                            Funcoes.glCommander.AtribuirDataOperador(rsUpdate);
                            Funcoes.ExecuteService("UPDATE MovimentoNFE " + rsUpdate.Update(false) + " WHERE Controle = " + rsMovimentoNFE.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                            vi_GeradosTransmitir = vi_GeradosTransmitir + 1;
                        }
                    }
                }
            }
            // The count covers both kinds of reset; zero means no selected row met the
            // stored-status test.
            if (vi_GeradosTransmitir == 0)
                MessageBox.Show("Nenhuma nota com ERRO encontrada para retransmitir no intervalo selecionado !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(vi_GeradosTransmitir.ToString() + " notas com erro serão retransmitidas", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Copies each product's current NCM from the GERAL product table onto every item whose
        /// ItemControle is the given movement, in one statement.
        /// </summary>
        private void RegravarNCM(double byControleMovimento)
        {
            Funcoes.ExecuteService("UPDATE MovimentoItem SET MovimentoItem.NCM = Produto.NCM " +
              "FROM MovimentoItem INNER JOIN GERAL..Produto AS Produto ON MovimentoItem.Produto = Produto.Codigo WHERE MovimentoItem.ItemControle = " + byControleMovimento.ToString(), "GERAL", Guid.NewGuid());
        }
        /// <summary>
        /// Checks each item barcode of the movement against GERAL..ProdutoBarra, one item at a
        /// time, and items with an empty BarraItem are skipped. A barcode found with IgnorarNFe 1
        /// is cleared and one found otherwise is kept. A barcode not found is replaced by the
        /// product's most recently changed barcode, or cleared when that one has IgnorarNFe 1 or
        /// the product has none.
        /// </summary>
        private void RegravarEAN(double byControleMovimento)
        {
            Recordset rsMovimentoItem = new Recordset();
            Recordset rsProdutoBarra = new Recordset();
            Recordset rsUpda = new Recordset();
            MyExtensions.OpenService(rsMovimentoItem, "SELECT Controle, Produto, BarraItem FROM MovimentoItem WHERE ItemControle = " + byControleMovimento.ToString(), "MovimentoItem", "GERAL");
            while (!rsMovimentoItem.EOF)
            {
                if (rsMovimentoItem.Field<string>("BarraItem") != "")
                {
                    // Single quotes in the barcode are doubled so it stays one SQL string literal.
                    MyExtensions.OpenService(rsProdutoBarra, "SELECT IgnorarNFe FROM GERAL..ProdutoBarra WHERE Barra = '" + (rsMovimentoItem.Field<string>("BarraItem") ?? "").Replace("'", "''") + "'", "ProdutoBarra", "GERAL");
                    if (rsProdutoBarra.EOF == false)
                    {
                        if (rsProdutoBarra.Field<int>("IgnorarNFe") == 1)
                        {
                            rsUpda.Clear();
                            rsUpda.Add("BarraItem", "", false);
                            Funcoes.glCommander.AtribuirDataOperador(rsUpda);
                            Funcoes.ExecuteService("UPDATE MovimentoItem " + rsUpda.Update(false) + " WHERE Controle = "
                                      + rsMovimentoItem.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                        }
                    }
                    else
                    {
                        // TOP 1 with ORDER BY DataAlt DESC picks the product barcode changed last;
                        // a product with several barcodes gets only that one.
                        MyExtensions.OpenService(rsProdutoBarra, "SELECT TOP 1 Barra, IgnorarNFe FROM GERAL..ProdutoBarra WHERE Produto = " + rsMovimentoItem.Field<int>("Produto").ToString() + " ORDER BY DataAlt DESC", "ProdutoBarra", "GERAL");
                        if (rsProdutoBarra.EOF == false)
                        {
                            if (rsProdutoBarra.Field<int>("IgnorarNFe") == 1)
                            {
                                rsUpda.Clear();
                                rsUpda.Add("BarraItem", "", false);
                                Funcoes.glCommander.AtribuirDataOperador(rsUpda);
                                Funcoes.ExecuteService("UPDATE MovimentoItem " + rsUpda.Update(false) + " WHERE Controle = " + rsMovimentoItem.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                            }
                            else
                            {
                                rsUpda.Clear();
                                rsUpda.Add("BarraItem", rsProdutoBarra.Field<string>("Barra"), false);
                                Funcoes.glCommander.AtribuirDataOperador(rsUpda);
                                Funcoes.ExecuteService("UPDATE MovimentoItem " + rsUpda.Update(false) + " WHERE Controle = " + rsMovimentoItem.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                            }
                        }
                        else
                        {
                            if (rsMovimentoItem.Field<string>("BarraItem") != "")
                            {
                                rsUpda.Clear();
                                rsUpda.Add("BarraItem", "", false);
                                Funcoes.glCommander.AtribuirDataOperador(rsUpda);
                                Funcoes.ExecuteService("UPDATE MovimentoItem " + rsUpda.Update(false) + " WHERE Controle = " + rsMovimentoItem.Field<long>("Controle").ToString(), "GERAL", Guid.NewGuid());
                            }
                        }
                    }
                }
                // Runs at the end of every pass, whatever branch was taken; without it the loop
                // would never reach EOF.
                rsMovimentoItem.MoveNext();
            }
        }

        /// <summary>
        /// Shows the stored XML and the authority's return for the note in the current cell's row,
        /// which may not be one of the checked rows.
        /// </summary>
        private void CmdXML_Click(object sender, EventArgs e)
        {
            if (fGrid.SelectedCells.Count == 0)
                return;
            string vsTabelaNotas;
            Recordset rsNota = new Recordset();
            // Offline connections keep notes in the CUPOMOFFLINE database and online ones in NFE;
            // the name is used both as the query's database prefix and as the service target.
            if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOFFline)
                vsTabelaNotas = "CUPOMOFFLINE";
            else
                vsTabelaNotas = "NFE";
            // Only nfe rows with Servico 0 are read; when none matches the note, no window opens.
            MyExtensions.OpenService(rsNota, "SELECT Protocolo, Versao, Chave, xml, MensagemErro, retConsReciNFE, retConsSitNFE from " + vsTabelaNotas + "..nfe as nfe inner join GERAL..MovimentoNFE on movimentonfe.controle = nfe.controle where Servico = 0 AND movimentonfe.controle = " + fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["Controle"].Value?.ToString(), "nfe", vsTabelaNotas);
            if (rsNota.EOF == false)
            {
                FrmVisualizar vTela = new FrmVisualizar();
                // The situation query return (retConsSitNFe) is preferred; the receipt query
                // return (retConsReciNFe) is used only when the former is an empty string.
                if (rsNota.Field<string>("retConsSitNFe") != "")
                    vTela.Carrega(rsNota.Field<string>("xml"), rsNota.Field<string>("retConsSitNFe"), rsNota.Field<string>("Chave"), rsNota.Field<string>("Protocolo"), rsNota.Field<string>("Versao"), rsNota.Field<string>("mensagemerro"));
                else
                    vTela.Carrega(rsNota.Field<string>("xml"), rsNota.Field<string>("retConsReciNFe"), rsNota.Field<string>("Chave"), rsNota.Field<string>("Protocolo"), rsNota.Field<string>("Versao"), rsNota.Field<string>("mensagemerro"));
                vTela.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the error message of the current cell's row; Convert.ToString turns null or DBNull
        /// into an empty string, so a note without an error clears the box.
        /// </summary>
        private void FGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (fGrid.SelectedCells.Count == 0)
                return;
            txtMensagem.Text = Convert.ToString(fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells["MensagemErro"].Value);
        }

        /// <summary>
        /// The timer is off while the tick runs and is turned back on at each exit, so the next
        /// interval starts after the refresh and printing, and a message loop run during printing
        /// can't start a second tick midway.
        /// </summary>
        private void Timer_Tick1(object sender, EventArgs e)
        {
            Timer.Enabled = false;
            if (chkAtualizarAuto.Checked)
            {
                // Nothing is refreshed until both date boxes hold parseable dates.
                if (DateTime.TryParse(ucDataInicio.GetData(), out _) && DateTime.TryParse(ucDataFinal.GetData(), out _))
                {
                    // While any note is checked, the refresh and automatic printing wait for a
                    // later tick, so the grid isn't reloaded under the user's selection.
                    var r = getSelecao(true);
                    if (!String.IsNullOrEmpty(r))
                    {
                        Timer.Enabled = true;
                        return;
                    }
                    atualizaGrid();
                    if (chkImprimirAuto.Checked)
                    {
                        // After the reload, every row with Status 3 and StatusCancelar 0 is sent
                        // to the printer, and rows with an empty status cell are skipped; a row
                        // with Status 3 and StatusCancelar 5 is not printed.
                        for (int i = 0; i < fGrid.RowCount; i++)
                        {
                            if (fGrid.Rows[i].Cells["Status"].Value == null || fGrid.Rows[i].Cells["StatusCancelar"].Value == null)
                                continue;
                            int vi_Status = Convert.ToInt32(fGrid.Rows[i].Cells["Status"].Value);
                            int vi_StatusCancelar = Convert.ToInt32(fGrid.Rows[i].Cells["StatusCancelar"].Value);
                            if (vi_Status == 3 && vi_StatusCancelar == 0)
                            {
                                double vi_controle = Convert.ToDouble(fGrid.Rows[i].Cells["Controle"].Value);
                                mNFCe.ImprimirCupomNovo(vi_controle, false, "");
                            }
                        }
                    }
                }
            }
            Timer.Enabled = true;
        }

        /// <summary>
        /// Saved under one key for all terminals, unlike the per-terminal keys of the copy count
        /// and the auto-refresh box.
        /// </summary>
        private void ChkImprimirAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            if (chkImprimirAuto.Checked)
            {
                Funcoes.GravaEntradaPadrao("ImprimirAutoNFCe", "1");
            }
            else
            {
                Funcoes.GravaEntradaPadrao("ImprimirAutoNFCe", "0");
            }
        }

        /// <summary>
        /// Auto-print depends on auto-refresh: unchecking refresh disables and unchecks the print
        /// box and saves 0 for it. If the print box was checked, unchecking it also raises its own
        /// handler, which saves the same 0.
        /// </summary>
        private void ChkAtualizarAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAtualizarAuto.Checked)
            {
                chkImprimirAuto.Enabled = true;
                Funcoes.GravaEntradaPadrao("AtualizarListaNFCe" + Funcoes.glTerminalCodigo.ToString(), "1");
            }
            else
            {
                chkImprimirAuto.Enabled = false;
                chkImprimirAuto.Checked = false;
                Funcoes.GravaEntradaPadrao("AtualizarListaNFCe" + Funcoes.glTerminalCodigo.ToString(), "0");
                Funcoes.GravaEntradaPadrao("ImprimirAutoNFCe", "0");
            }
        }
    }
}
