/*
 * Builds the form's filter fields, status checkboxes, action buttons, grid and message panel.
 */
namespace PedidoLojas.Net.Telas {
    public partial class FrmManutencaoNFCe : System.Windows.Forms.Form {
        #region Designer generated code

        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManutencaoNFCe));
            this.txtNomeTerminal = new TextBox.Net.TextBoxEx();
            this.txtTerminal = new TextBox.Net.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.cmdListaTerminal = new Namtuk.MyCommandButtonNET();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNomeCliente = new TextBox.Net.TextBoxEx();
            this.txtCliente = new TextBox.Net.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdListaCliente = new Namtuk.MyCommandButtonNET();
            this.txtNota = new TextBox.Net.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFilial = new TextBox.Net.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.chkImprimirAuto = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkRetornoPendente = new System.Windows.Forms.CheckBox();
            this.chkImpresso = new System.Windows.Forms.CheckBox();
            this.chkOK = new System.Windows.Forms.CheckBox();
            this.chkDenegado = new System.Windows.Forms.CheckBox();
            this.chkErro = new System.Windows.Forms.CheckBox();
            this.chkAguardandoRetorno = new System.Windows.Forms.CheckBox();
            this.chkSincrono = new System.Windows.Forms.CheckBox();
            this.chkGerado = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRetornoPendenteCancelamento = new System.Windows.Forms.CheckBox();
            this.chkCancelado = new System.Windows.Forms.CheckBox();
            this.chkAutorizadoFisco = new System.Windows.Forms.CheckBox();
            this.chkInutilizado = new System.Windows.Forms.CheckBox();
            this.chkErroCancelamento = new System.Windows.Forms.CheckBox();
            this.chkAguardandoRetornoCancelamento = new System.Windows.Forms.CheckBox();
            this.chkNaoAgendado = new System.Windows.Forms.CheckBox();
            this.chkImprimirComprovantesViasAdicionais = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNCopias = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdPesquisar1 = new Namtuk.MyCommandButtonNET();
            this.chkAtualizarAuto = new System.Windows.Forms.CheckBox();
            this.cmdVisualizar = new Namtuk.MyCommandButtonNET();
            this.cmdTodos = new Namtuk.MyCommandButtonNET();
            this.cmdImprimir = new Namtuk.MyCommandButtonNET();
            this.cmdNenhum = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.cmdTransmitir = new Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.cmdEmail = new Namtuk.MyCommandButtonNET();
            this.cmdWhatsapp = new Namtuk.MyCommandButtonNET();
            this.cmdItens = new Namtuk.MyCommandButtonNET();
            this.cmdSetarDataAtualSelecionadosComProblema = new Namtuk.MyCommandButtonNET();
            this.cmdIr = new Namtuk.MyCommandButtonNET();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ucDataInicio = new PedidoLojas.Net.UserControls.ucData();
            this.ucDataFinal = new PedidoLojas.Net.UserControls.ucData();
            this.txtCont = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdXML = new Namtuk.MyCommandButtonNET();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.cmdPesquisar = new Namtuk.MyCommandButtonNET();
            this.ucGrid = new PedidoLojas.Net.UserControls.UcGrid();
            this.cmbTipoNota = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNomeTerminal
            // 
            this.txtNomeTerminal.Aver = "";
            this.txtNomeTerminal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTerminal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTerminal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTerminal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTerminal.Base = null;
            this.txtNomeTerminal.CampoTela = "1";
            this.txtNomeTerminal.CasasDecimais = ((byte)(0));
            this.txtNomeTerminal.DBCampo = "";
            this.txtNomeTerminal.Enabled = false;
            this.txtNomeTerminal.Existe = false;
            this.txtNomeTerminal.ListaPesquisa = "";
            this.txtNomeTerminal.Location = new System.Drawing.Point(172, 13);
            this.txtNomeTerminal.Mascara = "";
            this.txtNomeTerminal.MinLength = 0;
            this.txtNomeTerminal.Name = "txtNomeTerminal";
            this.txtNomeTerminal.Obrigatorio = false;
            this.txtNomeTerminal.PermiteNegativo = false;
            this.txtNomeTerminal.Service = null;
            this.txtNomeTerminal.SimularEnter = true;
            this.txtNomeTerminal.Size = new System.Drawing.Size(376, 23);
            this.txtNomeTerminal.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTerminal.SQLite = false;
            this.txtNomeTerminal.Tabela = null;
            this.txtNomeTerminal.TabIndex = 10067;
            this.txtNomeTerminal.TabStop = false;
            this.txtNomeTerminal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTerminal.txtNome = null;
            this.txtNomeTerminal.ValorPadrao = "";
            this.txtNomeTerminal.Value = "";
            // 
            // txtTerminal
            // 
            this.txtTerminal.Aver = "FILIAL";
            this.txtTerminal.BackColor = System.Drawing.Color.MistyRose;
            this.txtTerminal.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTerminal.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTerminal.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTerminal.Base = null;
            this.txtTerminal.CampoTela = "1";
            this.txtTerminal.CasasDecimais = ((byte)(0));
            this.txtTerminal.DBCampo = "";
            this.txtTerminal.Existe = true;
            this.txtTerminal.ListaPesquisa = "";
            this.txtTerminal.Location = new System.Drawing.Point(83, 13);
            this.txtTerminal.Mascara = "";
            this.txtTerminal.MaxLength = 5;
            this.txtTerminal.MinLength = 0;
            this.txtTerminal.Name = "txtTerminal";
            this.txtTerminal.Obrigatorio = true;
            this.txtTerminal.PermiteNegativo = false;
            this.txtTerminal.Service = null;
            this.txtTerminal.SimularEnter = true;
            this.txtTerminal.Size = new System.Drawing.Size(55, 23);
            this.txtTerminal.Sql = "Select * from T Where Codigo = ?";
            this.txtTerminal.SQLite = false;
            this.txtTerminal.Tabela = null;
            this.txtTerminal.TabIndex = 10064;
            this.txtTerminal.Text = "0";
            this.txtTerminal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTerminal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtTerminal.txtNome = null;
            this.txtTerminal.ValorPadrao = "0";
            this.txtTerminal.Value = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 15);
            this.label16.TabIndex = 10066;
            this.label16.Text = "Terminal:";
            // 
            // cmdListaTerminal
            // 
            this.cmdListaTerminal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaTerminal.BackColor = System.Drawing.Color.White;
            this.cmdListaTerminal.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTerminal.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTerminal.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTerminal.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTerminal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTerminal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTerminal.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormalBorder;
            this.cmdListaTerminal.Depth = ((short)(2));
            this.cmdListaTerminal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaTerminal.DropDownPicture = null;
            this.cmdListaTerminal.DropDownWidth = ((short)(18));
            this.cmdListaTerminal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTerminal.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTerminal.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTerminal.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTerminal.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTerminal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTerminal.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTerminal.Image")));
            this.cmdListaTerminal.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTerminal.ImageDisabled")));
            this.cmdListaTerminal.ImageDown = null;
            this.cmdListaTerminal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdListaTerminal.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTerminal.ImageFocus")));
            this.cmdListaTerminal.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTerminal.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTerminal.ImageOver")));
            this.cmdListaTerminal.Location = new System.Drawing.Point(140, 11);
            this.cmdListaTerminal.Name = "cmdListaTerminal";
            this.cmdListaTerminal.ShowFocus = false;
            this.cmdListaTerminal.Size = new System.Drawing.Size(29, 27);
            this.cmdListaTerminal.TabIndex = 10065;
            this.cmdListaTerminal.TabStop = false;
            this.cmdListaTerminal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaTerminal.TextEffectSize = 1F;
            this.cmdListaTerminal.TextFadeCycle = ((short)(-1));
            this.cmdListaTerminal.TextFadeSpeed = ((short)(10));
            this.cmdListaTerminal.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTerminal.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 10069;
            this.label1.Text = "Data Inicial:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 10071;
            this.label2.Text = "Data Final:";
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
            this.txtNomeCliente.Location = new System.Drawing.Point(334, 46);
            this.txtNomeCliente.Mascara = "";
            this.txtNomeCliente.MinLength = 0;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Obrigatorio = false;
            this.txtNomeCliente.PermiteNegativo = false;
            this.txtNomeCliente.Service = null;
            this.txtNomeCliente.SimularEnter = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(214, 23);
            this.txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCliente.SQLite = false;
            this.txtNomeCliente.Tabela = null;
            this.txtNomeCliente.TabIndex = 10076;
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
            this.txtCliente.Location = new System.Drawing.Point(246, 46);
            this.txtCliente.Mascara = "";
            this.txtCliente.MaxLength = 10;
            this.txtCliente.MinLength = 0;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Obrigatorio = false;
            this.txtCliente.PermiteNegativo = false;
            this.txtCliente.Service = null;
            this.txtCliente.SimularEnter = true;
            this.txtCliente.Size = new System.Drawing.Size(55, 23);
            this.txtCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtCliente.SQLite = false;
            this.txtCliente.Tabela = null;
            this.txtCliente.TabIndex = 10073;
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
            this.label3.Location = new System.Drawing.Point(198, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 15);
            this.label3.TabIndex = 10075;
            this.label3.Text = "Cliente:";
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
            this.cmdListaCliente.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNormalBorder;
            this.cmdListaCliente.Depth = ((short)(2));
            this.cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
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
            this.cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdListaCliente.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageFocus")));
            this.cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaCliente.ImageOver")));
            this.cmdListaCliente.Location = new System.Drawing.Point(303, 44);
            this.cmdListaCliente.Name = "cmdListaCliente";
            this.cmdListaCliente.ShowFocus = false;
            this.cmdListaCliente.Size = new System.Drawing.Size(29, 27);
            this.cmdListaCliente.TabIndex = 10074;
            this.cmdListaCliente.TabStop = false;
            this.cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdListaCliente.TextEffectSize = 1F;
            this.cmdListaCliente.TextFadeCycle = ((short)(-1));
            this.cmdListaCliente.TextFadeSpeed = ((short)(10));
            this.cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // txtNota
            // 
            this.txtNota.Aver = "FILIAL";
            this.txtNota.BackColor = System.Drawing.Color.MistyRose;
            this.txtNota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNota.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNota.Base = null;
            this.txtNota.CampoTela = "1";
            this.txtNota.CasasDecimais = ((byte)(0));
            this.txtNota.DBCampo = "";
            this.txtNota.Existe = true;
            this.txtNota.ListaPesquisa = "";
            this.txtNota.Location = new System.Drawing.Point(246, 77);
            this.txtNota.Mascara = "";
            this.txtNota.MaxLength = 5;
            this.txtNota.MinLength = 0;
            this.txtNota.Name = "txtNota";
            this.txtNota.Obrigatorio = true;
            this.txtNota.PermiteNegativo = false;
            this.txtNota.Service = null;
            this.txtNota.SimularEnter = true;
            this.txtNota.Size = new System.Drawing.Size(55, 23);
            this.txtNota.Sql = "Select * from T Where Codigo = ?";
            this.txtNota.SQLite = false;
            this.txtNota.Tabela = null;
            this.txtNota.TabIndex = 10077;
            this.txtNota.Text = "0";
            this.txtNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtNota.txtNome = null;
            this.txtNota.ValorPadrao = "0";
            this.txtNota.Value = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(208, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 15);
            this.label4.TabIndex = 10078;
            this.label4.Text = "Nota:";
            // 
            // txtFilial
            // 
            this.txtFilial.Aver = "FILIAL";
            this.txtFilial.BackColor = System.Drawing.Color.MistyRose;
            this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFilial.Base = null;
            this.txtFilial.CampoTela = "1";
            this.txtFilial.CasasDecimais = ((byte)(0));
            this.txtFilial.DBCampo = "";
            this.txtFilial.Existe = true;
            this.txtFilial.ListaPesquisa = "";
            this.txtFilial.Location = new System.Drawing.Point(345, 78);
            this.txtFilial.Mascara = "";
            this.txtFilial.MaxLength = 5;
            this.txtFilial.MinLength = 0;
            this.txtFilial.Name = "txtFilial";
            this.txtFilial.Obrigatorio = true;
            this.txtFilial.PermiteNegativo = false;
            this.txtFilial.Service = null;
            this.txtFilial.SimularEnter = true;
            this.txtFilial.Size = new System.Drawing.Size(55, 23);
            this.txtFilial.Sql = "Select * from T Where Codigo = ?";
            this.txtFilial.SQLite = false;
            this.txtFilial.Tabela = null;
            this.txtFilial.TabIndex = 10079;
            this.txtFilial.Text = "0";
            this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtFilial.txtNome = null;
            this.txtFilial.ValorPadrao = "0";
            this.txtFilial.Value = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(309, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 15);
            this.label5.TabIndex = 10080;
            this.label5.Text = "Filial:";
            // 
            // chkImprimirAuto
            // 
            this.chkImprimirAuto.AutoSize = true;
            this.chkImprimirAuto.Location = new System.Drawing.Point(414, 81);
            this.chkImprimirAuto.Name = "chkImprimirAuto";
            this.chkImprimirAuto.Size = new System.Drawing.Size(138, 19);
            this.chkImprimirAuto.TabIndex = 10081;
            this.chkImprimirAuto.Text = "Imprimir Automático";
            this.chkImprimirAuto.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkRetornoPendente);
            this.groupBox3.Controls.Add(this.chkImpresso);
            this.groupBox3.Controls.Add(this.chkOK);
            this.groupBox3.Controls.Add(this.chkDenegado);
            this.groupBox3.Controls.Add(this.chkErro);
            this.groupBox3.Controls.Add(this.chkAguardandoRetorno);
            this.groupBox3.Controls.Add(this.chkSincrono);
            this.groupBox3.Controls.Add(this.chkGerado);
            this.groupBox3.Location = new System.Drawing.Point(562, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(145, 135);
            this.groupBox3.TabIndex = 10097;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Status";
            // 
            // chkRetornoPendente
            // 
            this.chkRetornoPendente.AutoSize = true;
            this.chkRetornoPendente.BackColor = System.Drawing.Color.Silver;
            this.chkRetornoPendente.Location = new System.Drawing.Point(6, 111);
            this.chkRetornoPendente.Name = "chkRetornoPendente";
            this.chkRetornoPendente.Size = new System.Drawing.Size(121, 19);
            this.chkRetornoPendente.TabIndex = 10089;
            this.chkRetornoPendente.Text = "Retorno Pendente";
            this.chkRetornoPendente.UseVisualStyleBackColor = false;
            // 
            // chkImpresso
            // 
            this.chkImpresso.AutoSize = true;
            this.chkImpresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.chkImpresso.Location = new System.Drawing.Point(6, 93);
            this.chkImpresso.Name = "chkImpresso";
            this.chkImpresso.Size = new System.Drawing.Size(74, 19);
            this.chkImpresso.TabIndex = 10088;
            this.chkImpresso.Text = "Impresso";
            this.chkImpresso.UseVisualStyleBackColor = false;
            // 
            // chkOK
            // 
            this.chkOK.AutoSize = true;
            this.chkOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.chkOK.Location = new System.Drawing.Point(6, 74);
            this.chkOK.Name = "chkOK";
            this.chkOK.Size = new System.Drawing.Size(124, 19);
            this.chkOK.TabIndex = 10087;
            this.chkOK.Text = "Ok para Impressão";
            this.chkOK.UseVisualStyleBackColor = false;
            // 
            // chkDenegado
            // 
            this.chkDenegado.AutoSize = true;
            this.chkDenegado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.chkDenegado.Location = new System.Drawing.Point(59, 54);
            this.chkDenegado.Name = "chkDenegado";
            this.chkDenegado.Size = new System.Drawing.Size(80, 19);
            this.chkDenegado.TabIndex = 10086;
            this.chkDenegado.Text = "Denegado";
            this.chkDenegado.UseVisualStyleBackColor = false;
            // 
            // chkErro
            // 
            this.chkErro.AutoSize = true;
            this.chkErro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chkErro.Location = new System.Drawing.Point(6, 54);
            this.chkErro.Name = "chkErro";
            this.chkErro.Size = new System.Drawing.Size(47, 19);
            this.chkErro.TabIndex = 10085;
            this.chkErro.Text = "Erro";
            this.chkErro.UseVisualStyleBackColor = false;
            // 
            // chkAguardandoRetorno
            // 
            this.chkAguardandoRetorno.AutoSize = true;
            this.chkAguardandoRetorno.BackColor = System.Drawing.Color.White;
            this.chkAguardandoRetorno.Location = new System.Drawing.Point(6, 36);
            this.chkAguardandoRetorno.Name = "chkAguardandoRetorno";
            this.chkAguardandoRetorno.Size = new System.Drawing.Size(137, 19);
            this.chkAguardandoRetorno.TabIndex = 10084;
            this.chkAguardandoRetorno.Text = "Aguardando Retorno";
            this.chkAguardandoRetorno.UseVisualStyleBackColor = false;
            // 
            // chkSincrono
            // 
            this.chkSincrono.AutoSize = true;
            this.chkSincrono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.chkSincrono.Location = new System.Drawing.Point(70, 16);
            this.chkSincrono.Name = "chkSincrono";
            this.chkSincrono.Size = new System.Drawing.Size(73, 19);
            this.chkSincrono.TabIndex = 10083;
            this.chkSincrono.Text = "Sincrono";
            this.chkSincrono.UseVisualStyleBackColor = false;
            // 
            // chkGerado
            // 
            this.chkGerado.AutoSize = true;
            this.chkGerado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.chkGerado.Location = new System.Drawing.Point(6, 17);
            this.chkGerado.Name = "chkGerado";
            this.chkGerado.Size = new System.Drawing.Size(64, 19);
            this.chkGerado.TabIndex = 10082;
            this.chkGerado.Text = "Gerado";
            this.chkGerado.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRetornoPendenteCancelamento);
            this.groupBox1.Controls.Add(this.chkCancelado);
            this.groupBox1.Controls.Add(this.chkAutorizadoFisco);
            this.groupBox1.Controls.Add(this.chkInutilizado);
            this.groupBox1.Controls.Add(this.chkErroCancelamento);
            this.groupBox1.Controls.Add(this.chkAguardandoRetornoCancelamento);
            this.groupBox1.Controls.Add(this.chkNaoAgendado);
            this.groupBox1.Location = new System.Drawing.Point(712, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 135);
            this.groupBox1.TabIndex = 10098;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Status Cancelamento";
            // 
            // chkRetornoPendenteCancelamento
            // 
            this.chkRetornoPendenteCancelamento.AutoSize = true;
            this.chkRetornoPendenteCancelamento.Location = new System.Drawing.Point(6, 111);
            this.chkRetornoPendenteCancelamento.Name = "chkRetornoPendenteCancelamento";
            this.chkRetornoPendenteCancelamento.Size = new System.Drawing.Size(121, 19);
            this.chkRetornoPendenteCancelamento.TabIndex = 10089;
            this.chkRetornoPendenteCancelamento.Text = "Retorno Pendente";
            this.chkRetornoPendenteCancelamento.UseVisualStyleBackColor = true;
            // 
            // chkCancelado
            // 
            this.chkCancelado.AutoSize = true;
            this.chkCancelado.ForeColor = System.Drawing.Color.Red;
            this.chkCancelado.Location = new System.Drawing.Point(6, 93);
            this.chkCancelado.Name = "chkCancelado";
            this.chkCancelado.Size = new System.Drawing.Size(82, 19);
            this.chkCancelado.TabIndex = 10088;
            this.chkCancelado.Text = "Cancelado";
            this.chkCancelado.UseVisualStyleBackColor = true;
            // 
            // chkAutorizadoFisco
            // 
            this.chkAutorizadoFisco.AutoSize = true;
            this.chkAutorizadoFisco.ForeColor = System.Drawing.Color.Fuchsia;
            this.chkAutorizadoFisco.Location = new System.Drawing.Point(6, 74);
            this.chkAutorizadoFisco.Name = "chkAutorizadoFisco";
            this.chkAutorizadoFisco.Size = new System.Drawing.Size(140, 19);
            this.chkAutorizadoFisco.TabIndex = 10087;
            this.chkAutorizadoFisco.Text = "Autorizado pelo Fisco";
            this.chkAutorizadoFisco.UseVisualStyleBackColor = true;
            // 
            // chkInutilizado
            // 
            this.chkInutilizado.AutoSize = true;
            this.chkInutilizado.BackColor = System.Drawing.Color.Blue;
            this.chkInutilizado.ForeColor = System.Drawing.Color.White;
            this.chkInutilizado.Location = new System.Drawing.Point(59, 55);
            this.chkInutilizado.Name = "chkInutilizado";
            this.chkInutilizado.Size = new System.Drawing.Size(80, 19);
            this.chkInutilizado.TabIndex = 10086;
            this.chkInutilizado.Text = "Inutilizada";
            this.chkInutilizado.UseVisualStyleBackColor = false;
            // 
            // chkErroCancelamento
            // 
            this.chkErroCancelamento.AutoSize = true;
            this.chkErroCancelamento.Location = new System.Drawing.Point(6, 55);
            this.chkErroCancelamento.Name = "chkErroCancelamento";
            this.chkErroCancelamento.Size = new System.Drawing.Size(47, 19);
            this.chkErroCancelamento.TabIndex = 10085;
            this.chkErroCancelamento.Text = "Erro";
            this.chkErroCancelamento.UseVisualStyleBackColor = true;
            // 
            // chkAguardandoRetornoCancelamento
            // 
            this.chkAguardandoRetornoCancelamento.AutoSize = true;
            this.chkAguardandoRetornoCancelamento.Location = new System.Drawing.Point(6, 35);
            this.chkAguardandoRetornoCancelamento.Name = "chkAguardandoRetornoCancelamento";
            this.chkAguardandoRetornoCancelamento.Size = new System.Drawing.Size(137, 19);
            this.chkAguardandoRetornoCancelamento.TabIndex = 10084;
            this.chkAguardandoRetornoCancelamento.Text = "Aguardando Retorno";
            this.chkAguardandoRetornoCancelamento.UseVisualStyleBackColor = true;
            // 
            // chkNaoAgendado
            // 
            this.chkNaoAgendado.AutoSize = true;
            this.chkNaoAgendado.Location = new System.Drawing.Point(6, 16);
            this.chkNaoAgendado.Name = "chkNaoAgendado";
            this.chkNaoAgendado.Size = new System.Drawing.Size(106, 19);
            this.chkNaoAgendado.TabIndex = 10082;
            this.chkNaoAgendado.Text = "Não Agendado";
            this.chkNaoAgendado.UseVisualStyleBackColor = true;
            // 
            // chkImprimirComprovantesViasAdicionais
            // 
            this.chkImprimirComprovantesViasAdicionais.AutoSize = true;
            this.chkImprimirComprovantesViasAdicionais.Location = new System.Drawing.Point(6, 40);
            this.chkImprimirComprovantesViasAdicionais.Name = "chkImprimirComprovantesViasAdicionais";
            this.chkImprimirComprovantesViasAdicionais.Size = new System.Drawing.Size(146, 34);
            this.chkImprimirComprovantesViasAdicionais.TabIndex = 10082;
            this.chkImprimirComprovantesViasAdicionais.Text = "Imprimir \r\ncomprovantes nas vias";
            this.chkImprimirComprovantesViasAdicionais.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNCopias);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.chkImprimirComprovantesViasAdicionais);
            this.groupBox2.Location = new System.Drawing.Point(864, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 83);
            this.groupBox2.TabIndex = 10099;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Impressão";
            // 
            // txtNCopias
            // 
            this.txtNCopias.Aver = "FILIAL";
            this.txtNCopias.BackColor = System.Drawing.Color.MistyRose;
            this.txtNCopias.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNCopias.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNCopias.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNCopias.Base = null;
            this.txtNCopias.CampoTela = "1";
            this.txtNCopias.CasasDecimais = ((byte)(0));
            this.txtNCopias.DBCampo = "";
            this.txtNCopias.Existe = true;
            this.txtNCopias.ListaPesquisa = "";
            this.txtNCopias.Location = new System.Drawing.Point(58, 17);
            this.txtNCopias.Mascara = "";
            this.txtNCopias.MaxLength = 5;
            this.txtNCopias.MinLength = 0;
            this.txtNCopias.Name = "txtNCopias";
            this.txtNCopias.Obrigatorio = true;
            this.txtNCopias.PermiteNegativo = false;
            this.txtNCopias.Service = null;
            this.txtNCopias.SimularEnter = true;
            this.txtNCopias.Size = new System.Drawing.Size(63, 23);
            this.txtNCopias.Sql = "Select * from T Where Codigo = ?";
            this.txtNCopias.SQLite = false;
            this.txtNCopias.Tabela = null;
            this.txtNCopias.TabIndex = 10100;
            this.txtNCopias.Text = "0";
            this.txtNCopias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNCopias.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtNCopias.txtNome = null;
            this.txtNCopias.ValorPadrao = "0";
            this.txtNCopias.Value = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 15);
            this.label6.TabIndex = 10101;
            this.label6.Text = "Nº vias:";
            // 
            // cmdPesquisar1
            // 
            this.cmdPesquisar1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdPesquisar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar1.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar1.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar1.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPesquisar1.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdPesquisar1.Depth = ((short)(2));
            this.cmdPesquisar1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdPesquisar1.DropDownPicture = null;
            this.cmdPesquisar1.DropDownWidth = ((short)(18));
            this.cmdPesquisar1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPesquisar1.ForeColor = System.Drawing.Color.White;
            this.cmdPesquisar1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPesquisar1.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar1.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPesquisar1.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar1.Image = null;
            this.cmdPesquisar1.ImageDisabled = null;
            this.cmdPesquisar1.ImageDown = null;
            this.cmdPesquisar1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdPesquisar1.ImageFocus = null;
            this.cmdPesquisar1.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar1.ImageOver = null;
            this.cmdPesquisar1.Location = new System.Drawing.Point(391, 109);
            this.cmdPesquisar1.Name = "cmdPesquisar1";
            this.cmdPesquisar1.Size = new System.Drawing.Size(151, 25);
            this.cmdPesquisar1.TabIndex = 10100;
            this.cmdPesquisar1.TabStop = false;
            this.cmdPesquisar1.Text = "Atualizar";
            this.cmdPesquisar1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPesquisar1.TextEffectSize = 1F;
            this.cmdPesquisar1.TextFadeCycle = ((short)(-1));
            this.cmdPesquisar1.TextFadeSpeed = ((short)(10));
            this.cmdPesquisar1.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar1.UseVisualStyleBackColor = false;
            this.cmdPesquisar1.Visible = false;
            // 
            // chkAtualizarAuto
            // 
            this.chkAtualizarAuto.AutoSize = true;
            this.chkAtualizarAuto.Location = new System.Drawing.Point(246, 114);
            this.chkAtualizarAuto.Name = "chkAtualizarAuto";
            this.chkAtualizarAuto.Size = new System.Drawing.Size(138, 19);
            this.chkAtualizarAuto.TabIndex = 10101;
            this.chkAtualizarAuto.Text = "Atualizar Automático";
            this.chkAtualizarAuto.UseVisualStyleBackColor = true;
            // 
            // cmdVisualizar
            // 
            this.cmdVisualizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdVisualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVisualizar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVisualizar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVisualizar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVisualizar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdVisualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdVisualizar.BorderColor = System.Drawing.Color.Gray;
            this.cmdVisualizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdVisualizar.Depth = ((short)(2));
            this.cmdVisualizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdVisualizar.DropDownPicture = null;
            this.cmdVisualizar.DropDownWidth = ((short)(18));
            this.cmdVisualizar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdVisualizar.FlatAppearance.BorderSize = 4;
            this.cmdVisualizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdVisualizar.ForeColor = System.Drawing.Color.White;
            this.cmdVisualizar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdVisualizar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVisualizar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdVisualizar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdVisualizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("cmdVisualizar.Image")));
            this.cmdVisualizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdVisualizar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdVisualizar.ImageDisabled")));
            this.cmdVisualizar.ImageDown = null;
            this.cmdVisualizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdVisualizar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdVisualizar.ImageFocus")));
            this.cmdVisualizar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdVisualizar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdVisualizar.ImageOver")));
            this.cmdVisualizar.Location = new System.Drawing.Point(317, 139);
            this.cmdVisualizar.Name = "cmdVisualizar";
            this.cmdVisualizar.Size = new System.Drawing.Size(79, 62);
            this.cmdVisualizar.TabIndex = 10108;
            this.cmdVisualizar.Text = "Visualizar";
            this.cmdVisualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdVisualizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdVisualizar.TextEffectSize = 1F;
            this.cmdVisualizar.TextFadeCycle = ((short)(-1));
            this.cmdVisualizar.TextFadeSpeed = ((short)(10));
            this.cmdVisualizar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdVisualizar.UseVisualStyleBackColor = false;
            // 
            // cmdTodos
            // 
            this.cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTodos.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTodos.BorderColor = System.Drawing.Color.Gray;
            this.cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdTodos.Depth = ((short)(2));
            this.cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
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
            this.cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdTodos.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageFocus")));
            this.cmdTodos.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdTodos.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdTodos.ImageOver")));
            this.cmdTodos.Location = new System.Drawing.Point(80, 139);
            this.cmdTodos.Name = "cmdTodos";
            this.cmdTodos.Size = new System.Drawing.Size(79, 62);
            this.cmdTodos.TabIndex = 10107;
            this.cmdTodos.Text = "Todos";
            this.cmdTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdTodos.TextEffectSize = 1F;
            this.cmdTodos.TextFadeCycle = ((short)(-1));
            this.cmdTodos.TextFadeSpeed = ((short)(10));
            this.cmdTodos.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdTodos.UseVisualStyleBackColor = false;
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImprimir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImprimir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImprimir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImprimir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdImprimir.BorderColor = System.Drawing.Color.Gray;
            this.cmdImprimir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdImprimir.Depth = ((short)(2));
            this.cmdImprimir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdImprimir.DropDownPicture = null;
            this.cmdImprimir.DropDownWidth = ((short)(18));
            this.cmdImprimir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdImprimir.FlatAppearance.BorderSize = 4;
            this.cmdImprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImprimir.ForeColor = System.Drawing.Color.White;
            this.cmdImprimir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdImprimir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImprimir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdImprimir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImprimir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdImprimir.Image = ((System.Drawing.Image)(resources.GetObject("cmdImprimir.Image")));
            this.cmdImprimir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdImprimir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdImprimir.ImageDisabled")));
            this.cmdImprimir.ImageDown = null;
            this.cmdImprimir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdImprimir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdImprimir.ImageFocus")));
            this.cmdImprimir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdImprimir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdImprimir.ImageOver")));
            this.cmdImprimir.Location = new System.Drawing.Point(238, 139);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(79, 62);
            this.cmdImprimir.TabIndex = 10106;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdImprimir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdImprimir.TextEffectSize = 1F;
            this.cmdImprimir.TextFadeCycle = ((short)(-1));
            this.cmdImprimir.TextFadeSpeed = ((short)(10));
            this.cmdImprimir.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdImprimir.UseVisualStyleBackColor = false;
            // 
            // cmdNenhum
            // 
            this.cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdNenhum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNenhum.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNenhum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNenhum.BorderColor = System.Drawing.Color.Gray;
            this.cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdNenhum.Depth = ((short)(2));
            this.cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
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
            this.cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdNenhum.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageFocus")));
            this.cmdNenhum.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdNenhum.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdNenhum.ImageOver")));
            this.cmdNenhum.Location = new System.Drawing.Point(159, 139);
            this.cmdNenhum.Name = "cmdNenhum";
            this.cmdNenhum.Size = new System.Drawing.Size(79, 62);
            this.cmdNenhum.TabIndex = 10105;
            this.cmdNenhum.Text = "Nenhum";
            this.cmdNenhum.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdNenhum.TextEffectSize = 1F;
            this.cmdNenhum.TextFadeCycle = ((short)(-1));
            this.cmdNenhum.TextFadeSpeed = ((short)(10));
            this.cmdNenhum.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdNenhum.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdStyle.ForeColorDown = System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = System.Drawing.Color.White;
            this.cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(1046, 139);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(432, 62);
            this.cmdStyle.TabIndex = 10109;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdTransmitir
            // 
            this.cmdTransmitir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdTransmitir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTransmitir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTransmitir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTransmitir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTransmitir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdTransmitir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdTransmitir.BorderColor = System.Drawing.Color.Gray;
            this.cmdTransmitir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdTransmitir.Depth = ((short)(2));
            this.cmdTransmitir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdTransmitir.DropDownPicture = null;
            this.cmdTransmitir.DropDownWidth = ((short)(18));
            this.cmdTransmitir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdTransmitir.FlatAppearance.BorderSize = 4;
            this.cmdTransmitir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTransmitir.ForeColor = System.Drawing.Color.White;
            this.cmdTransmitir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdTransmitir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTransmitir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdTransmitir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdTransmitir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdTransmitir.Image = ((System.Drawing.Image)(resources.GetObject("cmdTransmitir.Image")));
            this.cmdTransmitir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdTransmitir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdTransmitir.ImageDisabled")));
            this.cmdTransmitir.ImageDown = null;
            this.cmdTransmitir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdTransmitir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdTransmitir.ImageFocus")));
            this.cmdTransmitir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdTransmitir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdTransmitir.ImageOver")));
            this.cmdTransmitir.Location = new System.Drawing.Point(396, 139);
            this.cmdTransmitir.Name = "cmdTransmitir";
            this.cmdTransmitir.Size = new System.Drawing.Size(79, 62);
            this.cmdTransmitir.TabIndex = 10110;
            this.cmdTransmitir.Text = "Transmitir";
            this.cmdTransmitir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdTransmitir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdTransmitir.TextEffectSize = 1F;
            this.cmdTransmitir.TextFadeCycle = ((short)(-1));
            this.cmdTransmitir.TextFadeSpeed = ((short)(10));
            this.cmdTransmitir.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdTransmitir.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCancelar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdCancelar.Depth = ((short)(2));
            this.cmdCancelar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdCancelar.DropDownPicture = null;
            this.cmdCancelar.DropDownWidth = ((short)(18));
            this.cmdCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCancelar.FlatAppearance.BorderSize = 4;
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCancelar.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.Image")));
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCancelar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.ImageDisabled")));
            this.cmdCancelar.ImageDown = null;
            this.cmdCancelar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdCancelar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.ImageFocus")));
            this.cmdCancelar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdCancelar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdCancelar.ImageOver")));
            this.cmdCancelar.Location = new System.Drawing.Point(475, 139);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(79, 62);
            this.cmdCancelar.TabIndex = 10111;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCancelar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdCancelar.TextEffectSize = 1F;
            this.cmdCancelar.TextFadeCycle = ((short)(-1));
            this.cmdCancelar.TextFadeSpeed = ((short)(10));
            this.cmdCancelar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(554, 139);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(79, 62);
            this.cmdSalvar.TabIndex = 10112;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // cmdEmail
            // 
            this.cmdEmail.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEmail.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEmail.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdEmail.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEmail.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdEmail.BorderColor = System.Drawing.Color.Gray;
            this.cmdEmail.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdEmail.Depth = ((short)(2));
            this.cmdEmail.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdEmail.DropDownPicture = null;
            this.cmdEmail.DropDownWidth = ((short)(18));
            this.cmdEmail.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdEmail.FlatAppearance.BorderSize = 4;
            this.cmdEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEmail.ForeColor = System.Drawing.Color.White;
            this.cmdEmail.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdEmail.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEmail.ForeColorFocus = System.Drawing.Color.White;
            this.cmdEmail.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEmail.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdEmail.Image = ((System.Drawing.Image)(resources.GetObject("cmdEmail.Image")));
            this.cmdEmail.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdEmail.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdEmail.ImageDisabled")));
            this.cmdEmail.ImageDown = null;
            this.cmdEmail.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdEmail.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdEmail.ImageFocus")));
            this.cmdEmail.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdEmail.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdEmail.ImageOver")));
            this.cmdEmail.Location = new System.Drawing.Point(723, 139);
            this.cmdEmail.Name = "cmdEmail";
            this.cmdEmail.Size = new System.Drawing.Size(79, 62);
            this.cmdEmail.TabIndex = 10114;
            this.cmdEmail.Text = "E-mail";
            this.cmdEmail.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdEmail.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdEmail.TextEffectSize = 1F;
            this.cmdEmail.TextFadeCycle = ((short)(-1));
            this.cmdEmail.TextFadeSpeed = ((short)(10));
            this.cmdEmail.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdEmail.UseVisualStyleBackColor = false;
            this.cmdEmail.Visible = false;
            // 
            // cmdWhatsapp
            // 
            this.cmdWhatsapp.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdWhatsapp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdWhatsapp.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdWhatsapp.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdWhatsapp.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdWhatsapp.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdWhatsapp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdWhatsapp.BorderColor = System.Drawing.Color.Gray;
            this.cmdWhatsapp.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdWhatsapp.Depth = ((short)(2));
            this.cmdWhatsapp.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdWhatsapp.DropDownPicture = null;
            this.cmdWhatsapp.DropDownWidth = ((short)(18));
            this.cmdWhatsapp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdWhatsapp.FlatAppearance.BorderSize = 4;
            this.cmdWhatsapp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWhatsapp.ForeColor = System.Drawing.Color.White;
            this.cmdWhatsapp.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdWhatsapp.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdWhatsapp.ForeColorFocus = System.Drawing.Color.White;
            this.cmdWhatsapp.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdWhatsapp.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdWhatsapp.Image = ((System.Drawing.Image)(resources.GetObject("cmdWhatsapp.Image")));
            this.cmdWhatsapp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdWhatsapp.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdWhatsapp.ImageDisabled")));
            this.cmdWhatsapp.ImageDown = null;
            this.cmdWhatsapp.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdWhatsapp.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdWhatsapp.ImageFocus")));
            this.cmdWhatsapp.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdWhatsapp.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdWhatsapp.ImageOver")));
            this.cmdWhatsapp.Location = new System.Drawing.Point(802, 139);
            this.cmdWhatsapp.Name = "cmdWhatsapp";
            this.cmdWhatsapp.Size = new System.Drawing.Size(79, 62);
            this.cmdWhatsapp.TabIndex = 10115;
            this.cmdWhatsapp.Text = "Whastapp";
            this.cmdWhatsapp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdWhatsapp.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdWhatsapp.TextEffectSize = 1F;
            this.cmdWhatsapp.TextFadeCycle = ((short)(-1));
            this.cmdWhatsapp.TextFadeSpeed = ((short)(10));
            this.cmdWhatsapp.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdWhatsapp.UseVisualStyleBackColor = false;
            this.cmdWhatsapp.Visible = false;
            // 
            // cmdItens
            // 
            this.cmdItens.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdItens.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdItens.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdItens.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdItens.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdItens.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdItens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdItens.BorderColor = System.Drawing.Color.Gray;
            this.cmdItens.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdItens.Depth = ((short)(2));
            this.cmdItens.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdItens.DropDownPicture = null;
            this.cmdItens.DropDownWidth = ((short)(18));
            this.cmdItens.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdItens.FlatAppearance.BorderSize = 4;
            this.cmdItens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdItens.ForeColor = System.Drawing.Color.White;
            this.cmdItens.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdItens.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdItens.ForeColorFocus = System.Drawing.Color.White;
            this.cmdItens.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdItens.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdItens.Image = global::PedidoLojas.Net.Properties.Resources.box_26_wh;
            this.cmdItens.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdItens.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.box_26_gra;
            this.cmdItens.ImageDown = null;
            this.cmdItens.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdItens.ImageFocus = global::PedidoLojas.Net.Properties.Resources.box_26_wh1;
            this.cmdItens.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdItens.ImageOver = global::PedidoLojas.Net.Properties.Resources.box_26_wh2;
            this.cmdItens.Location = new System.Drawing.Point(881, 139);
            this.cmdItens.Name = "cmdItens";
            this.cmdItens.Size = new System.Drawing.Size(79, 62);
            this.cmdItens.TabIndex = 10116;
            this.cmdItens.Text = "Itens";
            this.cmdItens.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdItens.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdItens.TextEffectSize = 1F;
            this.cmdItens.TextFadeCycle = ((short)(-1));
            this.cmdItens.TextFadeSpeed = ((short)(10));
            this.cmdItens.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdItens.UseVisualStyleBackColor = false;
            // 
            // cmdSetarDataAtualSelecionadosComProblema
            // 
            this.cmdSetarDataAtualSelecionadosComProblema.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdSetarDataAtualSelecionadosComProblema.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSetarDataAtualSelecionadosComProblema.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSetarDataAtualSelecionadosComProblema.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSetarDataAtualSelecionadosComProblema.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSetarDataAtualSelecionadosComProblema.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSetarDataAtualSelecionadosComProblema.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSetarDataAtualSelecionadosComProblema.BorderColor = System.Drawing.Color.Gray;
            this.cmdSetarDataAtualSelecionadosComProblema.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdSetarDataAtualSelecionadosComProblema.Depth = ((short)(2));
            this.cmdSetarDataAtualSelecionadosComProblema.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdSetarDataAtualSelecionadosComProblema.DropDownPicture = null;
            this.cmdSetarDataAtualSelecionadosComProblema.DropDownWidth = ((short)(18));
            this.cmdSetarDataAtualSelecionadosComProblema.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSetarDataAtualSelecionadosComProblema.ForeColor = System.Drawing.Color.White;
            this.cmdSetarDataAtualSelecionadosComProblema.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSetarDataAtualSelecionadosComProblema.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSetarDataAtualSelecionadosComProblema.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSetarDataAtualSelecionadosComProblema.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSetarDataAtualSelecionadosComProblema.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSetarDataAtualSelecionadosComProblema.Image = null;
            this.cmdSetarDataAtualSelecionadosComProblema.ImageDisabled = null;
            this.cmdSetarDataAtualSelecionadosComProblema.ImageDown = null;
            this.cmdSetarDataAtualSelecionadosComProblema.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdSetarDataAtualSelecionadosComProblema.ImageFocus = null;
            this.cmdSetarDataAtualSelecionadosComProblema.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdSetarDataAtualSelecionadosComProblema.ImageOver = null;
            this.cmdSetarDataAtualSelecionadosComProblema.Location = new System.Drawing.Point(960, 139);
            this.cmdSetarDataAtualSelecionadosComProblema.Name = "cmdSetarDataAtualSelecionadosComProblema";
            this.cmdSetarDataAtualSelecionadosComProblema.Size = new System.Drawing.Size(179, 62);
            this.cmdSetarDataAtualSelecionadosComProblema.TabIndex = 10117;
            this.cmdSetarDataAtualSelecionadosComProblema.TabStop = false;
            this.cmdSetarDataAtualSelecionadosComProblema.Text = "Alterar para data atual \r\nos selecionados com \r\nerro ou aguardando";
            this.cmdSetarDataAtualSelecionadosComProblema.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSetarDataAtualSelecionadosComProblema.TextEffectSize = 1F;
            this.cmdSetarDataAtualSelecionadosComProblema.TextFadeCycle = ((short)(-1));
            this.cmdSetarDataAtualSelecionadosComProblema.TextFadeSpeed = ((short)(10));
            this.cmdSetarDataAtualSelecionadosComProblema.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSetarDataAtualSelecionadosComProblema.UseVisualStyleBackColor = false;
            // 
            // cmdIr
            // 
            this.cmdIr.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdIr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIr.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIr.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIr.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIr.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIr.BorderColor = System.Drawing.Color.Gray;
            this.cmdIr.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdIr.Depth = ((short)(2));
            this.cmdIr.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdIr.DropDownPicture = null;
            this.cmdIr.DropDownWidth = ((short)(18));
            this.cmdIr.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdIr.FlatAppearance.BorderSize = 4;
            this.cmdIr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIr.ForeColor = System.Drawing.Color.White;
            this.cmdIr.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdIr.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIr.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIr.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIr.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIr.Image = ((System.Drawing.Image)(resources.GetObject("cmdIr.Image")));
            this.cmdIr.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdIr.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIr.ImageDisabled")));
            this.cmdIr.ImageDown = null;
            this.cmdIr.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdIr.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdIr.ImageFocus")));
            this.cmdIr.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdIr.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdIr.ImageOver")));
            this.cmdIr.Location = new System.Drawing.Point(638, 139);
            this.cmdIr.Name = "cmdIr";
            this.cmdIr.Size = new System.Drawing.Size(79, 62);
            this.cmdIr.TabIndex = 10113;
            this.cmdIr.Text = "Ir";
            this.cmdIr.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdIr.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdIr.TextEffectSize = 1F;
            this.cmdIr.TextFadeCycle = ((short)(-1));
            this.cmdIr.TextFadeSpeed = ((short)(10));
            this.cmdIr.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdIr.UseVisualStyleBackColor = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.cmbTipoNota);
            this.groupBox4.Controls.Add(this.txtNomeCliente);
            this.groupBox4.Controls.Add(this.cmdListaTerminal);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtTerminal);
            this.groupBox4.Controls.Add(this.txtNomeTerminal);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.cmdListaCliente);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.txtCliente);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txtNota);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.chkAtualizarAuto);
            this.groupBox4.Controls.Add(this.txtFilial);
            this.groupBox4.Controls.Add(this.cmdPesquisar1);
            this.groupBox4.Controls.Add(this.chkImprimirAuto);
            this.groupBox4.Controls.Add(this.ucDataInicio);
            this.groupBox4.Controls.Add(this.ucDataFinal);
            this.groupBox4.Location = new System.Drawing.Point(5, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(553, 139);
            this.groupBox4.TabIndex = 10119;
            this.groupBox4.TabStop = false;
            // 
            // ucDataInicio
            // 
            this.ucDataInicio.AutoSize = true;
            this.ucDataInicio.Location = new System.Drawing.Point(83, 45);
            this.ucDataInicio.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataInicio.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataInicio.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataInicio.Name = "ucDataInicio";
            this.ucDataInicio.Size = new System.Drawing.Size(153, 31);
            this.ucDataInicio.TabIndex = 10070;
            // 
            // ucDataFinal
            // 
            this.ucDataFinal.AutoSize = true;
            this.ucDataFinal.Location = new System.Drawing.Point(83, 77);
            this.ucDataFinal.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataFinal.MaximumSize = new System.Drawing.Size(178, 36);
            this.ucDataFinal.MinimumSize = new System.Drawing.Size(178, 36);
            this.ucDataFinal.Name = "ucDataFinal";
            this.ucDataFinal.Size = new System.Drawing.Size(178, 36);
            this.ucDataFinal.TabIndex = 10072;
            // 
            // txtCont
            // 
            this.txtCont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCont.AutoSize = true;
            this.txtCont.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCont.Location = new System.Drawing.Point(1353, 107);
            this.txtCont.Name = "txtCont";
            this.txtCont.Size = new System.Drawing.Size(88, 17);
            this.txtCont.TabIndex = 10120;
            this.txtCont.Text = "Selecionados";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagem.Location = new System.Drawing.Point(0, 17);
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ReadOnly = true;
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(1397, 67);
            this.txtMensagem.TabIndex = 10121;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 10122;
            this.label7.Text = "Outros Dados:";
            // 
            // cmdXML
            // 
            this.cmdXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdXML.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdXML.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdXML.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdXML.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdXML.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdXML.BorderColor = System.Drawing.Color.Gray;
            this.cmdXML.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdXML.Depth = ((short)(2));
            this.cmdXML.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdXML.DepthMode = Namtuk.MyCommandButtonNET.ecDepthMode.ecDepthMode_RightBottom;
            this.cmdXML.DropDownPicture = null;
            this.cmdXML.DropDownWidth = ((short)(18));
            this.cmdXML.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdXML.FlatAppearance.BorderSize = 4;
            this.cmdXML.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdXML.ForeColor = System.Drawing.Color.White;
            this.cmdXML.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdXML.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdXML.ForeColorFocus = System.Drawing.Color.White;
            this.cmdXML.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdXML.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdXML.Image = global::PedidoLojas.Net.Properties.Resources.opera_glasses_26_w;
            this.cmdXML.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.opera_glasses_26_gra;
            this.cmdXML.ImageDown = null;
            this.cmdXML.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdXML.ImageFocus = global::PedidoLojas.Net.Properties.Resources.opera_glasses_26_w1;
            this.cmdXML.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdXML.ImageOver = global::PedidoLojas.Net.Properties.Resources.opera_glasses_26_blu;
            this.cmdXML.Location = new System.Drawing.Point(1397, 18);
            this.cmdXML.Name = "cmdXML";
            this.cmdXML.Size = new System.Drawing.Size(79, 65);
            this.cmdXML.TabIndex = 10123;
            this.cmdXML.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdXML.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdXML.TextEffectSize = 1F;
            this.cmdXML.TextFadeCycle = ((short)(-1));
            this.cmdXML.TextFadeSpeed = ((short)(10));
            this.cmdXML.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdXML.ToolTipText = "Visualizar XML";
            this.cmdXML.UseVisualStyleBackColor = false;
            // 
            // Timer
            // 
            this.Timer.Enabled = true;
            this.Timer.Interval = 5000;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel1.Controls.Add(this.txtMensagem);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmdXML);
            this.panel1.Location = new System.Drawing.Point(1, 557);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1477, 84);
            this.panel1.TabIndex = 10124;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myCommandButtonNET1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.myCommandButtonNET1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = System.Drawing.Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.myCommandButtonNET1.Depth = ((short)(2));
            this.myCommandButtonNET1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = ((short)(18));
            this.myCommandButtonNET1.Enabled = false;
            this.myCommandButtonNET1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.myCommandButtonNET1.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET1.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET1.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorDisabled = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorDown = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorFocus = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorOver = System.Drawing.Color.White;
            this.myCommandButtonNET1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new System.Drawing.Point(0, 8);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(621, 139);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(179, 61);
            this.myCommandButtonNET1.TabIndex = 10126;
            this.myCommandButtonNET1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET1.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET1.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3Dd;
            this.cmdPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNothing;
            this.cmdPesquisar.Depth = ((short)(2));
            this.cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdPesquisar.DropDownPicture = null;
            this.cmdPesquisar.DropDownWidth = ((short)(18));
            this.cmdPesquisar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdPesquisar.FlatAppearance.BorderSize = 4;
            this.cmdPesquisar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPesquisar.ForeColor = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdPesquisar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdPesquisar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar.Image = global::PedidoLojas.Net.Properties.Resources.atualiza_26_whi2;
            this.cmdPesquisar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPesquisar.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.atualiza_26_gra;
            this.cmdPesquisar.ImageDown = null;
            this.cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdPesquisar.ImageFocus = global::PedidoLojas.Net.Properties.Resources.atualiza_26_whi3;
            this.cmdPesquisar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdPesquisar.ImageOver = global::PedidoLojas.Net.Properties.Resources.atualiza_26blu;
            this.cmdPesquisar.Location = new System.Drawing.Point(1, 139);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new System.Drawing.Size(79, 62);
            this.cmdPesquisar.TabIndex = 10127;
            this.cmdPesquisar.Text = "Atualizar";
            this.cmdPesquisar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPesquisar.TextEffectSize = 1F;
            this.cmdPesquisar.TextFadeCycle = ((short)(-1));
            this.cmdPesquisar.TextFadeSpeed = ((short)(10));
            this.cmdPesquisar.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGrid.Location = new System.Drawing.Point(3, 200);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.Size = new System.Drawing.Size(1474, 358);
            this.ucGrid.TabIndex = 10125;
            // 
            // cmbTipoNota
            // 
            this.cmbTipoNota.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbTipoNota.BackColor = System.Drawing.Color.MistyRose;
            this.cmbTipoNota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNota.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoNota.FormattingEnabled = true;
            this.cmbTipoNota.Items.AddRange(new object[] {
            "0 - Todos",
            "1 - NFC-e",
            "2 - NF-e"});
            this.cmbTipoNota.Location = new System.Drawing.Point(83, 107);
            this.cmbTipoNota.MaxLength = 6;
            this.cmbTipoNota.Name = "cmbTipoNota";
            this.cmbTipoNota.Size = new System.Drawing.Size(113, 23);
            this.cmbTipoNota.TabIndex = 10102;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 15);
            this.label8.TabIndex = 10103;
            this.label8.Text = "Tipo Nota:";
            // 
            // FrmManutencaoNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1477, 640);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.cmdPesquisar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtCont);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cmdSetarDataAtualSelecionadosComProblema);
            this.Controls.Add(this.cmdItens);
            this.Controls.Add(this.cmdWhatsapp);
            this.Controls.Add(this.cmdEmail);
            this.Controls.Add(this.cmdIr);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdTransmitir);
            this.Controls.Add(this.cmdVisualizar);
            this.Controls.Add(this.cmdTodos);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdNenhum);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.myCommandButtonNET1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FrmManutencaoNFCe";
            this.Text = "Manutenção NFC-e";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
