/*
 * Lists clients in a grid whose columns and SQL pieces (SELECT list, FROM, WHERE, GROUP, ORDER)
 * are read at load from the ListaPesquisa tables for the list named in pbNomeLista. Filter rows,
 * each a field combo plus a text box, can be added and removed at run time. Load runs MontarGrid,
 * then FiltroAdicionar, then AtualizarGrid, which joins the stored pieces with one LIKE clause per
 * non-empty filter and hands the query to UcGrid. Each keystroke in a filter resets a counter that
 * tmrFiltro advances, so the grid refreshes shortly after typing stops. The new, change, delete,
 * SEFAZ/RFB and financial actions use the code in the first cell of the current row.
 */
using ExtensionMethods;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TextBox.Net;
using PedidoLojas.Net.Properties;
using System.Data;
using System.Linq;
using CentralCompumateCS.net;
using PedidoLojas.Net.UserControls;
using System.Data.SqlTypes;
using Namtuk;
using static PedidoLojas.Net.Funcoes;
using PedidoLojas.Net.Interfaces;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmListaCliente : Form, IOperacoes
    {
        // Variáveis do Formulário
        #region Variáveis do Formulário

        private string fNomeLista = "";
        /// <summary>
        /// Matched case-insensitively against ListaPesquisa.NomeLista in MontarGrid, so it must be
        /// set before the form loads. ControleTotal only opens the new-client form when it is
        /// exactly "Forcli".
        /// </summary>
        public string pbNomeLista
        {
            get { return fNomeLista; }
            set { fNomeLista = value; }
        }
        /// <summary>
        /// Zeroed before the SEFAZ/RFB dialog opens. The dialog receives this form, and a nonzero
        /// value afterwards makes CmdSefaz_Click open that client.
        /// </summary>
        private long fNovoCodigo = 0;
        public long pbNovoCodigo
        {
            get { return fNovoCodigo; }
            set { fNovoCodigo = value; }
        }
        
        private FrmPrincipal fFrmPrincipal;
        /// <summary>
        /// Main form that CmdFinanceiro_Click uses to close and open screens. The other actions
        /// cast the global glPrincipal instead.
        /// </summary>
        public FrmPrincipal pbFrmPrincpal
        {
            get { return fFrmPrincipal; }
            set { fFrmPrincipal = value; }
        }
        /// <summary>
        /// Suffix for the next filter row's control names. It only grows, so names stay unique and
        /// removed rows leave gaps: rows 0 and 2 remain after row 1 is removed.
        /// </summary>
        private int fCont = 0;
        /// <summary>
        /// Offset below cmdStyle for the next filter row. The first row lands at 0 + 54 + 25 = 79,
        /// level with cmdPesquisar, and the second at 108.
        /// </summary>
        private int fPosicaoProximoFiltro = 25;
        /// <summary>
        /// Pixel spacing used for every filter-row move and for shifting cmdPesquisar and the grid.
        /// </summary>
        private readonly int fFiltroEspacoCampo = 29;
        /// <summary>
        /// Pipe-joined captions (fFiltroNome) and field expressions (fFiltroCampo) of the visible
        /// columns, kept in the same order. MontarGrid splits them to fill FFiltroComboItens.
        /// </summary>
        private string fFiltroCampo = "";
        private string fFiltroNome = "";
        /// <summary>
        /// Field from ListaPesquisa.PesquisarPor. Its combo item becomes fFiltroIndexPadrao, the
        /// default selection of every filter combo.
        /// </summary>
        private string fFiltroCampoPadrao = "";
        /// <summary>
        /// Query pieces built once in MontarGrid and concatenated, with the filter clauses, by
        /// AtualizarGrid.
        /// </summary>
        private string fSelect = "";
        private string fFrom = "";
        private string fWhere = "";
        private string fGroup = "";
        private string fOrder = "";
        private string fBase = "";
        private string fTabela = "";
        private DataGridView fGrid;
        /// <summary>
        /// Items with caption in A and field in B. They are the source for every filter combo, and
        /// each combo gets its own copy.
        /// </summary>
        private readonly List<Funcoes.TAG_CLASS> FFiltroComboItens = new List<Funcoes.TAG_CLASS>();
        private Funcoes.TAG_CLASS fFiltroIndexPadrao;
        /// <summary>
        /// One recordset reused by MontarGrid and by the deletion checks. Each OpenService call
        /// replaces what it held.
        /// </summary>
        private Recordset fTbl = new();
        /// <summary>
        /// False during Load so filter text changes can't start searches. Activated sets it to
        /// true.
        /// </summary>
        private bool fAtivo = false;
        /// <summary>
        /// Timer ticks counted since the last filter keystroke.
        /// </summary>
        private byte fSegundos = 0;
        /// <summary>
        /// Records whether tmrFiltro is running, so a keystroke only resets the count instead of
        /// starting the timer again.
        /// </summary>
        private bool fTimerAtivo = false;
        #endregion

        // Eventos do Formulário +++++++++++++++++++++++++++
        #region Eventos do Formulário

        public FrmListaCliente()
        {
            // Creates the controls that the handlers below attach to, so it must run first.
            InitializeComponent();

            //Eventos

            Activated += FrmListaCliente_Activated;
            KeyDown += FrmListaCliente_KeyDown;

            cmdIncluir.Click += CmdIncluir_Click;
            cmdAlterar.Click += CmdAlterar_Click;
            cmdExcluir.Click += CmdExcluir_Click;
            cmdSefaz.Click += CmdSefaz_Click;
            cmdFinanceiro.Click += CmdFinanceiro_Click;

            cmdFiltroAdicionar.Click += CmdFiltroAdicionar_Click;
            cmdPesquisar.Click += CmdPesquisar_Click;
            tmrFiltro.Tick += TmrFiltro_Tick;

            // fGrid is null until DefinirGrid runs, so it must come before the CellDoubleClick
            // subscription.
            DefinirGrid();
            fGrid.CellDoubleClick += FGrid_CellDoubleClick;
        }

        /// <summary>
        /// Opens the financial statement screen for the client in the selected row.
        /// </summary>
        private void CmdFinanceiro_Click(object sender, EventArgs e)
        {
            // A missing current cell or row index -1 means no client is chosen.
            if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
            {
                MessageBox.Show("Selecione um Cliente para acessar !", "Atenção",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // The first cell of the row holds the client code.
                string lCampoControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();
                // Any statement screen already open is closed first.
                fFrmPrincipal.FecharTelaEspecifica("FrmExtratoCliente");
                FrmExtratoCliente lFrmExtratoCliente = new()
                {
                    pbAtivo = false,
                    pbCliente = Funcoes.CInt( lCampoControle),
                    pbFrmPrincpal = fFrmPrincipal
                };
                // Shown without a border and handed to the main form to place and show.
                lFrmExtratoCliente.FormBorderStyle = FormBorderStyle.None;
                fFrmPrincipal.AbrirAjustarFormulario(lFrmExtratoCliente, "");

            }           
        }

        /// <summary>
        /// Runs the SEFAZ/RFB lookup dialog modally, then opens the resulting client, if any.
        /// </summary>
        private void CmdSefaz_Click(object sender, EventArgs e)
        {
            fNovoCodigo = 0;

            FrmConsultaSEFAZReceita lFrmConsultaSEFAZReceita = new()
            { pbFrmListaCliente = this };
            lFrmConsultaSEFAZReceita.ShowDialog();

            // A nonzero value after the modal dialog returns was stored through pbNovoCodigo while
            // it was open, because it was zeroed just before. That client opens in change mode
            // ("A").
            if(fNovoCodigo != 0)
            {
                FrmPrincipal pPrincipal = (FrmPrincipal)glPrincipal;
                pPrincipal.AbrirAjustarFormulario(new Tabelas.FrmClienteBeta()
                {
                    pbCodigo = Convert.ToInt32(fNovoCodigo),
                    pbTipo = "A"
                }, "Cliente: " + fNovoCodigo.ToString());
            }

            
        }

        /// <summary>
        /// Every keystroke resets fSegundos to 0. At the 500 ms interval, tick 1 makes it 1, tick 2
        /// makes it 2, and tick 3 sees 2 &gt; 1 and refreshes, so the search runs roughly 1 to 1.5
        /// s after the last keystroke.
        /// </summary>
        private void TmrFiltro_Tick(object sender, EventArgs e)
        {
            if (fSegundos > 1)
            {
                // Stops the timer before refreshing, so the query runs once per pause in typing.
                TimerFiltroDesativar();
                AtualizarGrid();
            }
            else
                fSegundos++;

        }

        /// <summary>
        /// Focuses the first filter box when it exists and enables text-driven searches, which Load
        /// had blocked.
        /// </summary>
        private void FrmListaCliente_Activated(object sender, EventArgs e)
        {
         
            if (Controls.ContainsKey("txtFiltro0"))
                Controls["txtFiltro0"].Focus();
            fAtivo = true;
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive here before the focused control
        /// handles them.
        /// </summary>
        private void FrmListaCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();

            // Enter moves focus with a TAB, except inside a TextBoxEx, which keeps the key.
            if (e.KeyCode == Keys.Return)
            {
                if (ActiveControl is TextBoxEx)
                {
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }
        /// <summary>
        /// Starts the new-record action without disabling the buttons around it.
        /// </summary>
        private void CmdNovo_Click(object sender, EventArgs e)
        {
            ControleTotal("NOVO");
        }
        /// <summary>
        /// The order matters: MontarGrid fills the combo items and query pieces, FiltroAdicionar
        /// needs those items, and AtualizarGrid needs both.
        /// </summary>
        private void FrmListaCliente_Load(object sender, EventArgs e)
        {
            // evitar de q a coluna 1 seja localizada no colums.change e pesquisada durante a carga do form.
            fAtivo = false;

            // Acessos
            Funcoes.SetarTipoAcesso("Cliente");

            // Each character of glTipoAcesso is a flag, and "1" disables the matching button. For
            // example, "010" disables only Alterar.
            if (Funcoes.glTipoAcesso.Substring(0, 1) == "1")
                cmdIncluir.Enabled = false;

            // Math.Min clamps the position to the last character. For "1" (length 1), Min(1, 0) is
            // 0, so the first flag is read again and all three buttons end up disabled.
            if (Funcoes.glTipoAcesso.Substring(Math.Min(1, Funcoes.glTipoAcesso.Length - 1), 1) == "1")
                cmdAlterar.Enabled = false;

            if (Funcoes.glTipoAcesso.Substring(Math.Min(2, Funcoes.glTipoAcesso.Length - 1), 1) == "1")
                cmdExcluir.Enabled = false;

            // Must run before any filter row exists, because FiltroAdicionar copies the combo
            // items built here.
            MontarGrid();

            FiltroAdicionar();

            AtualizarGrid();
        }
        private void CmdExcluir_Click(object sender, EventArgs e)
        {
            ControleTotal("EXCLUIR");
        }
        /// <summary>
        /// Both buttons are disabled while the change form is being opened, so a second click can't
        /// start another open.
        /// </summary>
        private void CmdAlterar_Click(object sender, EventArgs e)
        {
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("ALTERAR");
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
        }
        /// <summary>
        /// Same disabling pattern as CmdAlterar_Click, here around opening the new-client form.
        /// </summary>
        private void CmdIncluir_Click(object sender, EventArgs e)
        {
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("NOVO");
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
        }
        /// <summary>
        /// Double-clicking a row acts like the change button.
        /// </summary>
        private void FGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("ALTERAR");
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
        }

        #endregion

        // Funções +++++++++++++++++++++++++++++++++++++++++
        #region Funções

        // Controla Inserir, Alterar e Excluir
        public void ControleTotal(string byAcao)
        {
            // Dispatches on the action text. Values other than NOVO, ALTERAR and EXCLUIR do
            // nothing.
            if (byAcao.Equals("NOVO"))
            {
                // Stores AtualizarGrid in the shared glDelegateFuncao before the form opens, so
                // that delegate points at this list's refresh.
                glDelegateFuncao = AtualizarGrid;

                FrmPrincipal pPrincipal = (FrmPrincipal)glPrincipal;

                // Case-sensitive comparison, so only the list named exactly "Forcli" opens the
                // new-client form.
                if (fNomeLista.Equals("Forcli"))
                {
                    pPrincipal.AbrirAjustarFormulario(new Tabelas.FrmClienteBeta()
                    {
                        pbCodigo = 0,
                        pbTipo = "N"
                    }, "Cadastrar Cliente");
                }

            }// NOVO

            if (byAcao.Equals("ALTERAR"))
            {
                // Without a selected row the user is warned and nothing opens.
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para alterar.", "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The first cell is the client code. It is parsed with Convert.ToInt32 and used in
                // the form title.
                string lCampoControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();

                glDelegateFuncao = AtualizarGrid;
                FrmPrincipal pPrincipal = (FrmPrincipal)glPrincipal;
                pPrincipal.AbrirAjustarFormulario(new Tabelas.FrmClienteBeta() 
                { 
                    pbCodigo = Convert.ToInt32(lCampoControle), 
                    pbTipo = "A" 
                }, "Cliente: " + lCampoControle);
           
            }// ALTERAR

            if (byAcao.Equals("EXCLUIR"))
            {
                if (fGrid.CurrentCell == null || fGrid.CurrentCell.RowIndex == -1)
                {
                    MessageBox.Show("Selecione um registro para EXCLUIR.", "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The code from the first cell goes into the count queries and the DELETE
                // statement.
                string lCampoControle = fGrid.Rows[fGrid.CurrentCell.RowIndex].Cells[0].Value.ToString();

                // Movimento
                fTbl.OpenService("SELECT COUNT(Controle) AS Cont FROM Movimento WHERE Forcli = " + lCampoControle, "Movimento", "GERAL");
                // Movimento
                if (!fTbl.EOF)
                {
                    // Any Movimento rows for this client in the GERAL base block the deletion.
                    if (fTbl.Field<int>("Cont") > 0)
                    {

                        MessageBox.Show("Cliente/Forn possui movimentação. " + fTbl.Field<string>("Cont") + " registros no Estoque", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Titulo
                fTbl.OpenService("SELECT COUNT(Controle) AS Cont FROM Titulo WHERE Forcli = " + lCampoControle, "Titulo", "CRP0001");

                // Titles in the CRP0001 base also block the deletion.
                if (!fTbl.EOF)
                {
                    if (fTbl.Field<int>("Cont") > 0)
                    {

                        MessageBox.Show("Cliente/Forn possui títulos. " + fTbl.Field<string>("Cont") + " registros no Contas", "Retaguarda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show("Confirma Exclusão do Cliente ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Deletes by Codigo in the GERAL base, then reloads so the row disappears from the
                // grid.
                Funcoes.ExecuteService("DELETE FROM Forcli WHERE Codigo = " + lCampoControle, "GERAL", Guid.NewGuid());
                AtualizarGrid();

            }// EXCLUIR

        }

        private void CmdPesquisar_Click(object sender, EventArgs e)
        {
            AtualizarGrid();
        }

        #region Filtro
        /// <summary>
        /// Adds another filter row below the existing ones.
        /// </summary>
        private void CmdFiltroAdicionar_Click(object sender, EventArgs e)
        {
            FiltroAdicionar();
        }
        private void CmdFiltroExcluir_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            // The control name minus its prefix is the row suffix, e.g. "cmdFiltroExcluir3" gives
            // "3".
            FiltroExcluir(btn.Name.Replace("cmdFiltroExcluir", ""));
        }
        /// <summary>
        /// Builds one filter row (combo, text box and, except for row 0, a remove button) at the
        /// current offset, then advances fCont and the offset by one row.
        /// </summary>
        private void FiltroAdicionar()
        {
            TextBoxEx lFiltro;
            ComboBox cmbFiltroCampo = new()
            {
                Location = new Point(30, this.cmdStyle.Location.Y + this.cmdStyle.Height + fPosicaoProximoFiltro),
                Width = 166,
                Name = "cmbFiltro" + fCont.ToString(),
                DropDownStyle = ComboBoxStyle.DropDownList,
                Font = new Font("Segoe UI", 9f),
                TabIndex = 0
            };

            // The combo is filled only when MontarGrid found at least one visible column.
            if (!fFiltroNome.Equals(""))
            {
                // Gives each combo its own list, so combos don't share one binding position and
                // each keeps its own selection.
                List<TAG_CLASS> lItens = new(FFiltroComboItens);

                cmbFiltroCampo.DisplayMember = "A";
                cmbFiltroCampo.ValueMember = "B";
                cmbFiltroCampo.DataSource = lItens;
                cmbFiltroCampo.SelectedItem = fFiltroIndexPadrao;

            }

            Controls.Add(cmbFiltroCampo);

            // Sets the default again once the combo is on the form, where its data binding is in
            // effect.
            var lObj = this.Controls.Find(cmbFiltroCampo.Name, false).FirstOrDefault() as ComboBox;
            lObj.SelectedItem = fFiltroIndexPadrao;

            lFiltro = new()
            {
                Location = new Point(200, this.cmdStyle.Location.Y + this.cmdStyle.Height + fPosicaoProximoFiltro),
                TextAlign = System.Windows.Forms.HorizontalAlignment.Left,
                Size = new Size(257, 20),
                Name = "txtFiltro" + fCont.ToString(),
                Font = new Font("Segoe UI", 9f),
                TabIndex = 0
            };
            Controls.Add(lFiltro);
            // Every filter box feeds the same typing timer.
            lFiltro.TextChanged += ObjText_TextChanged;

            // Row 0 gets no remove button, so the first filter always stays.
            if (fCont != 0)
            {
                // The button sits beside its row. For row 1: 79 + 108 − 79 = 108.
                MyCommandButtonNET lCmdFiltroExcluir = new()
                {
                    Appearance = MyCommandButtonNET.ecAppearance.ecFlat,
                    BackColor = Color.SteelBlue,
                    BorderDrawEvent = MyCommandButtonNET.ecEvents.ecMouseOver,
                    Image = PedidoLojas.Net.Properties.Resources.cancel_16_w,
                    Location = new Point(cmdFiltroAdicionar.Left, cmdFiltroAdicionar.Top + lFiltro.Top - this.Controls["txtFiltro0"].Top),
                    Name = "cmdFiltroExcluir" + fCont.ToString(),
                    Size = new Size(20, 20),
                    TabStop = false
                };
                lCmdFiltroExcluir.Click += CmdFiltroExcluir_Click;
                Controls.Add(lCmdFiltroExcluir);

                // The search button and grid move down one row, and the grid shrinks by the same
                // 29 px.
                this.cmdPesquisar.Top = this.cmdPesquisar.Top + this.fFiltroEspacoCampo;
                this.ucGrid.Top = this.ucGrid.Top + this.fFiltroEspacoCampo;
                this.ucGrid.Height = this.ucGrid.Height - this.fFiltroEspacoCampo;

                // Focus goes to the new row's combo so the field can be picked right away.
                this.Controls["cmbFiltro" + fCont.ToString()].Focus();
            }

            fCont++;
            // The next row goes 29 px lower.
            fPosicaoProximoFiltro = fPosicaoProximoFiltro + this.fFiltroEspacoCampo;

        }
        /// <summary>
        /// Runs on each keystroke in any filter box and arms the delayed search.
        /// </summary>
        private void ObjText_TextChanged(object sender, EventArgs e)
        {
            if (!fAtivo) return;

            TextBoxEx object_txt = sender as TextBoxEx;

            // Empty text doesn't reset the count or start the timer, so clearing a box doesn't
            // trigger a search by itself.
            if (object_txt.Text.Equals(""))
                return;

            fSegundos = 0;
            
            if(!fTimerAtivo)
                TimerFiltroAtivar();
        }
        
        private void TimerFiltroAtivar()
        {
            fTimerAtivo = true;
            tmrFiltro.Start();
        }
        /// <summary>
        /// Stops the timer and clears both the count and the running flag.
        /// </summary>
        private void TimerFiltroDesativar()
        {
            TimerFiltroResetar();
        }
        private void TimerFiltroResetar()
        {
            fSegundos = 0;
            fTimerAtivo = false;
            tmrFiltro.Stop();
        }
        /// <summary>
        /// Removes the three controls of one filter row and moves every row with a higher suffix up
        /// by 29 px, undoing the shifts FiltroAdicionar made.
        /// </summary>
        private void FiltroExcluir(string byCodigoFiltroExcluir)
        {
            Control lControl = this.Controls["cmdFiltroExcluir" + byCodigoFiltroExcluir];
            this.Controls.Remove(lControl);

            lControl = this.Controls["cmbFiltro" + byCodigoFiltroExcluir];
            this.Controls.Remove(lControl);

            lControl = this.Controls["txtFiltro" + byCodigoFiltroExcluir];
            this.Controls.Remove(lControl);

            foreach (Control tControl in this.Controls)
            {
                // Names shorter than the 9-character prefixes can't belong to a filter row.
                if (tControl.Name.Length < 9)
                    continue;

                if (tControl.Name.Substring(0, 9) == "cmbFiltro" ||
                    tControl.Name.Substring(0, 9) == "txtFiltro")
                {
                    // Numeric comparison of suffixes: "cmbFiltro12" yields 12, which is above 2,
                    // so that row moves up when row 2 is removed.
                    if (int.Parse(tControl.Name.Substring(9, tControl.Name.Length - 9)) > int.Parse(byCodigoFiltroExcluir))
                        tControl.Top = tControl.Top - this.fFiltroEspacoCampo;
                }
                if (tControl.Name.Length < 16)
                    continue;

                if (tControl.Name.Substring(0, 16) == "cmdFiltroExcluir")
                {
                    if (int.Parse(tControl.Name.Substring(16, tControl.Name.Length - 16)) > int.Parse(byCodigoFiltroExcluir))
                        tControl.Top = tControl.Top - this.fFiltroEspacoCampo;
                }
            }

            // The search button, grid and next-row offset return up by one row.
            this.cmdPesquisar.Top = this.cmdPesquisar.Top - this.fFiltroEspacoCampo;
            this.ucGrid.Top = this.ucGrid.Top - this.fFiltroEspacoCampo;
            this.ucGrid.Height = this.ucGrid.Height + this.fFiltroEspacoCampo;
            fPosicaoProximoFiltro = fPosicaoProximoFiltro - this.fFiltroEspacoCampo;
        }
        #endregion

        #region Grid
        /// <summary>
        /// Keeps the DataGridView inside ucGrid in fGrid for direct column and event access.
        /// </summary>
        private void DefinirGrid()
        {
            fGrid = ucGrid.GetDataGridView();
        }
        /// <summary>
        /// Reads the list definition rows in item order. It appends each Campo to fSelect, adds a
        /// grid column for each item with a caption, and takes the list-level pieces from the last
        /// row.
        /// </summary>
        private void MontarGrid()
        {
            int lColuna;

            // No visible da coluna
            lColuna = 0;

            //  Montar o Select
            fSelect = "";

            //Grid
            string lCmd;

            lCmd = "SELECT ListaPesquisaItem.Campo, ListaPesquisaItem.Descricao, ListaPesquisaItem.Tamanho, ListaPesquisaItem.Numero, ListaPesquisaItem.Decimais, ListaPesquisa.PesquisarPor,";
            lCmd = lCmd + " ListaPesquisa.[FROM], ListaPesquisa.[WHERE], ListaPesquisa.[GROUP], ListaPesquisa.[ORDER], ListaPesquisa.Base, ListaPesquisa.Tabela";
            lCmd = lCmd + " FROM ListaPesquisa";
            lCmd = lCmd + " INNER JOIN ListaPesquisaItem ON ListaPesquisa.Codigo = ListaPesquisaitem.CodigoLista";
            // Single quotes in the list name are doubled so they stay inside the SQL literal.
            lCmd = lCmd + " WHERE UPPER(" + "ListaPesquisa.NomeLista" + ") = '" + fNomeLista.ToUpper().Replace("'", "''") + "'";
            lCmd = lCmd + " ORDER BY ListaPesquisaItem.Ordem, ListaPesquisaItem.Controle";
            fTbl.OpenService(lCmd, "ListaPesquisa", "GERAL");

            while (!fTbl.EOF)
            {
                if (fSelect.Equals(""))
                {
                    fSelect = "SELECT " + fTbl.Field<string>("Campo").Trim();
                }
                else
                {
                    fSelect = fSelect + ", " + fTbl.Field<string>("Campo").Trim();
                }

                // Rows with an empty Descricao are selected without an alias and get no grid
                // column or filter entry.
                if (fTbl.Field<string>("Descricao") != "")
                {
                    lColuna = lColuna + 1;
                    // The alias coluna1, coluna2… is both the SQL column name and the grid
                    // column's DataPropertyName, which links query results to columns.
                    var lNomeColuna = "coluna" + lColuna.ToString();

                    // Select 
                    fSelect = fSelect + " AS " + lNomeColuna;

                    // Grid
                    fGrid.Columns.Add(lNomeColuna, fTbl.Field<string>("Descricao"));
                    fGrid.Columns[lNomeColuna].ReadOnly = true;
                    fGrid.Columns[lNomeColuna].DataPropertyName = lNomeColuna;
                    // Tamanho is divided by 15: a stored 1500 gives a 100 px column.
                    fGrid.Columns[lNomeColuna].Width = (fTbl.Field<int>("Tamanho") / 15);

                    fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                    // Numeric columns are right-aligned, and everything else is left-aligned.
                    if (fTbl.Field<int>("Numero") == 1) // numerico (Alinhar a direita)
                    {
                        fGrid.Columns[lNomeColuna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                        if (fTbl.Field<int>("Decimais") > 0)
                        {
                            // Decimais 2 gives the format "###,###,##0.00".
                            fGrid.Columns[lNomeColuna].DefaultCellStyle.Format = "###,###,##0." + new string('0', fTbl.Field<int>("Decimais"));
                        }
                    }
                    else
                    {
                        fGrid.Columns[lNomeColuna].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }

                    // Combo para filtro, armazena nome da coluna somente visivel e o campo para filtrar
                    if (!fFiltroNome.Equals(""))
                    {
                        fFiltroNome = fFiltroNome + "|";
                        fFiltroCampo = fFiltroCampo + "|";
                    }

                    fFiltroNome = fFiltroNome + fTbl.Field<string>("Descricao").Trim();
                    fFiltroCampo = fFiltroCampo + fTbl.Field<string>("Campo").Trim();

                    // List-level values are read only on the last definition row, and only if that
                    // row has a caption.
                    if (fTbl.AbsolutePosition == fTbl.RecordCount - 1)
                    {
                        fBase = fTbl.Field<string>("Base");
                        fTabela = fTbl.Field<string>("Tabela");

                        // Pesquisar por
                        fFiltroCampoPadrao = fTbl.Field<string>("PesquisarPor");

                        // From
                        fFrom = " FROM* " + fTbl.Field<string>("FROM");

                        // Where
                        fWhere = " WHERE 0=0";
                        // Starting with "0=0" lets every later condition, including the filters,
                        // begin with " AND ".
                        if (!fTbl.Field<string>("WHERE").Equals(""))
                            fWhere = fWhere + " AND " + fTbl.Field<string>("WHERE");

                        // When the operator has permitted client types, only codes linked to those
                        // types in ForcliTipo are listed.
                        if (!Funcoes.glOperTipoForcliPermitido.Equals(""))
                            fWhere = fWhere + " AND Codigo IN (SELECT Forcli FROM ForcliTipo WHERE TipoForcli IN (" + Funcoes.glOperTipoForcliPermitido + "))";

                        // Group
                        if (!fTbl.Field<string>("GROUP").Equals(""))
                            fGroup = fGroup + " GROUP BY " + fTbl.Field<string>("GROUP");

                        // Order
                        if (!fTbl.Field<string>("ORDER").Equals(""))
                            fOrder = fOrder + " ORDER BY " + fTbl.Field<string>("ORDER");
                    }
                }

                // Advances to the next definition row until EOF ends the loop.
                fTbl.MoveNext();
            }

            // Ultima coluna FILL
            this.fGrid.Columns[this.fGrid.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Hides UcGrid's navigation controls for this list.
            ucGrid.SetOcultarNavegacao();

            // Cor das linhas
            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            // Columns come only from the definitions above, matched by DataPropertyName.
            fGrid.AutoGenerateColumns = false;

            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;

            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            // Configurações Iniciais
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;
            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;
            fGrid.Dock = DockStyle.Fill;

            fGrid.ScrollBars = ScrollBars.Both;

            // Stretches the grid to the form's bottom edge.
            ucGrid.Height = this.Height - this.ucGrid.Top;

            //Preenche Lista do FILTRO
            string[] vtFiltroNome = fFiltroNome.Split('|');
            // Both arrays have the same length because captions and fields were appended in pairs.
            string[] vtFiltroCampo = fFiltroCampo.Split('|');
            for (int i = 0; i < vtFiltroNome.Length; i++)
            {
                var lTAG_FILTRO = new TAG_CLASS()
                {
                    A = vtFiltroNome[i],
                    B = vtFiltroCampo[i]
                };
                // The item whose field matches PesquisarPor (trimmed, case-insensitive) becomes
                // the default for every combo.
                FFiltroComboItens.Add(lTAG_FILTRO);

                //Acha Filtro padrão
                if (vtFiltroCampo[i].Trim().ToUpper().Equals(fFiltroCampoPadrao.Trim().ToUpper()))
                    fFiltroIndexPadrao = lTAG_FILTRO;
            }
        }

        /// <summary>
        /// Builds one condition per filter row with text, then reloads page 1 of the grid with the
        /// full query.
        /// </summary>
        private void AtualizarGrid()
        {
            string lWhereFiltro = "";

            foreach (Control lFiltro in this.Controls)
            {
                if (lFiltro.Name.Length < 9)
                    continue;

                // Each combo is paired with the text box that has the same suffix.
                if (lFiltro.Name.Substring(0, 9) == "cmbFiltro")
                {
                    var lObj = this.Controls.Find("txtFiltro" + lFiltro.Name.Replace("cmbFiltro", ""), false).FirstOrDefault() as Control;

                    if (!lObj.Text.Trim().Equals(""))
                    {
                        var lobjCombo = lFiltro as ComboBox;
                        // Single quotes are doubled to keep the text inside the SQL literal.
                        string lTexto = lObj.Text.Replace("'", "''");

                        string lTipoColuna;
                        // The combo index doubles as the grid column index, because both were
                        // built from the same captioned rows in the same order. Columns not bound
                        // to data get an empty type and fall to the last branch.
                        if (fGrid.Columns[lobjCombo.SelectedIndex].IsDataBound)
                            lTipoColuna = fGrid.Columns[lobjCombo.SelectedIndex].ValueType.Name;
                        else
                            lTipoColuna = "";

                        // Text columns use a contains match with case- and accent-insensitive
                        // collation: "Silva" on field Nome gives " AND Nome COLLATE
                        // Latin1_General_CI_AI LIKE '%Silva%'". Dates are compared as dd/mm/yyyy
                        // text (style 103), decimals as money text with dots and commas removed
                        // from the typed value ("1.234" becomes "1234"), and other types by
                        // prefix.
                        if (lTipoColuna.Equals("String"))
                            lWhereFiltro = lWhereFiltro + " AND " + (lobjCombo.SelectedItem as Funcoes.TAG_CLASS).B.ToString() + " COLLATE Latin1_General_CI_AI LIKE '%" + lTexto + "%'";
                        else if (lTipoColuna.Equals("DateTime"))
                            lWhereFiltro = lWhereFiltro + " AND CONVERT(VARCHAR(10)," + (lobjCombo.SelectedItem as Funcoes.TAG_CLASS).B.ToString() + ",103) COLLATE Latin1_General_CI_AI LIKE '%" + lTexto + "%'";
                        else if (lTipoColuna.Equals("Decimal"))
                            lWhereFiltro = lWhereFiltro + " AND CAST(CAST(" + (lobjCombo.SelectedItem as Funcoes.TAG_CLASS).B.ToString() + " AS MONEY) AS VARCHAR(50)) COLLATE Latin1_General_CI_AI LIKE '%" + lTexto.Replace(".", "").Replace(",", "") + "%'";
                        else
                            lWhereFiltro = lWhereFiltro + " AND CONVERT(VARCHAR(100)," + (lobjCombo.SelectedItem as Funcoes.TAG_CLASS).B.ToString() + ") COLLATE Latin1_General_CI_AI LIKE '" + lTexto + "%'";
                    }
                }
            }

            // Turns on the grid's waiting indicator and resets to page 1 before the query runs.
            ucGrid.SetUsarAguarde();
            ucGrid.SetPagina(1);
            // Pieces join in order: select, from, where, filters, group, order. The query runs
            // against fBase with glRegsPorPaginaGrid rows per page.
            ucGrid.SetAtualizarGrid(fSelect + fFrom + fWhere + lWhereFiltro + fGroup + fOrder,
                "Forcli", fBase, glRegsPorPaginaGrid);
        }
        #endregion

        #region Interface
        /// <summary>
        /// IOperacoes entry points mirror the toolbar buttons, including disabling Incluir and
        /// Alterar while a form opens.
        /// </summary>
        public void Incluir()
        {
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("NOVO");
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
        }
        public void Salvar()
        {

        }
        public void Alterar()
        {
            cmdIncluir.Enabled = false;
            cmdAlterar.Enabled = false;
            ControleTotal("ALTERAR");
            cmdIncluir.Enabled = true;
            cmdAlterar.Enabled = true;
        }
        /// <summary>
        /// Same checks and confirmation as the delete button.
        /// </summary>
        public void Excluir()
        {
            ControleTotal("EXCLUIR");
        }
        #endregion

        #endregion
    }
}
