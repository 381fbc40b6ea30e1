using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    partial class frmListaAutorizados
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdStyle = new Namtuk.MyCommandButtonNET();
            this.cmdExcluir = new Namtuk.MyCommandButtonNET();
            this.cmdEditar = new Namtuk.MyCommandButtonNET();
            this.cmdNovo = new Namtuk.MyCommandButtonNET();
            this.ucGrid = new UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // cmdStyle
            // 
            this.cmdStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStyleIndependent;
            this.cmdStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdStyle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdStyle.BorderColor = System.Drawing.Color.Gray;
            this.cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvOver;
            this.cmdStyle.Depth = ((short)(2));
            this.cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvDown;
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
            this.cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            this.cmdStyle.ImageDisabled = null;
            this.cmdStyle.ImageDown = null;
            this.cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdStyle.ImageFocus = null;
            this.cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdStyle.ImageOver = null;            
            this.cmdStyle.Location = new System.Drawing.Point(-6, 0);
            this.cmdStyle.Name = "cmdStyle";
            this.cmdStyle.Size = new System.Drawing.Size(842, 62);
            this.cmdStyle.TabIndex = 10127;
            this.cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdStyle.TextEffectSize = 1F;
            this.cmdStyle.TextFadeCycle = ((short)(-1));
            this.cmdStyle.TextFadeSpeed = ((short)(10));
            this.cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdExcluir
            // 
            this.cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStyleIndependent;
            this.cmdExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdExcluir.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdExcluir.BorderColor = System.Drawing.Color.Gray;
            this.cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvOver;
            this.cmdExcluir.Depth = ((short)(2));
            this.cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvDown;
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
            this.cmdExcluir.Image = global::PedidoLojas.Net.Properties.Resources.delete_26_whi1;
            this.cmdExcluir.ImageAlign = ContentAlignment.TopCenter;
            this.cmdExcluir.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.delete_26_gra1;
            this.cmdExcluir.ImageDown = null;
            this.cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdExcluir.ImageFocus = global::PedidoLojas.Net.Properties.Resources.delete_26_whi2;
            this.cmdExcluir.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdExcluir.ImageOver = global::PedidoLojas.Net.Properties.Resources.delete_26_blu;
            this.cmdExcluir.Location = new System.Drawing.Point(157, -1);
            this.cmdExcluir.Name = "cmdExcluir";
            this.cmdExcluir.Size = new System.Drawing.Size(80, 63);
            this.cmdExcluir.TabIndex = 10130;
            this.cmdExcluir.Text = "Excluir";
            this.cmdExcluir.TextAlign = ContentAlignment.BottomCenter;
            this.cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdExcluir.TextEffectSize = 1F;
            this.cmdExcluir.TextFadeCycle = ((short)(-1));
            this.cmdExcluir.TextFadeSpeed = ((short)(10));
            this.cmdExcluir.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdExcluir.UseVisualStyleBackColor = false;
            // 
            // cmdEditar
            // 
            this.cmdEditar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStyleIndependent;
            this.cmdEditar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEditar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEditar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdEditar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEditar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdEditar.BorderColor = System.Drawing.Color.Gray;
            this.cmdEditar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvOver;
            this.cmdEditar.Depth = ((short)(2));
            this.cmdEditar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvDown;
            this.cmdEditar.DropDownPicture = null;
            this.cmdEditar.DropDownWidth = ((short)(18));
            this.cmdEditar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdEditar.FlatAppearance.BorderSize = 4;
            this.cmdEditar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditar.ForeColor = System.Drawing.Color.White;
            this.cmdEditar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdEditar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEditar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdEditar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdEditar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdEditar.Image = global::PedidoLojas.Net.Properties.Resources.edit_26_w1;
            this.cmdEditar.ImageAlign = ContentAlignment.TopCenter;
            this.cmdEditar.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.edit_26_gra;
            this.cmdEditar.ImageDown = null;
            this.cmdEditar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdEditar.ImageFocus = global::PedidoLojas.Net.Properties.Resources.edit_26_w2;
            this.cmdEditar.ImageOffset = new System.Drawing.Point(0, 5);
            this.cmdEditar.ImageOver = global::PedidoLojas.Net.Properties.Resources.edit_26_blu1;
            this.cmdEditar.Location = new System.Drawing.Point(77, -1);
            this.cmdEditar.Name = "cmdEditar";
            this.cmdEditar.Size = new System.Drawing.Size(80, 63);
            this.cmdEditar.TabIndex = 10129;
            this.cmdEditar.Text = "Editar";
            this.cmdEditar.TextAlign = ContentAlignment.BottomCenter;
            this.cmdEditar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdEditar.TextEffectSize = 1F;
            this.cmdEditar.TextFadeCycle = ((short)(-1));
            this.cmdEditar.TextFadeSpeed = ((short)(10));
            this.cmdEditar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdEditar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            this.cmdNovo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecStyleIndependent;
            this.cmdNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNovo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdNovo.BorderColor = System.Drawing.Color.Gray;
            this.cmdNovo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvOver;
            this.cmdNovo.Depth = ((short)(2));
            this.cmdNovo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvDown;
            this.cmdNovo.DropDownPicture = null;
            this.cmdNovo.DropDownWidth = ((short)(18));
            this.cmdNovo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdNovo.FlatAppearance.BorderSize = 4;
            this.cmdNovo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNovo.ForeColor = System.Drawing.Color.White;
            this.cmdNovo.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdNovo.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdNovo.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdNovo.Image = global::PedidoLojas.Net.Properties.Resources.plus_26_w1;
            this.cmdNovo.ImageAlign = ContentAlignment.TopCenter;
            this.cmdNovo.ImageDisabled = global::PedidoLojas.Net.Properties.Resources.plus_26_gra;
            this.cmdNovo.ImageDown = null;
            this.cmdNovo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdNovo.ImageFocus = global::PedidoLojas.Net.Properties.Resources.plus_26_w2;
            this.cmdNovo.ImageOffset = new System.Drawing.Point(0, 8);
            this.cmdNovo.ImageOver = global::PedidoLojas.Net.Properties.Resources.plus_26_blu;
            this.cmdNovo.Location = new System.Drawing.Point(0, -1);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new System.Drawing.Size(77, 63);
            this.cmdNovo.TabIndex = 10128;
            this.cmdNovo.Text = "Novo";
            this.cmdNovo.TextAlign = ContentAlignment.BottomCenter;
            this.cmdNovo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdNovo.TextEffectSize = 1F;
            this.cmdNovo.TextFadeCycle = ((short)(-1));
            this.cmdNovo.TextFadeSpeed = ((short)(10));
            this.cmdNovo.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGrid.Location = new System.Drawing.Point(0, 62);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.Size = new System.Drawing.Size(836, 305);
            this.ucGrid.TabIndex = 10126;
            // 
            // frmListaAutorizados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 370);
            this.Controls.Add(this.cmdExcluir);
            this.Controls.Add(this.cmdEditar);
            this.Controls.Add(this.cmdNovo);
            this.Controls.Add(this.cmdStyle);
            this.Controls.Add(this.ucGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmListaAutorizados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorizados";
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.UcGrid ucGrid;
        internal Namtuk.MyCommandButtonNET cmdStyle;
        internal Namtuk.MyCommandButtonNET cmdExcluir;
        internal Namtuk.MyCommandButtonNET cmdEditar;
        internal Namtuk.MyCommandButtonNET cmdNovo;
    }
}
