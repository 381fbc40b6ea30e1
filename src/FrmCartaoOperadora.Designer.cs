namespace PedidoLojas.Net
{
    partial class FrmCartaoOperadora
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
            this.lblCondicao = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblParcelas = new System.Windows.Forms.Label();
            this.txtParcelas = new global::TextBox.Net.TextBoxEx();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.cmdConfirmar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblCondicao
            // 
            this.lblCondicao.AutoSize = true;
            this.lblCondicao.BackColor = System.Drawing.Color.Transparent;
            this.lblCondicao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondicao.ForeColor = System.Drawing.Color.White;
            this.lblCondicao.Location = new System.Drawing.Point(15, 10);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(80, 15);
            this.lblCondicao.TabIndex = 0;
            this.lblCondicao.Text = "";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.BackColor = System.Drawing.Color.Transparent;
            this.lblData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.ForeColor = System.Drawing.Color.White;
            this.lblData.Location = new System.Drawing.Point(15, 32);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(80, 15);
            this.lblData.TabIndex = 1;
            this.lblData.Text = "";
            // 
            // lblParcelas
            // 
            this.lblParcelas.AutoSize = true;
            this.lblParcelas.BackColor = System.Drawing.Color.Transparent;
            this.lblParcelas.ForeColor = System.Drawing.Color.White;
            this.lblParcelas.Location = new System.Drawing.Point(250, 32);
            this.lblParcelas.Name = "lblParcelas";
            this.lblParcelas.Size = new System.Drawing.Size(52, 15);
            this.lblParcelas.TabIndex = 5;
            this.lblParcelas.Text = "Parcelas";
            // 
            // txtParcelas
            // 
            this.txtParcelas.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtParcelas.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtParcelas.Location = new System.Drawing.Point(310, 28);
            this.txtParcelas.MaxLength = 2;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(55, 23);
            this.txtParcelas.TabIndex = 6;
            this.txtParcelas.Text = "1";
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelas.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Inteiro;
            this.txtParcelas.ValorPadrao = "1";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(15, 55);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(350, 235);
            this.ucGrid1.TabIndex = 2;
            // 
            // cmdConfirmar
            // 
            this.cmdConfirmar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdConfirmar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirmar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirmar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirmar.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirmar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdConfirmar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirmar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirmar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirmar.Location = new System.Drawing.Point(155, 305);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(100, 30);
            this.cmdConfirmar.TabIndex = 3;
            this.cmdConfirmar.Text = "Confirmar";
            this.cmdConfirmar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.Location = new System.Drawing.Point(265, 305);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 4;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmCartaoOperadora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(380, 350);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirmar);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.txtParcelas);
            this.Controls.Add(this.lblParcelas);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblCondicao);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCartaoOperadora";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Operadora do Cartão";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCondicao;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblParcelas;
        private global::TextBox.Net.TextBoxEx txtParcelas;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal global::Namtuk.MyCommandButtonNET cmdConfirmar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
