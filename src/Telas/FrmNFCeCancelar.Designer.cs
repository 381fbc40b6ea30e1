namespace PedidoLojas.Net.Telas
{
    partial class FrmNFCeCancelar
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
            this.lblNota = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new global::TextBox.Net.TextBoxEx();
            this.cmdConfirmar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.BackColor = System.Drawing.Color.Transparent;
            this.lblNota.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.ForeColor = System.Drawing.Color.White;
            this.lblNota.Location = new System.Drawing.Point(20, 15);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(80, 15);
            this.lblNota.TabIndex = 0;
            this.lblNota.Text = "";
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.BackColor = System.Drawing.Color.Transparent;
            this.lblChave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChave.ForeColor = System.Drawing.Color.White;
            this.lblChave.Location = new System.Drawing.Point(20, 38);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(80, 15);
            this.lblChave.TabIndex = 1;
            this.lblChave.Text = "";
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.BackColor = System.Drawing.Color.Transparent;
            this.lblMotivo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivo.ForeColor = System.Drawing.Color.White;
            this.lblMotivo.Location = new System.Drawing.Point(20, 65);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(80, 15);
            this.lblMotivo.TabIndex = 2;
            this.lblMotivo.Text = "Motivo do cancelamento (mínimo 15 caracteres):";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Aver = "";
            this.txtMotivo.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtMotivo.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtMotivo.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtMotivo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMotivo.Base = null;
            this.txtMotivo.CampoTela = "1";
            this.txtMotivo.CasasDecimais = ((byte)(0));
            this.txtMotivo.DBCampo = "";
            this.txtMotivo.Existe = true;
            this.txtMotivo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMotivo.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtMotivo.ListaPesquisa = "";
            this.txtMotivo.Location = new System.Drawing.Point(20, 85);
            this.txtMotivo.Mascara = "";
            this.txtMotivo.MaxLength = 255;
            this.txtMotivo.MinLength = 0;
            this.txtMotivo.Multiline = true;
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Obrigatorio = false;
            this.txtMotivo.PermiteNegativo = false;
            this.txtMotivo.Service = null;
            this.txtMotivo.SimularEnter = false;
            this.txtMotivo.Size = new System.Drawing.Size(480, 100);
            this.txtMotivo.Sql = "Select * from T Where Codigo = ?";
            this.txtMotivo.SQLite = false;
            this.txtMotivo.Tabela = null;
            this.txtMotivo.TabIndex = 3;
            this.txtMotivo.Text = "";
            this.txtMotivo.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtMotivo.txtNome = null;
            this.txtMotivo.ValorPadrao = "";
            this.txtMotivo.Value = "";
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
            this.cmdConfirmar.Location = new System.Drawing.Point(290, 200);
            this.cmdConfirmar.Name = "cmdConfirmar";
            this.cmdConfirmar.Size = new System.Drawing.Size(110, 30);
            this.cmdConfirmar.TabIndex = 4;
            this.cmdConfirmar.Text = "Cancelar NFC-e";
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
            this.cmdFechar.Location = new System.Drawing.Point(410, 200);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(90, 30);
            this.cmdFechar.TabIndex = 5;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmNFCeCancelar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirmar);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.lblNota);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFCeCancelar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cancelar NFC-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label lblMotivo;
        internal global::TextBox.Net.TextBoxEx txtMotivo;
        internal global::Namtuk.MyCommandButtonNET cmdConfirmar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
