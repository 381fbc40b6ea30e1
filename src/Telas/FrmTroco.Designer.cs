namespace PedidoLojas.Net.Telas
{
    partial class FrmTroco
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
            this.lblApagar = new System.Windows.Forms.Label();
            this.txtApagar = new global::TextBox.Net.TextBoxEx();
            this.lblRecebido = new System.Windows.Forms.Label();
            this.txtRecebido = new global::TextBox.Net.TextBoxEx();
            this.lblTroco = new System.Windows.Forms.Label();
            this.txtTroco = new global::TextBox.Net.TextBoxEx();
            this.cmdOK = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblApagar
            // 
            this.lblApagar.AutoSize = true;
            this.lblApagar.BackColor = System.Drawing.Color.Transparent;
            this.lblApagar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApagar.ForeColor = System.Drawing.Color.White;
            this.lblApagar.Location = new System.Drawing.Point(20, 20);
            this.lblApagar.Name = "lblApagar";
            this.lblApagar.Size = new System.Drawing.Size(80, 15);
            this.lblApagar.TabIndex = 0;
            this.lblApagar.Text = "A Pagar:";
            // 
            // txtApagar
            // 
            this.txtApagar.Aver = "";
            this.txtApagar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtApagar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtApagar.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtApagar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtApagar.Base = null;
            this.txtApagar.CampoTela = "1";
            this.txtApagar.CasasDecimais = ((byte)(2));
            this.txtApagar.DBCampo = "";
            this.txtApagar.Existe = true;
            this.txtApagar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApagar.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtApagar.ListaPesquisa = "";
            this.txtApagar.Location = new System.Drawing.Point(150, 17);
            this.txtApagar.Mascara = "";
            this.txtApagar.MaxLength = 15;
            this.txtApagar.MinLength = 0;
            this.txtApagar.Name = "txtApagar";
            this.txtApagar.Obrigatorio = false;
            this.txtApagar.PermiteNegativo = false;
            this.txtApagar.ReadOnly = true;
            this.txtApagar.Service = null;
            this.txtApagar.SimularEnter = true;
            this.txtApagar.Size = new System.Drawing.Size(120, 23);
            this.txtApagar.Sql = "Select * from T Where Codigo = ?";
            this.txtApagar.SQLite = false;
            this.txtApagar.Tabela = null;
            this.txtApagar.TabIndex = 1;
            this.txtApagar.Text = "0,00";
            this.txtApagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtApagar.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Decimal;
            this.txtApagar.txtNome = null;
            this.txtApagar.ValorPadrao = "0,00";
            this.txtApagar.Value = "0,00";
            // 
            // lblRecebido
            // 
            this.lblRecebido.AutoSize = true;
            this.lblRecebido.BackColor = System.Drawing.Color.Transparent;
            this.lblRecebido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecebido.ForeColor = System.Drawing.Color.White;
            this.lblRecebido.Location = new System.Drawing.Point(20, 54);
            this.lblRecebido.Name = "lblRecebido";
            this.lblRecebido.Size = new System.Drawing.Size(80, 15);
            this.lblRecebido.TabIndex = 2;
            this.lblRecebido.Text = "Valor Recebido:";
            // 
            // txtRecebido
            // 
            this.txtRecebido.Aver = "";
            this.txtRecebido.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtRecebido.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtRecebido.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtRecebido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtRecebido.Base = null;
            this.txtRecebido.CampoTela = "1";
            this.txtRecebido.CasasDecimais = ((byte)(2));
            this.txtRecebido.DBCampo = "";
            this.txtRecebido.Existe = true;
            this.txtRecebido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecebido.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRecebido.ListaPesquisa = "";
            this.txtRecebido.Location = new System.Drawing.Point(150, 51);
            this.txtRecebido.Mascara = "";
            this.txtRecebido.MaxLength = 15;
            this.txtRecebido.MinLength = 0;
            this.txtRecebido.Name = "txtRecebido";
            this.txtRecebido.Obrigatorio = false;
            this.txtRecebido.PermiteNegativo = false;
            this.txtRecebido.Service = null;
            this.txtRecebido.SimularEnter = false;
            this.txtRecebido.Size = new System.Drawing.Size(120, 23);
            this.txtRecebido.Sql = "Select * from T Where Codigo = ?";
            this.txtRecebido.SQLite = false;
            this.txtRecebido.Tabela = null;
            this.txtRecebido.TabIndex = 3;
            this.txtRecebido.Text = "0,00";
            this.txtRecebido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecebido.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Decimal;
            this.txtRecebido.txtNome = null;
            this.txtRecebido.ValorPadrao = "0,00";
            this.txtRecebido.Value = "0,00";
            // 
            // lblTroco
            // 
            this.lblTroco.AutoSize = true;
            this.lblTroco.BackColor = System.Drawing.Color.Transparent;
            this.lblTroco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = System.Drawing.Color.White;
            this.lblTroco.Location = new System.Drawing.Point(20, 88);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(80, 15);
            this.lblTroco.TabIndex = 4;
            this.lblTroco.Text = "Troco:";
            // 
            // txtTroco
            // 
            this.txtTroco.Aver = "";
            this.txtTroco.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtTroco.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtTroco.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtTroco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTroco.Base = null;
            this.txtTroco.CampoTela = "1";
            this.txtTroco.CasasDecimais = ((byte)(2));
            this.txtTroco.DBCampo = "";
            this.txtTroco.Existe = true;
            this.txtTroco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTroco.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtTroco.ListaPesquisa = "";
            this.txtTroco.Location = new System.Drawing.Point(150, 85);
            this.txtTroco.Mascara = "";
            this.txtTroco.MaxLength = 15;
            this.txtTroco.MinLength = 0;
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.Obrigatorio = false;
            this.txtTroco.PermiteNegativo = false;
            this.txtTroco.ReadOnly = true;
            this.txtTroco.Service = null;
            this.txtTroco.SimularEnter = true;
            this.txtTroco.Size = new System.Drawing.Size(120, 23);
            this.txtTroco.Sql = "Select * from T Where Codigo = ?";
            this.txtTroco.SQLite = false;
            this.txtTroco.Tabela = null;
            this.txtTroco.TabIndex = 5;
            this.txtTroco.Text = "0,00";
            this.txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTroco.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Decimal;
            this.txtTroco.txtNome = null;
            this.txtTroco.ValorPadrao = "0,00";
            this.txtTroco.Value = "0,00";
            // 
            // cmdOK
            // 
            this.cmdOK.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdOK.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.BorderColor = System.Drawing.Color.Gray;
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdOK.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdOK.Location = new System.Drawing.Point(60, 125);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 30);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(170, 125);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 7;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmTroco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.txtTroco);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.txtRecebido);
            this.Controls.Add(this.lblRecebido);
            this.Controls.Add(this.txtApagar);
            this.Controls.Add(this.lblApagar);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTroco";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Troco";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblApagar;
        internal global::TextBox.Net.TextBoxEx txtApagar;
        private System.Windows.Forms.Label lblRecebido;
        internal global::TextBox.Net.TextBoxEx txtRecebido;
        private System.Windows.Forms.Label lblTroco;
        internal global::TextBox.Net.TextBoxEx txtTroco;
        internal global::Namtuk.MyCommandButtonNET cmdOK;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
