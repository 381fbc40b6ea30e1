using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas
{
    public partial class frmArqWebCam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cmdWebCam = new Namtuk.MyCommandButtonNET();
            cmdOK = new Namtuk.MyCommandButtonNET();
            Timer1 = new System.Windows.Forms.Timer(components);
            ucGrid = new PedidoLojas.Net.UserControls.UcGrid();
            SuspendLayout();
            // 
            // cmdWebCam
            // 
            cmdWebCam.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            cmdWebCam.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdWebCam.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdWebCam.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdWebCam.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdWebCam.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdWebCam.BorderColor = System.Drawing.Color.Gray;
            cmdWebCam.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventDown;
            cmdWebCam.Depth = 2;
            cmdWebCam.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventAll;
            cmdWebCam.DropDownPicture = null;
            cmdWebCam.DropDownWidth = 18;
            cmdWebCam.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cmdWebCam.ForeColor = System.Drawing.Color.White;
            cmdWebCam.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdWebCam.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdWebCam.ForeColorFocus = System.Drawing.Color.White;
            cmdWebCam.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdWebCam.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdWebCam.Image = null;
            cmdWebCam.ImageDisabled = null;
            cmdWebCam.ImageDown = null;
            cmdWebCam.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.EffectNone;
            cmdWebCam.ImageFocus = null;
            cmdWebCam.ImageOffset = new System.Drawing.Point(0, 0);
            cmdWebCam.ImageOver = null;
            cmdWebCam.Location = new System.Drawing.Point(12, 460);
            cmdWebCam.Name = "cmdWebCam";
            cmdWebCam.Size = new System.Drawing.Size(139, 29);
            cmdWebCam.TabIndex = 5;
            cmdWebCam.TabStop = false;
            cmdWebCam.Text = "Abrir Web Cam";
            cmdWebCam.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.EffectNone;
            cmdWebCam.TextEffectSize = 1F;
            cmdWebCam.TextFadeCycle = -1;
            cmdWebCam.TextFadeSpeed = 10;
            cmdWebCam.TextOffset = new System.Drawing.Point(0, 0);
            cmdWebCam.UseVisualStyleBackColor = false;
            // 
            // cmdOK
            // 
            cmdOK.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            cmdOK.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdOK.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdOK.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdOK.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdOK.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cmdOK.BorderColor = System.Drawing.Color.Gray;
            cmdOK.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventDown;
            cmdOK.Depth = 2;
            cmdOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventAll;
            cmdOK.DropDownPicture = null;
            cmdOK.DropDownWidth = 18;
            cmdOK.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cmdOK.ForeColor = System.Drawing.Color.White;
            cmdOK.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdOK.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdOK.ForeColorFocus = System.Drawing.Color.White;
            cmdOK.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdOK.Image = null;
            cmdOK.ImageDisabled = null;
            cmdOK.ImageDown = null;
            cmdOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.EffectNone;
            cmdOK.ImageFocus = null;
            cmdOK.ImageOffset = new System.Drawing.Point(0, 0);
            cmdOK.ImageOver = null;
            cmdOK.Location = new System.Drawing.Point(275, 460);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(139, 29);
            cmdOK.TabIndex = 6;
            cmdOK.TabStop = false;
            cmdOK.Text = "Gravar";
            cmdOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.EffectNone;
            cmdOK.TextEffectSize = 1F;
            cmdOK.TextFadeCycle = -1;
            cmdOK.TextFadeSpeed = 10;
            cmdOK.TextOffset = new System.Drawing.Point(0, 0);
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
        // 
        // ucGrid
        // 
        ucGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | 
            System.Windows.Forms.AnchorStyles.Bottom | 
            System.Windows.Forms.AnchorStyles.Left | 
            System.Windows.Forms.AnchorStyles.Right;
        ucGrid.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        ucGrid.Location = new System.Drawing.Point(9, 9);
        ucGrid.Margin = new System.Windows.Forms.Padding(0);
        ucGrid.Name = "ucGrid";
        ucGrid.Size = new System.Drawing.Size(405, 445);
        ucGrid.TabIndex = 10126;
        // 
        // frmArqWebCam
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(426, 498);
        Controls.Add(ucGrid);
        Controls.Add(cmdOK);
        Controls.Add(cmdWebCam);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Name = "frmArqWebCam";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Web Cam";
        ResumeLayout(false);

        }

        private readonly System.Windows.Forms.DataGridView fGrid;
        internal Namtuk.MyCommandButtonNET cmdWebCam;
        internal Namtuk.MyCommandButtonNET cmdOK;
        private System.Windows.Forms.Timer Timer1;
        private PedidoLojas.Net.UserControls.UcGrid ucGrid;
    }
}
