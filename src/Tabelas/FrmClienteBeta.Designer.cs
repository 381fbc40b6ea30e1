using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Tabelas
{
    public partial class FrmClienteBeta
    {
        /// <summary>
        /// Customer record in tabs: registration data, commercial links, personal/spouse data,
        /// references and contacts.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabPage4 = new TabPage();
            tabPage5 = new TabPage();
            label1 = new Label();
            txtCodigo = new TextBox.Net.TextBoxEx();
            lblInativo = new Label();
            label2 = new Label();
            txtNome = new TextBox.Net.TextBoxEx();
            label3 = new Label();
            txtRazaoSocial = new TextBox.Net.TextBoxEx();
            label4 = new Label();
            cmbTipoDoc = new ComboBox();
            label5 = new Label();
            txtDocumento = new TextBox.Net.TextBoxEx();
            label6 = new Label();
            txtRG = new TextBox.Net.TextBoxEx();
            label7 = new Label();
            txtInscEstadual = new TextBox.Net.TextBoxEx();
            label8 = new Label();
            txtInscMunicipal = new TextBox.Net.TextBoxEx();
            label9 = new Label();
            txtINCRA = new TextBox.Net.TextBoxEx();
            label10 = new Label();
            cmbClassICMS = new ComboBox();
            label11 = new Label();
            txtCEP = new TextBox.Net.TextBoxEx();
            cmdListaCEP = new Namtuk.MyCommandButtonNET();
            lblCEPInvalido = new Label();
            label12 = new Label();
            txtEndereco = new TextBox.Net.TextBoxEx();
            label13 = new Label();
            txtEnderecoNum = new TextBox.Net.TextBoxEx();
            label14 = new Label();
            txtBairro = new TextBox.Net.TextBoxEx();
            label15 = new Label();
            txtComplemento = new TextBox.Net.TextBoxEx();
            label16 = new Label();
            txtCidade = new TextBox.Net.TextBoxEx();
            cmdListaCidade = new Namtuk.MyCommandButtonNET();
            txtNomeCidade = new TextBox.Net.TextBoxEx();
            label17 = new Label();
            txtUF = new TextBox.Net.TextBoxEx();
            label18 = new Label();
            txtPais = new TextBox.Net.TextBoxEx();
            cmdListaPais = new Namtuk.MyCommandButtonNET();
            txtNomePais = new TextBox.Net.TextBoxEx();
            label19 = new Label();
            txtContato = new TextBox.Net.TextBoxEx();
            label20 = new Label();
            txtLimiteCredito = new TextBox.Net.TextBoxEx();
            lblDataAltLimiteCredito = new Label();
            label21 = new Label();
            cmbBloquearVenda = new ComboBox();
            label22 = new Label();
            txtDataCadastro = new TextBox.Net.TextBoxEx();
            label23 = new Label();
            txtDataRevCadastro = new TextBox.Net.TextBoxEx();
            chkNaoProtestar = new CheckBox();
            chkClienteInativo = new CheckBox();
            label24 = new Label();
            listTipo = new CheckedListBox();
            label25 = new Label();
            txtConvenio = new TextBox.Net.TextBoxEx();
            cmdListaConvenio = new Namtuk.MyCommandButtonNET();
            txtNomeConvenio = new TextBox.Net.TextBoxEx();
            label26 = new Label();
            txtNatureza = new TextBox.Net.TextBoxEx();
            cmdListaNatureza = new Namtuk.MyCommandButtonNET();
            txtNomeNatureza = new TextBox.Net.TextBoxEx();
            label27 = new Label();
            txtFilial = new TextBox.Net.TextBoxEx();
            cmdListaFilial = new Namtuk.MyCommandButtonNET();
            txtNomeFilial = new TextBox.Net.TextBoxEx();
            label28 = new Label();
            txtCondicaoPgto = new TextBox.Net.TextBoxEx();
            cmdListaCondicaoPgto = new Namtuk.MyCommandButtonNET();
            txtNomeCondicaoPgto = new TextBox.Net.TextBoxEx();
            label29 = new Label();
            txtSituacao = new TextBox.Net.TextBoxEx();
            cmdListaSituacao = new Namtuk.MyCommandButtonNET();
            txtNomeSituacao = new TextBox.Net.TextBoxEx();
            label30 = new Label();
            txtTransportadora = new TextBox.Net.TextBoxEx();
            cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
            txtNomeTransportadora = new TextBox.Net.TextBoxEx();
            label31 = new Label();
            txtBanco = new TextBox.Net.TextBoxEx();
            cmdListaBanco = new Namtuk.MyCommandButtonNET();
            txtNomeBanco = new TextBox.Net.TextBoxEx();
            label32 = new Label();
            txtRota = new TextBox.Net.TextBoxEx();
            cmdListaRota = new Namtuk.MyCommandButtonNET();
            txtNomeRota = new TextBox.Net.TextBoxEx();
            label33 = new Label();
            txtVendedor = new TextBox.Net.TextBoxEx();
            cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            txtNomeVendedor = new TextBox.Net.TextBoxEx();
            label34 = new Label();
            txtGrupo = new TextBox.Net.TextBoxEx();
            cmdListaGrupo = new Namtuk.MyCommandButtonNET();
            txtNomeGrupo = new TextBox.Net.TextBoxEx();
            label35 = new Label();
            txtEntrega = new TextBox.Net.TextBoxEx();
            cmdListaEntrega = new Namtuk.MyCommandButtonNET();
            txtNomeEntrega = new TextBox.Net.TextBoxEx();
            label36 = new Label();
            txtCobranca = new TextBox.Net.TextBoxEx();
            cmdListaCobranca = new Namtuk.MyCommandButtonNET();
            txtNomeCobranca = new TextBox.Net.TextBoxEx();
            label37 = new Label();
            txtRedespacho = new TextBox.Net.TextBoxEx();
            cmdListaRedespacho = new Namtuk.MyCommandButtonNET();
            txtNomeRedespacho = new TextBox.Net.TextBoxEx();
            label38 = new Label();
            txtTextoNF = new TextBox.Net.TextBoxEx();
            cmdListaTextoNF = new Namtuk.MyCommandButtonNET();
            txtNomeTextoNF = new TextBox.Net.TextBoxEx();
            label39 = new Label();
            txtObservacoesNF = new TextBox.Net.TextBoxEx();
            label40 = new Label();
            txtNascionalidade = new TextBox.Net.TextBoxEx();
            label41 = new Label();
            txtNaturalidade = new TextBox.Net.TextBoxEx();
            label42 = new Label();
            cmbSexo = new ComboBox();
            label43 = new Label();
            cmbEstadoCivil = new ComboBox();
            label44 = new Label();
            txtDataNasc = new TextBox.Net.TextBoxEx();
            label45 = new Label();
            txtPai = new TextBox.Net.TextBoxEx();
            label46 = new Label();
            txtMae = new TextBox.Net.TextBoxEx();
            label47 = new Label();
            txtConjuge = new TextBox.Net.TextBoxEx();
            cmdListaConjuge = new Namtuk.MyCommandButtonNET();
            txtNomeConjuge = new TextBox.Net.TextBoxEx();
            label48 = new Label();
            txtConjugeNome = new TextBox.Net.TextBoxEx();
            label49 = new Label();
            txtConjugeCPF = new TextBox.Net.TextBoxEx();
            label50 = new Label();
            txtConjugeRG = new TextBox.Net.TextBoxEx();
            label51 = new Label();
            txtConjugeDataNasc = new TextBox.Net.TextBoxEx();
            label52 = new Label();
            txtConjugeProfissao = new TextBox.Net.TextBoxEx();
            label53 = new Label();
            txtConjugeFone = new TextBox.Net.TextBoxEx();
            label54 = new Label();
            txtReferPessoais = new TextBox.Net.TextBoxEx();
            label55 = new Label();
            txtReferComerciais = new TextBox.Net.TextBoxEx();
            cmdListaRefComerciais = new Namtuk.MyCommandButtonNET();
            label56 = new Label();
            txtReferBancaria = new TextBox.Net.TextBoxEx();
            ucGridCont = new PedidoLojas.Net.UserControls.UcGrid();
            cmdSalvar = new Namtuk.MyCommandButtonNET();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Location = new Point(8, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(844, 520);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(txtCodigo);
            tabPage1.Controls.Add(lblInativo);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(txtNome);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(txtRazaoSocial);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(cmbTipoDoc);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(txtDocumento);
            tabPage1.Controls.Add(label6);
            tabPage1.Controls.Add(txtRG);
            tabPage1.Controls.Add(label7);
            tabPage1.Controls.Add(txtInscEstadual);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(txtInscMunicipal);
            tabPage1.Controls.Add(label9);
            tabPage1.Controls.Add(txtINCRA);
            tabPage1.Controls.Add(label10);
            tabPage1.Controls.Add(cmbClassICMS);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(txtCEP);
            tabPage1.Controls.Add(cmdListaCEP);
            tabPage1.Controls.Add(lblCEPInvalido);
            tabPage1.Controls.Add(label12);
            tabPage1.Controls.Add(txtEndereco);
            tabPage1.Controls.Add(label13);
            tabPage1.Controls.Add(txtEnderecoNum);
            tabPage1.Controls.Add(label14);
            tabPage1.Controls.Add(txtBairro);
            tabPage1.Controls.Add(label15);
            tabPage1.Controls.Add(txtComplemento);
            tabPage1.Controls.Add(label16);
            tabPage1.Controls.Add(txtCidade);
            tabPage1.Controls.Add(cmdListaCidade);
            tabPage1.Controls.Add(txtNomeCidade);
            tabPage1.Controls.Add(label17);
            tabPage1.Controls.Add(txtUF);
            tabPage1.Controls.Add(label18);
            tabPage1.Controls.Add(txtPais);
            tabPage1.Controls.Add(cmdListaPais);
            tabPage1.Controls.Add(txtNomePais);
            tabPage1.Controls.Add(label19);
            tabPage1.Controls.Add(txtContato);
            tabPage1.Controls.Add(label20);
            tabPage1.Controls.Add(txtLimiteCredito);
            tabPage1.Controls.Add(lblDataAltLimiteCredito);
            tabPage1.Controls.Add(label21);
            tabPage1.Controls.Add(cmbBloquearVenda);
            tabPage1.Controls.Add(label22);
            tabPage1.Controls.Add(txtDataCadastro);
            tabPage1.Controls.Add(label23);
            tabPage1.Controls.Add(txtDataRevCadastro);
            tabPage1.Controls.Add(chkNaoProtestar);
            tabPage1.Controls.Add(chkClienteInativo);
            tabPage1.Controls.Add(label24);
            tabPage1.Controls.Add(listTipo);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(836, 492);
            tabPage1.TabIndex = 1;
            tabPage1.UseVisualStyleBackColor = true;
            tabPage1.Text = "Dados Cadastrais";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(label25);
            tabPage2.Controls.Add(txtConvenio);
            tabPage2.Controls.Add(cmdListaConvenio);
            tabPage2.Controls.Add(txtNomeConvenio);
            tabPage2.Controls.Add(label26);
            tabPage2.Controls.Add(txtNatureza);
            tabPage2.Controls.Add(cmdListaNatureza);
            tabPage2.Controls.Add(txtNomeNatureza);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(txtFilial);
            tabPage2.Controls.Add(cmdListaFilial);
            tabPage2.Controls.Add(txtNomeFilial);
            tabPage2.Controls.Add(label28);
            tabPage2.Controls.Add(txtCondicaoPgto);
            tabPage2.Controls.Add(cmdListaCondicaoPgto);
            tabPage2.Controls.Add(txtNomeCondicaoPgto);
            tabPage2.Controls.Add(label29);
            tabPage2.Controls.Add(txtSituacao);
            tabPage2.Controls.Add(cmdListaSituacao);
            tabPage2.Controls.Add(txtNomeSituacao);
            tabPage2.Controls.Add(label30);
            tabPage2.Controls.Add(txtTransportadora);
            tabPage2.Controls.Add(cmdListaTransportadora);
            tabPage2.Controls.Add(txtNomeTransportadora);
            tabPage2.Controls.Add(label31);
            tabPage2.Controls.Add(txtBanco);
            tabPage2.Controls.Add(cmdListaBanco);
            tabPage2.Controls.Add(txtNomeBanco);
            tabPage2.Controls.Add(label32);
            tabPage2.Controls.Add(txtRota);
            tabPage2.Controls.Add(cmdListaRota);
            tabPage2.Controls.Add(txtNomeRota);
            tabPage2.Controls.Add(label33);
            tabPage2.Controls.Add(txtVendedor);
            tabPage2.Controls.Add(cmdListaVendedor);
            tabPage2.Controls.Add(txtNomeVendedor);
            tabPage2.Controls.Add(label34);
            tabPage2.Controls.Add(txtGrupo);
            tabPage2.Controls.Add(cmdListaGrupo);
            tabPage2.Controls.Add(txtNomeGrupo);
            tabPage2.Controls.Add(label35);
            tabPage2.Controls.Add(txtEntrega);
            tabPage2.Controls.Add(cmdListaEntrega);
            tabPage2.Controls.Add(txtNomeEntrega);
            tabPage2.Controls.Add(label36);
            tabPage2.Controls.Add(txtCobranca);
            tabPage2.Controls.Add(cmdListaCobranca);
            tabPage2.Controls.Add(txtNomeCobranca);
            tabPage2.Controls.Add(label37);
            tabPage2.Controls.Add(txtRedespacho);
            tabPage2.Controls.Add(cmdListaRedespacho);
            tabPage2.Controls.Add(txtNomeRedespacho);
            tabPage2.Controls.Add(label38);
            tabPage2.Controls.Add(txtTextoNF);
            tabPage2.Controls.Add(cmdListaTextoNF);
            tabPage2.Controls.Add(txtNomeTextoNF);
            tabPage2.Controls.Add(label39);
            tabPage2.Controls.Add(txtObservacoesNF);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(836, 492);
            tabPage2.TabIndex = 2;
            tabPage2.UseVisualStyleBackColor = true;
            tabPage2.Text = "Comercial";
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(label40);
            tabPage3.Controls.Add(txtNascionalidade);
            tabPage3.Controls.Add(label41);
            tabPage3.Controls.Add(txtNaturalidade);
            tabPage3.Controls.Add(label42);
            tabPage3.Controls.Add(cmbSexo);
            tabPage3.Controls.Add(label43);
            tabPage3.Controls.Add(cmbEstadoCivil);
            tabPage3.Controls.Add(label44);
            tabPage3.Controls.Add(txtDataNasc);
            tabPage3.Controls.Add(label45);
            tabPage3.Controls.Add(txtPai);
            tabPage3.Controls.Add(label46);
            tabPage3.Controls.Add(txtMae);
            tabPage3.Controls.Add(label47);
            tabPage3.Controls.Add(txtConjuge);
            tabPage3.Controls.Add(cmdListaConjuge);
            tabPage3.Controls.Add(txtNomeConjuge);
            tabPage3.Controls.Add(label48);
            tabPage3.Controls.Add(txtConjugeNome);
            tabPage3.Controls.Add(label49);
            tabPage3.Controls.Add(txtConjugeCPF);
            tabPage3.Controls.Add(label50);
            tabPage3.Controls.Add(txtConjugeRG);
            tabPage3.Controls.Add(label51);
            tabPage3.Controls.Add(txtConjugeDataNasc);
            tabPage3.Controls.Add(label52);
            tabPage3.Controls.Add(txtConjugeProfissao);
            tabPage3.Controls.Add(label53);
            tabPage3.Controls.Add(txtConjugeFone);
            tabPage3.Location = new Point(4, 24);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(836, 492);
            tabPage3.TabIndex = 3;
            tabPage3.UseVisualStyleBackColor = true;
            tabPage3.Text = "Pessoal / Cônjuge";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(label54);
            tabPage4.Controls.Add(txtReferPessoais);
            tabPage4.Controls.Add(label55);
            tabPage4.Controls.Add(txtReferComerciais);
            tabPage4.Controls.Add(cmdListaRefComerciais);
            tabPage4.Controls.Add(label56);
            tabPage4.Controls.Add(txtReferBancaria);
            tabPage4.Location = new Point(4, 24);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(836, 492);
            tabPage4.TabIndex = 4;
            tabPage4.UseVisualStyleBackColor = true;
            tabPage4.Text = "Referências";
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(ucGridCont);
            tabPage5.Location = new Point(4, 24);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(836, 492);
            tabPage5.TabIndex = 5;
            tabPage5.UseVisualStyleBackColor = true;
            tabPage5.Text = "Contatos";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 15);
            label1.Name = "label1";
            label1.TabIndex = 6;
            label1.Text = "Código:";
            // 
            // txtCodigo
            // 
            txtCodigo.Aver = "";
            txtCodigo.BackColor = SystemColors.Window;
            txtCodigo.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCodigo.BackColorNormal = SystemColors.Window;
            txtCodigo.BackColorObrigatorio = Color.MistyRose;
            txtCodigo.Base = null;
            txtCodigo.CampoTela = "1";
            txtCodigo.CasasDecimais = 0;
            txtCodigo.DBCampo = "";
            txtCodigo.Existe = false;
            txtCodigo.ListaPesquisa = "";
            txtCodigo.Location = new Point(120, 12);
            txtCodigo.Mascara = "";
            txtCodigo.MinLength = 0;
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Obrigatorio = false;
            txtCodigo.PermiteNegativo = false;
            txtCodigo.ReadOnly = true;
            txtCodigo.Service = null;
            txtCodigo.SimularEnter = true;
            txtCodigo.Size = new Size(80, 23);
            txtCodigo.Sql = "Select * from T Where Codigo = ?";
            txtCodigo.SQLite = false;
            txtCodigo.Tabela = null;
            txtCodigo.TabIndex = 7;
            txtCodigo.TabStop = false;
            txtCodigo.Text = "0";
            txtCodigo.TextAlign = HorizontalAlignment.Right;
            txtCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCodigo.txtNome = null;
            txtCodigo.ValorPadrao = "0";
            txtCodigo.Value = "0";
            // 
            // lblInativo
            // 
            lblInativo.AutoSize = true;
            lblInativo.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblInativo.ForeColor = Color.Red;
            lblInativo.Location = new Point(210, 15);
            lblInativo.Name = "lblInativo";
            lblInativo.TabIndex = 8;
            lblInativo.Text = "INATIVO";
            lblInativo.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(10, 45);
            label2.Name = "label2";
            label2.TabIndex = 9;
            label2.Text = "Nome:";
            // 
            // txtNome
            // 
            txtNome.Aver = "";
            txtNome.BackColor = SystemColors.Window;
            txtNome.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNome.BackColorNormal = SystemColors.Window;
            txtNome.BackColorObrigatorio = Color.MistyRose;
            txtNome.Base = null;
            txtNome.CampoTela = "1";
            txtNome.CasasDecimais = 0;
            txtNome.DBCampo = "";
            txtNome.Existe = false;
            txtNome.ListaPesquisa = "";
            txtNome.Location = new Point(120, 42);
            txtNome.Mascara = "";
            txtNome.MaxLength = 100;
            txtNome.MinLength = 0;
            txtNome.Name = "txtNome";
            txtNome.Obrigatorio = true;
            txtNome.PermiteNegativo = false;
            txtNome.Service = null;
            txtNome.SimularEnter = true;
            txtNome.Size = new Size(470, 23);
            txtNome.Sql = "Select * from T Where Codigo = ?";
            txtNome.SQLite = false;
            txtNome.Tabela = null;
            txtNome.TabIndex = 10;
            txtNome.Text = "";
            txtNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNome.txtNome = null;
            txtNome.ValorPadrao = "";
            txtNome.Value = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 75);
            label3.Name = "label3";
            label3.TabIndex = 11;
            label3.Text = "Razão Social:";
            // 
            // txtRazaoSocial
            // 
            txtRazaoSocial.Aver = "";
            txtRazaoSocial.BackColor = SystemColors.Window;
            txtRazaoSocial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRazaoSocial.BackColorNormal = SystemColors.Window;
            txtRazaoSocial.BackColorObrigatorio = Color.MistyRose;
            txtRazaoSocial.Base = null;
            txtRazaoSocial.CampoTela = "1";
            txtRazaoSocial.CasasDecimais = 0;
            txtRazaoSocial.DBCampo = "";
            txtRazaoSocial.Existe = false;
            txtRazaoSocial.ListaPesquisa = "";
            txtRazaoSocial.Location = new Point(120, 72);
            txtRazaoSocial.Mascara = "";
            txtRazaoSocial.MaxLength = 130;
            txtRazaoSocial.MinLength = 0;
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.Obrigatorio = false;
            txtRazaoSocial.PermiteNegativo = false;
            txtRazaoSocial.Service = null;
            txtRazaoSocial.SimularEnter = true;
            txtRazaoSocial.Size = new Size(470, 23);
            txtRazaoSocial.Sql = "Select * from T Where Codigo = ?";
            txtRazaoSocial.SQLite = false;
            txtRazaoSocial.Tabela = null;
            txtRazaoSocial.TabIndex = 12;
            txtRazaoSocial.Text = "";
            txtRazaoSocial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtRazaoSocial.txtNome = null;
            txtRazaoSocial.ValorPadrao = "";
            txtRazaoSocial.Value = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 105);
            label4.Name = "label4";
            label4.TabIndex = 13;
            label4.Text = "Tipo Doc.:";
            // 
            // cmbTipoDoc
            // 
            cmbTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDoc.FormattingEnabled = true;
            cmbTipoDoc.Items.AddRange(new object[] { "1-CNPJ", "2-CPF", "3-CEI", "4-DI (Doc.Internacional)" });
            cmbTipoDoc.Location = new Point(120, 102);
            cmbTipoDoc.Name = "cmbTipoDoc";
            cmbTipoDoc.Size = new Size(150, 23);
            cmbTipoDoc.TabIndex = 14;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(280, 105);
            label5.Name = "label5";
            label5.TabIndex = 15;
            label5.Text = "Documento:";
            // 
            // txtDocumento
            // 
            txtDocumento.Aver = "";
            txtDocumento.BackColor = SystemColors.Window;
            txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDocumento.BackColorNormal = SystemColors.Window;
            txtDocumento.BackColorObrigatorio = Color.MistyRose;
            txtDocumento.Base = null;
            txtDocumento.CampoTela = "1";
            txtDocumento.CasasDecimais = 0;
            txtDocumento.DBCampo = "";
            txtDocumento.Existe = false;
            txtDocumento.ListaPesquisa = "";
            txtDocumento.Location = new Point(355, 102);
            txtDocumento.Mascara = "___.___.___-__";
            txtDocumento.MinLength = 0;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Obrigatorio = false;
            txtDocumento.PermiteNegativo = false;
            txtDocumento.Service = null;
            txtDocumento.SimularEnter = true;
            txtDocumento.Size = new Size(150, 23);
            txtDocumento.Sql = "Select * from T Where Codigo = ?";
            txtDocumento.SQLite = false;
            txtDocumento.Tabela = null;
            txtDocumento.TabIndex = 16;
            txtDocumento.Text = "0";
            txtDocumento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtDocumento.txtNome = null;
            txtDocumento.ValorPadrao = "0";
            txtDocumento.Value = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(515, 105);
            label6.Name = "label6";
            label6.TabIndex = 17;
            label6.Text = "RG:";
            // 
            // txtRG
            // 
            txtRG.Aver = "";
            txtRG.BackColor = SystemColors.Window;
            txtRG.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRG.BackColorNormal = SystemColors.Window;
            txtRG.BackColorObrigatorio = Color.MistyRose;
            txtRG.Base = null;
            txtRG.CampoTela = "1";
            txtRG.CasasDecimais = 0;
            txtRG.DBCampo = "";
            txtRG.Existe = false;
            txtRG.ListaPesquisa = "";
            txtRG.Location = new Point(545, 102);
            txtRG.Mascara = "";
            txtRG.MaxLength = 20;
            txtRG.MinLength = 0;
            txtRG.Name = "txtRG";
            txtRG.Obrigatorio = false;
            txtRG.PermiteNegativo = false;
            txtRG.Service = null;
            txtRG.SimularEnter = true;
            txtRG.Size = new Size(120, 23);
            txtRG.Sql = "Select * from T Where Codigo = ?";
            txtRG.SQLite = false;
            txtRG.Tabela = null;
            txtRG.TabIndex = 18;
            txtRG.Text = "";
            txtRG.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtRG.txtNome = null;
            txtRG.ValorPadrao = "";
            txtRG.Value = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(10, 135);
            label7.Name = "label7";
            label7.TabIndex = 19;
            label7.Text = "Insc. Estadual:";
            // 
            // txtInscEstadual
            // 
            txtInscEstadual.Aver = "";
            txtInscEstadual.BackColor = SystemColors.Window;
            txtInscEstadual.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInscEstadual.BackColorNormal = SystemColors.Window;
            txtInscEstadual.BackColorObrigatorio = Color.MistyRose;
            txtInscEstadual.Base = null;
            txtInscEstadual.CampoTela = "1";
            txtInscEstadual.CasasDecimais = 0;
            txtInscEstadual.DBCampo = "";
            txtInscEstadual.Existe = false;
            txtInscEstadual.ListaPesquisa = "";
            txtInscEstadual.Location = new Point(120, 132);
            txtInscEstadual.Mascara = "";
            txtInscEstadual.MaxLength = 20;
            txtInscEstadual.MinLength = 0;
            txtInscEstadual.Name = "txtInscEstadual";
            txtInscEstadual.Obrigatorio = false;
            txtInscEstadual.PermiteNegativo = false;
            txtInscEstadual.Service = null;
            txtInscEstadual.SimularEnter = true;
            txtInscEstadual.Size = new Size(150, 23);
            txtInscEstadual.Sql = "Select * from T Where Codigo = ?";
            txtInscEstadual.SQLite = false;
            txtInscEstadual.Tabela = null;
            txtInscEstadual.TabIndex = 20;
            txtInscEstadual.Text = "";
            txtInscEstadual.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtInscEstadual.txtNome = null;
            txtInscEstadual.ValorPadrao = "";
            txtInscEstadual.Value = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(280, 135);
            label8.Name = "label8";
            label8.TabIndex = 21;
            label8.Text = "Insc. Munic.:";
            // 
            // txtInscMunicipal
            // 
            txtInscMunicipal.Aver = "";
            txtInscMunicipal.BackColor = SystemColors.Window;
            txtInscMunicipal.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInscMunicipal.BackColorNormal = SystemColors.Window;
            txtInscMunicipal.BackColorObrigatorio = Color.MistyRose;
            txtInscMunicipal.Base = null;
            txtInscMunicipal.CampoTela = "1";
            txtInscMunicipal.CasasDecimais = 0;
            txtInscMunicipal.DBCampo = "";
            txtInscMunicipal.Existe = false;
            txtInscMunicipal.ListaPesquisa = "";
            txtInscMunicipal.Location = new Point(355, 132);
            txtInscMunicipal.Mascara = "";
            txtInscMunicipal.MaxLength = 20;
            txtInscMunicipal.MinLength = 0;
            txtInscMunicipal.Name = "txtInscMunicipal";
            txtInscMunicipal.Obrigatorio = false;
            txtInscMunicipal.PermiteNegativo = false;
            txtInscMunicipal.Service = null;
            txtInscMunicipal.SimularEnter = true;
            txtInscMunicipal.Size = new Size(150, 23);
            txtInscMunicipal.Sql = "Select * from T Where Codigo = ?";
            txtInscMunicipal.SQLite = false;
            txtInscMunicipal.Tabela = null;
            txtInscMunicipal.TabIndex = 22;
            txtInscMunicipal.Text = "";
            txtInscMunicipal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtInscMunicipal.txtNome = null;
            txtInscMunicipal.ValorPadrao = "";
            txtInscMunicipal.Value = "";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(515, 135);
            label9.Name = "label9";
            label9.TabIndex = 23;
            label9.Text = "INCRA:";
            // 
            // txtINCRA
            // 
            txtINCRA.Aver = "";
            txtINCRA.BackColor = SystemColors.Window;
            txtINCRA.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtINCRA.BackColorNormal = SystemColors.Window;
            txtINCRA.BackColorObrigatorio = Color.MistyRose;
            txtINCRA.Base = null;
            txtINCRA.CampoTela = "1";
            txtINCRA.CasasDecimais = 0;
            txtINCRA.DBCampo = "";
            txtINCRA.Existe = false;
            txtINCRA.ListaPesquisa = "";
            txtINCRA.Location = new Point(560, 132);
            txtINCRA.Mascara = "";
            txtINCRA.MaxLength = 20;
            txtINCRA.MinLength = 0;
            txtINCRA.Name = "txtINCRA";
            txtINCRA.Obrigatorio = false;
            txtINCRA.PermiteNegativo = false;
            txtINCRA.Service = null;
            txtINCRA.SimularEnter = true;
            txtINCRA.Size = new Size(105, 23);
            txtINCRA.Sql = "Select * from T Where Codigo = ?";
            txtINCRA.SQLite = false;
            txtINCRA.Tabela = null;
            txtINCRA.TabIndex = 24;
            txtINCRA.Text = "";
            txtINCRA.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtINCRA.txtNome = null;
            txtINCRA.ValorPadrao = "";
            txtINCRA.Value = "";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(10, 165);
            label10.Name = "label10";
            label10.TabIndex = 25;
            label10.Text = "Class. ICMS:";
            // 
            // cmbClassICMS
            // 
            cmbClassICMS.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClassICMS.FormattingEnabled = true;
            cmbClassICMS.Items.AddRange(new object[] { "0-Contribuinte do ICMS", "1-Consumidor Final - Sem Cobrança de ST", "2-Zona Franca de Manaus", "3-Isentos", "4-Contribuinte do ICMS - Sem Cobrança de ST" });
            cmbClassICMS.Location = new Point(120, 162);
            cmbClassICMS.Name = "cmbClassICMS";
            cmbClassICMS.Size = new Size(320, 23);
            cmbClassICMS.TabIndex = 26;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(10, 195);
            label11.Name = "label11";
            label11.TabIndex = 27;
            label11.Text = "CEP:";
            // 
            // txtCEP
            // 
            txtCEP.Aver = "";
            txtCEP.BackColor = SystemColors.Window;
            txtCEP.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCEP.BackColorNormal = SystemColors.Window;
            txtCEP.BackColorObrigatorio = Color.MistyRose;
            txtCEP.Base = null;
            txtCEP.CampoTela = "1";
            txtCEP.CasasDecimais = 0;
            txtCEP.DBCampo = "";
            txtCEP.Existe = false;
            txtCEP.ListaPesquisa = "";
            txtCEP.Location = new Point(120, 192);
            txtCEP.Mascara = "";
            txtCEP.MaxLength = 9;
            txtCEP.MinLength = 0;
            txtCEP.Name = "txtCEP";
            txtCEP.Obrigatorio = false;
            txtCEP.PermiteNegativo = false;
            txtCEP.Service = null;
            txtCEP.SimularEnter = true;
            txtCEP.Size = new Size(90, 23);
            txtCEP.Sql = "Select * from T Where Codigo = ?";
            txtCEP.SQLite = false;
            txtCEP.Tabela = null;
            txtCEP.TabIndex = 28;
            txtCEP.Text = "";
            txtCEP.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtCEP.txtNome = null;
            txtCEP.ValorPadrao = "";
            txtCEP.Value = "";
            // 
            // cmdListaCEP
            // 
            cmdListaCEP.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCEP.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCEP.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCEP.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCEP.BackgroundImageLayout = ImageLayout.None;
            cmdListaCEP.BorderColor = Color.Gray;
            cmdListaCEP.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaCEP.Depth = 2;
            cmdListaCEP.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaCEP.DropDownPicture = null;
            cmdListaCEP.DropDownWidth = 18;
            cmdListaCEP.FlatAppearance.BorderColor = Color.Black;
            cmdListaCEP.FlatAppearance.BorderSize = 4;
            cmdListaCEP.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaCEP.ForeColor = Color.White;
            cmdListaCEP.ForeColorDisabled = Color.Silver;
            cmdListaCEP.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCEP.ForeColorFocus = Color.White;
            cmdListaCEP.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCEP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCEP.Image = null;
            cmdListaCEP.ImageDisabled = null;
            cmdListaCEP.ImageDown = null;
            cmdListaCEP.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaCEP.ImageFocus = null;
            cmdListaCEP.ImageOffset = new Point(0, 0);
            cmdListaCEP.ImageOver = null;
            cmdListaCEP.Location = new Point(212, 191);
            cmdListaCEP.Name = "cmdListaCEP";
            cmdListaCEP.Size = new Size(28, 25);
            cmdListaCEP.TabIndex = 29;
            cmdListaCEP.TabStop = false;
            cmdListaCEP.Text = "...";
            cmdListaCEP.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaCEP.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaCEP.TextEffectSize = 1F;
            cmdListaCEP.TextFadeCycle = -1;
            cmdListaCEP.TextFadeSpeed = 10;
            cmdListaCEP.TextOffset = new Point(0, 0);
            cmdListaCEP.UseVisualStyleBackColor = false;
            // 
            // lblCEPInvalido
            // 
            lblCEPInvalido.AutoSize = true;
            lblCEPInvalido.ForeColor = Color.Red;
            lblCEPInvalido.Location = new Point(245, 195);
            lblCEPInvalido.Name = "lblCEPInvalido";
            lblCEPInvalido.TabIndex = 30;
            lblCEPInvalido.Text = "CEP inválido";
            lblCEPInvalido.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(330, 195);
            label12.Name = "label12";
            label12.TabIndex = 31;
            label12.Text = "Endereço:";
            // 
            // txtEndereco
            // 
            txtEndereco.Aver = "";
            txtEndereco.BackColor = SystemColors.Window;
            txtEndereco.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEndereco.BackColorNormal = SystemColors.Window;
            txtEndereco.BackColorObrigatorio = Color.MistyRose;
            txtEndereco.Base = null;
            txtEndereco.CampoTela = "1";
            txtEndereco.CasasDecimais = 0;
            txtEndereco.DBCampo = "";
            txtEndereco.Existe = false;
            txtEndereco.ListaPesquisa = "";
            txtEndereco.Location = new Point(395, 192);
            txtEndereco.Mascara = "";
            txtEndereco.MaxLength = 255;
            txtEndereco.MinLength = 0;
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Obrigatorio = false;
            txtEndereco.PermiteNegativo = false;
            txtEndereco.Service = null;
            txtEndereco.SimularEnter = true;
            txtEndereco.Size = new Size(270, 23);
            txtEndereco.Sql = "Select * from T Where Codigo = ?";
            txtEndereco.SQLite = false;
            txtEndereco.Tabela = null;
            txtEndereco.TabIndex = 32;
            txtEndereco.Text = "";
            txtEndereco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtEndereco.txtNome = null;
            txtEndereco.ValorPadrao = "";
            txtEndereco.Value = "";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(675, 195);
            label13.Name = "label13";
            label13.TabIndex = 33;
            label13.Text = "Nº:";
            // 
            // txtEnderecoNum
            // 
            txtEnderecoNum.Aver = "";
            txtEnderecoNum.BackColor = SystemColors.Window;
            txtEnderecoNum.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEnderecoNum.BackColorNormal = SystemColors.Window;
            txtEnderecoNum.BackColorObrigatorio = Color.MistyRose;
            txtEnderecoNum.Base = null;
            txtEnderecoNum.CampoTela = "1";
            txtEnderecoNum.CasasDecimais = 0;
            txtEnderecoNum.DBCampo = "";
            txtEnderecoNum.Existe = false;
            txtEnderecoNum.ListaPesquisa = "";
            txtEnderecoNum.Location = new Point(705, 192);
            txtEnderecoNum.Mascara = "";
            txtEnderecoNum.MaxLength = 15;
            txtEnderecoNum.MinLength = 0;
            txtEnderecoNum.Name = "txtEnderecoNum";
            txtEnderecoNum.Obrigatorio = false;
            txtEnderecoNum.PermiteNegativo = false;
            txtEnderecoNum.Service = null;
            txtEnderecoNum.SimularEnter = true;
            txtEnderecoNum.Size = new Size(60, 23);
            txtEnderecoNum.Sql = "Select * from T Where Codigo = ?";
            txtEnderecoNum.SQLite = false;
            txtEnderecoNum.Tabela = null;
            txtEnderecoNum.TabIndex = 34;
            txtEnderecoNum.Text = "";
            txtEnderecoNum.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtEnderecoNum.txtNome = null;
            txtEnderecoNum.ValorPadrao = "";
            txtEnderecoNum.Value = "";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(10, 225);
            label14.Name = "label14";
            label14.TabIndex = 35;
            label14.Text = "Bairro:";
            // 
            // txtBairro
            // 
            txtBairro.Aver = "";
            txtBairro.BackColor = SystemColors.Window;
            txtBairro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtBairro.BackColorNormal = SystemColors.Window;
            txtBairro.BackColorObrigatorio = Color.MistyRose;
            txtBairro.Base = null;
            txtBairro.CampoTela = "1";
            txtBairro.CasasDecimais = 0;
            txtBairro.DBCampo = "";
            txtBairro.Existe = false;
            txtBairro.ListaPesquisa = "";
            txtBairro.Location = new Point(120, 222);
            txtBairro.Mascara = "";
            txtBairro.MaxLength = 60;
            txtBairro.MinLength = 0;
            txtBairro.Name = "txtBairro";
            txtBairro.Obrigatorio = false;
            txtBairro.PermiteNegativo = false;
            txtBairro.Service = null;
            txtBairro.SimularEnter = true;
            txtBairro.Size = new Size(200, 23);
            txtBairro.Sql = "Select * from T Where Codigo = ?";
            txtBairro.SQLite = false;
            txtBairro.Tabela = null;
            txtBairro.TabIndex = 36;
            txtBairro.Text = "";
            txtBairro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtBairro.txtNome = null;
            txtBairro.ValorPadrao = "";
            txtBairro.Value = "";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(330, 225);
            label15.Name = "label15";
            label15.TabIndex = 37;
            label15.Text = "Complemento:";
            // 
            // txtComplemento
            // 
            txtComplemento.Aver = "";
            txtComplemento.BackColor = SystemColors.Window;
            txtComplemento.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtComplemento.BackColorNormal = SystemColors.Window;
            txtComplemento.BackColorObrigatorio = Color.MistyRose;
            txtComplemento.Base = null;
            txtComplemento.CampoTela = "1";
            txtComplemento.CasasDecimais = 0;
            txtComplemento.DBCampo = "";
            txtComplemento.Existe = false;
            txtComplemento.ListaPesquisa = "";
            txtComplemento.Location = new Point(420, 222);
            txtComplemento.Mascara = "";
            txtComplemento.MaxLength = 60;
            txtComplemento.MinLength = 0;
            txtComplemento.Name = "txtComplemento";
            txtComplemento.Obrigatorio = false;
            txtComplemento.PermiteNegativo = false;
            txtComplemento.Service = null;
            txtComplemento.SimularEnter = true;
            txtComplemento.Size = new Size(245, 23);
            txtComplemento.Sql = "Select * from T Where Codigo = ?";
            txtComplemento.SQLite = false;
            txtComplemento.Tabela = null;
            txtComplemento.TabIndex = 38;
            txtComplemento.Text = "";
            txtComplemento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtComplemento.txtNome = null;
            txtComplemento.ValorPadrao = "";
            txtComplemento.Value = "";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(10, 255);
            label16.Name = "label16";
            label16.TabIndex = 39;
            label16.Text = "Cidade:";
            // 
            // txtCidade
            // 
            txtCidade.Aver = "";
            txtCidade.BackColor = SystemColors.Window;
            txtCidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCidade.BackColorNormal = SystemColors.Window;
            txtCidade.BackColorObrigatorio = Color.MistyRose;
            txtCidade.Base = null;
            txtCidade.CampoTela = "1";
            txtCidade.CasasDecimais = 0;
            txtCidade.DBCampo = "";
            txtCidade.Existe = false;
            txtCidade.ListaPesquisa = "";
            txtCidade.Location = new Point(120, 252);
            txtCidade.Mascara = "";
            txtCidade.MinLength = 0;
            txtCidade.Name = "txtCidade";
            txtCidade.Obrigatorio = false;
            txtCidade.PermiteNegativo = false;
            txtCidade.Service = null;
            txtCidade.SimularEnter = true;
            txtCidade.Size = new Size(60, 23);
            txtCidade.Sql = "Select * from T Where Codigo = ?";
            txtCidade.SQLite = false;
            txtCidade.Tabela = null;
            txtCidade.TabIndex = 40;
            txtCidade.Text = "0";
            txtCidade.TextAlign = HorizontalAlignment.Right;
            txtCidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCidade.txtNome = null;
            txtCidade.ValorPadrao = "0";
            txtCidade.Value = "0";
            // 
            // cmdListaCidade
            // 
            cmdListaCidade.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCidade.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCidade.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCidade.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCidade.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCidade.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCidade.BackgroundImageLayout = ImageLayout.None;
            cmdListaCidade.BorderColor = Color.Gray;
            cmdListaCidade.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaCidade.Depth = 2;
            cmdListaCidade.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaCidade.DropDownPicture = null;
            cmdListaCidade.DropDownWidth = 18;
            cmdListaCidade.FlatAppearance.BorderColor = Color.Black;
            cmdListaCidade.FlatAppearance.BorderSize = 4;
            cmdListaCidade.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaCidade.ForeColor = Color.White;
            cmdListaCidade.ForeColorDisabled = Color.Silver;
            cmdListaCidade.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCidade.ForeColorFocus = Color.White;
            cmdListaCidade.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCidade.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCidade.Image = null;
            cmdListaCidade.ImageDisabled = null;
            cmdListaCidade.ImageDown = null;
            cmdListaCidade.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaCidade.ImageFocus = null;
            cmdListaCidade.ImageOffset = new Point(0, 0);
            cmdListaCidade.ImageOver = null;
            cmdListaCidade.Location = new Point(182, 251);
            cmdListaCidade.Name = "cmdListaCidade";
            cmdListaCidade.Size = new Size(28, 25);
            cmdListaCidade.TabIndex = 41;
            cmdListaCidade.TabStop = false;
            cmdListaCidade.Text = "...";
            cmdListaCidade.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaCidade.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaCidade.TextEffectSize = 1F;
            cmdListaCidade.TextFadeCycle = -1;
            cmdListaCidade.TextFadeSpeed = 10;
            cmdListaCidade.TextOffset = new Point(0, 0);
            cmdListaCidade.UseVisualStyleBackColor = false;
            // 
            // txtNomeCidade
            // 
            txtNomeCidade.Aver = "";
            txtNomeCidade.BackColor = SystemColors.Window;
            txtNomeCidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeCidade.BackColorNormal = SystemColors.Window;
            txtNomeCidade.BackColorObrigatorio = Color.MistyRose;
            txtNomeCidade.Base = null;
            txtNomeCidade.CampoTela = "1";
            txtNomeCidade.CasasDecimais = 0;
            txtNomeCidade.DBCampo = "";
            txtNomeCidade.Existe = false;
            txtNomeCidade.ListaPesquisa = "";
            txtNomeCidade.Location = new Point(214, 252);
            txtNomeCidade.Mascara = "";
            txtNomeCidade.MinLength = 0;
            txtNomeCidade.Name = "txtNomeCidade";
            txtNomeCidade.Obrigatorio = false;
            txtNomeCidade.PermiteNegativo = false;
            txtNomeCidade.ReadOnly = true;
            txtNomeCidade.Service = null;
            txtNomeCidade.SimularEnter = true;
            txtNomeCidade.Size = new Size(260, 23);
            txtNomeCidade.Sql = "Select * from T Where Codigo = ?";
            txtNomeCidade.SQLite = false;
            txtNomeCidade.Tabela = null;
            txtNomeCidade.TabIndex = 42;
            txtNomeCidade.TabStop = false;
            txtNomeCidade.Text = "";
            txtNomeCidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeCidade.txtNome = null;
            txtNomeCidade.ValorPadrao = "";
            txtNomeCidade.Value = "";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(565, 255);
            label17.Name = "label17";
            label17.TabIndex = 43;
            label17.Text = "UF:";
            // 
            // txtUF
            // 
            txtUF.Aver = "";
            txtUF.BackColor = SystemColors.Window;
            txtUF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtUF.BackColorNormal = SystemColors.Window;
            txtUF.BackColorObrigatorio = Color.MistyRose;
            txtUF.Base = null;
            txtUF.CampoTela = "1";
            txtUF.CasasDecimais = 0;
            txtUF.DBCampo = "";
            txtUF.Existe = false;
            txtUF.ListaPesquisa = "";
            txtUF.Location = new Point(595, 252);
            txtUF.Mascara = "";
            txtUF.MaxLength = 2;
            txtUF.MinLength = 0;
            txtUF.Name = "txtUF";
            txtUF.Obrigatorio = false;
            txtUF.PermiteNegativo = false;
            txtUF.Service = null;
            txtUF.SimularEnter = true;
            txtUF.Size = new Size(40, 23);
            txtUF.Sql = "Select * from T Where Codigo = ?";
            txtUF.SQLite = false;
            txtUF.Tabela = null;
            txtUF.TabIndex = 44;
            txtUF.Text = "";
            txtUF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtUF.txtNome = null;
            txtUF.ValorPadrao = "";
            txtUF.Value = "";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(10, 285);
            label18.Name = "label18";
            label18.TabIndex = 45;
            label18.Text = "País:";
            // 
            // txtPais
            // 
            txtPais.Aver = "";
            txtPais.BackColor = SystemColors.Window;
            txtPais.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPais.BackColorNormal = SystemColors.Window;
            txtPais.BackColorObrigatorio = Color.MistyRose;
            txtPais.Base = null;
            txtPais.CampoTela = "1";
            txtPais.CasasDecimais = 0;
            txtPais.DBCampo = "";
            txtPais.Existe = false;
            txtPais.ListaPesquisa = "";
            txtPais.Location = new Point(120, 282);
            txtPais.Mascara = "";
            txtPais.MinLength = 0;
            txtPais.Name = "txtPais";
            txtPais.Obrigatorio = false;
            txtPais.PermiteNegativo = false;
            txtPais.Service = null;
            txtPais.SimularEnter = true;
            txtPais.Size = new Size(60, 23);
            txtPais.Sql = "Select * from T Where Codigo = ?";
            txtPais.SQLite = false;
            txtPais.Tabela = null;
            txtPais.TabIndex = 46;
            txtPais.Text = "0";
            txtPais.TextAlign = HorizontalAlignment.Right;
            txtPais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtPais.txtNome = null;
            txtPais.ValorPadrao = "0";
            txtPais.Value = "0";
            // 
            // cmdListaPais
            // 
            cmdListaPais.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaPais.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaPais.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaPais.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaPais.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaPais.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaPais.BackgroundImageLayout = ImageLayout.None;
            cmdListaPais.BorderColor = Color.Gray;
            cmdListaPais.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaPais.Depth = 2;
            cmdListaPais.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaPais.DropDownPicture = null;
            cmdListaPais.DropDownWidth = 18;
            cmdListaPais.FlatAppearance.BorderColor = Color.Black;
            cmdListaPais.FlatAppearance.BorderSize = 4;
            cmdListaPais.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaPais.ForeColor = Color.White;
            cmdListaPais.ForeColorDisabled = Color.Silver;
            cmdListaPais.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaPais.ForeColorFocus = Color.White;
            cmdListaPais.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaPais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaPais.Image = null;
            cmdListaPais.ImageDisabled = null;
            cmdListaPais.ImageDown = null;
            cmdListaPais.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaPais.ImageFocus = null;
            cmdListaPais.ImageOffset = new Point(0, 0);
            cmdListaPais.ImageOver = null;
            cmdListaPais.Location = new Point(182, 281);
            cmdListaPais.Name = "cmdListaPais";
            cmdListaPais.Size = new Size(28, 25);
            cmdListaPais.TabIndex = 47;
            cmdListaPais.TabStop = false;
            cmdListaPais.Text = "...";
            cmdListaPais.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaPais.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaPais.TextEffectSize = 1F;
            cmdListaPais.TextFadeCycle = -1;
            cmdListaPais.TextFadeSpeed = 10;
            cmdListaPais.TextOffset = new Point(0, 0);
            cmdListaPais.UseVisualStyleBackColor = false;
            // 
            // txtNomePais
            // 
            txtNomePais.Aver = "";
            txtNomePais.BackColor = SystemColors.Window;
            txtNomePais.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomePais.BackColorNormal = SystemColors.Window;
            txtNomePais.BackColorObrigatorio = Color.MistyRose;
            txtNomePais.Base = null;
            txtNomePais.CampoTela = "1";
            txtNomePais.CasasDecimais = 0;
            txtNomePais.DBCampo = "";
            txtNomePais.Existe = false;
            txtNomePais.ListaPesquisa = "";
            txtNomePais.Location = new Point(214, 282);
            txtNomePais.Mascara = "";
            txtNomePais.MinLength = 0;
            txtNomePais.Name = "txtNomePais";
            txtNomePais.Obrigatorio = false;
            txtNomePais.PermiteNegativo = false;
            txtNomePais.ReadOnly = true;
            txtNomePais.Service = null;
            txtNomePais.SimularEnter = true;
            txtNomePais.Size = new Size(260, 23);
            txtNomePais.Sql = "Select * from T Where Codigo = ?";
            txtNomePais.SQLite = false;
            txtNomePais.Tabela = null;
            txtNomePais.TabIndex = 48;
            txtNomePais.TabStop = false;
            txtNomePais.Text = "";
            txtNomePais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomePais.txtNome = null;
            txtNomePais.ValorPadrao = "";
            txtNomePais.Value = "";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(10, 315);
            label19.Name = "label19";
            label19.TabIndex = 49;
            label19.Text = "Contato:";
            // 
            // txtContato
            // 
            txtContato.Aver = "";
            txtContato.BackColor = SystemColors.Window;
            txtContato.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtContato.BackColorNormal = SystemColors.Window;
            txtContato.BackColorObrigatorio = Color.MistyRose;
            txtContato.Base = null;
            txtContato.CampoTela = "1";
            txtContato.CasasDecimais = 0;
            txtContato.DBCampo = "";
            txtContato.Existe = false;
            txtContato.ListaPesquisa = "";
            txtContato.Location = new Point(120, 312);
            txtContato.Mascara = "";
            txtContato.MaxLength = 100;
            txtContato.MinLength = 0;
            txtContato.Name = "txtContato";
            txtContato.Obrigatorio = false;
            txtContato.PermiteNegativo = false;
            txtContato.Service = null;
            txtContato.SimularEnter = true;
            txtContato.Size = new Size(350, 23);
            txtContato.Sql = "Select * from T Where Codigo = ?";
            txtContato.SQLite = false;
            txtContato.Tabela = null;
            txtContato.TabIndex = 50;
            txtContato.Text = "";
            txtContato.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtContato.txtNome = null;
            txtContato.ValorPadrao = "";
            txtContato.Value = "";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(10, 345);
            label20.Name = "label20";
            label20.TabIndex = 51;
            label20.Text = "Limite Crédito:";
            // 
            // txtLimiteCredito
            // 
            txtLimiteCredito.Aver = "";
            txtLimiteCredito.BackColor = SystemColors.Window;
            txtLimiteCredito.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtLimiteCredito.BackColorNormal = SystemColors.Window;
            txtLimiteCredito.BackColorObrigatorio = Color.MistyRose;
            txtLimiteCredito.Base = null;
            txtLimiteCredito.CampoTela = "1";
            txtLimiteCredito.CasasDecimais = 2;
            txtLimiteCredito.DBCampo = "";
            txtLimiteCredito.Existe = false;
            txtLimiteCredito.ListaPesquisa = "";
            txtLimiteCredito.Location = new Point(120, 342);
            txtLimiteCredito.Mascara = "";
            txtLimiteCredito.MinLength = 0;
            txtLimiteCredito.Name = "txtLimiteCredito";
            txtLimiteCredito.Obrigatorio = false;
            txtLimiteCredito.PermiteNegativo = false;
            txtLimiteCredito.Service = null;
            txtLimiteCredito.SimularEnter = true;
            txtLimiteCredito.Size = new Size(110, 23);
            txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            txtLimiteCredito.SQLite = false;
            txtLimiteCredito.Tabela = null;
            txtLimiteCredito.TabIndex = 52;
            txtLimiteCredito.Text = "0,00";
            txtLimiteCredito.TextAlign = HorizontalAlignment.Right;
            txtLimiteCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtLimiteCredito.txtNome = null;
            txtLimiteCredito.ValorPadrao = "0,00";
            txtLimiteCredito.Value = "0,00";
            // 
            // lblDataAltLimiteCredito
            // 
            lblDataAltLimiteCredito.AutoSize = true;
            lblDataAltLimiteCredito.ForeColor = Color.Blue;
            lblDataAltLimiteCredito.Location = new Point(240, 345);
            lblDataAltLimiteCredito.Name = "lblDataAltLimiteCredito";
            lblDataAltLimiteCredito.TabIndex = 53;
            lblDataAltLimiteCredito.Text = "";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(10, 375);
            label21.Name = "label21";
            label21.TabIndex = 54;
            label21.Text = "Bloquear Venda:";
            // 
            // cmbBloquearVenda
            // 
            cmbBloquearVenda.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBloquearVenda.FormattingEnabled = true;
            cmbBloquearVenda.Items.AddRange(new object[] { "0-Não", "1-Sim (Liberar com Senha)", "2-Sim" });
            cmbBloquearVenda.Location = new Point(120, 372);
            cmbBloquearVenda.Name = "cmbBloquearVenda";
            cmbBloquearVenda.Size = new Size(220, 23);
            cmbBloquearVenda.TabIndex = 55;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(10, 405);
            label22.Name = "label22";
            label22.TabIndex = 56;
            label22.Text = "Data Cadastro:";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Aver = "";
            txtDataCadastro.BackColor = SystemColors.Window;
            txtDataCadastro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDataCadastro.BackColorNormal = SystemColors.Window;
            txtDataCadastro.BackColorObrigatorio = Color.MistyRose;
            txtDataCadastro.Base = null;
            txtDataCadastro.CampoTela = "1";
            txtDataCadastro.CasasDecimais = 0;
            txtDataCadastro.DBCampo = "";
            txtDataCadastro.Existe = false;
            txtDataCadastro.ListaPesquisa = "";
            txtDataCadastro.Location = new Point(120, 402);
            txtDataCadastro.Mascara = "";
            txtDataCadastro.MaxLength = 10;
            txtDataCadastro.MinLength = 0;
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.Obrigatorio = false;
            txtDataCadastro.PermiteNegativo = false;
            txtDataCadastro.Service = null;
            txtDataCadastro.SimularEnter = true;
            txtDataCadastro.Size = new Size(90, 23);
            txtDataCadastro.Sql = "Select * from T Where Codigo = ?";
            txtDataCadastro.SQLite = false;
            txtDataCadastro.Tabela = null;
            txtDataCadastro.TabIndex = 57;
            txtDataCadastro.Text = "";
            txtDataCadastro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtDataCadastro.txtNome = null;
            txtDataCadastro.ValorPadrao = "";
            txtDataCadastro.Value = "";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(220, 405);
            label23.Name = "label23";
            label23.TabIndex = 58;
            label23.Text = "Revisão Cadastro:";
            // 
            // txtDataRevCadastro
            // 
            txtDataRevCadastro.Aver = "";
            txtDataRevCadastro.BackColor = SystemColors.Window;
            txtDataRevCadastro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDataRevCadastro.BackColorNormal = SystemColors.Window;
            txtDataRevCadastro.BackColorObrigatorio = Color.MistyRose;
            txtDataRevCadastro.Base = null;
            txtDataRevCadastro.CampoTela = "1";
            txtDataRevCadastro.CasasDecimais = 0;
            txtDataRevCadastro.DBCampo = "";
            txtDataRevCadastro.Existe = false;
            txtDataRevCadastro.ListaPesquisa = "";
            txtDataRevCadastro.Location = new Point(330, 402);
            txtDataRevCadastro.Mascara = "";
            txtDataRevCadastro.MaxLength = 10;
            txtDataRevCadastro.MinLength = 0;
            txtDataRevCadastro.Name = "txtDataRevCadastro";
            txtDataRevCadastro.Obrigatorio = false;
            txtDataRevCadastro.PermiteNegativo = false;
            txtDataRevCadastro.Service = null;
            txtDataRevCadastro.SimularEnter = true;
            txtDataRevCadastro.Size = new Size(90, 23);
            txtDataRevCadastro.Sql = "Select * from T Where Codigo = ?";
            txtDataRevCadastro.SQLite = false;
            txtDataRevCadastro.Tabela = null;
            txtDataRevCadastro.TabIndex = 59;
            txtDataRevCadastro.Text = "";
            txtDataRevCadastro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtDataRevCadastro.txtNome = null;
            txtDataRevCadastro.ValorPadrao = "";
            txtDataRevCadastro.Value = "";
            // 
            // chkNaoProtestar
            // 
            chkNaoProtestar.AutoSize = true;
            chkNaoProtestar.Location = new Point(120, 436);
            chkNaoProtestar.Name = "chkNaoProtestar";
            chkNaoProtestar.TabIndex = 60;
            chkNaoProtestar.Text = "Não Protestar";
            chkNaoProtestar.UseVisualStyleBackColor = true;
            // 
            // chkClienteInativo
            // 
            chkClienteInativo.AutoSize = true;
            chkClienteInativo.Location = new Point(250, 436);
            chkClienteInativo.Name = "chkClienteInativo";
            chkClienteInativo.TabIndex = 61;
            chkClienteInativo.Text = "Cliente Inativo";
            chkClienteInativo.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(680, 15);
            label24.Name = "label24";
            label24.TabIndex = 62;
            label24.Text = "Tipo:";
            // 
            // listTipo
            // 
            listTipo.FormattingEnabled = true;
            listTipo.Location = new Point(680, 32);
            listTipo.Name = "listTipo";
            listTipo.Size = new Size(145, 130);
            listTipo.TabIndex = 63;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(10, 13);
            label25.Name = "label25";
            label25.TabIndex = 64;
            label25.Text = "Convênio:";
            // 
            // txtConvenio
            // 
            txtConvenio.Aver = "";
            txtConvenio.BackColor = SystemColors.Window;
            txtConvenio.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConvenio.BackColorNormal = SystemColors.Window;
            txtConvenio.BackColorObrigatorio = Color.MistyRose;
            txtConvenio.Base = null;
            txtConvenio.CampoTela = "1";
            txtConvenio.CasasDecimais = 0;
            txtConvenio.DBCampo = "";
            txtConvenio.Existe = false;
            txtConvenio.ListaPesquisa = "";
            txtConvenio.Location = new Point(120, 10);
            txtConvenio.Mascara = "";
            txtConvenio.MinLength = 0;
            txtConvenio.Name = "txtConvenio";
            txtConvenio.Obrigatorio = false;
            txtConvenio.PermiteNegativo = false;
            txtConvenio.Service = null;
            txtConvenio.SimularEnter = true;
            txtConvenio.Size = new Size(60, 23);
            txtConvenio.Sql = "Select * from T Where Codigo = ?";
            txtConvenio.SQLite = false;
            txtConvenio.Tabela = null;
            txtConvenio.TabIndex = 65;
            txtConvenio.Text = "0";
            txtConvenio.TextAlign = HorizontalAlignment.Right;
            txtConvenio.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtConvenio.txtNome = null;
            txtConvenio.ValorPadrao = "0";
            txtConvenio.Value = "0";
            // 
            // cmdListaConvenio
            // 
            cmdListaConvenio.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaConvenio.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaConvenio.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaConvenio.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaConvenio.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaConvenio.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaConvenio.BackgroundImageLayout = ImageLayout.None;
            cmdListaConvenio.BorderColor = Color.Gray;
            cmdListaConvenio.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaConvenio.Depth = 2;
            cmdListaConvenio.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaConvenio.DropDownPicture = null;
            cmdListaConvenio.DropDownWidth = 18;
            cmdListaConvenio.FlatAppearance.BorderColor = Color.Black;
            cmdListaConvenio.FlatAppearance.BorderSize = 4;
            cmdListaConvenio.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaConvenio.ForeColor = Color.White;
            cmdListaConvenio.ForeColorDisabled = Color.Silver;
            cmdListaConvenio.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaConvenio.ForeColorFocus = Color.White;
            cmdListaConvenio.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaConvenio.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaConvenio.Image = null;
            cmdListaConvenio.ImageDisabled = null;
            cmdListaConvenio.ImageDown = null;
            cmdListaConvenio.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaConvenio.ImageFocus = null;
            cmdListaConvenio.ImageOffset = new Point(0, 0);
            cmdListaConvenio.ImageOver = null;
            cmdListaConvenio.Location = new Point(182, 9);
            cmdListaConvenio.Name = "cmdListaConvenio";
            cmdListaConvenio.Size = new Size(28, 25);
            cmdListaConvenio.TabIndex = 66;
            cmdListaConvenio.TabStop = false;
            cmdListaConvenio.Text = "...";
            cmdListaConvenio.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaConvenio.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaConvenio.TextEffectSize = 1F;
            cmdListaConvenio.TextFadeCycle = -1;
            cmdListaConvenio.TextFadeSpeed = 10;
            cmdListaConvenio.TextOffset = new Point(0, 0);
            cmdListaConvenio.UseVisualStyleBackColor = false;
            // 
            // txtNomeConvenio
            // 
            txtNomeConvenio.Aver = "";
            txtNomeConvenio.BackColor = SystemColors.Window;
            txtNomeConvenio.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeConvenio.BackColorNormal = SystemColors.Window;
            txtNomeConvenio.BackColorObrigatorio = Color.MistyRose;
            txtNomeConvenio.Base = null;
            txtNomeConvenio.CampoTela = "1";
            txtNomeConvenio.CasasDecimais = 0;
            txtNomeConvenio.DBCampo = "";
            txtNomeConvenio.Existe = false;
            txtNomeConvenio.ListaPesquisa = "";
            txtNomeConvenio.Location = new Point(214, 10);
            txtNomeConvenio.Mascara = "";
            txtNomeConvenio.MinLength = 0;
            txtNomeConvenio.Name = "txtNomeConvenio";
            txtNomeConvenio.Obrigatorio = false;
            txtNomeConvenio.PermiteNegativo = false;
            txtNomeConvenio.ReadOnly = true;
            txtNomeConvenio.Service = null;
            txtNomeConvenio.SimularEnter = true;
            txtNomeConvenio.Size = new Size(400, 23);
            txtNomeConvenio.Sql = "Select * from T Where Codigo = ?";
            txtNomeConvenio.SQLite = false;
            txtNomeConvenio.Tabela = null;
            txtNomeConvenio.TabIndex = 67;
            txtNomeConvenio.TabStop = false;
            txtNomeConvenio.Text = "";
            txtNomeConvenio.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeConvenio.txtNome = null;
            txtNomeConvenio.ValorPadrao = "";
            txtNomeConvenio.Value = "";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(10, 42);
            label26.Name = "label26";
            label26.TabIndex = 68;
            label26.Text = "Natureza:";
            // 
            // txtNatureza
            // 
            txtNatureza.Aver = "";
            txtNatureza.BackColor = SystemColors.Window;
            txtNatureza.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNatureza.BackColorNormal = SystemColors.Window;
            txtNatureza.BackColorObrigatorio = Color.MistyRose;
            txtNatureza.Base = null;
            txtNatureza.CampoTela = "1";
            txtNatureza.CasasDecimais = 0;
            txtNatureza.DBCampo = "";
            txtNatureza.Existe = false;
            txtNatureza.ListaPesquisa = "";
            txtNatureza.Location = new Point(120, 39);
            txtNatureza.Mascara = "";
            txtNatureza.MinLength = 0;
            txtNatureza.Name = "txtNatureza";
            txtNatureza.Obrigatorio = false;
            txtNatureza.PermiteNegativo = false;
            txtNatureza.Service = null;
            txtNatureza.SimularEnter = true;
            txtNatureza.Size = new Size(60, 23);
            txtNatureza.Sql = "Select * from T Where Codigo = ?";
            txtNatureza.SQLite = false;
            txtNatureza.Tabela = null;
            txtNatureza.TabIndex = 69;
            txtNatureza.Text = "";
            txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNatureza.txtNome = null;
            txtNatureza.ValorPadrao = "";
            txtNatureza.Value = "";
            // 
            // cmdListaNatureza
            // 
            cmdListaNatureza.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaNatureza.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaNatureza.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaNatureza.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaNatureza.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaNatureza.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaNatureza.BackgroundImageLayout = ImageLayout.None;
            cmdListaNatureza.BorderColor = Color.Gray;
            cmdListaNatureza.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaNatureza.Depth = 2;
            cmdListaNatureza.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaNatureza.DropDownPicture = null;
            cmdListaNatureza.DropDownWidth = 18;
            cmdListaNatureza.FlatAppearance.BorderColor = Color.Black;
            cmdListaNatureza.FlatAppearance.BorderSize = 4;
            cmdListaNatureza.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaNatureza.ForeColor = Color.White;
            cmdListaNatureza.ForeColorDisabled = Color.Silver;
            cmdListaNatureza.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaNatureza.ForeColorFocus = Color.White;
            cmdListaNatureza.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaNatureza.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaNatureza.Image = null;
            cmdListaNatureza.ImageDisabled = null;
            cmdListaNatureza.ImageDown = null;
            cmdListaNatureza.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaNatureza.ImageFocus = null;
            cmdListaNatureza.ImageOffset = new Point(0, 0);
            cmdListaNatureza.ImageOver = null;
            cmdListaNatureza.Location = new Point(182, 38);
            cmdListaNatureza.Name = "cmdListaNatureza";
            cmdListaNatureza.Size = new Size(28, 25);
            cmdListaNatureza.TabIndex = 70;
            cmdListaNatureza.TabStop = false;
            cmdListaNatureza.Text = "...";
            cmdListaNatureza.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaNatureza.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaNatureza.TextEffectSize = 1F;
            cmdListaNatureza.TextFadeCycle = -1;
            cmdListaNatureza.TextFadeSpeed = 10;
            cmdListaNatureza.TextOffset = new Point(0, 0);
            cmdListaNatureza.UseVisualStyleBackColor = false;
            // 
            // txtNomeNatureza
            // 
            txtNomeNatureza.Aver = "";
            txtNomeNatureza.BackColor = SystemColors.Window;
            txtNomeNatureza.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeNatureza.BackColorNormal = SystemColors.Window;
            txtNomeNatureza.BackColorObrigatorio = Color.MistyRose;
            txtNomeNatureza.Base = null;
            txtNomeNatureza.CampoTela = "1";
            txtNomeNatureza.CasasDecimais = 0;
            txtNomeNatureza.DBCampo = "";
            txtNomeNatureza.Existe = false;
            txtNomeNatureza.ListaPesquisa = "";
            txtNomeNatureza.Location = new Point(214, 39);
            txtNomeNatureza.Mascara = "";
            txtNomeNatureza.MinLength = 0;
            txtNomeNatureza.Name = "txtNomeNatureza";
            txtNomeNatureza.Obrigatorio = false;
            txtNomeNatureza.PermiteNegativo = false;
            txtNomeNatureza.ReadOnly = true;
            txtNomeNatureza.Service = null;
            txtNomeNatureza.SimularEnter = true;
            txtNomeNatureza.Size = new Size(400, 23);
            txtNomeNatureza.Sql = "Select * from T Where Codigo = ?";
            txtNomeNatureza.SQLite = false;
            txtNomeNatureza.Tabela = null;
            txtNomeNatureza.TabIndex = 71;
            txtNomeNatureza.TabStop = false;
            txtNomeNatureza.Text = "";
            txtNomeNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeNatureza.txtNome = null;
            txtNomeNatureza.ValorPadrao = "";
            txtNomeNatureza.Value = "";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(10, 71);
            label27.Name = "label27";
            label27.TabIndex = 72;
            label27.Text = "Filial:";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "";
            txtFilial.BackColor = SystemColors.Window;
            txtFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = SystemColors.Window;
            txtFilial.BackColorObrigatorio = Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = false;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new Point(120, 68);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = false;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new Size(60, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 73;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // cmdListaFilial
            // 
            cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaFilial.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaFilial.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaFilial.BackgroundImageLayout = ImageLayout.None;
            cmdListaFilial.BorderColor = Color.Gray;
            cmdListaFilial.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaFilial.Depth = 2;
            cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaFilial.DropDownPicture = null;
            cmdListaFilial.DropDownWidth = 18;
            cmdListaFilial.FlatAppearance.BorderColor = Color.Black;
            cmdListaFilial.FlatAppearance.BorderSize = 4;
            cmdListaFilial.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaFilial.ForeColor = Color.White;
            cmdListaFilial.ForeColorDisabled = Color.Silver;
            cmdListaFilial.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaFilial.ForeColorFocus = Color.White;
            cmdListaFilial.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaFilial.Image = null;
            cmdListaFilial.ImageDisabled = null;
            cmdListaFilial.ImageDown = null;
            cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaFilial.ImageFocus = null;
            cmdListaFilial.ImageOffset = new Point(0, 0);
            cmdListaFilial.ImageOver = null;
            cmdListaFilial.Location = new Point(182, 67);
            cmdListaFilial.Name = "cmdListaFilial";
            cmdListaFilial.Size = new Size(28, 25);
            cmdListaFilial.TabIndex = 74;
            cmdListaFilial.TabStop = false;
            cmdListaFilial.Text = "...";
            cmdListaFilial.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaFilial.TextEffectSize = 1F;
            cmdListaFilial.TextFadeCycle = -1;
            cmdListaFilial.TextFadeSpeed = 10;
            cmdListaFilial.TextOffset = new Point(0, 0);
            cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // txtNomeFilial
            // 
            txtNomeFilial.Aver = "";
            txtNomeFilial.BackColor = SystemColors.Window;
            txtNomeFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeFilial.BackColorNormal = SystemColors.Window;
            txtNomeFilial.BackColorObrigatorio = Color.MistyRose;
            txtNomeFilial.Base = null;
            txtNomeFilial.CampoTela = "1";
            txtNomeFilial.CasasDecimais = 0;
            txtNomeFilial.DBCampo = "";
            txtNomeFilial.Existe = false;
            txtNomeFilial.ListaPesquisa = "";
            txtNomeFilial.Location = new Point(214, 68);
            txtNomeFilial.Mascara = "";
            txtNomeFilial.MinLength = 0;
            txtNomeFilial.Name = "txtNomeFilial";
            txtNomeFilial.Obrigatorio = false;
            txtNomeFilial.PermiteNegativo = false;
            txtNomeFilial.ReadOnly = true;
            txtNomeFilial.Service = null;
            txtNomeFilial.SimularEnter = true;
            txtNomeFilial.Size = new Size(400, 23);
            txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            txtNomeFilial.SQLite = false;
            txtNomeFilial.Tabela = null;
            txtNomeFilial.TabIndex = 75;
            txtNomeFilial.TabStop = false;
            txtNomeFilial.Text = "";
            txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeFilial.txtNome = null;
            txtNomeFilial.ValorPadrao = "";
            txtNomeFilial.Value = "";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(10, 100);
            label28.Name = "label28";
            label28.TabIndex = 76;
            label28.Text = "Condição Pgto:";
            // 
            // txtCondicaoPgto
            // 
            txtCondicaoPgto.Aver = "";
            txtCondicaoPgto.BackColor = SystemColors.Window;
            txtCondicaoPgto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCondicaoPgto.BackColorNormal = SystemColors.Window;
            txtCondicaoPgto.BackColorObrigatorio = Color.MistyRose;
            txtCondicaoPgto.Base = null;
            txtCondicaoPgto.CampoTela = "1";
            txtCondicaoPgto.CasasDecimais = 0;
            txtCondicaoPgto.DBCampo = "";
            txtCondicaoPgto.Existe = false;
            txtCondicaoPgto.ListaPesquisa = "";
            txtCondicaoPgto.Location = new Point(120, 97);
            txtCondicaoPgto.Mascara = "";
            txtCondicaoPgto.MinLength = 0;
            txtCondicaoPgto.Name = "txtCondicaoPgto";
            txtCondicaoPgto.Obrigatorio = false;
            txtCondicaoPgto.PermiteNegativo = false;
            txtCondicaoPgto.Service = null;
            txtCondicaoPgto.SimularEnter = true;
            txtCondicaoPgto.Size = new Size(60, 23);
            txtCondicaoPgto.Sql = "Select * from T Where Codigo = ?";
            txtCondicaoPgto.SQLite = false;
            txtCondicaoPgto.Tabela = null;
            txtCondicaoPgto.TabIndex = 77;
            txtCondicaoPgto.Text = "0";
            txtCondicaoPgto.TextAlign = HorizontalAlignment.Right;
            txtCondicaoPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCondicaoPgto.txtNome = null;
            txtCondicaoPgto.ValorPadrao = "0";
            txtCondicaoPgto.Value = "0";
            // 
            // cmdListaCondicaoPgto
            // 
            cmdListaCondicaoPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCondicaoPgto.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCondicaoPgto.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCondicaoPgto.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCondicaoPgto.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCondicaoPgto.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCondicaoPgto.BackgroundImageLayout = ImageLayout.None;
            cmdListaCondicaoPgto.BorderColor = Color.Gray;
            cmdListaCondicaoPgto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaCondicaoPgto.Depth = 2;
            cmdListaCondicaoPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaCondicaoPgto.DropDownPicture = null;
            cmdListaCondicaoPgto.DropDownWidth = 18;
            cmdListaCondicaoPgto.FlatAppearance.BorderColor = Color.Black;
            cmdListaCondicaoPgto.FlatAppearance.BorderSize = 4;
            cmdListaCondicaoPgto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaCondicaoPgto.ForeColor = Color.White;
            cmdListaCondicaoPgto.ForeColorDisabled = Color.Silver;
            cmdListaCondicaoPgto.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCondicaoPgto.ForeColorFocus = Color.White;
            cmdListaCondicaoPgto.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCondicaoPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCondicaoPgto.Image = null;
            cmdListaCondicaoPgto.ImageDisabled = null;
            cmdListaCondicaoPgto.ImageDown = null;
            cmdListaCondicaoPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaCondicaoPgto.ImageFocus = null;
            cmdListaCondicaoPgto.ImageOffset = new Point(0, 0);
            cmdListaCondicaoPgto.ImageOver = null;
            cmdListaCondicaoPgto.Location = new Point(182, 96);
            cmdListaCondicaoPgto.Name = "cmdListaCondicaoPgto";
            cmdListaCondicaoPgto.Size = new Size(28, 25);
            cmdListaCondicaoPgto.TabIndex = 78;
            cmdListaCondicaoPgto.TabStop = false;
            cmdListaCondicaoPgto.Text = "...";
            cmdListaCondicaoPgto.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaCondicaoPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaCondicaoPgto.TextEffectSize = 1F;
            cmdListaCondicaoPgto.TextFadeCycle = -1;
            cmdListaCondicaoPgto.TextFadeSpeed = 10;
            cmdListaCondicaoPgto.TextOffset = new Point(0, 0);
            cmdListaCondicaoPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeCondicaoPgto
            // 
            txtNomeCondicaoPgto.Aver = "";
            txtNomeCondicaoPgto.BackColor = SystemColors.Window;
            txtNomeCondicaoPgto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeCondicaoPgto.BackColorNormal = SystemColors.Window;
            txtNomeCondicaoPgto.BackColorObrigatorio = Color.MistyRose;
            txtNomeCondicaoPgto.Base = null;
            txtNomeCondicaoPgto.CampoTela = "1";
            txtNomeCondicaoPgto.CasasDecimais = 0;
            txtNomeCondicaoPgto.DBCampo = "";
            txtNomeCondicaoPgto.Existe = false;
            txtNomeCondicaoPgto.ListaPesquisa = "";
            txtNomeCondicaoPgto.Location = new Point(214, 97);
            txtNomeCondicaoPgto.Mascara = "";
            txtNomeCondicaoPgto.MinLength = 0;
            txtNomeCondicaoPgto.Name = "txtNomeCondicaoPgto";
            txtNomeCondicaoPgto.Obrigatorio = false;
            txtNomeCondicaoPgto.PermiteNegativo = false;
            txtNomeCondicaoPgto.ReadOnly = true;
            txtNomeCondicaoPgto.Service = null;
            txtNomeCondicaoPgto.SimularEnter = true;
            txtNomeCondicaoPgto.Size = new Size(400, 23);
            txtNomeCondicaoPgto.Sql = "Select * from T Where Codigo = ?";
            txtNomeCondicaoPgto.SQLite = false;
            txtNomeCondicaoPgto.Tabela = null;
            txtNomeCondicaoPgto.TabIndex = 79;
            txtNomeCondicaoPgto.TabStop = false;
            txtNomeCondicaoPgto.Text = "";
            txtNomeCondicaoPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeCondicaoPgto.txtNome = null;
            txtNomeCondicaoPgto.ValorPadrao = "";
            txtNomeCondicaoPgto.Value = "";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(10, 129);
            label29.Name = "label29";
            label29.TabIndex = 80;
            label29.Text = "Situação C.C.:";
            // 
            // txtSituacao
            // 
            txtSituacao.Aver = "";
            txtSituacao.BackColor = SystemColors.Window;
            txtSituacao.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtSituacao.BackColorNormal = SystemColors.Window;
            txtSituacao.BackColorObrigatorio = Color.MistyRose;
            txtSituacao.Base = null;
            txtSituacao.CampoTela = "1";
            txtSituacao.CasasDecimais = 0;
            txtSituacao.DBCampo = "";
            txtSituacao.Existe = false;
            txtSituacao.ListaPesquisa = "";
            txtSituacao.Location = new Point(120, 126);
            txtSituacao.Mascara = "";
            txtSituacao.MinLength = 0;
            txtSituacao.Name = "txtSituacao";
            txtSituacao.Obrigatorio = false;
            txtSituacao.PermiteNegativo = false;
            txtSituacao.Service = null;
            txtSituacao.SimularEnter = true;
            txtSituacao.Size = new Size(60, 23);
            txtSituacao.Sql = "Select * from T Where Codigo = ?";
            txtSituacao.SQLite = false;
            txtSituacao.Tabela = null;
            txtSituacao.TabIndex = 81;
            txtSituacao.Text = "0";
            txtSituacao.TextAlign = HorizontalAlignment.Right;
            txtSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtSituacao.txtNome = null;
            txtSituacao.ValorPadrao = "0";
            txtSituacao.Value = "0";
            // 
            // cmdListaSituacao
            // 
            cmdListaSituacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaSituacao.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaSituacao.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaSituacao.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaSituacao.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaSituacao.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaSituacao.BackgroundImageLayout = ImageLayout.None;
            cmdListaSituacao.BorderColor = Color.Gray;
            cmdListaSituacao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaSituacao.Depth = 2;
            cmdListaSituacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaSituacao.DropDownPicture = null;
            cmdListaSituacao.DropDownWidth = 18;
            cmdListaSituacao.FlatAppearance.BorderColor = Color.Black;
            cmdListaSituacao.FlatAppearance.BorderSize = 4;
            cmdListaSituacao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaSituacao.ForeColor = Color.White;
            cmdListaSituacao.ForeColorDisabled = Color.Silver;
            cmdListaSituacao.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaSituacao.ForeColorFocus = Color.White;
            cmdListaSituacao.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaSituacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaSituacao.Image = null;
            cmdListaSituacao.ImageDisabled = null;
            cmdListaSituacao.ImageDown = null;
            cmdListaSituacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaSituacao.ImageFocus = null;
            cmdListaSituacao.ImageOffset = new Point(0, 0);
            cmdListaSituacao.ImageOver = null;
            cmdListaSituacao.Location = new Point(182, 125);
            cmdListaSituacao.Name = "cmdListaSituacao";
            cmdListaSituacao.Size = new Size(28, 25);
            cmdListaSituacao.TabIndex = 82;
            cmdListaSituacao.TabStop = false;
            cmdListaSituacao.Text = "...";
            cmdListaSituacao.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaSituacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaSituacao.TextEffectSize = 1F;
            cmdListaSituacao.TextFadeCycle = -1;
            cmdListaSituacao.TextFadeSpeed = 10;
            cmdListaSituacao.TextOffset = new Point(0, 0);
            cmdListaSituacao.UseVisualStyleBackColor = false;
            // 
            // txtNomeSituacao
            // 
            txtNomeSituacao.Aver = "";
            txtNomeSituacao.BackColor = SystemColors.Window;
            txtNomeSituacao.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeSituacao.BackColorNormal = SystemColors.Window;
            txtNomeSituacao.BackColorObrigatorio = Color.MistyRose;
            txtNomeSituacao.Base = null;
            txtNomeSituacao.CampoTela = "1";
            txtNomeSituacao.CasasDecimais = 0;
            txtNomeSituacao.DBCampo = "";
            txtNomeSituacao.Existe = false;
            txtNomeSituacao.ListaPesquisa = "";
            txtNomeSituacao.Location = new Point(214, 126);
            txtNomeSituacao.Mascara = "";
            txtNomeSituacao.MinLength = 0;
            txtNomeSituacao.Name = "txtNomeSituacao";
            txtNomeSituacao.Obrigatorio = false;
            txtNomeSituacao.PermiteNegativo = false;
            txtNomeSituacao.ReadOnly = true;
            txtNomeSituacao.Service = null;
            txtNomeSituacao.SimularEnter = true;
            txtNomeSituacao.Size = new Size(400, 23);
            txtNomeSituacao.Sql = "Select * from T Where Codigo = ?";
            txtNomeSituacao.SQLite = false;
            txtNomeSituacao.Tabela = null;
            txtNomeSituacao.TabIndex = 83;
            txtNomeSituacao.TabStop = false;
            txtNomeSituacao.Text = "";
            txtNomeSituacao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeSituacao.txtNome = null;
            txtNomeSituacao.ValorPadrao = "";
            txtNomeSituacao.Value = "";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(10, 158);
            label30.Name = "label30";
            label30.TabIndex = 84;
            label30.Text = "Transportadora:";
            // 
            // txtTransportadora
            // 
            txtTransportadora.Aver = "";
            txtTransportadora.BackColor = SystemColors.Window;
            txtTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTransportadora.BackColorNormal = SystemColors.Window;
            txtTransportadora.BackColorObrigatorio = Color.MistyRose;
            txtTransportadora.Base = null;
            txtTransportadora.CampoTela = "1";
            txtTransportadora.CasasDecimais = 0;
            txtTransportadora.DBCampo = "";
            txtTransportadora.Existe = false;
            txtTransportadora.ListaPesquisa = "";
            txtTransportadora.Location = new Point(120, 155);
            txtTransportadora.Mascara = "";
            txtTransportadora.MinLength = 0;
            txtTransportadora.Name = "txtTransportadora";
            txtTransportadora.Obrigatorio = false;
            txtTransportadora.PermiteNegativo = false;
            txtTransportadora.Service = null;
            txtTransportadora.SimularEnter = true;
            txtTransportadora.Size = new Size(60, 23);
            txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            txtTransportadora.SQLite = false;
            txtTransportadora.Tabela = null;
            txtTransportadora.TabIndex = 85;
            txtTransportadora.Text = "0";
            txtTransportadora.TextAlign = HorizontalAlignment.Right;
            txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtTransportadora.txtNome = null;
            txtTransportadora.ValorPadrao = "0";
            txtTransportadora.Value = "0";
            // 
            // cmdListaTransportadora
            // 
            cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaTransportadora.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaTransportadora.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaTransportadora.BackgroundImageLayout = ImageLayout.None;
            cmdListaTransportadora.BorderColor = Color.Gray;
            cmdListaTransportadora.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaTransportadora.Depth = 2;
            cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaTransportadora.DropDownPicture = null;
            cmdListaTransportadora.DropDownWidth = 18;
            cmdListaTransportadora.FlatAppearance.BorderColor = Color.Black;
            cmdListaTransportadora.FlatAppearance.BorderSize = 4;
            cmdListaTransportadora.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaTransportadora.ForeColor = Color.White;
            cmdListaTransportadora.ForeColorDisabled = Color.Silver;
            cmdListaTransportadora.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.ForeColorFocus = Color.White;
            cmdListaTransportadora.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaTransportadora.Image = null;
            cmdListaTransportadora.ImageDisabled = null;
            cmdListaTransportadora.ImageDown = null;
            cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaTransportadora.ImageFocus = null;
            cmdListaTransportadora.ImageOffset = new Point(0, 0);
            cmdListaTransportadora.ImageOver = null;
            cmdListaTransportadora.Location = new Point(182, 154);
            cmdListaTransportadora.Name = "cmdListaTransportadora";
            cmdListaTransportadora.Size = new Size(28, 25);
            cmdListaTransportadora.TabIndex = 86;
            cmdListaTransportadora.TabStop = false;
            cmdListaTransportadora.Text = "...";
            cmdListaTransportadora.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaTransportadora.TextEffectSize = 1F;
            cmdListaTransportadora.TextFadeCycle = -1;
            cmdListaTransportadora.TextFadeSpeed = 10;
            cmdListaTransportadora.TextOffset = new Point(0, 0);
            cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // txtNomeTransportadora
            // 
            txtNomeTransportadora.Aver = "";
            txtNomeTransportadora.BackColor = SystemColors.Window;
            txtNomeTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeTransportadora.BackColorNormal = SystemColors.Window;
            txtNomeTransportadora.BackColorObrigatorio = Color.MistyRose;
            txtNomeTransportadora.Base = null;
            txtNomeTransportadora.CampoTela = "1";
            txtNomeTransportadora.CasasDecimais = 0;
            txtNomeTransportadora.DBCampo = "";
            txtNomeTransportadora.Existe = false;
            txtNomeTransportadora.ListaPesquisa = "";
            txtNomeTransportadora.Location = new Point(214, 155);
            txtNomeTransportadora.Mascara = "";
            txtNomeTransportadora.MinLength = 0;
            txtNomeTransportadora.Name = "txtNomeTransportadora";
            txtNomeTransportadora.Obrigatorio = false;
            txtNomeTransportadora.PermiteNegativo = false;
            txtNomeTransportadora.ReadOnly = true;
            txtNomeTransportadora.Service = null;
            txtNomeTransportadora.SimularEnter = true;
            txtNomeTransportadora.Size = new Size(400, 23);
            txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            txtNomeTransportadora.SQLite = false;
            txtNomeTransportadora.Tabela = null;
            txtNomeTransportadora.TabIndex = 87;
            txtNomeTransportadora.TabStop = false;
            txtNomeTransportadora.Text = "";
            txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeTransportadora.txtNome = null;
            txtNomeTransportadora.ValorPadrao = "";
            txtNomeTransportadora.Value = "";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(10, 187);
            label31.Name = "label31";
            label31.TabIndex = 88;
            label31.Text = "Banco:";
            // 
            // txtBanco
            // 
            txtBanco.Aver = "";
            txtBanco.BackColor = SystemColors.Window;
            txtBanco.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtBanco.BackColorNormal = SystemColors.Window;
            txtBanco.BackColorObrigatorio = Color.MistyRose;
            txtBanco.Base = null;
            txtBanco.CampoTela = "1";
            txtBanco.CasasDecimais = 0;
            txtBanco.DBCampo = "";
            txtBanco.Existe = false;
            txtBanco.ListaPesquisa = "";
            txtBanco.Location = new Point(120, 184);
            txtBanco.Mascara = "";
            txtBanco.MinLength = 0;
            txtBanco.Name = "txtBanco";
            txtBanco.Obrigatorio = false;
            txtBanco.PermiteNegativo = false;
            txtBanco.Service = null;
            txtBanco.SimularEnter = true;
            txtBanco.Size = new Size(60, 23);
            txtBanco.Sql = "Select * from T Where Codigo = ?";
            txtBanco.SQLite = false;
            txtBanco.Tabela = null;
            txtBanco.TabIndex = 89;
            txtBanco.Text = "0";
            txtBanco.TextAlign = HorizontalAlignment.Right;
            txtBanco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtBanco.txtNome = null;
            txtBanco.ValorPadrao = "0";
            txtBanco.Value = "0";
            // 
            // cmdListaBanco
            // 
            cmdListaBanco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaBanco.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaBanco.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaBanco.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaBanco.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaBanco.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaBanco.BackgroundImageLayout = ImageLayout.None;
            cmdListaBanco.BorderColor = Color.Gray;
            cmdListaBanco.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaBanco.Depth = 2;
            cmdListaBanco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaBanco.DropDownPicture = null;
            cmdListaBanco.DropDownWidth = 18;
            cmdListaBanco.FlatAppearance.BorderColor = Color.Black;
            cmdListaBanco.FlatAppearance.BorderSize = 4;
            cmdListaBanco.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaBanco.ForeColor = Color.White;
            cmdListaBanco.ForeColorDisabled = Color.Silver;
            cmdListaBanco.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaBanco.ForeColorFocus = Color.White;
            cmdListaBanco.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaBanco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaBanco.Image = null;
            cmdListaBanco.ImageDisabled = null;
            cmdListaBanco.ImageDown = null;
            cmdListaBanco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaBanco.ImageFocus = null;
            cmdListaBanco.ImageOffset = new Point(0, 0);
            cmdListaBanco.ImageOver = null;
            cmdListaBanco.Location = new Point(182, 183);
            cmdListaBanco.Name = "cmdListaBanco";
            cmdListaBanco.Size = new Size(28, 25);
            cmdListaBanco.TabIndex = 90;
            cmdListaBanco.TabStop = false;
            cmdListaBanco.Text = "...";
            cmdListaBanco.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaBanco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaBanco.TextEffectSize = 1F;
            cmdListaBanco.TextFadeCycle = -1;
            cmdListaBanco.TextFadeSpeed = 10;
            cmdListaBanco.TextOffset = new Point(0, 0);
            cmdListaBanco.UseVisualStyleBackColor = false;
            // 
            // txtNomeBanco
            // 
            txtNomeBanco.Aver = "";
            txtNomeBanco.BackColor = SystemColors.Window;
            txtNomeBanco.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeBanco.BackColorNormal = SystemColors.Window;
            txtNomeBanco.BackColorObrigatorio = Color.MistyRose;
            txtNomeBanco.Base = null;
            txtNomeBanco.CampoTela = "1";
            txtNomeBanco.CasasDecimais = 0;
            txtNomeBanco.DBCampo = "";
            txtNomeBanco.Existe = false;
            txtNomeBanco.ListaPesquisa = "";
            txtNomeBanco.Location = new Point(214, 184);
            txtNomeBanco.Mascara = "";
            txtNomeBanco.MinLength = 0;
            txtNomeBanco.Name = "txtNomeBanco";
            txtNomeBanco.Obrigatorio = false;
            txtNomeBanco.PermiteNegativo = false;
            txtNomeBanco.ReadOnly = true;
            txtNomeBanco.Service = null;
            txtNomeBanco.SimularEnter = true;
            txtNomeBanco.Size = new Size(400, 23);
            txtNomeBanco.Sql = "Select * from T Where Codigo = ?";
            txtNomeBanco.SQLite = false;
            txtNomeBanco.Tabela = null;
            txtNomeBanco.TabIndex = 91;
            txtNomeBanco.TabStop = false;
            txtNomeBanco.Text = "";
            txtNomeBanco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeBanco.txtNome = null;
            txtNomeBanco.ValorPadrao = "";
            txtNomeBanco.Value = "";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(10, 216);
            label32.Name = "label32";
            label32.TabIndex = 92;
            label32.Text = "Rota:";
            // 
            // txtRota
            // 
            txtRota.Aver = "";
            txtRota.BackColor = SystemColors.Window;
            txtRota.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRota.BackColorNormal = SystemColors.Window;
            txtRota.BackColorObrigatorio = Color.MistyRose;
            txtRota.Base = null;
            txtRota.CampoTela = "1";
            txtRota.CasasDecimais = 0;
            txtRota.DBCampo = "";
            txtRota.Existe = false;
            txtRota.ListaPesquisa = "";
            txtRota.Location = new Point(120, 213);
            txtRota.Mascara = "";
            txtRota.MinLength = 0;
            txtRota.Name = "txtRota";
            txtRota.Obrigatorio = false;
            txtRota.PermiteNegativo = false;
            txtRota.Service = null;
            txtRota.SimularEnter = true;
            txtRota.Size = new Size(60, 23);
            txtRota.Sql = "Select * from T Where Codigo = ?";
            txtRota.SQLite = false;
            txtRota.Tabela = null;
            txtRota.TabIndex = 93;
            txtRota.Text = "0";
            txtRota.TextAlign = HorizontalAlignment.Right;
            txtRota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtRota.txtNome = null;
            txtRota.ValorPadrao = "0";
            txtRota.Value = "0";
            // 
            // cmdListaRota
            // 
            cmdListaRota.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaRota.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaRota.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaRota.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaRota.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaRota.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaRota.BackgroundImageLayout = ImageLayout.None;
            cmdListaRota.BorderColor = Color.Gray;
            cmdListaRota.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaRota.Depth = 2;
            cmdListaRota.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaRota.DropDownPicture = null;
            cmdListaRota.DropDownWidth = 18;
            cmdListaRota.FlatAppearance.BorderColor = Color.Black;
            cmdListaRota.FlatAppearance.BorderSize = 4;
            cmdListaRota.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaRota.ForeColor = Color.White;
            cmdListaRota.ForeColorDisabled = Color.Silver;
            cmdListaRota.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaRota.ForeColorFocus = Color.White;
            cmdListaRota.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaRota.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaRota.Image = null;
            cmdListaRota.ImageDisabled = null;
            cmdListaRota.ImageDown = null;
            cmdListaRota.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaRota.ImageFocus = null;
            cmdListaRota.ImageOffset = new Point(0, 0);
            cmdListaRota.ImageOver = null;
            cmdListaRota.Location = new Point(182, 212);
            cmdListaRota.Name = "cmdListaRota";
            cmdListaRota.Size = new Size(28, 25);
            cmdListaRota.TabIndex = 94;
            cmdListaRota.TabStop = false;
            cmdListaRota.Text = "...";
            cmdListaRota.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaRota.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaRota.TextEffectSize = 1F;
            cmdListaRota.TextFadeCycle = -1;
            cmdListaRota.TextFadeSpeed = 10;
            cmdListaRota.TextOffset = new Point(0, 0);
            cmdListaRota.UseVisualStyleBackColor = false;
            // 
            // txtNomeRota
            // 
            txtNomeRota.Aver = "";
            txtNomeRota.BackColor = SystemColors.Window;
            txtNomeRota.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeRota.BackColorNormal = SystemColors.Window;
            txtNomeRota.BackColorObrigatorio = Color.MistyRose;
            txtNomeRota.Base = null;
            txtNomeRota.CampoTela = "1";
            txtNomeRota.CasasDecimais = 0;
            txtNomeRota.DBCampo = "";
            txtNomeRota.Existe = false;
            txtNomeRota.ListaPesquisa = "";
            txtNomeRota.Location = new Point(214, 213);
            txtNomeRota.Mascara = "";
            txtNomeRota.MinLength = 0;
            txtNomeRota.Name = "txtNomeRota";
            txtNomeRota.Obrigatorio = false;
            txtNomeRota.PermiteNegativo = false;
            txtNomeRota.ReadOnly = true;
            txtNomeRota.Service = null;
            txtNomeRota.SimularEnter = true;
            txtNomeRota.Size = new Size(400, 23);
            txtNomeRota.Sql = "Select * from T Where Codigo = ?";
            txtNomeRota.SQLite = false;
            txtNomeRota.Tabela = null;
            txtNomeRota.TabIndex = 95;
            txtNomeRota.TabStop = false;
            txtNomeRota.Text = "";
            txtNomeRota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeRota.txtNome = null;
            txtNomeRota.ValorPadrao = "";
            txtNomeRota.Value = "";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(10, 245);
            label33.Name = "label33";
            label33.TabIndex = 96;
            label33.Text = "Vendedor:";
            // 
            // txtVendedor
            // 
            txtVendedor.Aver = "";
            txtVendedor.BackColor = SystemColors.Window;
            txtVendedor.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVendedor.BackColorNormal = SystemColors.Window;
            txtVendedor.BackColorObrigatorio = Color.MistyRose;
            txtVendedor.Base = null;
            txtVendedor.CampoTela = "1";
            txtVendedor.CasasDecimais = 0;
            txtVendedor.DBCampo = "";
            txtVendedor.Existe = false;
            txtVendedor.ListaPesquisa = "";
            txtVendedor.Location = new Point(120, 242);
            txtVendedor.Mascara = "";
            txtVendedor.MinLength = 0;
            txtVendedor.Name = "txtVendedor";
            txtVendedor.Obrigatorio = false;
            txtVendedor.PermiteNegativo = false;
            txtVendedor.Service = null;
            txtVendedor.SimularEnter = true;
            txtVendedor.Size = new Size(60, 23);
            txtVendedor.Sql = "Select * from T Where Codigo = ?";
            txtVendedor.SQLite = false;
            txtVendedor.Tabela = null;
            txtVendedor.TabIndex = 97;
            txtVendedor.Text = "0";
            txtVendedor.TextAlign = HorizontalAlignment.Right;
            txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVendedor.txtNome = null;
            txtVendedor.ValorPadrao = "0";
            txtVendedor.Value = "0";
            // 
            // cmdListaVendedor
            // 
            cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaVendedor.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaVendedor.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaVendedor.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaVendedor.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaVendedor.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaVendedor.BackgroundImageLayout = ImageLayout.None;
            cmdListaVendedor.BorderColor = Color.Gray;
            cmdListaVendedor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaVendedor.Depth = 2;
            cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaVendedor.DropDownPicture = null;
            cmdListaVendedor.DropDownWidth = 18;
            cmdListaVendedor.FlatAppearance.BorderColor = Color.Black;
            cmdListaVendedor.FlatAppearance.BorderSize = 4;
            cmdListaVendedor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaVendedor.ForeColor = Color.White;
            cmdListaVendedor.ForeColorDisabled = Color.Silver;
            cmdListaVendedor.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaVendedor.ForeColorFocus = Color.White;
            cmdListaVendedor.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaVendedor.Image = null;
            cmdListaVendedor.ImageDisabled = null;
            cmdListaVendedor.ImageDown = null;
            cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaVendedor.ImageFocus = null;
            cmdListaVendedor.ImageOffset = new Point(0, 0);
            cmdListaVendedor.ImageOver = null;
            cmdListaVendedor.Location = new Point(182, 241);
            cmdListaVendedor.Name = "cmdListaVendedor";
            cmdListaVendedor.Size = new Size(28, 25);
            cmdListaVendedor.TabIndex = 98;
            cmdListaVendedor.TabStop = false;
            cmdListaVendedor.Text = "...";
            cmdListaVendedor.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaVendedor.TextEffectSize = 1F;
            cmdListaVendedor.TextFadeCycle = -1;
            cmdListaVendedor.TextFadeSpeed = 10;
            cmdListaVendedor.TextOffset = new Point(0, 0);
            cmdListaVendedor.UseVisualStyleBackColor = false;
            // 
            // txtNomeVendedor
            // 
            txtNomeVendedor.Aver = "";
            txtNomeVendedor.BackColor = SystemColors.Window;
            txtNomeVendedor.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeVendedor.BackColorNormal = SystemColors.Window;
            txtNomeVendedor.BackColorObrigatorio = Color.MistyRose;
            txtNomeVendedor.Base = null;
            txtNomeVendedor.CampoTela = "1";
            txtNomeVendedor.CasasDecimais = 0;
            txtNomeVendedor.DBCampo = "";
            txtNomeVendedor.Existe = false;
            txtNomeVendedor.ListaPesquisa = "";
            txtNomeVendedor.Location = new Point(214, 242);
            txtNomeVendedor.Mascara = "";
            txtNomeVendedor.MinLength = 0;
            txtNomeVendedor.Name = "txtNomeVendedor";
            txtNomeVendedor.Obrigatorio = false;
            txtNomeVendedor.PermiteNegativo = false;
            txtNomeVendedor.ReadOnly = true;
            txtNomeVendedor.Service = null;
            txtNomeVendedor.SimularEnter = true;
            txtNomeVendedor.Size = new Size(400, 23);
            txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            txtNomeVendedor.SQLite = false;
            txtNomeVendedor.Tabela = null;
            txtNomeVendedor.TabIndex = 99;
            txtNomeVendedor.TabStop = false;
            txtNomeVendedor.Text = "";
            txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeVendedor.txtNome = null;
            txtNomeVendedor.ValorPadrao = "";
            txtNomeVendedor.Value = "";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(10, 274);
            label34.Name = "label34";
            label34.TabIndex = 100;
            label34.Text = "Grupo:";
            // 
            // txtGrupo
            // 
            txtGrupo.Aver = "";
            txtGrupo.BackColor = SystemColors.Window;
            txtGrupo.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtGrupo.BackColorNormal = SystemColors.Window;
            txtGrupo.BackColorObrigatorio = Color.MistyRose;
            txtGrupo.Base = null;
            txtGrupo.CampoTela = "1";
            txtGrupo.CasasDecimais = 0;
            txtGrupo.DBCampo = "";
            txtGrupo.Existe = false;
            txtGrupo.ListaPesquisa = "";
            txtGrupo.Location = new Point(120, 271);
            txtGrupo.Mascara = "";
            txtGrupo.MinLength = 0;
            txtGrupo.Name = "txtGrupo";
            txtGrupo.Obrigatorio = false;
            txtGrupo.PermiteNegativo = false;
            txtGrupo.Service = null;
            txtGrupo.SimularEnter = true;
            txtGrupo.Size = new Size(60, 23);
            txtGrupo.Sql = "Select * from T Where Codigo = ?";
            txtGrupo.SQLite = false;
            txtGrupo.Tabela = null;
            txtGrupo.TabIndex = 101;
            txtGrupo.Text = "0";
            txtGrupo.TextAlign = HorizontalAlignment.Right;
            txtGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtGrupo.txtNome = null;
            txtGrupo.ValorPadrao = "0";
            txtGrupo.Value = "0";
            // 
            // cmdListaGrupo
            // 
            cmdListaGrupo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaGrupo.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaGrupo.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaGrupo.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaGrupo.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaGrupo.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaGrupo.BackgroundImageLayout = ImageLayout.None;
            cmdListaGrupo.BorderColor = Color.Gray;
            cmdListaGrupo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaGrupo.Depth = 2;
            cmdListaGrupo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaGrupo.DropDownPicture = null;
            cmdListaGrupo.DropDownWidth = 18;
            cmdListaGrupo.FlatAppearance.BorderColor = Color.Black;
            cmdListaGrupo.FlatAppearance.BorderSize = 4;
            cmdListaGrupo.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaGrupo.ForeColor = Color.White;
            cmdListaGrupo.ForeColorDisabled = Color.Silver;
            cmdListaGrupo.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaGrupo.ForeColorFocus = Color.White;
            cmdListaGrupo.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaGrupo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaGrupo.Image = null;
            cmdListaGrupo.ImageDisabled = null;
            cmdListaGrupo.ImageDown = null;
            cmdListaGrupo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaGrupo.ImageFocus = null;
            cmdListaGrupo.ImageOffset = new Point(0, 0);
            cmdListaGrupo.ImageOver = null;
            cmdListaGrupo.Location = new Point(182, 270);
            cmdListaGrupo.Name = "cmdListaGrupo";
            cmdListaGrupo.Size = new Size(28, 25);
            cmdListaGrupo.TabIndex = 102;
            cmdListaGrupo.TabStop = false;
            cmdListaGrupo.Text = "...";
            cmdListaGrupo.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaGrupo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaGrupo.TextEffectSize = 1F;
            cmdListaGrupo.TextFadeCycle = -1;
            cmdListaGrupo.TextFadeSpeed = 10;
            cmdListaGrupo.TextOffset = new Point(0, 0);
            cmdListaGrupo.UseVisualStyleBackColor = false;
            // 
            // txtNomeGrupo
            // 
            txtNomeGrupo.Aver = "";
            txtNomeGrupo.BackColor = SystemColors.Window;
            txtNomeGrupo.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeGrupo.BackColorNormal = SystemColors.Window;
            txtNomeGrupo.BackColorObrigatorio = Color.MistyRose;
            txtNomeGrupo.Base = null;
            txtNomeGrupo.CampoTela = "1";
            txtNomeGrupo.CasasDecimais = 0;
            txtNomeGrupo.DBCampo = "";
            txtNomeGrupo.Existe = false;
            txtNomeGrupo.ListaPesquisa = "";
            txtNomeGrupo.Location = new Point(214, 271);
            txtNomeGrupo.Mascara = "";
            txtNomeGrupo.MinLength = 0;
            txtNomeGrupo.Name = "txtNomeGrupo";
            txtNomeGrupo.Obrigatorio = false;
            txtNomeGrupo.PermiteNegativo = false;
            txtNomeGrupo.ReadOnly = true;
            txtNomeGrupo.Service = null;
            txtNomeGrupo.SimularEnter = true;
            txtNomeGrupo.Size = new Size(400, 23);
            txtNomeGrupo.Sql = "Select * from T Where Codigo = ?";
            txtNomeGrupo.SQLite = false;
            txtNomeGrupo.Tabela = null;
            txtNomeGrupo.TabIndex = 103;
            txtNomeGrupo.TabStop = false;
            txtNomeGrupo.Text = "";
            txtNomeGrupo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeGrupo.txtNome = null;
            txtNomeGrupo.ValorPadrao = "";
            txtNomeGrupo.Value = "";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(10, 303);
            label35.Name = "label35";
            label35.TabIndex = 104;
            label35.Text = "End. Entrega:";
            // 
            // txtEntrega
            // 
            txtEntrega.Aver = "";
            txtEntrega.BackColor = SystemColors.Window;
            txtEntrega.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEntrega.BackColorNormal = SystemColors.Window;
            txtEntrega.BackColorObrigatorio = Color.MistyRose;
            txtEntrega.Base = null;
            txtEntrega.CampoTela = "1";
            txtEntrega.CasasDecimais = 0;
            txtEntrega.DBCampo = "";
            txtEntrega.Existe = false;
            txtEntrega.ListaPesquisa = "";
            txtEntrega.Location = new Point(120, 300);
            txtEntrega.Mascara = "";
            txtEntrega.MinLength = 0;
            txtEntrega.Name = "txtEntrega";
            txtEntrega.Obrigatorio = false;
            txtEntrega.PermiteNegativo = false;
            txtEntrega.Service = null;
            txtEntrega.SimularEnter = true;
            txtEntrega.Size = new Size(60, 23);
            txtEntrega.Sql = "Select * from T Where Codigo = ?";
            txtEntrega.SQLite = false;
            txtEntrega.Tabela = null;
            txtEntrega.TabIndex = 105;
            txtEntrega.Text = "0";
            txtEntrega.TextAlign = HorizontalAlignment.Right;
            txtEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtEntrega.txtNome = null;
            txtEntrega.ValorPadrao = "0";
            txtEntrega.Value = "0";
            // 
            // cmdListaEntrega
            // 
            cmdListaEntrega.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaEntrega.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaEntrega.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaEntrega.BackgroundImageLayout = ImageLayout.None;
            cmdListaEntrega.BorderColor = Color.Gray;
            cmdListaEntrega.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaEntrega.Depth = 2;
            cmdListaEntrega.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaEntrega.DropDownPicture = null;
            cmdListaEntrega.DropDownWidth = 18;
            cmdListaEntrega.FlatAppearance.BorderColor = Color.Black;
            cmdListaEntrega.FlatAppearance.BorderSize = 4;
            cmdListaEntrega.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaEntrega.ForeColor = Color.White;
            cmdListaEntrega.ForeColorDisabled = Color.Silver;
            cmdListaEntrega.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.ForeColorFocus = Color.White;
            cmdListaEntrega.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaEntrega.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaEntrega.Image = null;
            cmdListaEntrega.ImageDisabled = null;
            cmdListaEntrega.ImageDown = null;
            cmdListaEntrega.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaEntrega.ImageFocus = null;
            cmdListaEntrega.ImageOffset = new Point(0, 0);
            cmdListaEntrega.ImageOver = null;
            cmdListaEntrega.Location = new Point(182, 299);
            cmdListaEntrega.Name = "cmdListaEntrega";
            cmdListaEntrega.Size = new Size(28, 25);
            cmdListaEntrega.TabIndex = 106;
            cmdListaEntrega.TabStop = false;
            cmdListaEntrega.Text = "...";
            cmdListaEntrega.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaEntrega.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaEntrega.TextEffectSize = 1F;
            cmdListaEntrega.TextFadeCycle = -1;
            cmdListaEntrega.TextFadeSpeed = 10;
            cmdListaEntrega.TextOffset = new Point(0, 0);
            cmdListaEntrega.UseVisualStyleBackColor = false;
            // 
            // txtNomeEntrega
            // 
            txtNomeEntrega.Aver = "";
            txtNomeEntrega.BackColor = SystemColors.Window;
            txtNomeEntrega.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeEntrega.BackColorNormal = SystemColors.Window;
            txtNomeEntrega.BackColorObrigatorio = Color.MistyRose;
            txtNomeEntrega.Base = null;
            txtNomeEntrega.CampoTela = "1";
            txtNomeEntrega.CasasDecimais = 0;
            txtNomeEntrega.DBCampo = "";
            txtNomeEntrega.Existe = false;
            txtNomeEntrega.ListaPesquisa = "";
            txtNomeEntrega.Location = new Point(214, 300);
            txtNomeEntrega.Mascara = "";
            txtNomeEntrega.MinLength = 0;
            txtNomeEntrega.Name = "txtNomeEntrega";
            txtNomeEntrega.Obrigatorio = false;
            txtNomeEntrega.PermiteNegativo = false;
            txtNomeEntrega.ReadOnly = true;
            txtNomeEntrega.Service = null;
            txtNomeEntrega.SimularEnter = true;
            txtNomeEntrega.Size = new Size(400, 23);
            txtNomeEntrega.Sql = "Select * from T Where Codigo = ?";
            txtNomeEntrega.SQLite = false;
            txtNomeEntrega.Tabela = null;
            txtNomeEntrega.TabIndex = 107;
            txtNomeEntrega.TabStop = false;
            txtNomeEntrega.Text = "";
            txtNomeEntrega.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeEntrega.txtNome = null;
            txtNomeEntrega.ValorPadrao = "";
            txtNomeEntrega.Value = "";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(10, 332);
            label36.Name = "label36";
            label36.TabIndex = 108;
            label36.Text = "End. Cobrança:";
            // 
            // txtCobranca
            // 
            txtCobranca.Aver = "";
            txtCobranca.BackColor = SystemColors.Window;
            txtCobranca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCobranca.BackColorNormal = SystemColors.Window;
            txtCobranca.BackColorObrigatorio = Color.MistyRose;
            txtCobranca.Base = null;
            txtCobranca.CampoTela = "1";
            txtCobranca.CasasDecimais = 0;
            txtCobranca.DBCampo = "";
            txtCobranca.Existe = false;
            txtCobranca.ListaPesquisa = "";
            txtCobranca.Location = new Point(120, 329);
            txtCobranca.Mascara = "";
            txtCobranca.MinLength = 0;
            txtCobranca.Name = "txtCobranca";
            txtCobranca.Obrigatorio = false;
            txtCobranca.PermiteNegativo = false;
            txtCobranca.Service = null;
            txtCobranca.SimularEnter = true;
            txtCobranca.Size = new Size(60, 23);
            txtCobranca.Sql = "Select * from T Where Codigo = ?";
            txtCobranca.SQLite = false;
            txtCobranca.Tabela = null;
            txtCobranca.TabIndex = 109;
            txtCobranca.Text = "0";
            txtCobranca.TextAlign = HorizontalAlignment.Right;
            txtCobranca.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCobranca.txtNome = null;
            txtCobranca.ValorPadrao = "0";
            txtCobranca.Value = "0";
            // 
            // cmdListaCobranca
            // 
            cmdListaCobranca.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCobranca.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCobranca.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCobranca.BackgroundImageLayout = ImageLayout.None;
            cmdListaCobranca.BorderColor = Color.Gray;
            cmdListaCobranca.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaCobranca.Depth = 2;
            cmdListaCobranca.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaCobranca.DropDownPicture = null;
            cmdListaCobranca.DropDownWidth = 18;
            cmdListaCobranca.FlatAppearance.BorderColor = Color.Black;
            cmdListaCobranca.FlatAppearance.BorderSize = 4;
            cmdListaCobranca.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaCobranca.ForeColor = Color.White;
            cmdListaCobranca.ForeColorDisabled = Color.Silver;
            cmdListaCobranca.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.ForeColorFocus = Color.White;
            cmdListaCobranca.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCobranca.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCobranca.Image = null;
            cmdListaCobranca.ImageDisabled = null;
            cmdListaCobranca.ImageDown = null;
            cmdListaCobranca.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaCobranca.ImageFocus = null;
            cmdListaCobranca.ImageOffset = new Point(0, 0);
            cmdListaCobranca.ImageOver = null;
            cmdListaCobranca.Location = new Point(182, 328);
            cmdListaCobranca.Name = "cmdListaCobranca";
            cmdListaCobranca.Size = new Size(28, 25);
            cmdListaCobranca.TabIndex = 110;
            cmdListaCobranca.TabStop = false;
            cmdListaCobranca.Text = "...";
            cmdListaCobranca.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaCobranca.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaCobranca.TextEffectSize = 1F;
            cmdListaCobranca.TextFadeCycle = -1;
            cmdListaCobranca.TextFadeSpeed = 10;
            cmdListaCobranca.TextOffset = new Point(0, 0);
            cmdListaCobranca.UseVisualStyleBackColor = false;
            // 
            // txtNomeCobranca
            // 
            txtNomeCobranca.Aver = "";
            txtNomeCobranca.BackColor = SystemColors.Window;
            txtNomeCobranca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeCobranca.BackColorNormal = SystemColors.Window;
            txtNomeCobranca.BackColorObrigatorio = Color.MistyRose;
            txtNomeCobranca.Base = null;
            txtNomeCobranca.CampoTela = "1";
            txtNomeCobranca.CasasDecimais = 0;
            txtNomeCobranca.DBCampo = "";
            txtNomeCobranca.Existe = false;
            txtNomeCobranca.ListaPesquisa = "";
            txtNomeCobranca.Location = new Point(214, 329);
            txtNomeCobranca.Mascara = "";
            txtNomeCobranca.MinLength = 0;
            txtNomeCobranca.Name = "txtNomeCobranca";
            txtNomeCobranca.Obrigatorio = false;
            txtNomeCobranca.PermiteNegativo = false;
            txtNomeCobranca.ReadOnly = true;
            txtNomeCobranca.Service = null;
            txtNomeCobranca.SimularEnter = true;
            txtNomeCobranca.Size = new Size(400, 23);
            txtNomeCobranca.Sql = "Select * from T Where Codigo = ?";
            txtNomeCobranca.SQLite = false;
            txtNomeCobranca.Tabela = null;
            txtNomeCobranca.TabIndex = 111;
            txtNomeCobranca.TabStop = false;
            txtNomeCobranca.Text = "";
            txtNomeCobranca.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeCobranca.txtNome = null;
            txtNomeCobranca.ValorPadrao = "";
            txtNomeCobranca.Value = "";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(10, 361);
            label37.Name = "label37";
            label37.TabIndex = 112;
            label37.Text = "End. Redespacho:";
            // 
            // txtRedespacho
            // 
            txtRedespacho.Aver = "";
            txtRedespacho.BackColor = SystemColors.Window;
            txtRedespacho.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtRedespacho.BackColorNormal = SystemColors.Window;
            txtRedespacho.BackColorObrigatorio = Color.MistyRose;
            txtRedespacho.Base = null;
            txtRedespacho.CampoTela = "1";
            txtRedespacho.CasasDecimais = 0;
            txtRedespacho.DBCampo = "";
            txtRedespacho.Existe = false;
            txtRedespacho.ListaPesquisa = "";
            txtRedespacho.Location = new Point(120, 358);
            txtRedespacho.Mascara = "";
            txtRedespacho.MinLength = 0;
            txtRedespacho.Name = "txtRedespacho";
            txtRedespacho.Obrigatorio = false;
            txtRedespacho.PermiteNegativo = false;
            txtRedespacho.Service = null;
            txtRedespacho.SimularEnter = true;
            txtRedespacho.Size = new Size(60, 23);
            txtRedespacho.Sql = "Select * from T Where Codigo = ?";
            txtRedespacho.SQLite = false;
            txtRedespacho.Tabela = null;
            txtRedespacho.TabIndex = 113;
            txtRedespacho.Text = "0";
            txtRedespacho.TextAlign = HorizontalAlignment.Right;
            txtRedespacho.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtRedespacho.txtNome = null;
            txtRedespacho.ValorPadrao = "0";
            txtRedespacho.Value = "0";
            // 
            // cmdListaRedespacho
            // 
            cmdListaRedespacho.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaRedespacho.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaRedespacho.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaRedespacho.BackgroundImageLayout = ImageLayout.None;
            cmdListaRedespacho.BorderColor = Color.Gray;
            cmdListaRedespacho.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaRedespacho.Depth = 2;
            cmdListaRedespacho.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaRedespacho.DropDownPicture = null;
            cmdListaRedespacho.DropDownWidth = 18;
            cmdListaRedespacho.FlatAppearance.BorderColor = Color.Black;
            cmdListaRedespacho.FlatAppearance.BorderSize = 4;
            cmdListaRedespacho.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaRedespacho.ForeColor = Color.White;
            cmdListaRedespacho.ForeColorDisabled = Color.Silver;
            cmdListaRedespacho.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.ForeColorFocus = Color.White;
            cmdListaRedespacho.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaRedespacho.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaRedespacho.Image = null;
            cmdListaRedespacho.ImageDisabled = null;
            cmdListaRedespacho.ImageDown = null;
            cmdListaRedespacho.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaRedespacho.ImageFocus = null;
            cmdListaRedespacho.ImageOffset = new Point(0, 0);
            cmdListaRedespacho.ImageOver = null;
            cmdListaRedespacho.Location = new Point(182, 357);
            cmdListaRedespacho.Name = "cmdListaRedespacho";
            cmdListaRedespacho.Size = new Size(28, 25);
            cmdListaRedespacho.TabIndex = 114;
            cmdListaRedespacho.TabStop = false;
            cmdListaRedespacho.Text = "...";
            cmdListaRedespacho.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaRedespacho.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaRedespacho.TextEffectSize = 1F;
            cmdListaRedespacho.TextFadeCycle = -1;
            cmdListaRedespacho.TextFadeSpeed = 10;
            cmdListaRedespacho.TextOffset = new Point(0, 0);
            cmdListaRedespacho.UseVisualStyleBackColor = false;
            // 
            // txtNomeRedespacho
            // 
            txtNomeRedespacho.Aver = "";
            txtNomeRedespacho.BackColor = SystemColors.Window;
            txtNomeRedespacho.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeRedespacho.BackColorNormal = SystemColors.Window;
            txtNomeRedespacho.BackColorObrigatorio = Color.MistyRose;
            txtNomeRedespacho.Base = null;
            txtNomeRedespacho.CampoTela = "1";
            txtNomeRedespacho.CasasDecimais = 0;
            txtNomeRedespacho.DBCampo = "";
            txtNomeRedespacho.Existe = false;
            txtNomeRedespacho.ListaPesquisa = "";
            txtNomeRedespacho.Location = new Point(214, 358);
            txtNomeRedespacho.Mascara = "";
            txtNomeRedespacho.MinLength = 0;
            txtNomeRedespacho.Name = "txtNomeRedespacho";
            txtNomeRedespacho.Obrigatorio = false;
            txtNomeRedespacho.PermiteNegativo = false;
            txtNomeRedespacho.ReadOnly = true;
            txtNomeRedespacho.Service = null;
            txtNomeRedespacho.SimularEnter = true;
            txtNomeRedespacho.Size = new Size(400, 23);
            txtNomeRedespacho.Sql = "Select * from T Where Codigo = ?";
            txtNomeRedespacho.SQLite = false;
            txtNomeRedespacho.Tabela = null;
            txtNomeRedespacho.TabIndex = 115;
            txtNomeRedespacho.TabStop = false;
            txtNomeRedespacho.Text = "";
            txtNomeRedespacho.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeRedespacho.txtNome = null;
            txtNomeRedespacho.ValorPadrao = "";
            txtNomeRedespacho.Value = "";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(10, 390);
            label38.Name = "label38";
            label38.TabIndex = 116;
            label38.Text = "Texto NF:";
            // 
            // txtTextoNF
            // 
            txtTextoNF.Aver = "";
            txtTextoNF.BackColor = SystemColors.Window;
            txtTextoNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTextoNF.BackColorNormal = SystemColors.Window;
            txtTextoNF.BackColorObrigatorio = Color.MistyRose;
            txtTextoNF.Base = null;
            txtTextoNF.CampoTela = "1";
            txtTextoNF.CasasDecimais = 0;
            txtTextoNF.DBCampo = "";
            txtTextoNF.Existe = false;
            txtTextoNF.ListaPesquisa = "";
            txtTextoNF.Location = new Point(120, 387);
            txtTextoNF.Mascara = "";
            txtTextoNF.MinLength = 0;
            txtTextoNF.Name = "txtTextoNF";
            txtTextoNF.Obrigatorio = false;
            txtTextoNF.PermiteNegativo = false;
            txtTextoNF.Service = null;
            txtTextoNF.SimularEnter = true;
            txtTextoNF.Size = new Size(60, 23);
            txtTextoNF.Sql = "Select * from T Where Codigo = ?";
            txtTextoNF.SQLite = false;
            txtTextoNF.Tabela = null;
            txtTextoNF.TabIndex = 117;
            txtTextoNF.Text = "0";
            txtTextoNF.TextAlign = HorizontalAlignment.Right;
            txtTextoNF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtTextoNF.txtNome = null;
            txtTextoNF.ValorPadrao = "0";
            txtTextoNF.Value = "0";
            // 
            // cmdListaTextoNF
            // 
            cmdListaTextoNF.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaTextoNF.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaTextoNF.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaTextoNF.BackgroundImageLayout = ImageLayout.None;
            cmdListaTextoNF.BorderColor = Color.Gray;
            cmdListaTextoNF.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaTextoNF.Depth = 2;
            cmdListaTextoNF.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaTextoNF.DropDownPicture = null;
            cmdListaTextoNF.DropDownWidth = 18;
            cmdListaTextoNF.FlatAppearance.BorderColor = Color.Black;
            cmdListaTextoNF.FlatAppearance.BorderSize = 4;
            cmdListaTextoNF.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaTextoNF.ForeColor = Color.White;
            cmdListaTextoNF.ForeColorDisabled = Color.Silver;
            cmdListaTextoNF.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.ForeColorFocus = Color.White;
            cmdListaTextoNF.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaTextoNF.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaTextoNF.Image = null;
            cmdListaTextoNF.ImageDisabled = null;
            cmdListaTextoNF.ImageDown = null;
            cmdListaTextoNF.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaTextoNF.ImageFocus = null;
            cmdListaTextoNF.ImageOffset = new Point(0, 0);
            cmdListaTextoNF.ImageOver = null;
            cmdListaTextoNF.Location = new Point(182, 386);
            cmdListaTextoNF.Name = "cmdListaTextoNF";
            cmdListaTextoNF.Size = new Size(28, 25);
            cmdListaTextoNF.TabIndex = 118;
            cmdListaTextoNF.TabStop = false;
            cmdListaTextoNF.Text = "...";
            cmdListaTextoNF.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaTextoNF.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaTextoNF.TextEffectSize = 1F;
            cmdListaTextoNF.TextFadeCycle = -1;
            cmdListaTextoNF.TextFadeSpeed = 10;
            cmdListaTextoNF.TextOffset = new Point(0, 0);
            cmdListaTextoNF.UseVisualStyleBackColor = false;
            // 
            // txtNomeTextoNF
            // 
            txtNomeTextoNF.Aver = "";
            txtNomeTextoNF.BackColor = SystemColors.Window;
            txtNomeTextoNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeTextoNF.BackColorNormal = SystemColors.Window;
            txtNomeTextoNF.BackColorObrigatorio = Color.MistyRose;
            txtNomeTextoNF.Base = null;
            txtNomeTextoNF.CampoTela = "1";
            txtNomeTextoNF.CasasDecimais = 0;
            txtNomeTextoNF.DBCampo = "";
            txtNomeTextoNF.Existe = false;
            txtNomeTextoNF.ListaPesquisa = "";
            txtNomeTextoNF.Location = new Point(214, 387);
            txtNomeTextoNF.Mascara = "";
            txtNomeTextoNF.MinLength = 0;
            txtNomeTextoNF.Name = "txtNomeTextoNF";
            txtNomeTextoNF.Obrigatorio = false;
            txtNomeTextoNF.PermiteNegativo = false;
            txtNomeTextoNF.ReadOnly = true;
            txtNomeTextoNF.Service = null;
            txtNomeTextoNF.SimularEnter = true;
            txtNomeTextoNF.Size = new Size(400, 23);
            txtNomeTextoNF.Sql = "Select * from T Where Codigo = ?";
            txtNomeTextoNF.SQLite = false;
            txtNomeTextoNF.Tabela = null;
            txtNomeTextoNF.TabIndex = 119;
            txtNomeTextoNF.TabStop = false;
            txtNomeTextoNF.Text = "";
            txtNomeTextoNF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeTextoNF.txtNome = null;
            txtNomeTextoNF.ValorPadrao = "";
            txtNomeTextoNF.Value = "";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(10, 419);
            label39.Name = "label39";
            label39.TabIndex = 120;
            label39.Text = "Observações NF:";
            // 
            // txtObservacoesNF
            // 
            txtObservacoesNF.Aver = "";
            txtObservacoesNF.BackColor = SystemColors.Window;
            txtObservacoesNF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtObservacoesNF.BackColorNormal = SystemColors.Window;
            txtObservacoesNF.BackColorObrigatorio = Color.MistyRose;
            txtObservacoesNF.Base = null;
            txtObservacoesNF.CampoTela = "1";
            txtObservacoesNF.CasasDecimais = 0;
            txtObservacoesNF.DBCampo = "";
            txtObservacoesNF.Existe = false;
            txtObservacoesNF.ListaPesquisa = "";
            txtObservacoesNF.Location = new Point(120, 416);
            txtObservacoesNF.Mascara = "";
            txtObservacoesNF.MinLength = 0;
            txtObservacoesNF.Multiline = true;
            txtObservacoesNF.Name = "txtObservacoesNF";
            txtObservacoesNF.Obrigatorio = false;
            txtObservacoesNF.PermiteNegativo = false;
            txtObservacoesNF.ScrollBars = ScrollBars.Vertical;
            txtObservacoesNF.Service = null;
            txtObservacoesNF.SimularEnter = false;
            txtObservacoesNF.Size = new Size(590, 60);
            txtObservacoesNF.Sql = "Select * from T Where Codigo = ?";
            txtObservacoesNF.SQLite = false;
            txtObservacoesNF.Tabela = null;
            txtObservacoesNF.TabIndex = 121;
            txtObservacoesNF.Text = "";
            txtObservacoesNF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtObservacoesNF.txtNome = null;
            txtObservacoesNF.ValorPadrao = "";
            txtObservacoesNF.Value = "";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(10, 15);
            label40.Name = "label40";
            label40.TabIndex = 122;
            label40.Text = "Nacionalidade:";
            // 
            // txtNascionalidade
            // 
            txtNascionalidade.Aver = "";
            txtNascionalidade.BackColor = SystemColors.Window;
            txtNascionalidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNascionalidade.BackColorNormal = SystemColors.Window;
            txtNascionalidade.BackColorObrigatorio = Color.MistyRose;
            txtNascionalidade.Base = null;
            txtNascionalidade.CampoTela = "1";
            txtNascionalidade.CasasDecimais = 0;
            txtNascionalidade.DBCampo = "";
            txtNascionalidade.Existe = false;
            txtNascionalidade.ListaPesquisa = "";
            txtNascionalidade.Location = new Point(120, 12);
            txtNascionalidade.Mascara = "";
            txtNascionalidade.MaxLength = 40;
            txtNascionalidade.MinLength = 0;
            txtNascionalidade.Name = "txtNascionalidade";
            txtNascionalidade.Obrigatorio = false;
            txtNascionalidade.PermiteNegativo = false;
            txtNascionalidade.Service = null;
            txtNascionalidade.SimularEnter = true;
            txtNascionalidade.Size = new Size(200, 23);
            txtNascionalidade.Sql = "Select * from T Where Codigo = ?";
            txtNascionalidade.SQLite = false;
            txtNascionalidade.Tabela = null;
            txtNascionalidade.TabIndex = 123;
            txtNascionalidade.Text = "";
            txtNascionalidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNascionalidade.txtNome = null;
            txtNascionalidade.ValorPadrao = "";
            txtNascionalidade.Value = "";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(340, 15);
            label41.Name = "label41";
            label41.TabIndex = 124;
            label41.Text = "Naturalidade:";
            // 
            // txtNaturalidade
            // 
            txtNaturalidade.Aver = "";
            txtNaturalidade.BackColor = SystemColors.Window;
            txtNaturalidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNaturalidade.BackColorNormal = SystemColors.Window;
            txtNaturalidade.BackColorObrigatorio = Color.MistyRose;
            txtNaturalidade.Base = null;
            txtNaturalidade.CampoTela = "1";
            txtNaturalidade.CasasDecimais = 0;
            txtNaturalidade.DBCampo = "";
            txtNaturalidade.Existe = false;
            txtNaturalidade.ListaPesquisa = "";
            txtNaturalidade.Location = new Point(430, 12);
            txtNaturalidade.Mascara = "";
            txtNaturalidade.MaxLength = 40;
            txtNaturalidade.MinLength = 0;
            txtNaturalidade.Name = "txtNaturalidade";
            txtNaturalidade.Obrigatorio = false;
            txtNaturalidade.PermiteNegativo = false;
            txtNaturalidade.Service = null;
            txtNaturalidade.SimularEnter = true;
            txtNaturalidade.Size = new Size(200, 23);
            txtNaturalidade.Sql = "Select * from T Where Codigo = ?";
            txtNaturalidade.SQLite = false;
            txtNaturalidade.Tabela = null;
            txtNaturalidade.TabIndex = 125;
            txtNaturalidade.Text = "";
            txtNaturalidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNaturalidade.txtNome = null;
            txtNaturalidade.ValorPadrao = "";
            txtNaturalidade.Value = "";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(10, 45);
            label42.Name = "label42";
            label42.TabIndex = 126;
            label42.Text = "Sexo:";
            // 
            // cmbSexo
            // 
            cmbSexo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSexo.FormattingEnabled = true;
            cmbSexo.Items.AddRange(new object[] { "M", "F" });
            cmbSexo.Location = new Point(120, 42);
            cmbSexo.Name = "cmbSexo";
            cmbSexo.Size = new Size(60, 23);
            cmbSexo.TabIndex = 127;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(190, 45);
            label43.Name = "label43";
            label43.TabIndex = 128;
            label43.Text = "Estado Civil:";
            // 
            // cmbEstadoCivil
            // 
            cmbEstadoCivil.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbEstadoCivil.FormattingEnabled = true;
            cmbEstadoCivil.Items.AddRange(new object[] { "Solteiro(a)", "Casado(a)", "Separado(a)", "Divorciado(a)", "Viúvo(a)", "Outros" });
            cmbEstadoCivil.Location = new Point(270, 42);
            cmbEstadoCivil.Name = "cmbEstadoCivil";
            cmbEstadoCivil.Size = new Size(150, 23);
            cmbEstadoCivil.TabIndex = 129;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(430, 45);
            label44.Name = "label44";
            label44.TabIndex = 130;
            label44.Text = "Data Nasc.:";
            // 
            // txtDataNasc
            // 
            txtDataNasc.Aver = "";
            txtDataNasc.BackColor = SystemColors.Window;
            txtDataNasc.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDataNasc.BackColorNormal = SystemColors.Window;
            txtDataNasc.BackColorObrigatorio = Color.MistyRose;
            txtDataNasc.Base = null;
            txtDataNasc.CampoTela = "1";
            txtDataNasc.CasasDecimais = 0;
            txtDataNasc.DBCampo = "";
            txtDataNasc.Existe = false;
            txtDataNasc.ListaPesquisa = "";
            txtDataNasc.Location = new Point(505, 42);
            txtDataNasc.Mascara = "";
            txtDataNasc.MaxLength = 10;
            txtDataNasc.MinLength = 0;
            txtDataNasc.Name = "txtDataNasc";
            txtDataNasc.Obrigatorio = false;
            txtDataNasc.PermiteNegativo = false;
            txtDataNasc.Service = null;
            txtDataNasc.SimularEnter = true;
            txtDataNasc.Size = new Size(90, 23);
            txtDataNasc.Sql = "Select * from T Where Codigo = ?";
            txtDataNasc.SQLite = false;
            txtDataNasc.Tabela = null;
            txtDataNasc.TabIndex = 131;
            txtDataNasc.Text = "";
            txtDataNasc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtDataNasc.txtNome = null;
            txtDataNasc.ValorPadrao = "";
            txtDataNasc.Value = "";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(10, 75);
            label45.Name = "label45";
            label45.TabIndex = 132;
            label45.Text = "Pai:";
            // 
            // txtPai
            // 
            txtPai.Aver = "";
            txtPai.BackColor = SystemColors.Window;
            txtPai.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPai.BackColorNormal = SystemColors.Window;
            txtPai.BackColorObrigatorio = Color.MistyRose;
            txtPai.Base = null;
            txtPai.CampoTela = "1";
            txtPai.CasasDecimais = 0;
            txtPai.DBCampo = "";
            txtPai.Existe = false;
            txtPai.ListaPesquisa = "";
            txtPai.Location = new Point(120, 72);
            txtPai.Mascara = "";
            txtPai.MaxLength = 100;
            txtPai.MinLength = 0;
            txtPai.Name = "txtPai";
            txtPai.Obrigatorio = false;
            txtPai.PermiteNegativo = false;
            txtPai.Service = null;
            txtPai.SimularEnter = true;
            txtPai.Size = new Size(470, 23);
            txtPai.Sql = "Select * from T Where Codigo = ?";
            txtPai.SQLite = false;
            txtPai.Tabela = null;
            txtPai.TabIndex = 133;
            txtPai.Text = "";
            txtPai.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtPai.txtNome = null;
            txtPai.ValorPadrao = "";
            txtPai.Value = "";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(10, 105);
            label46.Name = "label46";
            label46.TabIndex = 134;
            label46.Text = "Mãe:";
            // 
            // txtMae
            // 
            txtMae.Aver = "";
            txtMae.BackColor = SystemColors.Window;
            txtMae.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtMae.BackColorNormal = SystemColors.Window;
            txtMae.BackColorObrigatorio = Color.MistyRose;
            txtMae.Base = null;
            txtMae.CampoTela = "1";
            txtMae.CasasDecimais = 0;
            txtMae.DBCampo = "";
            txtMae.Existe = false;
            txtMae.ListaPesquisa = "";
            txtMae.Location = new Point(120, 102);
            txtMae.Mascara = "";
            txtMae.MaxLength = 100;
            txtMae.MinLength = 0;
            txtMae.Name = "txtMae";
            txtMae.Obrigatorio = false;
            txtMae.PermiteNegativo = false;
            txtMae.Service = null;
            txtMae.SimularEnter = true;
            txtMae.Size = new Size(470, 23);
            txtMae.Sql = "Select * from T Where Codigo = ?";
            txtMae.SQLite = false;
            txtMae.Tabela = null;
            txtMae.TabIndex = 135;
            txtMae.Text = "";
            txtMae.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtMae.txtNome = null;
            txtMae.ValorPadrao = "";
            txtMae.Value = "";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(10, 145);
            label47.Name = "label47";
            label47.TabIndex = 136;
            label47.Text = "Cônjuge:";
            // 
            // txtConjuge
            // 
            txtConjuge.Aver = "";
            txtConjuge.BackColor = SystemColors.Window;
            txtConjuge.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjuge.BackColorNormal = SystemColors.Window;
            txtConjuge.BackColorObrigatorio = Color.MistyRose;
            txtConjuge.Base = null;
            txtConjuge.CampoTela = "1";
            txtConjuge.CasasDecimais = 0;
            txtConjuge.DBCampo = "";
            txtConjuge.Existe = false;
            txtConjuge.ListaPesquisa = "";
            txtConjuge.Location = new Point(120, 142);
            txtConjuge.Mascara = "";
            txtConjuge.MinLength = 0;
            txtConjuge.Name = "txtConjuge";
            txtConjuge.Obrigatorio = false;
            txtConjuge.PermiteNegativo = false;
            txtConjuge.Service = null;
            txtConjuge.SimularEnter = true;
            txtConjuge.Size = new Size(60, 23);
            txtConjuge.Sql = "Select * from T Where Codigo = ?";
            txtConjuge.SQLite = false;
            txtConjuge.Tabela = null;
            txtConjuge.TabIndex = 137;
            txtConjuge.Text = "0";
            txtConjuge.TextAlign = HorizontalAlignment.Right;
            txtConjuge.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtConjuge.txtNome = null;
            txtConjuge.ValorPadrao = "0";
            txtConjuge.Value = "0";
            // 
            // cmdListaConjuge
            // 
            cmdListaConjuge.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaConjuge.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaConjuge.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaConjuge.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaConjuge.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaConjuge.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaConjuge.BackgroundImageLayout = ImageLayout.None;
            cmdListaConjuge.BorderColor = Color.Gray;
            cmdListaConjuge.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaConjuge.Depth = 2;
            cmdListaConjuge.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaConjuge.DropDownPicture = null;
            cmdListaConjuge.DropDownWidth = 18;
            cmdListaConjuge.FlatAppearance.BorderColor = Color.Black;
            cmdListaConjuge.FlatAppearance.BorderSize = 4;
            cmdListaConjuge.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaConjuge.ForeColor = Color.White;
            cmdListaConjuge.ForeColorDisabled = Color.Silver;
            cmdListaConjuge.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaConjuge.ForeColorFocus = Color.White;
            cmdListaConjuge.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaConjuge.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaConjuge.Image = null;
            cmdListaConjuge.ImageDisabled = null;
            cmdListaConjuge.ImageDown = null;
            cmdListaConjuge.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaConjuge.ImageFocus = null;
            cmdListaConjuge.ImageOffset = new Point(0, 0);
            cmdListaConjuge.ImageOver = null;
            cmdListaConjuge.Location = new Point(182, 141);
            cmdListaConjuge.Name = "cmdListaConjuge";
            cmdListaConjuge.Size = new Size(28, 25);
            cmdListaConjuge.TabIndex = 138;
            cmdListaConjuge.TabStop = false;
            cmdListaConjuge.Text = "...";
            cmdListaConjuge.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaConjuge.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaConjuge.TextEffectSize = 1F;
            cmdListaConjuge.TextFadeCycle = -1;
            cmdListaConjuge.TextFadeSpeed = 10;
            cmdListaConjuge.TextOffset = new Point(0, 0);
            cmdListaConjuge.UseVisualStyleBackColor = false;
            // 
            // txtNomeConjuge
            // 
            txtNomeConjuge.Aver = "";
            txtNomeConjuge.BackColor = SystemColors.Window;
            txtNomeConjuge.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeConjuge.BackColorNormal = SystemColors.Window;
            txtNomeConjuge.BackColorObrigatorio = Color.MistyRose;
            txtNomeConjuge.Base = null;
            txtNomeConjuge.CampoTela = "1";
            txtNomeConjuge.CasasDecimais = 0;
            txtNomeConjuge.DBCampo = "";
            txtNomeConjuge.Existe = false;
            txtNomeConjuge.ListaPesquisa = "";
            txtNomeConjuge.Location = new Point(214, 142);
            txtNomeConjuge.Mascara = "";
            txtNomeConjuge.MinLength = 0;
            txtNomeConjuge.Name = "txtNomeConjuge";
            txtNomeConjuge.Obrigatorio = false;
            txtNomeConjuge.PermiteNegativo = false;
            txtNomeConjuge.ReadOnly = true;
            txtNomeConjuge.Service = null;
            txtNomeConjuge.SimularEnter = true;
            txtNomeConjuge.Size = new Size(350, 23);
            txtNomeConjuge.Sql = "Select * from T Where Codigo = ?";
            txtNomeConjuge.SQLite = false;
            txtNomeConjuge.Tabela = null;
            txtNomeConjuge.TabIndex = 139;
            txtNomeConjuge.TabStop = false;
            txtNomeConjuge.Text = "";
            txtNomeConjuge.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeConjuge.txtNome = null;
            txtNomeConjuge.ValorPadrao = "";
            txtNomeConjuge.Value = "";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(10, 175);
            label48.Name = "label48";
            label48.TabIndex = 140;
            label48.Text = "Nome Cônjuge:";
            // 
            // txtConjugeNome
            // 
            txtConjugeNome.Aver = "";
            txtConjugeNome.BackColor = SystemColors.Window;
            txtConjugeNome.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeNome.BackColorNormal = SystemColors.Window;
            txtConjugeNome.BackColorObrigatorio = Color.MistyRose;
            txtConjugeNome.Base = null;
            txtConjugeNome.CampoTela = "1";
            txtConjugeNome.CasasDecimais = 0;
            txtConjugeNome.DBCampo = "";
            txtConjugeNome.Existe = false;
            txtConjugeNome.ListaPesquisa = "";
            txtConjugeNome.Location = new Point(120, 172);
            txtConjugeNome.Mascara = "";
            txtConjugeNome.MaxLength = 100;
            txtConjugeNome.MinLength = 0;
            txtConjugeNome.Name = "txtConjugeNome";
            txtConjugeNome.Obrigatorio = false;
            txtConjugeNome.PermiteNegativo = false;
            txtConjugeNome.Service = null;
            txtConjugeNome.SimularEnter = true;
            txtConjugeNome.Size = new Size(470, 23);
            txtConjugeNome.Sql = "Select * from T Where Codigo = ?";
            txtConjugeNome.SQLite = false;
            txtConjugeNome.Tabela = null;
            txtConjugeNome.TabIndex = 141;
            txtConjugeNome.Text = "";
            txtConjugeNome.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeNome.txtNome = null;
            txtConjugeNome.ValorPadrao = "";
            txtConjugeNome.Value = "";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(10, 205);
            label49.Name = "label49";
            label49.TabIndex = 142;
            label49.Text = "CPF Cônjuge:";
            // 
            // txtConjugeCPF
            // 
            txtConjugeCPF.Aver = "";
            txtConjugeCPF.BackColor = SystemColors.Window;
            txtConjugeCPF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeCPF.BackColorNormal = SystemColors.Window;
            txtConjugeCPF.BackColorObrigatorio = Color.MistyRose;
            txtConjugeCPF.Base = null;
            txtConjugeCPF.CampoTela = "1";
            txtConjugeCPF.CasasDecimais = 0;
            txtConjugeCPF.DBCampo = "";
            txtConjugeCPF.Existe = false;
            txtConjugeCPF.ListaPesquisa = "";
            txtConjugeCPF.Location = new Point(120, 202);
            txtConjugeCPF.Mascara = "";
            txtConjugeCPF.MaxLength = 14;
            txtConjugeCPF.MinLength = 0;
            txtConjugeCPF.Name = "txtConjugeCPF";
            txtConjugeCPF.Obrigatorio = false;
            txtConjugeCPF.PermiteNegativo = false;
            txtConjugeCPF.Service = null;
            txtConjugeCPF.SimularEnter = true;
            txtConjugeCPF.Size = new Size(130, 23);
            txtConjugeCPF.Sql = "Select * from T Where Codigo = ?";
            txtConjugeCPF.SQLite = false;
            txtConjugeCPF.Tabela = null;
            txtConjugeCPF.TabIndex = 143;
            txtConjugeCPF.Text = "";
            txtConjugeCPF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeCPF.txtNome = null;
            txtConjugeCPF.ValorPadrao = "";
            txtConjugeCPF.Value = "";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(260, 205);
            label50.Name = "label50";
            label50.TabIndex = 144;
            label50.Text = "RG:";
            // 
            // txtConjugeRG
            // 
            txtConjugeRG.Aver = "";
            txtConjugeRG.BackColor = SystemColors.Window;
            txtConjugeRG.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeRG.BackColorNormal = SystemColors.Window;
            txtConjugeRG.BackColorObrigatorio = Color.MistyRose;
            txtConjugeRG.Base = null;
            txtConjugeRG.CampoTela = "1";
            txtConjugeRG.CasasDecimais = 0;
            txtConjugeRG.DBCampo = "";
            txtConjugeRG.Existe = false;
            txtConjugeRG.ListaPesquisa = "";
            txtConjugeRG.Location = new Point(290, 202);
            txtConjugeRG.Mascara = "";
            txtConjugeRG.MaxLength = 20;
            txtConjugeRG.MinLength = 0;
            txtConjugeRG.Name = "txtConjugeRG";
            txtConjugeRG.Obrigatorio = false;
            txtConjugeRG.PermiteNegativo = false;
            txtConjugeRG.Service = null;
            txtConjugeRG.SimularEnter = true;
            txtConjugeRG.Size = new Size(120, 23);
            txtConjugeRG.Sql = "Select * from T Where Codigo = ?";
            txtConjugeRG.SQLite = false;
            txtConjugeRG.Tabela = null;
            txtConjugeRG.TabIndex = 145;
            txtConjugeRG.Text = "";
            txtConjugeRG.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeRG.txtNome = null;
            txtConjugeRG.ValorPadrao = "";
            txtConjugeRG.Value = "";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(420, 205);
            label51.Name = "label51";
            label51.TabIndex = 146;
            label51.Text = "Data Nasc.:";
            // 
            // txtConjugeDataNasc
            // 
            txtConjugeDataNasc.Aver = "";
            txtConjugeDataNasc.BackColor = SystemColors.Window;
            txtConjugeDataNasc.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeDataNasc.BackColorNormal = SystemColors.Window;
            txtConjugeDataNasc.BackColorObrigatorio = Color.MistyRose;
            txtConjugeDataNasc.Base = null;
            txtConjugeDataNasc.CampoTela = "1";
            txtConjugeDataNasc.CasasDecimais = 0;
            txtConjugeDataNasc.DBCampo = "";
            txtConjugeDataNasc.Existe = false;
            txtConjugeDataNasc.ListaPesquisa = "";
            txtConjugeDataNasc.Location = new Point(500, 202);
            txtConjugeDataNasc.Mascara = "";
            txtConjugeDataNasc.MaxLength = 10;
            txtConjugeDataNasc.MinLength = 0;
            txtConjugeDataNasc.Name = "txtConjugeDataNasc";
            txtConjugeDataNasc.Obrigatorio = false;
            txtConjugeDataNasc.PermiteNegativo = false;
            txtConjugeDataNasc.Service = null;
            txtConjugeDataNasc.SimularEnter = true;
            txtConjugeDataNasc.Size = new Size(90, 23);
            txtConjugeDataNasc.Sql = "Select * from T Where Codigo = ?";
            txtConjugeDataNasc.SQLite = false;
            txtConjugeDataNasc.Tabela = null;
            txtConjugeDataNasc.TabIndex = 147;
            txtConjugeDataNasc.Text = "";
            txtConjugeDataNasc.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeDataNasc.txtNome = null;
            txtConjugeDataNasc.ValorPadrao = "";
            txtConjugeDataNasc.Value = "";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(10, 235);
            label52.Name = "label52";
            label52.TabIndex = 148;
            label52.Text = "Profissão:";
            // 
            // txtConjugeProfissao
            // 
            txtConjugeProfissao.Aver = "";
            txtConjugeProfissao.BackColor = SystemColors.Window;
            txtConjugeProfissao.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeProfissao.BackColorNormal = SystemColors.Window;
            txtConjugeProfissao.BackColorObrigatorio = Color.MistyRose;
            txtConjugeProfissao.Base = null;
            txtConjugeProfissao.CampoTela = "1";
            txtConjugeProfissao.CasasDecimais = 0;
            txtConjugeProfissao.DBCampo = "";
            txtConjugeProfissao.Existe = false;
            txtConjugeProfissao.ListaPesquisa = "";
            txtConjugeProfissao.Location = new Point(120, 232);
            txtConjugeProfissao.Mascara = "";
            txtConjugeProfissao.MaxLength = 60;
            txtConjugeProfissao.MinLength = 0;
            txtConjugeProfissao.Name = "txtConjugeProfissao";
            txtConjugeProfissao.Obrigatorio = false;
            txtConjugeProfissao.PermiteNegativo = false;
            txtConjugeProfissao.Service = null;
            txtConjugeProfissao.SimularEnter = true;
            txtConjugeProfissao.Size = new Size(250, 23);
            txtConjugeProfissao.Sql = "Select * from T Where Codigo = ?";
            txtConjugeProfissao.SQLite = false;
            txtConjugeProfissao.Tabela = null;
            txtConjugeProfissao.TabIndex = 149;
            txtConjugeProfissao.Text = "";
            txtConjugeProfissao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeProfissao.txtNome = null;
            txtConjugeProfissao.ValorPadrao = "";
            txtConjugeProfissao.Value = "";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new Point(380, 235);
            label53.Name = "label53";
            label53.TabIndex = 150;
            label53.Text = "Fone:";
            // 
            // txtConjugeFone
            // 
            txtConjugeFone.Aver = "";
            txtConjugeFone.BackColor = SystemColors.Window;
            txtConjugeFone.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtConjugeFone.BackColorNormal = SystemColors.Window;
            txtConjugeFone.BackColorObrigatorio = Color.MistyRose;
            txtConjugeFone.Base = null;
            txtConjugeFone.CampoTela = "1";
            txtConjugeFone.CasasDecimais = 0;
            txtConjugeFone.DBCampo = "";
            txtConjugeFone.Existe = false;
            txtConjugeFone.ListaPesquisa = "";
            txtConjugeFone.Location = new Point(420, 232);
            txtConjugeFone.Mascara = "";
            txtConjugeFone.MaxLength = 20;
            txtConjugeFone.MinLength = 0;
            txtConjugeFone.Name = "txtConjugeFone";
            txtConjugeFone.Obrigatorio = false;
            txtConjugeFone.PermiteNegativo = false;
            txtConjugeFone.Service = null;
            txtConjugeFone.SimularEnter = true;
            txtConjugeFone.Size = new Size(170, 23);
            txtConjugeFone.Sql = "Select * from T Where Codigo = ?";
            txtConjugeFone.SQLite = false;
            txtConjugeFone.Tabela = null;
            txtConjugeFone.TabIndex = 151;
            txtConjugeFone.Text = "";
            txtConjugeFone.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtConjugeFone.txtNome = null;
            txtConjugeFone.ValorPadrao = "";
            txtConjugeFone.Value = "";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new Point(10, 15);
            label54.Name = "label54";
            label54.TabIndex = 152;
            label54.Text = "Ref. Pessoais:";
            // 
            // txtReferPessoais
            // 
            txtReferPessoais.Aver = "";
            txtReferPessoais.BackColor = SystemColors.Window;
            txtReferPessoais.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtReferPessoais.BackColorNormal = SystemColors.Window;
            txtReferPessoais.BackColorObrigatorio = Color.MistyRose;
            txtReferPessoais.Base = null;
            txtReferPessoais.CampoTela = "1";
            txtReferPessoais.CasasDecimais = 0;
            txtReferPessoais.DBCampo = "";
            txtReferPessoais.Existe = false;
            txtReferPessoais.ListaPesquisa = "";
            txtReferPessoais.Location = new Point(130, 12);
            txtReferPessoais.Mascara = "";
            txtReferPessoais.MinLength = 0;
            txtReferPessoais.Multiline = true;
            txtReferPessoais.Name = "txtReferPessoais";
            txtReferPessoais.Obrigatorio = false;
            txtReferPessoais.PermiteNegativo = false;
            txtReferPessoais.ScrollBars = ScrollBars.Vertical;
            txtReferPessoais.Service = null;
            txtReferPessoais.SimularEnter = false;
            txtReferPessoais.Size = new Size(680, 100);
            txtReferPessoais.Sql = "Select * from T Where Codigo = ?";
            txtReferPessoais.SQLite = false;
            txtReferPessoais.Tabela = null;
            txtReferPessoais.TabIndex = 153;
            txtReferPessoais.Text = "";
            txtReferPessoais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtReferPessoais.txtNome = null;
            txtReferPessoais.ValorPadrao = "";
            txtReferPessoais.Value = "";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(10, 125);
            label55.Name = "label55";
            label55.TabIndex = 154;
            label55.Text = "Ref. Comerciais:";
            // 
            // txtReferComerciais
            // 
            txtReferComerciais.Aver = "";
            txtReferComerciais.BackColor = SystemColors.Window;
            txtReferComerciais.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtReferComerciais.BackColorNormal = SystemColors.Window;
            txtReferComerciais.BackColorObrigatorio = Color.MistyRose;
            txtReferComerciais.Base = null;
            txtReferComerciais.CampoTela = "1";
            txtReferComerciais.CasasDecimais = 0;
            txtReferComerciais.DBCampo = "";
            txtReferComerciais.Existe = false;
            txtReferComerciais.ListaPesquisa = "";
            txtReferComerciais.Location = new Point(130, 122);
            txtReferComerciais.Mascara = "";
            txtReferComerciais.MinLength = 0;
            txtReferComerciais.Multiline = true;
            txtReferComerciais.Name = "txtReferComerciais";
            txtReferComerciais.Obrigatorio = false;
            txtReferComerciais.PermiteNegativo = false;
            txtReferComerciais.ScrollBars = ScrollBars.Vertical;
            txtReferComerciais.Service = null;
            txtReferComerciais.SimularEnter = false;
            txtReferComerciais.Size = new Size(650, 100);
            txtReferComerciais.Sql = "Select * from T Where Codigo = ?";
            txtReferComerciais.SQLite = false;
            txtReferComerciais.Tabela = null;
            txtReferComerciais.TabIndex = 155;
            txtReferComerciais.Text = "";
            txtReferComerciais.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtReferComerciais.txtNome = null;
            txtReferComerciais.ValorPadrao = "";
            txtReferComerciais.Value = "";
            // 
            // cmdListaRefComerciais
            // 
            cmdListaRefComerciais.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaRefComerciais.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaRefComerciais.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaRefComerciais.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaRefComerciais.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaRefComerciais.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaRefComerciais.BackgroundImageLayout = ImageLayout.None;
            cmdListaRefComerciais.BorderColor = Color.Gray;
            cmdListaRefComerciais.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaRefComerciais.Depth = 2;
            cmdListaRefComerciais.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaRefComerciais.DropDownPicture = null;
            cmdListaRefComerciais.DropDownWidth = 18;
            cmdListaRefComerciais.FlatAppearance.BorderColor = Color.Black;
            cmdListaRefComerciais.FlatAppearance.BorderSize = 4;
            cmdListaRefComerciais.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaRefComerciais.ForeColor = Color.White;
            cmdListaRefComerciais.ForeColorDisabled = Color.Silver;
            cmdListaRefComerciais.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaRefComerciais.ForeColorFocus = Color.White;
            cmdListaRefComerciais.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaRefComerciais.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaRefComerciais.Image = null;
            cmdListaRefComerciais.ImageDisabled = null;
            cmdListaRefComerciais.ImageDown = null;
            cmdListaRefComerciais.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaRefComerciais.ImageFocus = null;
            cmdListaRefComerciais.ImageOffset = new Point(0, 0);
            cmdListaRefComerciais.ImageOver = null;
            cmdListaRefComerciais.Location = new Point(782, 121);
            cmdListaRefComerciais.Name = "cmdListaRefComerciais";
            cmdListaRefComerciais.Size = new Size(28, 25);
            cmdListaRefComerciais.TabIndex = 156;
            cmdListaRefComerciais.TabStop = false;
            cmdListaRefComerciais.Text = "...";
            cmdListaRefComerciais.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaRefComerciais.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaRefComerciais.TextEffectSize = 1F;
            cmdListaRefComerciais.TextFadeCycle = -1;
            cmdListaRefComerciais.TextFadeSpeed = 10;
            cmdListaRefComerciais.TextOffset = new Point(0, 0);
            cmdListaRefComerciais.UseVisualStyleBackColor = false;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(10, 235);
            label56.Name = "label56";
            label56.TabIndex = 157;
            label56.Text = "Ref. Bancárias:";
            // 
            // txtReferBancaria
            // 
            txtReferBancaria.Aver = "";
            txtReferBancaria.BackColor = SystemColors.Window;
            txtReferBancaria.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtReferBancaria.BackColorNormal = SystemColors.Window;
            txtReferBancaria.BackColorObrigatorio = Color.MistyRose;
            txtReferBancaria.Base = null;
            txtReferBancaria.CampoTela = "1";
            txtReferBancaria.CasasDecimais = 0;
            txtReferBancaria.DBCampo = "";
            txtReferBancaria.Existe = false;
            txtReferBancaria.ListaPesquisa = "";
            txtReferBancaria.Location = new Point(130, 232);
            txtReferBancaria.Mascara = "";
            txtReferBancaria.MinLength = 0;
            txtReferBancaria.Multiline = true;
            txtReferBancaria.Name = "txtReferBancaria";
            txtReferBancaria.Obrigatorio = false;
            txtReferBancaria.PermiteNegativo = false;
            txtReferBancaria.ScrollBars = ScrollBars.Vertical;
            txtReferBancaria.Service = null;
            txtReferBancaria.SimularEnter = false;
            txtReferBancaria.Size = new Size(680, 100);
            txtReferBancaria.Sql = "Select * from T Where Codigo = ?";
            txtReferBancaria.SQLite = false;
            txtReferBancaria.Tabela = null;
            txtReferBancaria.TabIndex = 158;
            txtReferBancaria.Text = "";
            txtReferBancaria.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtReferBancaria.txtNome = null;
            txtReferBancaria.ValorPadrao = "";
            txtReferBancaria.Value = "";
            // 
            // ucGridCont
            // 
            ucGridCont.Location = new Point(6, 6);
            ucGridCont.Margin = new Padding(0);
            ucGridCont.Name = "ucGridCont";
            ucGridCont.Size = new Size(822, 478);
            ucGridCont.TabIndex = 159;
            // 
            // cmdSalvar
            // 
            cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdSalvar.BackColor = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdSalvar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            cmdSalvar.BorderColor = Color.Gray;
            cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdSalvar.Depth = 2;
            cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdSalvar.DropDownPicture = null;
            cmdSalvar.DropDownWidth = 18;
            cmdSalvar.FlatAppearance.BorderColor = Color.Black;
            cmdSalvar.FlatAppearance.BorderSize = 4;
            cmdSalvar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdSalvar.ForeColor = Color.White;
            cmdSalvar.ForeColorDisabled = Color.Silver;
            cmdSalvar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdSalvar.ForeColorFocus = Color.White;
            cmdSalvar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdSalvar.Image = null;
            cmdSalvar.ImageDisabled = null;
            cmdSalvar.ImageDown = null;
            cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdSalvar.ImageFocus = null;
            cmdSalvar.ImageOffset = new Point(0, 0);
            cmdSalvar.ImageOver = null;
            cmdSalvar.Location = new Point(722, 534);
            cmdSalvar.Name = "cmdSalvar";
            cmdSalvar.Size = new Size(130, 44);
            cmdSalvar.TabIndex = 160;
            cmdSalvar.Text = "F3 - Salvar";
            cmdSalvar.TextAlign = ContentAlignment.MiddleCenter;
            cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdSalvar.TextEffectSize = 1F;
            cmdSalvar.TextFadeCycle = -1;
            cmdSalvar.TextFadeSpeed = 10;
            cmdSalvar.TextOffset = new Point(0, 0);
            cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // FrmClienteBeta
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 586);
            Controls.Add(tabControl1);
            Controls.Add(cmdSalvar);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmClienteBeta";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cliente";
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabControl1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Label label1;
        private TextBox.Net.TextBoxEx txtCodigo;
        private Label lblInativo;
        private Label label2;
        private TextBox.Net.TextBoxEx txtNome;
        private Label label3;
        private TextBox.Net.TextBoxEx txtRazaoSocial;
        private Label label4;
        private ComboBox cmbTipoDoc;
        private Label label5;
        private TextBox.Net.TextBoxEx txtDocumento;
        private Label label6;
        private TextBox.Net.TextBoxEx txtRG;
        private Label label7;
        private TextBox.Net.TextBoxEx txtInscEstadual;
        private Label label8;
        private TextBox.Net.TextBoxEx txtInscMunicipal;
        private Label label9;
        private TextBox.Net.TextBoxEx txtINCRA;
        private Label label10;
        private ComboBox cmbClassICMS;
        private Label label11;
        private TextBox.Net.TextBoxEx txtCEP;
        private Namtuk.MyCommandButtonNET cmdListaCEP;
        private Label lblCEPInvalido;
        private Label label12;
        private TextBox.Net.TextBoxEx txtEndereco;
        private Label label13;
        private TextBox.Net.TextBoxEx txtEnderecoNum;
        private Label label14;
        private TextBox.Net.TextBoxEx txtBairro;
        private Label label15;
        private TextBox.Net.TextBoxEx txtComplemento;
        private Label label16;
        private TextBox.Net.TextBoxEx txtCidade;
        private Namtuk.MyCommandButtonNET cmdListaCidade;
        private TextBox.Net.TextBoxEx txtNomeCidade;
        private Label label17;
        private TextBox.Net.TextBoxEx txtUF;
        private Label label18;
        private TextBox.Net.TextBoxEx txtPais;
        private Namtuk.MyCommandButtonNET cmdListaPais;
        private TextBox.Net.TextBoxEx txtNomePais;
        private Label label19;
        private TextBox.Net.TextBoxEx txtContato;
        private Label label20;
        private TextBox.Net.TextBoxEx txtLimiteCredito;
        private Label lblDataAltLimiteCredito;
        private Label label21;
        private ComboBox cmbBloquearVenda;
        private Label label22;
        private TextBox.Net.TextBoxEx txtDataCadastro;
        private Label label23;
        private TextBox.Net.TextBoxEx txtDataRevCadastro;
        private CheckBox chkNaoProtestar;
        private CheckBox chkClienteInativo;
        private Label label24;
        private CheckedListBox listTipo;
        private Label label25;
        private TextBox.Net.TextBoxEx txtConvenio;
        private Namtuk.MyCommandButtonNET cmdListaConvenio;
        private TextBox.Net.TextBoxEx txtNomeConvenio;
        private Label label26;
        private TextBox.Net.TextBoxEx txtNatureza;
        private Namtuk.MyCommandButtonNET cmdListaNatureza;
        private TextBox.Net.TextBoxEx txtNomeNatureza;
        private Label label27;
        private TextBox.Net.TextBoxEx txtFilial;
        private Namtuk.MyCommandButtonNET cmdListaFilial;
        private TextBox.Net.TextBoxEx txtNomeFilial;
        private Label label28;
        private TextBox.Net.TextBoxEx txtCondicaoPgto;
        private Namtuk.MyCommandButtonNET cmdListaCondicaoPgto;
        private TextBox.Net.TextBoxEx txtNomeCondicaoPgto;
        private Label label29;
        private TextBox.Net.TextBoxEx txtSituacao;
        private Namtuk.MyCommandButtonNET cmdListaSituacao;
        private TextBox.Net.TextBoxEx txtNomeSituacao;
        private Label label30;
        private TextBox.Net.TextBoxEx txtTransportadora;
        private Namtuk.MyCommandButtonNET cmdListaTransportadora;
        private TextBox.Net.TextBoxEx txtNomeTransportadora;
        private Label label31;
        private TextBox.Net.TextBoxEx txtBanco;
        private Namtuk.MyCommandButtonNET cmdListaBanco;
        private TextBox.Net.TextBoxEx txtNomeBanco;
        private Label label32;
        private TextBox.Net.TextBoxEx txtRota;
        private Namtuk.MyCommandButtonNET cmdListaRota;
        private TextBox.Net.TextBoxEx txtNomeRota;
        private Label label33;
        private TextBox.Net.TextBoxEx txtVendedor;
        private Namtuk.MyCommandButtonNET cmdListaVendedor;
        private TextBox.Net.TextBoxEx txtNomeVendedor;
        private Label label34;
        private TextBox.Net.TextBoxEx txtGrupo;
        private Namtuk.MyCommandButtonNET cmdListaGrupo;
        private TextBox.Net.TextBoxEx txtNomeGrupo;
        private Label label35;
        private TextBox.Net.TextBoxEx txtEntrega;
        private Namtuk.MyCommandButtonNET cmdListaEntrega;
        private TextBox.Net.TextBoxEx txtNomeEntrega;
        private Label label36;
        private TextBox.Net.TextBoxEx txtCobranca;
        private Namtuk.MyCommandButtonNET cmdListaCobranca;
        private TextBox.Net.TextBoxEx txtNomeCobranca;
        private Label label37;
        private TextBox.Net.TextBoxEx txtRedespacho;
        private Namtuk.MyCommandButtonNET cmdListaRedespacho;
        private TextBox.Net.TextBoxEx txtNomeRedespacho;
        private Label label38;
        private TextBox.Net.TextBoxEx txtTextoNF;
        private Namtuk.MyCommandButtonNET cmdListaTextoNF;
        private TextBox.Net.TextBoxEx txtNomeTextoNF;
        private Label label39;
        private TextBox.Net.TextBoxEx txtObservacoesNF;
        private Label label40;
        private TextBox.Net.TextBoxEx txtNascionalidade;
        private Label label41;
        private TextBox.Net.TextBoxEx txtNaturalidade;
        private Label label42;
        private ComboBox cmbSexo;
        private Label label43;
        private ComboBox cmbEstadoCivil;
        private Label label44;
        private TextBox.Net.TextBoxEx txtDataNasc;
        private Label label45;
        private TextBox.Net.TextBoxEx txtPai;
        private Label label46;
        private TextBox.Net.TextBoxEx txtMae;
        private Label label47;
        private TextBox.Net.TextBoxEx txtConjuge;
        private Namtuk.MyCommandButtonNET cmdListaConjuge;
        private TextBox.Net.TextBoxEx txtNomeConjuge;
        private Label label48;
        private TextBox.Net.TextBoxEx txtConjugeNome;
        private Label label49;
        private TextBox.Net.TextBoxEx txtConjugeCPF;
        private Label label50;
        private TextBox.Net.TextBoxEx txtConjugeRG;
        private Label label51;
        private TextBox.Net.TextBoxEx txtConjugeDataNasc;
        private Label label52;
        private TextBox.Net.TextBoxEx txtConjugeProfissao;
        private Label label53;
        private TextBox.Net.TextBoxEx txtConjugeFone;
        private Label label54;
        private TextBox.Net.TextBoxEx txtReferPessoais;
        private Label label55;
        private TextBox.Net.TextBoxEx txtReferComerciais;
        private Namtuk.MyCommandButtonNET cmdListaRefComerciais;
        private Label label56;
        private TextBox.Net.TextBoxEx txtReferBancaria;
        private PedidoLojas.Net.UserControls.UcGrid ucGridCont;
        private Namtuk.MyCommandButtonNET cmdSalvar;
    }
}
