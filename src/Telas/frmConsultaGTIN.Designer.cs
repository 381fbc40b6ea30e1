using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class frmConsultaGTIN : Form
    {

        // O formulário substitui Dispose para limpar a lista de componentes.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Exigido pelo Designer do Windows Forms
        private System.ComponentModel.IContainer components;
        // Observação: o procedimento a seguir é exigido pelo Windows Form Designer
        // Pode ser modificado usando o Windows Form Designer.  
        // Não o modifique usando o editor de códigos.

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.CheckBox chkConsultarGTINIgnorarNFe;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.DataGridView ucGrid;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal Namtuk.MyCommandButtonNET cmdConsultarGTINNota;
        internal Namtuk.MyCommandButtonNET cmdConsultasDoDia;
        internal Namtuk.MyCommandButtonNET cmdConsultarGTIN;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var withEventsField_ucGrid = new DataGridView();
            var withEventsField_cmdStyle = new Namtuk.MyCommandButtonNET();
            var withEventsField_cmdConsultarGTINNota = new Namtuk.MyCommandButtonNET();
            var withEventsField_cmdConsultasDoDia = new Namtuk.MyCommandButtonNET();
            var withEventsField_cmdConsultarGTIN = new Namtuk.MyCommandButtonNET();
            DataGridViewCellStyle DataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle25 = new DataGridViewCellStyle();
            Label1 = new System.Windows.Forms.Label();
            chkConsultarGTINIgnorarNFe = new System.Windows.Forms.CheckBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            ucGrid = withEventsField_ucGrid;
            cmdStyle = withEventsField_cmdStyle;
            cmdConsultarGTINNota = withEventsField_cmdConsultarGTINNota;
            cmdConsultasDoDia = withEventsField_cmdConsultasDoDia;
            cmdConsultarGTIN = withEventsField_cmdConsultarGTIN;
            ((System.ComponentModel.ISupportInitialize)ucGrid).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(0, 435);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(357, 13);
            Label1.TabIndex = 186;
            Label1.Text = "Duplo clique no registro com diferença para alterar no cadastro do produto";
            // 
            // chkConsultarGTINIgnorarNFe
            // 
            chkConsultarGTINIgnorarNFe.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chkConsultarGTINIgnorarNFe.AutoSize = true;
            chkConsultarGTINIgnorarNFe.Location = new System.Drawing.Point(557, 433);
            chkConsultarGTINIgnorarNFe.Name = "chkConsultarGTINIgnorarNFe";
            chkConsultarGTINIgnorarNFe.Size = new System.Drawing.Size(243, 17);
            chkConsultarGTINIgnorarNFe.TabIndex = 185;
            chkConsultarGTINIgnorarNFe.Text = "Consultar GTIN marcado para ignorar na NF-e";
            chkConsultarGTINIgnorarNFe.UseVisualStyleBackColor = true;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 5000;
            // 
            // ucGrid
            // 
            ucGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ucGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ucGrid.BackgroundColor = System.Drawing.Color.White;
            ucGrid.BorderStyle = BorderStyle.Fixed3D;
            DataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle23.WrapMode = DataGridViewTriState.True;
            ucGrid.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle23;
            ucGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle24.WrapMode = DataGridViewTriState.False;
            ucGrid.DefaultCellStyle = DataGridViewCellStyle24;
            ucGrid.Location = new System.Drawing.Point(0, 44);
            ucGrid.Name = "ucGrid";
            DataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            ucGrid.RowHeadersDefaultCellStyle = DataGridViewCellStyle25;
            ucGrid.Size = new System.Drawing.Size(800, 386);
            ucGrid.TabIndex = 187;
            ucGrid.TabStop = false;
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdStyle.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = System.Drawing.Color.Gray;
            cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverOut;
            cmdStyle.Depth = (short)2;
            cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = (short)18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new System.Drawing.Font("Segoe UI", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = System.Drawing.Color.White;
            cmdStyle.ForeColorDisabled = System.Drawing.Color.White;
            cmdStyle.ForeColorDown = System.Drawing.Color.White;
            cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            cmdStyle.ForeColorOver = System.Drawing.Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new System.Drawing.Point(323, 0);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new System.Drawing.Size(477, 46);
            cmdStyle.TabIndex = 10110;
            cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdStyle.TextEffectSize = 1f;
            cmdStyle.TextFadeCycle = (short)-1;
            cmdStyle.TextFadeSpeed = (short)10;
            cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdConsultarGTINNota
            // 
            cmdConsultarGTINNota.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdConsultarGTINNota.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTINNota.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTINNota.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultarGTINNota.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTINNota.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultarGTINNota.BackgroundImageLayout = ImageLayout.None;
            cmdConsultarGTINNota.BorderColor = System.Drawing.Color.Gray;
            cmdConsultarGTINNota.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverOut;
            cmdConsultarGTINNota.Depth = (short)2;
            cmdConsultarGTINNota.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone;
            cmdConsultarGTINNota.DropDownPicture = null;
            cmdConsultarGTINNota.DropDownWidth = (short)18;
            cmdConsultarGTINNota.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdConsultarGTINNota.ForeColor = System.Drawing.Color.White;
            cmdConsultarGTINNota.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConsultarGTINNota.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTINNota.ForeColorFocus = System.Drawing.Color.White;
            cmdConsultarGTINNota.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTINNota.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultarGTINNota.Image = null;
            cmdConsultarGTINNota.ImageDisabled = null;
            cmdConsultarGTINNota.ImageDown = null;
            cmdConsultarGTINNota.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdConsultarGTINNota.ImageFocus = null;
            cmdConsultarGTINNota.ImageOffset = new System.Drawing.Point(0, 0);
            cmdConsultarGTINNota.ImageOver = null;
            cmdConsultarGTINNota.Location = new System.Drawing.Point(162, 0);
            cmdConsultarGTINNota.Name = "cmdConsultarGTINNota";
            cmdConsultarGTINNota.Size = new System.Drawing.Size(162, 46);
            cmdConsultarGTINNota.TabIndex = 10118;
            cmdConsultarGTINNota.TabStop = false;
            cmdConsultarGTINNota.Text = "Consulta GTIN da Nota";
            cmdConsultarGTINNota.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdConsultarGTINNota.TextEffectSize = 1f;
            cmdConsultarGTINNota.TextFadeCycle = (short)-1;
            cmdConsultarGTINNota.TextFadeSpeed = (short)10;
            cmdConsultarGTINNota.TextOffset = new System.Drawing.Point(0, 0);
            cmdConsultarGTINNota.UseVisualStyleBackColor = false;
            // 
            // cmdConsultasDoDia
            // 
            cmdConsultasDoDia.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdConsultasDoDia.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultasDoDia.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultasDoDia.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultasDoDia.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultasDoDia.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultasDoDia.BackgroundImageLayout = ImageLayout.None;
            cmdConsultasDoDia.BorderColor = System.Drawing.Color.Gray;
            cmdConsultasDoDia.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverOut;
            cmdConsultasDoDia.Depth = (short)2;
            cmdConsultasDoDia.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone;
            cmdConsultasDoDia.DropDownPicture = null;
            cmdConsultasDoDia.DropDownWidth = (short)18;
            cmdConsultasDoDia.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdConsultasDoDia.ForeColor = System.Drawing.Color.White;
            cmdConsultasDoDia.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConsultasDoDia.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultasDoDia.ForeColorFocus = System.Drawing.Color.White;
            cmdConsultasDoDia.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultasDoDia.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultasDoDia.Image = null;
            cmdConsultasDoDia.ImageDisabled = null;
            cmdConsultasDoDia.ImageDown = null;
            cmdConsultasDoDia.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdConsultasDoDia.ImageFocus = null;
            cmdConsultasDoDia.ImageOffset = new System.Drawing.Point(0, 0);
            cmdConsultasDoDia.ImageOver = null;
            cmdConsultasDoDia.Location = new System.Drawing.Point(82, 0);
            cmdConsultasDoDia.Name = "cmdConsultasDoDia";
            cmdConsultasDoDia.Size = new System.Drawing.Size(80, 46);
            cmdConsultasDoDia.TabIndex = 10119;
            cmdConsultasDoDia.TabStop = false;
            cmdConsultasDoDia.Text = "Consultas do dia";
            cmdConsultasDoDia.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdConsultasDoDia.TextEffectSize = 1f;
            cmdConsultasDoDia.TextFadeCycle = (short)-1;
            cmdConsultasDoDia.TextFadeSpeed = (short)10;
            cmdConsultasDoDia.TextOffset = new System.Drawing.Point(0, 0);
            cmdConsultasDoDia.UseVisualStyleBackColor = false;
            // 
            // cmdConsultarGTIN
            // 
            cmdConsultarGTIN.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            cmdConsultarGTIN.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTIN.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTIN.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultarGTIN.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTIN.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultarGTIN.BackgroundImageLayout = ImageLayout.None;
            cmdConsultarGTIN.BorderColor = System.Drawing.Color.Gray;
            cmdConsultarGTIN.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseOverOut;
            cmdConsultarGTIN.Depth = (short)2;
            cmdConsultarGTIN.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNone;
            cmdConsultarGTIN.DropDownPicture = null;
            cmdConsultarGTIN.DropDownWidth = (short)18;
            cmdConsultarGTIN.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdConsultarGTIN.ForeColor = System.Drawing.Color.White;
            cmdConsultarGTIN.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConsultarGTIN.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTIN.ForeColorFocus = System.Drawing.Color.White;
            cmdConsultarGTIN.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultarGTIN.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultarGTIN.Image = null;
            cmdConsultarGTIN.ImageDisabled = null;
            cmdConsultarGTIN.ImageDown = null;
            cmdConsultarGTIN.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
            cmdConsultarGTIN.ImageFocus = null;
            cmdConsultarGTIN.ImageOffset = new System.Drawing.Point(0, 0);
            cmdConsultarGTIN.ImageOver = null;
            cmdConsultarGTIN.Location = new System.Drawing.Point(0, 0);
            cmdConsultarGTIN.Name = "cmdConsultarGTIN";
            cmdConsultarGTIN.Size = new System.Drawing.Size(82, 46);
            cmdConsultarGTIN.TabIndex = 10120;
            cmdConsultarGTIN.TabStop = false;
            cmdConsultarGTIN.Text = "Consultar GTIN";
            cmdConsultarGTIN.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
            cmdConsultarGTIN.TextEffectSize = 1f;
            cmdConsultarGTIN.TextFadeCycle = (short)-1;
            cmdConsultarGTIN.TextFadeSpeed = (short)10;
            cmdConsultarGTIN.TextOffset = new System.Drawing.Point(0, 0);
            cmdConsultarGTIN.UseVisualStyleBackColor = false;
            // 
            // frmConsultaGTIN
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(cmdConsultarGTIN);
            Controls.Add(cmdConsultasDoDia);
            Controls.Add(cmdConsultarGTINNota);
            Controls.Add(cmdStyle);
            Controls.Add(ucGrid);
            Controls.Add(Label1);
            Controls.Add(chkConsultarGTINIgnorarNFe);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmConsultaGTIN";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Consulta GTIN no SEFAZ";
            ((System.ComponentModel.ISupportInitialize)ucGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
