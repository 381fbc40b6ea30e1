using System.ComponentModel;

namespace PedidoLojas.Net.Telas
{
    partial class FrmImpCupom
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpCupom));
            txtNomeFilial = new TextBox.Net.TextBoxEx();
            txtFilial = new TextBox.Net.TextBoxEx();
            label16 = new System.Windows.Forms.Label();
            txtNomeCliente = new TextBox.Net.TextBoxEx();
            txtCliente = new TextBox.Net.TextBoxEx();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtPedido = new TextBox.Net.TextBoxEx();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            cmbStatus = new System.Windows.Forms.ComboBox();
            chkTodos = new System.Windows.Forms.CheckBox();
            chkAtualizarAuto = new System.Windows.Forms.CheckBox();
            cmdNovaPesquisa = new Namtuk.MyCommandButtonNET();
            label6 = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            cmdTroco = new Namtuk.MyCommandButtonNET();
            txtTroco = new TextBox.Net.TextBoxEx();
            lblCaptionTroco = new System.Windows.Forms.Label();
            ucGrid1 = new UserControls.UcGrid();
            ucData = new UserControls.ucData();
            timer = new System.Windows.Forms.Timer(components);
            cmdListaFilial = new Namtuk.MyCommandButtonNET();
            cmdListaCliente = new Namtuk.MyCommandButtonNET();
            SuspendLayout();
            // 
            // txtNomeFilial
            // 
            txtNomeFilial.Aver = "";
            txtNomeFilial.BackColor = System.Drawing.SystemColors.Window;
            txtNomeFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtNomeFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            txtNomeFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtNomeFilial.Base = null;
            txtNomeFilial.CampoTela = "1";
            txtNomeFilial.CasasDecimais = 0;
            txtNomeFilial.DBCampo = "";
            txtNomeFilial.Enabled = false;
            txtNomeFilial.Existe = false;
            txtNomeFilial.ListaPesquisa = "";
            txtNomeFilial.Location = new System.Drawing.Point(261, 42);
            txtNomeFilial.Mascara = "";
            txtNomeFilial.MinLength = 0;
            txtNomeFilial.Name = "txtNomeFilial";
            txtNomeFilial.Obrigatorio = false;
            txtNomeFilial.PermiteNegativo = false;
            txtNomeFilial.Service = null;
            txtNomeFilial.SimularEnter = true;
            txtNomeFilial.Size = new System.Drawing.Size(368, 22);
            txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            txtNomeFilial.SQLite = false;
            txtNomeFilial.Tabela = null;
            txtNomeFilial.TabIndex = 10072;
            txtNomeFilial.TabStop = false;
            txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcString;
            txtNomeFilial.txtNome = null;
            txtNomeFilial.ValorPadrao = "";
            txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = System.Drawing.SystemColors.Window;
            txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new System.Drawing.Point(124, 42);
            txtFilial.Mascara = "";
            txtFilial.MaxLength = 5;
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = false;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new System.Drawing.Size(96, 22);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 1;
            txtFilial.Text = "0";
            txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcReal;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(88, 45);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(34, 13);
            label16.TabIndex = 10070;
            label16.Text = "Filial:";
            // 
            // txtNomeCliente
            // 
            txtNomeCliente.Aver = "";
            txtNomeCliente.BackColor = System.Drawing.SystemColors.Window;
            txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtNomeCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtNomeCliente.Base = null;
            txtNomeCliente.CampoTela = "1";
            txtNomeCliente.CasasDecimais = 0;
            txtNomeCliente.DBCampo = "";
            txtNomeCliente.Enabled = false;
            txtNomeCliente.Existe = false;
            txtNomeCliente.ListaPesquisa = "";
            txtNomeCliente.Location = new System.Drawing.Point(261, 72);
            txtNomeCliente.Mascara = "";
            txtNomeCliente.MinLength = 0;
            txtNomeCliente.Name = "txtNomeCliente";
            txtNomeCliente.Obrigatorio = false;
            txtNomeCliente.PermiteNegativo = false;
            txtNomeCliente.Service = null;
            txtNomeCliente.SimularEnter = true;
            txtNomeCliente.Size = new System.Drawing.Size(368, 22);
            txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            txtNomeCliente.SQLite = false;
            txtNomeCliente.Tabela = null;
            txtNomeCliente.TabIndex = 10067;
            txtNomeCliente.TabStop = false;
            txtNomeCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcString;
            txtNomeCliente.txtNome = null;
            txtNomeCliente.ValorPadrao = "";
            txtNomeCliente.Value = "";
            // 
            // txtCliente
            // 
            txtCliente.Aver = "CLIENTE";
            txtCliente.BackColor = System.Drawing.SystemColors.Window;
            txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCliente.BackColorNormal = System.Drawing.SystemColors.Window;
            txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtCliente.Base = null;
            txtCliente.CampoTela = "1";
            txtCliente.CasasDecimais = 0;
            txtCliente.DBCampo = "";
            txtCliente.Existe = true;
            txtCliente.ListaPesquisa = "";
            txtCliente.Location = new System.Drawing.Point(124, 72);
            txtCliente.Mascara = "";
            txtCliente.MaxLength = 10;
            txtCliente.MinLength = 0;
            txtCliente.Name = "txtCliente";
            txtCliente.Obrigatorio = false;
            txtCliente.PermiteNegativo = false;
            txtCliente.Service = null;
            txtCliente.SimularEnter = true;
            txtCliente.Size = new System.Drawing.Size(96, 22);
            txtCliente.Sql = "Select * from T Where Codigo = ?";
            txtCliente.SQLite = false;
            txtCliente.Tabela = null;
            txtCliente.TabIndex = 2;
            txtCliente.Text = "0";
            txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCliente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcReal;
            txtCliente.txtNome = null;
            txtCliente.ValorPadrao = "0";
            txtCliente.Value = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(76, 75);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 13);
            label3.TabIndex = 10066;
            label3.Text = "Cliente:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 17);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(106, 13);
            label2.TabIndex = 10064;
            label2.Text = "Mostrar a partir de:";
            // 
            // txtPedido
            // 
            txtPedido.Aver = "";
            txtPedido.BackColor = System.Drawing.SystemColors.Window;
            txtPedido.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPedido.BackColorNormal = System.Drawing.SystemColors.Window;
            txtPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtPedido.Base = null;
            txtPedido.CampoTela = "1";
            txtPedido.CasasDecimais = 0;
            txtPedido.DBCampo = "";
            txtPedido.Existe = false;
            txtPedido.ListaPesquisa = "";
            txtPedido.Location = new System.Drawing.Point(124, 104);
            txtPedido.Mascara = "";
            txtPedido.MaxLength = 100;
            txtPedido.MinLength = 0;
            txtPedido.Name = "txtPedido";
            txtPedido.Obrigatorio = false;
            txtPedido.PermiteNegativo = false;
            txtPedido.Service = null;
            txtPedido.SimularEnter = true;
            txtPedido.Size = new System.Drawing.Size(217, 22);
            txtPedido.Sql = "Select * from T Where Codigo = ?";
            txtPedido.SQLite = false;
            txtPedido.Tabela = null;
            txtPedido.TabIndex = 3;
            txtPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcString;
            txtPedido.txtNome = null;
            txtPedido.ValorPadrao = "";
            txtPedido.Value = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 109);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(110, 13);
            label1.TabIndex = 10075;
            label1.Text = "Relação de Pedidos:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Gray;
            label4.Location = new System.Drawing.Point(347, 109);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(188, 13);
            label4.TabIndex = 10076;
            label4.Text = "Separar por virgula. Ex: 151,164,166";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(258, 16);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 13);
            label5.TabIndex = 10077;
            label5.Text = "Status:";
            // 
            // cmbStatus
            // 
            cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStatus.FormattingEnabled = true;
            cmbStatus.Location = new System.Drawing.Point(304, 13);
            cmbStatus.Name = "cmbStatus";
            cmbStatus.Size = new System.Drawing.Size(325, 21);
            cmbStatus.TabIndex = 5;
            // 
            // chkTodos
            // 
            chkTodos.AutoSize = true;
            chkTodos.Location = new System.Drawing.Point(635, 45);
            chkTodos.Name = "chkTodos";
            chkTodos.Size = new System.Drawing.Size(214, 17);
            chkTodos.TabIndex = 10079;
            chkTodos.Text = "Mostrar pedidos de outros terminais";
            chkTodos.UseVisualStyleBackColor = true;
            // 
            // chkAtualizarAuto
            // 
            chkAtualizarAuto.AutoSize = true;
            chkAtualizarAuto.Location = new System.Drawing.Point(635, 68);
            chkAtualizarAuto.Name = "chkAtualizarAuto";
            chkAtualizarAuto.Size = new System.Drawing.Size(188, 17);
            chkAtualizarAuto.TabIndex = 10080;
            chkAtualizarAuto.Text = "Atualizar lista Automaticamente";
            chkAtualizarAuto.UseVisualStyleBackColor = true;
            // 
            // cmdNovaPesquisa
            // 
            cmdNovaPesquisa.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecAppearanceFlat;
            cmdNovaPesquisa.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdNovaPesquisa.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdNovaPesquisa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdNovaPesquisa.BorderColor = System.Drawing.Color.Gray;
            cmdNovaPesquisa.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            cmdNovaPesquisa.Depth = 2;
            cmdNovaPesquisa.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdNovaPesquisa.DropDownPicture = null;
            cmdNovaPesquisa.DropDownWidth = 18;
            cmdNovaPesquisa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdNovaPesquisa.ForeColor = System.Drawing.Color.White;
            cmdNovaPesquisa.ForeColorDisabled = System.Drawing.Color.Gray;
            cmdNovaPesquisa.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.ForeColorFocus = System.Drawing.Color.White;
            cmdNovaPesquisa.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovaPesquisa.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdNovaPesquisa.Image = null;
            cmdNovaPesquisa.ImageDisabled = null;
            cmdNovaPesquisa.ImageDown = null;
            cmdNovaPesquisa.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecDefault;
            cmdNovaPesquisa.ImageFocus = null;
            cmdNovaPesquisa.ImageOffset = new System.Drawing.Point(0, 0);
            cmdNovaPesquisa.ImageOver = null;
            cmdNovaPesquisa.Location = new System.Drawing.Point(541, 100);
            cmdNovaPesquisa.Name = "cmdNovaPesquisa";
            cmdNovaPesquisa.Size = new System.Drawing.Size(151, 31);
            cmdNovaPesquisa.TabIndex = 4;
            cmdNovaPesquisa.Text = "F9 - Atualizar Lista";
            cmdNovaPesquisa.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdNovaPesquisa.TextEffectSize = 1F;
            cmdNovaPesquisa.TextFadeCycle = -1;
            cmdNovaPesquisa.TextFadeSpeed = 10;
            cmdNovaPesquisa.TextOffset = new System.Drawing.Point(0, 0);
            cmdNovaPesquisa.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label6.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            label6.Location = new System.Drawing.Point(-6, 408);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(869, 33);
            label6.TabIndex = 10085;
            label6.Visible = false;
            // 
            // lblStatus
            // 
            lblStatus.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            lblStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblStatus.ForeColor = System.Drawing.Color.White;
            lblStatus.Location = new System.Drawing.Point(6, 417);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(641, 22);
            lblStatus.TabIndex = 10086;
            lblStatus.Text = "Status ...";
            lblStatus.Visible = false;
            // 
            // cmdTroco
            // 
            cmdTroco.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecAppearanceFlat;
            cmdTroco.BackColor = System.Drawing.Color.White;
            cmdTroco.BackColorDisabled = System.Drawing.Color.White;
            cmdTroco.BackColorDown = System.Drawing.Color.White;
            cmdTroco.BackColorFocus = System.Drawing.Color.White;
            cmdTroco.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdTroco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdTroco.BorderColor = System.Drawing.Color.White;
            cmdTroco.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAll;
            cmdTroco.Depth = 2;
            cmdTroco.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdTroco.DropDownPicture = null;
            cmdTroco.DropDownWidth = 18;
            cmdTroco.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdTroco.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorDisabled = System.Drawing.Color.Gray;
            cmdTroco.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdTroco.ForeColorOver = System.Drawing.Color.White;
            cmdTroco.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdTroco.Image = null;
            cmdTroco.ImageDisabled = null;
            cmdTroco.ImageDown = null;
            cmdTroco.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecDefault;
            cmdTroco.ImageFocus = null;
            cmdTroco.ImageOffset = new System.Drawing.Point(0, 0);
            cmdTroco.ImageOver = null;
            cmdTroco.Location = new System.Drawing.Point(815, 414);
            cmdTroco.Name = "cmdTroco";
            cmdTroco.Size = new System.Drawing.Size(29, 21);
            cmdTroco.TabIndex = 10087;
            cmdTroco.TabStop = false;
            cmdTroco.Text = "R$";
            cmdTroco.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdTroco.TextEffectSize = 1F;
            cmdTroco.TextFadeCycle = -1;
            cmdTroco.TextFadeSpeed = 10;
            cmdTroco.TextOffset = new System.Drawing.Point(0, 0);
            cmdTroco.UseVisualStyleBackColor = false;
            // 
            // txtTroco
            // 
            txtTroco.Aver = "FILIAL";
            txtTroco.BackColor = System.Drawing.Color.Gold;
            txtTroco.BackColorFocus = System.Drawing.Color.Gold;
            txtTroco.BackColorNormal = System.Drawing.Color.Gold;
            txtTroco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtTroco.Base = null;
            txtTroco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTroco.CampoTela = "1";
            txtTroco.CasasDecimais = 2;
            txtTroco.DBCampo = "";
            txtTroco.Existe = true;
            txtTroco.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTroco.ListaPesquisa = "";
            txtTroco.Location = new System.Drawing.Point(713, 412);
            txtTroco.Mascara = "";
            txtTroco.MinLength = 0;
            txtTroco.Name = "txtTroco";
            txtTroco.Obrigatorio = false;
            txtTroco.PermiteNegativo = false;
            txtTroco.Service = null;
            txtTroco.SimularEnter = true;
            txtTroco.Size = new System.Drawing.Size(96, 25);
            txtTroco.Sql = "Select * from T Where Codigo = ?";
            txtTroco.SQLite = false;
            txtTroco.Tabela = null;
            txtTroco.TabIndex = 10088;
            txtTroco.Text = "0,00";
            txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTroco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tcReal;
            txtTroco.txtNome = null;
            txtTroco.ValorPadrao = "0,00";
            txtTroco.Value = "0,00";
            txtTroco.Visible = false;
            // 
            // lblCaptionTroco
            // 
            lblCaptionTroco.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCaptionTroco.AutoSize = true;
            lblCaptionTroco.BackColor = System.Drawing.SystemColors.Control;
            lblCaptionTroco.ForeColor = System.Drawing.Color.Black;
            lblCaptionTroco.Location = new System.Drawing.Point(621, 418);
            lblCaptionTroco.Name = "lblCaptionTroco";
            lblCaptionTroco.Size = new System.Drawing.Size(53, 13);
            lblCaptionTroco.TabIndex = 10089;
            lblCaptionTroco.Text = "R$ Troco:";
            lblCaptionTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblCaptionTroco.Visible = false;
            // 
            // ucGrid1
            // 
            ucGrid1.Location = new System.Drawing.Point(9, 134);
            ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new System.Drawing.Size(838, 262);
            ucGrid1.TabIndex = 10084;
            // 
            // ucData
            // 
            ucData.AutoSize = true;
            ucData.Location = new System.Drawing.Point(124, 12);
            ucData.Margin = new System.Windows.Forms.Padding(0);
            ucData.MaximumSize = new System.Drawing.Size(131, 27);
            ucData.MinimumSize = new System.Drawing.Size(131, 27);
            ucData.Name = "ucData";
            ucData.Size = new System.Drawing.Size(131, 27);
            ucData.TabIndex = 0;
            // 
            // timer
            // 
            timer.Enabled = true;
            timer.Interval = 5000;
            // 
            // cmdListaFilial
            // 
            cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecUseImageState;
            cmdListaFilial.BackColor = System.Drawing.Color.White;
            cmdListaFilial.BackColorDisabled = System.Drawing.Color.White;
            cmdListaFilial.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorFocus = System.Drawing.Color.White;
            cmdListaFilial.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdListaFilial.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            cmdListaFilial.Depth = 2;
            cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdListaFilial.DropDownPicture = null;
            cmdListaFilial.DropDownWidth = 18;
            cmdListaFilial.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdListaFilial.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdListaFilial.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdListaFilial.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdListaFilial.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaFilial.Image = (System.Drawing.Image)resources.GetObject("cmdListaFilial.Image");
            cmdListaFilial.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdListaFilial.ImageDisabled");
            cmdListaFilial.ImageDown = null;
            cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecDefault;
            cmdListaFilial.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdListaFilial.ImageFocus");
            cmdListaFilial.ImageOffset = new System.Drawing.Point(0, 0);
            cmdListaFilial.ImageOver = (System.Drawing.Image)resources.GetObject("cmdListaFilial.ImageOver");
            cmdListaFilial.Location = new System.Drawing.Point(226, 38);
            cmdListaFilial.Name = "cmdListaFilial";
            cmdListaFilial.ShowFocus = false;
            cmdListaFilial.Size = new System.Drawing.Size(29, 27);
            cmdListaFilial.TabIndex = 10109;
            cmdListaFilial.TabStop = false;
            cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdListaFilial.TextEffectSize = 1F;
            cmdListaFilial.TextFadeCycle = -1;
            cmdListaFilial.TextFadeSpeed = 10;
            cmdListaFilial.TextOffset = new System.Drawing.Point(0, 0);
            cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // cmdListaCliente
            // 
            cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecUseImageState;
            cmdListaCliente.BackColor = System.Drawing.Color.White;
            cmdListaCliente.BackColorDisabled = System.Drawing.Color.White;
            cmdListaCliente.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorFocus = System.Drawing.Color.White;
            cmdListaCliente.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdListaCliente.BorderColor = System.Drawing.Color.FromArgb(206, 206, 195);
            cmdListaCliente.Depth = 2;
            cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            cmdListaCliente.DropDownPicture = null;
            cmdListaCliente.DropDownWidth = 18;
            cmdListaCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdListaCliente.ForeColorDown = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            cmdListaCliente.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCliente.Image = (System.Drawing.Image)resources.GetObject("cmdListaCliente.Image");
            cmdListaCliente.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageDisabled");
            cmdListaCliente.ImageDown = null;
            cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecDefault;
            cmdListaCliente.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageFocus");
            cmdListaCliente.ImageOffset = new System.Drawing.Point(0, 0);
            cmdListaCliente.ImageOver = (System.Drawing.Image)resources.GetObject("cmdListaCliente.ImageOver");
            cmdListaCliente.Location = new System.Drawing.Point(226, 68);
            cmdListaCliente.Name = "cmdListaCliente";
            cmdListaCliente.ShowFocus = false;
            cmdListaCliente.Size = new System.Drawing.Size(29, 27);
            cmdListaCliente.TabIndex = 10110;
            cmdListaCliente.TabStop = false;
            cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdListaCliente.TextEffectSize = 1F;
            cmdListaCliente.TextFadeCycle = -1;
            cmdListaCliente.TextFadeSpeed = 10;
            cmdListaCliente.TextOffset = new System.Drawing.Point(0, 0);
            cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // FrmImpCupom
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(856, 450);
            Controls.Add(cmdListaCliente);
            Controls.Add(cmdListaFilial);
            Controls.Add(txtTroco);
            Controls.Add(lblCaptionTroco);
            Controls.Add(cmdTroco);
            Controls.Add(lblStatus);
            Controls.Add(label6);
            Controls.Add(ucGrid1);
            Controls.Add(cmdNovaPesquisa);
            Controls.Add(chkAtualizarAuto);
            Controls.Add(chkTodos);
            Controls.Add(cmbStatus);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label1);
            Controls.Add(txtPedido);
            Controls.Add(txtNomeFilial);
            Controls.Add(txtFilial);
            Controls.Add(label16);
            Controls.Add(ucData);
            Controls.Add(txtNomeCliente);
            Controls.Add(txtCliente);
            Controls.Add(label3);
            Controls.Add(label2);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmImpCupom";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Imprimir Nota Fiscal";
            Load += FrmImpCupom_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal TextBox.Net.TextBoxEx txtNomeFilial;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal System.Windows.Forms.Label label16;
        private UserControls.ucData ucData;
        internal TextBox.Net.TextBoxEx txtNomeCliente;
        internal TextBox.Net.TextBoxEx txtCliente;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label2;
        internal TextBox.Net.TextBoxEx txtPedido;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.CheckBox chkTodos;
        private System.Windows.Forms.CheckBox chkAtualizarAuto;
        internal Namtuk.MyCommandButtonNET cmdNovaPesquisa;
        private UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblStatus;
        internal Namtuk.MyCommandButtonNET cmdTroco;
        internal TextBox.Net.TextBoxEx txtTroco;
        internal System.Windows.Forms.Label lblCaptionTroco;
        private System.Windows.Forms.Timer timer;
        internal Namtuk.MyCommandButtonNET cmdListaFilial;
        internal Namtuk.MyCommandButtonNET cmdListaCliente;
    }
}
