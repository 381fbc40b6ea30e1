namespace PedidoLojas.Net.Telas
{
    partial class FrmMensagem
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

        private void InitializeComponent()
        {
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btn1 = new Namtuk.MyCommandButtonNET();
            this.btn3 = new Namtuk.MyCommandButtonNET();
            this.btn2 = new Namtuk.MyCommandButtonNET();
            this.picIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.Location = new System.Drawing.Point(90, 31);
            this.lblMensagem.MaximumSize = new System.Drawing.Size(400, 50);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(372, 50);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.Text = "Mensagem";
            // 
            // btn1
            // 
            this.btn1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn1.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btn1.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn1.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn1.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn1.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn1.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn1.BorderColor = System.Drawing.Color.Gray;
            this.btn1.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btn1.Depth = 2;
            this.btn1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btn1.DropDownPicture = null;
            this.btn1.DropDownWidth = 18;
            this.btn1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn1.FlatAppearance.BorderSize = 4;
            this.btn1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btn1.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn1.ForeColorFocus = System.Drawing.Color.White;
            this.btn1.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btn1.Image = null;
            this.btn1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn1.ImageDisabled = null;
            this.btn1.ImageDown = null;
            this.btn1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btn1.ImageFocus = null;
            this.btn1.ImageOffset = new System.Drawing.Point(0, 0);
            this.btn1.ImageOver = null;
            this.btn1.Location = new System.Drawing.Point(146, 122);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(100, 30);
            this.btn1.TabIndex = 10;
            this.btn1.TabStop = false;
            this.btn1.Text = "btn1";
            this.btn1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btn1.TextEffectSize = 1F;
            this.btn1.TextFadeCycle = -1;
            this.btn1.TextFadeSpeed = 10;
            this.btn1.TextOffset = new System.Drawing.Point(0, 0);
            this.btn1.UseVisualStyleBackColor = false;
            // 
            // btn3
            // 
            this.btn3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn3.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btn3.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn3.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn3.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn3.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn3.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn3.BorderColor = System.Drawing.Color.Gray;
            this.btn3.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btn3.Depth = 2;
            this.btn3.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btn3.DropDownPicture = null;
            this.btn3.DropDownWidth = 18;
            this.btn3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn3.FlatAppearance.BorderSize = 4;
            this.btn3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btn3.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn3.ForeColorFocus = System.Drawing.Color.White;
            this.btn3.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btn3.Image = null;
            this.btn3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn3.ImageDisabled = null;
            this.btn3.ImageDown = null;
            this.btn3.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btn3.ImageFocus = null;
            this.btn3.ImageOffset = new System.Drawing.Point(0, 0);
            this.btn3.ImageOver = null;
            this.btn3.Location = new System.Drawing.Point(362, 122);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(100, 30);
            this.btn3.TabIndex = 11;
            this.btn3.TabStop = false;
            this.btn3.Text = "btn3";
            this.btn3.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btn3.TextEffectSize = 1F;
            this.btn3.TextFadeCycle = -1;
            this.btn3.TextFadeSpeed = 10;
            this.btn3.TextOffset = new System.Drawing.Point(0, 0);
            this.btn3.UseVisualStyleBackColor = false;
            // 
            // btn2
            // 
            this.btn2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn2.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.btn2.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn2.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn2.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn2.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn2.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn2.BorderColor = System.Drawing.Color.Gray;
            this.btn2.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
            this.btn2.Depth = 2;
            this.btn2.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Down;
            this.btn2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn2.DropDownPicture = null;
            this.btn2.DropDownWidth = 18;
            this.btn2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn2.FlatAppearance.BorderSize = 4;
            this.btn2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.ForeColorDisabled = System.Drawing.Color.Silver;
            this.btn2.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn2.ForeColorFocus = System.Drawing.Color.White;
            this.btn2.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.btn2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.btn2.Image = null;
            this.btn2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn2.ImageDisabled = null;
            this.btn2.ImageDown = null;
            this.btn2.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
            this.btn2.ImageFocus = null;
            this.btn2.ImageOffset = new System.Drawing.Point(0, 0);
            this.btn2.ImageOver = null;
            this.btn2.Location = new System.Drawing.Point(254, 122);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(100, 30);
            this.btn2.TabIndex = 12;
            this.btn2.TabStop = false;
            this.btn2.Text = "btn2";
            this.btn2.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
            this.btn2.TextEffectSize = 1F;
            this.btn2.TextFadeCycle = -1;
            this.btn2.TextFadeSpeed = 10;
            this.btn2.TextOffset = new System.Drawing.Point(0, 0);
            this.btn2.UseVisualStyleBackColor = false;
            // 
            // picIcon
            // 
            this.picIcon.Location = new System.Drawing.Point(20, 30);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(48, 48);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 13;
            this.picIcon.TabStop = false;
            // 
            // FrmMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(484, 181);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.lblMensagem);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMensagem";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Título";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMensagem;
        internal Namtuk.MyCommandButtonNET btn1;
        internal Namtuk.MyCommandButtonNET btn3;
        internal Namtuk.MyCommandButtonNET btn2;
        private System.Windows.Forms.PictureBox picIcon;
    }
}
