namespace PedidoLojas.Net.Telas {
    partial class frmArquivoAnexo {
        private System.ComponentModel.IContainer components = null;

        internal Namtuk.MyCommandButtonNET cmdCarregar;
        internal Namtuk.MyCommandButtonNET cmdColar;
        internal Namtuk.MyCommandButtonNET cmdWebCam;
        private System.Windows.Forms.PictureBox picImagem;
        internal System.Windows.Forms.Label label11;
        internal Namtuk.MyCommandButtonNET cmdCima;
        internal Namtuk.MyCommandButtonNET cmdBaixo;
        internal Namtuk.MyCommandButtonNET cmdArquivosInexistentes;
        internal Namtuk.MyCommandButtonNET cmdFechar;
        private System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.Label label1;
        internal Namtuk.MyCommandButtonNET cmdCopiar;
        internal Namtuk.MyCommandButtonNET cmdEmail;
        internal Namtuk.MyCommandButtonNET cmdConfig;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal System.Windows.Forms.Label lblIdentificacao;
        private PedidoLojas.Net.UserControls.UcGrid ucGridArquivo;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.cmdCarregar = new Namtuk.MyCommandButtonNET();
            this.cmdColar = new Namtuk.MyCommandButtonNET();
            this.cmdWebCam = new Namtuk.MyCommandButtonNET();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmdCima = new Namtuk.MyCommandButtonNET();
            this.cmdBaixo = new Namtuk.MyCommandButtonNET();
            this.cmdArquivosInexistentes = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdCopiar = new Namtuk.MyCommandButtonNET();
            this.cmdEmail = new Namtuk.MyCommandButtonNET();
            this.cmdConfig = new Namtuk.MyCommandButtonNET();
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.lblIdentificacao = new System.Windows.Forms.Label();
            this.ucGridArquivo = new PedidoLojas.Net.UserControls.UcGrid();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdCarregar
            // 
            this.cmdCarregar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdCarregar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCarregar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCarregar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCarregar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCarregar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCarregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCarregar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCarregar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdCarregar.Depth = ((short)(2));
            this.cmdCarregar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdCarregar.DropDownPicture = null;
            this.cmdCarregar.DropDownWidth = ((short)(18));
            this.cmdCarregar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCarregar.ForeColor = System.Drawing.Color.White;
            this.cmdCarregar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCarregar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCarregar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCarregar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCarregar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCarregar.Image = null;
            this.cmdCarregar.ImageDisabled = null;
            this.cmdCarregar.ImageDown = null;
            this.cmdCarregar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdCarregar.ImageFocus = null;
            this.cmdCarregar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCarregar.ImageOver = null;
            this.cmdCarregar.Location = new System.Drawing.Point(8, 45);
            this.cmdCarregar.Name = "cmdCarregar";
            this.cmdCarregar.Size = new System.Drawing.Size(139, 29);
            this.cmdCarregar.TabIndex = 10101;
            this.cmdCarregar.TabStop = false;
            this.cmdCarregar.Text = "Novo Arquivo";
            this.cmdCarregar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdCarregar.TextEffectSize = 1F;
            this.cmdCarregar.TextFadeCycle = ((short)(-1));
            this.cmdCarregar.TextFadeSpeed = ((short)(10));
            this.cmdCarregar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCarregar.UseVisualStyleBackColor = false;
            // 
            // cmdColar
            // 
            this.cmdColar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdColar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdColar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdColar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdColar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdColar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdColar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdColar.BorderColor = System.Drawing.Color.Gray;
            this.cmdColar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdColar.Depth = ((short)(2));
            this.cmdColar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdColar.DropDownPicture = null;
            this.cmdColar.DropDownWidth = ((short)(18));
            this.cmdColar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdColar.ForeColor = System.Drawing.Color.White;
            this.cmdColar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdColar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdColar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdColar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdColar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdColar.Image = null;
            this.cmdColar.ImageDisabled = null;
            this.cmdColar.ImageDown = null;
            this.cmdColar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdColar.ImageFocus = null;
            this.cmdColar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdColar.ImageOver = null;
            this.cmdColar.Location = new System.Drawing.Point(153, 45);
            this.cmdColar.Name = "cmdColar";
            this.cmdColar.Size = new System.Drawing.Size(139, 29);
            this.cmdColar.TabIndex = 10102;
            this.cmdColar.TabStop = false;
            this.cmdColar.Text = "Colar Print Screen";
            this.cmdColar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdColar.TextEffectSize = 1F;
            this.cmdColar.TextFadeCycle = ((short)(-1));
            this.cmdColar.TextFadeSpeed = ((short)(10));
            this.cmdColar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdColar.UseVisualStyleBackColor = false;
            // 
            // cmdWebCam
            // 
            this.cmdWebCam.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdWebCam.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdWebCam.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdWebCam.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdWebCam.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdWebCam.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdWebCam.BorderColor = System.Drawing.Color.Gray;
            this.cmdWebCam.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdWebCam.Depth = ((short)(2));
            this.cmdWebCam.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdWebCam.DropDownPicture = null;
            this.cmdWebCam.DropDownWidth = ((short)(18));
            this.cmdWebCam.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWebCam.ForeColor = System.Drawing.Color.White;
            this.cmdWebCam.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdWebCam.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdWebCam.ForeColorFocus = System.Drawing.Color.White;
            this.cmdWebCam.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdWebCam.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdWebCam.Image = null;
            this.cmdWebCam.ImageDisabled = null;
            this.cmdWebCam.ImageDown = null;
            this.cmdWebCam.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdWebCam.ImageFocus = null;
            this.cmdWebCam.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdWebCam.ImageOver = null;
            this.cmdWebCam.Location = new System.Drawing.Point(298, 45);
            this.cmdWebCam.Name = "cmdWebCam";
            this.cmdWebCam.Size = new System.Drawing.Size(139, 29);
            this.cmdWebCam.TabIndex = 10103;
            this.cmdWebCam.TabStop = false;
            this.cmdWebCam.Text = "WebCam";
            this.cmdWebCam.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdWebCam.TextEffectSize = 1F;
            this.cmdWebCam.TextFadeCycle = ((short)(-1));
            this.cmdWebCam.TextFadeSpeed = ((short)(10));
            this.cmdWebCam.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdWebCam.UseVisualStyleBackColor = false;
            // 
            // picImagem
            // 
            this.picImagem.BackColor = System.Drawing.Color.White;
            this.picImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImagem.Location = new System.Drawing.Point(484, 75);
            this.picImagem.Name = "picImagem";
            this.picImagem.Size = new System.Drawing.Size(522, 334);
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImagem.TabIndex = 10104;
            this.picImagem.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(90, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(300, 15);
            this.label11.TabIndex = 10105;
            this.label11.Text = "Vsualização da Imagem (*.jpg, *.bmp, *.gif) Selecionada";
            // 
            // cmdCima
            // 
            this.cmdCima.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdCima.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCima.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCima.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCima.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCima.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCima.BorderColor = System.Drawing.Color.Gray;
            this.cmdCima.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdCima.Depth = ((short)(2));
            this.cmdCima.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdCima.DropDownPicture = null;
            this.cmdCima.DropDownWidth = ((short)(18));
            this.cmdCima.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCima.ForeColor = System.Drawing.Color.White;
            this.cmdCima.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCima.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCima.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCima.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCima.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCima.Image = global::PedidoLojas.Net.Properties.Resources.up_circular_16_wh;
            this.cmdCima.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.up_circular_16_gr;
            this.cmdCima.ImageDown = null;
            this.cmdCima.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdCima.ImageFocus = global::PedidoLojas.Net.Properties.Resources.up_circular_16_wh1;
            this.cmdCima.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCima.ImageOver = global::PedidoLojas.Net.Properties.Resources.up_circular_16_blu;
            this.cmdCima.Location = new System.Drawing.Point(153, 416);
            this.cmdCima.Name = "cmdCima";
            this.cmdCima.Size = new System.Drawing.Size(29, 29);
            this.cmdCima.TabIndex = 10214;
            this.cmdCima.TabStop = false;
            this.cmdCima.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdCima.TextEffectSize = 1F;
            this.cmdCima.TextFadeCycle = ((short)(-1));
            this.cmdCima.TextFadeSpeed = ((short)(10));
            this.cmdCima.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCima.UseVisualStyleBackColor = false;
            // 
            // cmdBaixo
            // 
            this.cmdBaixo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdBaixo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBaixo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBaixo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdBaixo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBaixo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdBaixo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdBaixo.BorderColor = System.Drawing.Color.Gray;
            this.cmdBaixo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdBaixo.Depth = ((short)(2));
            this.cmdBaixo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdBaixo.DropDownPicture = null;
            this.cmdBaixo.DropDownWidth = ((short)(18));
            this.cmdBaixo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBaixo.ForeColor = System.Drawing.Color.White;
            this.cmdBaixo.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdBaixo.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBaixo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdBaixo.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBaixo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdBaixo.Image = global::PedidoLojas.Net.Properties.Resources.down_circular_16_wh;
            this.cmdBaixo.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.down_circular_16_gr;
            this.cmdBaixo.ImageDown = null;
            this.cmdBaixo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdBaixo.ImageFocus = global::PedidoLojas.Net.Properties.Resources.down_circular_16_wh1;
            this.cmdBaixo.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdBaixo.ImageOver = global::PedidoLojas.Net.Properties.Resources.down_circular_16_blu;
            this.cmdBaixo.Location = new System.Drawing.Point(188, 416);
            this.cmdBaixo.Name = "cmdBaixo";
            this.cmdBaixo.Size = new System.Drawing.Size(29, 29);
            this.cmdBaixo.TabIndex = 10215;
            this.cmdBaixo.TabStop = false;
            this.cmdBaixo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdBaixo.TextEffectSize = 1F;
            this.cmdBaixo.TextFadeCycle = ((short)(-1));
            this.cmdBaixo.TextFadeSpeed = ((short)(10));
            this.cmdBaixo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdBaixo.UseVisualStyleBackColor = false;
            // 
            // cmdArquivosInexistentes
            // 
            this.cmdArquivosInexistentes.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdArquivosInexistentes.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdArquivosInexistentes.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdArquivosInexistentes.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdArquivosInexistentes.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdArquivosInexistentes.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdArquivosInexistentes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdArquivosInexistentes.BorderColor = System.Drawing.Color.Gray;
            this.cmdArquivosInexistentes.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdArquivosInexistentes.Depth = ((short)(2));
            this.cmdArquivosInexistentes.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdArquivosInexistentes.DropDownPicture = null;
            this.cmdArquivosInexistentes.DropDownWidth = ((short)(18));
            this.cmdArquivosInexistentes.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdArquivosInexistentes.ForeColor = System.Drawing.Color.White;
            this.cmdArquivosInexistentes.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdArquivosInexistentes.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdArquivosInexistentes.ForeColorFocus = System.Drawing.Color.White;
            this.cmdArquivosInexistentes.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdArquivosInexistentes.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdArquivosInexistentes.Image = global::PedidoLojas.Net.Properties.Resources.printer_16_w1;
            this.cmdArquivosInexistentes.ImageDisabled = null;
            this.cmdArquivosInexistentes.ImageDown = null;
            this.cmdArquivosInexistentes.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdArquivosInexistentes.ImageFocus = null;
            this.cmdArquivosInexistentes.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdArquivosInexistentes.ImageOver = null;
            this.cmdArquivosInexistentes.Location = new System.Drawing.Point(223, 416);
            this.cmdArquivosInexistentes.Name = "cmdArquivosInexistentes";
            this.cmdArquivosInexistentes.Size = new System.Drawing.Size(29, 29);
            this.cmdArquivosInexistentes.TabIndex = 10216;
            this.cmdArquivosInexistentes.TabStop = false;
            this.cmdArquivosInexistentes.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdArquivosInexistentes.TextEffectSize = 1F;
            this.cmdArquivosInexistentes.TextFadeCycle = ((short)(-1));
            this.cmdArquivosInexistentes.TextFadeSpeed = ((short)(10));
            this.cmdArquivosInexistentes.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdArquivosInexistentes.ToolTipText = "Relação de Arquivos Inexistentes na Pasta";
            this.cmdArquivosInexistentes.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(867, 416);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(139, 29);
            this.cmdFechar.TabIndex = 10217;
            this.cmdFechar.TabStop = false;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label11);
            this.groupBox14.Location = new System.Drawing.Point(484, 39);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(522, 35);
            this.groupBox14.TabIndex = 10218;
            this.groupBox14.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 415);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 30);
            this.label1.TabIndex = 10219;
            this.label1.Text = "Dois cliques para abrir o \r\narquivo selecionado\r\n";
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdCopiar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCopiar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCopiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCopiar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCopiar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdCopiar.Depth = ((short)(2));
            this.cmdCopiar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdCopiar.DropDownPicture = null;
            this.cmdCopiar.DropDownWidth = ((short)(18));
            this.cmdCopiar.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopiar.ForeColor = System.Drawing.Color.White;
            this.cmdCopiar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCopiar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCopiar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCopiar.Image = null;
            this.cmdCopiar.ImageDisabled = null;
            this.cmdCopiar.ImageDown = null;
            this.cmdCopiar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdCopiar.ImageFocus = null;
            this.cmdCopiar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdCopiar.ImageOver = null;
            this.cmdCopiar.Location = new System.Drawing.Point(564, 416);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(248, 29);
            this.cmdCopiar.TabIndex = 10222;
            this.cmdCopiar.TabStop = false;
            this.cmdCopiar.Text = "Copiar Arquivo para outra pasta";
            this.cmdCopiar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdCopiar.TextEffectSize = 1F;
            this.cmdCopiar.TextFadeCycle = ((short)(-1));
            this.cmdCopiar.TextFadeSpeed = ((short)(10));
            this.cmdCopiar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCopiar.UseVisualStyleBackColor = false;
            // 
            // cmdEmail
            // 
            this.cmdEmail.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdEmail.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEmail.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEmail.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdEmail.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEmail.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdEmail.BorderColor = System.Drawing.Color.Gray;
            this.cmdEmail.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdEmail.Depth = ((short)(2));
            this.cmdEmail.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdEmail.DropDownPicture = null;
            this.cmdEmail.DropDownWidth = ((short)(18));
            this.cmdEmail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEmail.ForeColor = System.Drawing.Color.White;
            this.cmdEmail.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdEmail.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEmail.ForeColorFocus = System.Drawing.Color.White;
            this.cmdEmail.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdEmail.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdEmail.Image = null;
            this.cmdEmail.ImageDisabled = null;
            this.cmdEmail.ImageDown = null;
            this.cmdEmail.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdEmail.ImageFocus = null;
            this.cmdEmail.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdEmail.ImageOver = null;
            this.cmdEmail.Location = new System.Drawing.Point(419, 416);
            this.cmdEmail.Name = "cmdEmail";
            this.cmdEmail.Size = new System.Drawing.Size(139, 29);
            this.cmdEmail.TabIndex = 10223;
            this.cmdEmail.TabStop = false;
            this.cmdEmail.Text = "Enviar Email";
            this.cmdEmail.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdEmail.TextEffectSize = 1F;
            this.cmdEmail.TextFadeCycle = ((short)(-1));
            this.cmdEmail.TextFadeSpeed = ((short)(10));
            this.cmdEmail.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdEmail.UseVisualStyleBackColor = false;
            // 
            // cmdConfig
            // 
            this.cmdConfig.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdConfig.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfig.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfig.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfig.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfig.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdConfig.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfig.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdConfig.Depth = ((short)(2));
            this.cmdConfig.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.cmdConfig.DropDownPicture = null;
            this.cmdConfig.DropDownWidth = ((short)(18));
            this.cmdConfig.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfig.ForeColor = System.Drawing.Color.White;
            this.cmdConfig.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfig.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfig.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfig.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfig.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfig.Image = global::PedidoLojas.Net.Properties.Resources.settings_26_whi;
            this.cmdConfig.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.settings_26_gra;
            this.cmdConfig.ImageDown = null;
            this.cmdConfig.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdConfig.ImageFocus = global::PedidoLojas.Net.Properties.Resources.settings_26_whi1;
            this.cmdConfig.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdConfig.ImageOver = global::PedidoLojas.Net.Properties.Resources.settings_26_blu;
            this.cmdConfig.Location = new System.Drawing.Point(818, 416);
            this.cmdConfig.Name = "cmdConfig";
            this.cmdConfig.Size = new System.Drawing.Size(34, 29);
            this.cmdConfig.TabIndex = 10224;
            this.cmdConfig.TabStop = false;
            this.cmdConfig.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdConfig.TextEffectSize = 1F;
            this.cmdConfig.TextFadeCycle = ((short)(-1));
            this.cmdConfig.TextFadeSpeed = ((short)(10));
            this.cmdConfig.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdConfig.UseVisualStyleBackColor = false;
            this.cmdConfig.Visible = false;
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Flat;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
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
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;
            this.cmdStyle.Location = new System.Drawing.Point(8, 5);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(737, 34);
            this.cmdStyle.TabIndex = 10225;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.lblIdentificacao.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.Color.White;
            this.lblIdentificacao.Location = new System.Drawing.Point(126, 13);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(102, 17);
            this.lblIdentificacao.TabIndex = 10226;
            this.lblIdentificacao.Text = "Codigo - Nome";
            // 
            // ucGridArquivo
            // 
            this.ucGridArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGridArquivo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGridArquivo.Location = new System.Drawing.Point(9, 75);
            this.ucGridArquivo.Margin = new System.Windows.Forms.Padding(0);
            this.ucGridArquivo.Name = "ucGridArquivo";
            this.ucGridArquivo.Size = new System.Drawing.Size(472, 360);
            this.ucGridArquivo.TabIndex = 10227;
            // 
            // frmArquivoAnexo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 460);
            this.Controls.Add(this.lblIdentificacao);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.cmdConfig);
            this.Controls.Add(this.cmdEmail);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdArquivosInexistentes);
            this.Controls.Add(this.cmdBaixo);
            this.Controls.Add(this.cmdCima);
            this.Controls.Add(this.picImagem);
            this.Controls.Add(this.cmdWebCam);
            this.Controls.Add(this.cmdColar);
            this.Controls.Add(this.cmdCarregar);
            this.Controls.Add(this.ucGridArquivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmArquivoAnexo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Arquivos";
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
