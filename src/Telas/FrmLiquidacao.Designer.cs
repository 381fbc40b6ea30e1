namespace PedidoLojas.Net.Telas
{
    partial class FrmLiquidacao : global::System.Windows.Forms.Form
    {
        //Descartar substituições de formulário para limpar a lista de componentes.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Exigido pelo Windows Form Designer
        private System.ComponentModel.IContainer components = null;


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiquidacao));
            this.cmdNovo = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.lblFilialOrigem = new global::System.Windows.Forms.Label();
            this.cmbFilialOrigem = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.txtVias = new global::TextBox.Net.TextBoxEx();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.cmdLiquidar = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.lblTotalLiquidar = new global::System.Windows.Forms.Label();
            this.lblTotalPago = new global::System.Windows.Forms.Label();
            this.lblValorTroco = new global::System.Windows.Forms.Label();
            this.cmbTrocoJuro = new global::System.Windows.Forms.ComboBox();
            this.lblTroco = new global::System.Windows.Forms.Label();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // cmdNovo
            // 
            this.cmdNovo.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdNovo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNovo.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNovo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdNovo.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdNovo.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdNovo.Depth = ((short)(2));
            this.cmdNovo.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdNovo.DropDownPicture = null;
            this.cmdNovo.DropDownWidth = ((short)(18));
            this.cmdNovo.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdNovo.FlatAppearance.BorderSize = 4;
            this.cmdNovo.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNovo.ForeColor = global::System.Drawing.Color.White;
            this.cmdNovo.ForeColorDisabled = global::System.Drawing.Color.Silver;
            this.cmdNovo.ForeColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdNovo.ForeColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNovo.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdNovo.Image")));
            this.cmdNovo.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdNovo.ImageDisabled = ((global::System.Drawing.Image)(resources.GetObject("cmdNovo.ImageDisabled")));
            this.cmdNovo.ImageDown = null;
            this.cmdNovo.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdNovo.ImageFocus = ((global::System.Drawing.Image)(resources.GetObject("cmdNovo.ImageFocus")));
            this.cmdNovo.ImageOffset = new global::System.Drawing.Point(0, 7);
            this.cmdNovo.ImageOver = ((global::System.Drawing.Image)(resources.GetObject("cmdNovo.ImageOver")));
            this.cmdNovo.Location = new System.Drawing.Point(2, 45);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new System.Drawing.Size(77, 63);
            this.cmdNovo.TabIndex = 204;
            this.cmdNovo.Text = "F2 - Novo";
            this.cmdNovo.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdNovo.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdNovo.TextEffectSize = 1F;
            this.cmdNovo.TextFadeCycle = ((short)(-1));
            this.cmdNovo.TextFadeSpeed = ((short)(10));
            this.cmdNovo.TextOffset = new global::System.Drawing.Point(0, 0);
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdStyle.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdStyle.DropDownPicture = null;
            this.cmdStyle.DropDownWidth = ((short)(18));
            this.cmdStyle.Enabled = false;
            this.cmdStyle.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdStyle.FlatAppearance.BorderSize = 4;
            this.cmdStyle.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStyle.ForeColor = global::System.Drawing.Color.White;
            this.cmdStyle.ForeColorDisabled = global::System.Drawing.SystemColors.GrayText;
            this.cmdStyle.ForeColorDown = global::System.Drawing.Color.White;
            this.cmdStyle.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdStyle.ForeColorOver = global::System.Drawing.Color.White;
            this.cmdStyle.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdStyle.Image = null;
            this.cmdStyle.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new global::System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(231, 45);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(497, 63);
            this.cmdStyle.TabIndex = 207;
            this.cmdStyle.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new global::System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // lblFilialOrigem
            // 
            this.lblFilialOrigem.AutoSize = true;
            this.lblFilialOrigem.Location = new global::System.Drawing.Point(12, 13);
            this.lblFilialOrigem.Name = "lblFilialOrigem";
            this.lblFilialOrigem.Size = new global::System.Drawing.Size(77, 15);
            this.lblFilialOrigem.TabIndex = 10062;
            this.lblFilialOrigem.Text = "Filial Origem:";
            this.lblFilialOrigem.Visible = false;
            // 
            // cmbFilialOrigem
            // 
            this.cmbFilialOrigem.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbFilialOrigem.BackColor = global::System.Drawing.Color.MistyRose;
            this.cmbFilialOrigem.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilialOrigem.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFilialOrigem.FormattingEnabled = true;
            this.cmbFilialOrigem.Location = new global::System.Drawing.Point(95, 10);
            this.cmbFilialOrigem.MaxLength = 6;
            this.cmbFilialOrigem.Name = "cmbFilialOrigem";
            this.cmbFilialOrigem.Size = new global::System.Drawing.Size(59, 23);
            this.cmbFilialOrigem.TabIndex = 10063;
            this.cmbFilialOrigem.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(680, 13);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(36, 15);
            this.label3.TabIndex = 10125;
            this.label3.Text = "Via(s)";
            this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVias
            // 
            this.txtVias.Aver = "CLIENTE";
            this.txtVias.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtVias.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVias.BackColorNormal = global::System.Drawing.SystemColors.Window;
            this.txtVias.BackColorObrigatorio = global::System.Drawing.SystemColors.Window;
            this.txtVias.Base = null;
            this.txtVias.CampoTela = "1";
            this.txtVias.CasasDecimais = ((byte)(0));
            this.txtVias.DBCampo = "";
            this.txtVias.Existe = true;
            this.txtVias.ListaPesquisa = "";
            this.txtVias.Location = new global::System.Drawing.Point(656, 10);
            this.txtVias.Mascara = "";
            this.txtVias.MinLength = 0;
            this.txtVias.Name = "txtVias";
            this.txtVias.Obrigatorio = true;
            this.txtVias.PermiteNegativo = false;
            this.txtVias.Service = null;
            this.txtVias.SimularEnter = true;
            this.txtVias.Size = new global::System.Drawing.Size(21, 23);
            this.txtVias.Sql = "Select * from T Where Codigo = ?";
            this.txtVias.SQLite = false;
            this.txtVias.Tabela = null;
            this.txtVias.TabIndex = 10124;
            this.txtVias.Text = "1";
            this.txtVias.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVias.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.tcEntrada;
            this.txtVias.txtNome = null;
            this.txtVias.ValorPadrao = "1";
            this.txtVias.Value = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = global::System.Drawing.Color.White;
            this.label10.Location = new global::System.Drawing.Point(207, 402);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(92, 17);
            this.label10.TabIndex = 10133;
            this.label10.Text = "R$ Total Pago:";
            this.label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = global::System.Drawing.Color.White;
            this.label7.Location = new global::System.Drawing.Point(34, 402);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(120, 17);
            this.label7.TabIndex = 10129;
            this.label7.Text = "R$ Total a Liquidar:";
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdExcluir.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdExcluir.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdExcluir.Depth = ((short)(2));
            this.cmdExcluir.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = ((short)(18));
            this.cmdExcluir.Enabled = false;
            this.cmdExcluir.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdExcluir.FlatAppearance.BorderSize = 4;
            this.cmdExcluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExcluir.ForeColor = global::System.Drawing.Color.White;
            this.cmdExcluir.ForeColorDisabled = global::System.Drawing.Color.Silver;
            this.cmdExcluir.ForeColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdExcluir.ForeColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = global::PedidoLojas.Net.Properties.Resources.delete_26_whi;
            this.cmdExcluir.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.delete_26_gra;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdExcluir.ImageFocus = ((global::System.Drawing.Image)(resources.GetObject("cmdExcluir.ImageFocus")));
            this.cmdExcluir.ImageOffset = new global::System.Drawing.Point(0, 7);
            this.cmdExcluir.ImageOver = ((global::System.Drawing.Image)(resources.GetObject("cmdExcluir.ImageOver")));
            this.cmdExcluir.Location = new System.Drawing.Point(154, 45);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(77, 63);
            this.cmdExcluir.TabIndex = 10135;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = ((short)(-1));
            this.cmdExcluir.TextFadeSpeed = ((short)(10));
            this.cmdExcluir.TextOffset = new global::System.Drawing.Point(0, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdAlterar.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAlterar.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAlterar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdAlterar.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdAlterar.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdAlterar.Depth = ((short)(2));
            this.cmdAlterar.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = ((short)(18));
            this.cmdAlterar.Enabled = false;
            this.cmdAlterar.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdAlterar.FlatAppearance.BorderSize = 4;
            this.cmdAlterar.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlterar.ForeColor = global::System.Drawing.Color.White;
            this.cmdAlterar.ForeColorDisabled = global::System.Drawing.Color.Silver;
            this.cmdAlterar.ForeColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdAlterar.ForeColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdAlterar.Image")));
            this.cmdAlterar.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdAlterar.ImageDisabled = ((global::System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageDisabled")));
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdAlterar.ImageFocus = ((global::System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageFocus")));
            this.cmdAlterar.ImageOffset = new global::System.Drawing.Point(0, 7);
            this.cmdAlterar.ImageOver = ((global::System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageOver")));
            this.cmdAlterar.Location = new System.Drawing.Point(77, 45);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(77, 63);
            this.cmdAlterar.TabIndex = 10134;
            this.cmdAlterar.Text = "Alterar";
            this.cmdAlterar.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAlterar.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = ((short)(-1));
            this.cmdAlterar.TextFadeSpeed = ((short)(10));
            this.cmdAlterar.TextOffset = new global::System.Drawing.Point(0, 0);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.myCommandButtonNET1.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.myCommandButtonNET1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.myCommandButtonNET1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = global::System.Drawing.Color.Gray;
            this.myCommandButtonNET1.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.myCommandButtonNET1.Depth = ((short)(2));
            this.myCommandButtonNET1.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = ((short)(18));
            this.myCommandButtonNET1.Enabled = false;
            this.myCommandButtonNET1.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.myCommandButtonNET1.FlatAppearance.BorderSize = 4;
            this.myCommandButtonNET1.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET1.ForeColor = global::System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorDisabled = global::System.Drawing.SystemColors.GrayText;
            this.myCommandButtonNET1.ForeColorDown = global::System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorFocus = global::System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorOver = global::System.Drawing.Color.White;
            this.myCommandButtonNET1.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new global::System.Drawing.Point(0, 8);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(-2, 396);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(576, 63);
            this.myCommandButtonNET1.TabIndex = 10136;
            this.myCommandButtonNET1.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.myCommandButtonNET1.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET1.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET1.TextOffset = new global::System.Drawing.Point(0, -1);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            // 
            // cmdLiquidar
            // 
            this.cmdLiquidar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdLiquidar.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiquidar.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiquidar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdLiquidar.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdLiquidar.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdLiquidar.Depth = ((short)(2));
            this.cmdLiquidar.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdLiquidar.DropDownPicture = null;
            this.cmdLiquidar.DropDownWidth = ((short)(18));
            this.cmdLiquidar.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdLiquidar.FlatAppearance.BorderSize = 4;
            this.cmdLiquidar.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLiquidar.ForeColor = global::System.Drawing.Color.White;
            this.cmdLiquidar.ForeColorDisabled = global::System.Drawing.Color.Silver;
            this.cmdLiquidar.ForeColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdLiquidar.ForeColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiquidar.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLiquidar.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdLiquidar.Image")));
            this.cmdLiquidar.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdLiquidar.ImageDisabled = ((global::System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageDisabled")));
            this.cmdLiquidar.ImageDown = null;
            this.cmdLiquidar.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdLiquidar.ImageFocus = ((global::System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageFocus")));
            this.cmdLiquidar.ImageOffset = new global::System.Drawing.Point(0, 7);
            this.cmdLiquidar.ImageOver = ((global::System.Drawing.Image)(resources.GetObject("cmdLiquidar.ImageOver")));
            this.cmdLiquidar.Location = new System.Drawing.Point(557, 396);
            this.cmdLiquidar.Name = "cmdLiquidar";
            this.cmdLiquidar.Size = new System.Drawing.Size(94, 63);
            this.cmdLiquidar.TabIndex = 10137;
            this.cmdLiquidar.Text = "F3 - Liquidar";
            this.cmdLiquidar.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdLiquidar.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdLiquidar.TextEffectSize = 1F;
            this.cmdLiquidar.TextFadeCycle = ((short)(-1));
            this.cmdLiquidar.TextFadeSpeed = ((short)(10));
            this.cmdLiquidar.TextOffset = new global::System.Drawing.Point(0, 0);
            this.cmdLiquidar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdFechar.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackColorFocus = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFechar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = global::System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = global::Namtuk.MyCommandButtonNET.ecEvents.ecBoth;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.FlatAppearance.BorderColor = global::System.Drawing.Color.Black;
            this.cmdFechar.FlatAppearance.BorderSize = 4;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = global::System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = global::System.Drawing.Color.Silver;
            this.cmdFechar.ForeColorDown = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.ForeColorFocus = global::System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = ((global::System.Drawing.Image)(resources.GetObject("cmdFechar.Image")));
            this.cmdFechar.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.cmdFechar.ImageDisabled = ((global::System.Drawing.Image)(resources.GetObject("cmdFechar.ImageDisabled")));
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = global::Namtuk.MyCommandButtonNET.ecImageEffect.Good;
            this.cmdFechar.ImageFocus = ((global::System.Drawing.Image)(resources.GetObject("cmdFechar.ImageFocus")));
            this.cmdFechar.ImageOffset = new global::System.Drawing.Point(0, 7);
            this.cmdFechar.ImageOver = ((global::System.Drawing.Image)(resources.GetObject("cmdFechar.ImageOver")));
            this.cmdFechar.Location = new System.Drawing.Point(651, 396);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(77, 63);
            this.cmdFechar.TabIndex = 10138;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFechar.TextEffect = global::Namtuk.MyCommandButtonNET.ecTextEffect.Normal;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new global::System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // lblTotalLiquidar
            // 
            this.lblTotalLiquidar.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalLiquidar.Font = new System.Drawing.Font("Segoe UI", 15.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalLiquidar.ForeColor = global::System.Drawing.Color.White;
            this.lblTotalLiquidar.Location = new System.Drawing.Point(15, 420);
            this.lblTotalLiquidar.Name = "lblTotalLiquidar";
            this.lblTotalLiquidar.Size = new System.Drawing.Size(139, 29);
            this.lblTotalLiquidar.TabIndex = 10139;
            this.lblTotalLiquidar.Text = "0,00";
            this.lblTotalLiquidar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPago
            // 
            this.lblTotalPago.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTotalPago.Font = new System.Drawing.Font("Segoe UI", 15.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPago.ForeColor = global::System.Drawing.Color.DeepSkyBlue;
            this.lblTotalPago.Location = new System.Drawing.Point(160, 420);
            this.lblTotalPago.Name = "lblTotalPago";
            this.lblTotalPago.Size = new System.Drawing.Size(139, 29);
            this.lblTotalPago.TabIndex = 10140;
            this.lblTotalPago.Text = "0,00";
            this.lblTotalPago.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorTroco
            // 
            this.lblValorTroco.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblValorTroco.Font = new System.Drawing.Font("Segoe UI", 15.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTroco.ForeColor = global::System.Drawing.Color.White;
            this.lblValorTroco.Location = new System.Drawing.Point(305, 420);
            this.lblValorTroco.Name = "lblValorTroco";
            this.lblValorTroco.Size = new System.Drawing.Size(139, 29);
            this.lblValorTroco.TabIndex = 10141;
            this.lblValorTroco.Text = "0,00";
            this.lblValorTroco.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTrocoJuro
            // 
            this.cmbTrocoJuro.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbTrocoJuro.BackColor = global::System.Drawing.Color.White;
            this.cmbTrocoJuro.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrocoJuro.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrocoJuro.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmbTrocoJuro.FormattingEnabled = true;
            this.cmbTrocoJuro.Items.AddRange(new object[] {
            "R$ Troco",
            "R$ Juros"});
            this.cmbTrocoJuro.Location = new System.Drawing.Point(335, 401);
            this.cmbTrocoJuro.MaxLength = 6;
            this.cmbTrocoJuro.Name = "cmbTrocoJuro";
            this.cmbTrocoJuro.Size = new System.Drawing.Size(104, 23);
            this.cmbTrocoJuro.TabIndex = 10142;
            // 
            // lblTroco
            // 
            this.lblTroco.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.lblTroco.Font = new System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = global::System.Drawing.Color.White;
            this.lblTroco.Location = new System.Drawing.Point(335, 402);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(104, 17);
            this.lblTroco.TabIndex = 10143;
            this.lblTroco.Text = "R$ Juro:";
            this.lblTroco.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(2, 108);
            this.ucGrid1.Margin = new global::System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(726, 286);
            this.ucGrid1.TabIndex = 10144;
            // 
            // FrmLiquidacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 489);
            this.Controls.Add(this.cmbTrocoJuro);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.lblValorTroco);
            this.Controls.Add(this.lblTotalPago);
            this.Controls.Add(this.lblTotalLiquidar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdLiquidar);
            this.Controls.Add(this.myCommandButtonNET1);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVias);
            this.Controls.Add(this.lblFilialOrigem);
            this.Controls.Add(this.cmbFilialOrigem);
            this.Controls.Add(this.cmdNovo);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.ucGrid1);
            this.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiquidacao";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.DataGridView fGrid;

        internal global::Namtuk.MyCommandButtonNET cmdNovo;
        internal global::Namtuk.MyCommandButtonNET cmdStyle;
        internal global::System.Windows.Forms.Label lblFilialOrigem;
        private global::System.Windows.Forms.ComboBox cmbFilialOrigem;
        internal global::System.Windows.Forms.Label label3;
        internal global::TextBox.Net.TextBoxEx txtVias;
        internal global::System.Windows.Forms.Label label10;
        internal global::System.Windows.Forms.Label label7;
        internal global::Namtuk.MyCommandButtonNET cmdExcluir;
        internal global::Namtuk.MyCommandButtonNET cmdAlterar;
        internal global::Namtuk.MyCommandButtonNET myCommandButtonNET1;
        internal global::Namtuk.MyCommandButtonNET cmdLiquidar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
        internal global::System.Windows.Forms.Label lblTotalLiquidar;
        internal global::System.Windows.Forms.Label lblTotalPago;
        internal global::System.Windows.Forms.Label lblValorTroco;
        private global::System.Windows.Forms.ComboBox cmbTrocoJuro;
        internal global::System.Windows.Forms.Label lblTroco;
        private global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
    }
}
