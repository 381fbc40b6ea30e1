namespace PedidoLojas.Net.Telas
{
    partial class FrmDadosPIXDep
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
            this.lblDataPgto = new System.Windows.Forms.Label();
            this.ucDataPgto = new global::PedidoLojas.Net.UserControls.ucData();
            this.lblNSU = new System.Windows.Forms.Label();
            this.txtNSU = new global::TextBox.Net.TextBoxEx();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new global::TextBox.Net.TextBoxEx();
            this.cmdSalvar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblCondicao
            // 
            this.lblCondicao.AutoSize = true;
            this.lblCondicao.BackColor = System.Drawing.Color.Transparent;
            this.lblCondicao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondicao.ForeColor = System.Drawing.Color.White;
            this.lblCondicao.Location = new System.Drawing.Point(15, 12);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(80, 15);
            this.lblCondicao.TabIndex = 0;
            this.lblCondicao.Text = "";
            // 
            // lblDataPgto
            // 
            this.lblDataPgto.AutoSize = true;
            this.lblDataPgto.BackColor = System.Drawing.Color.Transparent;
            this.lblDataPgto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPgto.ForeColor = System.Drawing.Color.White;
            this.lblDataPgto.Location = new System.Drawing.Point(15, 48);
            this.lblDataPgto.Name = "lblDataPgto";
            this.lblDataPgto.Size = new System.Drawing.Size(80, 15);
            this.lblDataPgto.TabIndex = 1;
            this.lblDataPgto.Text = "Data do Pagamento:";
            // 
            // ucDataPgto
            // 
            this.ucDataPgto.AutoSize = true;
            this.ucDataPgto.Location = new System.Drawing.Point(170, 38);
            this.ucDataPgto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPgto.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataPgto.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataPgto.Name = "ucDataPgto";
            this.ucDataPgto.Size = new System.Drawing.Size(208, 42);
            this.ucDataPgto.TabIndex = 2;
            // 
            // lblNSU
            // 
            this.lblNSU.AutoSize = true;
            this.lblNSU.BackColor = System.Drawing.Color.Transparent;
            this.lblNSU.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSU.ForeColor = System.Drawing.Color.White;
            this.lblNSU.Location = new System.Drawing.Point(15, 95);
            this.lblNSU.Name = "lblNSU";
            this.lblNSU.Size = new System.Drawing.Size(80, 15);
            this.lblNSU.TabIndex = 3;
            this.lblNSU.Text = "Identificação (NSU):";
            // 
            // txtNSU
            // 
            this.txtNSU.Aver = "";
            this.txtNSU.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNSU.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNSU.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNSU.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNSU.Base = null;
            this.txtNSU.CampoTela = "1";
            this.txtNSU.CasasDecimais = ((byte)(0));
            this.txtNSU.DBCampo = "";
            this.txtNSU.Existe = true;
            this.txtNSU.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNSU.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNSU.ListaPesquisa = "";
            this.txtNSU.Location = new System.Drawing.Point(170, 92);
            this.txtNSU.Mascara = "";
            this.txtNSU.MaxLength = 100;
            this.txtNSU.MinLength = 0;
            this.txtNSU.Name = "txtNSU";
            this.txtNSU.Obrigatorio = false;
            this.txtNSU.PermiteNegativo = false;
            this.txtNSU.Service = null;
            this.txtNSU.SimularEnter = true;
            this.txtNSU.Size = new System.Drawing.Size(230, 23);
            this.txtNSU.Sql = "Select * from T Where Codigo = ?";
            this.txtNSU.SQLite = false;
            this.txtNSU.Tabela = null;
            this.txtNSU.TabIndex = 4;
            this.txtNSU.Text = "";
            this.txtNSU.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNSU.txtNome = null;
            this.txtNSU.ValorPadrao = "";
            this.txtNSU.Value = "";
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.BackColor = System.Drawing.Color.Transparent;
            this.lblCNPJ.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCNPJ.ForeColor = System.Drawing.Color.White;
            this.lblCNPJ.Location = new System.Drawing.Point(15, 130);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(80, 15);
            this.lblCNPJ.TabIndex = 5;
            this.lblCNPJ.Text = "CNPJ da Instituição:";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.Aver = "";
            this.txtCNPJ.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCNPJ.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCNPJ.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCNPJ.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCNPJ.Base = null;
            this.txtCNPJ.CampoTela = "1";
            this.txtCNPJ.CasasDecimais = ((byte)(0));
            this.txtCNPJ.DBCampo = "";
            this.txtCNPJ.Existe = true;
            this.txtCNPJ.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCNPJ.ListaPesquisa = "";
            this.txtCNPJ.Location = new System.Drawing.Point(170, 127);
            this.txtCNPJ.Mascara = "";
            this.txtCNPJ.MaxLength = 18;
            this.txtCNPJ.MinLength = 0;
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Obrigatorio = false;
            this.txtCNPJ.PermiteNegativo = false;
            this.txtCNPJ.Service = null;
            this.txtCNPJ.SimularEnter = true;
            this.txtCNPJ.Size = new System.Drawing.Size(150, 23);
            this.txtCNPJ.Sql = "Select * from T Where Codigo = ?";
            this.txtCNPJ.SQLite = false;
            this.txtCNPJ.Tabela = null;
            this.txtCNPJ.TabIndex = 6;
            this.txtCNPJ.Text = "";
            this.txtCNPJ.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtCNPJ.txtNome = null;
            this.txtCNPJ.ValorPadrao = "";
            this.txtCNPJ.Value = "";
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalvar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSalvar.Location = new System.Drawing.Point(190, 180);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(100, 30);
            this.cmdSalvar.TabIndex = 7;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(300, 180);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 8;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmDadosPIXDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.txtCNPJ);
            this.Controls.Add(this.lblCNPJ);
            this.Controls.Add(this.txtNSU);
            this.Controls.Add(this.lblNSU);
            this.Controls.Add(this.ucDataPgto);
            this.Controls.Add(this.lblDataPgto);
            this.Controls.Add(this.lblCondicao);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDadosPIXDep";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados do PIX / Depósito";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCondicao;
        private System.Windows.Forms.Label lblDataPgto;
        internal global::PedidoLojas.Net.UserControls.ucData ucDataPgto;
        private System.Windows.Forms.Label lblNSU;
        internal global::TextBox.Net.TextBoxEx txtNSU;
        private System.Windows.Forms.Label lblCNPJ;
        internal global::TextBox.Net.TextBoxEx txtCNPJ;
        internal global::Namtuk.MyCommandButtonNET cmdSalvar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
