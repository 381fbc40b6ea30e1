/*
 * Shows a quick-entry window for a new Forcli record and saves it in one pass. Load sets up the
 * CEP, city, country and group look-ups and fills the type list from TipoForcli. The first
 * Activated applies configured defaults. Salvar generates a code, validates it through
 * VerificarCampos and VerificarDocExiste, inserts the Forcli row, rewrites its ForcliTipo rows,
 * runs ClienteCriaContato and may open the contact dialog. The caller sets pbFrmOrigemDescricao
 * and the matching form property so the result can be handed back. The fTbl recordset is shared by
 * several methods, and each query replaces what the previous one loaded.
 */
#pragma warning disable BC42030

using CentralCompumateCS.net;
using CentralDranolixCS = CentralCompumateCS;
using Namtuk;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TextBox.Net;
using static PedidoLojas.Net.FrmFinalizarVenda;
using static TextBox.Net.TextBoxEx;


namespace PedidoLojas.Net.Telas
{
    using ExtensionMethods;

    public class FrmClienteSimplificado : Form
    {
        /// <summary>
        /// Back-references to calling forms. Salvar only dereferences the one selected by
        /// fFrmOrigemDescricao, so that one must be set when its description is used.
        /// </summary>
        private PedidoLojas.Net.Telas.FrmVendaRapida fFrmVendaRapida;
        private PedidoLojas.Net.Telas.FrmChequeDigitacao fFrmChequeDigitacao;
        private PedidoLojas.Net.FrmFinalizarVenda fFrmFinalizarVenda;
        /// <summary>
        /// "VendaRapida" receives the new code and "ChequeDigitacao" receives a new-client flag
        /// after the insert. Any other value, including null, gets no callback.
        /// </summary>
        private string fFrmOrigemDescricao;
        /// <summary>
        /// Set only through pbTipo. The values "N" and "A" enable the document-mask, ISENTO and
        /// ICMS suggestions in the focus and combo handlers.
        /// </summary>
        private string fTipo;
        private string fTipoMascara;
        private string fDocumento;
        private Boolean fAtivo;
        /// <summary>
        /// Shared by TxtNome_LostFocus, Salvar, GerarProximoCliente and GerarProximoClienteSTRVA.
        /// Each OpenService reloads it, so read a field before the next query on it.
        /// </summary>
        private CentralDranolixCS.net.Recordset fTbl = new Recordset();
        private Keys fTecla = Keys.None;
        /// <summary>
        /// Set at the start of Salvar, before validation, because VerificarCampos checks it against
        /// the branch range. It is reused by every insert in the same save.
        /// </summary>
        private long fCodigo = 0;

        /// <summary>
        /// Maps a listTipo item index to its TipoForcli code. CarregarListTipo fills it by
        /// recordset position and Salvar reads it by checked-item index, so the two orderings must
        /// match. There are 999 slots.
        /// </summary>
        private string[] fTipoForcliVetor = new string[999];

        private System.ComponentModel.IContainer components = null;

        internal TextBoxEx txtNome;
        private Label label1;
        internal TextBoxEx txtDocumento;
        private Label label4;
        private Label label2;
        private ComboBox cmbTipoDoc;
        internal TextBoxEx txtInscEstadual;
        private Label label5;
        internal TextBoxEx txtRG;
        private Label label6;
        internal MyCommandButtonNET cmdListaPais;
        internal MyCommandButtonNET cmdListaCidade;
        internal MyCommandButtonNET cmdListaCEP;
        private Label lblCEPInvalido;
        internal TextBoxEx txtContato;
        private Label label18;
        internal TextBoxEx txtNomePais;
        internal TextBoxEx txtPais;
        private Label label19;
        internal TextBoxEx txtUF;
        private Label label17;
        internal TextBoxEx txtNomeCidade;
        internal TextBoxEx txtCidade;
        private Label label16;
        internal TextBoxEx txtComplemento;
        private Label label15;
        internal TextBoxEx txtBairro;
        private Label label14;
        internal TextBoxEx txtEnderecoNum;
        private Label label13;
        internal TextBoxEx txtEndereco;
        private Label label12;
        internal TextBoxEx txtCEP;
        private Label label11;
        private CheckBox chkAutorizaSMS;
        private CheckBox chkAutorizaEmail;
        internal TextBoxEx txtEmail;
        private Label label3;
        internal MyCommandButtonNET cmdListaGrupo;
        internal TextBoxEx txtNomeGrupo;
        internal TextBoxEx txtGrupo;
        private Label label33;
        internal TextBoxEx txtDataNasc;
        private Label label51;
        private ComboBox cmbClassICMS;
        private Label label7;
        internal TextBoxEx txtLimiteCredito;
        private Label label20;
        private Label label38;
        internal TextBoxEx txtObservacoesNF;
        internal MyCommandButtonNET cmdCancelar;
        internal MyCommandButtonNET cmdSalvar;
        private CheckedListBox listTipo;
        private Label label8;

        public string[] pbTipoForcliVetor
        {
            get { return fTipoForcliVetor; }
            set { fTipoForcliVetor = value; }
        }

        public FrmVendaRapida pbFrmVendaRapida
        {
            set { fFrmVendaRapida = value; }
            get { return fFrmVendaRapida; }
        }
        public FrmChequeDigitacao pbFrmChequeDigitacao
        {
            set { fFrmChequeDigitacao = value; }
            get { return fFrmChequeDigitacao; }
        }

        public FrmFinalizarVenda pbFrmFinalizarVenda
        {
            set { fFrmFinalizarVenda = value; }
            get { return fFrmFinalizarVenda; }
        }

        public string pbFrmOrigemDescricao
        {
            set { this.fFrmOrigemDescricao = value; }
            get { return this.fFrmOrigemDescricao; }
        }
        public string pbTipo
        {
            set { fTipo = value; }
            get { return fTipo; }
        }
        public string pbTipoMascara
        {
            set { fTipoMascara = value; }
            get { return fTipoMascara; }
        }
        public string pbDocumento
        {
            set { fDocumento = value; }
            get { return fDocumento; }
        }

        /// <summary>
        /// The CEP, city, country and group handlers are attached later, inside Load, together with
        /// their look-up setup.
        /// </summary>
        public FrmClienteSimplificado()
        {
            InitializeComponent();
            Load += FrmClienteSimplificado_Load;
            Activated += FrmClienteSimplificado_Activated;
            KeyDown += FrmClienteSimplificado_KeyDown;
            KeyPress += FrmClienteSimplificado_KeyPress;
            txtNome.LostFocus += TxtNome_LostFocus;
            cmbTipoDoc.SelectedIndexChanged += CmbTipoDoc_SelectedIndexChanged;
            txtDocumento.GotFocus += TxtDocumento_GotFocus;
            cmdSalvar.Click += CmdSalvar_Click;
            cmdCancelar.Click += CmdCancelar_Click;
        }

        /// <summary>
        /// Removes apostrophes from the name, then looks for an exact match in Forcli. Answering No
        /// sends focus back to the name field, and Yes lets editing go on. VerificarCampos asks
        /// again at save time, so this answer does not settle the question.
        /// </summary>
        private void TxtNome_LostFocus(object sender, EventArgs e)
        {
            txtNome.Text = txtNome.Text.Replace("'", "");
            if (txtNome.Text.Trim() != "")
            {
                fTbl.OpenService("SELECT Codigo, Nome FROM Forcli WHERE Nome = '" + txtNome.Text.Trim() + "'", "Forcli", "GERAL");
                if (!fTbl.EOF)
                {
                    if (MessageBox.Show("O registro " + fTbl.Field<string>("Codigo") + " possui o mesmo nome! CONTINUAR ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        txtNome.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the mask from the first character of the selected document type. If type 1 is
        /// selected and the CPF mask is still on, it becomes the CNPJ mask. A new record ("N")
        /// whose text is "0" gets the mask of its type outright. For type 4, the text is kept in
        /// Tag while the mask is cleared and then written back, so the typed value survives the
        /// change.
        /// </summary>
        private void TxtDocumento_GotFocus(object sender, EventArgs e)
        {
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "1")
            {
                if (txtDocumento.Mascara == "___.___.___-__") txtDocumento.Mascara = "__.___.___/____-__";
                if (fTipo == "N" && txtDocumento.Text == "0") txtDocumento.Mascara = "__.___.___/____-__";
            }
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "2")
            {
                if (txtDocumento.Mascara == "__.___.___/____-__") txtDocumento.Mascara = "___.___.___-__";
                if (fTipo == "N" && txtDocumento.Text == "0") txtDocumento.Mascara = "___.___.___-__";
            }
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "3")
            {
                txtDocumento.Mascara = "";
            }
            if (cmbTipoDoc.SelectedItem.ToString().Substring(0, 1) == "4")
            {
                txtDocumento.Tag = txtDocumento.Text;
                txtDocumento.Mascara = "";
                txtDocumento.Text = txtDocumento.Tag.ToString();
            }
        }
        /// <summary>
        /// Index 1 is "2-CPF", so an empty state registration becomes "ISENTO" for a person. When
        /// the config is "0", CPF suggests ICMS index 1 and other types suggest 0. Otherwise the
        /// config value is used as the index, and a non-numeric value makes Convert.ToInt32 throw.
        /// In both branches, index 5 is left unchanged. Load sets index 1, so this handler also
        /// runs during Load.
        /// </summary>
        private void CmbTipoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            var selectedItem = (string)combo.SelectedItem;

            if ((fTipo == "N" || fTipo == "A") && cmbTipoDoc.SelectedIndex == 1 && txtInscEstadual.Text.Length == 0) txtInscEstadual.Text = "ISENTO";
            if (fTipo == "N" || fTipo == "A")
            {
                if (Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms == "0")
                {
                    if (selectedItem.Substring(0, 1) == "2") cmbClassICMS.SelectedIndex = 1; else if (cmbClassICMS.SelectedIndex != 5) cmbClassICMS.SelectedIndex = 0;
                }
                else
                {
                    if (cmbClassICMS.SelectedIndex != 5)
                    {
                        if (Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms != "") cmbClassICMS.SelectedIndex = Convert.ToInt32(Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms); else cmbClassICMS.SelectedIndex = 0;
                    }
                }
            }
        }
        private void CmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }
        private void Salvar()
        {
            // The code is generated before validation because VerificarCampos checks fCodigo
            // against the branch range. In the default branch, GerarProximoCliente has already
            // written ClientePROXIMOCLIENTE by the time validation can still reject the save.
            if (Funcoes.glGERALConfig.SocioProximoClienteSTRVA == "1") fCodigo = GerarProximoClienteSTRVA();
            else
                fCodigo = GerarProximoCliente();
            // Scans the checked types. intSelecionado keeps the code of the first checked item,
            // and the flags record whether codes 1 and 2 were checked. TryParse sets intTipoN to 0
            // when a slot does not parse.
            int iSelectedCount = 0;
            bool boolCliente = false;
            bool boolFornecedor = false;
            int intSelecionado = 0;
            int intTipoN = 0;
            for (var i = 0; i < this.listTipo.Items.Count; i++)
            {
                if (this.listTipo.GetItemChecked(i))
                {
                    iSelectedCount = iSelectedCount + 1;
                    Int32.TryParse(fTipoForcliVetor[i], out intTipoN);
                    if (intSelecionado == 0) intSelecionado = intTipoN;
                    if (intTipoN == 1) boolCliente = true;
                    if (intTipoN == 2) boolFornecedor = true;
                }
            }

            if (iSelectedCount == 0)
            {
                MessageBox.Show("Nenhum Tipo Selecionado !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (listTipo.Enabled) listTipo.Focus();
                return;
            }

            //--Neste passo é verificado se o operador é isento de digitar documento, caso verdadeiro
            //--esta verificação será ignorado.
            Boolean boolIgnorarDocumento = false;
            // Comma-separated operator codes, compared as written with no trimming. "3,7" exempts
            // operator 7, but "3, 7" does not, because that item is " 7".
            var stringOPIgnorados = Funcoes.glGERALConfig.CamposObrigatorioIgnorarOperadores_Cliente;
            if (!String.IsNullOrEmpty(stringOPIgnorados))
            {
                string[] codeList = stringOPIgnorados.Split(',');
                boolIgnorarDocumento = codeList.Contains(Funcoes.glOperCodigo.ToString());
            }

            if (!boolIgnorarDocumento)
            {
                // Any CampoControle row for this field makes the document mandatory for Verifica.
                // The flag is never reset here, so it stays on for later saves from this window.
                fTbl.OpenService("SELECT * FROM CampoControle WHERE Formulario = 'frmCliente' AND Campo = 'txtDocumento'", "CampoControle", "GERAL");
                if (!fTbl.EOF) txtDocumento.Obrigatorio = true;
            }

            if (!VerificarCampos()) return;

            // Folds the checked types into one Tipo value. Codes 1 and 2 give 3, code 1 alone
            // gives 1 and code 2 alone gives 2. Otherwise the first checked code is used, so
            // checking codes 4 and 6 gives 4.
            if (boolCliente && boolFornecedor) intTipoN = 3;
            if (boolCliente && !boolFornecedor) intTipoN = 1;
            if (!boolCliente && boolFornecedor) intTipoN = 2;
            if (!boolCliente && !boolFornecedor) intTipoN = intSelecionado;

            var TabelaGERAL = new CentralDranolixCS.net.Recordset();
            TabelaGERAL.Clear();
            TabelaGERAL.Add("Codigo", fCodigo);
            TabelaGERAL.Add("Nome", txtNome.Text, false);
            TabelaGERAL.Add("RazaoSocial", txtNome.Text, false);
            // Only the leading digit of the combo text is stored; "2-CPF" gives "2", and the same
            // applies to ClassificacaoICMS.
            TabelaGERAL.Add("TipoDocumento", cmbTipoDoc.Text.Substring(0, 1), false);
            TabelaGERAL.Add("Documento", txtDocumento.Text, false);
            TabelaGERAL.Add("IE", txtInscEstadual.Text, false);
            TabelaGERAL.Add("RG", txtRG.Text, false);
            TabelaGERAL.Add("Tipo", intTipoN);
            TabelaGERAL.Add("CEP", txtCEP.Text, false);
            TabelaGERAL.Add("Endereco", txtEndereco.Text, false);
            TabelaGERAL.Add("NumeroEndereco", txtEnderecoNum.Text, false);
            TabelaGERAL.Add("Bairro", txtBairro.Text, false);
            TabelaGERAL.Add("EnderecoComplemento", txtComplemento.Text, false);
            TabelaGERAL.Add("CodigoCidade", txtCidade.Text, false);
            TabelaGERAL.Add("Cidade", txtNomeCidade.Text, false);
            TabelaGERAL.Add("UF", txtUF.Text, false);
            TabelaGERAL.Add("CodPais", txtPais.Text, false);
            TabelaGERAL.Add("Fone", txtContato.Text, false);
            TabelaGERAL.Add("Email", txtEmail.Text, false);
            TabelaGERAL.Add("DataNasc", txtDataNasc.Text, false);
            TabelaGERAL.Add("Grupo", txtGrupo.Text, false);
            TabelaGERAL.Add("LimiteCredito", Funcoes.CDec(txtLimiteCredito.Text));
            TabelaGERAL.Add("ClassificacaoICMS", cmbClassICMS.Text.Substring(0, 1), false);
            TabelaGERAL.Add("PCC", 1);
            TabelaGERAL.Add("DataCadastro", "GETDATE()", true);
            TabelaGERAL.Add("DataRevisaoCadastro", "GETDATE()", true);
            TabelaGERAL.Add("TipoEmpresa", 2);
            TabelaGERAL.Add("AutorizaSMSFidelizacao", chkAutorizaSMS.Checked ? 1 : 0);
            TabelaGERAL.Add("AutorizaEmailFidelizacao", chkAutorizaEmail.Checked ? 1 : 0);
            // The "\n\n" to "\n" replace is a single non-overlapping pass, so three line breaks in
            // a row become two.
            TabelaGERAL.Add("Observacoes", txtObservacoesNF.Text.Replace("\n\n", "\n"), false);

            Funcoes.glCommander.AtribuirDataOperador(TabelaGERAL);
            // Inserts the main row, which must happen before the callbacks and ForcliTipo rows
            // that refer to fCodigo.
            Funcoes.ExecuteService("INSERT INTO Forcli " + TabelaGERAL.Insert(false), "GERAL", Guid.NewGuid());

            switch (fFrmOrigemDescricao)
            {

                case "VendaRapida":
                    fFrmVendaRapida.pbNovoCodigo = fCodigo;
                    break;
                case "ChequeDigitacao":
                    fFrmChequeDigitacao.pbNovoCliente = true;
                    break;
            }
            //--Neste passo são gravados os tipos, cliente ou fornecedor
            Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'ForcliTipo', ' WHERE Forcli = " + fCodigo.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
            // Clears any ForcliTipo rows for this code first, then adds one row per selected item
            // with its type's code.
            for (var i = 0; i < this.listTipo.Items.Count; i++)
            {
                if (this.listTipo.GetItemChecked(i))
                {
                    TabelaGERAL.Clear();
                    TabelaGERAL.Add("Forcli", fCodigo);
                    TabelaGERAL.Add("TipoForcli", Funcoes.CInt(fTipoForcliVetor[i]));
                    Funcoes.glCommander.AtribuirDataOperador(TabelaGERAL);
                    // Insert(true) writes this value in quotes. The Replace strips them so
                    // ExecuteServiceID receives the bare @Controle token.
                    TabelaGERAL.Add("Controle", "@Controle", false);
                    Funcoes.ExecuteServiceID("INSERT INTO ForcliTipo " + TabelaGERAL.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
                }
            }
            // Runs after the Forcli and ForcliTipo inserts, using the same code.
            Funcoes.ExecuteService(string.Format("EXEC ClienteCriaContato {0}, 'Forcli'", fCodigo), "GERAL", Guid.NewGuid());

            //-Tenta abrir a janela de contato diretamente
            if (Funcoes.glGERALConfig.ClienteSimplificadoNaoAbrirTelaFone == "0")
            {
                var fFrmClienteContato = new FrmClienteContato { pbTabelaOrigem = "Forcli", pbCodigo = Convert.ToInt32(fCodigo), pbTipo = "N", pbOrigemTxtContato = txtContato.Text, pbCodigoPais = Funcoes.CInt(txtPais.Text) };
                fFrmClienteContato.ShowDialog();
            }
        }
        /// <summary>
        /// Runs its checks in order and returns false at the first failure, usually after a message
        /// or a focus change. The branch range is built by appending digits to the company code:
        /// code "3" gives 300000 through 399999. Convert.ToInt64 throws if that code is not
        /// numeric.
        /// </summary>
        private Boolean VerificarCampos()
        {
            CentralDranolixCS.net.Recordset vTbl = new CentralDranolixCS.net.Recordset();
            var strFiliaInicial = Convert.ToInt64(Funcoes.glTblEmp.Field<string>("Codigo") + "00000");
            var strFiliaFinal = Convert.ToInt64(Funcoes.glTblEmp.Field<string>("Codigo") + "99999");
            //VERIFICA SE OS CAMPOS OBRIGATORIOS ESTAO PREENCHIDOS
            if (!txtNome.Verifica()) return false;
            if (!txtEndereco.Verifica()) return false;
            if (!txtDocumento.Verifica()) return false;
            if (!txtRG.Verifica()) return false;
            if (!txtCidade.Verifica()) return false;
            if (!txtCEP.Verifica()) return false;
            if (!txtBairro.Verifica()) return false;
            if (!txtUF.Verifica()) return false;
            if (!txtContato.Verifica()) return false;
            // Verifica may accept an empty UF, so blank is rejected here before the UFRegiao
            // lookup.
            if (string.IsNullOrWhiteSpace(txtUF.Text))
            {
                MessageBox.Show("ESTADO/UF Obrigatório");
                txtUF.Focus();
                return false;
            }

            vTbl.OpenService("SELECT Regiao FROM UFRegiao WHERE Estado = '" + txtUF.Text.Replace("'", "''") + "'", "UFRegiao", "GERAL");
            if (vTbl.EOF)
            {
                MessageBox.Show("ESTADO/UF não cadastrado");
                txtUF.Focus();
                return false;
            }

            // Only CNPJ and CPF have their check digits validated; CEI and international documents
            // skip this step.
            if (cmbTipoDoc.Text.StartsWith("1") || cmbTipoDoc.Text.StartsWith("2"))
            {
                if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0) return false;
            }

            // VerificarDocExiste has already shown the existing code. Here a super user may
            // confirm, with No as the default, and anyone else is blocked.
            if (VerificarDocExiste())
            {
                if (Funcoes.glOperSuperUsuario == 1)
                {
                    var r = MessageBox.Show("Gravar Assim Mesmo?", "Dranolix", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (r == DialogResult.No)
                    {
                        txtDocumento.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Somente Super Usuário poderá Gravar!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDocumento.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrWhiteSpace(txtNome.Text))
            {
                vTbl.OpenService("SELECT Codigo, Nome FROM Forcli WHERE Nome = '" + txtNome.Text.Trim().Replace("'", "''") + "'", "Forcli", "GERAL");
                if (vTbl.RecordCount > 0)
                {
                    // The first matching record's code is shown; further matches are not listed.
                    var increg = vTbl.Field<int>("Codigo");
                    DialogResult r = MessageBox.Show($"O registro {increg} possui o mesmo nome! CONTINUAR GRAVAÇÃO?", "Mensagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r == DialogResult.No) return false;
                }
            }
            // The range check applies only to a branch whose code is greater than FilialPadrao.
            // The main branch is not limited to its own range.
            if (Funcoes.glGERALConfig.ClienteINCLUSAOCLIENTEFILIAL == "1")
            {
                var ffilial = Funcoes.glTblEmp.Field<Int64>("Codigo");
                var ffilialPrincipal = Funcoes.glTblEmp.Field<Int64>("FilialPadrao");
                if (ffilial > ffilialPrincipal)
                {
                    var fclienteCodigo = Convert.ToInt64(this.fCodigo);
                    if (fclienteCodigo < strFiliaInicial || fclienteCodigo > strFiliaFinal)
                    {
                        MessageBox.Show("Código do Cliente/Fornec. fora do intervalo permitido para esta filial");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns false without querying when the text still equals the mask, meaning nothing was
        /// typed. Salvar stores the text with its mask characters, so the lookup compares the same
        /// formatted form. On a match it shows the existing code, focuses the field and returns
        /// true.
        /// </summary>
        private Boolean VerificarDocExiste()
        {
            if (txtDocumento.Text == txtDocumento.Mascara) return false;

            var TabelaGERAL = new CentralDranolixCS.net.Recordset();
            TabelaGERAL.OpenService("SELECT Codigo FROM Forcli WHERE Documento = '" + txtDocumento.Text.Replace("'", "''") + "'", "Forcli", "GERAL");
            if (!TabelaGERAL.EOF)
            {
                MessageBox.Show("CNPJ/CPF/CEI já cadastrado no codigo = " + TabelaGERAL.Field<string>("Codigo"), "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDocumento.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Picks a free code starting from the stored ClientePROXIMOCLIENTE value. It stays within
        /// the company's range when branch inclusion is on, and within 0 to 9999999 otherwise. For
        /// example, with company "2" and a stored value of 150, the value is out of range and the
        /// search starts at 200000. If 200000 and 200001 exist, it returns 200002 and stores
        /// "200002". A start of 0 becomes 1.
        /// </summary>
        private Int64 GerarProximoCliente()
        {
            Int64 strFiliaInicial = 0;
            Int64 strFiliaFinal = 0;
            Int64 strFiliaCodigo = 0;

            if (Funcoes.glGERALConfig.ClienteINCLUSAOCLIENTEFILIAL == "1")
            {
                strFiliaInicial = Funcoes.CLng(Funcoes.glTblEmp.Field<string>("Codigo") + "00000");//empresa escolhida
                strFiliaFinal = Funcoes.CLng(Funcoes.glTblEmp.Field<string>("Codigo") + "99999");//empresa escolhida
            }
            else
            {
                strFiliaInicial = 0;
                strFiliaFinal = 9999999;
            }
            strFiliaCodigo = Funcoes.CLng(Funcoes.glGERALConfig.ClientePROXIMOCLIENTE);
            if (strFiliaCodigo < strFiliaInicial || strFiliaCodigo > strFiliaFinal) strFiliaCodigo = strFiliaInicial;
            if (strFiliaCodigo == 0) strFiliaCodigo = 1;

            while (true)
            {
                fTbl.OpenService("SELECT Codigo FROM Forcli WHERE Codigo = " + strFiliaCodigo.ToString(), "Forcli", "GERAL");
                if (fTbl.EOF) { break; }
                strFiliaCodigo++;
            }
            // The stored value is the returned code itself. If the save is abandoned, the next
            // call returns that code again; if the code was saved, the probe steps past it.
            Funcoes.GravaEntradaPadrao("ClientePROXIMOCLIENTE", strFiliaCodigo.ToString());
            return strFiliaCodigo;
        }

        /// <summary>
        /// Starts after the highest code in the company's block and probes upward until a code is
        /// free. Only company codes 1, 5 and 7 assign the query. ISNULL supplies the block base
        /// when the block is empty, so company 5 with no codes gets 600001. Nothing is written
        /// back. The local fCodigo hides the field, and Salvar assigns the result.
        /// </summary>
        private Int64 GerarProximoClienteSTRVA()
        {
            Int64 fCodigo = 0;
            if (Funcoes.glTblEmp.Field<Int32>("Codigo") == 1) Funcoes.glSql2 = "SELECT ISNULL(MAX(Codigo), 200000) AS Codigo FROM Forcli WHERE Codigo >= 200000 AND Codigo < 300000";
            if (Funcoes.glTblEmp.Field<Int32>("Codigo") == 5) Funcoes.glSql2 = "SELECT ISNULL(MAX(Codigo), 600000) AS Codigo FROM Forcli WHERE Codigo >= 600000 AND Codigo < 700000";
            if (Funcoes.glTblEmp.Field<Int32>("Codigo") == 7) Funcoes.glSql2 = "SELECT ISNULL(MAX(Codigo), 7000000) AS Codigo FROM Forcli WHERE Codigo >= 7000000 AND Codigo < 8000000";

            fTbl.OpenService(Funcoes.glSql2, "Forcli", "GERAL");

            fCodigo = fTbl.Field<Int64>("Codigo") + 1;
            while (true)
            {
                fTbl.OpenService("SELECT Codigo FROM Forcli WHERE Codigo = " + fCodigo.ToString(), "Forcli", "GERAL");
                if (fTbl.EOF) { break; }
                fCodigo++;
            }
            return fCodigo;
        }


        /// <summary>
        /// fAtivo is reset so the next Activated applies the defaults. Setting cmbTipoDoc to index
        /// 1 (CPF) fires its change handler here, and UF starts from the company's state.
        /// </summary>
        private void FrmClienteSimplificado_Load(object sender, EventArgs e)
        {
            fAtivo = false;
            cmbTipoDoc.SelectedIndex = 1;
            lblCEPInvalido.Text = "";
            txtUF.Text = Funcoes.glTblEmp.Field<string>("UF");

            //-CEP
            txtCEP.ListaPesquisa = "CEP";
            txtCEP.Sql = "SELECT CEP.Codigo, CEP.Endereco, CEP.Bairro, CEP.Cidade, CEP.UF, Cidade.Nome AS CidadeNome FROM CEP INNER JOIN Cidade ON CEP.Cidade = Cidade.Codigo WHERE CEP.Codigo = '?'";
            txtCEP.Base = "GERAL";
            txtCEP.Service = Funcoes.glServico;
            // Fills the address from the CEP table; the "?" in Sql is replaced by the typed CEP
            // with quotes doubled. Street and district are filled only when empty, but the city
            // code is always overwritten. UF follows the city look-up when that city exists. If no
            // row is found, the "CEP Inexistente" label is shown instead.
            this.txtCEP.LostFocus += (s, ev) =>
            {
                //-Procurando o CEP na tabela das cidades
                this.lblCEPInvalido.Visible = false;
                CentralDranolixCS.net.Recordset vTbl = new CentralDranolixCS.net.Recordset();
                vTbl.OpenService(this.txtCEP.Sql.Replace("?", txtCEP.Text.Replace("'", "''")), "CEP", "GERAL");
                if (!vTbl.EOF)
                {
                    //-Só preenche o endereco se estiver vazio
                    if (this.txtEndereco.Text == "") this.txtEndereco.Text = vTbl.Field<string>("Endereco");
                    //-Só preenche o bairro se estiver vazio
                    if (this.txtBairro.Text == "") this.txtBairro.Text = vTbl.Field<string>("Bairro");
                    this.txtCidade.Text = vTbl.Field<string>("Cidade");
                    this.txtCidade.ProcuraCadastro();
                    if (this.txtCidade.Existe) this.txtUF.Text = this.txtCidade.Tabela.Field<string>("UF");
                    this.lblCEPInvalido.Visible = false;
                }
                else
                {
                    this.lblCEPInvalido.Visible = true;
                }
            };
            this.cmdListaCEP.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(this.txtCEP, "", 0, "");
            };

            //-Cidade
            this.txtCidade.ListaPesquisa = "CIDADE";
            this.txtCidade.Sql = "SELECT Codigo, Nome, UF FROM Cidade WHERE Codigo = '?'";
            this.txtCidade.txtNome = txtNomeCidade;
            this.txtCidade.Base = "GERAL";
            this.txtCidade.Service = Funcoes.glServico;
            // Keeps UF in step with a city that was typed or picked directly.
            this.txtCidade.LostFocus += (s, ev) =>
            {
                if (txtCidade.Existe) this.txtUF.Text = this.txtCidade.Tabela.Field<string>("UF");
            };
            this.cmdListaCidade.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(this.txtCidade, "", 0, "");
            };

            //-Pais
            this.txtPais.ListaPesquisa = "LivPaises";
            this.txtPais.Sql = "SELECT Codigo, Nome FROM LivPaises WHERE Codigo = '?'";
            this.txtPais.txtNome = txtNomePais;
            this.txtPais.Base = "GERAL";
            this.txtPais.Service = Funcoes.glServico;
            this.cmdListaPais.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtPais, "", 0, "");
            };

            //-Grupo
            this.txtGrupo.ListaPesquisa = "GRUPOFORCLI";
            // Unlike the CEP, city and country queries, this placeholder is not wrapped in quotes.
            this.txtGrupo.Sql = "SELECT Codigo, Nome FROM GrupoForcli WHERE Codigo = ?";
            this.txtGrupo.txtNome = this.txtNomeGrupo;
            this.txtGrupo.Base = "GERAL";
            this.txtGrupo.Service = Funcoes.glServico;
            this.cmdListaGrupo.Click += (s, ev) =>
            {
                Funcoes.ProcuraCadastroGeral(txtGrupo, "", 0, "");
            };

            // Replaces the designer's fixed items with the enabled TipoForcli rows, so the list
            // and fTipoForcliVetor are filled together.
            CarregarListTipo();
        }
        /// <summary>
        /// Loads only rows with Habilitado = 1, ordered by Codigo, clearing existing items first.
        /// Each name is added and its code is stored at the recordset position. If no rows are
        /// enabled, the list is empty and every save stops at "Nenhum Tipo Selecionado".
        /// </summary>
        private void CarregarListTipo()
        {
            CentralDranolixCS.net.Recordset Tipo1 = new CentralDranolixCS.net.Recordset();
            this.listTipo.Items.Clear();
            Tipo1.OpenService("SELECT Codigo, Nome FROM TipoForcli WHERE Habilitado = 1 ORDER BY Codigo", "TipoForcli", "GERAL");

            if (!Tipo1.EOF)
            {
                while (!Tipo1.EOF)
                {
                    this.listTipo.Items.Add(Tipo1.Field<string>("Nome"));
                    fTipoForcliVetor[Tipo1.AbsolutePosition] = Tipo1.Field<string>("Codigo");
                    Tipo1.MoveNext();
                }
            }
        }
        private void FrmClienteSimplificado_Activated(object sender, EventArgs e)
        {
            if (fAtivo) return;
            // Only the first activation applies the defaults; later ones (after a look-up or a
            // message closes) keep what the user chose.
            fAtivo = true;
            // A config of "0" or an empty value leaves whatever the document-type handler chose.
            if (Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms != "0" && Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms != "") cmbClassICMS.SelectedIndex = Funcoes.CInt(Funcoes.glGERALConfig.ClienteSugerirClassificacaoIcms);
            //-Aplica o grupo padrao do cliente se estiver preenchido
            if (Funcoes.glGERALConfig.ClienteCodigoGrupo != "0")
            {
                txtGrupo.Text = Funcoes.glGERALConfig.ClienteCodigoGrupo;
                txtGrupo.ProcuraCadastro();
            }
        }
        
        /// <summary>
        /// Enter becomes Tab for any active control that is not a TextBoxEx or ucData, and the
        /// original key is marked handled. Those two control types receive Enter unchanged.
        /// KeyPreview lets the form see keys before the focused control does.
        /// </summary>
        private void FrmClienteSimplificado_KeyPress(object sender, KeyPressEventArgs e)
        {
            fTecla = (Keys)e.KeyChar;

            if (fTecla == Keys.Return)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("{TAB}");
                }

            }
        }

        /// <summary>
        /// Escape closes the form. Up becomes Shift+Tab outside text boxes, following the same rule
        /// as Enter. F3 runs the same Salvar as the button. F4 opens the search for the focused
        /// TextBoxEx, using that box's own ListaPesquisa.
        /// </summary>
        private void FrmClienteSimplificado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            fTecla = e.KeyCode;

            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBoxEx || this.ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }

            }
            if (e.KeyCode == Keys.F3)
            {
                Salvar();
            }

            if (e.KeyCode == Keys.F4)
            {
                if (this.ActiveControl is TextBoxEx oTxt)
                {
                    Funcoes.ProcuraCadastroGeral(oTxt, "", 0, "");
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The type-list items set here are replaced on Load. The first character of each
        /// document-type item and each ICMS item is what the code reads and stores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClienteSimplificado));
            this.txtNome = new TextBoxEx();
            this.label1 = new Label();
            this.txtDocumento = new TextBoxEx();
            this.label4 = new Label();
            this.label2 = new Label();
            this.cmbTipoDoc = new ComboBox();
            this.txtInscEstadual = new TextBoxEx();
            this.label5 = new Label();
            this.txtRG = new TextBoxEx();
            this.label6 = new Label();
            this.cmdListaPais = new MyCommandButtonNET();
            this.cmdListaCidade = new MyCommandButtonNET();
            this.cmdListaCEP = new MyCommandButtonNET();
            this.lblCEPInvalido = new Label();
            this.txtContato = new TextBoxEx();
            this.label18 = new Label();
            this.txtNomePais = new TextBoxEx();
            this.txtPais = new TextBoxEx();
            this.label19 = new Label();
            this.txtUF = new TextBoxEx();
            this.label17 = new Label();
            this.txtNomeCidade = new TextBoxEx();
            this.txtCidade = new TextBoxEx();
            this.label16 = new Label();
            this.txtComplemento = new TextBoxEx();
            this.label15 = new Label();
            this.txtBairro = new TextBoxEx();
            this.label14 = new Label();
            this.txtEnderecoNum = new TextBoxEx();
            this.label13 = new Label();
            this.txtEndereco = new TextBoxEx();
            this.label12 = new Label();
            this.txtCEP = new TextBoxEx();
            this.label11 = new Label();
            this.chkAutorizaSMS = new CheckBox();
            this.chkAutorizaEmail = new CheckBox();
            this.txtEmail = new TextBoxEx();
            this.label3 = new Label();
            this.cmdListaGrupo = new MyCommandButtonNET();
            this.txtNomeGrupo = new TextBoxEx();
            this.txtGrupo = new TextBoxEx();
            this.label33 = new Label();
            this.txtDataNasc = new TextBoxEx();
            this.label51 = new Label();
            this.cmbClassICMS = new ComboBox();
            this.label7 = new Label();
            this.txtLimiteCredito = new TextBoxEx();
            this.label20 = new Label();
            this.label38 = new Label();
            this.txtObservacoesNF = new TextBoxEx();
            this.cmdCancelar = new MyCommandButtonNET();
            this.cmdSalvar = new MyCommandButtonNET();
            this.listTipo = new CheckedListBox();
            this.label8 = new Label();
            this.SuspendLayout();
            // 
            // txtNome
            // 
            this.txtNome.Aver = "NOME";
            this.txtNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNome.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = 0;
            this.txtNome.DBCampo = "Nome";
            this.txtNome.Existe = true;
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new System.Drawing.Point(116, 29);
            this.txtNome.Mascara = "";
            this.txtNome.MaxLength = 100;
            this.txtNome.MinLength = 0;
            this.txtNome.Name = "txtNome";
            this.txtNome.Obrigatorio = false;
            this.txtNome.PermiteNegativo = false;
            this.txtNome.Service = null;
            this.txtNome.SimularEnter = true;
            this.txtNome.Size = new System.Drawing.Size(417, 23);
            this.txtNome.Sql = "Select * from T Where Codigo = ?";
            this.txtNome.SQLite = false;
            this.txtNome.Tabela = null;
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = "Nome:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "DOCUMENTO";
            this.txtDocumento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDocumento.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = 0;
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = true;
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new System.Drawing.Point(282, 58);
            this.txtDocumento.Mascara = "__.___.___/____-__";
            this.txtDocumento.MaxLength = 18;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new System.Drawing.Size(106, 23);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 2;
            this.txtDocumento.Text = "__.___.___/____-__";
            this.txtDocumento.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "";
            this.txtDocumento.Value = "__.___.___/____-__";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 15);
            this.label4.TabIndex = 100;
            this.label4.Text = "Documento:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.TabIndex = 99;
            this.label2.Text = "Tipo Documento:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipoDoc
            // 
            this.cmbTipoDoc.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbTipoDoc.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoDoc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoDoc.FormattingEnabled = true;
            this.cmbTipoDoc.Items.AddRange(new object[] {
            "1-CNPJ",
            "2-CPF",
            "3-CEI",
            "4-DI (Doc.Internacional)"});
            this.cmbTipoDoc.Location = new System.Drawing.Point(116, 58);
            this.cmbTipoDoc.MaxLength = 6;
            this.cmbTipoDoc.Name = "cmbTipoDoc";
            this.cmbTipoDoc.Size = new System.Drawing.Size(81, 23);
            this.cmbTipoDoc.TabIndex = 1;
            // 
            // txtInscEstadual
            // 
            this.txtInscEstadual.Aver = "INSC.ESTADUAL";
            this.txtInscEstadual.BackColor = System.Drawing.SystemColors.Window;
            this.txtInscEstadual.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInscEstadual.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtInscEstadual.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtInscEstadual.Base = null;
            this.txtInscEstadual.CampoTela = "1";
            this.txtInscEstadual.CasasDecimais = 0;
            this.txtInscEstadual.DBCampo = "";
            this.txtInscEstadual.Existe = true;
            this.txtInscEstadual.ListaPesquisa = "";
            this.txtInscEstadual.Location = new System.Drawing.Point(116, 87);
            this.txtInscEstadual.Mascara = "";
            this.txtInscEstadual.MaxLength = 15;
            this.txtInscEstadual.MinLength = 0;
            this.txtInscEstadual.Name = "txtInscEstadual";
            this.txtInscEstadual.Obrigatorio = false;
            this.txtInscEstadual.PermiteNegativo = false;
            this.txtInscEstadual.Service = null;
            this.txtInscEstadual.SimularEnter = true;
            this.txtInscEstadual.Size = new System.Drawing.Size(81, 23);
            this.txtInscEstadual.Sql = "Select * from T Where Codigo = ?";
            this.txtInscEstadual.SQLite = false;
            this.txtInscEstadual.Tabela = null;
            this.txtInscEstadual.TabIndex = 3;
            this.txtInscEstadual.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtInscEstadual.txtNome = null;
            this.txtInscEstadual.ValorPadrao = "";
            this.txtInscEstadual.Value = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(32, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 15);
            this.label5.TabIndex = 102;
            this.label5.Text = "Insc.Estadual:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRG
            // 
            this.txtRG.Aver = "RG";
            this.txtRG.BackColor = System.Drawing.SystemColors.Window;
            this.txtRG.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtRG.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtRG.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtRG.Base = null;
            this.txtRG.CampoTela = "1";
            this.txtRG.CasasDecimais = 0;
            this.txtRG.DBCampo = "";
            this.txtRG.Existe = true;
            this.txtRG.ListaPesquisa = "";
            this.txtRG.Location = new System.Drawing.Point(116, 116);
            this.txtRG.Mascara = "";
            this.txtRG.MaxLength = 15;
            this.txtRG.MinLength = 0;
            this.txtRG.Name = "txtRG";
            this.txtRG.Obrigatorio = false;
            this.txtRG.PermiteNegativo = false;
            this.txtRG.Service = null;
            this.txtRG.SimularEnter = true;
            this.txtRG.Size = new System.Drawing.Size(81, 23);
            this.txtRG.Sql = "Select * from T Where Codigo = ?";
            this.txtRG.SQLite = false;
            this.txtRG.Tabela = null;
            this.txtRG.TabIndex = 4;
            this.txtRG.Text = "0";
            this.txtRG.TextAlign = HorizontalAlignment.Right;
            this.txtRG.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtRG.txtNome = null;
            this.txtRG.ValorPadrao = "0";
            this.txtRG.Value = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(85, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 15);
            this.label6.TabIndex = 104;
            this.label6.Text = "RG:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaPais
            // 
            this.cmdListaPais.Appearance = MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaPais.BackColor = System.Drawing.Color.White;
            this.cmdListaPais.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPais.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaPais.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPais.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaPais.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaPais.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdListaPais.Depth = 2;
            this.cmdListaPais.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdListaPais.DropDownPicture = null;
            this.cmdListaPais.DropDownWidth = 18;
            this.cmdListaPais.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPais.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPais.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPais.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.Image")));
            this.cmdListaPais.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageDisabled")));
            this.cmdListaPais.ImageDown = null;
            this.cmdListaPais.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaPais.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageFocus")));
            this.cmdListaPais.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPais.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPais.ImageOver")));
            this.cmdListaPais.Location = new System.Drawing.Point(188, 259);
            this.cmdListaPais.Name = "cmdListaPais";
            this.cmdListaPais.ShowFocus = false;
            this.cmdListaPais.Size = new System.Drawing.Size(29, 27);
            this.cmdListaPais.TabIndex = 10088;
            this.cmdListaPais.TabStop = false;
            this.cmdListaPais.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaPais.TextEffectSize = 1F;
            this.cmdListaPais.TextFadeCycle = -1;
            this.cmdListaPais.TextFadeSpeed = 10;
            this.cmdListaPais.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPais.UseVisualStyleBackColor = false;
            // 
            // cmdListaCidade
            // 
            this.cmdListaCidade.Appearance = MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCidade.BackColor = System.Drawing.Color.White;
            this.cmdListaCidade.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCidade.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCidade.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCidade.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCidade.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaCidade.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdListaCidade.Depth = 2;
            this.cmdListaCidade.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdListaCidade.DropDownPicture = null;
            this.cmdListaCidade.DropDownWidth = 18;
            this.cmdListaCidade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCidade.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCidade.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCidade.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCidade.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.Image")));
            this.cmdListaCidade.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageDisabled")));
            this.cmdListaCidade.ImageDown = null;
            this.cmdListaCidade.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaCidade.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageFocus")));
            this.cmdListaCidade.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCidade.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCidade.ImageOver")));
            this.cmdListaCidade.Location = new System.Drawing.Point(188, 230);
            this.cmdListaCidade.Name = "cmdListaCidade";
            this.cmdListaCidade.ShowFocus = false;
            this.cmdListaCidade.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCidade.TabIndex = 10087;
            this.cmdListaCidade.TabStop = false;
            this.cmdListaCidade.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaCidade.TextEffectSize = 1F;
            this.cmdListaCidade.TextFadeCycle = -1;
            this.cmdListaCidade.TextFadeSpeed = 10;
            this.cmdListaCidade.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCidade.UseVisualStyleBackColor = false;
            // 
            // cmdListaCEP
            // 
            this.cmdListaCEP.Appearance = MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaCEP.BackColor = System.Drawing.Color.White;
            this.cmdListaCEP.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCEP.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCEP.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCEP.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCEP.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaCEP.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdListaCEP.Depth = 2;
            this.cmdListaCEP.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdListaCEP.DropDownPicture = null;
            this.cmdListaCEP.DropDownWidth = 18;
            this.cmdListaCEP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCEP.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCEP.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCEP.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCEP.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCEP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCEP.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCEP.Image")));
            this.cmdListaCEP.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCEP.ImageDisabled")));
            this.cmdListaCEP.ImageDown = null;
            this.cmdListaCEP.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaCEP.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCEP.ImageFocus")));
            this.cmdListaCEP.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCEP.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCEP.ImageOver")));
            this.cmdListaCEP.Location = new System.Drawing.Point(188, 143);
            this.cmdListaCEP.Name = "cmdListaCEP";
            this.cmdListaCEP.ShowFocus = false;
            this.cmdListaCEP.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCEP.TabIndex = 10086;
            this.cmdListaCEP.TabStop = false;
            this.cmdListaCEP.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaCEP.TextEffectSize = 1F;
            this.cmdListaCEP.TextFadeCycle = -1;
            this.cmdListaCEP.TextFadeSpeed = 10;
            this.cmdListaCEP.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCEP.UseVisualStyleBackColor = false;
            // 
            // lblCEPInvalido
            // 
            this.lblCEPInvalido.ForeColor = System.Drawing.Color.Red;
            this.lblCEPInvalido.Location = new System.Drawing.Point(223, 149);
            this.lblCEPInvalido.Name = "lblCEPInvalido";
            this.lblCEPInvalido.Size = new System.Drawing.Size(165, 15);
            this.lblCEPInvalido.TabIndex = 10085;
            this.lblCEPInvalido.Text = "CEP Inexistente no Cadastro";
            this.lblCEPInvalido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCEPInvalido.Visible = false;
            // 
            // txtContato
            // 
            this.txtContato.Aver = "Contato";
            this.txtContato.BackColor = System.Drawing.SystemColors.Window;
            this.txtContato.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtContato.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtContato.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContato.Base = null;
            this.txtContato.CampoTela = "1";
            this.txtContato.CasasDecimais = 0;
            this.txtContato.DBCampo = "";
            this.txtContato.Existe = true;
            this.txtContato.ListaPesquisa = "";
            this.txtContato.Location = new System.Drawing.Point(116, 291);
            this.txtContato.Mascara = "";
            this.txtContato.MaxLength = 50;
            this.txtContato.MinLength = 0;
            this.txtContato.Name = "txtContato";
            this.txtContato.Obrigatorio = false;
            this.txtContato.PermiteNegativo = false;
            this.txtContato.Service = null;
            this.txtContato.SimularEnter = true;
            this.txtContato.Size = new System.Drawing.Size(417, 23);
            this.txtContato.Sql = "Select * from T Where Codigo = ?";
            this.txtContato.SQLite = false;
            this.txtContato.Tabela = null;
            this.txtContato.TabIndex = 13;
            this.txtContato.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtContato.txtNome = null;
            this.txtContato.ValorPadrao = "";
            this.txtContato.Value = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(57, 294);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 15);
            this.label18.TabIndex = 10083;
            this.label18.Text = "Contato:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomePais
            // 
            this.txtNomePais.Aver = "";
            this.txtNomePais.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePais.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomePais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePais.Base = null;
            this.txtNomePais.CampoTela = "1";
            this.txtNomePais.CasasDecimais = 0;
            this.txtNomePais.DBCampo = "";
            this.txtNomePais.Enabled = false;
            this.txtNomePais.Existe = true;
            this.txtNomePais.ListaPesquisa = "";
            this.txtNomePais.Location = new System.Drawing.Point(223, 262);
            this.txtNomePais.Mascara = "";
            this.txtNomePais.MaxLength = 100;
            this.txtNomePais.MinLength = 0;
            this.txtNomePais.Name = "txtNomePais";
            this.txtNomePais.Obrigatorio = false;
            this.txtNomePais.PermiteNegativo = false;
            this.txtNomePais.Service = null;
            this.txtNomePais.SimularEnter = true;
            this.txtNomePais.Size = new System.Drawing.Size(310, 23);
            this.txtNomePais.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePais.SQLite = false;
            this.txtNomePais.Tabela = null;
            this.txtNomePais.TabIndex = 10082;
            this.txtNomePais.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePais.txtNome = null;
            this.txtNomePais.ValorPadrao = "";
            this.txtNomePais.Value = "";
            // 
            // txtPais
            // 
            this.txtPais.Aver = "PAIS";
            this.txtPais.BackColor = System.Drawing.SystemColors.Window;
            this.txtPais.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPais.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPais.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPais.Base = null;
            this.txtPais.CampoTela = "1";
            this.txtPais.CasasDecimais = 0;
            this.txtPais.DBCampo = "";
            this.txtPais.Existe = true;
            this.txtPais.ListaPesquisa = "";
            this.txtPais.Location = new System.Drawing.Point(116, 262);
            this.txtPais.Mascara = "";
            this.txtPais.MaxLength = 9;
            this.txtPais.MinLength = 0;
            this.txtPais.Name = "txtPais";
            this.txtPais.Obrigatorio = false;
            this.txtPais.PermiteNegativo = false;
            this.txtPais.Service = null;
            this.txtPais.SimularEnter = true;
            this.txtPais.Size = new System.Drawing.Size(66, 23);
            this.txtPais.Sql = "Select * from T Where Codigo = ?";
            this.txtPais.SQLite = false;
            this.txtPais.Tabela = null;
            this.txtPais.TabIndex = 12;
            this.txtPais.Text = "0";
            this.txtPais.TextAlign = HorizontalAlignment.Right;
            this.txtPais.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPais.txtNome = null;
            this.txtPais.ValorPadrao = "0";
            this.txtPais.Value = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(79, 265);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 15);
            this.label19.TabIndex = 10080;
            this.label19.Text = "País:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUF
            // 
            this.txtUF.Aver = "UF";
            this.txtUF.BackColor = System.Drawing.SystemColors.Window;
            this.txtUF.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtUF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtUF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtUF.Base = null;
            this.txtUF.CampoTela = "1";
            this.txtUF.CasasDecimais = 0;
            this.txtUF.DBCampo = "";
            this.txtUF.Existe = true;
            this.txtUF.ListaPesquisa = "";
            this.txtUF.Location = new System.Drawing.Point(491, 233);
            this.txtUF.Mascara = "";
            this.txtUF.MaxLength = 2;
            this.txtUF.MinLength = 0;
            this.txtUF.Name = "txtUF";
            this.txtUF.Obrigatorio = false;
            this.txtUF.PermiteNegativo = false;
            this.txtUF.Service = null;
            this.txtUF.SimularEnter = true;
            this.txtUF.Size = new System.Drawing.Size(42, 23);
            this.txtUF.Sql = "Select * from T Where Codigo = ?";
            this.txtUF.SQLite = false;
            this.txtUF.Tabela = null;
            this.txtUF.TabIndex = 11;
            this.txtUF.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtUF.txtNome = null;
            this.txtUF.ValorPadrao = "";
            this.txtUF.Value = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(461, 236);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 15);
            this.label17.TabIndex = 10078;
            this.label17.Text = "UF:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNomeCidade
            // 
            this.txtNomeCidade.Aver = "";
            this.txtNomeCidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCidade.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeCidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCidade.Base = null;
            this.txtNomeCidade.CampoTela = "1";
            this.txtNomeCidade.CasasDecimais = 0;
            this.txtNomeCidade.DBCampo = "";
            this.txtNomeCidade.Enabled = false;
            this.txtNomeCidade.Existe = true;
            this.txtNomeCidade.ListaPesquisa = "";
            this.txtNomeCidade.Location = new System.Drawing.Point(223, 233);
            this.txtNomeCidade.Mascara = "";
            this.txtNomeCidade.MaxLength = 100;
            this.txtNomeCidade.MinLength = 0;
            this.txtNomeCidade.Name = "txtNomeCidade";
            this.txtNomeCidade.Obrigatorio = false;
            this.txtNomeCidade.PermiteNegativo = false;
            this.txtNomeCidade.Service = null;
            this.txtNomeCidade.SimularEnter = true;
            this.txtNomeCidade.Size = new System.Drawing.Size(232, 23);
            this.txtNomeCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCidade.SQLite = false;
            this.txtNomeCidade.Tabela = null;
            this.txtNomeCidade.TabIndex = 10077;
            this.txtNomeCidade.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCidade.txtNome = null;
            this.txtNomeCidade.ValorPadrao = "";
            this.txtNomeCidade.Value = "";
            // 
            // txtCidade
            // 
            this.txtCidade.Aver = "CIDADE";
            this.txtCidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtCidade.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCidade.Base = null;
            this.txtCidade.CampoTela = "1";
            this.txtCidade.CasasDecimais = 0;
            this.txtCidade.DBCampo = "";
            this.txtCidade.Existe = true;
            this.txtCidade.ListaPesquisa = "";
            this.txtCidade.Location = new System.Drawing.Point(116, 233);
            this.txtCidade.Mascara = "";
            this.txtCidade.MaxLength = 9;
            this.txtCidade.MinLength = 0;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Obrigatorio = false;
            this.txtCidade.PermiteNegativo = false;
            this.txtCidade.Service = null;
            this.txtCidade.SimularEnter = true;
            this.txtCidade.Size = new System.Drawing.Size(66, 23);
            this.txtCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtCidade.SQLite = false;
            this.txtCidade.Tabela = null;
            this.txtCidade.TabIndex = 10;
            this.txtCidade.Text = "0";
            this.txtCidade.TextAlign = HorizontalAlignment.Right;
            this.txtCidade.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCidade.txtNome = null;
            this.txtCidade.ValorPadrao = "0";
            this.txtCidade.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(63, 236);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 15);
            this.label16.TabIndex = 10075;
            this.label16.Text = "Cidade:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Aver = "COMPLEMENTO ENDEREÇO";
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtComplemento.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtComplemento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComplemento.Base = null;
            this.txtComplemento.CampoTela = "1";
            this.txtComplemento.CasasDecimais = 0;
            this.txtComplemento.DBCampo = "";
            this.txtComplemento.Existe = true;
            this.txtComplemento.ListaPesquisa = "";
            this.txtComplemento.Location = new System.Drawing.Point(400, 204);
            this.txtComplemento.Mascara = "";
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.MinLength = 0;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Obrigatorio = false;
            this.txtComplemento.PermiteNegativo = false;
            this.txtComplemento.Service = null;
            this.txtComplemento.SimularEnter = true;
            this.txtComplemento.Size = new System.Drawing.Size(133, 23);
            this.txtComplemento.Sql = "Select * from T Where Codigo = ?";
            this.txtComplemento.SQLite = false;
            this.txtComplemento.Tabela = null;
            this.txtComplemento.TabIndex = 9;
            this.txtComplemento.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtComplemento.txtNome = null;
            this.txtComplemento.ValorPadrao = "";
            this.txtComplemento.Value = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(307, 207);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 15);
            this.label15.TabIndex = 10073;
            this.label15.Text = "Complemento:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBairro
            // 
            this.txtBairro.Aver = "BAIRRO";
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBairro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtBairro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtBairro.Base = null;
            this.txtBairro.CampoTela = "1";
            this.txtBairro.CasasDecimais = 0;
            this.txtBairro.DBCampo = "";
            this.txtBairro.Existe = true;
            this.txtBairro.ListaPesquisa = "";
            this.txtBairro.Location = new System.Drawing.Point(116, 204);
            this.txtBairro.Mascara = "";
            this.txtBairro.MaxLength = 60;
            this.txtBairro.MinLength = 0;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Obrigatorio = false;
            this.txtBairro.PermiteNegativo = false;
            this.txtBairro.Service = null;
            this.txtBairro.SimularEnter = true;
            this.txtBairro.Size = new System.Drawing.Size(185, 23);
            this.txtBairro.Sql = "Select * from T Where Codigo = ?";
            this.txtBairro.SQLite = false;
            this.txtBairro.Tabela = null;
            this.txtBairro.TabIndex = 8;
            this.txtBairro.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtBairro.txtNome = null;
            this.txtBairro.ValorPadrao = "";
            this.txtBairro.Value = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(69, 207);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 15);
            this.label14.TabIndex = 10071;
            this.label14.Text = "Bairro:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnderecoNum
            // 
            this.txtEnderecoNum.Aver = "Nº ENDEREÇO";
            this.txtEnderecoNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtEnderecoNum.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEnderecoNum.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEnderecoNum.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEnderecoNum.Base = null;
            this.txtEnderecoNum.CampoTela = "1";
            this.txtEnderecoNum.CasasDecimais = 0;
            this.txtEnderecoNum.DBCampo = "";
            this.txtEnderecoNum.Existe = true;
            this.txtEnderecoNum.ListaPesquisa = "";
            this.txtEnderecoNum.Location = new System.Drawing.Point(464, 175);
            this.txtEnderecoNum.Mascara = "";
            this.txtEnderecoNum.MaxLength = 6;
            this.txtEnderecoNum.MinLength = 0;
            this.txtEnderecoNum.Name = "txtEnderecoNum";
            this.txtEnderecoNum.Obrigatorio = false;
            this.txtEnderecoNum.PermiteNegativo = false;
            this.txtEnderecoNum.Service = null;
            this.txtEnderecoNum.SimularEnter = true;
            this.txtEnderecoNum.Size = new System.Drawing.Size(69, 23);
            this.txtEnderecoNum.Sql = "Select * from T Where Codigo = ?";
            this.txtEnderecoNum.SQLite = false;
            this.txtEnderecoNum.Tabela = null;
            this.txtEnderecoNum.TabIndex = 7;
            this.txtEnderecoNum.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtEnderecoNum.txtNome = null;
            this.txtEnderecoNum.ValorPadrao = "";
            this.txtEnderecoNum.Value = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(434, 178);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 15);
            this.label13.TabIndex = 10069;
            this.label13.Text = "Nº:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Aver = "ENDEREÇO";
            this.txtEndereco.BackColor = System.Drawing.SystemColors.Window;
            this.txtEndereco.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEndereco.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEndereco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEndereco.Base = null;
            this.txtEndereco.CampoTela = "1";
            this.txtEndereco.CasasDecimais = 0;
            this.txtEndereco.DBCampo = "";
            this.txtEndereco.Existe = true;
            this.txtEndereco.ListaPesquisa = "";
            this.txtEndereco.Location = new System.Drawing.Point(116, 175);
            this.txtEndereco.Mascara = "";
            this.txtEndereco.MaxLength = 100;
            this.txtEndereco.MinLength = 0;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Obrigatorio = false;
            this.txtEndereco.PermiteNegativo = false;
            this.txtEndereco.Service = null;
            this.txtEndereco.SimularEnter = true;
            this.txtEndereco.Size = new System.Drawing.Size(312, 23);
            this.txtEndereco.Sql = "Select * from T Where Codigo = ?";
            this.txtEndereco.SQLite = false;
            this.txtEndereco.Tabela = null;
            this.txtEndereco.TabIndex = 6;
            this.txtEndereco.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtEndereco.txtNome = null;
            this.txtEndereco.ValorPadrao = "";
            this.txtEndereco.Value = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(51, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 15);
            this.label12.TabIndex = 10067;
            this.label12.Text = "Endereço:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCEP
            // 
            this.txtCEP.Aver = "CEP";
            this.txtCEP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCEP.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCEP.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCEP.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCEP.Base = null;
            this.txtCEP.CampoTela = "1";
            this.txtCEP.CasasDecimais = 0;
            this.txtCEP.DBCampo = "";
            this.txtCEP.Existe = true;
            this.txtCEP.ListaPesquisa = "";
            this.txtCEP.Location = new System.Drawing.Point(116, 146);
            this.txtCEP.Mascara = "_____-___";
            this.txtCEP.MaxLength = 9;
            this.txtCEP.MinLength = 0;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Obrigatorio = false;
            this.txtCEP.PermiteNegativo = false;
            this.txtCEP.Service = null;
            this.txtCEP.SimularEnter = true;
            this.txtCEP.Size = new System.Drawing.Size(66, 23);
            this.txtCEP.Sql = "Select * from T Where Codigo = ?";
            this.txtCEP.SQLite = false;
            this.txtCEP.Tabela = null;
            this.txtCEP.TabIndex = 5;
            this.txtCEP.Text = "_____-___";
            this.txtCEP.TextAlign = HorizontalAlignment.Right;
            this.txtCEP.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtCEP.txtNome = null;
            this.txtCEP.ValorPadrao = "0";
            this.txtCEP.Value = "_____-___";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(79, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 15);
            this.label11.TabIndex = 10066;
            this.label11.Text = "CEP:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAutorizaSMS
            // 
            this.chkAutorizaSMS.AutoSize = true;
            this.chkAutorizaSMS.Location = new System.Drawing.Point(116, 320);
            this.chkAutorizaSMS.Name = "chkAutorizaSMS";
            this.chkAutorizaSMS.Size = new System.Drawing.Size(365, 19);
            this.chkAutorizaSMS.TabIndex = 10089;
            this.chkAutorizaSMS.Text = "Autoriza o envio de mensagens e promoções via SMS/Whatsapp";
            this.chkAutorizaSMS.UseVisualStyleBackColor = true;
            // 
            // chkAutorizaEmail
            // 
            this.chkAutorizaEmail.AutoSize = true;
            this.chkAutorizaEmail.Location = new System.Drawing.Point(116, 374);
            this.chkAutorizaEmail.Name = "chkAutorizaEmail";
            this.chkAutorizaEmail.Size = new System.Drawing.Size(313, 19);
            this.chkAutorizaEmail.TabIndex = 10090;
            this.chkAutorizaEmail.Text = "Autoriza o envio de mensagens e promoções via Email";
            this.chkAutorizaEmail.UseVisualStyleBackColor = true;
            // 
            // txtEmail
            // 
            this.txtEmail.Aver = "Contato";
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEmail.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtEmail.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEmail.Base = null;
            this.txtEmail.CampoTela = "1";
            this.txtEmail.CasasDecimais = 0;
            this.txtEmail.DBCampo = "";
            this.txtEmail.Existe = true;
            this.txtEmail.ListaPesquisa = "";
            this.txtEmail.Location = new System.Drawing.Point(116, 345);
            this.txtEmail.Mascara = "";
            this.txtEmail.MaxLength = 50;
            this.txtEmail.MinLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Obrigatorio = false;
            this.txtEmail.PermiteNegativo = false;
            this.txtEmail.Service = null;
            this.txtEmail.SimularEnter = true;
            this.txtEmail.Size = new System.Drawing.Size(417, 23);
            this.txtEmail.Sql = "Select * from T Where Codigo = ?";
            this.txtEmail.SQLite = false;
            this.txtEmail.Tabela = null;
            this.txtEmail.TabIndex = 14;
            this.txtEmail.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtEmail.txtNome = null;
            this.txtEmail.ValorPadrao = "";
            this.txtEmail.Value = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 348);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 15);
            this.label3.TabIndex = 10091;
            this.label3.Text = "Email:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdListaGrupo
            // 
            this.cmdListaGrupo.Appearance = MyCommandButtonNET.ecAppearance.Flat;
            this.cmdListaGrupo.BackColor = System.Drawing.Color.White;
            this.cmdListaGrupo.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaGrupo.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaGrupo.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaGrupo.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaGrupo.BackgroundImageLayout = ImageLayout.None;
            this.cmdListaGrupo.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            this.cmdListaGrupo.Depth = 2;
            this.cmdListaGrupo.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdListaGrupo.DropDownPicture = null;
            this.cmdListaGrupo.DropDownWidth = 18;
            this.cmdListaGrupo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaGrupo.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaGrupo.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaGrupo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaGrupo.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.Image")));
            this.cmdListaGrupo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.ImageDisabled")));
            this.cmdListaGrupo.ImageDown = null;
            this.cmdListaGrupo.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdListaGrupo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.ImageFocus")));
            this.cmdListaGrupo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaGrupo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaGrupo.ImageOver")));
            this.cmdListaGrupo.Location = new System.Drawing.Point(188, 396);
            this.cmdListaGrupo.Name = "cmdListaGrupo";
            this.cmdListaGrupo.ShowFocus = false;
            this.cmdListaGrupo.Size = new System.Drawing.Size(29, 27);
            this.cmdListaGrupo.TabIndex = 10096;
            this.cmdListaGrupo.TabStop = false;
            this.cmdListaGrupo.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdListaGrupo.TextEffectSize = 1F;
            this.cmdListaGrupo.TextFadeCycle = -1;
            this.cmdListaGrupo.TextFadeSpeed = 10;
            this.cmdListaGrupo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaGrupo.UseVisualStyleBackColor = false;
            // 
            // txtNomeGrupo
            // 
            this.txtNomeGrupo.Aver = "";
            this.txtNomeGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeGrupo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNomeGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeGrupo.Base = null;
            this.txtNomeGrupo.CampoTela = "1";
            this.txtNomeGrupo.CasasDecimais = 0;
            this.txtNomeGrupo.DBCampo = "";
            this.txtNomeGrupo.Enabled = false;
            this.txtNomeGrupo.Existe = true;
            this.txtNomeGrupo.ListaPesquisa = "";
            this.txtNomeGrupo.Location = new System.Drawing.Point(223, 399);
            this.txtNomeGrupo.Mascara = "";
            this.txtNomeGrupo.MaxLength = 100;
            this.txtNomeGrupo.MinLength = 0;
            this.txtNomeGrupo.Name = "txtNomeGrupo";
            this.txtNomeGrupo.Obrigatorio = false;
            this.txtNomeGrupo.PermiteNegativo = false;
            this.txtNomeGrupo.Service = null;
            this.txtNomeGrupo.SimularEnter = true;
            this.txtNomeGrupo.Size = new System.Drawing.Size(310, 23);
            this.txtNomeGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeGrupo.SQLite = false;
            this.txtNomeGrupo.Tabela = null;
            this.txtNomeGrupo.TabIndex = 10095;
            this.txtNomeGrupo.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeGrupo.txtNome = null;
            this.txtNomeGrupo.ValorPadrao = "";
            this.txtNomeGrupo.Value = "";
            // 
            // txtGrupo
            // 
            this.txtGrupo.Aver = "GRUPO";
            this.txtGrupo.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtGrupo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtGrupo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtGrupo.Base = null;
            this.txtGrupo.CampoTela = "1";
            this.txtGrupo.CasasDecimais = 0;
            this.txtGrupo.DBCampo = "";
            this.txtGrupo.Existe = true;
            this.txtGrupo.ListaPesquisa = "";
            this.txtGrupo.Location = new System.Drawing.Point(116, 399);
            this.txtGrupo.Mascara = "";
            this.txtGrupo.MaxLength = 9;
            this.txtGrupo.MinLength = 0;
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Obrigatorio = false;
            this.txtGrupo.PermiteNegativo = false;
            this.txtGrupo.Service = null;
            this.txtGrupo.SimularEnter = true;
            this.txtGrupo.Size = new System.Drawing.Size(66, 23);
            this.txtGrupo.Sql = "Select * from T Where Codigo = ?";
            this.txtGrupo.SQLite = false;
            this.txtGrupo.Tabela = null;
            this.txtGrupo.TabIndex = 15;
            this.txtGrupo.Text = "0";
            this.txtGrupo.TextAlign = HorizontalAlignment.Right;
            this.txtGrupo.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtGrupo.txtNome = null;
            this.txtGrupo.ValorPadrao = "0";
            this.txtGrupo.Value = "0";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(67, 402);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(43, 15);
            this.label33.TabIndex = 10093;
            this.label33.Text = "Grupo:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDataNasc
            // 
            this.txtDataNasc.Aver = "DATA NASC CÔNJUGE";
            this.txtDataNasc.BackColor = System.Drawing.SystemColors.Window;
            this.txtDataNasc.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataNasc.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDataNasc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDataNasc.Base = null;
            this.txtDataNasc.CampoTela = "1";
            this.txtDataNasc.CasasDecimais = 0;
            this.txtDataNasc.DBCampo = "";
            this.txtDataNasc.Existe = true;
            this.txtDataNasc.ListaPesquisa = "";
            this.txtDataNasc.Location = new System.Drawing.Point(116, 428);
            this.txtDataNasc.Mascara = "__/__/____";
            this.txtDataNasc.MaxLength = 10;
            this.txtDataNasc.MinLength = 0;
            this.txtDataNasc.Name = "txtDataNasc";
            this.txtDataNasc.Obrigatorio = false;
            this.txtDataNasc.PermiteNegativo = false;
            this.txtDataNasc.Service = null;
            this.txtDataNasc.SimularEnter = true;
            this.txtDataNasc.Size = new System.Drawing.Size(66, 23);
            this.txtDataNasc.Sql = "Select * from T Where Codigo = ?";
            this.txtDataNasc.SQLite = false;
            this.txtDataNasc.Tabela = null;
            this.txtDataNasc.TabIndex = 16;
            this.txtDataNasc.Text = "__/__/____";
            this.txtDataNasc.TextAlign = HorizontalAlignment.Right;
            this.txtDataNasc.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtDataNasc.txtNome = null;
            this.txtDataNasc.ValorPadrao = "0";
            this.txtDataNasc.Value = "__/__/____";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(44, 431);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(66, 15);
            this.label51.TabIndex = 10097;
            this.label51.Text = "Data Nasc.:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbClassICMS
            // 
            this.cmbClassICMS.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cmbClassICMS.BackColor = System.Drawing.Color.MistyRose;
            this.cmbClassICMS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClassICMS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbClassICMS.FormattingEnabled = true;
            this.cmbClassICMS.Items.AddRange(new object[] {
            "0-Contribuinte do ICMS",
            "1-Consumidor Final - Sem Cobrança de ST",
            "2-Zona Franca de Manaus",
            "3-Isentos",
            "4-Contribuinte do ICMS - Sem Cobrança de ST"});
            this.cmbClassICMS.Location = new System.Drawing.Point(310, 428);
            this.cmbClassICMS.MaxLength = 6;
            this.cmbClassICMS.Name = "cmbClassICMS";
            this.cmbClassICMS.Size = new System.Drawing.Size(223, 23);
            this.cmbClassICMS.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 431);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(121, 15);
            this.label7.TabIndex = 10100;
            this.label7.Text = "Classificação p/ICMS:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.Aver = "LIMITE DE CRÉDITO";
            this.txtLimiteCredito.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimiteCredito.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLimiteCredito.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtLimiteCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtLimiteCredito.Base = null;
            this.txtLimiteCredito.CampoTela = "1";
            this.txtLimiteCredito.CasasDecimais = 2;
            this.txtLimiteCredito.DBCampo = "";
            this.txtLimiteCredito.Existe = true;
            this.txtLimiteCredito.ListaPesquisa = "";
            this.txtLimiteCredito.Location = new System.Drawing.Point(116, 457);
            this.txtLimiteCredito.Mascara = "";
            this.txtLimiteCredito.MaxLength = 12;
            this.txtLimiteCredito.MinLength = 0;
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            this.txtLimiteCredito.Obrigatorio = false;
            this.txtLimiteCredito.PermiteNegativo = false;
            this.txtLimiteCredito.Service = null;
            this.txtLimiteCredito.SimularEnter = true;
            this.txtLimiteCredito.Size = new System.Drawing.Size(66, 23);
            this.txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtLimiteCredito.SQLite = false;
            this.txtLimiteCredito.Tabela = null;
            this.txtLimiteCredito.TabIndex = 18;
            this.txtLimiteCredito.Text = "0,00";
            this.txtLimiteCredito.TextAlign = HorizontalAlignment.Right;
            this.txtLimiteCredito.TipoCampo = TextBoxEx.TipoCampoConstants.Numerico;
            this.txtLimiteCredito.txtNome = null;
            this.txtLimiteCredito.ValorPadrao = "0,00";
            this.txtLimiteCredito.Value = "0,00";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 460);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 15);
            this.label20.TabIndex = 10101;
            this.label20.Text = "Limite de Crédito:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(33, 489);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 15);
            this.label38.TabIndex = 10104;
            this.label38.Text = "Observações:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtObservacoesNF
            // 
            this.txtObservacoesNF.Aver = "OBS NF";
            this.txtObservacoesNF.BackColor = System.Drawing.SystemColors.Window;
            this.txtObservacoesNF.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtObservacoesNF.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtObservacoesNF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtObservacoesNF.Base = null;
            this.txtObservacoesNF.CampoTela = "1";
            this.txtObservacoesNF.CasasDecimais = 0;
            this.txtObservacoesNF.DBCampo = "";
            this.txtObservacoesNF.Existe = true;
            this.txtObservacoesNF.ListaPesquisa = "";
            this.txtObservacoesNF.Location = new System.Drawing.Point(116, 486);
            this.txtObservacoesNF.Mascara = "";
            this.txtObservacoesNF.MaxLength = 100;
            this.txtObservacoesNF.MinLength = 0;
            this.txtObservacoesNF.Multiline = true;
            this.txtObservacoesNF.Name = "txtObservacoesNF";
            this.txtObservacoesNF.Obrigatorio = false;
            this.txtObservacoesNF.PermiteNegativo = false;
            this.txtObservacoesNF.Service = null;
            this.txtObservacoesNF.SimularEnter = true;
            this.txtObservacoesNF.Size = new System.Drawing.Size(417, 64);
            this.txtObservacoesNF.Sql = "Select * from T Where Codigo = ?";
            this.txtObservacoesNF.SQLite = false;
            this.txtObservacoesNF.Tabela = null;
            this.txtObservacoesNF.TabIndex = 19;
            this.txtObservacoesNF.TipoCampo = TextBoxEx.TipoCampoConstants.Texto;
            this.txtObservacoesNF.txtNome = null;
            this.txtObservacoesNF.ValorPadrao = "";
            this.txtObservacoesNF.Value = "";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackgroundImageLayout = ImageLayout.None;
            this.cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCancelar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdCancelar.Depth = 2;
            this.cmdCancelar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdCancelar.DropDownPicture = null;
            this.cmdCancelar.DropDownWidth = 18;
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.White;
            this.cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCancelar.Image = null;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.ImageDisabled = null;
            this.cmdCancelar.ImageDown = null;
            this.cmdCancelar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdCancelar.ImageFocus = null;
            this.cmdCancelar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.ImageOver = null;
            this.cmdCancelar.Location = new System.Drawing.Point(447, 572);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(86, 34);
            this.cmdCancelar.TabIndex = 10106;
            this.cmdCancelar.Text = "Fechar";
            this.cmdCancelar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdCancelar.TextEffectSize = 2F;
            this.cmdCancelar.TextFadeCycle = -1;
            this.cmdCancelar.TextFadeSpeed = 10;
            this.cmdCancelar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdSalvar.Depth = 2;
            this.cmdSalvar.DepthEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = 18;
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(342, 572);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(99, 34);
            this.cmdSalvar.TabIndex = 20;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = -1;
            this.cmdSalvar.TextFadeSpeed = 10;
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // listTipo
            // 
            this.listTipo.FormattingEnabled = true;
            this.listTipo.Items.AddRange(new object[] {
            "Cliente",
            "Fornecedor",
            "Despesa",
            "Seguradora",
            "Outros",
            "Assistência Técnica"});
            this.listTipo.Location = new System.Drawing.Point(397, 81);
            this.listTipo.Name = "listTipo";
            this.listTipo.Size = new System.Drawing.Size(136, 76);
            this.listTipo.TabIndex = 10107;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(394, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 15);
            this.label8.TabIndex = 10108;
            this.label8.Text = "Tipo de Cadastro:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmClienteSimplificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 626);
            this.Controls.Add(this.listTipo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtObservacoesNF);
            this.Controls.Add(this.txtLimiteCredito);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cmbClassICMS);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtDataNasc);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.cmdListaGrupo);
            this.Controls.Add(this.txtNomeGrupo);
            this.Controls.Add(this.txtGrupo);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkAutorizaEmail);
            this.Controls.Add(this.chkAutorizaSMS);
            this.Controls.Add(this.cmdListaPais);
            this.Controls.Add(this.cmdListaCidade);
            this.Controls.Add(this.cmdListaCEP);
            this.Controls.Add(this.lblCEPInvalido);
            this.Controls.Add(this.txtContato);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtNomePais);
            this.Controls.Add(this.txtPais);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtUF);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtNomeCidade);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtComplemento);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtEnderecoNum);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtCEP);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtRG);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtInscEstadual);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTipoDoc);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmClienteSimplificado";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Cliente Novo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
