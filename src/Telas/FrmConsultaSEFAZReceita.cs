/*
 * Queues a registry check for one party and then compares the answer with the stored customer
 * record. The user picks a branch, a document type, a document, an IE and a UF. After validation,
 * one row is inserted into ForcliConsultaCadastro with Status 0. A timer then re-reads that row by
 * its stored key until Status becomes 2 or 3. It then shows the legal name or error text and fills
 * a grid comparing the matching Forcli record with the response rows for that key. If responses
 * exist but no Forcli record matches, a save button inserts the party from the response and passes
 * its code to pbFrmListaCliente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// Screen that queues a taxpayer registry check for the chosen branch and document, then
    /// compares the stored customer record with the returned data, one grid row per field.
    /// </summary>
    public class FrmConsultaSEFAZReceita : Form
    {
        /// <summary>
        /// Assigned only in the constructor from ucGrid1. MontarGrid defines its four columns and
        /// AddLinhaGrid appends rows to it by position.
        /// </summary>
        private readonly DataGridView fGrid;
        internal TextBoxEx txtDocumento;
        private ComboBox cmbTipoDoc;
        internal TextBoxEx txtInscEstadual;
        private Label lblIE;
        internal TextBoxEx txtUF;
        private Label lblUF;
        private ComboBox cmbFilial;
        private Label lblFilial;
        private ComboBox cmbSefazReceita;
        private Label label1;
        private ComboBox cmbEmitDest;
        private Label lblConsulta;
        internal TextBoxEx txtMensagem;
        internal Namtuk.MyCommandButtonNET cmdCadastrarCliente;
        internal Namtuk.MyCommandButtonNET myCommandButtonNET2;
        internal Namtuk.MyCommandButtonNET cmdConsultar;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        private Label lblDoc;
        private Timer timer1;
        private UserControls.UcGrid ucGrid1;
        /// <summary>
        /// Shared by CmdConsultar_Click for the branch lookup and by Timer1_Tick for polling, so
        /// each OpenService replaces whatever the other left. Both run on the UI thread, because
        /// this is the Windows Forms timer.
        /// </summary>
        private CentralCompumateCS.net.Recordset fTbl = new CentralCompumateCS.net.Recordset();
        /// <summary>
        /// Reset in Load and set by the first Activated, so the focus and type setup there runs
        /// once per showing.
        /// </summary>
        private bool fAtivo = false;
        private string fTipoDocAnt = "";
        /// <summary>
        /// Each key handler writes this before testing it, so no value carries from one event to
        /// the next.
        /// </summary>
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Key of the queued request row; stays 0 until a request is inserted, and both polling and
        /// the result display filter by it.
        /// </summary>
        double fCtrlForcliConsulta = 0;
        private IContainer components = null;
        /// <summary>
        /// Must be assigned by the caller before the save button can be clicked, because
        /// CmdCadastrarCliente_Click writes the new customer code into it.
        /// </summary>
        public FrmListaCliente pbFrmListaCliente { get; set; }

        /// <summary>
        /// Handlers are attached once here. All data loading waits for Load, so nothing queries the
        /// database while the form is only being constructed.
        /// </summary>
        public FrmConsultaSEFAZReceita()
        {
            // Controls are created here, so this call must run before any handler is attached to
            // them.
            InitializeComponent();

            Load += FrmConsultaSEFAZReceita_Load;
            Activated += FrmConsultaSEFAZReceita_Activated;
            KeyDown += FrmConsultaSEFAZReceita_KeyDown;
            KeyPress += FrmConsultaSEFAZReceita_KeyPress;
            txtDocumento.GotFocus += TxtDocumento_GotFocus;
            cmdConsultar.Click += CmdConsultar_Click;
            cmdCadastrarCliente.Click += CmdCadastrarCliente_Click;
            // Attached here but started only by CmdConsultar_Click, after the request key exists.
            timer1.Tick += Timer1_Tick;
            // The grid comes from the user control, which exists only after InitializeComponent.
            fGrid = ucGrid1.GetDataGridView();
        }

        /// <summary>
        /// No Interval is set in InitializeComponent, so the Windows Forms default of 100 ms
        /// applies and the request row is queried about ten times a second. If the row is missing
        /// or its Status is anything other than 2 or 3, the timer simply keeps running.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Re-reads the request row by its key on every tick.
            fTbl.OpenService($"SELECT * FROM ForcliConsultaCadastro WHERE Controle = {fCtrlForcliConsulta}", "ForcliConsultaCadastro", "GERAL");
            if (fTbl.EOF == false)
            {
                if (fTbl.Field<int>("Status") == 2 || fTbl.Field<int>("Status") == 3)
                {
                    // Answered (3) or refused (2): polling stops and the answer is shown.
                    timer1.Stop();
                    // Status 3 shows in black and Status 2 in red. The label keeps the red colour
                    // until LimparCampos resets it.
                    lblConsulta.ForeColor = fTbl.Field<int>("Status") == 3 ? Color.Black : Color.Red;
                    lblConsulta.Text = "Consulta: " + (fTbl.Field<int>("Status") == 3 ? fTbl.Field<string>("RazaoSocial") : fTbl.Field<string>("MensagemErro"));
                    // Runs once per request, because the timer is stopped just before, so the
                    // comparison rows are added a single time.
                    MostrarDados();
                }
            }
        }

        /// <summary>
        /// Builds the Forcli lookup from the typed document and IE, then reads the response rows
        /// for the current request key. When both exist, it adds one comparison row per field; when
        /// only responses exist, it offers the save button.
        /// </summary>
        private void MostrarDados()
        {
            CentralCompumateCS.net.Recordset tblForcli = new CentralCompumateCS.net.Recordset();
            CentralCompumateCS.net.Recordset tblSefaz = new CentralCompumateCS.net.Recordset();
            string xSitSefaz = "";
            string xIndCredNFe = "";
            string xIndCredCTe = "";

            // Built in the shared Funcoes.glSql1 field. If both inputs are empty or still masked,
            // no WHERE is added and the query returns every Forcli row.
            Funcoes.glSql1 = "SELECT * FROM Forcli";

            // An untouched field still holds its mask literal, so both the CPF and the CNPJ mask
            // texts count as "no document" and add no filter.
            if (!string.IsNullOrEmpty(txtDocumento.Text) && txtDocumento.Text != "___.___.___-__" && txtDocumento.Text != "__.___.___/____-__")
            {
                // Single quotes are doubled so the typed value stays inside the SQL string
                // literal.
                Funcoes.glSql1 = Funcoes.glSql1 + " WHERE Documento = '" + txtDocumento.Text.Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(txtInscEstadual.Text))
            {
                // Joins with AND when the document filter was already added, otherwise opens the
                // WHERE clause; IE alone is enough to filter.
                Funcoes.glSql1 += Funcoes.glSql1.Contains("WHERE") ? " AND " : " WHERE";
                // Worked example with the document still masked and IE "123": the text becomes
                // "SELECT * FROM Forcli WHERE IE = '123'". " WHERE" has no trailing space, but
                // this piece starts with one. With a document also given, the result is "... WHERE
                // Documento = '...' AND IE = '123'".
                Funcoes.glSql1 = Funcoes.glSql1 + " IE = '" + txtInscEstadual.Text.Replace("'", "''") + "'";
            }

            tblForcli.OpenService(Funcoes.glSql1, "Forcli", "GERAL");
            // Returned rows are tied to the request through ControleConsulta and ordered by
            // DBaixa.
            tblSefaz.OpenService($"SELECT * FROM ForcliConsultaCadastroRetorno WHERE ControleConsulta = {fCtrlForcliConsulta} ORDER BY DBaixa", "ForcliConsultaCadastroRetorno", "GERAL");
            // With no response rows, for example on a refused request, the grid stays empty, the
            // save button stays hidden and only the status label shows the outcome.
            if (!tblSefaz.EOF)
            {
                if (!tblForcli.EOF)
                {
                    // Every call passes 0 for the button cell. The Atualizar column shows its own
                    // text in every cell, so that value is never displayed.
                    AddLinhaGrid("Razão Social", tblForcli.Field<string>("RazaoSocial"), tblSefaz.Field<string>("xNome"), 0);
                    // Falls back to the legal name when the returned trade name is null or empty.
                    var xNomeFantasia = string.IsNullOrEmpty(tblSefaz.Field<string>("xFant")) ? tblSefaz.Field<string>("xNome") : tblSefaz.Field<string>("xFant");
                    AddLinhaGrid("Nome Fantasia", tblForcli.Field<string>("Nome"), xNomeFantasia, 0);
                    AddLinhaGrid("Endereço", tblForcli.Field<string>("Endereco"), tblSefaz.Field<string>("xLgr"), 0);
                    AddLinhaGrid("Número", tblForcli.Field<string>("NumeroEndereco"), tblSefaz.Field<string>("nro"), 0);
                    AddLinhaGrid("Complemento", tblForcli.Field<string>("EnderecoComplemento"), tblSefaz.Field<string>("xCpl"), 0);
                    AddLinhaGrid("Bairro", tblForcli.Field<string>("Bairro"), tblSefaz.Field<string>("xBairro"), 0);
                    AddLinhaGrid("CEP", tblForcli.Field<string>("CEP"), tblSefaz.Field<string>("CEP"), 0);
                    AddLinhaGrid("Cidade", tblForcli.Field<string>("Cidade"), tblSefaz.Field<string>("xMun"), 0);
                    AddLinhaGrid("Estado/UF", tblForcli.Field<string>("UF"), tblSefaz.Field<string>("UF"), 0);
                    // The stored side always comes from Forcli.Documento, whether the record holds
                    // a CNPJ or a CPF.
                    AddLinhaGrid("CNPJ", tblForcli.Field<string>("Documento"), tblSefaz.Field<string>("CNPJ"), 0);
                    AddLinhaGrid("Inscrição Estadual", tblForcli.Field<string>("IE"), tblSefaz.Field<string>("IE"), 0);
                    AddLinhaGrid("CNAE", tblForcli.Field<string>("CodigoCNAE"), tblSefaz.Field<string>("CNAE"), 0);
                    // The response side is an empty string because no telephone field is read from
                    // the response.
                    AddLinhaGrid("Telefone", tblForcli.Field<string>("Fone"), "", 0);
                    // A cSit of 0 reads as INATIVO; any other value reads as ATIVO.
                    xSitSefaz = tblSefaz.Field<int>("cSit") == 0 ? "INATIVO" : "ATIVO";
                    // The ERP side gets a single space because there is no stored value to compare
                    // for this row.
                    AddLinhaGrid("Situação no SEFAZ", " ", xSitSefaz, 0);
                    // ObterDescricaoEmissao turns the response codes 0 to 4 into text; other
                    // values pass through unchanged.
                    xIndCredNFe = ObterDescricaoEmissao(tblSefaz.Field<string>("indCredNFe"));
                    AddLinhaGrid("Emissão NF-e", " ", xIndCredNFe, 0);
                    xIndCredCTe = ObterDescricaoEmissao(tblSefaz.Field<string>("indCredCTe"));
                    AddLinhaGrid("Emissão CT-e", " ", xIndCredCTe, 0);
                    var xEnquadramento = "";
                    // Checks run in order: TipoEmpresa "2" wins over the Simples flag, which wins
                    // over the rural producer flag; if none match, the ERP cell stays empty.
                    if (tblForcli.Field<string>("TipoEmpresa") == "2") xEnquadramento = "GERAL"; else if (tblForcli.Field<string>("OptanteSimples") == "1") xEnquadramento = "SIMPLES NACIONAL"; else if (tblForcli.Field<string>("ProdutorRural") == "1") xEnquadramento = "PRODUTOR PRIMARIO";
                    // The stored side is the label derived above, compared as text with the
                    // response's xRegApur.
                    AddLinhaGrid("Enquadramento", xEnquadramento, tblSefaz.Field<string>("xRegApur"), 0);
                    
                    // Length 18 matches a filled CNPJ mask ("__.___.___/____-__"); the CPF mask is
                    // 14 long, so the start-of-activity row only appears for a CNPJ whose returned
                    // regime is not PRODUTOR PRIMARIO.
                    if (tblSefaz.Field<string>("xRegApur") != "PRODUTOR PRIMARIO" && txtDocumento.Text.Length == 18)
                    {
                        // The stored start date is read from Forcli.DataNasc.
                        AddLinhaGrid("Data Início Atividade", tblForcli.Field<string>("DataNasc"), tblSefaz.Field<string>("dIniAtiv"), 0);
                    }

                    var xDataSituacao = "";
                    // Worked order: a non-empty DataRevisaoCadastro wins. Otherwise a non-empty
                    // DataCadastro is used, and only when both are null or empty does DataAlt fill
                    // the cell.
                    if (string.IsNullOrEmpty(tblForcli.Field<string>("DataRevisaoCadastro")))
                    {
                        if (string.IsNullOrEmpty(tblForcli.Field<string>("DataCadastro")))
                            xDataSituacao = tblForcli.Field<string>("DataAlt");
                        else
                            xDataSituacao = tblForcli.Field<string>("DataCadastro");
                    }
                    else
                        xDataSituacao = tblForcli.Field<string>("DataRevisaoCadastro");
                    AddLinhaGrid("Data Situação Cadastral", xDataSituacao, tblSefaz.Field<string>("dUltSit"), 0);
                }
                else
                {
                    // Cliente não cadastrado no ERP
                    cmdCadastrarCliente.Visible = true;
                }
            }
        }

        /// <summary>
        /// Takes the field label, the stored value, the response value and the button cell value.
        /// Every caller in this class passes 0 for the last one.
        /// </summary>
        private void AddLinhaGrid(string byDescricao, string byValorOriginal, string byValorSefaz, int byMarcado)
        {
            // Values go in the column order built by MontarGrid: field name, stored value,
            // returned value, then the button column.
            fGrid.Rows.Add(new object[] { byDescricao, byValorOriginal, byValorSefaz, byMarcado });
        }

        /// <summary>
        /// Codes 0 to 3 get a description and 4 gives an empty text. Any other code, including
        /// null, is shown as received.
        /// </summary>
        private string ObterDescricaoEmissao(string byCodigo)
        {
            switch (byCodigo)
            {
                case "0":
                    return "Não credenciado para emissão da NF-e";
                case "1":
                    return "Credenciado";
                case "2":
                    return "Credenciado com obrigatoriedade";
                case "3":
                    return "Credenciado com obrigatoriedade parcial";
                case "4":
                    return "";
                default:
                    return byCodigo;
            }
        }

        /// <summary>
        /// Called from Load. Columns.Clear makes a second call rebuild the same four columns
        /// instead of adding duplicates.
        /// </summary>
        private void MontarGrid()
        {
            ucGrid1.SetOcultarNavegacao();

            fGrid.Columns.Clear();

            fGrid.RowsDefaultCellStyle.BackColor = Color.White;
            fGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            fGrid.ForeColor = Color.Black;

            // Columns are declared below, so none are generated from a data source.
            fGrid.AutoGenerateColumns = false;
            fGrid.AllowUserToAddRows = false;
            fGrid.AllowUserToDeleteRows = false;
            fGrid.AllowUserToResizeRows = false;
            fGrid.AllowUserToResizeColumns = true;

            fGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            fGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            fGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            fGrid.TopLeftHeaderCell.Style.ForeColor = Color.Blue;

            fGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Uses the same blue as the BackColor of the form's command buttons.
            fGrid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 86, 130);

            fGrid.RowHeadersVisible = false;
            fGrid.MultiSelect = false;

            // Occupy the entire area of the DataGridView
            fGrid.Dock = DockStyle.Fill;

            // Colunas do Grid
            fGrid.Columns.Add("Campo", "Campo");
            fGrid.Columns["Campo"].ReadOnly = true;
            fGrid.Columns["Campo"].DataPropertyName = "Campo";
            // The four column widths add up to 150 + 246 + 246 + 46 = 688 pixels.
            fGrid.Columns["Campo"].Width = 150;

            fGrid.Columns.Add("Original", "Original");
            fGrid.Columns["Original"].ReadOnly = true;
            fGrid.Columns["Original"].DataPropertyName = "Original";
            fGrid.Columns["Original"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Original"].Width = 246;

            fGrid.Columns.Add("Receita", "Receita");
            fGrid.Columns["Receita"].ReadOnly = true;
            fGrid.Columns["Receita"].DataPropertyName = "Receita";
            fGrid.Columns["Receita"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            fGrid.Columns["Receita"].Width = 246;

            // UseColumnTextForButtonValue makes every cell show "Atualizar", whatever value
            // AddLinhaGrid stores in it.
            DataGridViewButtonColumn Button2 = new DataGridViewButtonColumn()
            {
                Name = "Atualizar",
                Text = "Atualizar",
                HeaderText = "Atualizar",
                UseColumnTextForButtonValue = true
            };
            // Inserted at index 3 so the button sits after the three text columns that
            // AddLinhaGrid fills by position.
            fGrid.Columns.Insert(3, Button2);
            fGrid.Columns[3].Width = 46;
        }
        /// <summary>
        /// Checks run in a fixed order: branch, document type, document or IE present, document
        /// check, UF list, then branch still present. The first failure shows a warning, focuses
        /// the offending control and stops. Only a full pass inserts the request and starts
        /// polling.
        /// </summary>
        private void CmdConsultar_Click(object sender, EventArgs e)
        {
            if (cmbFilial.SelectedIndex < 0)
            {
                MessageBox.Show("Selecione uma Filial !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbFilial.Focus();
            }
            else
            if (cmbTipoDoc.SelectedIndex < 0)
            {
                MessageBox.Show("Selecione um Tipo Documento !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTipoDoc.Focus();
            }
            else if (txtDocumento.Mascara == txtDocumento.Text && txtInscEstadual.Text.Trim() == "")
            {
                // Reached when the document still equals its mask and the trimmed IE is empty.
                MessageBox.Show("Informe somente o CNPJ/CPF ou a Inscrição Estadual !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDocumento.Focus();
            }
            else if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
            {
                // Stops without a message from this handler when Funcoes.VerificaCGC_CPF returns
                // 0.
                return;
            }
            else

            {
                // Exact, case-sensitive match against the states where the check is offered;
                // lowercase input is rejected.
                string[] siglasPermitidas = { "AC", "BA", "CE", "MT", "PB", "PR", "RN", "RS", "SC", "SP", "GO", "MG", "AL", "AP", "DF", "ES", "PI", "RJ", "RO", "RR", "SE", "TO" };
                // Consulta NAO disponivel para a UF
                if (!siglasPermitidas.Contains(txtUF.Text))
                {
                    // The list holds 22 UFs. Worked example: "AM", "MA", "MS", "PA" and "PE" are
                    // not in it and land here, and so does an empty UF, which shows the message
                    // with nothing after "UF ".
                    MessageBox.Show("Consulta não disponível para a UF " + txtUF.Text, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtUF.Focus();
                }
                else
                {
                    // Todos os campos estão preenchidos corretamente !
                    fTbl.OpenService($"SELECT UsarNFE, UsarCTE, UF FROM Filial WHERE Codigo = {cmbFilial.SelectedValue}", "Filial", "CRP0001");
                    // The branch is read again here, so a branch missing from Filial at click time
                    // stops the request.
                    if (fTbl.EOF)
                    {
                        // The query uses cmbFilial.SelectedValue, which is the Codigo column bound
                        // in CarregarFilial.
                        MessageBox.Show("Filial não Encontrada !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbFilial.Focus();
                    }
                    else
                    {
                        // IE is reduced to digits before it is stored in the request; none stays empty
                        // (a "0" would become the IE that MostrarDados looks the party up by).
                        txtInscEstadual.Text = Funcoes.SoNumeros(txtInscEstadual.Text, "", false);

                        // Collects column and value pairs. Insert(false) renders them as the text
                        // that follows "INSERT INTO ForcliConsultaCadastro".
                        CentralCompumateCS.net.Recordset tblForcliConsultaCadastro = new CentralCompumateCS.net.Recordset();
                        tblForcliConsultaCadastro.Clear();
                        tblForcliConsultaCadastro.Add("Filial", cmbFilial.SelectedValue.ToString(), false);
                        // Status 0 is the starting state. Timer1_Tick waits until the row reaches
                        // 2 or 3.
                        tblForcliConsultaCadastro.Add("Status", 0);
                        tblForcliConsultaCadastro.Add("DataSolicitacao", DateTime.Now);
                        // Index 0 is "1-CNPJ"; every other document type is stored in the CPF
                        // column.
                        if (cmbTipoDoc.SelectedIndex == 0)
                        {
                            tblForcliConsultaCadastro.Add("CPF", "", false);
                            tblForcliConsultaCadastro.Add("CNPJ", txtDocumento.Text, false);
                        }
                        else
                        {
                            tblForcliConsultaCadastro.Add("CPF", txtDocumento.Text, false);
                            tblForcliConsultaCadastro.Add("CNPJ", "", false);
                        }
                        // Stores the IE after SoNumeros has rewritten the text box, so the request
                        // and the later Forcli lookup in MostrarDados both use the reduced value.
                        tblForcliConsultaCadastro.Add("IE", txtInscEstadual.Text, false);
                        tblForcliConsultaCadastro.Add("UF", txtUF.Text, false);
                        Funcoes.glCommander.AtribuirDataOperador(tblForcliConsultaCadastro);

                        // The new row's key is kept so the timer and the result display can find
                        // this request and its responses.
                        fCtrlForcliConsulta = Funcoes.ExecuteServiceID($"INSERT INTO ForcliConsultaCadastro {tblForcliConsultaCadastro.Insert(false)}", "GERAL", Guid.NewGuid());

                        // Inputs are locked so the shown parameters stay the ones that were queued
                        // while the answer is pending.
                        cmbSefazReceita.Enabled = false;
                        // Nothing in this class sets these back to Enabled, so each form instance
                        // sends one request. cmbSefazReceita is already disabled at design time.
                        cmbFilial.Enabled = false;
                        cmbTipoDoc.Enabled = false;
                        txtDocumento.Enabled = false;
                        txtInscEstadual.Enabled = false;
                        txtUF.Enabled = false;
                        cmdConsultar.Enabled = false;
                        // Clears any earlier status colour and text and hides the save button
                        // before the waiting text is shown.
                        LimparCampos();
                        lblConsulta.Text = "Consulta: Aguardando ...";
                        // Starts only after fCtrlForcliConsulta holds the new key. Starting
                        // earlier would poll with key 0.
                        timer1.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Runs one SQL batch. It inserts into Forcli only when no row has the document exactly as
        /// typed, mask characters included, and then selects that document's Codigo. Worked
        /// numbers: a highest Codigo of 41 gives the new row 42, and an empty Forcli gives
        /// ISNULL(NULL, 0) + 1 = 1. TipoDocumento is the first character of the combo text, so
        /// "1-CNPJ" gives 1. The city code is matched by name (case and accent insensitive) and UF;
        /// with no match it is NULL. ORDER BY DBaixa with TOP 1 picks the earliest response.
        /// </summary>
        private void CmdCadastrarCliente_Click(object sender, EventArgs e)
        {
            // Saves the party from the answer of this request (unless the document is already
            // registered) and hands its code to the customer list, which opens it for editing.
            CentralCompumateCS.net.Recordset vTbl = new CentralCompumateCS.net.Recordset();
            // The party is saved active (the customer list shows only those) with the document type chosen here,
            // and with the code of the answer's city, which the customer form reads the city's name by.
            vTbl.OpenService($"DECLARE @Controle FLOAT = {fCtrlForcliConsulta}; DECLARE @Documento VARCHAR(18) = '{txtDocumento.Text.Replace("'", "''")}';"
                + $" DECLARE @TipoDocumento INT = {Funcoes.CInt(cmbTipoDoc.Text.Substring(0, 1))};"
                + " IF NOT EXISTS (SELECT 1 FROM Forcli WHERE Documento = @Documento)"
                + " INSERT INTO Forcli (Codigo, Nome, RazaoSocial, TipoDocumento, Documento, IE, Endereco, NumeroEndereco, EnderecoComplemento, Bairro, CEP, Cidade, CodigoCidade, UF, CodigoCNAE, Inativo, DataCadastro)"
                + " SELECT TOP 1 (SELECT ISNULL(MAX(Codigo), 0) + 1 FROM Forcli), ISNULL(NULLIF(xFant, ''), xNome), xNome, @TipoDocumento, @Documento, IE, xLgr, nro, xCpl, xBairro, CEP, xMun,"
                + " (SELECT TOP 1 Cidade.Codigo FROM Cidade WHERE Cidade.Nome = xMun COLLATE Latin1_General_CI_AI AND Cidade.UF = ForcliConsultaCadastroRetorno.UF), UF, CNAE, 0, GETDATE()"
                + " FROM ForcliConsultaCadastroRetorno WHERE ControleConsulta = @Controle ORDER BY DBaixa;"
                + " SELECT Codigo FROM Forcli WHERE Documento = @Documento", "Forcli", "GERAL");
            // Without response rows nothing is inserted. If the document is also absent from
            // Forcli, the final SELECT returns no row, pbNovoCodigo is left unchanged and the form
            // still closes.
            if (!vTbl.EOF) pbFrmListaCliente.pbNovoCodigo = vTbl.Field<long>("Codigo");
            Close();
        }

        /// <summary>
        /// Expects cmbTipoDoc to have a selected item, which Load ensures by selecting index 0.
        /// With none, SelectedItem would be null and ToString would throw.
        /// </summary>
        private void TxtDocumento_GotFocus(object sender, EventArgs e)
        {
            // The first character of the item text selects the mask: "1" gives the CNPJ mask and
            // "2" the CPF mask. A mask is only swapped when the other one is active, so types 3
            // and 4 keep whichever mask was last set.
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "1")
            {
                // Switching the mask only when the opposite mask is present leaves a field that
                // already has the right mask untouched.
                if (txtDocumento.Mascara == "___.___.___-__")
                    txtDocumento.Mascara = "__.___.___/____-__";
            }
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "2")
            {
                if (txtDocumento.Mascara == "__.___.___/____-__")
                    txtDocumento.Mascara = "___.___.___-__";
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees characters before the focused control. Setting
        /// Handled here keeps the Enter character from reaching that control.
        /// </summary>
        private void FrmConsultaSEFAZReceita_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character is cast to Keys; a carriage return (13) equals Keys.Return.
            fTecla = (Keys)e.KeyChar;
            if (fTecla == Keys.Return)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
                {
                    // Certos controles se da o comportamento natural
                }
                else
                {
                    e.Handled = true;
                    // Enter moves to the next control like Tab, except in controls that handle
                    // Enter themselves.
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// KeyPreview also routes KeyDown here first. Up is turned into Shift+Tab only outside
        /// TextBoxEx and ucData controls.
        /// </summary>
        private void FrmConsultaSEFAZReceita_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; the rest of the handler still runs afterwards.
            if (e.KeyCode == Keys.Escape) Close();

            fTecla = e.KeyCode;
            if (fTecla == Keys.Up)
            {
                if (ActiveControl is TextBoxEx || ActiveControl is UserControls.ucData)
                {
                    // Certos controles se da o comportamento natural
                }
                else
                {
                    e.Handled = true;
                    // Up arrow moves to the previous control, like Shift+Tab.
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        /// <summary>
        /// Substring(0, 1) needs a non-empty cmbTipoDoc.Text. Load has already selected "1-CNPJ" by
        /// the time Activated first fires.
        /// </summary>
        private void FrmConsultaSEFAZReceita_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus; the flag limits this setup to the
            // first activation after Load.
            if (fAtivo) return;
            txtDocumento.Focus();
            // Keeps only the leading digit of the selected type, for example "1" from "1-CNPJ".
            fTipoDocAnt = cmbTipoDoc.Text.Substring(0, 1);
            fAtivo = true;
        }

        /// <summary>
        /// Order matters: the branch list and grid columns must exist before any result rows are
        /// added. LimparCampos then resets the status label and hides the save button before the
        /// first activation.
        /// </summary>
        private void FrmConsultaSEFAZReceita_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            CarregarFilial();
            MontarGrid();
            LimparCampos();
            // Index 0 selects CNPJ, which matches the CNPJ mask set at design time.
            cmbTipoDoc.SelectedIndex = 0;
            // Hidden at load, and no other code in this class shows it or reads its value.
            cmbEmitDest.Visible = false;
        }

        /// <summary>
        /// Binds the branch combo to Codigo and Nome. The design-time item list is replaced, so the
        /// selected value is always a branch Codigo from this query.
        /// </summary>
        private void CarregarFilial()
        {
            CentralCompumateCS.net.Recordset tblFilial = new CentralCompumateCS.net.Recordset();
            cmbFilial.Items.Clear();
            // Only active branches that use NF-e or CT-e are offered. Binding a DataSource
            // replaces the design-time items.
            tblFilial.OpenService("SELECT Codigo, Nome FROM Filial WHERE Inativo = 0 AND (UsarNFE = 1 OR UsarCTE = 1) ORDER BY Codigo", "Filial", "CRP0001");
            // Binding sets a selected index, and CmdConsultar_Click only checks that some index is
            // selected, not which one.
            cmbFilial.DataSource = tblFilial.DataTable;
            cmbFilial.DisplayMember = "Nome";
            cmbFilial.ValueMember = "Codigo";
        }
        /// <summary>
        /// Resets only the status label and the save button. It does not touch the grid rows or the
        /// inputs.
        /// </summary>
        private void LimparCampos()
        {
            lblConsulta.ForeColor = Color.Black;
            lblConsulta.Text = "";
            cmdCadastrarCliente.Visible = false;
        }

        /// <summary>
        /// Disposing components also disposes timer1, which was created with that container, so
        /// polling stops when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls at design time. The document box starts with the CNPJ mask both as
        /// Mascara and as Text, which matches index 0 selected in Load. The MostrarDados mask
        /// checks compare against exactly these literals.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmConsultaSEFAZReceita));
            txtDocumento = new TextBoxEx();
            cmbTipoDoc = new ComboBox();
            txtInscEstadual = new TextBoxEx();
            lblIE = new Label();
            txtUF = new TextBoxEx();
            lblUF = new Label();
            cmbFilial = new ComboBox();
            lblFilial = new Label();
            cmbSefazReceita = new ComboBox();
            label1 = new Label();
            cmbEmitDest = new ComboBox();
            lblConsulta = new Label();
            txtMensagem = new TextBoxEx();
            cmdCadastrarCliente = new Namtuk.MyCommandButtonNET();
            myCommandButtonNET2 = new Namtuk.MyCommandButtonNET();
            cmdConsultar = new Namtuk.MyCommandButtonNET();
            cmdStyle = new Namtuk.MyCommandButtonNET();
            lblDoc = new Label();
            timer1 = new Timer(components);
            ucGrid1 = new UserControls.UcGrid();
            SuspendLayout();
            // 
            // txtDocumento
            // 
            txtDocumento.Aver = "DOCUMENTO";
            txtDocumento.BackColor = SystemColors.Window;
            txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDocumento.BackColorNormal = SystemColors.Window;
            txtDocumento.BackColorObrigatorio = Color.MistyRose;
            txtDocumento.Base = null;
            txtDocumento.CampoTela = "1";
            txtDocumento.CasasDecimais = 0;
            txtDocumento.DBCampo = "";
            txtDocumento.Existe = true;
            txtDocumento.ListaPesquisa = "";
            txtDocumento.Location = new Point(212, 70);
            txtDocumento.Mascara = "__.___.___/____-__";
            txtDocumento.MaxLength = 18;
            txtDocumento.MinLength = 0;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Obrigatorio = false;
            txtDocumento.PermiteNegativo = false;
            txtDocumento.Service = null;
            txtDocumento.SimularEnter = true;
            txtDocumento.Size = new Size(106, 23);
            txtDocumento.Sql = "Select * from T Where Codigo = ?";
            txtDocumento.SQLite = false;
            txtDocumento.Tabela = null;
            txtDocumento.TabIndex = 98;
            txtDocumento.Text = "__.___.___/____-__";
            txtDocumento.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtDocumento.txtNome = null;
            txtDocumento.ValorPadrao = "";
            txtDocumento.Value = "__.___.___/____-__";
            // 
            // cmbTipoDoc
            // 
            cmbTipoDoc.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbTipoDoc.BackColor = Color.MistyRose;
            cmbTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDoc.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbTipoDoc.FormattingEnabled = true;
            cmbTipoDoc.Items.AddRange(new object[] { "1-CNPJ", "2-CPF", "3-CEI", "4-DI (Doc.Internacional)" });
            cmbTipoDoc.Location = new Point(125, 70);
            cmbTipoDoc.MaxLength = 6;
            cmbTipoDoc.Name = "cmbTipoDoc";
            cmbTipoDoc.Size = new Size(81, 23);
            cmbTipoDoc.TabIndex = 97;
            // 
            // txtInscEstadual
            // 
            txtInscEstadual.Aver = "INSC.ESTADUAL";
            txtInscEstadual.BackColor = SystemColors.Window;
            txtInscEstadual.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInscEstadual.BackColorNormal = SystemColors.Window;
            txtInscEstadual.BackColorObrigatorio = Color.MistyRose;
            txtInscEstadual.Base = null;
            txtInscEstadual.CampoTela = "1";
            txtInscEstadual.CasasDecimais = 0;
            txtInscEstadual.DBCampo = "";
            txtInscEstadual.Existe = true;
            txtInscEstadual.ListaPesquisa = "";
            txtInscEstadual.Location = new Point(436, 70);
            txtInscEstadual.Mascara = "";
            txtInscEstadual.MaxLength = 15;
            txtInscEstadual.MinLength = 0;
            txtInscEstadual.Name = "txtInscEstadual";
            txtInscEstadual.Obrigatorio = false;
            txtInscEstadual.PermiteNegativo = false;
            txtInscEstadual.Service = null;
            txtInscEstadual.SimularEnter = true;
            txtInscEstadual.Size = new Size(79, 23);
            txtInscEstadual.Sql = "Select * from T Where Codigo = ?";
            txtInscEstadual.SQLite = false;
            txtInscEstadual.Tabela = null;
            txtInscEstadual.TabIndex = 99;
            txtInscEstadual.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtInscEstadual.txtNome = null;
            txtInscEstadual.ValorPadrao = "";
            txtInscEstadual.Value = "";
            // 
            // lblIE
            // 
            lblIE.AutoSize = true;
            lblIE.Location = new Point(352, 73);
            lblIE.Name = "lblIE";
            lblIE.Size = new Size(78, 15);
            lblIE.TabIndex = 100;
            lblIE.Text = "Insc.Estadual:";
            lblIE.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtUF
            // 
            txtUF.Aver = "UF";
            txtUF.BackColor = SystemColors.Window;
            txtUF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtUF.BackColorNormal = SystemColors.Window;
            txtUF.BackColorObrigatorio = Color.MistyRose;
            txtUF.Base = null;
            txtUF.CampoTela = "1";
            txtUF.CasasDecimais = 0;
            txtUF.DBCampo = "";
            txtUF.Existe = true;
            txtUF.ListaPesquisa = "";
            txtUF.Location = new Point(554, 70);
            txtUF.Mascara = "";
            txtUF.MaxLength = 2;
            txtUF.MinLength = 0;
            txtUF.Name = "txtUF";
            txtUF.Obrigatorio = false;
            txtUF.PermiteNegativo = false;
            txtUF.Service = null;
            txtUF.SimularEnter = true;
            txtUF.Size = new Size(42, 23);
            txtUF.Sql = "Select * from T Where Codigo = ?";
            txtUF.SQLite = false;
            txtUF.Tabela = null;
            txtUF.TabIndex = 129;
            txtUF.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtUF.txtNome = null;
            txtUF.ValorPadrao = "";
            txtUF.Value = "";
            // 
            // lblUF
            // 
            lblUF.AutoSize = true;
            lblUF.Location = new Point(524, 73);
            lblUF.Name = "lblUF";
            lblUF.Size = new Size(24, 15);
            lblUF.TabIndex = 128;
            lblUF.Text = "UF:";
            lblUF.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbFilial
            // 
            cmbFilial.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbFilial.BackColor = Color.MistyRose;
            cmbFilial.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFilial.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbFilial.FormattingEnabled = true;
            cmbFilial.Items.AddRange(new object[] { "0-Contribuinte do ICMS", "1-Consumidor Final - Sem Cobrança de ST", "2-Zona Franca de Manaus", "3-Isentos", "4-Contribuinte do ICMS - Sem Cobrança de ST" });
            cmbFilial.Location = new Point(125, 41);
            cmbFilial.MaxLength = 6;
            cmbFilial.Name = "cmbFilial";
            cmbFilial.Size = new Size(272, 23);
            cmbFilial.TabIndex = 130;
            // 
            // lblFilial
            // 
            lblFilial.AutoSize = true;
            lblFilial.Location = new Point(85, 44);
            lblFilial.Name = "lblFilial";
            lblFilial.Size = new Size(34, 15);
            lblFilial.TabIndex = 131;
            lblFilial.Text = "Filial:";
            lblFilial.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbSefazReceita
            // 
            cmbSefazReceita.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbSefazReceita.BackColor = Color.MistyRose;
            cmbSefazReceita.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSefazReceita.Enabled = false;
            cmbSefazReceita.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbSefazReceita.FormattingEnabled = true;
            cmbSefazReceita.Items.AddRange(new object[] { "Consulta Documento no SEFAZ" });
            cmbSefazReceita.Location = new Point(125, 12);
            cmbSefazReceita.MaxLength = 6;
            cmbSefazReceita.Name = "cmbSefazReceita";
            cmbSefazReceita.Size = new Size(272, 23);
            cmbSefazReceita.TabIndex = 132;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(19, 15);
            label1.Name = "label1";
            label1.Size = new Size(100, 15);
            label1.TabIndex = 133;
            label1.Text = "Tipo de Consulta:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbEmitDest
            // 
            cmbEmitDest.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbEmitDest.BackColor = Color.MistyRose;
            cmbEmitDest.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEmitDest.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbEmitDest.FormattingEnabled = true;
            cmbEmitDest.Items.AddRange(new object[] { "Emitente", "Destinatário" });
            cmbEmitDest.Location = new Point(403, 12);
            cmbEmitDest.MaxLength = 6;
            cmbEmitDest.Name = "cmbEmitDest";
            cmbEmitDest.Size = new Size(193, 23);
            cmbEmitDest.TabIndex = 134;
            // 
            // lblConsulta
            // 
            lblConsulta.AutoSize = true;
            lblConsulta.Location = new Point(28, 104);
            lblConsulta.Name = "lblConsulta";
            lblConsulta.Size = new Size(57, 15);
            lblConsulta.TabIndex = 135;
            lblConsulta.Text = "Consulta:";
            // 
            // txtMensagem
            // 
            txtMensagem.Aver = "INSC.ESTADUAL";
            txtMensagem.BackColor = SystemColors.Window;
            txtMensagem.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtMensagem.BackColorNormal = SystemColors.Window;
            txtMensagem.BackColorObrigatorio = Color.MistyRose;
            txtMensagem.Base = null;
            txtMensagem.CampoTela = "1";
            txtMensagem.CasasDecimais = 0;
            txtMensagem.DBCampo = "";
            txtMensagem.Existe = true;
            txtMensagem.ListaPesquisa = "";
            txtMensagem.Location = new Point(22, 152);
            txtMensagem.Mascara = "";
            txtMensagem.MaxLength = 15;
            txtMensagem.MinLength = 0;
            txtMensagem.Name = "txtMensagem";
            txtMensagem.Obrigatorio = false;
            txtMensagem.PermiteNegativo = false;
            txtMensagem.ReadOnly = true;
            txtMensagem.Service = null;
            txtMensagem.SimularEnter = true;
            txtMensagem.Size = new Size(79, 23);
            txtMensagem.Sql = "Select * from T Where Codigo = ?";
            txtMensagem.SQLite = false;
            txtMensagem.Tabela = null;
            txtMensagem.TabIndex = 136;
            txtMensagem.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            txtMensagem.txtNome = null;
            txtMensagem.ValorPadrao = "";
            txtMensagem.Value = "";
            txtMensagem.Visible = false;
            // 
            // cmdCadastrarCliente
            // 
            cmdCadastrarCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdCadastrarCliente.BackColor = Color.FromArgb(15, 86, 130);
            cmdCadastrarCliente.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdCadastrarCliente.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdCadastrarCliente.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdCadastrarCliente.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdCadastrarCliente.BackgroundImageLayout = ImageLayout.None;
            cmdCadastrarCliente.BorderColor = Color.Gray;
            cmdCadastrarCliente.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            cmdCadastrarCliente.Depth = 2;
            cmdCadastrarCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverAndDown;
            cmdCadastrarCliente.DropDownPicture = null;
            cmdCadastrarCliente.DropDownWidth = 18;
            cmdCadastrarCliente.FlatAppearance.BorderColor = Color.Black;
            cmdCadastrarCliente.FlatAppearance.BorderSize = 4;
            cmdCadastrarCliente.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCadastrarCliente.ForeColor = Color.White;
            cmdCadastrarCliente.ForeColorDisabled = Color.Silver;
            cmdCadastrarCliente.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdCadastrarCliente.ForeColorFocus = Color.White;
            cmdCadastrarCliente.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdCadastrarCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdCadastrarCliente.Image = (Image)resources.GetObject("cmdCadastrarCliente.Image");
            cmdCadastrarCliente.ImageAlign = ContentAlignment.TopCenter;
            cmdCadastrarCliente.ImageDisabled = (Image)resources.GetObject("cmdCadastrarCliente.ImageDisabled");
            cmdCadastrarCliente.ImageDown = null;
            cmdCadastrarCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdCadastrarCliente.ImageFocus = (Image)resources.GetObject("cmdCadastrarCliente.ImageFocus");
            cmdCadastrarCliente.ImageOffset = new Point(0, 7);
            cmdCadastrarCliente.ImageOver = (Image)resources.GetObject("cmdCadastrarCliente.ImageOver");
            cmdCadastrarCliente.Location = new Point(533, 520);
            cmdCadastrarCliente.Name = "cmdCadastrarCliente";
            cmdCadastrarCliente.Size = new Size(63, 63);
            cmdCadastrarCliente.TabIndex = 10145;
            cmdCadastrarCliente.Text = "Salvar";
            cmdCadastrarCliente.TextAlign = ContentAlignment.BottomCenter;
            cmdCadastrarCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdCadastrarCliente.TextEffectSize = 1F;
            cmdCadastrarCliente.TextFadeCycle = -1;
            cmdCadastrarCliente.TextFadeSpeed = 10;
            cmdCadastrarCliente.TextOffset = new Point(0, 0);
            cmdCadastrarCliente.UseVisualStyleBackColor = false;
            cmdCadastrarCliente.Visible = false;
            // 
            // myCommandButtonNET2
            // 
            myCommandButtonNET2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            myCommandButtonNET2.BackColor = Color.FromArgb(15, 86, 130);
            myCommandButtonNET2.BackColorDisabled = Color.FromArgb(15, 86, 130);
            myCommandButtonNET2.BackColorDown = Color.FromArgb(15, 86, 130);
            myCommandButtonNET2.BackColorFocus = Color.FromArgb(15, 86, 130);
            myCommandButtonNET2.BackColorOver = Color.FromArgb(15, 86, 130);
            myCommandButtonNET2.BackgroundImageLayout = ImageLayout.None;
            myCommandButtonNET2.BorderColor = Color.Gray;
            myCommandButtonNET2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNever;
            myCommandButtonNET2.Depth = 2;
            myCommandButtonNET2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverAndDown;
            myCommandButtonNET2.DropDownPicture = null;
            myCommandButtonNET2.DropDownWidth = 18;
            myCommandButtonNET2.Enabled = false;
            myCommandButtonNET2.FlatAppearance.BorderColor = Color.Black;
            myCommandButtonNET2.FlatAppearance.BorderSize = 4;
            myCommandButtonNET2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            myCommandButtonNET2.ForeColor = Color.White;
            myCommandButtonNET2.ForeColorDisabled = SystemColors.GrayText;
            myCommandButtonNET2.ForeColorDown = Color.White;
            myCommandButtonNET2.ForeColorFocus = Color.White;
            myCommandButtonNET2.ForeColorOver = Color.White;
            myCommandButtonNET2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            myCommandButtonNET2.Image = null;
            myCommandButtonNET2.ImageAlign = ContentAlignment.TopCenter;
            myCommandButtonNET2.ImageDisabled = null;
            myCommandButtonNET2.ImageDown = null;
            myCommandButtonNET2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            myCommandButtonNET2.ImageFocus = null;
            myCommandButtonNET2.ImageOffset = new Point(0, 8);
            myCommandButtonNET2.ImageOver = null;
            myCommandButtonNET2.Location = new Point(20, 520);
            myCommandButtonNET2.Name = "myCommandButtonNET2";
            myCommandButtonNET2.Size = new Size(576, 63);
            myCommandButtonNET2.TabIndex = 10144;
            myCommandButtonNET2.TextAlign = ContentAlignment.BottomCenter;
            myCommandButtonNET2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            myCommandButtonNET2.TextEffectSize = 1F;
            myCommandButtonNET2.TextFadeCycle = -1;
            myCommandButtonNET2.TextFadeSpeed = 10;
            myCommandButtonNET2.TextOffset = new Point(0, -1);
            myCommandButtonNET2.UseVisualStyleBackColor = false;
            // 
            // cmdConsultar
            // 
            cmdConsultar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdConsultar.BackColor = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackgroundImageLayout = ImageLayout.None;
            cmdConsultar.BorderColor = Color.Gray;
            cmdConsultar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            cmdConsultar.Depth = 2;
            cmdConsultar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverAndDown;
            cmdConsultar.DropDownPicture = null;
            cmdConsultar.DropDownWidth = 18;
            cmdConsultar.FlatAppearance.BorderColor = Color.Black;
            cmdConsultar.FlatAppearance.BorderSize = 4;
            cmdConsultar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdConsultar.ForeColor = Color.White;
            cmdConsultar.ForeColorDisabled = Color.Silver;
            cmdConsultar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdConsultar.ForeColorFocus = Color.White;
            cmdConsultar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultar.Image = (Image)resources.GetObject("cmdConsultar.Image");
            cmdConsultar.ImageAlign = ContentAlignment.TopCenter;
            cmdConsultar.ImageDisabled = (Image)resources.GetObject("cmdConsultar.ImageDisabled");
            cmdConsultar.ImageDown = null;
            cmdConsultar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdConsultar.ImageFocus = (Image)resources.GetObject("cmdConsultar.ImageFocus");
            cmdConsultar.ImageOffset = new Point(0, 7);
            cmdConsultar.ImageOver = (Image)resources.GetObject("cmdConsultar.ImageOver");
            cmdConsultar.Location = new Point(20, 181);
            cmdConsultar.Name = "cmdConsultar";
            cmdConsultar.Size = new Size(70, 63);
            cmdConsultar.TabIndex = 10142;
            cmdConsultar.Text = "Consultar";
            cmdConsultar.TextAlign = ContentAlignment.BottomCenter;
            cmdConsultar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdConsultar.TextEffectSize = 1F;
            cmdConsultar.TextFadeCycle = -1;
            cmdConsultar.TextFadeSpeed = 10;
            cmdConsultar.TextOffset = new Point(0, 0);
            cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = Color.Gray;
            cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNever;
            cmdStyle.Depth = 2;
            cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOverAndDown;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = 18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = Color.White;
            cmdStyle.ForeColorDisabled = SystemColors.GrayText;
            cmdStyle.ForeColorDown = Color.White;
            cmdStyle.ForeColorFocus = Color.White;
            cmdStyle.ForeColorOver = Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new Point(88, 181);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new Size(508, 63);
            cmdStyle.TabIndex = 10143;
            cmdStyle.TextAlign = ContentAlignment.BottomCenter;
            cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdStyle.TextEffectSize = 1F;
            cmdStyle.TextFadeCycle = -1;
            cmdStyle.TextFadeSpeed = 10;
            cmdStyle.TextOffset = new Point(0, -1);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // lblDoc
            // 
            lblDoc.AutoSize = true;
            lblDoc.Location = new Point(46, 73);
            lblDoc.Name = "lblDoc";
            lblDoc.Size = new Size(73, 15);
            lblDoc.TabIndex = 10146;
            lblDoc.Text = "Documento:";
            lblDoc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucGrid1
            // 
            ucGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            ucGrid1.Location = new Point(20, 244);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(576, 231);
            ucGrid1.TabIndex = 10147;
            // 
            // lblTipoConsulta
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1188, 641);
            Controls.Add(ucGrid1);
            Controls.Add(lblDoc);
            Controls.Add(cmdConsultar);
            Controls.Add(cmdCadastrarCliente);
            Controls.Add(myCommandButtonNET2);
            Controls.Add(cmdStyle);
            Controls.Add(txtMensagem);
            Controls.Add(lblConsulta);
            Controls.Add(cmbEmitDest);
            Controls.Add(cmbSefazReceita);
            Controls.Add(label1);
            Controls.Add(cmbFilial);
            Controls.Add(lblFilial);
            Controls.Add(txtUF);
            Controls.Add(lblUF);
            Controls.Add(txtInscEstadual);
            Controls.Add(lblIE);
            Controls.Add(txtDocumento);
            Controls.Add(cmbTipoDoc);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmConsultaSEFAZReceita";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consultar dados SEFAZ Receita";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
