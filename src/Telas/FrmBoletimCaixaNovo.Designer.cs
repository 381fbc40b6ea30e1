namespace PedidoLojas.Net.Telas
{
    partial class FrmBoletimCaixaNovo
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new global::TextBox.Net.TextBoxEx();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new global::TextBox.Net.TextBoxEx();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new global::TextBox.Net.TextBoxEx();
            this.cmdSalvar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(15, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(80, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.White;
            this.lblCodigo.Location = new System.Drawing.Point(15, 48);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(80, 15);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "Código (F4):";
            // 
            // txtCodigo
            // 
            this.txtCodigo.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCodigo.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCodigo.Base = "GERAL";
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCodigo.ListaPesquisa = "BoletimCaixaCad";
            this.txtCodigo.Location = new System.Drawing.Point(110, 45);
            this.txtCodigo.MaxLength = 9;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(80, 23);
            this.txtCodigo.Sql = "SELECT Codigo, Descricao FROM BoletimCaixaCad WHERE Codigo = ?";
            this.txtCodigo.TabIndex = 2;
            this.txtCodigo.Text = "0";
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtCodigo.txtNome = this.txtDescricao;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.ForeColor = System.Drawing.Color.White;
            this.lblDescricao.Location = new System.Drawing.Point(15, 83);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(80, 15);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Aver = "";
            this.txtDescricao.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDescricao.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDescricao.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDescricao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDescricao.Base = null;
            this.txtDescricao.CampoTela = "1";
            this.txtDescricao.CasasDecimais = ((byte)(0));
            this.txtDescricao.DBCampo = "";
            this.txtDescricao.Existe = true;
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDescricao.ListaPesquisa = "";
            this.txtDescricao.Location = new System.Drawing.Point(110, 80);
            this.txtDescricao.Mascara = "";
            this.txtDescricao.MaxLength = 100;
            this.txtDescricao.MinLength = 0;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Obrigatorio = false;
            this.txtDescricao.PermiteNegativo = false;
            this.txtDescricao.Service = null;
            this.txtDescricao.SimularEnter = true;
            this.txtDescricao.Size = new System.Drawing.Size(300, 23);
            this.txtDescricao.Sql = "Select * from T Where Codigo = ?";
            this.txtDescricao.SQLite = false;
            this.txtDescricao.Tabela = null;
            this.txtDescricao.TabIndex = 4;
            this.txtDescricao.Text = "";
            this.txtDescricao.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDescricao.txtNome = null;
            this.txtDescricao.ValorPadrao = "";
            this.txtDescricao.Value = "";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.White;
            this.lblValor.Location = new System.Drawing.Point(15, 118);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(80, 15);
            this.lblValor.TabIndex = 5;
            this.lblValor.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.Aver = "";
            this.txtValor.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtValor.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtValor.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtValor.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValor.Base = null;
            this.txtValor.CampoTela = "1";
            this.txtValor.CasasDecimais = ((byte)(2));
            this.txtValor.DBCampo = "";
            this.txtValor.Existe = true;
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtValor.ListaPesquisa = "";
            this.txtValor.Location = new System.Drawing.Point(110, 115);
            this.txtValor.Mascara = "";
            this.txtValor.MaxLength = 15;
            this.txtValor.MinLength = 0;
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = false;
            this.txtValor.PermiteNegativo = false;
            this.txtValor.Service = null;
            this.txtValor.SimularEnter = true;
            this.txtValor.Size = new System.Drawing.Size(120, 23);
            this.txtValor.Sql = "Select * from T Where Codigo = ?";
            this.txtValor.SQLite = false;
            this.txtValor.Tabela = null;
            this.txtValor.TabIndex = 6;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Decimal;
            this.txtValor.txtNome = null;
            this.txtValor.ValorPadrao = "0,00";
            this.txtValor.Value = "0,00";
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
            this.cmdSalvar.Location = new System.Drawing.Point(200, 170);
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
            this.cmdFechar.Location = new System.Drawing.Point(310, 170);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 8;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmBoletimCaixaNovo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(430, 220);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBoletimCaixaNovo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boletim de Caixa - Novo Lançamento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblCodigo;
        internal global::TextBox.Net.TextBoxEx txtCodigo;
        private System.Windows.Forms.Label lblDescricao;
        internal global::TextBox.Net.TextBoxEx txtDescricao;
        private System.Windows.Forms.Label lblValor;
        internal global::TextBox.Net.TextBoxEx txtValor;
        internal global::Namtuk.MyCommandButtonNET cmdSalvar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
