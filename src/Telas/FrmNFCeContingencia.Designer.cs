namespace PedidoLojas.Net.Telas
{
    partial class FrmNFCeContingencia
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
            this.lblNotas = new System.Windows.Forms.Label();
            this.lblJustificativa = new System.Windows.Forms.Label();
            this.txtJustificativa = new global::TextBox.Net.TextBoxEx();
            this.cmdConfirmar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblNotas
            // 
            this.lblNotas.AutoSize = true;
            this.lblNotas.BackColor = System.Drawing.Color.Transparent;
            this.lblNotas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotas.ForeColor = System.Drawing.Color.White;
            this.lblNotas.Location = new System.Drawing.Point(20, 15);
            this.lblNotas.Name = "lblNotas";
            this.lblNotas.Size = new System.Drawing.Size(80, 15);
            this.lblNotas.TabIndex = 0;
            this.lblNotas.Text = "NFC-e com erro neste terminal: 0";
            // 
            // lblJustificativa
            // 
            this.lblJustificativa.AutoSize = true;
            this.lblJustificativa.BackColor = System.Drawing.Color.Transparent;
            this.lblJustificativa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJustificativa.ForeColor = System.Drawing.Color.White;
            this.lblJustificativa.Location = new System.Drawing.Point(20, 45);
            this.lblJustificativa.Name = "lblJustificativa";
            this.lblJustificativa.Size = new System.Drawing.Size(80, 15);
            this.lblJustificativa.TabIndex = 1;
            this.lblJustificativa.Text = "Justificativa (mínimo 15 caracteres):";
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.Aver = "";
            this.txtJustificativa.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtJustificativa.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtJustificativa.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtJustificativa.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtJustificativa.Base = null;
            this.txtJustificativa.CampoTela = "1";
            this.txtJustificativa.CasasDecimais = ((byte)(0));
            this.txtJustificativa.DBCampo = "";
            this.txtJustificativa.Existe = true;
            this.txtJustificativa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJustificativa.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtJustificativa.ListaPesquisa = "";
            this.txtJustificativa.Location = new System.Drawing.Point(20, 65);
            this.txtJustificativa.Mascara = "";
            this.txtJustificativa.MaxLength = 256;
            this.txtJustificativa.MinLength = 0;
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.Obrigatorio = false;
            this.txtJustificativa.PermiteNegativo = false;
            this.txtJustificativa.Service = null;
            this.txtJustificativa.SimularEnter = false;
            this.txtJustificativa.Size = new System.Drawing.Size(420, 100);
            this.txtJustificativa.Sql = "Select * from T Where Codigo = ?";
            this.txtJustificativa.SQLite = false;
            this.txtJustificativa.Tabela = null;
            this.txtJustificativa.TabIndex = 2;
            this.txtJustificativa.Text = "";
            this.txtJustificativa.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtJustificativa.txtNome = null;
            this.txtJustificativa.ValorPadrao = "";
            this.txtJustificativa.Value = "";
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
            this.cmdConfirmar.Location = new System.Drawing.Point(230, 180);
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
            this.cmdFechar.Location = new System.Drawing.Point(340, 180);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 4;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmNFCeContingencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(460, 230);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdConfirmar);
            this.Controls.Add(this.txtJustificativa);
            this.Controls.Add(this.lblJustificativa);
            this.Controls.Add(this.lblNotas);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFCeContingencia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NFC-e - Contingência";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNotas;
        private System.Windows.Forms.Label lblJustificativa;
        internal global::TextBox.Net.TextBoxEx txtJustificativa;
        internal global::Namtuk.MyCommandButtonNET cmdConfirmar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
