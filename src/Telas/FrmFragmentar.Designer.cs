namespace PedidoLojas.Net.Telas
{
    partial class FrmFragmentar
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFragmentar));
            this.rdbEntregaFutura = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNomeCliente = new TextBox.Net.TextBoxEx();
            this.txtCliente = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPedido = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.rdbDesmembrar = new System.Windows.Forms.RadioButton();
            this.ucGrid2 = new PedidoLojas.Net.UserControls.UcGrid();
            this.ucDataF = new PedidoLojas.Net.UserControls.ucData();
            this.ucDataI = new PedidoLojas.Net.UserControls.ucData();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPrincipal = new System.Windows.Forms.TabPage();
            this.cmdLocalizar = new Namtuk.MyCommandButtonNET();
            this.txtLeitorCodigo = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.rdbCondDevolvido = new System.Windows.Forms.RadioButton();
            this.rdbCondVendido = new System.Windows.Forms.RadioButton();
            this.cmdExcluirMovimentos = new Namtuk.MyCommandButtonNET();
            this.cmdTodos = new Namtuk.MyCommandButtonNET();
            this.cmdNenhum = new Namtuk.MyCommandButtonNET();
            this.cmdGerar = new Namtuk.MyCommandButtonNET();
            this.cmdConfig = new Namtuk.MyCommandButtonNET();
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.cmdSalvarConfig = new Namtuk.MyCommandButtonNET();
            this.txtNovoStatusPedidoDesmTotal = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBloquearComNota = new System.Windows.Forms.CheckBox();
            this.chkSugerirCFOP = new System.Windows.Forms.CheckBox();
            this.chkBloquearRemoverQtd = new System.Windows.Forms.CheckBox();
            this.lblTotalValor = new System.Windows.Forms.Label();
            this.lblTotalQtde = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdStyle2 = new Namtuk.MyCommandButtonNET();
            this.cmdPesquisar = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.grpRodapeDesm = new System.Windows.Forms.GroupBox();
            this.cmbVendaDev = new System.Windows.Forms.ComboBox();
            this.lblVendaDev = new System.Windows.Forms.Label();
            this.lblCFOPDesmembra = new System.Windows.Forms.Label();
            this.txtNatureza = new TextBox.Net.TextBoxEx();
            this.chkNAOFreteOutrosSeguro = new System.Windows.Forms.CheckBox();
            this.chkVincularBloquear = new System.Windows.Forms.CheckBox();
            this.chkRemover = new System.Windows.Forms.CheckBox();
            this.tabGerar = new System.Windows.Forms.TabPage();
            this.lblFinanceiroAviso = new System.Windows.Forms.Label();
            this.lblValeCredito = new System.Windows.Forms.Label();
            this.chkGerarFinanceiro = new System.Windows.Forms.CheckBox();
            this.gbFinanceiro = new System.Windows.Forms.GroupBox();
            this.lblConfigValeCredito = new System.Windows.Forms.Label();
            this.chkTituloFilial = new System.Windows.Forms.CheckBox();
            this.txtValorVale = new TextBox.Net.TextBoxEx();
            this.lblVale = new System.Windows.Forms.Label();
            this.chkBaixaOutroPedido = new System.Windows.Forms.CheckBox();
            this.chkBaixaNoPedido = new System.Windows.Forms.CheckBox();
            this.txtValorOutrosPedido = new TextBox.Net.TextBoxEx();
            this.label28 = new System.Windows.Forms.Label();
            this.txtValorNoPedido = new TextBox.Net.TextBoxEx();
            this.label27 = new System.Windows.Forms.Label();
            this.txtNomePortador = new TextBox.Net.TextBoxEx();
            this.txtPortador = new TextBox.Net.TextBoxEx();
            this.label26 = new System.Windows.Forms.Label();
            this.cmdListaPortador = new Namtuk.MyCommandButtonNET();
            this.chkGerarDevolverDinheiro = new System.Windows.Forms.CheckBox();
            this.cmdCriar = new Namtuk.MyCommandButtonNET();
            this.lblGerarTotalValor = new System.Windows.Forms.Label();
            this.lblGerarTotal = new System.Windows.Forms.Label();
            this.lblTipoESCFOP = new Namtuk.MyCommandButtonNET();
            this.cmbFinalidade = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtValorAcrescimo = new TextBox.Net.TextBoxEx();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDescontoTitulo = new TextBox.Net.TextBoxEx();
            this.lblDescTitulo = new System.Windows.Forms.Label();
            this.txtValorOutros = new TextBox.Net.TextBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtValorSeguro = new TextBox.Net.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.txtValorFrete = new TextBox.Net.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNomeTexto = new TextBox.Net.TextBoxEx();
            this.txtTexto = new TextBox.Net.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.cmdListaTexto = new Namtuk.MyCommandButtonNET();
            this.txtNomeCFOP = new TextBox.Net.TextBoxEx();
            this.txtCFOP = new TextBox.Net.TextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.cmdListaCFOP = new Namtuk.MyCommandButtonNET();
            this.label11 = new System.Windows.Forms.Label();
            this.txtNomeFilial = new TextBox.Net.TextBoxEx();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdListaFilial = new Namtuk.MyCommandButtonNET();
            this.txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            this.txtFormaPgto = new TextBox.Net.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            this.txtNomeClienteGerar = new TextBox.Net.TextBoxEx();
            this.txtClienteGerar = new TextBox.Net.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdListaClienteGerar = new Namtuk.MyCommandButtonNET();
            this.txtNomeVendedor = new TextBox.Net.TextBoxEx();
            this.txtVendedor = new TextBox.Net.TextBoxEx();
            this.Label12 = new System.Windows.Forms.Label();
            this.cmdListaVendedor = new Namtuk.MyCommandButtonNET();
            this.ucDataDev = new PedidoLojas.Net.UserControls.ucData();
            this.tabVinculado = new System.Windows.Forms.TabPage();
            this.cmbProduto = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkTodosRelacionados = new System.Windows.Forms.CheckBox();
            this.ucGrid3 = new PedidoLojas.Net.UserControls.UcGrid();
            this.rdbDevolucao = new System.Windows.Forms.RadioButton();
            this.rdbCondicional = new System.Windows.Forms.RadioButton();
            this.cmdListaCliente = new Namtuk.MyCommandButtonNET();
            this.cmdListaPedido = new Namtuk.MyCommandButtonNET();
            this.lblDataF = new System.Windows.Forms.Label();
            this.chkMostrarRelacionados = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            this.grpConfig.SuspendLayout();
            this.grpRodapeDesm.SuspendLayout();
            this.tabGerar.SuspendLayout();
            this.gbFinanceiro.SuspendLayout();
            this.tabVinculado.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbEntregaFutura
            // 
            this.rdbEntregaFutura.AutoSize = true;
            this.rdbEntregaFutura.Location = new System.Drawing.Point(523, 12);
            this.rdbEntregaFutura.Name = "rdbEntregaFutura";
            this.rdbEntregaFutura.Size = new System.Drawing.Size(102, 19);
            this.rdbEntregaFutura.TabIndex = 0;
            this.rdbEntregaFutura.Text = "Entrega Futura";
            this.rdbEntregaFutura.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 10063;
            this.label2.Text = "Data Inicial:";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Aver = "";
            this.txtNomeCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCliente.Base = null;
            this.txtNomeCliente.CampoTela = "1";
            this.txtNomeCliente.CasasDecimais = ((byte)(0));
            this.txtNomeCliente.DBCampo = "";
            this.txtNomeCliente.Enabled = false;
            this.txtNomeCliente.Existe = false;
            this.txtNomeCliente.ListaPesquisa = "";
            this.txtNomeCliente.Location = new System.Drawing.Point(210, 77);
            this.txtNomeCliente.Mascara = "";
            this.txtNomeCliente.MinLength = 0;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Obrigatorio = false;
            this.txtNomeCliente.PermiteNegativo = false;
            this.txtNomeCliente.Service = null;
            this.txtNomeCliente.SimularEnter = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(329, 23);
            this.txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCliente.SQLite = false;
            this.txtNomeCliente.Tabela = null;
            this.txtNomeCliente.TabIndex = 10068;
            this.txtNomeCliente.TabStop = false;
            this.txtNomeCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCliente.txtNome = null;
            this.txtNomeCliente.ValorPadrao = "";
            this.txtNomeCliente.Value = "";
            // 
            // txtCliente
            // 
            this.txtCliente.Aver = "CLIENTE";
            this.txtCliente.BackColor = System.Drawing.SystemColors.Window;
            this.txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCliente.Base = null;
            this.txtCliente.CampoTela = "1";
            this.txtCliente.CasasDecimais = ((byte)(0));
            this.txtCliente.DBCampo = "";
            this.txtCliente.Existe = true;
            this.txtCliente.ListaPesquisa = "";
            this.txtCliente.Location = new System.Drawing.Point(104, 77);
            this.txtCliente.Mascara = "";
            this.txtCliente.MinLength = 0;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Obrigatorio = false;
            this.txtCliente.PermiteNegativo = false;
            this.txtCliente.Service = null;
            this.txtCliente.SimularEnter = true;
            this.txtCliente.Size = new System.Drawing.Size(67, 23);
            this.txtCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtCliente.SQLite = false;
            this.txtCliente.Tabela = null;
            this.txtCliente.TabIndex = 10066;
            this.txtCliente.Text = "0";
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtCliente.txtNome = null;
            this.txtCliente.ValorPadrao = "0";
            this.txtCliente.Value = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 10067;
            this.label3.Text = "Cliente:";
            // 
            // txtPedido
            // 
            this.txtPedido.Aver = "CLIENTE";
            this.txtPedido.BackColor = System.Drawing.SystemColors.Window;
            this.txtPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedido.Base = null;
            this.txtPedido.CampoTela = "1";
            this.txtPedido.CasasDecimais = ((byte)(0));
            this.txtPedido.DBCampo = "";
            this.txtPedido.Existe = true;
            this.txtPedido.ListaPesquisa = "";
            this.txtPedido.Location = new System.Drawing.Point(104, 107);
            this.txtPedido.Mascara = "";
            this.txtPedido.MinLength = 0;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Obrigatorio = false;
            this.txtPedido.PermiteNegativo = false;
            this.txtPedido.Service = null;
            this.txtPedido.SimularEnter = true;
            this.txtPedido.Size = new System.Drawing.Size(67, 23);
            this.txtPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtPedido.SQLite = false;
            this.txtPedido.Tabela = null;
            this.txtPedido.TabIndex = 10067;
            this.txtPedido.Text = "0";
            this.txtPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtPedido.txtNome = null;
            this.txtPedido.ValorPadrao = "0";
            this.txtPedido.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 15);
            this.label1.TabIndex = 10071;
            this.label1.Text = "Pedido:";
            // 
            // rdbDesmembrar
            // 
            this.rdbDesmembrar.AutoSize = true;
            this.rdbDesmembrar.Location = new System.Drawing.Point(394, 12);
            this.rdbDesmembrar.Name = "rdbDesmembrar";
            this.rdbDesmembrar.Size = new System.Drawing.Size(93, 19);
            this.rdbDesmembrar.TabIndex = 10150;
            this.rdbDesmembrar.Text = "Desmembrar";
            this.rdbDesmembrar.UseVisualStyleBackColor = true;
            // 
            // ucGrid2
            // 
            this.ucGrid2.Location = new System.Drawing.Point(876, 12);
            this.ucGrid2.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid2.Name = "ucGrid2";
            this.ucGrid2.Size = new System.Drawing.Size(249, 122);
            this.ucGrid2.TabIndex = 10149;
            // 
            // ucDataF
            // 
            this.ucDataF.AutoSize = true;
            this.ucDataF.Location = new System.Drawing.Point(306, 43);
            this.ucDataF.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataF.MaximumSize = new System.Drawing.Size(153, 36);
            this.ucDataF.MinimumSize = new System.Drawing.Size(153, 36);
            this.ucDataF.Name = "ucDataF";
            this.ucDataF.Size = new System.Drawing.Size(153, 36);
            this.ucDataF.TabIndex = 10065;
            this.ucDataF.Visible = false;
            // 
            // ucDataI
            // 
            this.ucDataI.AutoSize = true;
            this.ucDataI.Location = new System.Drawing.Point(104, 43);
            this.ucDataI.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataI.MaximumSize = new System.Drawing.Size(131, 31);
            this.ucDataI.MinimumSize = new System.Drawing.Size(131, 31);
            this.ucDataI.Name = "ucDataI";
            this.ucDataI.Size = new System.Drawing.Size(131, 31);
            this.ucDataI.TabIndex = 10064;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPrincipal);
            this.tabControl1.Controls.Add(this.tabGerar);
            this.tabControl1.Controls.Add(this.tabVinculado);
            this.tabControl1.Location = new System.Drawing.Point(3, 146);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1130, 438);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 10151;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPrincipal.Controls.Add(this.cmdLocalizar);
            this.tabPrincipal.Controls.Add(this.txtLeitorCodigo);
            this.tabPrincipal.Controls.Add(this.label4);
            this.tabPrincipal.Controls.Add(this.rdbCondDevolvido);
            this.tabPrincipal.Controls.Add(this.rdbCondVendido);
            this.tabPrincipal.Controls.Add(this.cmdExcluirMovimentos);
            this.tabPrincipal.Controls.Add(this.cmdTodos);
            this.tabPrincipal.Controls.Add(this.cmdNenhum);
            this.tabPrincipal.Controls.Add(this.cmdGerar);
            this.tabPrincipal.Controls.Add(this.cmdConfig);
            this.tabPrincipal.Controls.Add(this.grpConfig);
            this.tabPrincipal.Controls.Add(this.lblTotalValor);
            this.tabPrincipal.Controls.Add(this.lblTotalQtde);
            this.tabPrincipal.Controls.Add(this.label10);
            this.tabPrincipal.Controls.Add(this.label7);
            this.tabPrincipal.Controls.Add(this.cmdStyle2);
            this.tabPrincipal.Controls.Add(this.cmdPesquisar);
            this.tabPrincipal.Controls.Add(this.cmdStyle);
            this.tabPrincipal.Controls.Add(this.ucGrid1);
            this.tabPrincipal.Controls.Add(this.grpRodapeDesm);
            this.tabPrincipal.Location = new System.Drawing.Point(4, 24);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrincipal.Size = new System.Drawing.Size(1122, 410);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.Text = "Principal";
            // 
            // cmdLocalizar
            // 
            this.cmdLocalizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdLocalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLocalizar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLocalizar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLocalizar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLocalizar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLocalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLocalizar.BorderColor = System.Drawing.Color.Gray;
            this.cmdLocalizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdLocalizar.Depth = ((short)(2));
            this.cmdLocalizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdLocalizar.DropDownPicture = null;
            this.cmdLocalizar.DropDownWidth = ((short)(18));
            this.cmdLocalizar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLocalizar.FlatAppearance.BorderSize = 4;
            this.cmdLocalizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLocalizar.ForeColor = System.Drawing.Color.White;
            this.cmdLocalizar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdLocalizar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLocalizar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdLocalizar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLocalizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLocalizar.Image = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.Image")));
            this.cmdLocalizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdLocalizar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.ImageDisabled")));
            this.cmdLocalizar.ImageDown = null;
            this.cmdLocalizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdLocalizar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.ImageFocus")));
            this.cmdLocalizar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdLocalizar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdLocalizar.ImageOver")));
            this.cmdLocalizar.Location = new System.Drawing.Point(237, 4);
            this.cmdLocalizar.Name = "cmdLocalizar";
            this.cmdLocalizar.Size = new System.Drawing.Size(79, 63);
            this.cmdLocalizar.TabIndex = 10168;
            this.cmdLocalizar.Text = "Localizar";
            this.cmdLocalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLocalizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdLocalizar.TextEffectSize = 1F;
            this.cmdLocalizar.TextFadeCycle = ((short)(-1));
            this.cmdLocalizar.TextFadeSpeed = ((short)(10));
            this.cmdLocalizar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdLocalizar.UseVisualStyleBackColor = false;
            // 
            // txtLeitorCodigo
            // 
            this.txtLeitorCodigo.Aver = "";
            this.txtLeitorCodigo.BackColor = System.Drawing.Color.White;
            this.txtLeitorCodigo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLeitorCodigo.BackColorNormal = System.Drawing.Color.White;
            this.txtLeitorCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtLeitorCodigo.Base = null;
            this.txtLeitorCodigo.CampoTela = "1";
            this.txtLeitorCodigo.CasasDecimais = ((byte)(0));
            this.txtLeitorCodigo.DBCampo = "";
            this.txtLeitorCodigo.Existe = false;
            this.txtLeitorCodigo.ListaPesquisa = "";
            this.txtLeitorCodigo.Location = new System.Drawing.Point(424, 30);
            this.txtLeitorCodigo.Mascara = "";
            this.txtLeitorCodigo.MinLength = 0;
            this.txtLeitorCodigo.Name = "txtLeitorCodigo";
            this.txtLeitorCodigo.Obrigatorio = false;
            this.txtLeitorCodigo.PermiteNegativo = false;
            this.txtLeitorCodigo.Service = null;
            this.txtLeitorCodigo.SimularEnter = true;
            this.txtLeitorCodigo.Size = new System.Drawing.Size(329, 23);
            this.txtLeitorCodigo.Sql = "Select * from T Where Codigo = ?";
            this.txtLeitorCodigo.SQLite = false;
            this.txtLeitorCodigo.Tabela = null;
            this.txtLeitorCodigo.TabIndex = 10167;
            this.txtLeitorCodigo.TabStop = false;
            this.txtLeitorCodigo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtLeitorCodigo.txtNome = null;
            this.txtLeitorCodigo.ValorPadrao = "";
            this.txtLeitorCodigo.Value = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(424, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(279, 15);
            this.label4.TabIndex = 10166;
            this.label4.Text = "Escaneie o Código ou Digite o Código do Produto...";
            // 
            // rdbCondDevolvido
            // 
            this.rdbCondDevolvido.AutoSize = true;
            this.rdbCondDevolvido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.rdbCondDevolvido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbCondDevolvido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCondDevolvido.ForeColor = System.Drawing.Color.Coral;
            this.rdbCondDevolvido.Location = new System.Drawing.Point(923, 377);
            this.rdbCondDevolvido.Name = "rdbCondDevolvido";
            this.rdbCondDevolvido.Size = new System.Drawing.Size(77, 19);
            this.rdbCondDevolvido.TabIndex = 10165;
            this.rdbCondDevolvido.Text = "Devolver";
            this.rdbCondDevolvido.UseVisualStyleBackColor = false;
            // 
            // rdbCondVendido
            // 
            this.rdbCondVendido.AutoSize = true;
            this.rdbCondVendido.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.rdbCondVendido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdbCondVendido.Checked = true;
            this.rdbCondVendido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCondVendido.ForeColor = System.Drawing.Color.LightGreen;
            this.rdbCondVendido.Location = new System.Drawing.Point(935, 352);
            this.rdbCondVendido.Name = "rdbCondVendido";
            this.rdbCondVendido.Size = new System.Drawing.Size(65, 19);
            this.rdbCondVendido.TabIndex = 10164;
            this.rdbCondVendido.TabStop = true;
            this.rdbCondVendido.Text = "Vender";
            this.rdbCondVendido.UseVisualStyleBackColor = false;
            // 
            // cmdExcluirMovimentos
            // 
            this.cmdExcluirMovimentos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdExcluirMovimentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluirMovimentos.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluirMovimentos.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluirMovimentos.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluirMovimentos.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluirMovimentos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluirMovimentos.BorderColor = System.Drawing.Color.Gray;
            this.cmdExcluirMovimentos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdExcluirMovimentos.Depth = ((short)(2));
            this.cmdExcluirMovimentos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdExcluirMovimentos.DropDownPicture = null;
            this.cmdExcluirMovimentos.DropDownWidth = ((short)(18));
            this.cmdExcluirMovimentos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdExcluirMovimentos.FlatAppearance.BorderSize = 4;
            this.cmdExcluirMovimentos.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmdExcluirMovimentos.ForeColor = System.Drawing.Color.White;
            this.cmdExcluirMovimentos.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdExcluirMovimentos.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluirMovimentos.ForeColorFocus = System.Drawing.Color.White;
            this.cmdExcluirMovimentos.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluirMovimentos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluirMovimentos.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcluirMovimentos.Image")));
            this.cmdExcluirMovimentos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExcluirMovimentos.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdExcluirMovimentos.ImageDisabled")));
            this.cmdExcluirMovimentos.ImageDown = null;
            this.cmdExcluirMovimentos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdExcluirMovimentos.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdExcluirMovimentos.ImageFocus")));
            this.cmdExcluirMovimentos.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdExcluirMovimentos.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdExcluirMovimentos.ImageOver")));
            this.cmdExcluirMovimentos.Location = new System.Drawing.Point(929, 4);
            this.cmdExcluirMovimentos.Name = "cmdExcluirMovimentos";
            this.cmdExcluirMovimentos.Size = new System.Drawing.Size(95, 63);
            this.cmdExcluirMovimentos.TabIndex = 10163;
            this.cmdExcluirMovimentos.Text = "Excluir Gerados";
            this.cmdExcluirMovimentos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExcluirMovimentos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdExcluirMovimentos.TextEffectSize = 1F;
            this.cmdExcluirMovimentos.TextFadeCycle = ((short)(-1));
            this.cmdExcluirMovimentos.TextFadeSpeed = ((short)(10));
            this.cmdExcluirMovimentos.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExcluirMovimentos.UseVisualStyleBackColor = false;
            // 
            // cmdTodos
            // 
            this.cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTodos.BorderColor = System.Drawing.Color.Gray;
            this.cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdTodos.Depth = ((short)(2));
            this.cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdTodos.DropDownPicture = null;
            this.cmdTodos.DropDownWidth = ((short)(18));
            this.cmdTodos.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdTodos.FlatAppearance.BorderSize = 4;
            this.cmdTodos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTodos.ForeColor = System.Drawing.Color.White;
            this.cmdTodos.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdTodos.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.ForeColorFocus = System.Drawing.Color.White;
            this.cmdTodos.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdTodos.Image = ((System.Drawing.Image)(resources.GetObject("cmdTodos.Image")));
            this.cmdTodos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdTodos.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageDisabled")));
            this.cmdTodos.ImageDown = null;
            this.cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdTodos.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageFocus")));
            this.cmdTodos.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdTodos.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageOver")));
            this.cmdTodos.Location = new System.Drawing.Point(79, 4);
            this.cmdTodos.Name = "cmdTodos";
            this.cmdTodos.Size = new System.Drawing.Size(79, 63);
            this.cmdTodos.TabIndex = 10162;
            this.cmdTodos.Text = "Todos";
            this.cmdTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdTodos.TextEffectSize = 1F;
            this.cmdTodos.TextFadeCycle = ((short)(-1));
            this.cmdTodos.TextFadeSpeed = ((short)(10));
            this.cmdTodos.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdTodos.UseVisualStyleBackColor = false;
            // 
            // cmdNenhum
            // 
            this.cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdNenhum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNenhum.BorderColor = System.Drawing.Color.Gray;
            this.cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdNenhum.Depth = ((short)(2));
            this.cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdNenhum.DropDownPicture = null;
            this.cmdNenhum.DropDownWidth = ((short)(18));
            this.cmdNenhum.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdNenhum.FlatAppearance.BorderSize = 4;
            this.cmdNenhum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNenhum.ForeColor = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdNenhum.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.ForeColorFocus = System.Drawing.Color.White;
            this.cmdNenhum.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNenhum.Image = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.Image")));
            this.cmdNenhum.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdNenhum.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageDisabled")));
            this.cmdNenhum.ImageDown = null;
            this.cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdNenhum.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageFocus")));
            this.cmdNenhum.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdNenhum.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageOver")));
            this.cmdNenhum.Location = new System.Drawing.Point(158, 4);
            this.cmdNenhum.Name = "cmdNenhum";
            this.cmdNenhum.Size = new System.Drawing.Size(79, 63);
            this.cmdNenhum.TabIndex = 10161;
            this.cmdNenhum.Text = "Nenhum";
            this.cmdNenhum.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdNenhum.TextEffectSize = 1F;
            this.cmdNenhum.TextFadeCycle = ((short)(-1));
            this.cmdNenhum.TextFadeSpeed = ((short)(10));
            this.cmdNenhum.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdNenhum.UseVisualStyleBackColor = false;
            // 
            // cmdGerar
            // 
            this.cmdGerar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdGerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGerar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGerar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGerar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdGerar.Depth = ((short)(2));
            this.cmdGerar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdGerar.DropDownPicture = null;
            this.cmdGerar.DropDownWidth = ((short)(18));
            this.cmdGerar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdGerar.FlatAppearance.BorderSize = 4;
            this.cmdGerar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmdGerar.ForeColor = System.Drawing.Color.White;
            this.cmdGerar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdGerar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGerar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGerar.Image = ((System.Drawing.Image)(resources.GetObject("cmdGerar.Image")));
            this.cmdGerar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdGerar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdGerar.ImageDisabled")));
            this.cmdGerar.ImageDown = null;
            this.cmdGerar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdGerar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdGerar.ImageFocus")));
            this.cmdGerar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdGerar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdGerar.ImageOver")));
            this.cmdGerar.Location = new System.Drawing.Point(1024, 343);
            this.cmdGerar.Name = "cmdGerar";
            this.cmdGerar.Size = new System.Drawing.Size(94, 63);
            this.cmdGerar.TabIndex = 10152;
            this.cmdGerar.Text = "Gerar";
            this.cmdGerar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdGerar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdGerar.TextEffectSize = 1F;
            this.cmdGerar.TextFadeCycle = ((short)(-1));
            this.cmdGerar.TextFadeSpeed = ((short)(10));
            this.cmdGerar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGerar.UseVisualStyleBackColor = false;
            // 
            // cmdConfig
            // 
            this.cmdConfig.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfig.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfig.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfig.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfig.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfig.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfig.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdConfig.Depth = ((short)(2));
            this.cmdConfig.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdConfig.DropDownPicture = null;
            this.cmdConfig.DropDownWidth = ((short)(18));
            this.cmdConfig.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdConfig.FlatAppearance.BorderSize = 4;
            this.cmdConfig.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmdConfig.ForeColor = System.Drawing.Color.White;
            this.cmdConfig.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfig.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfig.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfig.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdConfig.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfig.Image = ((System.Drawing.Image)(resources.GetObject("cmdConfig.Image")));
            this.cmdConfig.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdConfig.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdConfig.ImageDisabled")));
            this.cmdConfig.ImageDown = null;
            this.cmdConfig.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdConfig.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdConfig.ImageFocus")));
            this.cmdConfig.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdConfig.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdConfig.ImageOver")));
            this.cmdConfig.Location = new System.Drawing.Point(1024, 4);
            this.cmdConfig.Name = "cmdConfig";
            this.cmdConfig.Size = new System.Drawing.Size(94, 63);
            this.cmdConfig.TabIndex = 10158;
            this.cmdConfig.Text = "Configuração";
            this.cmdConfig.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdConfig.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdConfig.TextEffectSize = 1F;
            this.cmdConfig.TextFadeCycle = ((short)(-1));
            this.cmdConfig.TextFadeSpeed = ((short)(10));
            this.cmdConfig.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfig.UseVisualStyleBackColor = false;
            // 
            // grpConfig
            // 
            this.grpConfig.Controls.Add(this.cmdSalvarConfig);
            this.grpConfig.Controls.Add(this.txtNovoStatusPedidoDesmTotal);
            this.grpConfig.Controls.Add(this.label5);
            this.grpConfig.Controls.Add(this.chkBloquearComNota);
            this.grpConfig.Controls.Add(this.chkSugerirCFOP);
            this.grpConfig.Controls.Add(this.chkBloquearRemoverQtd);
            this.grpConfig.Location = new System.Drawing.Point(681, 67);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(437, 179);
            this.grpConfig.TabIndex = 10157;
            this.grpConfig.TabStop = false;
            this.grpConfig.Text = "Configuração (Desmembrar/Entrega Futura)";
            this.grpConfig.Visible = false;
            // 
            // cmdSalvarConfig
            // 
            this.cmdSalvarConfig.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdSalvarConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarConfig.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarConfig.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvarConfig.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarConfig.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvarConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvarConfig.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvarConfig.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdSalvarConfig.Depth = ((short)(2));
            this.cmdSalvarConfig.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdSalvarConfig.DropDownPicture = null;
            this.cmdSalvarConfig.DropDownWidth = ((short)(18));
            this.cmdSalvarConfig.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvarConfig.FlatAppearance.BorderSize = 4;
            this.cmdSalvarConfig.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvarConfig.ForeColor = System.Drawing.Color.White;
            this.cmdSalvarConfig.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvarConfig.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarConfig.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvarConfig.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarConfig.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvarConfig.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvarConfig.Image")));
            this.cmdSalvarConfig.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvarConfig.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvarConfig.ImageDisabled")));
            this.cmdSalvarConfig.ImageDown = null;
            this.cmdSalvarConfig.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdSalvarConfig.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvarConfig.ImageFocus")));
            this.cmdSalvarConfig.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvarConfig.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvarConfig.ImageOver")));
            this.cmdSalvarConfig.Location = new System.Drawing.Point(175, 135);
            this.cmdSalvarConfig.Name = "cmdSalvarConfig";
            this.cmdSalvarConfig.Size = new System.Drawing.Size(87, 30);
            this.cmdSalvarConfig.TabIndex = 10091;
            this.cmdSalvarConfig.Text = "Salvar";
            this.cmdSalvarConfig.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdSalvarConfig.TextEffectSize = 1F;
            this.cmdSalvarConfig.TextFadeCycle = ((short)(-1));
            this.cmdSalvarConfig.TextFadeSpeed = ((short)(10));
            this.cmdSalvarConfig.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvarConfig.UseVisualStyleBackColor = false;
            // 
            // txtNovoStatusPedidoDesmTotal
            // 
            this.txtNovoStatusPedidoDesmTotal.Aver = "CLIENTE";
            this.txtNovoStatusPedidoDesmTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNovoStatusPedidoDesmTotal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNovoStatusPedidoDesmTotal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNovoStatusPedidoDesmTotal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNovoStatusPedidoDesmTotal.Base = null;
            this.txtNovoStatusPedidoDesmTotal.CampoTela = "1";
            this.txtNovoStatusPedidoDesmTotal.CasasDecimais = ((byte)(0));
            this.txtNovoStatusPedidoDesmTotal.DBCampo = "";
            this.txtNovoStatusPedidoDesmTotal.Existe = true;
            this.txtNovoStatusPedidoDesmTotal.ListaPesquisa = "";
            this.txtNovoStatusPedidoDesmTotal.Location = new System.Drawing.Point(354, 102);
            this.txtNovoStatusPedidoDesmTotal.Mascara = "";
            this.txtNovoStatusPedidoDesmTotal.MinLength = 0;
            this.txtNovoStatusPedidoDesmTotal.Name = "txtNovoStatusPedidoDesmTotal";
            this.txtNovoStatusPedidoDesmTotal.Obrigatorio = false;
            this.txtNovoStatusPedidoDesmTotal.PermiteNegativo = false;
            this.txtNovoStatusPedidoDesmTotal.Service = null;
            this.txtNovoStatusPedidoDesmTotal.SimularEnter = true;
            this.txtNovoStatusPedidoDesmTotal.Size = new System.Drawing.Size(67, 23);
            this.txtNovoStatusPedidoDesmTotal.Sql = "Select * from T Where Codigo = ?";
            this.txtNovoStatusPedidoDesmTotal.SQLite = false;
            this.txtNovoStatusPedidoDesmTotal.Tabela = null;
            this.txtNovoStatusPedidoDesmTotal.TabIndex = 10074;
            this.txtNovoStatusPedidoDesmTotal.Text = "0";
            this.txtNovoStatusPedidoDesmTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNovoStatusPedidoDesmTotal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtNovoStatusPedidoDesmTotal.txtNome = null;
            this.txtNovoStatusPedidoDesmTotal.ValorPadrao = "0";
            this.txtNovoStatusPedidoDesmTotal.Value = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(67, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(281, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "Código Novo Status ao Desmembrar todo o Pedido:";
            // 
            // chkBloquearComNota
            // 
            this.chkBloquearComNota.AutoSize = true;
            this.chkBloquearComNota.Location = new System.Drawing.Point(13, 72);
            this.chkBloquearComNota.Name = "chkBloquearComNota";
            this.chkBloquearComNota.Size = new System.Drawing.Size(413, 19);
            this.chkBloquearComNota.TabIndex = 2;
            this.chkBloquearComNota.Text = "Bloquear opção de Criar Pedido, caso pedido origem possui Nota Emitida";
            this.chkBloquearComNota.UseVisualStyleBackColor = true;
            // 
            // chkSugerirCFOP
            // 
            this.chkSugerirCFOP.AutoSize = true;
            this.chkSugerirCFOP.Location = new System.Drawing.Point(13, 47);
            this.chkSugerirCFOP.Name = "chkSugerirCFOP";
            this.chkSugerirCFOP.Size = new System.Drawing.Size(223, 19);
            this.chkSugerirCFOP.TabIndex = 1;
            this.chkSugerirCFOP.Text = "Sempre sugerir última CFOP Utilizada";
            this.chkSugerirCFOP.UseVisualStyleBackColor = true;
            // 
            // chkBloquearRemoverQtd
            // 
            this.chkBloquearRemoverQtd.AutoSize = true;
            this.chkBloquearRemoverQtd.Location = new System.Drawing.Point(13, 22);
            this.chkBloquearRemoverQtd.Name = "chkBloquearRemoverQtd";
            this.chkBloquearRemoverQtd.Size = new System.Drawing.Size(306, 19);
            this.chkBloquearRemoverQtd.TabIndex = 0;
            this.chkBloquearRemoverQtd.Text = "Bloquear opção de Remover Qtde do Pedido Original";
            this.chkBloquearRemoverQtd.UseVisualStyleBackColor = true;
            // 
            // lblTotalValor
            // 
            this.lblTotalValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalValor.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValor.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTotalValor.Location = new System.Drawing.Point(693, 370);
            this.lblTotalValor.Name = "lblTotalValor";
            this.lblTotalValor.Size = new System.Drawing.Size(139, 29);
            this.lblTotalValor.TabIndex = 10156;
            this.lblTotalValor.Text = "0,00";
            this.lblTotalValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalQtde
            // 
            this.lblTotalQtde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalQtde.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQtde.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblTotalQtde.Location = new System.Drawing.Point(520, 370);
            this.lblTotalQtde.Name = "lblTotalQtde";
            this.lblTotalQtde.Size = new System.Drawing.Size(139, 29);
            this.lblTotalQtde.TabIndex = 10155;
            this.lblTotalQtde.Text = "0";
            this.lblTotalQtde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(774, 352);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 17);
            this.label10.TabIndex = 10154;
            this.label10.Text = "R$ Total:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(580, 352);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 17);
            this.label7.TabIndex = 10153;
            this.label7.Text = "Quantidade:";
            // 
            // cmdStyle2
            // 
            this.cmdStyle2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle2.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle2.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle2.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle2.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle2.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNext;
            this.cmdStyle2.Depth = ((short)(2));
            this.cmdStyle2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdStyle2.DropDownPicture = null;
            this.cmdStyle2.DropDownWidth = ((short)(18));
            this.cmdStyle2.Enabled = false;
            this.cmdStyle2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle2.FlatAppearance.BorderSize = 4;
            this.cmdStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle2.ForeColor = System.Drawing.Color.White;
            this.cmdStyle2.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdStyle2.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle2.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle2.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle2.Image = null;
            this.cmdStyle2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle2.ImageDisabled = null;
            this.cmdStyle2.ImageDown = null;
            this.cmdStyle2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdStyle2.ImageFocus = null;
            this.cmdStyle2.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle2.ImageOver = null;
            this.cmdStyle2.Location = new System.Drawing.Point(2, 343);
            this.cmdStyle2.Name = "cmdStyle2";
            this.cmdStyle2.Size = new System.Drawing.Size(1116, 63);
            this.cmdStyle2.TabIndex = 10151;
            this.cmdStyle2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdStyle2.TextEffectSize = 1F;
            this.cmdStyle2.TextFadeCycle = ((short)(-1));
            this.cmdStyle2.TextFadeSpeed = ((short)(10));
            this.cmdStyle2.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle2.UseVisualStyleBackColor = false;
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdPesquisar.Depth = ((short)(2));
            this.cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdPesquisar.DropDownPicture = null;
            this.cmdPesquisar.DropDownWidth = ((short)(18));
            this.cmdPesquisar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPesquisar.FlatAppearance.BorderSize = 4;
            this.cmdPesquisar.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmdPesquisar.ForeColor = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPesquisar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.Image")));
            this.cmdPesquisar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPesquisar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageDisabled")));
            this.cmdPesquisar.ImageDown = null;
            this.cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdPesquisar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageFocus")));
            this.cmdPesquisar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdPesquisar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageOver")));
            this.cmdPesquisar.Location = new System.Drawing.Point(2, 4);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new System.Drawing.Size(77, 63);
            this.cmdPesquisar.TabIndex = 10068;
            this.cmdPesquisar.Text = "Pesquisar";
            this.cmdPesquisar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdPesquisar.TextEffectSize = 1F;
            this.cmdPesquisar.TextFadeCycle = ((short)(-1));
            this.cmdPesquisar.TextFadeSpeed = ((short)(10));
            this.cmdPesquisar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNext;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(276, 4);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(842, 63);
            this.cmdStyle.TabIndex = 10150;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(3, 68);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(1115, 199);
            this.ucGrid1.TabIndex = 10148;
            // 
            // grpRodapeDesm
            // 
            this.grpRodapeDesm.Controls.Add(this.cmbVendaDev);
            this.grpRodapeDesm.Controls.Add(this.lblVendaDev);
            this.grpRodapeDesm.Controls.Add(this.lblCFOPDesmembra);
            this.grpRodapeDesm.Controls.Add(this.txtNatureza);
            this.grpRodapeDesm.Controls.Add(this.chkNAOFreteOutrosSeguro);
            this.grpRodapeDesm.Controls.Add(this.chkVincularBloquear);
            this.grpRodapeDesm.Controls.Add(this.chkRemover);
            this.grpRodapeDesm.Location = new System.Drawing.Point(2, 270);
            this.grpRodapeDesm.Name = "grpRodapeDesm";
            this.grpRodapeDesm.Size = new System.Drawing.Size(1116, 72);
            this.grpRodapeDesm.TabIndex = 10159;
            this.grpRodapeDesm.TabStop = false;
            // 
            // cmbVendaDev
            // 
            this.cmbVendaDev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendaDev.FormattingEnabled = true;
            this.cmbVendaDev.Items.AddRange(new object[] {
            "Devolução",
            "Venda"});
            this.cmbVendaDev.Location = new System.Drawing.Point(972, 40);
            this.cmbVendaDev.Name = "cmbVendaDev";
            this.cmbVendaDev.Size = new System.Drawing.Size(138, 23);
            this.cmbVendaDev.TabIndex = 10154;
            this.cmbVendaDev.Visible = false;
            // 
            // lblVendaDev
            // 
            this.lblVendaDev.AutoSize = true;
            this.lblVendaDev.Location = new System.Drawing.Point(887, 43);
            this.lblVendaDev.Name = "lblVendaDev";
            this.lblVendaDev.Size = new System.Drawing.Size(79, 15);
            this.lblVendaDev.TabIndex = 10155;
            this.lblVendaDev.Text = "Tipo Retorno:";
            this.lblVendaDev.Visible = false;
            // 
            // lblCFOPDesmembra
            // 
            this.lblCFOPDesmembra.AutoSize = true;
            this.lblCFOPDesmembra.Location = new System.Drawing.Point(345, 18);
            this.lblCFOPDesmembra.Name = "lblCFOPDesmembra";
            this.lblCFOPDesmembra.Size = new System.Drawing.Size(112, 15);
            this.lblCFOPDesmembra.TabIndex = 10075;
            this.lblCFOPDesmembra.Text = "CFOP Novo Pedido:";
            // 
            // txtNatureza
            // 
            this.txtNatureza.Aver = "CLIENTE";
            this.txtNatureza.BackColor = System.Drawing.SystemColors.Window;
            this.txtNatureza.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNatureza.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNatureza.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNatureza.Base = null;
            this.txtNatureza.CampoTela = "1";
            this.txtNatureza.CasasDecimais = ((byte)(0));
            this.txtNatureza.DBCampo = "";
            this.txtNatureza.Existe = true;
            this.txtNatureza.ListaPesquisa = "";
            this.txtNatureza.Location = new System.Drawing.Point(463, 15);
            this.txtNatureza.Mascara = "";
            this.txtNatureza.MinLength = 0;
            this.txtNatureza.Name = "txtNatureza";
            this.txtNatureza.Obrigatorio = false;
            this.txtNatureza.PermiteNegativo = false;
            this.txtNatureza.Service = null;
            this.txtNatureza.SimularEnter = true;
            this.txtNatureza.Size = new System.Drawing.Size(67, 23);
            this.txtNatureza.Sql = "Select * from T Where Codigo = ?";
            this.txtNatureza.SQLite = false;
            this.txtNatureza.Tabela = null;
            this.txtNatureza.TabIndex = 10074;
            this.txtNatureza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNatureza.txtNome = null;
            this.txtNatureza.ValorPadrao = "";
            this.txtNatureza.Value = "";
            // 
            // chkNAOFreteOutrosSeguro
            // 
            this.chkNAOFreteOutrosSeguro.AutoSize = true;
            this.chkNAOFreteOutrosSeguro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNAOFreteOutrosSeguro.Location = new System.Drawing.Point(314, 44);
            this.chkNAOFreteOutrosSeguro.Name = "chkNAOFreteOutrosSeguro";
            this.chkNAOFreteOutrosSeguro.Size = new System.Drawing.Size(216, 19);
            this.chkNAOFreteOutrosSeguro.TabIndex = 2;
            this.chkNAOFreteOutrosSeguro.Text = "NÃO levar R$ Frete, Outros e Seguro";
            this.chkNAOFreteOutrosSeguro.UseVisualStyleBackColor = true;
            // 
            // chkVincularBloquear
            // 
            this.chkVincularBloquear.AutoSize = true;
            this.chkVincularBloquear.Location = new System.Drawing.Point(10, 44);
            this.chkVincularBloquear.Name = "chkVincularBloquear";
            this.chkVincularBloquear.Size = new System.Drawing.Size(212, 19);
            this.chkVincularBloquear.TabIndex = 1;
            this.chkVincularBloquear.Text = "Bloquear Pedido Original (Vincular)";
            this.chkVincularBloquear.UseVisualStyleBackColor = true;
            // 
            // chkRemover
            // 
            this.chkRemover.AutoSize = true;
            this.chkRemover.Location = new System.Drawing.Point(10, 19);
            this.chkRemover.Name = "chkRemover";
            this.chkRemover.Size = new System.Drawing.Size(240, 19);
            this.chkRemover.TabIndex = 0;
            this.chkRemover.Text = "Remover Quantidade do Pedido Original";
            this.chkRemover.UseVisualStyleBackColor = true;
            // 
            // tabGerar
            // 
            this.tabGerar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabGerar.Controls.Add(this.lblFinanceiroAviso);
            this.tabGerar.Controls.Add(this.lblValeCredito);
            this.tabGerar.Controls.Add(this.chkGerarFinanceiro);
            this.tabGerar.Controls.Add(this.gbFinanceiro);
            this.tabGerar.Controls.Add(this.cmdCriar);
            this.tabGerar.Controls.Add(this.lblGerarTotalValor);
            this.tabGerar.Controls.Add(this.lblGerarTotal);
            this.tabGerar.Controls.Add(this.lblTipoESCFOP);
            this.tabGerar.Controls.Add(this.cmbFinalidade);
            this.tabGerar.Controls.Add(this.label15);
            this.tabGerar.Controls.Add(this.txtValorAcrescimo);
            this.tabGerar.Controls.Add(this.label21);
            this.tabGerar.Controls.Add(this.txtDescontoTitulo);
            this.tabGerar.Controls.Add(this.lblDescTitulo);
            this.tabGerar.Controls.Add(this.txtValorOutros);
            this.tabGerar.Controls.Add(this.label19);
            this.tabGerar.Controls.Add(this.txtValorSeguro);
            this.tabGerar.Controls.Add(this.label18);
            this.tabGerar.Controls.Add(this.txtValorFrete);
            this.tabGerar.Controls.Add(this.label17);
            this.tabGerar.Controls.Add(this.txtNomeTexto);
            this.tabGerar.Controls.Add(this.txtTexto);
            this.tabGerar.Controls.Add(this.label14);
            this.tabGerar.Controls.Add(this.cmdListaTexto);
            this.tabGerar.Controls.Add(this.txtNomeCFOP);
            this.tabGerar.Controls.Add(this.txtCFOP);
            this.tabGerar.Controls.Add(this.label13);
            this.tabGerar.Controls.Add(this.cmdListaCFOP);
            this.tabGerar.Controls.Add(this.label11);
            this.tabGerar.Controls.Add(this.txtNomeFilial);
            this.tabGerar.Controls.Add(this.txtFilial);
            this.tabGerar.Controls.Add(this.label16);
            this.tabGerar.Controls.Add(this.cmdListaFilial);
            this.tabGerar.Controls.Add(this.txtNomeFormaPgto);
            this.tabGerar.Controls.Add(this.txtFormaPgto);
            this.tabGerar.Controls.Add(this.label8);
            this.tabGerar.Controls.Add(this.cmdListaFormaPgto);
            this.tabGerar.Controls.Add(this.txtNomeClienteGerar);
            this.tabGerar.Controls.Add(this.txtClienteGerar);
            this.tabGerar.Controls.Add(this.label9);
            this.tabGerar.Controls.Add(this.cmdListaClienteGerar);
            this.tabGerar.Controls.Add(this.txtNomeVendedor);
            this.tabGerar.Controls.Add(this.txtVendedor);
            this.tabGerar.Controls.Add(this.Label12);
            this.tabGerar.Controls.Add(this.cmdListaVendedor);
            this.tabGerar.Controls.Add(this.ucDataDev);
            this.tabGerar.Location = new System.Drawing.Point(4, 24);
            this.tabGerar.Name = "tabGerar";
            this.tabGerar.Size = new System.Drawing.Size(1122, 410);
            this.tabGerar.TabIndex = 2;
            this.tabGerar.Text = "Gerar";
            // 
            // lblFinanceiroAviso
            // 
            this.lblFinanceiroAviso.AutoSize = true;
            this.lblFinanceiroAviso.ForeColor = System.Drawing.Color.Red;
            this.lblFinanceiroAviso.Location = new System.Drawing.Point(695, 56);
            this.lblFinanceiroAviso.Name = "lblFinanceiroAviso";
            this.lblFinanceiroAviso.Size = new System.Drawing.Size(233, 15);
            this.lblFinanceiroAviso.TabIndex = 10166;
            this.lblFinanceiroAviso.Text = "Não será gerado Movimentação Financeira";
            this.lblFinanceiroAviso.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFinanceiroAviso.Visible = false;
            // 
            // lblValeCredito
            // 
            this.lblValeCredito.BackColor = System.Drawing.Color.LightCoral;
            this.lblValeCredito.ForeColor = System.Drawing.Color.White;
            this.lblValeCredito.Location = new System.Drawing.Point(575, 19);
            this.lblValeCredito.Name = "lblValeCredito";
            this.lblValeCredito.Size = new System.Drawing.Size(140, 23);
            this.lblValeCredito.TabIndex = 10165;
            this.lblValeCredito.Text = "Não gera Vale Crédito";
            this.lblValeCredito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblValeCredito.Visible = false;
            // 
            // chkGerarFinanceiro
            // 
            this.chkGerarFinanceiro.AutoSize = true;
            this.chkGerarFinanceiro.Checked = true;
            this.chkGerarFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGerarFinanceiro.Location = new System.Drawing.Point(592, 54);
            this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            this.chkGerarFinanceiro.Size = new System.Drawing.Size(81, 19);
            this.chkGerarFinanceiro.TabIndex = 10164;
            this.chkGerarFinanceiro.Text = "Financeiro";
            this.chkGerarFinanceiro.UseVisualStyleBackColor = true;
            // 
            // gbFinanceiro
            // 
            this.gbFinanceiro.Controls.Add(this.lblConfigValeCredito);
            this.gbFinanceiro.Controls.Add(this.chkTituloFilial);
            this.gbFinanceiro.Controls.Add(this.txtValorVale);
            this.gbFinanceiro.Controls.Add(this.lblVale);
            this.gbFinanceiro.Controls.Add(this.chkBaixaOutroPedido);
            this.gbFinanceiro.Controls.Add(this.chkBaixaNoPedido);
            this.gbFinanceiro.Controls.Add(this.txtValorOutrosPedido);
            this.gbFinanceiro.Controls.Add(this.label28);
            this.gbFinanceiro.Controls.Add(this.txtValorNoPedido);
            this.gbFinanceiro.Controls.Add(this.label27);
            this.gbFinanceiro.Controls.Add(this.txtNomePortador);
            this.gbFinanceiro.Controls.Add(this.txtPortador);
            this.gbFinanceiro.Controls.Add(this.label26);
            this.gbFinanceiro.Controls.Add(this.cmdListaPortador);
            this.gbFinanceiro.Controls.Add(this.chkGerarDevolverDinheiro);
            this.gbFinanceiro.Location = new System.Drawing.Point(578, 55);
            this.gbFinanceiro.Name = "gbFinanceiro";
            this.gbFinanceiro.Size = new System.Drawing.Size(372, 215);
            this.gbFinanceiro.TabIndex = 10163;
            this.gbFinanceiro.TabStop = false;
            // 
            // lblConfigValeCredito
            // 
            this.lblConfigValeCredito.ForeColor = System.Drawing.Color.Red;
            this.lblConfigValeCredito.Location = new System.Drawing.Point(24, 167);
            this.lblConfigValeCredito.Name = "lblConfigValeCredito";
            this.lblConfigValeCredito.Size = new System.Drawing.Size(236, 34);
            this.lblConfigValeCredito.TabIndex = 10111;
            this.lblConfigValeCredito.Text = "Configurado para não gerar Vale Crédito";
            this.lblConfigValeCredito.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblConfigValeCredito.Visible = false;
            // 
            // chkTituloFilial
            // 
            this.chkTituloFilial.AutoSize = true;
            this.chkTituloFilial.Location = new System.Drawing.Point(227, 26);
            this.chkTituloFilial.Name = "chkTituloFilial";
            this.chkTituloFilial.Size = new System.Drawing.Size(132, 19);
            this.chkTituloFilial.TabIndex = 10110;
            this.chkTituloFilial.Text = "Títulos nessa [Filial:]";
            this.chkTituloFilial.UseVisualStyleBackColor = true;
            // 
            // txtValorVale
            // 
            this.txtValorVale.Aver = "CLIENTE";
            this.txtValorVale.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtValorVale.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorVale.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtValorVale.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorVale.Base = null;
            this.txtValorVale.CampoTela = "1";
            this.txtValorVale.CasasDecimais = ((byte)(2));
            this.txtValorVale.DBCampo = "";
            this.txtValorVale.Existe = true;
            this.txtValorVale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorVale.ListaPesquisa = "";
            this.txtValorVale.Location = new System.Drawing.Point(178, 141);
            this.txtValorVale.Mascara = "";
            this.txtValorVale.MaxLength = 10;
            this.txtValorVale.MinLength = 0;
            this.txtValorVale.Name = "txtValorVale";
            this.txtValorVale.Obrigatorio = false;
            this.txtValorVale.PermiteNegativo = false;
            this.txtValorVale.ReadOnly = true;
            this.txtValorVale.Service = null;
            this.txtValorVale.SimularEnter = true;
            this.txtValorVale.Size = new System.Drawing.Size(82, 23);
            this.txtValorVale.Sql = "Select * from T Where Codigo = ?";
            this.txtValorVale.SQLite = false;
            this.txtValorVale.Tabela = null;
            this.txtValorVale.TabIndex = 10108;
            this.txtValorVale.Text = "0,00";
            this.txtValorVale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorVale.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorVale.txtNome = null;
            this.txtValorVale.ValorPadrao = "0,00";
            this.txtValorVale.Value = "0,00";
            // 
            // lblVale
            // 
            this.lblVale.AutoSize = true;
            this.lblVale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVale.Location = new System.Drawing.Point(77, 145);
            this.lblVale.Name = "lblVale";
            this.lblVale.Size = new System.Drawing.Size(95, 15);
            this.lblVale.TabIndex = 10109;
            this.lblVale.Text = "R$ Vale Crédito:";
            // 
            // chkBaixaOutroPedido
            // 
            this.chkBaixaOutroPedido.AutoSize = true;
            this.chkBaixaOutroPedido.Enabled = false;
            this.chkBaixaOutroPedido.Location = new System.Drawing.Point(266, 115);
            this.chkBaixaOutroPedido.Name = "chkBaixaOutroPedido";
            this.chkBaixaOutroPedido.Size = new System.Drawing.Size(57, 19);
            this.chkBaixaOutroPedido.TabIndex = 10107;
            this.chkBaixaOutroPedido.Text = "Baixar";
            this.chkBaixaOutroPedido.UseVisualStyleBackColor = true;
            // 
            // chkBaixaNoPedido
            // 
            this.chkBaixaNoPedido.AutoSize = true;
            this.chkBaixaNoPedido.Enabled = false;
            this.chkBaixaNoPedido.Location = new System.Drawing.Point(266, 85);
            this.chkBaixaNoPedido.Name = "chkBaixaNoPedido";
            this.chkBaixaNoPedido.Size = new System.Drawing.Size(57, 19);
            this.chkBaixaNoPedido.TabIndex = 10106;
            this.chkBaixaNoPedido.Text = "Baixar";
            this.chkBaixaNoPedido.UseVisualStyleBackColor = true;
            // 
            // txtValorOutrosPedido
            // 
            this.txtValorOutrosPedido.Aver = "CLIENTE";
            this.txtValorOutrosPedido.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtValorOutrosPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorOutrosPedido.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtValorOutrosPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorOutrosPedido.Base = null;
            this.txtValorOutrosPedido.CampoTela = "1";
            this.txtValorOutrosPedido.CasasDecimais = ((byte)(2));
            this.txtValorOutrosPedido.DBCampo = "";
            this.txtValorOutrosPedido.Existe = true;
            this.txtValorOutrosPedido.ListaPesquisa = "";
            this.txtValorOutrosPedido.Location = new System.Drawing.Point(178, 112);
            this.txtValorOutrosPedido.Mascara = "";
            this.txtValorOutrosPedido.MaxLength = 10;
            this.txtValorOutrosPedido.MinLength = 0;
            this.txtValorOutrosPedido.Name = "txtValorOutrosPedido";
            this.txtValorOutrosPedido.Obrigatorio = false;
            this.txtValorOutrosPedido.PermiteNegativo = false;
            this.txtValorOutrosPedido.ReadOnly = true;
            this.txtValorOutrosPedido.Service = null;
            this.txtValorOutrosPedido.SimularEnter = true;
            this.txtValorOutrosPedido.Size = new System.Drawing.Size(82, 23);
            this.txtValorOutrosPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtValorOutrosPedido.SQLite = false;
            this.txtValorOutrosPedido.Tabela = null;
            this.txtValorOutrosPedido.TabIndex = 10104;
            this.txtValorOutrosPedido.Text = "0,00";
            this.txtValorOutrosPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutrosPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorOutrosPedido.txtNome = null;
            this.txtValorOutrosPedido.ValorPadrao = "0,00";
            this.txtValorOutrosPedido.Value = "0,00";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(33, 116);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(139, 15);
            this.label28.TabIndex = 10105;
            this.label28.Text = "R$ Aberto outros Pedido:";
            // 
            // txtValorNoPedido
            // 
            this.txtValorNoPedido.Aver = "CLIENTE";
            this.txtValorNoPedido.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtValorNoPedido.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorNoPedido.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtValorNoPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorNoPedido.Base = null;
            this.txtValorNoPedido.CampoTela = "1";
            this.txtValorNoPedido.CasasDecimais = ((byte)(2));
            this.txtValorNoPedido.DBCampo = "";
            this.txtValorNoPedido.Existe = true;
            this.txtValorNoPedido.ListaPesquisa = "";
            this.txtValorNoPedido.Location = new System.Drawing.Point(178, 83);
            this.txtValorNoPedido.Mascara = "";
            this.txtValorNoPedido.MaxLength = 10;
            this.txtValorNoPedido.MinLength = 0;
            this.txtValorNoPedido.Name = "txtValorNoPedido";
            this.txtValorNoPedido.Obrigatorio = false;
            this.txtValorNoPedido.PermiteNegativo = false;
            this.txtValorNoPedido.ReadOnly = true;
            this.txtValorNoPedido.Service = null;
            this.txtValorNoPedido.SimularEnter = true;
            this.txtValorNoPedido.Size = new System.Drawing.Size(82, 23);
            this.txtValorNoPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtValorNoPedido.SQLite = false;
            this.txtValorNoPedido.Tabela = null;
            this.txtValorNoPedido.TabIndex = 10102;
            this.txtValorNoPedido.Text = "0,00";
            this.txtValorNoPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorNoPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorNoPedido.txtNome = null;
            this.txtValorNoPedido.ValorPadrao = "0,00";
            this.txtValorNoPedido.Value = "0,00";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(34, 87);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(138, 15);
            this.label27.TabIndex = 10103;
            this.label27.Text = "R$ Aberto ref. ao Pedido:";
            // 
            // txtNomePortador
            // 
            this.txtNomePortador.Aver = "";
            this.txtNomePortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomePortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomePortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortador.Base = null;
            this.txtNomePortador.CampoTela = "1";
            this.txtNomePortador.CasasDecimais = ((byte)(0));
            this.txtNomePortador.DBCampo = "";
            this.txtNomePortador.Enabled = false;
            this.txtNomePortador.Existe = false;
            this.txtNomePortador.ListaPesquisa = "";
            this.txtNomePortador.Location = new System.Drawing.Point(178, 54);
            this.txtNomePortador.Mascara = "";
            this.txtNomePortador.MinLength = 0;
            this.txtNomePortador.Name = "txtNomePortador";
            this.txtNomePortador.Obrigatorio = false;
            this.txtNomePortador.PermiteNegativo = false;
            this.txtNomePortador.Service = null;
            this.txtNomePortador.SimularEnter = true;
            this.txtNomePortador.Size = new System.Drawing.Size(176, 23);
            this.txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortador.SQLite = false;
            this.txtNomePortador.Tabela = null;
            this.txtNomePortador.TabIndex = 10089;
            this.txtNomePortador.TabStop = false;
            this.txtNomePortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortador.txtNome = null;
            this.txtNomePortador.ValorPadrao = "";
            this.txtNomePortador.Value = "";
            // 
            // txtPortador
            // 
            this.txtPortador.Aver = "FILIAL";
            this.txtPortador.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPortador.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = ((byte)(0));
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(89, 54);
            this.txtPortador.Mascara = "";
            this.txtPortador.MaxLength = 5;
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(48, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 10090;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(27, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 15);
            this.label26.TabIndex = 10088;
            this.label26.Text = "Portador:";
            // 
            // cmdListaPortador
            // 
            this.cmdListaPortador.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaPortador.BackColor = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPortador.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPortador.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPortador.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPortador.Depth = ((short)(2));
            this.cmdListaPortador.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaPortador.DropDownPicture = null;
            this.cmdListaPortador.DropDownWidth = ((short)(18));
            this.cmdListaPortador.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPortador.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPortador.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPortador.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPortador.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.Image")));
            this.cmdListaPortador.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageDisabled")));
            this.cmdListaPortador.ImageDown = null;
            this.cmdListaPortador.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaPortador.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageFocus")));
            this.cmdListaPortador.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPortador.ImageOver")));
            this.cmdListaPortador.Location = new System.Drawing.Point(143, 52);
            this.cmdListaPortador.Name = "cmdListaPortador";
            this.cmdListaPortador.ShowFocus = false;
            this.cmdListaPortador.Size = new System.Drawing.Size(29, 27);
            this.cmdListaPortador.TabIndex = 10087;
            this.cmdListaPortador.TabStop = false;
            this.cmdListaPortador.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaPortador.TextEffectSize = 1F;
            this.cmdListaPortador.TextFadeCycle = ((short)(-1));
            this.cmdListaPortador.TextFadeSpeed = ((short)(10));
            this.cmdListaPortador.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPortador.UseVisualStyleBackColor = false;
            // 
            // chkGerarDevolverDinheiro
            // 
            this.chkGerarDevolverDinheiro.AutoSize = true;
            this.chkGerarDevolverDinheiro.Location = new System.Drawing.Point(24, 26);
            this.chkGerarDevolverDinheiro.Name = "chkGerarDevolverDinheiro";
            this.chkGerarDevolverDinheiro.Size = new System.Drawing.Size(140, 19);
            this.chkGerarDevolverDinheiro.TabIndex = 1;
            this.chkGerarDevolverDinheiro.Text = "Devolver em Dinheiro";
            this.chkGerarDevolverDinheiro.UseVisualStyleBackColor = true;
            // 
            // cmdCriar
            // 
            this.cmdCriar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.cmdCriar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCriar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCriar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCriar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCriar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCriar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCriar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCriar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdCriar.Depth = ((short)(2));
            this.cmdCriar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdCriar.DropDownPicture = null;
            this.cmdCriar.DropDownWidth = ((short)(18));
            this.cmdCriar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCriar.FlatAppearance.BorderSize = 4;
            this.cmdCriar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCriar.ForeColor = System.Drawing.Color.White;
            this.cmdCriar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCriar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCriar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCriar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCriar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCriar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCriar.Image")));
            this.cmdCriar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCriar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCriar.ImageDisabled")));
            this.cmdCriar.ImageDown = null;
            this.cmdCriar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdCriar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdCriar.ImageFocus")));
            this.cmdCriar.ImageOffset = new System.Drawing.Point(0, 7);
            this.cmdCriar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdCriar.ImageOver")));
            this.cmdCriar.Location = new System.Drawing.Point(856, 290);
            this.cmdCriar.Name = "cmdCriar";
            this.cmdCriar.Size = new System.Drawing.Size(94, 63);
            this.cmdCriar.TabIndex = 10158;
            this.cmdCriar.Text = "Criar";
            this.cmdCriar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCriar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdCriar.TextEffectSize = 1F;
            this.cmdCriar.TextFadeCycle = ((short)(-1));
            this.cmdCriar.TextFadeSpeed = ((short)(10));
            this.cmdCriar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCriar.UseVisualStyleBackColor = false;
            // 
            // lblGerarTotalValor
            // 
            this.lblGerarTotalValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblGerarTotalValor.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGerarTotalValor.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblGerarTotalValor.Location = new System.Drawing.Point(683, 315);
            this.lblGerarTotalValor.Name = "lblGerarTotalValor";
            this.lblGerarTotalValor.Size = new System.Drawing.Size(139, 29);
            this.lblGerarTotalValor.TabIndex = 10162;
            this.lblGerarTotalValor.Text = "0,00";
            this.lblGerarTotalValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGerarTotal
            // 
            this.lblGerarTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGerarTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblGerarTotal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGerarTotal.ForeColor = System.Drawing.Color.White;
            this.lblGerarTotal.Location = new System.Drawing.Point(615, 297);
            this.lblGerarTotal.Name = "lblGerarTotal";
            this.lblGerarTotal.Size = new System.Drawing.Size(207, 17);
            this.lblGerarTotal.TabIndex = 10160;
            this.lblGerarTotal.Text = "R$ Total Produtos Devolução:";
            this.lblGerarTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTipoESCFOP
            // 
            this.lblTipoESCFOP.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecTop;
            this.lblTipoESCFOP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTipoESCFOP.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTipoESCFOP.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTipoESCFOP.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTipoESCFOP.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTipoESCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lblTipoESCFOP.BorderColor = System.Drawing.Color.Gray;
            this.lblTipoESCFOP.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNext;
            this.lblTipoESCFOP.Depth = ((short)(2));
            this.lblTipoESCFOP.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.lblTipoESCFOP.DropDownPicture = null;
            this.lblTipoESCFOP.DropDownWidth = ((short)(18));
            this.lblTipoESCFOP.Enabled = false;
            this.lblTipoESCFOP.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.lblTipoESCFOP.FlatAppearance.BorderSize = 4;
            this.lblTipoESCFOP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTipoESCFOP.ForeColor = System.Drawing.Color.White;
            this.lblTipoESCFOP.ForeColorDisabled = System.Drawing.Color.White;
            this.lblTipoESCFOP.ForeColorDown = System.Drawing.Color.White;
            this.lblTipoESCFOP.ForeColorFocus = System.Drawing.Color.White;
            this.lblTipoESCFOP.ForeColorOver = System.Drawing.Color.White;
            this.lblTipoESCFOP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.lblTipoESCFOP.Image = null;
            this.lblTipoESCFOP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTipoESCFOP.ImageDisabled = null;
            this.lblTipoESCFOP.ImageDown = null;
            this.lblTipoESCFOP.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.lblTipoESCFOP.ImageFocus = null;
            this.lblTipoESCFOP.ImageOffset = new System.Drawing.Point(0, 8);
            this.lblTipoESCFOP.ImageOver = null;
            this.lblTipoESCFOP.Location = new System.Drawing.Point(3, 290);
            this.lblTipoESCFOP.Name = "lblTipoESCFOP";
            this.lblTipoESCFOP.Size = new System.Drawing.Size(947, 63);
            this.lblTipoESCFOP.TabIndex = 10157;
            this.lblTipoESCFOP.Text = "CFOP Configurada para SOMAR no Estoque";
            this.lblTipoESCFOP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoESCFOP.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.lblTipoESCFOP.TextEffectSize = 1F;
            this.lblTipoESCFOP.TextFadeCycle = ((short)(-1));
            this.lblTipoESCFOP.TextFadeSpeed = ((short)(10));
            this.lblTipoESCFOP.TextOffset = new System.Drawing.Point(0, -1);
            this.lblTipoESCFOP.UseVisualStyleBackColor = false;
            // 
            // cmbFinalidade
            // 
            this.cmbFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinalidade.FormattingEnabled = true;
            this.cmbFinalidade.Items.AddRange(new object[] {
            "1 - NF-e normal",
            "2 - NF-e complementar",
            "3 - NF-e de ajuste",
            "4 - Devolução/Retorno (Estorno)",
            "9 - Estorno (Cancelamento fora do Prazo)"});
            this.cmbFinalidade.Location = new System.Drawing.Point(325, 19);
            this.cmbFinalidade.Name = "cmbFinalidade";
            this.cmbFinalidade.Size = new System.Drawing.Size(234, 23);
            this.cmbFinalidade.TabIndex = 10085;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(226, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 15);
            this.label15.TabIndex = 10153;
            this.label15.Text = "Finalidade NF-e:";
            // 
            // txtValorAcrescimo
            // 
            this.txtValorAcrescimo.Aver = "CLIENTE";
            this.txtValorAcrescimo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtValorAcrescimo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorAcrescimo.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtValorAcrescimo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorAcrescimo.Base = null;
            this.txtValorAcrescimo.CampoTela = "1";
            this.txtValorAcrescimo.CasasDecimais = ((byte)(2));
            this.txtValorAcrescimo.DBCampo = "";
            this.txtValorAcrescimo.Enabled = false;
            this.txtValorAcrescimo.Existe = true;
            this.txtValorAcrescimo.ListaPesquisa = "";
            this.txtValorAcrescimo.Location = new System.Drawing.Point(425, 247);
            this.txtValorAcrescimo.Mascara = "";
            this.txtValorAcrescimo.MaxLength = 10;
            this.txtValorAcrescimo.MinLength = 0;
            this.txtValorAcrescimo.Name = "txtValorAcrescimo";
            this.txtValorAcrescimo.Obrigatorio = false;
            this.txtValorAcrescimo.PermiteNegativo = false;
            this.txtValorAcrescimo.Service = null;
            this.txtValorAcrescimo.SimularEnter = true;
            this.txtValorAcrescimo.Size = new System.Drawing.Size(134, 23);
            this.txtValorAcrescimo.Sql = "Select * from T Where Codigo = ?";
            this.txtValorAcrescimo.SQLite = false;
            this.txtValorAcrescimo.Tabela = null;
            this.txtValorAcrescimo.TabIndex = 10104;
            this.txtValorAcrescimo.Text = "0,00";
            this.txtValorAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorAcrescimo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorAcrescimo.txtNome = null;
            this.txtValorAcrescimo.ValorPadrao = "0,00";
            this.txtValorAcrescimo.Value = "0,00";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(422, 229);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(137, 15);
            this.label21.TabIndex = 10103;
            this.label21.Text = "R$ Acréscimo (Juro Fin.):";
            // 
            // txtDescontoTitulo
            // 
            this.txtDescontoTitulo.Aver = "CLIENTE";
            this.txtDescontoTitulo.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescontoTitulo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescontoTitulo.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDescontoTitulo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDescontoTitulo.Base = null;
            this.txtDescontoTitulo.CampoTela = "1";
            this.txtDescontoTitulo.CasasDecimais = ((byte)(2));
            this.txtDescontoTitulo.DBCampo = "";
            this.txtDescontoTitulo.Existe = true;
            this.txtDescontoTitulo.ListaPesquisa = "";
            this.txtDescontoTitulo.Location = new System.Drawing.Point(337, 247);
            this.txtDescontoTitulo.Mascara = "";
            this.txtDescontoTitulo.MaxLength = 10;
            this.txtDescontoTitulo.MinLength = 0;
            this.txtDescontoTitulo.Name = "txtDescontoTitulo";
            this.txtDescontoTitulo.Obrigatorio = false;
            this.txtDescontoTitulo.PermiteNegativo = false;
            this.txtDescontoTitulo.Service = null;
            this.txtDescontoTitulo.SimularEnter = true;
            this.txtDescontoTitulo.Size = new System.Drawing.Size(82, 23);
            this.txtDescontoTitulo.Sql = "Select * from T Where Codigo = ?";
            this.txtDescontoTitulo.SQLite = false;
            this.txtDescontoTitulo.Tabela = null;
            this.txtDescontoTitulo.TabIndex = 10095;
            this.txtDescontoTitulo.Text = "0,00";
            this.txtDescontoTitulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoTitulo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtDescontoTitulo.txtNome = null;
            this.txtDescontoTitulo.ValorPadrao = "0,00";
            this.txtDescontoTitulo.Value = "0,00";
            // 
            // lblDescTitulo
            // 
            this.lblDescTitulo.AutoSize = true;
            this.lblDescTitulo.Location = new System.Drawing.Point(334, 229);
            this.lblDescTitulo.Name = "lblDescTitulo";
            this.lblDescTitulo.Size = new System.Drawing.Size(85, 15);
            this.lblDescTitulo.TabIndex = 10101;
            this.lblDescTitulo.Text = "R$ Desc.Título:";
            // 
            // txtValorOutros
            // 
            this.txtValorOutros.Aver = "CLIENTE";
            this.txtValorOutros.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorOutros.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorOutros.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorOutros.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorOutros.Base = null;
            this.txtValorOutros.CampoTela = "1";
            this.txtValorOutros.CasasDecimais = ((byte)(2));
            this.txtValorOutros.DBCampo = "";
            this.txtValorOutros.Existe = true;
            this.txtValorOutros.ListaPesquisa = "";
            this.txtValorOutros.Location = new System.Drawing.Point(260, 247);
            this.txtValorOutros.Mascara = "";
            this.txtValorOutros.MaxLength = 10;
            this.txtValorOutros.MinLength = 0;
            this.txtValorOutros.Name = "txtValorOutros";
            this.txtValorOutros.Obrigatorio = false;
            this.txtValorOutros.PermiteNegativo = false;
            this.txtValorOutros.Service = null;
            this.txtValorOutros.SimularEnter = true;
            this.txtValorOutros.Size = new System.Drawing.Size(71, 23);
            this.txtValorOutros.Sql = "Select * from T Where Codigo = ?";
            this.txtValorOutros.SQLite = false;
            this.txtValorOutros.Tabela = null;
            this.txtValorOutros.TabIndex = 10094;
            this.txtValorOutros.Text = "0,00";
            this.txtValorOutros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutros.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorOutros.txtNome = null;
            this.txtValorOutros.ValorPadrao = "0,00";
            this.txtValorOutros.Value = "0,00";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(257, 229);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 15);
            this.label19.TabIndex = 10099;
            this.label19.Text = "R$ Outros:";
            // 
            // txtValorSeguro
            // 
            this.txtValorSeguro.Aver = "CLIENTE";
            this.txtValorSeguro.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorSeguro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorSeguro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorSeguro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorSeguro.Base = null;
            this.txtValorSeguro.CampoTela = "1";
            this.txtValorSeguro.CasasDecimais = ((byte)(2));
            this.txtValorSeguro.DBCampo = "";
            this.txtValorSeguro.Existe = true;
            this.txtValorSeguro.ListaPesquisa = "";
            this.txtValorSeguro.Location = new System.Drawing.Point(183, 247);
            this.txtValorSeguro.Mascara = "";
            this.txtValorSeguro.MaxLength = 10;
            this.txtValorSeguro.MinLength = 0;
            this.txtValorSeguro.Name = "txtValorSeguro";
            this.txtValorSeguro.Obrigatorio = false;
            this.txtValorSeguro.PermiteNegativo = false;
            this.txtValorSeguro.Service = null;
            this.txtValorSeguro.SimularEnter = true;
            this.txtValorSeguro.Size = new System.Drawing.Size(71, 23);
            this.txtValorSeguro.Sql = "Select * from T Where Codigo = ?";
            this.txtValorSeguro.SQLite = false;
            this.txtValorSeguro.Tabela = null;
            this.txtValorSeguro.TabIndex = 10093;
            this.txtValorSeguro.Text = "0,00";
            this.txtValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSeguro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorSeguro.txtNome = null;
            this.txtValorSeguro.ValorPadrao = "0,00";
            this.txtValorSeguro.Value = "0,00";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(180, 229);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 15);
            this.label18.TabIndex = 10097;
            this.label18.Text = "R$ Seguro:";
            // 
            // txtValorFrete
            // 
            this.txtValorFrete.Aver = "CLIENTE";
            this.txtValorFrete.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorFrete.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorFrete.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorFrete.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorFrete.Base = null;
            this.txtValorFrete.CampoTela = "1";
            this.txtValorFrete.CasasDecimais = ((byte)(2));
            this.txtValorFrete.DBCampo = "";
            this.txtValorFrete.Existe = true;
            this.txtValorFrete.ListaPesquisa = "";
            this.txtValorFrete.Location = new System.Drawing.Point(106, 247);
            this.txtValorFrete.Mascara = "";
            this.txtValorFrete.MaxLength = 10;
            this.txtValorFrete.MinLength = 0;
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.Obrigatorio = false;
            this.txtValorFrete.PermiteNegativo = false;
            this.txtValorFrete.Service = null;
            this.txtValorFrete.SimularEnter = true;
            this.txtValorFrete.Size = new System.Drawing.Size(71, 23);
            this.txtValorFrete.Sql = "Select * from T Where Codigo = ?";
            this.txtValorFrete.SQLite = false;
            this.txtValorFrete.Tabela = null;
            this.txtValorFrete.TabIndex = 10092;
            this.txtValorFrete.Text = "0,00";
            this.txtValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtValorFrete.txtNome = null;
            this.txtValorFrete.ValorPadrao = "0,00";
            this.txtValorFrete.Value = "0,00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(103, 229);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 15);
            this.label17.TabIndex = 10095;
            this.label17.Text = "R$ Frete:";
            // 
            // txtNomeTexto
            // 
            this.txtNomeTexto.Aver = "";
            this.txtNomeTexto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTexto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTexto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTexto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTexto.Base = null;
            this.txtNomeTexto.CampoTela = "1";
            this.txtNomeTexto.CasasDecimais = ((byte)(0));
            this.txtNomeTexto.DBCampo = "";
            this.txtNomeTexto.Enabled = false;
            this.txtNomeTexto.Existe = false;
            this.txtNomeTexto.ListaPesquisa = "";
            this.txtNomeTexto.Location = new System.Drawing.Point(214, 193);
            this.txtNomeTexto.Mascara = "";
            this.txtNomeTexto.MinLength = 0;
            this.txtNomeTexto.Name = "txtNomeTexto";
            this.txtNomeTexto.Obrigatorio = false;
            this.txtNomeTexto.PermiteNegativo = false;
            this.txtNomeTexto.Service = null;
            this.txtNomeTexto.SimularEnter = true;
            this.txtNomeTexto.Size = new System.Drawing.Size(345, 23);
            this.txtNomeTexto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTexto.SQLite = false;
            this.txtNomeTexto.Tabela = null;
            this.txtNomeTexto.TabIndex = 10091;
            this.txtNomeTexto.TabStop = false;
            this.txtNomeTexto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTexto.txtNome = null;
            this.txtNomeTexto.ValorPadrao = "";
            this.txtNomeTexto.Value = "";
            // 
            // txtTexto
            // 
            this.txtTexto.Aver = "TEXTO";
            this.txtTexto.BackColor = System.Drawing.SystemColors.Window;
            this.txtTexto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTexto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTexto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTexto.Base = null;
            this.txtTexto.CampoTela = "1";
            this.txtTexto.CasasDecimais = ((byte)(0));
            this.txtTexto.DBCampo = "";
            this.txtTexto.Existe = true;
            this.txtTexto.ListaPesquisa = "";
            this.txtTexto.Location = new System.Drawing.Point(106, 193);
            this.txtTexto.Mascara = "";
            this.txtTexto.MaxLength = 10;
            this.txtTexto.MinLength = 0;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Obrigatorio = false;
            this.txtTexto.PermiteNegativo = false;
            this.txtTexto.Service = null;
            this.txtTexto.SimularEnter = true;
            this.txtTexto.Size = new System.Drawing.Size(67, 23);
            this.txtTexto.Sql = "Select * from T Where Codigo = ?";
            this.txtTexto.SQLite = false;
            this.txtTexto.Tabela = null;
            this.txtTexto.TabIndex = 10091;
            this.txtTexto.Text = "0";
            this.txtTexto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTexto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtTexto.txtNome = null;
            this.txtTexto.ValorPadrao = "0";
            this.txtTexto.Value = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(62, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 15);
            this.label14.TabIndex = 10090;
            this.label14.Text = "Texto:";
            // 
            // cmdListaTexto
            // 
            this.cmdListaTexto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaTexto.BackColor = System.Drawing.Color.White;
            this.cmdListaTexto.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTexto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTexto.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTexto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTexto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTexto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTexto.Depth = ((short)(2));
            this.cmdListaTexto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaTexto.DropDownPicture = null;
            this.cmdListaTexto.DropDownWidth = ((short)(18));
            this.cmdListaTexto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTexto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTexto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTexto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTexto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTexto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTexto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTexto.Image")));
            this.cmdListaTexto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTexto.ImageDisabled")));
            this.cmdListaTexto.ImageDown = null;
            this.cmdListaTexto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaTexto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTexto.ImageFocus")));
            this.cmdListaTexto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTexto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTexto.ImageOver")));
            this.cmdListaTexto.Location = new System.Drawing.Point(179, 190);
            this.cmdListaTexto.Name = "cmdListaTexto";
            this.cmdListaTexto.ShowFocus = false;
            this.cmdListaTexto.Size = new System.Drawing.Size(29, 27);
            this.cmdListaTexto.TabIndex = 10089;
            this.cmdListaTexto.TabStop = false;
            this.cmdListaTexto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaTexto.TextEffectSize = 1F;
            this.cmdListaTexto.TextFadeCycle = ((short)(-1));
            this.cmdListaTexto.TextFadeSpeed = ((short)(10));
            this.cmdListaTexto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTexto.UseVisualStyleBackColor = false;
            // 
            // txtNomeCFOP
            // 
            this.txtNomeCFOP.Aver = "";
            this.txtNomeCFOP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeCFOP.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeCFOP.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeCFOP.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCFOP.Base = null;
            this.txtNomeCFOP.CampoTela = "1";
            this.txtNomeCFOP.CasasDecimais = ((byte)(0));
            this.txtNomeCFOP.DBCampo = "";
            this.txtNomeCFOP.Enabled = false;
            this.txtNomeCFOP.Existe = false;
            this.txtNomeCFOP.ListaPesquisa = "";
            this.txtNomeCFOP.Location = new System.Drawing.Point(214, 164);
            this.txtNomeCFOP.Mascara = "";
            this.txtNomeCFOP.MinLength = 0;
            this.txtNomeCFOP.Name = "txtNomeCFOP";
            this.txtNomeCFOP.Obrigatorio = false;
            this.txtNomeCFOP.PermiteNegativo = false;
            this.txtNomeCFOP.Service = null;
            this.txtNomeCFOP.SimularEnter = true;
            this.txtNomeCFOP.Size = new System.Drawing.Size(345, 23);
            this.txtNomeCFOP.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCFOP.SQLite = false;
            this.txtNomeCFOP.Tabela = null;
            this.txtNomeCFOP.TabIndex = 10087;
            this.txtNomeCFOP.TabStop = false;
            this.txtNomeCFOP.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCFOP.txtNome = null;
            this.txtNomeCFOP.ValorPadrao = "";
            this.txtNomeCFOP.Value = "";
            // 
            // txtCFOP
            // 
            this.txtCFOP.Aver = "CFOP";
            this.txtCFOP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCFOP.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCFOP.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtCFOP.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCFOP.Base = null;
            this.txtCFOP.CampoTela = "1";
            this.txtCFOP.CasasDecimais = ((byte)(0));
            this.txtCFOP.DBCampo = "";
            this.txtCFOP.Existe = true;
            this.txtCFOP.ListaPesquisa = "";
            this.txtCFOP.Location = new System.Drawing.Point(106, 164);
            this.txtCFOP.Mascara = "";
            this.txtCFOP.MaxLength = 10;
            this.txtCFOP.MinLength = 0;
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.Obrigatorio = false;
            this.txtCFOP.PermiteNegativo = false;
            this.txtCFOP.Service = null;
            this.txtCFOP.SimularEnter = true;
            this.txtCFOP.Size = new System.Drawing.Size(67, 23);
            this.txtCFOP.Sql = "Select * from T Where Codigo = ?";
            this.txtCFOP.SQLite = false;
            this.txtCFOP.Tabela = null;
            this.txtCFOP.TabIndex = 10090;
            this.txtCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCFOP.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtCFOP.txtNome = null;
            this.txtCFOP.ValorPadrao = "";
            this.txtCFOP.Value = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(60, 168);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 15);
            this.label13.TabIndex = 10086;
            this.label13.Text = "CFOP:";
            // 
            // cmdListaCFOP
            // 
            this.cmdListaCFOP.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaCFOP.BackColor = System.Drawing.Color.White;
            this.cmdListaCFOP.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCFOP.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCFOP.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCFOP.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCFOP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaCFOP.Depth = ((short)(2));
            this.cmdListaCFOP.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaCFOP.DropDownPicture = null;
            this.cmdListaCFOP.DropDownWidth = ((short)(18));
            this.cmdListaCFOP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCFOP.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCFOP.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCFOP.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCFOP.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCFOP.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCFOP.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCFOP.Image")));
            this.cmdListaCFOP.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCFOP.ImageDisabled")));
            this.cmdListaCFOP.ImageDown = null;
            this.cmdListaCFOP.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaCFOP.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCFOP.ImageFocus")));
            this.cmdListaCFOP.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCFOP.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCFOP.ImageOver")));
            this.cmdListaCFOP.Location = new System.Drawing.Point(179, 161);
            this.cmdListaCFOP.Name = "cmdListaCFOP";
            this.cmdListaCFOP.ShowFocus = false;
            this.cmdListaCFOP.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCFOP.TabIndex = 10085;
            this.cmdListaCFOP.TabStop = false;
            this.cmdListaCFOP.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaCFOP.TextEffectSize = 1F;
            this.cmdListaCFOP.TextFadeCycle = ((short)(-1));
            this.cmdListaCFOP.TextFadeSpeed = ((short)(10));
            this.cmdListaCFOP.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCFOP.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 15);
            this.label11.TabIndex = 10083;
            this.label11.Text = "Data Devolução:";
            // 
            // txtNomeFilial
            // 
            this.txtNomeFilial.Aver = "";
            this.txtNomeFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFilial.Base = null;
            this.txtNomeFilial.CampoTela = "1";
            this.txtNomeFilial.CasasDecimais = ((byte)(0));
            this.txtNomeFilial.DBCampo = "";
            this.txtNomeFilial.Enabled = false;
            this.txtNomeFilial.Existe = false;
            this.txtNomeFilial.ListaPesquisa = "";
            this.txtNomeFilial.Location = new System.Drawing.Point(214, 48);
            this.txtNomeFilial.Mascara = "";
            this.txtNomeFilial.MinLength = 0;
            this.txtNomeFilial.Name = "txtNomeFilial";
            this.txtNomeFilial.Obrigatorio = false;
            this.txtNomeFilial.PermiteNegativo = false;
            this.txtNomeFilial.Service = null;
            this.txtNomeFilial.SimularEnter = true;
            this.txtNomeFilial.Size = new System.Drawing.Size(345, 23);
            this.txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFilial.SQLite = false;
            this.txtNomeFilial.Tabela = null;
            this.txtNomeFilial.TabIndex = 10079;
            this.txtNomeFilial.TabStop = false;
            this.txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFilial.txtNome = null;
            this.txtNomeFilial.ValorPadrao = "";
            this.txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "FILIAL";
            this.txtFilial.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(106, 48);
            this.txtFilial.Mascara = "";
            this.txtFilial.MaxLength = 5;
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = false;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(67, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 10086;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(66, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 15);
            this.label16.TabIndex = 10078;
            this.label16.Text = "Filial:";
            // 
            // cmdListaFilial
            // 
            this.cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaFilial.BackColor = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaFilial.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFilial.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaFilial.Depth = ((short)(2));
            this.cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaFilial.DropDownPicture = null;
            this.cmdListaFilial.DropDownWidth = ((short)(18));
            this.cmdListaFilial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaFilial.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFilial.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFilial.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.Image")));
            this.cmdListaFilial.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageDisabled")));
            this.cmdListaFilial.ImageDown = null;
            this.cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaFilial.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageFocus")));
            this.cmdListaFilial.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFilial.ImageOver")));
            this.cmdListaFilial.Location = new System.Drawing.Point(179, 46);
            this.cmdListaFilial.Name = "cmdListaFilial";
            this.cmdListaFilial.ShowFocus = false;
            this.cmdListaFilial.Size = new System.Drawing.Size(29, 27);
            this.cmdListaFilial.TabIndex = 10077;
            this.cmdListaFilial.TabStop = false;
            this.cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaFilial.TextEffectSize = 1F;
            this.cmdListaFilial.TextFadeCycle = ((short)(-1));
            this.cmdListaFilial.TextFadeSpeed = ((short)(10));
            this.cmdListaFilial.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // txtNomeFormaPgto
            // 
            this.txtNomeFormaPgto.Aver = "";
            this.txtNomeFormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeFormaPgto.Base = null;
            this.txtNomeFormaPgto.CampoTela = "1";
            this.txtNomeFormaPgto.CasasDecimais = ((byte)(0));
            this.txtNomeFormaPgto.DBCampo = "";
            this.txtNomeFormaPgto.Enabled = false;
            this.txtNomeFormaPgto.Existe = false;
            this.txtNomeFormaPgto.ListaPesquisa = "";
            this.txtNomeFormaPgto.Location = new System.Drawing.Point(214, 77);
            this.txtNomeFormaPgto.Mascara = "";
            this.txtNomeFormaPgto.MinLength = 0;
            this.txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            this.txtNomeFormaPgto.Obrigatorio = false;
            this.txtNomeFormaPgto.PermiteNegativo = false;
            this.txtNomeFormaPgto.Service = null;
            this.txtNomeFormaPgto.SimularEnter = true;
            this.txtNomeFormaPgto.Size = new System.Drawing.Size(345, 23);
            this.txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeFormaPgto.SQLite = false;
            this.txtNomeFormaPgto.Tabela = null;
            this.txtNomeFormaPgto.TabIndex = 10075;
            this.txtNomeFormaPgto.TabStop = false;
            this.txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeFormaPgto.txtNome = null;
            this.txtNomeFormaPgto.ValorPadrao = "";
            this.txtNomeFormaPgto.Value = "";
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Aver = "FORMA PGTO";
            this.txtFormaPgto.BackColor = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFormaPgto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFormaPgto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFormaPgto.Base = null;
            this.txtFormaPgto.CampoTela = "1";
            this.txtFormaPgto.CasasDecimais = ((byte)(0));
            this.txtFormaPgto.DBCampo = "";
            this.txtFormaPgto.Existe = true;
            this.txtFormaPgto.ListaPesquisa = "";
            this.txtFormaPgto.Location = new System.Drawing.Point(106, 77);
            this.txtFormaPgto.Mascara = "";
            this.txtFormaPgto.MaxLength = 10;
            this.txtFormaPgto.MinLength = 0;
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Obrigatorio = false;
            this.txtFormaPgto.PermiteNegativo = false;
            this.txtFormaPgto.Service = null;
            this.txtFormaPgto.SimularEnter = true;
            this.txtFormaPgto.Size = new System.Drawing.Size(67, 23);
            this.txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            this.txtFormaPgto.SQLite = false;
            this.txtFormaPgto.Tabela = null;
            this.txtFormaPgto.TabIndex = 10087;
            this.txtFormaPgto.Text = "0";
            this.txtFormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtFormaPgto.txtNome = null;
            this.txtFormaPgto.ValorPadrao = "0";
            this.txtFormaPgto.Value = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 15);
            this.label8.TabIndex = 10074;
            this.label8.Text = "Forma Pgto:";
            // 
            // cmdListaFormaPgto
            // 
            this.cmdListaFormaPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaFormaPgto.BackColor = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaFormaPgto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaFormaPgto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaFormaPgto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaFormaPgto.Depth = ((short)(2));
            this.cmdListaFormaPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaFormaPgto.DropDownPicture = null;
            this.cmdListaFormaPgto.DropDownWidth = ((short)(18));
            this.cmdListaFormaPgto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaFormaPgto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaFormaPgto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaFormaPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaFormaPgto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.Image")));
            this.cmdListaFormaPgto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageDisabled")));
            this.cmdListaFormaPgto.ImageDown = null;
            this.cmdListaFormaPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaFormaPgto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageFocus")));
            this.cmdListaFormaPgto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaFormaPgto.ImageOver")));
            this.cmdListaFormaPgto.Location = new System.Drawing.Point(179, 76);
            this.cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            this.cmdListaFormaPgto.ShowFocus = false;
            this.cmdListaFormaPgto.Size = new System.Drawing.Size(29, 26);
            this.cmdListaFormaPgto.TabIndex = 10073;
            this.cmdListaFormaPgto.TabStop = false;
            this.cmdListaFormaPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaFormaPgto.TextEffectSize = 1F;
            this.cmdListaFormaPgto.TextFadeCycle = ((short)(-1));
            this.cmdListaFormaPgto.TextFadeSpeed = ((short)(10));
            this.cmdListaFormaPgto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeClienteGerar
            // 
            this.txtNomeClienteGerar.Aver = "";
            this.txtNomeClienteGerar.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeClienteGerar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeClienteGerar.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeClienteGerar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeClienteGerar.Base = null;
            this.txtNomeClienteGerar.CampoTela = "1";
            this.txtNomeClienteGerar.CasasDecimais = ((byte)(0));
            this.txtNomeClienteGerar.DBCampo = "";
            this.txtNomeClienteGerar.Enabled = false;
            this.txtNomeClienteGerar.Existe = false;
            this.txtNomeClienteGerar.ListaPesquisa = "";
            this.txtNomeClienteGerar.Location = new System.Drawing.Point(214, 135);
            this.txtNomeClienteGerar.Mascara = "";
            this.txtNomeClienteGerar.MinLength = 0;
            this.txtNomeClienteGerar.Name = "txtNomeClienteGerar";
            this.txtNomeClienteGerar.Obrigatorio = false;
            this.txtNomeClienteGerar.PermiteNegativo = false;
            this.txtNomeClienteGerar.Service = null;
            this.txtNomeClienteGerar.SimularEnter = true;
            this.txtNomeClienteGerar.Size = new System.Drawing.Size(345, 23);
            this.txtNomeClienteGerar.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeClienteGerar.SQLite = false;
            this.txtNomeClienteGerar.Tabela = null;
            this.txtNomeClienteGerar.TabIndex = 10072;
            this.txtNomeClienteGerar.TabStop = false;
            this.txtNomeClienteGerar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeClienteGerar.txtNome = null;
            this.txtNomeClienteGerar.ValorPadrao = "";
            this.txtNomeClienteGerar.Value = "";
            // 
            // txtClienteGerar
            // 
            this.txtClienteGerar.Aver = "CLIENTE";
            this.txtClienteGerar.BackColor = System.Drawing.SystemColors.Window;
            this.txtClienteGerar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtClienteGerar.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtClienteGerar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtClienteGerar.Base = null;
            this.txtClienteGerar.CampoTela = "1";
            this.txtClienteGerar.CasasDecimais = ((byte)(0));
            this.txtClienteGerar.DBCampo = "";
            this.txtClienteGerar.Existe = true;
            this.txtClienteGerar.ListaPesquisa = "";
            this.txtClienteGerar.Location = new System.Drawing.Point(106, 135);
            this.txtClienteGerar.Mascara = "";
            this.txtClienteGerar.MaxLength = 10;
            this.txtClienteGerar.MinLength = 0;
            this.txtClienteGerar.Name = "txtClienteGerar";
            this.txtClienteGerar.Obrigatorio = false;
            this.txtClienteGerar.PermiteNegativo = false;
            this.txtClienteGerar.Service = null;
            this.txtClienteGerar.SimularEnter = true;
            this.txtClienteGerar.Size = new System.Drawing.Size(67, 23);
            this.txtClienteGerar.Sql = "Select * from T Where Codigo = ?";
            this.txtClienteGerar.SQLite = false;
            this.txtClienteGerar.Tabela = null;
            this.txtClienteGerar.TabIndex = 10089;
            this.txtClienteGerar.Text = "0";
            this.txtClienteGerar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtClienteGerar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtClienteGerar.txtNome = null;
            this.txtClienteGerar.ValorPadrao = "0";
            this.txtClienteGerar.Value = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 139);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 15);
            this.label9.TabIndex = 10071;
            this.label9.Text = "Cliente/Fornec.:";
            // 
            // cmdListaClienteGerar
            // 
            this.cmdListaClienteGerar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaClienteGerar.BackColor = System.Drawing.Color.White;
            this.cmdListaClienteGerar.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaClienteGerar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaClienteGerar.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaClienteGerar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaClienteGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaClienteGerar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaClienteGerar.Depth = ((short)(2));
            this.cmdListaClienteGerar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaClienteGerar.DropDownPicture = null;
            this.cmdListaClienteGerar.DropDownWidth = ((short)(18));
            this.cmdListaClienteGerar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaClienteGerar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaClienteGerar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaClienteGerar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaClienteGerar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaClienteGerar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaClienteGerar.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaClienteGerar.Image")));
            this.cmdListaClienteGerar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaClienteGerar.ImageDisabled")));
            this.cmdListaClienteGerar.ImageDown = null;
            this.cmdListaClienteGerar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaClienteGerar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaClienteGerar.ImageFocus")));
            this.cmdListaClienteGerar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaClienteGerar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaClienteGerar.ImageOver")));
            this.cmdListaClienteGerar.Location = new System.Drawing.Point(179, 132);
            this.cmdListaClienteGerar.Name = "cmdListaClienteGerar";
            this.cmdListaClienteGerar.ShowFocus = false;
            this.cmdListaClienteGerar.Size = new System.Drawing.Size(29, 27);
            this.cmdListaClienteGerar.TabIndex = 10070;
            this.cmdListaClienteGerar.TabStop = false;
            this.cmdListaClienteGerar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaClienteGerar.TextEffectSize = 1F;
            this.cmdListaClienteGerar.TextFadeCycle = ((short)(-1));
            this.cmdListaClienteGerar.TextFadeSpeed = ((short)(10));
            this.cmdListaClienteGerar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaClienteGerar.UseVisualStyleBackColor = false;
            // 
            // txtNomeVendedor
            // 
            this.txtNomeVendedor.Aver = "";
            this.txtNomeVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeVendedor.Base = null;
            this.txtNomeVendedor.CampoTela = "1";
            this.txtNomeVendedor.CasasDecimais = ((byte)(0));
            this.txtNomeVendedor.DBCampo = "";
            this.txtNomeVendedor.Enabled = false;
            this.txtNomeVendedor.Existe = false;
            this.txtNomeVendedor.ListaPesquisa = "";
            this.txtNomeVendedor.Location = new System.Drawing.Point(214, 106);
            this.txtNomeVendedor.Mascara = "";
            this.txtNomeVendedor.MinLength = 0;
            this.txtNomeVendedor.Name = "txtNomeVendedor";
            this.txtNomeVendedor.Obrigatorio = false;
            this.txtNomeVendedor.PermiteNegativo = false;
            this.txtNomeVendedor.Service = null;
            this.txtNomeVendedor.SimularEnter = true;
            this.txtNomeVendedor.Size = new System.Drawing.Size(345, 23);
            this.txtNomeVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeVendedor.SQLite = false;
            this.txtNomeVendedor.Tabela = null;
            this.txtNomeVendedor.TabIndex = 10069;
            this.txtNomeVendedor.TabStop = false;
            this.txtNomeVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeVendedor.txtNome = null;
            this.txtNomeVendedor.ValorPadrao = "";
            this.txtNomeVendedor.Value = "";
            // 
            // txtVendedor
            // 
            this.txtVendedor.Aver = "VENDEDOR";
            this.txtVendedor.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVendedor.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtVendedor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtVendedor.Base = null;
            this.txtVendedor.CampoTela = "1";
            this.txtVendedor.CasasDecimais = ((byte)(0));
            this.txtVendedor.DBCampo = "";
            this.txtVendedor.Existe = true;
            this.txtVendedor.ListaPesquisa = "";
            this.txtVendedor.Location = new System.Drawing.Point(106, 106);
            this.txtVendedor.Mascara = "";
            this.txtVendedor.MaxLength = 10;
            this.txtVendedor.MinLength = 0;
            this.txtVendedor.Name = "txtVendedor";
            this.txtVendedor.Obrigatorio = false;
            this.txtVendedor.PermiteNegativo = false;
            this.txtVendedor.Service = null;
            this.txtVendedor.SimularEnter = true;
            this.txtVendedor.Size = new System.Drawing.Size(67, 23);
            this.txtVendedor.Sql = "Select * from T Where Codigo = ?";
            this.txtVendedor.SQLite = false;
            this.txtVendedor.Tabela = null;
            this.txtVendedor.TabIndex = 10088;
            this.txtVendedor.Text = "0";
            this.txtVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtVendedor.txtNome = null;
            this.txtVendedor.ValorPadrao = "0";
            this.txtVendedor.Value = "0";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(40, 110);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(60, 15);
            this.Label12.TabIndex = 10068;
            this.Label12.Text = "Vendedor:";
            // 
            // cmdListaVendedor
            // 
            this.cmdListaVendedor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaVendedor.BackColor = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaVendedor.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaVendedor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaVendedor.Depth = ((short)(2));
            this.cmdListaVendedor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaVendedor.DropDownPicture = null;
            this.cmdListaVendedor.DropDownWidth = ((short)(18));
            this.cmdListaVendedor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaVendedor.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaVendedor.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaVendedor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaVendedor.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.Image")));
            this.cmdListaVendedor.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageDisabled")));
            this.cmdListaVendedor.ImageDown = null;
            this.cmdListaVendedor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaVendedor.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageFocus")));
            this.cmdListaVendedor.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaVendedor.ImageOver")));
            this.cmdListaVendedor.Location = new System.Drawing.Point(179, 104);
            this.cmdListaVendedor.Name = "cmdListaVendedor";
            this.cmdListaVendedor.ShowFocus = false;
            this.cmdListaVendedor.Size = new System.Drawing.Size(29, 27);
            this.cmdListaVendedor.TabIndex = 10067;
            this.cmdListaVendedor.TabStop = false;
            this.cmdListaVendedor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaVendedor.TextEffectSize = 1F;
            this.cmdListaVendedor.TextFadeCycle = ((short)(-1));
            this.cmdListaVendedor.TextFadeSpeed = ((short)(10));
            this.cmdListaVendedor.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaVendedor.UseVisualStyleBackColor = false;
            // 
            // ucDataDev
            // 
            this.ucDataDev.AutoSize = true;
            this.ucDataDev.Enabled = false;
            this.ucDataDev.Location = new System.Drawing.Point(106, 18);
            this.ucDataDev.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataDev.MaximumSize = new System.Drawing.Size(153, 36);
            this.ucDataDev.MinimumSize = new System.Drawing.Size(153, 36);
            this.ucDataDev.Name = "ucDataDev";
            this.ucDataDev.Size = new System.Drawing.Size(153, 36);
            this.ucDataDev.TabIndex = 10084;
            // 
            // tabVinculado
            // 
            this.tabVinculado.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabVinculado.Controls.Add(this.cmbProduto);
            this.tabVinculado.Controls.Add(this.label6);
            this.tabVinculado.Controls.Add(this.chkTodosRelacionados);
            this.tabVinculado.Controls.Add(this.ucGrid3);
            this.tabVinculado.Location = new System.Drawing.Point(4, 24);
            this.tabVinculado.Name = "tabVinculado";
            this.tabVinculado.Padding = new System.Windows.Forms.Padding(3);
            this.tabVinculado.Size = new System.Drawing.Size(1122, 410);
            this.tabVinculado.TabIndex = 1;
            this.tabVinculado.Text = "Vinculado";
            // 
            // cmbProduto
            // 
            this.cmbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.Location = new System.Drawing.Point(61, 9);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.Size = new System.Drawing.Size(608, 23);
            this.cmbProduto.TabIndex = 10152;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 10151;
            this.label6.Text = "Produto:";
            // 
            // chkTodosRelacionados
            // 
            this.chkTodosRelacionados.AutoSize = true;
            this.chkTodosRelacionados.Location = new System.Drawing.Point(675, 11);
            this.chkTodosRelacionados.Name = "chkTodosRelacionados";
            this.chkTodosRelacionados.Size = new System.Drawing.Size(184, 19);
            this.chkTodosRelacionados.TabIndex = 10150;
            this.chkTodosRelacionados.Text = "Mostrar de Todos os Produtos";
            this.chkTodosRelacionados.UseVisualStyleBackColor = true;
            // 
            // ucGrid3
            // 
            this.ucGrid3.Location = new System.Drawing.Point(3, 39);
            this.ucGrid3.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid3.Name = "ucGrid3";
            this.ucGrid3.Size = new System.Drawing.Size(1115, 367);
            this.ucGrid3.TabIndex = 10149;
            // 
            // rdbDevolucao
            // 
            this.rdbDevolucao.AutoSize = true;
            this.rdbDevolucao.Checked = true;
            this.rdbDevolucao.Location = new System.Drawing.Point(104, 12);
            this.rdbDevolucao.Name = "rdbDevolucao";
            this.rdbDevolucao.Size = new System.Drawing.Size(126, 19);
            this.rdbDevolucao.TabIndex = 10152;
            this.rdbDevolucao.TabStop = true;
            this.rdbDevolucao.Text = "Devolução/Estorno";
            this.rdbDevolucao.UseVisualStyleBackColor = true;
            // 
            // rdbCondicional
            // 
            this.rdbCondicional.AutoSize = true;
            this.rdbCondicional.Location = new System.Drawing.Point(263, 12);
            this.rdbCondicional.Name = "rdbCondicional";
            this.rdbCondicional.Size = new System.Drawing.Size(89, 19);
            this.rdbCondicional.TabIndex = 10153;
            this.rdbCondicional.Text = "Condicional";
            this.rdbCondicional.UseVisualStyleBackColor = true;
            // 
            // cmdListaCliente
            // 
            this.cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaCliente.BackColor = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCliente.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaCliente.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaCliente.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaCliente.Depth = ((short)(2));
            this.cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaCliente.DropDownPicture = null;
            this.cmdListaCliente.DropDownWidth = ((short)(18));
            this.cmdListaCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaCliente.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaCliente.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaCliente.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.Image")));
            this.cmdListaCliente.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageDisabled")));
            this.cmdListaCliente.ImageDown = null;
            this.cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaCliente.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageFocus")));
            this.cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageOver")));
            this.cmdListaCliente.Location = new System.Drawing.Point(175, 74);
            this.cmdListaCliente.Name = "cmdListaCliente";
            this.cmdListaCliente.ShowFocus = false;
            this.cmdListaCliente.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCliente.TabIndex = 10154;
            this.cmdListaCliente.TabStop = false;
            this.cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaCliente.TextEffectSize = 1F;
            this.cmdListaCliente.TextFadeCycle = ((short)(-1));
            this.cmdListaCliente.TextFadeSpeed = ((short)(10));
            this.cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // cmdListaPedido
            // 
            this.cmdListaPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaPedido.BackColor = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPedido.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaPedido.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaPedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaPedido.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaPedido.Depth = ((short)(2));
            this.cmdListaPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecText;
            this.cmdListaPedido.DropDownPicture = null;
            this.cmdListaPedido.DropDownWidth = ((short)(18));
            this.cmdListaPedido.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaPedido.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaPedido.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaPedido.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.Image")));
            this.cmdListaPedido.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageDisabled")));
            this.cmdListaPedido.ImageDown = null;
            this.cmdListaPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNoEffect;
            this.cmdListaPedido.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageFocus")));
            this.cmdListaPedido.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaPedido.ImageOver")));
            this.cmdListaPedido.Location = new System.Drawing.Point(175, 105);
            this.cmdListaPedido.Name = "cmdListaPedido";
            this.cmdListaPedido.ShowFocus = false;
            this.cmdListaPedido.Size = new System.Drawing.Size(29, 27);
            this.cmdListaPedido.TabIndex = 10155;
            this.cmdListaPedido.TabStop = false;
            this.cmdListaPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNoEffect;
            this.cmdListaPedido.TextEffectSize = 1F;
            this.cmdListaPedido.TextFadeCycle = ((short)(-1));
            this.cmdListaPedido.TextFadeSpeed = ((short)(10));
            this.cmdListaPedido.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaPedido.UseVisualStyleBackColor = false;
            // 
            // lblDataF
            // 
            this.lblDataF.AutoSize = true;
            this.lblDataF.Location = new System.Drawing.Point(241, 48);
            this.lblDataF.Name = "lblDataF";
            this.lblDataF.Size = new System.Drawing.Size(62, 15);
            this.lblDataF.TabIndex = 10156;
            this.lblDataF.Text = "Data Final:";
            // 
            // chkMostrarRelacionados
            // 
            this.chkMostrarRelacionados.AutoSize = true;
            this.chkMostrarRelacionados.Location = new System.Drawing.Point(396, 109);
            this.chkMostrarRelacionados.Name = "chkMostrarRelacionados";
            this.chkMostrarRelacionados.Size = new System.Drawing.Size(143, 19);
            this.chkMostrarRelacionados.TabIndex = 10157;
            this.chkMostrarRelacionados.Text = "Mostrar os Devolvidos";
            this.chkMostrarRelacionados.UseVisualStyleBackColor = true;
            // 
            // FrmFragmentar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 585);
            this.Controls.Add(this.chkMostrarRelacionados);
            this.Controls.Add(this.lblDataF);
            this.Controls.Add(this.cmdListaPedido);
            this.Controls.Add(this.cmdListaCliente);
            this.Controls.Add(this.rdbCondicional);
            this.Controls.Add(this.rdbDevolucao);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.rdbDesmembrar);
            this.Controls.Add(this.ucGrid2);
            this.Controls.Add(this.txtNomeCliente);
            this.Controls.Add(this.ucDataF);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ucDataI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rdbEntregaFutura);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFragmentar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Criar Novo Pedido";
            this.tabControl1.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPrincipal.PerformLayout();
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            this.grpRodapeDesm.ResumeLayout(false);
            this.grpRodapeDesm.PerformLayout();
            this.tabGerar.ResumeLayout(false);
            this.tabGerar.PerformLayout();
            this.gbFinanceiro.ResumeLayout(false);
            this.gbFinanceiro.PerformLayout();
            this.tabVinculado.ResumeLayout(false);
            this.tabVinculado.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
