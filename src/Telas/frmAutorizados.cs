/*
 * Implements a Windows Forms dialog that creates or edits one ForcliAutorizados row: people
 * authorized for a customer or supplier, shown as licences or partners under some settings. The
 * caller sets wsTipo and, for new rows, ForCli before showing it. Load wires the CEP and city
 * lookups, then the first Activated either loads the row whose code is in txtCodigo ("A") or
 * proposes a free code. Saving runs VerificaGeral, builds the field list in a Recordset, and
 * issues an INSERT for "N" or an UPDATE otherwise; the form closes only when Gravacao returns
 * true. A CEP entry fills address, city and UF from the cep and Cidade tables.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CentralCompumateCS.net;
using PedidoLojas.Net;
using PedidoLojas.Net.UserControls;
using TextBox.Net;
using Rec = CentralCompumateCS.net.Recordset;
using Forms = System.Windows.Forms;
using System.Linq;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public class frmAutorizados : Forms.Form
    {
        /// <summary>
        /// Wires events only; the data work waits for Load and the first Activated, so wsTipo,
        /// ForCli and txtCodigo can be set between construction and Show.
        /// </summary>
        public frmAutorizados()
        {
            InitializeComponent();
            Load += this.FrmAutorizados_Load;
            Activated += this.FrmAutorizados_Activated;
            // With KeyPreview on, the form's KeyDown and KeyPress see each key before the focused
            // control, which lets Enter, Escape, Up and F4 act form-wide.
            this.KeyPreview = true;
            this.KeyPress += this.FrmAutorizados_KeyPress;
            this.KeyDown += this.FrmAutorizados_KeyDown;
            // A second LostFocus handler for txtCEP is attached in CarregarListas during Load;
            // this one is attached first, so it runs first and the later one writes LabelCEP last.
            txtCEP.LostFocus += this.TxtCep_LostFocus;
            ucDataNasc.LostFocus += this.UcDataNasc_LostFocus;
            cmdSair.Click += this.CmdSair_Click;
            cmdSalvar.Click += this.CmdSalvar_Click;  
        }

        /// <summary>
        /// In licence mode, when editing an existing row, changing the birth date clears Contatado.
        /// Example: stored 05/03/2020, typed 06/03/2020, the strings differ and the box is
        /// unchecked; a null stored date compares as "".
        /// </summary>
        private void UcDataNasc_LostFocus(object sender, EventArgs e)
        {
            if (Funcoes.BuscaEntradaPadrao("CLIENTEAUTORIZADOSLICENCA") == "1")
            {
                if (wsTipo == "A")
                {
                    var current = tblCadastro.Field<DateTime?>("DataNasc")?.ToString("dd/MM/yyyy") ?? "";
                    if (ucDataNasc.Text != current)
                    {
                        chkContatado.Checked = false;
                    }
                }
            }
        }

        // Events
        private void FrmAutorizados_KeyDown(object sender, KeyEventArgs e)
        {
            // Records the last key code so TxtCep_LostFocus can tell whether focus left because F4
            // opened the CEP list.
            this.wsTecla = (byte) (int) e.KeyCode;
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Up)
            {
                // Masked text boxes and date controls are left to handle arrow keys themselves;
                // only other controls get the Shift+Tab move.
                if (!(this.ActiveControl is TextBoxEx) &&
                    !(this.ActiveControl is ucData))
                {
                    this.setPosUp();
                    e.Handled = true;
                }
            }
            // F4 opens the lookup list matching the focused field, only when its list button is
            // enabled.
            if (e.KeyCode != Keys.F4)
                return;
            switch (this.ActiveControl?.Name)
            {
                case "txtCodigoCidade":
                    if (this.cmdListaCidade.Enabled)
                        this.cmdListaCidade.PerformClick();
                    break;
                case "txtCEP":
                    if (this.cmdListaCEP.Enabled)
                        this.cmdListaCEP.PerformClick();
                    break;
            }
        }

        private void FrmAutorizados_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress runs after KeyDown for character keys and overwrites wsTecla with the
            // character code.
            this.wsTecla = (byte) e.KeyChar;
            if (e.KeyChar == '\r')
            {
                // Enter moves focus forward with a simulated Tab, except on TextBoxEx and ucData
                // controls.
                if (!(this.ActiveControl is TextBoxEx) &&
                    !(this.ActiveControl is ucData))
                {                    
                    this.setPosDown();
                    e.Handled = true;
                }
            }
            // Character 27 is Escape, so the form also closes from KeyPress.
            if (e.KeyChar == 27)
                this.Close();
        }

        private void FrmAutorizados_Activated(object sender, EventArgs e)
        {
            // Activated fires on every return of focus to the form; wsAtivo makes the setup and
            // the record load run once.
            if (this.wsAtivo)
                return;
            this.wsAtivo = true;

            // Runs after Load, so these titles replace the one copied from frmListaAutorizados.
            if (Funcoes.BuscaEntradaPadrao("CLIENTEAUTORIZADOSLICENCA") == "1")
            {
                this.Text = "Licenças";
                this.label2.Text = "No.Licença:";
                this.label12.Text = "Vencimento:";
                this.label4.Text = "Complemento:";
            }
            else
            {
                this.CarregarCombo();
            }

            // With company configuration type 16 the parentesco combo is hidden, which also makes
            // VerificaGeral skip it.
            if (Funcoes.glTblEmp.Field<int>("tipoempresaconfiguracao") == 16)
            {
                this.Text = "Sócios";
                this.label2.Visible = false;
                this.cmbParentesco.Visible = false;
            }

            switch (this.wsTipo)
            {
                case "A":
                    // A non-numeric code parses to 0, so the query then looks for Codigo = 0.
                    long.TryParse(this.txtCodigo.Text, out long codigo);
                    this.tblCadastro.OpenService($"SELECT * FROM ForcliAutorizados WHERE Codigo = {codigo}",
                        "ForcliAutorizados", "GERAL");
                    if (this.tblCadastro.EOF)
                    {
                        Forms.MessageBox.Show("Registro não encontrado", "Vendax",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    this.MostraDados();
                    break;
                // Any wsTipo other than "A" is treated as a new entry: a free code in the allowed
                // range and today's date.
                default:
                    this.txtCodigo.Text = this.ProximoCodigo().ToString();
                    this.ucDataCadastro.SetData(DateTime.Today.ToShortDateString());
                    break;
            }
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            // Gravacao returns false when validation fails, leaving the form open with focus on
            // the first empty field.
            if (this.Gravacao())
            {
                this.Close();
            }
        }

        private void CmdSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtCep_LostFocus(object sender, EventArgs e)
        {
            // Skips the lookup when the last key had code 115 (Keys.F4, the list shortcut), when
            // the box is empty, or when only the mask is shown.
            if (this.wsTecla == (byte) 115 ||
                this.txtCEP.Text.Length == 0 ||
                this.txtCEP.Text == "_____-___")
                return;
            this.tblCEP.OpenService($"SELECT * FROM cep WHERE codigo = '{this.txtCEP.Text.Replace("'", "''")}'", "CEP", "GERAL");
            if (!this.tblCEP.EOF)
            {
                // Street and district are filled only when exactly one cep row matches and the
                // user has left them blank; city and UF come from the first row in every case.
                if (this.tblCEP.RecordCount == 1)
                {
                    if (string.IsNullOrWhiteSpace(txtBairro.Text))
                        this.txtBairro.Text = this.tblCEP.Field<string>("Bairro");
                    if(string.IsNullOrWhiteSpace(txtEndereco.Text))
                        this.txtEndereco.Text = this.tblCEP.Field<string>("Endereco");
                }

                this.txtCodigoCidade.Text = this.tblCEP.Field<int>("Cidade").ToString();
                // ProcuraCadastro validates the city code; UF is copied only if that city exists.
                this.txtCodigoCidade.ProcuraCadastro();
                if (this.txtCodigoCidade.Existe)
                    this.txtUF.Text = this.tblCEP.Field<string>("UF");
                this.LabelCEP.Text = "";
            }
            else
            {
                this.LabelCEP.Text = "CEP inexistente no cadastro";
            }
        }

        private void FrmAutorizados_Load(object sender, EventArgs e)
        {
            CarregarListas();
            this.LabelCEP.Text = "";
            // A list form is created only to copy its title; Gravacao later tests that title
            // against "Representantes" to choose Tipo.
            frmListaAutorizados tela = new frmListaAutorizados();
            Text = tela.Text;
        }

        /// <summary>
        /// Configures the lookup boxes: each gets a search list name, a query with '?' as the
        /// placeholder for its text, the GERAL base and the global service.
        /// </summary>
        private void CarregarListas()
        {
            this.txtCEP.ListaPesquisa = "CEP";
            this.txtCEP.Sql =
                "SELECT CEP.Codigo, CEP.Endereco, CEP.Bairro, CEP.Cidade, CEP.UF, Cidade.Nome AS CidadeNome FROM CEP INNER JOIN Cidade ON CEP.Cidade = Cidade.Codigo WHERE CEP.Codigo = '?'";
            this.txtCEP.Base = "GERAL";
            this.txtCEP.Service = Funcoes.glServico;
            // This lookup joins CEP with Cidade and, unlike TxtCep_LostFocus, runs even for an
            // empty or mask-only CEP; quotes are doubled before the text replaces '?'.
            this.txtCEP.LostFocus += (s, ev) =>
            {
                // Set to not found first, then cleared only when a row comes back.
                this.LabelCEP.Text = "CEP inexistente no cadastro";
                var rec = new Rec();
                rec.OpenService(this.txtCEP.Sql.Replace("?", this.txtCEP.Text.Replace("'", "''")), "CEP", "GERAL");
                if (!rec.EOF)
                {
                    if (this.txtEndereco.Text == "")
                        this.txtEndereco.Text = rec.Field<string>("Endereco");
                    if (this.txtBairro.Text == "")
                        this.txtBairro.Text = rec.Field<string>("Bairro");
                    this.txtCodigoCidade.Text = rec.Field<string>("Cidade");
                    this.txtCodigoCidade.ProcuraCadastro();
                    if (this.txtCodigoCidade.Existe)
                        this.txtUF.Text = this.txtCodigoCidade.Tabela.Field<string>("UF");
                    this.LabelCEP.Text = "";
                }
                else
                {
                    this.LabelCEP.Text = "CEP inexistente no cadastro";
                }
            };
            cmdListaCEP.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(this.txtCEP, "", 0, ""); };
            this.txtCodigoCidade.ListaPesquisa = "CIDADE";
            this.txtCodigoCidade.Sql = "SELECT * FROM CIDADE WHERE Codigo = ?";
            // Links the disabled name box so a successful code lookup can show the city name.
            this.txtCodigoCidade.txtNome = this.txtNomeCidade;
            this.txtCodigoCidade.Base = "GERAL";
            this.txtCodigoCidade.Service = Funcoes.glServico;
            // Any edit marks the city as unvalidated until the next lookup sets Existe again.
            this.txtCodigoCidade.TextChanged += (s, ev) => { this.txtCodigoCidade.Existe = false; };
            this.txtCodigoCidade.Leave += (s, ev) => { this.txtCodigoCidade.ProcuraCadastroLocal("GERAL", true); };
            cmdListaCidade.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(this.txtCodigoCidade, "", 1, ""); };
        }


        /// <summary>
        /// Offers every non-empty parentesco already stored, without duplicates; the combo still
        /// accepts free text.
        /// </summary>
        private void CarregarCombo()
        {
            var rec = new Rec();
            this.cmbParentesco.Items.Clear();
            rec.OpenService("SELECT DISTINCT Parentesco FROM ForcliAutorizados WHERE Parentesco <> ''",
                "ForcliAutorizados", "GERAL");
            while (!rec.EOF)
            {
                this.cmbParentesco.Items.Add(rec.Field<string>("Parentesco"));
                rec.MoveNext();
            }
        }

        private void setPosDown()
        {
            SendKeys.Send("{TAB}");
        }

        private void setPosUp()
        {
            SendKeys.Send("+{TAB}");
        }

        /// <summary>
        /// Copies the row opened in tblCadastro into the controls; dates are shown as dd/MM/yyyy,
        /// the format Gravacao parses back.
        /// </summary>
        private void MostraDados()
        {
            this.txtNome.Text = this.tblCadastro.Field<string>("Nome");
            this.txtDocumento.Text = this.tblCadastro.Field<string>("Documento");
            this.txtCEP.Text = this.tblCadastro.Field<string>("CEP");
            this.txtEndereco.Text = this.tblCadastro.Field<string>("Endereco");
            this.txtBairro.Text = this.tblCadastro.Field<string>("Bairro");
            this.txtCodigoCidade.Text = this.tblCadastro.Field<int>("CodigoCidade").ToString();
            this.txtNomeCidade.Text = this.tblCadastro.Field<string>("Cidade");
            this.txtUF.Text = this.tblCadastro.Field<string>("UF");
            this.txtFone.Text = this.tblCadastro.Field<string>("Fone");
            this.txtEmail.Text = this.tblCadastro.Field<string>("Email");

            // Carrega data de nascimento
            object dataNasc = this.tblCadastro["DataNasc"];
            // A null DataNasc leaves the date control untouched.
            if (dataNasc != DBNull.Value && dataNasc != null)
            {
                var dt = this.tblCadastro.Field<DateTime>("DataNasc");
                this.ucDataNasc.SetData(dt.ToString("dd/MM/yyyy"));
            }

            // Carrega data de cadastro
            object cadastro = this.tblCadastro.Field<DateTime>("DataCadastro");
            if (cadastro != DBNull.Value && cadastro != null)
            {
                DateTime cad = Convert.ToDateTime(cadastro);
                this.ucDataCadastro.SetData(cad.ToString("dd/MM/yyyy"));
            }

            this.chkContatado.Checked = tblCadastro.Field<bool>("Contatado");

            this.cmbParentesco.Text = this.tblCadastro.Field<string>("Parentesco");
        }

        /// <summary>
        /// Validates, collects every field into rec, then inserts or updates by wsTipo; after
        /// validation passes it returns true without checking the command's result.
        /// </summary>
        private bool Gravacao()
        {
            Rec rec = new Rec();
            bool status = false;

            if(!VerificaGeral(this))
            {
                return false;
            }
            rec.Clear();
            rec.Add("Codigo", this.txtCodigo.Text,false);
            rec.Add("Nome", this.txtNome.Text, false);
            rec.Add("Documento", this.txtDocumento.Text, false); 


            // Dates are parsed from dd/MM/yyyy with the invariant culture and written as
            // yyyy-MM-dd; an empty, mask-only or unparsable date is left out of the field list.
            string dataNascStr = ucDataNasc.GetData().Trim();
            if (dataNascStr != "__/__/____" && !string.IsNullOrEmpty(dataNascStr))
            {
                if (DateTime.TryParseExact(ucDataNasc.GetData(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dataNasc))
                {
                    rec.Add("DataNasc", dataNasc.ToString("yyyy-MM-dd"),false);
                }
            }
            if (ucDataCadastro.GetData() != "__/__/____")
            {
                if (DateTime.TryParseExact(ucDataCadastro.GetData(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dataCad))
                {
                    rec.Add("DataCadastro", dataCad.ToString("yyyy-MM-dd"),false);
                }
            }

            rec.Add("Endereco", this.txtEndereco.Text,false);
            rec.Add("Bairro", this.txtBairro.Text,false);
            rec.Add("Cidade", this.txtNomeCidade.Text,false);
            rec.Add("CodigoCidade", this.txtCodigoCidade.Text, false);
            rec.Add("CEP", this.txtCEP.Text, false);
            rec.Add("UF", this.txtUF.Text, false);
            rec.Add("Fone", this.txtFone.Text, false);
            rec.Add("Email", this.txtEmail.Text, false);
            // Contatado is stored as 1 or 0.
            rec.Add("Contatado", chkContatado.Checked ? 1 : 0);
            switch (this.wsTipo)
            {
                case "N":
                    // Parentesco is cut to at most 20 characters; a 25-character entry keeps its
                    // first 20, a 5-character one is kept whole.
                    rec.Add("Parentesco", this.cmbParentesco.Text.Substring(0, Math.Min(this.cmbParentesco.Text.Length,20)), false);
                    // The title comes from frmListaAutorizados in Load unless Activated replaced
                    // it; only "Representantes" gives Tipo 1.
                    if (this.Text == "Representantes")
                        rec.Add("Tipo", 1);
                    else
                        rec.Add("Tipo", 0);
                    // ForCli links the new row to its owner and must be set by the caller before
                    // saving a new entry.
                    rec.Add("Forcli", ForCli);                    
                    Funcoes.glCommander.AtribuirDataOperador(rec);
                    Funcoes.ExecuteService($" INSERT INTO ForcliAutorizados {rec.Insert(true)}", "GERAL",
                        Guid.NewGuid());
                    break;
                default:
                    rec.Add("Parentesco", this.cmbParentesco.Text.Substring(0, Math.Min(this.cmbParentesco.Text.Length, 20)), false);
                    Funcoes.glCommander.AtribuirDataOperador(rec);
                    // The row to update is found by the code shown in txtCodigo; a non-numeric
                    // value gives 0.
                    long.TryParse(this.txtCodigo.Text, out long codigo);
                    Funcoes.ExecuteService($" UPDATE ForcliAutorizados {rec.Update(true)} WHERE Codigo = {codigo}", 
                        "GERAL", Guid.NewGuid());
                    break;
            }
            status = true;
            return status;
        }

        /// <summary>
        /// Finds the next free code. With the per-branch option on, company 3 gives the range
        /// 300000 to 399999; otherwise 0 to 9999999. The search starts at the range's current
        /// maximum, or at its start when the range is empty.
        /// </summary>
        private long ProximoCodigo()
        {
            long localCodigo;
            var rec = new Rec();
            var rec2 = new Rec();
            string encontrarRegistro;
            long codIni, codFim;

            if (Funcoes.BuscaEntradaPadrao("CLIENTEINCLUSAOCLIENTEFILIAL") == "1")
            {
                long empCodigo = Funcoes.glTblEmp.Field<long>("Codigo");
                codIni = empCodigo * 100000;
                codFim = (empCodigo * 100000) + 99999;
            }
            else
            {
                codIni = 0;
                codFim = Convert.ToInt64("9999999");
            }

            Cursor.Current = Cursors.WaitCursor;
            rec2.OpenService($"SELECT ISNULL(MAX(codigo),0) AS codigo FROM forcliautorizados WHERE codigo BETWEEN {codIni.ToString()} AND {codFim.ToString()}", "forcliautorizados", "GERAL");
            localCodigo = rec2.Field<long>("Codigo");
            // The 0 from ISNULL means no code exists in the range yet.
            if (localCodigo == 0)
                localCodigo = codIni;
            // Probes one code per query. Example: maximum 300041 exists, so it moves to 300042,
            // which is free and returned. With an empty range the first probe of codIni is usually
            // free.
            do
            {
                encontrarRegistro = (string) ("SELECT codigo FROM forcliautorizados WHERE codigo = " + localCodigo);
                rec2.OpenService(encontrarRegistro, "forcliautorizados", "GERAL");
                if (rec2.EOF)
                {
                    break;
                }

                ++localCodigo;
            }
            while (true);

            return localCodigo;
        }

        /// <summary>
        /// Checks only the form's direct child controls. Every enabled, visible TextBoxEx must be
        /// non-blank and the visible combo must have text; the first failure shows a message, takes
        /// focus and stops. txtNomeCidade is disabled and txtCepNome hidden, so both are skipped;
        /// the CEP mask text is not blank and passes.
        /// </summary>
        private bool VerificaGeral(Forms.Control conteiner)
        {
            foreach (var control in conteiner.Controls)
            {
                if (control is TextBoxEx txt && txt.Enabled && txt.Visible)
                {
                    if (string.IsNullOrWhiteSpace(txt.Text))
                    {
                        Forms.MessageBox.Show("Preencha todos os campos obrigatórios", "Vendax",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt.Focus();
                        return false;
                    }
                }
                else if (control is ComboBox cmb && cmb.Enabled && cmb.Visible)
                {
                    if (string.IsNullOrWhiteSpace(cmb.Text))
                    {
                        Forms.MessageBox.Show("Selecione uma opção nos campos pendentes", "Vendax",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmb.Focus();
                        return false;
                    }
                }

                
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its handle.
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
        /// Builds the controls and layout. txtCEP starts with the "_____-___" mask text that the
        /// CEP handlers test for. Code, phone and CEP boxes are numeric; txtNomeCidade is disabled
        /// and is filled by the city lookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutorizados));
            this.label3 = new Forms.Label();
            this.txtCodigo = new TextBoxEx();
            this.label1 = new Forms.Label();
            this.txtNome = new TextBoxEx();
            this.label2 = new Forms.Label();
            this.label4 = new Forms.Label();
            this.txtDocumento = new TextBoxEx();
            this.cmdListaCEP = new Namtuk.MyCommandButtonNET();
            this.label5 = new Forms.Label();
            this.LabelCEP = new Forms.Label();
            this.label6 = new Forms.Label();
            this.txtEndereco = new TextBoxEx();
            this.label7 = new Forms.Label();
            this.txtBairro = new TextBoxEx();
            this.label8 = new Forms.Label();
            this.txtNomeCidade = new TextBoxEx();
            this.cmdListaCidade = new Namtuk.MyCommandButtonNET();
            this.label9 = new Forms.Label();
            this.txtUF = new TextBoxEx();
            this.label10 = new Forms.Label();
            this.txtFone = new TextBoxEx();
            this.label11 = new Forms.Label();
            this.txtEmail = new TextBoxEx();
            this.label12 = new Forms.Label();
            this.chkContatado = new Forms.CheckBox();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdSair = new Namtuk.MyCommandButtonNET();
            this.cmbParentesco = new Forms.ComboBox();
            this.label13 = new Forms.Label();
            this.txtCodigoCidade = new TextBoxEx();
            this.txtCepNome = new TextBoxEx();
            this.txtCEP = new TextBoxEx();
            this.ucDataNasc = new ucData();
            this.ucDataCadastro = new ucData();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(28, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 13);
            this.label3.TabIndex = 10077;
            this.label3.Text = "Codigo:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Aver = "CLIENTE";
            this.txtCodigo.BackColor = SystemColors.Window;
            this.txtCodigo.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtCodigo.BackColorNormal = SystemColors.Window;
            this.txtCodigo.BackColorObrigatorio = Color.MistyRose;
            this.txtCodigo.Base = null;
            this.txtCodigo.CampoTela = "1";
            this.txtCodigo.CasasDecimais = 0;
            this.txtCodigo.DBCampo = "";
            this.txtCodigo.Existe = true;
            this.txtCodigo.ListaPesquisa = "";
            this.txtCodigo.Location = new Point(77, 12);
            this.txtCodigo.Mascara = "";
            this.txtCodigo.MaxLength = 7;
            this.txtCodigo.MinLength = 0;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Obrigatorio = false;
            this.txtCodigo.PermiteNegativo = false;
            this.txtCodigo.Service = null;
            this.txtCodigo.SimularEnter = true;
            this.txtCodigo.Size = new Size(55, 20);
            this.txtCodigo.Sql = "Select * from T Where Codigo = ?";
            this.txtCodigo.SQLite = false;
            this.txtCodigo.Tabela = null;
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = HorizontalAlignment.Right;
            this.txtCodigo.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtCodigo.txtNome = null;
            this.txtCodigo.ValorPadrao = "0";
            this.txtCodigo.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(33, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 10079;
            this.label1.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Aver = "NOME";
            this.txtNome.BackColor = SystemColors.Window;
            this.txtNome.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtNome.BackColorNormal = SystemColors.Window;
            this.txtNome.BackColorObrigatorio = Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = 0;
            this.txtNome.DBCampo = "";
            this.txtNome.Existe = false;
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new Point(77, 38);
            this.txtNome.Mascara = "";
            this.txtNome.MaxLength = 100;
            this.txtNome.MinLength = 0;
            this.txtNome.Name = "txtNome";
            this.txtNome.Obrigatorio = false;
            this.txtNome.PermiteNegativo = false;
            this.txtNome.Service = null;
            this.txtNome.SimularEnter = true;
            this.txtNome.Size = new Size(367, 20);
            this.txtNome.Sql = "Select * from T Where Codigo = ?";
            this.txtNome.SQLite = false;
            this.txtNome.Tabela = null;
            this.txtNome.TabIndex = 3;
            this.txtNome.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 66);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 10081;
            this.label2.Text = "Parentesco:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 13);
            this.label4.TabIndex = 10083;
            this.label4.Text = "Documento:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "DOCUMENTO";
            this.txtDocumento.BackColor = SystemColors.Window;
            this.txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtDocumento.BackColorNormal = SystemColors.Window;
            this.txtDocumento.BackColorObrigatorio = Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = 0;
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = false;
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new Point(77, 91);
            this.txtDocumento.Mascara = "";
            this.txtDocumento.MaxLength = 18;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new Size(197, 20);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 5;
            this.txtDocumento.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "";
            this.txtDocumento.Value = "";
            // 
            // cmdListaCEP
            // 
            this.cmdListaCEP.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCEP.BackColor = Color.White;
            this.cmdListaCEP.BackColorDisabled = Color.White;
            this.cmdListaCEP.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdListaCEP.BackColorFocus = Color.White;
            this.cmdListaCEP.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdListaCEP.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaCEP.BorderColor = Color.FromArgb(206, 206, 195);
            this.cmdListaCEP.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdListaCEP.Depth = 2;
            this.cmdListaCEP.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdListaCEP.DropDownPicture = null;
            this.cmdListaCEP.DropDownWidth = 18;
            this.cmdListaCEP.ForeColor = SystemColors.ControlText;
            this.cmdListaCEP.ForeColorDisabled = SystemColors.GrayText;
            this.cmdListaCEP.ForeColorDown = SystemColors.ControlText;
            this.cmdListaCEP.ForeColorFocus = SystemColors.ControlText;
            this.cmdListaCEP.ForeColorOver = SystemColors.HotTrack;
            this.cmdListaCEP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCEP.Image = (Image)resources.GetObject("cmdListaCEP.Image");
            this.cmdListaCEP.ImageDisabled = (Image)resources.GetObject("cmdListaCEP.ImageDisabled");
            this.cmdListaCEP.ImageDown = null;
            this.cmdListaCEP.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaCEP.ImageFocus = (Image)resources.GetObject("cmdListaCEP.ImageFocus");
            this.cmdListaCEP.ImageOffset = new Point(0, 0);
            this.cmdListaCEP.ImageOver = (Image)resources.GetObject("cmdListaCEP.ImageOver");
            this.cmdListaCEP.Location = new Point(173, 113);
            this.cmdListaCEP.Name = "cmdListaCEP";
            this.cmdListaCEP.ShowFocus = false;
            this.cmdListaCEP.Size = new Size(29, 27);
            this.cmdListaCEP.TabIndex = 10084;
            this.cmdListaCEP.TabStop = false;
            this.cmdListaCEP.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaCEP.TextEffectSize = 1F;
            this.cmdListaCEP.TextFadeCycle = -1;
            this.cmdListaCEP.TextFadeSpeed = 10;
            this.cmdListaCEP.TextOffset = new Point(0, 0);
            this.cmdListaCEP.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(40, 120);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 10086;
            this.label5.Text = "CEP:";
            // 
            // LabelCEP
            // 
            this.LabelCEP.AutoSize = true;
            this.LabelCEP.Location = new Point(241, 120);
            this.LabelCEP.Name = "LabelCEP";
            this.LabelCEP.Size = new Size(60, 13);
            this.LabelCEP.TabIndex = 10087;
            this.LabelCEP.Text = "Label CEP:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 149);
            this.label6.Name = "label6";
            this.label6.Size = new Size(56, 13);
            this.label6.TabIndex = 10089;
            this.label6.Text = "Endereço:";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Aver = "CLIENTE";
            this.txtEndereco.BackColor = SystemColors.Window;
            this.txtEndereco.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtEndereco.BackColorNormal = SystemColors.Window;
            this.txtEndereco.BackColorObrigatorio = Color.MistyRose;
            this.txtEndereco.Base = null;
            this.txtEndereco.CampoTela = "1";
            this.txtEndereco.CasasDecimais = 0;
            this.txtEndereco.DBCampo = "";
            this.txtEndereco.Existe = false;
            this.txtEndereco.ListaPesquisa = "";
            this.txtEndereco.Location = new Point(77, 146);
            this.txtEndereco.Mascara = "";
            this.txtEndereco.MaxLength = 100;
            this.txtEndereco.MinLength = 0;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Obrigatorio = false;
            this.txtEndereco.PermiteNegativo = false;
            this.txtEndereco.Service = null;
            this.txtEndereco.SimularEnter = true;
            this.txtEndereco.Size = new Size(367, 20);
            this.txtEndereco.Sql = "Select * from T Where Codigo = ?";
            this.txtEndereco.SQLite = false;
            this.txtEndereco.Tabela = null;
            this.txtEndereco.TabIndex = 7;
            this.txtEndereco.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtEndereco.txtNome = null;
            this.txtEndereco.ValorPadrao = "";
            this.txtEndereco.Value = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(34, 175);
            this.label7.Name = "label7";
            this.label7.Size = new Size(37, 13);
            this.label7.TabIndex = 10091;
            this.label7.Text = "Bairro:";
            // 
            // txtBairro
            // 
            this.txtBairro.Aver = "CLIENTE";
            this.txtBairro.BackColor = SystemColors.Window;
            this.txtBairro.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtBairro.BackColorNormal = SystemColors.Window;
            this.txtBairro.BackColorObrigatorio = Color.MistyRose;
            this.txtBairro.Base = null;
            this.txtBairro.CampoTela = "1";
            this.txtBairro.CasasDecimais = 0;
            this.txtBairro.DBCampo = "";
            this.txtBairro.Existe = false;
            this.txtBairro.ListaPesquisa = "";
            this.txtBairro.Location = new Point(77, 172);
            this.txtBairro.Mascara = "";
            this.txtBairro.MaxLength = 60;
            this.txtBairro.MinLength = 0;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Obrigatorio = false;
            this.txtBairro.PermiteNegativo = false;
            this.txtBairro.Service = null;
            this.txtBairro.SimularEnter = true;
            this.txtBairro.Size = new Size(367, 20);
            this.txtBairro.Sql = "Select * from T Where Codigo = ?";
            this.txtBairro.SQLite = false;
            this.txtBairro.Tabela = null;
            this.txtBairro.TabIndex = 8;
            this.txtBairro.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtBairro.txtNome = null;
            this.txtBairro.ValorPadrao = "";
            this.txtBairro.Value = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(30, 201);
            this.label8.Name = "label8";
            this.label8.Size = new Size(43, 13);
            this.label8.TabIndex = 10094;
            this.label8.Text = "Cidade:";
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Aver = "CLIENTE";
            this.txtNomeCidade.BackColor = SystemColors.Window;
            this.txtNomeCidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtNomeCidade.BackColorNormal = SystemColors.Window;
            this.txtNomeCidade.BackColorObrigatorio = Color.MistyRose;
            this.txtNomeCidade.Base = null;
            this.txtNomeCidade.CampoTela = "1";
            this.txtNomeCidade.CasasDecimais = 0;
            this.txtNomeCidade.DBCampo = "";
            this.txtNomeCidade.Enabled = false;
            this.txtNomeCidade.Existe = false;
            this.txtNomeCidade.ListaPesquisa = "";
            this.txtNomeCidade.Location = new Point(157, 201);
            this.txtNomeCidade.Mascara = "";
            this.txtNomeCidade.MaxLength = 10;
            this.txtNomeCidade.MinLength = 0;
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Obrigatorio = false;
            this.txtNomeCidade.PermiteNegativo = false;
            this.txtNomeCidade.Service = null;
            this.txtNomeCidade.SimularEnter = true;
            this.txtNomeCidade.Size = new Size(212, 20);
            this.txtNomeCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCidade.SQLite = false;
            this.txtNomeCidade.Tabela = null;
            this.txtNomeCidade.TabIndex = 10093;
            this.txtNomeCidade.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCidade.txtNome = null;
            this.txtNomeCidade.ValorPadrao = "";
            this.txtNomeCidade.Value = "";
            // 
            // cmdListaCidade
            // 
            this.cmdListaCidade.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCidade.BackColor = Color.White;
            this.cmdListaCidade.BackColorDisabled = Color.White;
            this.cmdListaCidade.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdListaCidade.BackColorFocus = Color.White;
            this.cmdListaCidade.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdListaCidade.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaCidade.BorderColor = Color.FromArgb(206, 206, 195);
            this.cmdListaCidade.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdListaCidade.Depth = 2;
            this.cmdListaCidade.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdListaCidade.DropDownPicture = null;
            this.cmdListaCidade.DropDownWidth = 18;
            this.cmdListaCidade.ForeColor = SystemColors.ControlText;
            this.cmdListaCidade.ForeColorDisabled = SystemColors.GrayText;
            this.cmdListaCidade.ForeColorDown = SystemColors.ControlText;
            this.cmdListaCidade.ForeColorFocus = SystemColors.ControlText;
            this.cmdListaCidade.ForeColorOver = SystemColors.HotTrack;
            this.cmdListaCidade.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCidade.Image = (Image)resources.GetObject("cmdListaCidade.Image");
            this.cmdListaCidade.ImageDisabled = (Image)resources.GetObject("cmdListaCidade.ImageDisabled");
            this.cmdListaCidade.ImageDown = null;
            this.cmdListaCidade.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaCidade.ImageFocus = (Image)resources.GetObject("cmdListaCidade.ImageFocus");
            this.cmdListaCidade.ImageOffset = new Point(0, 0);
            this.cmdListaCidade.ImageOver = (Image)resources.GetObject("cmdListaCidade.ImageOver");
            this.cmdListaCidade.Location = new Point(122, 197);
            this.cmdListaCidade.Name = "cmdListaCidade";
            this.cmdListaCidade.ShowFocus = false;
            this.cmdListaCidade.Size = new Size(29, 27);
            this.cmdListaCidade.TabIndex = 10092;
            this.cmdListaCidade.TabStop = false;
            this.cmdListaCidade.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaCidade.TextEffectSize = 1F;
            this.cmdListaCidade.TextFadeCycle = -1;
            this.cmdListaCidade.TextFadeSpeed = 10;
            this.cmdListaCidade.TextOffset = new Point(0, 0);
            this.cmdListaCidade.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(375, 204);
            this.label9.Name = "label9";
            this.label9.Size = new Size(24, 13);
            this.label9.TabIndex = 10096;
            this.label9.Text = "UF:";
            // 
            // txtUF
            // 
            this.txtUF.Aver = "CLIENTE";
            this.txtUF.BackColor = SystemColors.Window;
            this.txtUF.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtUF.BackColorNormal = SystemColors.Window;
            this.txtUF.BackColorObrigatorio = Color.MistyRose;
            this.txtUF.Base = null;
            this.txtUF.CampoTela = "1";
            this.txtUF.CasasDecimais = 0;
            this.txtUF.DBCampo = "";
            this.txtUF.Existe = true;
            this.txtUF.ListaPesquisa = "";
            this.txtUF.Location = new Point(405, 201);
            this.txtUF.Mascara = "";
            this.txtUF.MaxLength = 10;
            this.txtUF.MinLength = 0;
            this.txtUF.Name = "txtUF";
            this.txtUF.Obrigatorio = false;
            this.txtUF.PermiteNegativo = false;
            this.txtUF.Service = null;
            this.txtUF.SimularEnter = true;
            this.txtUF.Size = new Size(39, 20);
            this.txtUF.Sql = "Select * from T Where Codigo = ?";
            this.txtUF.SQLite = false;
            this.txtUF.Tabela = null;
            this.txtUF.TabIndex = 10;
            this.txtUF.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtUF.txtNome = null;
            this.txtUF.ValorPadrao = "";
            this.txtUF.Value = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(37, 234);
            this.label10.Name = "label10";
            this.label10.Size = new Size(34, 13);
            this.label10.TabIndex = 10098;
            this.label10.Text = "Fone:";
            // 
            // txtFone
            // 
            this.txtFone.Aver = "CLIENTE";
            this.txtFone.BackColor = SystemColors.Window;
            this.txtFone.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtFone.BackColorNormal = SystemColors.Window;
            this.txtFone.BackColorObrigatorio = Color.MistyRose;
            this.txtFone.Base = null;
            this.txtFone.CampoTela = "1";
            this.txtFone.CasasDecimais = 0;
            this.txtFone.DBCampo = "";
            this.txtFone.Existe = false;
            this.txtFone.ListaPesquisa = "";
            this.txtFone.Location = new Point(77, 231);
            this.txtFone.Mascara = "";
            this.txtFone.MaxLength = 100;
            this.txtFone.MinLength = 0;
            this.txtFone.Name = "txtFone";
            this.txtFone.Obrigatorio = false;
            this.txtFone.PermiteNegativo = false;
            this.txtFone.Service = null;
            this.txtFone.SimularEnter = true;
            this.txtFone.Size = new Size(367, 20);
            this.txtFone.Sql = "Select * from T Where Codigo = ?";
            this.txtFone.SQLite = false;
            this.txtFone.Tabela = null;
            this.txtFone.TabIndex = 11;
            this.txtFone.Text = "0";
            this.txtFone.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtFone.txtNome = null;
            this.txtFone.ValorPadrao = "0";
            this.txtFone.Value = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(33, 260);
            this.label11.Name = "label11";
            this.label11.Size = new Size(38, 13);
            this.label11.TabIndex = 10100;
            this.label11.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Aver = "CLIENTE";
            this.txtEmail.BackColor = SystemColors.Window;
            this.txtEmail.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtEmail.BackColorNormal = SystemColors.Window;
            this.txtEmail.BackColorObrigatorio = Color.MistyRose;
            this.txtEmail.Base = null;
            this.txtEmail.CampoTela = "1";
            this.txtEmail.CasasDecimais = 0;
            this.txtEmail.DBCampo = "";
            this.txtEmail.Existe = false;
            this.txtEmail.ListaPesquisa = "";
            this.txtEmail.Location = new Point(77, 257);
            this.txtEmail.Mascara = "";
            this.txtEmail.MaxLength = 100;
            this.txtEmail.MinLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Obrigatorio = false;
            this.txtEmail.PermiteNegativo = false;
            this.txtEmail.Service = null;
            this.txtEmail.SimularEnter = true;
            this.txtEmail.Size = new Size(367, 20);
            this.txtEmail.Sql = "Select * from T Where Codigo = ?";
            this.txtEmail.SQLite = false;
            this.txtEmail.Tabela = null;
            this.txtEmail.TabIndex = 12;
            this.txtEmail.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtEmail.txtNome = null;
            this.txtEmail.ValorPadrao = "";
            this.txtEmail.Value = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(10, 286);
            this.label12.Name = "label12";
            this.label12.Size = new Size(61, 13);
            this.label12.TabIndex = 10102;
            this.label12.Text = "Data Nasc:";
            // 
            // chkContatado
            // 
            this.chkContatado.AutoSize = true;
            this.chkContatado.Location = new Point(199, 287);
            this.chkContatado.Name = "chkContatado";
            this.chkContatado.Size = new Size(75, 17);
            this.chkContatado.TabIndex = 14;
            this.chkContatado.Text = "Contatado";
            this.chkContatado.UseVisualStyleBackColor = true;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Standard;
            this.cmdSalvar.BackColor = Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDown = Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorFocus = Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            this.cmdSalvar.BorderColor = Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdSalvar.ForeColor = Color.White;
            this.cmdSalvar.ForeColorDisabled = Color.Silver;
            this.cmdSalvar.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorFocus = Color.White;
            this.cmdSalvar.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = null;
            this.cmdSalvar.ImageDisabled = null;
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdSalvar.ImageFocus = null;
            this.cmdSalvar.ImageOffset = new Point(0, 0);
            this.cmdSalvar.ImageOver = null;
            this.cmdSalvar.Location = new Point(93, 312);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new Size(125, 40);
            this.cmdSalvar.TabIndex = 15;
            this.cmdSalvar.TabStop = false;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextOffset = new Point(0, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdSair
            // 
            this.cmdSair.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Standard;
            this.cmdSair.BackColor = Color.FromArgb(0, 192, 192);
            this.cmdSair.BackColorDisabled = Color.FromArgb(0, 192, 192);
            this.cmdSair.BackColorDown = Color.FromArgb(15, 86, 130);
            this.cmdSair.BackColorFocus = Color.FromArgb(0, 192, 192);
            this.cmdSair.BackColorOver = Color.FromArgb(15, 86, 130);
            this.cmdSair.BackgroundImageLayout = ImageLayout.None;
            this.cmdSair.BorderColor = Color.Gray;
            this.cmdSair.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdSair.Depth = 2;
            this.cmdSair.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseDown;
            this.cmdSair.DropDownPicture = null;
            this.cmdSair.DropDownWidth = 18;
            this.cmdSair.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.cmdSair.ForeColor = Color.White;
            this.cmdSair.ForeColorDisabled = Color.Silver;
            this.cmdSair.ForeColorDown = Color.FromArgb(15, 86, 130);
            this.cmdSair.ForeColorFocus = Color.White;
            this.cmdSair.ForeColorOver = Color.FromArgb(15, 86, 130);
            this.cmdSair.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSair.Image = null;
            this.cmdSair.ImageDisabled = null;
            this.cmdSair.ImageDown = null;
            this.cmdSair.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdSair.ImageFocus = null;
            this.cmdSair.ImageOffset = new Point(0, 0);
            this.cmdSair.ImageOver = null;
            this.cmdSair.Location = new Point(244, 312);
            this.cmdSair.Name = "cmdSair";
            this.cmdSair.Size = new Size(125, 40);
            this.cmdSair.TabIndex = 10105;
            this.cmdSair.TabStop = false;
            this.cmdSair.Text = "Cancelar";
            this.cmdSair.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdSair.TextEffectSize = 1F;
            this.cmdSair.TextFadeCycle = -1;
            this.cmdSair.TextFadeSpeed = 10;
            this.cmdSair.TextOffset = new Point(0, 0);
            this.cmdSair.UseVisualStyleBackColor = false;
            // 
            // cmbParentesco
            // 
            this.cmbParentesco.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbParentesco.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbParentesco.BackColor = Color.MistyRose;
            this.cmbParentesco.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbParentesco.FormattingEnabled = true;
            this.cmbParentesco.Location = new Point(77, 62);
            this.cmbParentesco.Name = "cmbParentesco";
            this.cmbParentesco.Size = new Size(197, 23);
            this.cmbParentesco.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(271, 15);
            this.label13.Name = "label13";
            this.label13.Size = new Size(78, 13);
            this.label13.TabIndex = 10108;
            this.label13.Text = "Data Cadastro:";
            // 
            // txtCodigoCidade
            // 
            this.txtCodigoCidade.Aver = "CLIENTE";
            this.txtCodigoCidade.BackColor = SystemColors.Window;
            this.txtCodigoCidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtCodigoCidade.BackColorNormal = SystemColors.Window;
            this.txtCodigoCidade.BackColorObrigatorio = Color.MistyRose;
            this.txtCodigoCidade.Base = null;
            this.txtCodigoCidade.CampoTela = "1";
            this.txtCodigoCidade.CasasDecimais = 0;
            this.txtCodigoCidade.DBCampo = "";
            this.txtCodigoCidade.Existe = true;
            this.txtCodigoCidade.ListaPesquisa = "";
            this.txtCodigoCidade.Location = new Point(77, 201);
            this.txtCodigoCidade.Mascara = "";
            this.txtCodigoCidade.MaxLength = 9;
            this.txtCodigoCidade.MinLength = 0;
            this.txtCodigoCidade.Name = "txtCodigoCidade";
            this.txtCodigoCidade.Obrigatorio = false;
            this.txtCodigoCidade.PermiteNegativo = false;
            this.txtCodigoCidade.Service = null;
            this.txtCodigoCidade.SimularEnter = true;
            this.txtCodigoCidade.Size = new Size(39, 20);
            this.txtCodigoCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtCodigoCidade.SQLite = false;
            this.txtCodigoCidade.Tabela = null;
            this.txtCodigoCidade.TabIndex = 9;
            this.txtCodigoCidade.Text = "0";
            this.txtCodigoCidade.TextAlign = HorizontalAlignment.Right;
            this.txtCodigoCidade.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtCodigoCidade.txtNome = null;
            this.txtCodigoCidade.ValorPadrao = "";
            this.txtCodigoCidade.Value = "0";
            // 
            // txtCepNome
            // 
            this.txtCepNome.Aver = "CLIENTE";
            this.txtCepNome.BackColor = SystemColors.Window;
            this.txtCepNome.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtCepNome.BackColorNormal = SystemColors.Window;
            this.txtCepNome.BackColorObrigatorio = Color.MistyRose;
            this.txtCepNome.Base = null;
            this.txtCepNome.CampoTela = "1";
            this.txtCepNome.CasasDecimais = 0;
            this.txtCepNome.DBCampo = "";
            this.txtCepNome.Existe = true;
            this.txtCepNome.ListaPesquisa = "";
            this.txtCepNome.Location = new Point(425, 117);
            this.txtCepNome.Mascara = "_____-___";
            this.txtCepNome.MaxLength = 9;
            this.txtCepNome.MinLength = 0;
            this.txtCepNome.Name = "txtCepNome";
            this.txtCepNome.Obrigatorio = false;
            this.txtCepNome.PermiteNegativo = false;
            this.txtCepNome.Service = null;
            this.txtCepNome.SimularEnter = true;
            this.txtCepNome.Size = new Size(19, 20);
            this.txtCepNome.Sql = "Select * from T Where Codigo = ?";
            this.txtCepNome.SQLite = false;
            this.txtCepNome.Tabela = null;
            this.txtCepNome.TabIndex = 10112;
            this.txtCepNome.TextAlign = HorizontalAlignment.Right;
            this.txtCepNome.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtCepNome.txtNome = null;
            this.txtCepNome.ValorPadrao = "0";
            this.txtCepNome.Value = "";
            this.txtCepNome.Visible = false;
            // 
            // txtCEP
            // 
            this.txtCEP.Aver = "CEP";
            this.txtCEP.BackColor = SystemColors.Window;
            this.txtCEP.BackColorFocus = Color.FromArgb(255, 255, 192);
            this.txtCEP.BackColorNormal = SystemColors.Window;
            this.txtCEP.BackColorObrigatorio = Color.MistyRose;
            this.txtCEP.Base = null;
            this.txtCEP.CampoTela = "1";
            this.txtCEP.CasasDecimais = 0;
            this.txtCEP.DBCampo = "";
            this.txtCEP.Existe = true;
            this.txtCEP.ListaPesquisa = "";
            this.txtCEP.Location = new Point(77, 117);
            this.txtCEP.Mascara = "_____-___";
            this.txtCEP.MaxLength = 9;
            this.txtCEP.MinLength = 0;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Obrigatorio = false;
            this.txtCEP.PermiteNegativo = false;
            this.txtCEP.Service = null;
            this.txtCEP.SimularEnter = true;
            this.txtCEP.Size = new Size(90, 20);
            this.txtCEP.Sql = "Select * from T Where Codigo = ?";
            this.txtCEP.SQLite = false;
            this.txtCEP.Tabela = null;
            this.txtCEP.TabIndex = 6;
            this.txtCEP.Text = "_____-___";
            this.txtCEP.TextAlign = HorizontalAlignment.Right;
            this.txtCEP.TipoCampo = TextBoxEx.TipoCampoConstants.Numero;
            this.txtCEP.txtNome = null;
            this.txtCEP.ValorPadrao = "0";
            this.txtCEP.Value = "_____-___";
            // 
            // ucDataNasc
            // 
            this.ucDataNasc.AutoSize = true;
            this.ucDataNasc.Location = new Point(77, 286);
            this.ucDataNasc.Margin = new Padding(0);
            this.ucDataNasc.MaximumSize = new Size(178, 36);
            this.ucDataNasc.MinimumSize = new Size(178, 36);
            this.ucDataNasc.Name = "ucDataNasc";
            this.ucDataNasc.Size = new Size(178, 36);
            this.ucDataNasc.TabIndex = 13;
            // 
            // ucDataCadastro
            // 
            this.ucDataCadastro.AutoSize = true;
            this.ucDataCadastro.Location = new Point(348, 12);
            this.ucDataCadastro.Margin = new Padding(0);
            this.ucDataCadastro.MaximumSize = new Size(178, 36);
            this.ucDataCadastro.MinimumSize = new Size(178, 36);
            this.ucDataCadastro.Name = "ucDataCadastro";
            this.ucDataCadastro.Size = new Size(178, 36);
            this.ucDataCadastro.TabIndex = 2;
            // 
            // frmAutorizados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 359);
            this.Controls.Add(this.txtCEP);
            this.Controls.Add(this.txtCepNome);
            this.Controls.Add(this.txtCodigoCidade);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbParentesco);
            this.Controls.Add(this.cmdSair);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.chkContatado);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtFone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUF);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNomeCidade);
            this.Controls.Add(this.cmdListaCidade);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.LabelCEP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdListaCEP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.ucDataNasc);
            this.Controls.Add(this.ucDataCadastro);
            this.FormBorderStyle = Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAutorizados";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Autorizados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Fields
        private bool wsAtivo;
        /// <summary>
        /// Last key code from KeyDown or character from KeyPress; read by TxtCep_LostFocus.
        /// </summary>
        private byte wsTecla;
        /// <summary>
        /// "A" edits the row in txtCodigo; "N" inserts on save; other values propose a new code on
        /// open but update on save.
        /// </summary>
        public string wsTipo;
        /// <summary>
        /// Owner key written to the Forcli column on insert.
        /// </summary>
        public long ForCli;
        /// <summary>
        /// Holds the row loaded in Activated; MostraDados and the birth-date check read from it.
        /// </summary>
        Rec tblCadastro = new Rec();
        /// <summary>
        /// Result of the CEP query in TxtCep_LostFocus.
        /// </summary>
        Rec tblCEP = new Rec();
        public object frm;
        private System.ComponentModel.IContainer components = null;

        internal Forms.Label label3;
        internal TextBoxEx txtCodigo;
        internal Forms.Label label1;
        internal TextBoxEx txtNome;
        internal Forms.Label label2;
        internal Forms.Label label4;
        internal TextBoxEx txtDocumento;
        internal Namtuk.MyCommandButtonNET cmdListaCEP;
        internal Forms.Label label5;
        internal Forms.Label LabelCEP;
        internal Forms.Label label6;
        internal TextBoxEx txtEndereco;
        internal Forms.Label label7;
        internal TextBoxEx txtBairro;
        internal Forms.Label label8;
        internal TextBoxEx txtNomeCidade;
        internal Namtuk.MyCommandButtonNET cmdListaCidade;
        internal Forms.Label label9;
        internal TextBoxEx txtUF;
        internal Forms.Label label10;
        internal TextBoxEx txtFone;
        internal Forms.Label label11;
        internal TextBoxEx txtEmail;
        internal Forms.Label label12;
        private Forms.CheckBox chkContatado;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
        internal Namtuk.MyCommandButtonNET cmdSair;
        private Forms.ComboBox cmbParentesco;
        internal Forms.Label label13;
        private ucData ucDataNasc;
        private ucData ucDataCadastro;
        internal TextBoxEx txtCodigoCidade;
        internal TextBoxEx txtCepNome;
        internal TextBoxEx txtCEP;
    }
}
