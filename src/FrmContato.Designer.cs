namespace PedidoLojas.Net
{
    partial class FrmContato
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
            this.lblContato = new System.Windows.Forms.Label();
            this.txtContato = new global::TextBox.Net.TextBoxEx();
            this.lblClassificacao = new System.Windows.Forms.Label();
            this.txtClassificacao = new global::TextBox.Net.TextBoxEx();
            this.lblDataNasc = new System.Windows.Forms.Label();
            this.ucDataNasc = new global::PedidoLojas.Net.UserControls.ucData();
            this.lblFone = new System.Windows.Forms.Label();
            this.txtDDI = new global::TextBox.Net.TextBoxEx();
            this.txtDDD = new global::TextBox.Net.TextBoxEx();
            this.txtFone = new global::TextBox.Net.TextBoxEx();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new global::TextBox.Net.TextBoxEx();
            this.cmdSalvar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblContato
            // 
            this.lblContato.AutoSize = true;
            this.lblContato.BackColor = System.Drawing.Color.Transparent;
            this.lblContato.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContato.ForeColor = System.Drawing.Color.White;
            this.lblContato.Location = new System.Drawing.Point(15, 15);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(80, 15);
            this.lblContato.TabIndex = 0;
            this.lblContato.Text = "Contato:";
            // 
            // txtContato
            // 
            this.txtContato.Aver = "";
            this.txtContato.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtContato.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtContato.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtContato.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtContato.Base = null;
            this.txtContato.CampoTela = "1";
            this.txtContato.CasasDecimais = ((byte)(0));
            this.txtContato.DBCampo = "";
            this.txtContato.Existe = true;
            this.txtContato.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContato.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtContato.ListaPesquisa = "";
            this.txtContato.Location = new System.Drawing.Point(120, 12);
            this.txtContato.Mascara = "";
            this.txtContato.MaxLength = 50;
            this.txtContato.MinLength = 0;
            this.txtContato.Name = "txtContato";
            this.txtContato.Obrigatorio = false;
            this.txtContato.PermiteNegativo = false;
            this.txtContato.Service = null;
            this.txtContato.SimularEnter = true;
            this.txtContato.Size = new System.Drawing.Size(330, 23);
            this.txtContato.Sql = "Select * from T Where Codigo = ?";
            this.txtContato.SQLite = false;
            this.txtContato.Tabela = null;
            this.txtContato.TabIndex = 1;
            this.txtContato.Text = "";
            this.txtContato.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtContato.txtNome = null;
            this.txtContato.ValorPadrao = "";
            this.txtContato.Value = "";
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.AutoSize = true;
            this.lblClassificacao.BackColor = System.Drawing.Color.Transparent;
            this.lblClassificacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassificacao.ForeColor = System.Drawing.Color.White;
            this.lblClassificacao.Location = new System.Drawing.Point(15, 45);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(80, 15);
            this.lblClassificacao.TabIndex = 2;
            this.lblClassificacao.Text = "Classificação:";
            // 
            // txtClassificacao
            // 
            this.txtClassificacao.Aver = "";
            this.txtClassificacao.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtClassificacao.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtClassificacao.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtClassificacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtClassificacao.Base = null;
            this.txtClassificacao.CampoTela = "1";
            this.txtClassificacao.CasasDecimais = ((byte)(0));
            this.txtClassificacao.DBCampo = "";
            this.txtClassificacao.Existe = true;
            this.txtClassificacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClassificacao.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtClassificacao.ListaPesquisa = "";
            this.txtClassificacao.Location = new System.Drawing.Point(120, 42);
            this.txtClassificacao.Mascara = "";
            this.txtClassificacao.MaxLength = 50;
            this.txtClassificacao.MinLength = 0;
            this.txtClassificacao.Name = "txtClassificacao";
            this.txtClassificacao.Obrigatorio = false;
            this.txtClassificacao.PermiteNegativo = false;
            this.txtClassificacao.Service = null;
            this.txtClassificacao.SimularEnter = true;
            this.txtClassificacao.Size = new System.Drawing.Size(330, 23);
            this.txtClassificacao.Sql = "Select * from T Where Codigo = ?";
            this.txtClassificacao.SQLite = false;
            this.txtClassificacao.Tabela = null;
            this.txtClassificacao.TabIndex = 3;
            this.txtClassificacao.Text = "";
            this.txtClassificacao.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtClassificacao.txtNome = null;
            this.txtClassificacao.ValorPadrao = "";
            this.txtClassificacao.Value = "";
            // 
            // lblDataNasc
            // 
            this.lblDataNasc.AutoSize = true;
            this.lblDataNasc.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNasc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataNasc.ForeColor = System.Drawing.Color.White;
            this.lblDataNasc.Location = new System.Drawing.Point(15, 85);
            this.lblDataNasc.Name = "lblDataNasc";
            this.lblDataNasc.Size = new System.Drawing.Size(80, 15);
            this.lblDataNasc.TabIndex = 4;
            this.lblDataNasc.Text = "Nascimento:";
            // 
            // ucDataNasc
            // 
            this.ucDataNasc.AutoSize = true;
            this.ucDataNasc.Location = new System.Drawing.Point(120, 72);
            this.ucDataNasc.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataNasc.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataNasc.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataNasc.Name = "ucDataNasc";
            this.ucDataNasc.Size = new System.Drawing.Size(208, 42);
            this.ucDataNasc.TabIndex = 5;
            // 
            // lblFone
            // 
            this.lblFone.AutoSize = true;
            this.lblFone.BackColor = System.Drawing.Color.Transparent;
            this.lblFone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFone.ForeColor = System.Drawing.Color.White;
            this.lblFone.Location = new System.Drawing.Point(15, 125);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(80, 15);
            this.lblFone.TabIndex = 6;
            this.lblFone.Text = "DDI / DDD / Fone:";
            // 
            // txtDDI
            // 
            this.txtDDI.Aver = "";
            this.txtDDI.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDI.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDI.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDI.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDDI.Base = null;
            this.txtDDI.CampoTela = "1";
            this.txtDDI.CasasDecimais = ((byte)(0));
            this.txtDDI.DBCampo = "";
            this.txtDDI.Existe = true;
            this.txtDDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDDI.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDDI.ListaPesquisa = "";
            this.txtDDI.Location = new System.Drawing.Point(120, 122);
            this.txtDDI.Mascara = "";
            this.txtDDI.MaxLength = 5;
            this.txtDDI.MinLength = 0;
            this.txtDDI.Name = "txtDDI";
            this.txtDDI.Obrigatorio = false;
            this.txtDDI.PermiteNegativo = false;
            this.txtDDI.Service = null;
            this.txtDDI.SimularEnter = true;
            this.txtDDI.Size = new System.Drawing.Size(45, 23);
            this.txtDDI.Sql = "Select * from T Where Codigo = ?";
            this.txtDDI.SQLite = false;
            this.txtDDI.Tabela = null;
            this.txtDDI.TabIndex = 7;
            this.txtDDI.Text = "";
            this.txtDDI.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDDI.txtNome = null;
            this.txtDDI.ValorPadrao = "";
            this.txtDDI.Value = "";
            // 
            // txtDDD
            // 
            this.txtDDD.Aver = "";
            this.txtDDD.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDD.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDD.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDDD.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDDD.Base = null;
            this.txtDDD.CampoTela = "1";
            this.txtDDD.CasasDecimais = ((byte)(0));
            this.txtDDD.DBCampo = "";
            this.txtDDD.Existe = true;
            this.txtDDD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDDD.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDDD.ListaPesquisa = "";
            this.txtDDD.Location = new System.Drawing.Point(170, 122);
            this.txtDDD.Mascara = "";
            this.txtDDD.MaxLength = 4;
            this.txtDDD.MinLength = 0;
            this.txtDDD.Name = "txtDDD";
            this.txtDDD.Obrigatorio = false;
            this.txtDDD.PermiteNegativo = false;
            this.txtDDD.Service = null;
            this.txtDDD.SimularEnter = true;
            this.txtDDD.Size = new System.Drawing.Size(45, 23);
            this.txtDDD.Sql = "Select * from T Where Codigo = ?";
            this.txtDDD.SQLite = false;
            this.txtDDD.Tabela = null;
            this.txtDDD.TabIndex = 8;
            this.txtDDD.Text = "";
            this.txtDDD.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDDD.txtNome = null;
            this.txtDDD.ValorPadrao = "";
            this.txtDDD.Value = "";
            // 
            // txtFone
            // 
            this.txtFone.Aver = "";
            this.txtFone.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtFone.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtFone.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtFone.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFone.Base = null;
            this.txtFone.CampoTela = "1";
            this.txtFone.CasasDecimais = ((byte)(0));
            this.txtFone.DBCampo = "";
            this.txtFone.Existe = true;
            this.txtFone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFone.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtFone.ListaPesquisa = "";
            this.txtFone.Location = new System.Drawing.Point(220, 122);
            this.txtFone.Mascara = "";
            this.txtFone.MaxLength = 20;
            this.txtFone.MinLength = 0;
            this.txtFone.Name = "txtFone";
            this.txtFone.Obrigatorio = false;
            this.txtFone.PermiteNegativo = false;
            this.txtFone.Service = null;
            this.txtFone.SimularEnter = true;
            this.txtFone.Size = new System.Drawing.Size(150, 23);
            this.txtFone.Sql = "Select * from T Where Codigo = ?";
            this.txtFone.SQLite = false;
            this.txtFone.Tabela = null;
            this.txtFone.TabIndex = 9;
            this.txtFone.Text = "";
            this.txtFone.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtFone.txtNome = null;
            this.txtFone.ValorPadrao = "";
            this.txtFone.Value = "";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(15, 155);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(80, 15);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Aver = "";
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtEmail.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtEmail.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtEmail.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEmail.Base = null;
            this.txtEmail.CampoTela = "1";
            this.txtEmail.CasasDecimais = ((byte)(0));
            this.txtEmail.DBCampo = "";
            this.txtEmail.Existe = true;
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEmail.ListaPesquisa = "";
            this.txtEmail.Location = new System.Drawing.Point(120, 152);
            this.txtEmail.Mascara = "";
            this.txtEmail.MaxLength = 100;
            this.txtEmail.MinLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Obrigatorio = false;
            this.txtEmail.PermiteNegativo = false;
            this.txtEmail.Service = null;
            this.txtEmail.SimularEnter = true;
            this.txtEmail.Size = new System.Drawing.Size(330, 23);
            this.txtEmail.Sql = "Select * from T Where Codigo = ?";
            this.txtEmail.SQLite = false;
            this.txtEmail.Tabela = null;
            this.txtEmail.TabIndex = 11;
            this.txtEmail.Text = "";
            this.txtEmail.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtEmail.txtNome = null;
            this.txtEmail.ValorPadrao = "";
            this.txtEmail.Value = "";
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
            this.cmdSalvar.Location = new System.Drawing.Point(240, 250);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(100, 30);
            this.cmdSalvar.TabIndex = 12;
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
            this.cmdFechar.Location = new System.Drawing.Point(350, 250);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 13;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmContato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(470, 300);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtFone);
            this.Controls.Add(this.txtDDD);
            this.Controls.Add(this.txtDDI);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.ucDataNasc);
            this.Controls.Add(this.lblDataNasc);
            this.Controls.Add(this.txtClassificacao);
            this.Controls.Add(this.lblClassificacao);
            this.Controls.Add(this.txtContato);
            this.Controls.Add(this.lblContato);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContato";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novo Contato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblContato;
        internal global::TextBox.Net.TextBoxEx txtContato;
        private System.Windows.Forms.Label lblClassificacao;
        internal global::TextBox.Net.TextBoxEx txtClassificacao;
        private System.Windows.Forms.Label lblDataNasc;
        internal global::PedidoLojas.Net.UserControls.ucData ucDataNasc;
        private System.Windows.Forms.Label lblFone;
        internal global::TextBox.Net.TextBoxEx txtDDI;
        internal global::TextBox.Net.TextBoxEx txtDDD;
        internal global::TextBox.Net.TextBoxEx txtFone;
        private System.Windows.Forms.Label lblEmail;
        internal global::TextBox.Net.TextBoxEx txtEmail;
        internal global::Namtuk.MyCommandButtonNET cmdSalvar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
