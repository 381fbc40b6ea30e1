namespace PedidoLojas.Net.Telas
{
    partial class FrmListaCliente
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListaCliente));
            this.cmdPesquisar = new Namtuk.MyCommandButtonNET();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdFiltroAdicionar = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.cmdIncluir = new Namtuk.MyCommandButtonNET();
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdAlterar = new Namtuk.MyCommandButtonNET();
            this.tmrFiltro = new System.Windows.Forms.Timer(this.components);
            this.cmdSefaz = new Namtuk.MyCommandButtonNET();
            this.ucGrid = new PedidoLojas.Net.UserControls.UcGrid();
            this.cmdFinanceiro = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdPesquisar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdPesquisar.Depth = ((short)(2));
            this.cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdPesquisar.DropDownPicture = null;
            this.cmdPesquisar.DropDownWidth = ((short)(18));
            this.cmdPesquisar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPesquisar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdPesquisar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdPesquisar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdPesquisar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.Image")));
            this.cmdPesquisar.ImageDisabled = null;
            this.cmdPesquisar.ImageDown = null;
            this.cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdPesquisar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageFocus")));
            this.cmdPesquisar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdPesquisar.ImageOver")));
            this.cmdPesquisar.Location = new System.Drawing.Point(467, 79);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new System.Drawing.Size(23, 23);
            this.cmdPesquisar.TabIndex = 1;
            this.cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdPesquisar.TextEffectSize = 1F;
            this.cmdPesquisar.TextFadeCycle = ((short)(-1));
            this.cmdPesquisar.TextFadeSpeed = ((short)(10));
            this.cmdPesquisar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(201, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 182;
            this.label1.Text = "Valor a pesquisar:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(35, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 15);
            this.label4.TabIndex = 181;
            this.label4.Text = "Pesquisar por:";
            // 
            // cmdFiltroAdicionar
            // 
            this.cmdFiltroAdicionar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdFiltroAdicionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFiltroAdicionar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFiltroAdicionar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFiltroAdicionar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFiltroAdicionar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFiltroAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFiltroAdicionar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFiltroAdicionar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdFiltroAdicionar.Depth = ((short)(2));
            this.cmdFiltroAdicionar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdFiltroAdicionar.DropDownPicture = null;
            this.cmdFiltroAdicionar.DropDownWidth = ((short)(18));
            this.cmdFiltroAdicionar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdFiltroAdicionar.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdFiltroAdicionar.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdFiltroAdicionar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFiltroAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("cmdFiltroAdicionar.Image")));
            this.cmdFiltroAdicionar.ImageDisabled = null;
            this.cmdFiltroAdicionar.ImageDown = null;
            this.cmdFiltroAdicionar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFiltroAdicionar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFiltroAdicionar.ImageFocus")));
            this.cmdFiltroAdicionar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFiltroAdicionar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFiltroAdicionar.ImageOver")));
            this.cmdFiltroAdicionar.Location = new System.Drawing.Point(3, 79);
            this.cmdFiltroAdicionar.Name = "cmdFiltroAdicionar";
            this.cmdFiltroAdicionar.Size = new System.Drawing.Size(23, 23);
            this.cmdFiltroAdicionar.TabIndex = 190;
            this.cmdFiltroAdicionar.TabStop = false;
            this.cmdFiltroAdicionar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFiltroAdicionar.TextEffectSize = 1F;
            this.cmdFiltroAdicionar.TextFadeCycle = ((short)(-1));
            this.cmdFiltroAdicionar.TextFadeSpeed = ((short)(10));
            this.cmdFiltroAdicionar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFiltroAdicionar.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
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
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(393, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(541, 54);
            this.cmdStyle.TabIndex = 194;
            this.cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, -1);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdIncluir
            // 
            this.cmdIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdIncluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdIncluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdIncluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdIncluir.Depth = ((short)(2));
            this.cmdIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdIncluir.DropDownPicture = null;
            this.cmdIncluir.DropDownWidth = ((short)(18));
            this.cmdIncluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdIncluir.FlatAppearance.BorderSize = 4;
            this.cmdIncluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIncluir.ForeColor = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdIncluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdIncluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdIncluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.Image")));
            this.cmdIncluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdIncluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageDisabled")));
            this.cmdIncluir.ImageDown = null;
            this.cmdIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdIncluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageFocus")));
            this.cmdIncluir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdIncluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdIncluir.ImageOver")));
            this.cmdIncluir.Location = new System.Drawing.Point(0, 0);
            this.cmdIncluir.Name = "cmdIncluir";
            this.cmdIncluir.Size = new System.Drawing.Size(80, 54);
            this.cmdIncluir.TabIndex = 10034;
            this.cmdIncluir.Text = "Novo";
            this.cmdIncluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdIncluir.TextEffectSize = 1F;
            this.cmdIncluir.TextFadeCycle = ((short)(-1));
            this.cmdIncluir.TextFadeSpeed = ((short)(10));
            this.cmdIncluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdExcluir.Depth = ((short)(2));
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdExcluir.DropDownPicture = null;
            this.cmdExcluir.DropDownWidth = ((short)(18));
            this.cmdExcluir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdExcluir.FlatAppearance.BorderSize = 4;
            this.cmdExcluir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExcluir.ForeColor = System.Drawing.Color.White;
            this.cmdExcluir.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdExcluir.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.ForeColorFocus = System.Drawing.Color.White;
            this.cmdExcluir.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdExcluir.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcluir.Image")));
            this.cmdExcluir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdExcluir.ImageDisabled")));
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdExcluir.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdExcluir.ImageFocus")));
            this.cmdExcluir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdExcluir.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdExcluir.ImageOver")));
            this.cmdExcluir.Location = new System.Drawing.Point(160, 0);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(80, 54);
            this.cmdExcluir.TabIndex = 10032;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = ((short)(-1));
            this.cmdExcluir.TextFadeSpeed = ((short)(10));
            this.cmdExcluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdAlterar
            // 
            this.cmdAlterar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdAlterar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAlterar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAlterar.BorderColor = System.Drawing.Color.Gray;
            this.cmdAlterar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdAlterar.Depth = ((short)(2));
            this.cmdAlterar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdAlterar.DropDownPicture = null;
            this.cmdAlterar.DropDownWidth = ((short)(18));
            this.cmdAlterar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdAlterar.FlatAppearance.BorderSize = 4;
            this.cmdAlterar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlterar.ForeColor = System.Drawing.Color.White;
            this.cmdAlterar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdAlterar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdAlterar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdAlterar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAlterar.Image = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.Image")));
            this.cmdAlterar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdAlterar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageDisabled")));
            this.cmdAlterar.ImageDown = null;
            this.cmdAlterar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdAlterar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageFocus")));
            this.cmdAlterar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdAlterar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdAlterar.ImageOver")));
            this.cmdAlterar.Location = new System.Drawing.Point(80, 0);
            this.cmdAlterar.Name = "cmdAlterar";
            this.cmdAlterar.Size = new System.Drawing.Size(80, 54);
            this.cmdAlterar.TabIndex = 10031;
            this.cmdAlterar.Text = "Alterar";
            this.cmdAlterar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdAlterar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdAlterar.TextEffectSize = 1F;
            this.cmdAlterar.TextFadeCycle = ((short)(-1));
            this.cmdAlterar.TextFadeSpeed = ((short)(10));
            this.cmdAlterar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAlterar.UseVisualStyleBackColor = false;
            // 
            // tmrFiltro
            // 
            this.tmrFiltro.Interval = 500;
            // 
            // cmdSefaz
            // 
            this.cmdSefaz.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdSefaz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSefaz.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSefaz.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSefaz.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSefaz.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSefaz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSefaz.BorderColor = System.Drawing.Color.Gray;
            this.cmdSefaz.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdSefaz.Depth = ((short)(2));
            this.cmdSefaz.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdSefaz.DropDownPicture = null;
            this.cmdSefaz.DropDownWidth = ((short)(18));
            this.cmdSefaz.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSefaz.FlatAppearance.BorderSize = 4;
            this.cmdSefaz.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSefaz.ForeColor = System.Drawing.Color.White;
            this.cmdSefaz.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSefaz.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSefaz.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSefaz.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSefaz.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSefaz.Image = ((System.Drawing.Image)(resources.GetObject("cmdSefaz.Image")));
            this.cmdSefaz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSefaz.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSefaz.ImageDisabled")));
            this.cmdSefaz.ImageDown = null;
            this.cmdSefaz.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdSefaz.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSefaz.ImageFocus")));
            this.cmdSefaz.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdSefaz.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSefaz.ImageOver")));
            this.cmdSefaz.Location = new System.Drawing.Point(240, 0);
            this.cmdSefaz.Name = "cmdSefaz";
            this.cmdSefaz.Size = new System.Drawing.Size(80, 54);
            this.cmdSefaz.TabIndex = 10035;
            this.cmdSefaz.Text = "SEFAZ/RFB";
            this.cmdSefaz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSefaz.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdSefaz.TextEffectSize = 1F;
            this.cmdSefaz.TextFadeCycle = ((short)(-1));
            this.cmdSefaz.TextFadeSpeed = ((short)(10));
            this.cmdSefaz.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdSefaz.UseVisualStyleBackColor = false;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Location = new System.Drawing.Point(1, 118);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.Size = new System.Drawing.Size(920, 389);
            this.ucGrid.TabIndex = 10056;
            // 
            // cmdFinanceiro
            // 
            this.cmdFinanceiro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdFinanceiro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinanceiro.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinanceiro.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFinanceiro.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinanceiro.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFinanceiro.BorderColor = System.Drawing.Color.Gray;
            this.cmdFinanceiro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOver;
            this.cmdFinanceiro.Depth = ((short)(2));
            this.cmdFinanceiro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdFinanceiro.DropDownPicture = null;
            this.cmdFinanceiro.DropDownWidth = ((short)(18));
            this.cmdFinanceiro.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdFinanceiro.FlatAppearance.BorderSize = 4;
            this.cmdFinanceiro.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFinanceiro.ForeColor = System.Drawing.Color.White;
            this.cmdFinanceiro.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFinanceiro.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinanceiro.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFinanceiro.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFinanceiro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFinanceiro.Image = ((System.Drawing.Image)(resources.GetObject("cmdFinanceiro.Image")));
            this.cmdFinanceiro.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdFinanceiro.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdFinanceiro.ImageDisabled")));
            this.cmdFinanceiro.ImageDown = null;
            this.cmdFinanceiro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            this.cmdFinanceiro.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdFinanceiro.ImageFocus")));
            this.cmdFinanceiro.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdFinanceiro.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdFinanceiro.ImageOver")));
            this.cmdFinanceiro.Location = new System.Drawing.Point(320, 0);
            this.cmdFinanceiro.Name = "cmdFinanceiro";
            this.cmdFinanceiro.Size = new System.Drawing.Size(73, 54);
            this.cmdFinanceiro.TabIndex = 10080;
            this.cmdFinanceiro.Text = "Financeiro";
            this.cmdFinanceiro.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdFinanceiro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            this.cmdFinanceiro.TextEffectSize = 1F;
            this.cmdFinanceiro.TextFadeCycle = ((short)(-1));
            this.cmdFinanceiro.TextFadeSpeed = ((short)(10));
            this.cmdFinanceiro.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFinanceiro.UseVisualStyleBackColor = false;
            // 
            // FrmListaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 519);
            this.Controls.Add(this.cmdFinanceiro);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.cmdSefaz);
            this.Controls.Add(this.cmdIncluir);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdAlterar);
            this.Controls.Add(this.cmdFiltroAdicionar);
            this.Controls.Add(this.cmdPesquisar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdStyle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmListaCliente";
            this.Text = "Lista Pessoas";
            this.Load += new System.EventHandler(this.FrmListaCliente_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal Namtuk.MyCommandButtonNET cmdPesquisar;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label4;
        internal Namtuk.MyCommandButtonNET cmdFiltroAdicionar;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal Namtuk.MyCommandButtonNET cmdIncluir;
        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdAlterar;
        private System.Windows.Forms.Timer tmrFiltro;
        internal Namtuk.MyCommandButtonNET cmdSefaz;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid;
        internal Namtuk.MyCommandButtonNET cmdFinanceiro;
    }
}
