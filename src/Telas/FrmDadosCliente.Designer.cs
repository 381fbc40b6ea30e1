namespace PedidoLojas.Net.Telas
{
    partial class FrmDadosCliente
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
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new global::TextBox.Net.TextBoxEx();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new global::TextBox.Net.TextBoxEx();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.txtRazaoSocial = new global::TextBox.Net.TextBoxEx();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new global::TextBox.Net.TextBoxEx();
            this.lblIE = new System.Windows.Forms.Label();
            this.txtIE = new global::TextBox.Net.TextBoxEx();
            this.txtRG = new global::TextBox.Net.TextBoxEx();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.txtEndereco = new global::TextBox.Net.TextBoxEx();
            this.lblBairro = new System.Windows.Forms.Label();
            this.txtBairro = new global::TextBox.Net.TextBoxEx();
            this.lblCEP = new System.Windows.Forms.Label();
            this.txtCEP = new global::TextBox.Net.TextBoxEx();
            this.lblCidade = new System.Windows.Forms.Label();
            this.txtCidade = new global::TextBox.Net.TextBoxEx();
            this.lblFone = new System.Windows.Forms.Label();
            this.txtFone = new global::TextBox.Net.TextBoxEx();
            this.lblDataNasc = new System.Windows.Forms.Label();
            this.txtDataNasc = new global::TextBox.Net.TextBoxEx();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new global::TextBox.Net.TextBoxEx();
            this.lblLimiteCredito = new System.Windows.Forms.Label();
            this.txtLimiteCredito = new global::TextBox.Net.TextBoxEx();
            this.lblObservacoes = new System.Windows.Forms.Label();
            this.txtObservacoes = new global::TextBox.Net.TextBoxEx();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.White;
            this.lblCodigo.Location = new System.Drawing.Point(15, 15);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(80, 15);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Aver = "";
            this.txtCodigo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCodigo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCodigo.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCodigo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCodigo.Base = null;
            this.txtCodigo.CampoTela = "1";
            this.txtCodigo.CasasDecimais = ((byte)(0));
            this.txtCodigo.DBCampo = "";
            this.txtCodigo.Existe = true;
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigo.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCodigo.ListaPesquisa = "";
            this.txtCodigo.Location = new System.Drawing.Point(120, 12);
            this.txtCodigo.Mascara = "";
            this.txtCodigo.MaxLength = 100;
            this.txtCodigo.MinLength = 0;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Obrigatorio = false;
            this.txtCodigo.PermiteNegativo = false;
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Service = null;
            this.txtCodigo.SimularEnter = true;
            this.txtCodigo.Size = new System.Drawing.Size(90, 23);
            this.txtCodigo.Sql = "Select * from T Where Codigo = ?";
            this.txtCodigo.SQLite = false;
            this.txtCodigo.Tabela = null;
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.Text = "";
            this.txtCodigo.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtCodigo.txtNome = null;
            this.txtCodigo.ValorPadrao = "";
            this.txtCodigo.Value = "";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.ForeColor = System.Drawing.Color.White;
            this.lblNome.Location = new System.Drawing.Point(15, 45);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(80, 15);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Aver = "";
            this.txtNome.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNome.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNome.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNome.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNome.Base = null;
            this.txtNome.CampoTela = "1";
            this.txtNome.CasasDecimais = ((byte)(0));
            this.txtNome.DBCampo = "";
            this.txtNome.Existe = true;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNome.ListaPesquisa = "";
            this.txtNome.Location = new System.Drawing.Point(120, 42);
            this.txtNome.Mascara = "";
            this.txtNome.MaxLength = 100;
            this.txtNome.MinLength = 0;
            this.txtNome.Name = "txtNome";
            this.txtNome.Obrigatorio = false;
            this.txtNome.PermiteNegativo = false;
            this.txtNome.ReadOnly = true;
            this.txtNome.Service = null;
            this.txtNome.SimularEnter = true;
            this.txtNome.Size = new System.Drawing.Size(420, 23);
            this.txtNome.Sql = "Select * from T Where Codigo = ?";
            this.txtNome.SQLite = false;
            this.txtNome.Tabela = null;
            this.txtNome.TabIndex = 3;
            this.txtNome.Text = "";
            this.txtNome.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNome.txtNome = null;
            this.txtNome.ValorPadrao = "";
            this.txtNome.Value = "";
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.AutoSize = true;
            this.lblRazaoSocial.BackColor = System.Drawing.Color.Transparent;
            this.lblRazaoSocial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRazaoSocial.ForeColor = System.Drawing.Color.White;
            this.lblRazaoSocial.Location = new System.Drawing.Point(15, 75);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(80, 15);
            this.lblRazaoSocial.TabIndex = 4;
            this.lblRazaoSocial.Text = "Razão Social:";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Aver = "";
            this.txtRazaoSocial.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRazaoSocial.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRazaoSocial.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRazaoSocial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtRazaoSocial.Base = null;
            this.txtRazaoSocial.CampoTela = "1";
            this.txtRazaoSocial.CasasDecimais = ((byte)(0));
            this.txtRazaoSocial.DBCampo = "";
            this.txtRazaoSocial.Existe = true;
            this.txtRazaoSocial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRazaoSocial.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtRazaoSocial.ListaPesquisa = "";
            this.txtRazaoSocial.Location = new System.Drawing.Point(120, 72);
            this.txtRazaoSocial.Mascara = "";
            this.txtRazaoSocial.MaxLength = 100;
            this.txtRazaoSocial.MinLength = 0;
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Obrigatorio = false;
            this.txtRazaoSocial.PermiteNegativo = false;
            this.txtRazaoSocial.ReadOnly = true;
            this.txtRazaoSocial.Service = null;
            this.txtRazaoSocial.SimularEnter = true;
            this.txtRazaoSocial.Size = new System.Drawing.Size(420, 23);
            this.txtRazaoSocial.Sql = "Select * from T Where Codigo = ?";
            this.txtRazaoSocial.SQLite = false;
            this.txtRazaoSocial.Tabela = null;
            this.txtRazaoSocial.TabIndex = 5;
            this.txtRazaoSocial.Text = "";
            this.txtRazaoSocial.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtRazaoSocial.txtNome = null;
            this.txtRazaoSocial.ValorPadrao = "";
            this.txtRazaoSocial.Value = "";
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocumento.ForeColor = System.Drawing.Color.White;
            this.lblDocumento.Location = new System.Drawing.Point(15, 105);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(80, 15);
            this.lblDocumento.TabIndex = 6;
            this.lblDocumento.Text = "CPF / CNPJ:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "";
            this.txtDocumento.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDocumento.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDocumento.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDocumento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = ((byte)(0));
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = true;
            this.txtDocumento.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumento.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new System.Drawing.Point(120, 102);
            this.txtDocumento.Mascara = "";
            this.txtDocumento.MaxLength = 100;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.ReadOnly = true;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new System.Drawing.Size(150, 23);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 7;
            this.txtDocumento.Text = "";
            this.txtDocumento.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "";
            this.txtDocumento.Value = "";
            // 
            // lblIE
            // 
            this.lblIE.AutoSize = true;
            this.lblIE.BackColor = System.Drawing.Color.Transparent;
            this.lblIE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIE.ForeColor = System.Drawing.Color.White;
            this.lblIE.Location = new System.Drawing.Point(290, 105);
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new System.Drawing.Size(80, 15);
            this.lblIE.TabIndex = 8;
            this.lblIE.Text = "IE / RG:";
            // 
            // txtIE
            // 
            this.txtIE.Aver = "";
            this.txtIE.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtIE.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtIE.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtIE.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtIE.Base = null;
            this.txtIE.CampoTela = "1";
            this.txtIE.CasasDecimais = ((byte)(0));
            this.txtIE.DBCampo = "";
            this.txtIE.Existe = true;
            this.txtIE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIE.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtIE.ListaPesquisa = "";
            this.txtIE.Location = new System.Drawing.Point(350, 102);
            this.txtIE.Mascara = "";
            this.txtIE.MaxLength = 100;
            this.txtIE.MinLength = 0;
            this.txtIE.Name = "txtIE";
            this.txtIE.Obrigatorio = false;
            this.txtIE.PermiteNegativo = false;
            this.txtIE.ReadOnly = true;
            this.txtIE.Service = null;
            this.txtIE.SimularEnter = true;
            this.txtIE.Size = new System.Drawing.Size(95, 23);
            this.txtIE.Sql = "Select * from T Where Codigo = ?";
            this.txtIE.SQLite = false;
            this.txtIE.Tabela = null;
            this.txtIE.TabIndex = 9;
            this.txtIE.Text = "";
            this.txtIE.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtIE.txtNome = null;
            this.txtIE.ValorPadrao = "";
            this.txtIE.Value = "";
            // 
            // txtRG
            // 
            this.txtRG.Aver = "";
            this.txtRG.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRG.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRG.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtRG.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtRG.Base = null;
            this.txtRG.CampoTela = "1";
            this.txtRG.CasasDecimais = ((byte)(0));
            this.txtRG.DBCampo = "";
            this.txtRG.Existe = true;
            this.txtRG.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRG.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtRG.ListaPesquisa = "";
            this.txtRG.Location = new System.Drawing.Point(450, 102);
            this.txtRG.Mascara = "";
            this.txtRG.MaxLength = 100;
            this.txtRG.MinLength = 0;
            this.txtRG.Name = "txtRG";
            this.txtRG.Obrigatorio = false;
            this.txtRG.PermiteNegativo = false;
            this.txtRG.ReadOnly = true;
            this.txtRG.Service = null;
            this.txtRG.SimularEnter = true;
            this.txtRG.Size = new System.Drawing.Size(90, 23);
            this.txtRG.Sql = "Select * from T Where Codigo = ?";
            this.txtRG.SQLite = false;
            this.txtRG.Tabela = null;
            this.txtRG.TabIndex = 10;
            this.txtRG.Text = "";
            this.txtRG.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtRG.txtNome = null;
            this.txtRG.ValorPadrao = "";
            this.txtRG.Value = "";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.BackColor = System.Drawing.Color.Transparent;
            this.lblEndereco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndereco.ForeColor = System.Drawing.Color.White;
            this.lblEndereco.Location = new System.Drawing.Point(15, 135);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(80, 15);
            this.lblEndereco.TabIndex = 11;
            this.lblEndereco.Text = "Endereço:";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Aver = "";
            this.txtEndereco.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEndereco.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEndereco.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEndereco.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEndereco.Base = null;
            this.txtEndereco.CampoTela = "1";
            this.txtEndereco.CasasDecimais = ((byte)(0));
            this.txtEndereco.DBCampo = "";
            this.txtEndereco.Existe = true;
            this.txtEndereco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtEndereco.ListaPesquisa = "";
            this.txtEndereco.Location = new System.Drawing.Point(120, 132);
            this.txtEndereco.Mascara = "";
            this.txtEndereco.MaxLength = 100;
            this.txtEndereco.MinLength = 0;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Obrigatorio = false;
            this.txtEndereco.PermiteNegativo = false;
            this.txtEndereco.ReadOnly = true;
            this.txtEndereco.Service = null;
            this.txtEndereco.SimularEnter = true;
            this.txtEndereco.Size = new System.Drawing.Size(420, 23);
            this.txtEndereco.Sql = "Select * from T Where Codigo = ?";
            this.txtEndereco.SQLite = false;
            this.txtEndereco.Tabela = null;
            this.txtEndereco.TabIndex = 12;
            this.txtEndereco.Text = "";
            this.txtEndereco.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtEndereco.txtNome = null;
            this.txtEndereco.ValorPadrao = "";
            this.txtEndereco.Value = "";
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblBairro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBairro.ForeColor = System.Drawing.Color.White;
            this.lblBairro.Location = new System.Drawing.Point(15, 165);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(80, 15);
            this.lblBairro.TabIndex = 13;
            this.lblBairro.Text = "Bairro:";
            // 
            // txtBairro
            // 
            this.txtBairro.Aver = "";
            this.txtBairro.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtBairro.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtBairro.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtBairro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtBairro.Base = null;
            this.txtBairro.CampoTela = "1";
            this.txtBairro.CasasDecimais = ((byte)(0));
            this.txtBairro.DBCampo = "";
            this.txtBairro.Existe = true;
            this.txtBairro.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBairro.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtBairro.ListaPesquisa = "";
            this.txtBairro.Location = new System.Drawing.Point(120, 162);
            this.txtBairro.Mascara = "";
            this.txtBairro.MaxLength = 100;
            this.txtBairro.MinLength = 0;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Obrigatorio = false;
            this.txtBairro.PermiteNegativo = false;
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Service = null;
            this.txtBairro.SimularEnter = true;
            this.txtBairro.Size = new System.Drawing.Size(200, 23);
            this.txtBairro.Sql = "Select * from T Where Codigo = ?";
            this.txtBairro.SQLite = false;
            this.txtBairro.Tabela = null;
            this.txtBairro.TabIndex = 14;
            this.txtBairro.Text = "";
            this.txtBairro.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtBairro.txtNome = null;
            this.txtBairro.ValorPadrao = "";
            this.txtBairro.Value = "";
            // 
            // lblCEP
            // 
            this.lblCEP.AutoSize = true;
            this.lblCEP.BackColor = System.Drawing.Color.Transparent;
            this.lblCEP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCEP.ForeColor = System.Drawing.Color.White;
            this.lblCEP.Location = new System.Drawing.Point(340, 165);
            this.lblCEP.Name = "lblCEP";
            this.lblCEP.Size = new System.Drawing.Size(80, 15);
            this.lblCEP.TabIndex = 15;
            this.lblCEP.Text = "CEP:";
            // 
            // txtCEP
            // 
            this.txtCEP.Aver = "";
            this.txtCEP.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCEP.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCEP.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCEP.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCEP.Base = null;
            this.txtCEP.CampoTela = "1";
            this.txtCEP.CasasDecimais = ((byte)(0));
            this.txtCEP.DBCampo = "";
            this.txtCEP.Existe = true;
            this.txtCEP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCEP.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCEP.ListaPesquisa = "";
            this.txtCEP.Location = new System.Drawing.Point(380, 162);
            this.txtCEP.Mascara = "";
            this.txtCEP.MaxLength = 100;
            this.txtCEP.MinLength = 0;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Obrigatorio = false;
            this.txtCEP.PermiteNegativo = false;
            this.txtCEP.ReadOnly = true;
            this.txtCEP.Service = null;
            this.txtCEP.SimularEnter = true;
            this.txtCEP.Size = new System.Drawing.Size(160, 23);
            this.txtCEP.Sql = "Select * from T Where Codigo = ?";
            this.txtCEP.SQLite = false;
            this.txtCEP.Tabela = null;
            this.txtCEP.TabIndex = 16;
            this.txtCEP.Text = "";
            this.txtCEP.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtCEP.txtNome = null;
            this.txtCEP.ValorPadrao = "";
            this.txtCEP.Value = "";
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.BackColor = System.Drawing.Color.Transparent;
            this.lblCidade.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCidade.ForeColor = System.Drawing.Color.White;
            this.lblCidade.Location = new System.Drawing.Point(15, 195);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(80, 15);
            this.lblCidade.TabIndex = 17;
            this.lblCidade.Text = "Cidade:";
            // 
            // txtCidade
            // 
            this.txtCidade.Aver = "";
            this.txtCidade.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCidade.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCidade.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCidade.Base = null;
            this.txtCidade.CampoTela = "1";
            this.txtCidade.CasasDecimais = ((byte)(0));
            this.txtCidade.DBCampo = "";
            this.txtCidade.Existe = true;
            this.txtCidade.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCidade.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCidade.ListaPesquisa = "";
            this.txtCidade.Location = new System.Drawing.Point(120, 192);
            this.txtCidade.Mascara = "";
            this.txtCidade.MaxLength = 100;
            this.txtCidade.MinLength = 0;
            this.txtCidade.Name = "txtCidade";
            this.txtCidade.Obrigatorio = false;
            this.txtCidade.PermiteNegativo = false;
            this.txtCidade.ReadOnly = true;
            this.txtCidade.Service = null;
            this.txtCidade.SimularEnter = true;
            this.txtCidade.Size = new System.Drawing.Size(420, 23);
            this.txtCidade.Sql = "Select * from T Where Codigo = ?";
            this.txtCidade.SQLite = false;
            this.txtCidade.Tabela = null;
            this.txtCidade.TabIndex = 18;
            this.txtCidade.Text = "";
            this.txtCidade.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtCidade.txtNome = null;
            this.txtCidade.ValorPadrao = "";
            this.txtCidade.Value = "";
            // 
            // lblFone
            // 
            this.lblFone.AutoSize = true;
            this.lblFone.BackColor = System.Drawing.Color.Transparent;
            this.lblFone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFone.ForeColor = System.Drawing.Color.White;
            this.lblFone.Location = new System.Drawing.Point(15, 225);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(80, 15);
            this.lblFone.TabIndex = 19;
            this.lblFone.Text = "Fone:";
            // 
            // txtFone
            // 
            this.txtFone.Aver = "";
            this.txtFone.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtFone.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtFone.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtFone.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFone.Base = null;
            this.txtFone.CampoTela = "1";
            this.txtFone.CasasDecimais = ((byte)(0));
            this.txtFone.DBCampo = "";
            this.txtFone.Existe = true;
            this.txtFone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFone.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtFone.ListaPesquisa = "";
            this.txtFone.Location = new System.Drawing.Point(120, 222);
            this.txtFone.Mascara = "";
            this.txtFone.MaxLength = 100;
            this.txtFone.MinLength = 0;
            this.txtFone.Name = "txtFone";
            this.txtFone.Obrigatorio = false;
            this.txtFone.PermiteNegativo = false;
            this.txtFone.ReadOnly = true;
            this.txtFone.Service = null;
            this.txtFone.SimularEnter = true;
            this.txtFone.Size = new System.Drawing.Size(200, 23);
            this.txtFone.Sql = "Select * from T Where Codigo = ?";
            this.txtFone.SQLite = false;
            this.txtFone.Tabela = null;
            this.txtFone.TabIndex = 20;
            this.txtFone.Text = "";
            this.txtFone.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtFone.txtNome = null;
            this.txtFone.ValorPadrao = "";
            this.txtFone.Value = "";
            // 
            // lblDataNasc
            // 
            this.lblDataNasc.AutoSize = true;
            this.lblDataNasc.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNasc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataNasc.ForeColor = System.Drawing.Color.White;
            this.lblDataNasc.Location = new System.Drawing.Point(340, 225);
            this.lblDataNasc.Name = "lblDataNasc";
            this.lblDataNasc.Size = new System.Drawing.Size(80, 15);
            this.lblDataNasc.TabIndex = 21;
            this.lblDataNasc.Text = "Nascimento:";
            // 
            // txtDataNasc
            // 
            this.txtDataNasc.Aver = "";
            this.txtDataNasc.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDataNasc.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDataNasc.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDataNasc.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDataNasc.Base = null;
            this.txtDataNasc.CampoTela = "1";
            this.txtDataNasc.CasasDecimais = ((byte)(0));
            this.txtDataNasc.DBCampo = "";
            this.txtDataNasc.Existe = true;
            this.txtDataNasc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataNasc.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDataNasc.ListaPesquisa = "";
            this.txtDataNasc.Location = new System.Drawing.Point(430, 222);
            this.txtDataNasc.Mascara = "";
            this.txtDataNasc.MaxLength = 100;
            this.txtDataNasc.MinLength = 0;
            this.txtDataNasc.Name = "txtDataNasc";
            this.txtDataNasc.Obrigatorio = false;
            this.txtDataNasc.PermiteNegativo = false;
            this.txtDataNasc.ReadOnly = true;
            this.txtDataNasc.Service = null;
            this.txtDataNasc.SimularEnter = true;
            this.txtDataNasc.Size = new System.Drawing.Size(110, 23);
            this.txtDataNasc.Sql = "Select * from T Where Codigo = ?";
            this.txtDataNasc.SQLite = false;
            this.txtDataNasc.Tabela = null;
            this.txtDataNasc.TabIndex = 22;
            this.txtDataNasc.Text = "";
            this.txtDataNasc.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtDataNasc.txtNome = null;
            this.txtDataNasc.ValorPadrao = "";
            this.txtDataNasc.Value = "";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.ForeColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(15, 255);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(80, 15);
            this.lblEmail.TabIndex = 23;
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Aver = "";
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEmail.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEmail.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtEmail.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtEmail.Base = null;
            this.txtEmail.CampoTela = "1";
            this.txtEmail.CasasDecimais = ((byte)(0));
            this.txtEmail.DBCampo = "";
            this.txtEmail.Existe = true;
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtEmail.ListaPesquisa = "";
            this.txtEmail.Location = new System.Drawing.Point(120, 252);
            this.txtEmail.Mascara = "";
            this.txtEmail.MaxLength = 100;
            this.txtEmail.MinLength = 0;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Obrigatorio = false;
            this.txtEmail.PermiteNegativo = false;
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Service = null;
            this.txtEmail.SimularEnter = true;
            this.txtEmail.Size = new System.Drawing.Size(420, 23);
            this.txtEmail.Sql = "Select * from T Where Codigo = ?";
            this.txtEmail.SQLite = false;
            this.txtEmail.Tabela = null;
            this.txtEmail.TabIndex = 24;
            this.txtEmail.Text = "";
            this.txtEmail.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtEmail.txtNome = null;
            this.txtEmail.ValorPadrao = "";
            this.txtEmail.Value = "";
            // 
            // lblLimiteCredito
            // 
            this.lblLimiteCredito.AutoSize = true;
            this.lblLimiteCredito.BackColor = System.Drawing.Color.Transparent;
            this.lblLimiteCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimiteCredito.ForeColor = System.Drawing.Color.White;
            this.lblLimiteCredito.Location = new System.Drawing.Point(15, 285);
            this.lblLimiteCredito.Name = "lblLimiteCredito";
            this.lblLimiteCredito.Size = new System.Drawing.Size(80, 15);
            this.lblLimiteCredito.TabIndex = 25;
            this.lblLimiteCredito.Text = "Limite Crédito:";
            // 
            // txtLimiteCredito
            // 
            this.txtLimiteCredito.Aver = "";
            this.txtLimiteCredito.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtLimiteCredito.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtLimiteCredito.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtLimiteCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtLimiteCredito.Base = null;
            this.txtLimiteCredito.CampoTela = "1";
            this.txtLimiteCredito.CasasDecimais = ((byte)(2));
            this.txtLimiteCredito.DBCampo = "";
            this.txtLimiteCredito.Existe = true;
            this.txtLimiteCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimiteCredito.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtLimiteCredito.ListaPesquisa = "";
            this.txtLimiteCredito.Location = new System.Drawing.Point(120, 282);
            this.txtLimiteCredito.Mascara = "";
            this.txtLimiteCredito.MaxLength = 15;
            this.txtLimiteCredito.MinLength = 0;
            this.txtLimiteCredito.Name = "txtLimiteCredito";
            this.txtLimiteCredito.Obrigatorio = false;
            this.txtLimiteCredito.PermiteNegativo = false;
            this.txtLimiteCredito.ReadOnly = true;
            this.txtLimiteCredito.Service = null;
            this.txtLimiteCredito.SimularEnter = true;
            this.txtLimiteCredito.Size = new System.Drawing.Size(120, 23);
            this.txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtLimiteCredito.SQLite = false;
            this.txtLimiteCredito.Tabela = null;
            this.txtLimiteCredito.TabIndex = 26;
            this.txtLimiteCredito.Text = "0,00";
            this.txtLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimiteCredito.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Decimal;
            this.txtLimiteCredito.txtNome = null;
            this.txtLimiteCredito.ValorPadrao = "0,00";
            this.txtLimiteCredito.Value = "0,00";
            // 
            // lblObservacoes
            // 
            this.lblObservacoes.AutoSize = true;
            this.lblObservacoes.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacoes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservacoes.ForeColor = System.Drawing.Color.White;
            this.lblObservacoes.Location = new System.Drawing.Point(15, 315);
            this.lblObservacoes.Name = "lblObservacoes";
            this.lblObservacoes.Size = new System.Drawing.Size(80, 15);
            this.lblObservacoes.TabIndex = 27;
            this.lblObservacoes.Text = "Observações:";
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Aver = "";
            this.txtObservacoes.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtObservacoes.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtObservacoes.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtObservacoes.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtObservacoes.Base = null;
            this.txtObservacoes.CampoTela = "1";
            this.txtObservacoes.CasasDecimais = ((byte)(0));
            this.txtObservacoes.DBCampo = "";
            this.txtObservacoes.Existe = true;
            this.txtObservacoes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacoes.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtObservacoes.ListaPesquisa = "";
            this.txtObservacoes.Location = new System.Drawing.Point(120, 312);
            this.txtObservacoes.Mascara = "";
            this.txtObservacoes.MaxLength = 32767;
            this.txtObservacoes.MinLength = 0;
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Obrigatorio = false;
            this.txtObservacoes.PermiteNegativo = false;
            this.txtObservacoes.ReadOnly = true;
            this.txtObservacoes.Service = null;
            this.txtObservacoes.SimularEnter = false;
            this.txtObservacoes.Size = new System.Drawing.Size(420, 60);
            this.txtObservacoes.Sql = "Select * from T Where Codigo = ?";
            this.txtObservacoes.SQLite = false;
            this.txtObservacoes.Tabela = null;
            this.txtObservacoes.TabIndex = 28;
            this.txtObservacoes.Text = "";
            this.txtObservacoes.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtObservacoes.txtNome = null;
            this.txtObservacoes.ValorPadrao = "";
            this.txtObservacoes.Value = "";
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
            this.cmdFechar.Location = new System.Drawing.Point(440, 385);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 29;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmDadosCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(560, 430);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.txtObservacoes);
            this.Controls.Add(this.lblObservacoes);
            this.Controls.Add(this.txtLimiteCredito);
            this.Controls.Add(this.lblLimiteCredito);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtDataNasc);
            this.Controls.Add(this.lblDataNasc);
            this.Controls.Add(this.txtFone);
            this.Controls.Add(this.lblFone);
            this.Controls.Add(this.txtCidade);
            this.Controls.Add(this.lblCidade);
            this.Controls.Add(this.txtCEP);
            this.Controls.Add(this.lblCEP);
            this.Controls.Add(this.txtBairro);
            this.Controls.Add(this.lblBairro);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.lblEndereco);
            this.Controls.Add(this.txtRG);
            this.Controls.Add(this.txtIE);
            this.Controls.Add(this.lblIE);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtRazaoSocial);
            this.Controls.Add(this.lblRazaoSocial);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDadosCliente";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados do Cliente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCodigo;
        internal global::TextBox.Net.TextBoxEx txtCodigo;
        private System.Windows.Forms.Label lblNome;
        internal global::TextBox.Net.TextBoxEx txtNome;
        private System.Windows.Forms.Label lblRazaoSocial;
        internal global::TextBox.Net.TextBoxEx txtRazaoSocial;
        private System.Windows.Forms.Label lblDocumento;
        internal global::TextBox.Net.TextBoxEx txtDocumento;
        private System.Windows.Forms.Label lblIE;
        internal global::TextBox.Net.TextBoxEx txtIE;
        internal global::TextBox.Net.TextBoxEx txtRG;
        private System.Windows.Forms.Label lblEndereco;
        internal global::TextBox.Net.TextBoxEx txtEndereco;
        private System.Windows.Forms.Label lblBairro;
        internal global::TextBox.Net.TextBoxEx txtBairro;
        private System.Windows.Forms.Label lblCEP;
        internal global::TextBox.Net.TextBoxEx txtCEP;
        private System.Windows.Forms.Label lblCidade;
        internal global::TextBox.Net.TextBoxEx txtCidade;
        private System.Windows.Forms.Label lblFone;
        internal global::TextBox.Net.TextBoxEx txtFone;
        private System.Windows.Forms.Label lblDataNasc;
        internal global::TextBox.Net.TextBoxEx txtDataNasc;
        private System.Windows.Forms.Label lblEmail;
        internal global::TextBox.Net.TextBoxEx txtEmail;
        private System.Windows.Forms.Label lblLimiteCredito;
        internal global::TextBox.Net.TextBoxEx txtLimiteCredito;
        private System.Windows.Forms.Label lblObservacoes;
        internal global::TextBox.Net.TextBoxEx txtObservacoes;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
