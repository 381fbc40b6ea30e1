namespace PedidoLojas.Net.Telas
{
    partial class FrmLiquidacaoItem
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
            this.lblDataPgto = new System.Windows.Forms.Label();
            this.ucDataPgto = new global::PedidoLojas.Net.UserControls.ucData();
            this.lblTipo = new System.Windows.Forms.Label();
            this.txtTipo = new global::TextBox.Net.TextBoxEx();
            this.txtNomeTipo = new global::TextBox.Net.TextBoxEx();
            this.lblValor = new System.Windows.Forms.Label();
            this.txtValor = new global::TextBox.Net.TextBoxEx();
            this.lblPortador = new System.Windows.Forms.Label();
            this.txtPortador = new global::TextBox.Net.TextBoxEx();
            this.txtNomePortador = new global::TextBox.Net.TextBoxEx();
            this.lblSituacao = new System.Windows.Forms.Label();
            this.txtSituacao = new global::TextBox.Net.TextBoxEx();
            this.txtNomeSituacao = new global::TextBox.Net.TextBoxEx();
            this.lblComentario = new System.Windows.Forms.Label();
            this.txtComentario = new global::TextBox.Net.TextBoxEx();
            this.lblDebito = new System.Windows.Forms.Label();
            this.txtDebito = new global::TextBox.Net.TextBoxEx();
            this.txtNomeDebito = new global::TextBox.Net.TextBoxEx();
            this.lblCredito = new System.Windows.Forms.Label();
            this.txtCredito = new global::TextBox.Net.TextBoxEx();
            this.txtNomeCredito = new global::TextBox.Net.TextBoxEx();
            this.cmdSalvar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblDataPgto
            // 
            this.lblDataPgto.AutoSize = true;
            this.lblDataPgto.BackColor = System.Drawing.Color.Transparent;
            this.lblDataPgto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataPgto.ForeColor = System.Drawing.Color.White;
            this.lblDataPgto.Location = new System.Drawing.Point(15, 22);
            this.lblDataPgto.Name = "lblDataPgto";
            this.lblDataPgto.Size = new System.Drawing.Size(80, 15);
            this.lblDataPgto.TabIndex = 0;
            this.lblDataPgto.Text = "Data Pgto:";
            // 
            // ucDataPgto
            // 
            this.ucDataPgto.AutoSize = true;
            this.ucDataPgto.Location = new System.Drawing.Point(110, 10);
            this.ucDataPgto.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataPgto.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataPgto.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataPgto.Name = "ucDataPgto";
            this.ucDataPgto.Size = new System.Drawing.Size(208, 42);
            this.ucDataPgto.TabIndex = 1;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.BackColor = System.Drawing.Color.Transparent;
            this.lblTipo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.ForeColor = System.Drawing.Color.White;
            this.lblTipo.Location = new System.Drawing.Point(15, 63);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(80, 15);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo:";
            // 
            // txtTipo
            // 
            this.txtTipo.Aver = "";
            this.txtTipo.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtTipo.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtTipo.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTipo.Base = null;
            this.txtTipo.CampoTela = "1";
            this.txtTipo.CasasDecimais = ((byte)(0));
            this.txtTipo.DBCampo = "";
            this.txtTipo.Existe = true;
            this.txtTipo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipo.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtTipo.ListaPesquisa = "";
            this.txtTipo.Location = new System.Drawing.Point(110, 60);
            this.txtTipo.Mascara = "";
            this.txtTipo.MaxLength = 6;
            this.txtTipo.MinLength = 0;
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.Obrigatorio = false;
            this.txtTipo.PermiteNegativo = false;
            this.txtTipo.Service = null;
            this.txtTipo.SimularEnter = true;
            this.txtTipo.Size = new System.Drawing.Size(60, 23);
            this.txtTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtTipo.SQLite = false;
            this.txtTipo.Tabela = null;
            this.txtTipo.TabIndex = 3;
            this.txtTipo.Text = "0";
            this.txtTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTipo.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtTipo.txtNome = null;
            this.txtTipo.ValorPadrao = "0";
            this.txtTipo.Value = "0";
            // 
            // txtNomeTipo
            // 
            this.txtNomeTipo.Aver = "";
            this.txtNomeTipo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeTipo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeTipo.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeTipo.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTipo.Base = null;
            this.txtNomeTipo.CampoTela = "1";
            this.txtNomeTipo.CasasDecimais = ((byte)(0));
            this.txtNomeTipo.DBCampo = "";
            this.txtNomeTipo.Existe = true;
            this.txtNomeTipo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeTipo.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeTipo.ListaPesquisa = "";
            this.txtNomeTipo.Location = new System.Drawing.Point(175, 60);
            this.txtNomeTipo.Mascara = "";
            this.txtNomeTipo.MaxLength = 100;
            this.txtNomeTipo.MinLength = 0;
            this.txtNomeTipo.Name = "txtNomeTipo";
            this.txtNomeTipo.Obrigatorio = false;
            this.txtNomeTipo.PermiteNegativo = false;
            this.txtNomeTipo.ReadOnly = true;
            this.txtNomeTipo.Service = null;
            this.txtNomeTipo.SimularEnter = true;
            this.txtNomeTipo.Size = new System.Drawing.Size(325, 23);
            this.txtNomeTipo.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTipo.SQLite = false;
            this.txtNomeTipo.Tabela = null;
            this.txtNomeTipo.TabIndex = 4;
            this.txtNomeTipo.Text = "";
            this.txtNomeTipo.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeTipo.txtNome = null;
            this.txtNomeTipo.ValorPadrao = "";
            this.txtNomeTipo.Value = "";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.ForeColor = System.Drawing.Color.White;
            this.lblValor.Location = new System.Drawing.Point(15, 98);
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
            this.txtValor.Location = new System.Drawing.Point(110, 95);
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
            // lblPortador
            // 
            this.lblPortador.AutoSize = true;
            this.lblPortador.BackColor = System.Drawing.Color.Transparent;
            this.lblPortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortador.ForeColor = System.Drawing.Color.White;
            this.lblPortador.Location = new System.Drawing.Point(15, 133);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(80, 15);
            this.lblPortador.TabIndex = 7;
            this.lblPortador.Text = "Portador:";
            // 
            // txtPortador
            // 
            this.txtPortador.Aver = "";
            this.txtPortador.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = ((byte)(0));
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortador.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(110, 130);
            this.txtPortador.Mascara = "";
            this.txtPortador.MaxLength = 6;
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(60, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 8;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // 
            // txtNomePortador
            // 
            this.txtNomePortador.Aver = "";
            this.txtNomePortador.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortador.Base = null;
            this.txtNomePortador.CampoTela = "1";
            this.txtNomePortador.CasasDecimais = ((byte)(0));
            this.txtNomePortador.DBCampo = "";
            this.txtNomePortador.Existe = true;
            this.txtNomePortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomePortador.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomePortador.ListaPesquisa = "";
            this.txtNomePortador.Location = new System.Drawing.Point(175, 130);
            this.txtNomePortador.Mascara = "";
            this.txtNomePortador.MaxLength = 100;
            this.txtNomePortador.MinLength = 0;
            this.txtNomePortador.Name = "txtNomePortador";
            this.txtNomePortador.Obrigatorio = false;
            this.txtNomePortador.PermiteNegativo = false;
            this.txtNomePortador.ReadOnly = true;
            this.txtNomePortador.Service = null;
            this.txtNomePortador.SimularEnter = true;
            this.txtNomePortador.Size = new System.Drawing.Size(325, 23);
            this.txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortador.SQLite = false;
            this.txtNomePortador.Tabela = null;
            this.txtNomePortador.TabIndex = 9;
            this.txtNomePortador.Text = "";
            this.txtNomePortador.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortador.txtNome = null;
            this.txtNomePortador.ValorPadrao = "";
            this.txtNomePortador.Value = "";
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituacao.ForeColor = System.Drawing.Color.White;
            this.lblSituacao.Location = new System.Drawing.Point(15, 168);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(80, 15);
            this.lblSituacao.TabIndex = 10;
            this.lblSituacao.Text = "Situação:";
            // 
            // txtSituacao
            // 
            this.txtSituacao.Aver = "";
            this.txtSituacao.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSituacao.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSituacao.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtSituacao.Base = null;
            this.txtSituacao.CampoTela = "1";
            this.txtSituacao.CasasDecimais = ((byte)(0));
            this.txtSituacao.DBCampo = "";
            this.txtSituacao.Existe = true;
            this.txtSituacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSituacao.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtSituacao.ListaPesquisa = "";
            this.txtSituacao.Location = new System.Drawing.Point(110, 165);
            this.txtSituacao.Mascara = "";
            this.txtSituacao.MaxLength = 6;
            this.txtSituacao.MinLength = 0;
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.Obrigatorio = false;
            this.txtSituacao.PermiteNegativo = false;
            this.txtSituacao.Service = null;
            this.txtSituacao.SimularEnter = true;
            this.txtSituacao.Size = new System.Drawing.Size(60, 23);
            this.txtSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtSituacao.SQLite = false;
            this.txtSituacao.Tabela = null;
            this.txtSituacao.TabIndex = 11;
            this.txtSituacao.Text = "0";
            this.txtSituacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSituacao.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtSituacao.txtNome = null;
            this.txtSituacao.ValorPadrao = "0";
            this.txtSituacao.Value = "0";
            // 
            // txtNomeSituacao
            // 
            this.txtNomeSituacao.Aver = "";
            this.txtNomeSituacao.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeSituacao.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeSituacao.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeSituacao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeSituacao.Base = null;
            this.txtNomeSituacao.CampoTela = "1";
            this.txtNomeSituacao.CasasDecimais = ((byte)(0));
            this.txtNomeSituacao.DBCampo = "";
            this.txtNomeSituacao.Existe = true;
            this.txtNomeSituacao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeSituacao.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeSituacao.ListaPesquisa = "";
            this.txtNomeSituacao.Location = new System.Drawing.Point(175, 165);
            this.txtNomeSituacao.Mascara = "";
            this.txtNomeSituacao.MaxLength = 100;
            this.txtNomeSituacao.MinLength = 0;
            this.txtNomeSituacao.Name = "txtNomeSituacao";
            this.txtNomeSituacao.Obrigatorio = false;
            this.txtNomeSituacao.PermiteNegativo = false;
            this.txtNomeSituacao.ReadOnly = true;
            this.txtNomeSituacao.Service = null;
            this.txtNomeSituacao.SimularEnter = true;
            this.txtNomeSituacao.Size = new System.Drawing.Size(325, 23);
            this.txtNomeSituacao.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeSituacao.SQLite = false;
            this.txtNomeSituacao.Tabela = null;
            this.txtNomeSituacao.TabIndex = 12;
            this.txtNomeSituacao.Text = "";
            this.txtNomeSituacao.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeSituacao.txtNome = null;
            this.txtNomeSituacao.ValorPadrao = "";
            this.txtNomeSituacao.Value = "";
            // 
            // lblComentario
            // 
            this.lblComentario.AutoSize = true;
            this.lblComentario.BackColor = System.Drawing.Color.Transparent;
            this.lblComentario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComentario.ForeColor = System.Drawing.Color.White;
            this.lblComentario.Location = new System.Drawing.Point(15, 203);
            this.lblComentario.Name = "lblComentario";
            this.lblComentario.Size = new System.Drawing.Size(80, 15);
            this.lblComentario.TabIndex = 13;
            this.lblComentario.Text = "Comentário:";
            // 
            // txtComentario
            // 
            this.txtComentario.Aver = "";
            this.txtComentario.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtComentario.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtComentario.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtComentario.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtComentario.Base = null;
            this.txtComentario.CampoTela = "1";
            this.txtComentario.CasasDecimais = ((byte)(0));
            this.txtComentario.DBCampo = "";
            this.txtComentario.Existe = true;
            this.txtComentario.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentario.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtComentario.ListaPesquisa = "";
            this.txtComentario.Location = new System.Drawing.Point(110, 200);
            this.txtComentario.Mascara = "";
            this.txtComentario.MaxLength = 100;
            this.txtComentario.MinLength = 0;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.Obrigatorio = false;
            this.txtComentario.PermiteNegativo = false;
            this.txtComentario.Service = null;
            this.txtComentario.SimularEnter = true;
            this.txtComentario.Size = new System.Drawing.Size(390, 23);
            this.txtComentario.Sql = "Select * from T Where Codigo = ?";
            this.txtComentario.SQLite = false;
            this.txtComentario.Tabela = null;
            this.txtComentario.TabIndex = 14;
            this.txtComentario.Text = "";
            this.txtComentario.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtComentario.txtNome = null;
            this.txtComentario.ValorPadrao = "";
            this.txtComentario.Value = "";
            // 
            // lblDebito
            // 
            this.lblDebito.AutoSize = true;
            this.lblDebito.BackColor = System.Drawing.Color.Transparent;
            this.lblDebito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebito.ForeColor = System.Drawing.Color.White;
            this.lblDebito.Location = new System.Drawing.Point(15, 238);
            this.lblDebito.Name = "lblDebito";
            this.lblDebito.Size = new System.Drawing.Size(80, 15);
            this.lblDebito.TabIndex = 15;
            this.lblDebito.Text = "Débito:";
            // 
            // txtDebito
            // 
            this.txtDebito.Aver = "";
            this.txtDebito.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDebito.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDebito.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtDebito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDebito.Base = null;
            this.txtDebito.CampoTela = "1";
            this.txtDebito.CasasDecimais = ((byte)(0));
            this.txtDebito.DBCampo = "";
            this.txtDebito.Existe = true;
            this.txtDebito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDebito.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtDebito.ListaPesquisa = "";
            this.txtDebito.Location = new System.Drawing.Point(110, 235);
            this.txtDebito.Mascara = "";
            this.txtDebito.MaxLength = 8;
            this.txtDebito.MinLength = 0;
            this.txtDebito.Name = "txtDebito";
            this.txtDebito.Obrigatorio = false;
            this.txtDebito.PermiteNegativo = false;
            this.txtDebito.Service = null;
            this.txtDebito.SimularEnter = true;
            this.txtDebito.Size = new System.Drawing.Size(60, 23);
            this.txtDebito.Sql = "Select * from T Where Codigo = ?";
            this.txtDebito.SQLite = false;
            this.txtDebito.Tabela = null;
            this.txtDebito.TabIndex = 16;
            this.txtDebito.Text = "0";
            this.txtDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDebito.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtDebito.txtNome = null;
            this.txtDebito.ValorPadrao = "0";
            this.txtDebito.Value = "0";
            // 
            // txtNomeDebito
            // 
            this.txtNomeDebito.Aver = "";
            this.txtNomeDebito.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeDebito.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeDebito.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeDebito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeDebito.Base = null;
            this.txtNomeDebito.CampoTela = "1";
            this.txtNomeDebito.CasasDecimais = ((byte)(0));
            this.txtNomeDebito.DBCampo = "";
            this.txtNomeDebito.Existe = true;
            this.txtNomeDebito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeDebito.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeDebito.ListaPesquisa = "";
            this.txtNomeDebito.Location = new System.Drawing.Point(175, 235);
            this.txtNomeDebito.Mascara = "";
            this.txtNomeDebito.MaxLength = 100;
            this.txtNomeDebito.MinLength = 0;
            this.txtNomeDebito.Name = "txtNomeDebito";
            this.txtNomeDebito.Obrigatorio = false;
            this.txtNomeDebito.PermiteNegativo = false;
            this.txtNomeDebito.ReadOnly = true;
            this.txtNomeDebito.Service = null;
            this.txtNomeDebito.SimularEnter = true;
            this.txtNomeDebito.Size = new System.Drawing.Size(110, 23);
            this.txtNomeDebito.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeDebito.SQLite = false;
            this.txtNomeDebito.Tabela = null;
            this.txtNomeDebito.TabIndex = 17;
            this.txtNomeDebito.Text = "";
            this.txtNomeDebito.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeDebito.txtNome = null;
            this.txtNomeDebito.ValorPadrao = "";
            this.txtNomeDebito.Value = "";
            // 
            // lblCredito
            // 
            this.lblCredito.AutoSize = true;
            this.lblCredito.BackColor = System.Drawing.Color.Transparent;
            this.lblCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredito.ForeColor = System.Drawing.Color.White;
            this.lblCredito.Location = new System.Drawing.Point(295, 238);
            this.lblCredito.Name = "lblCredito";
            this.lblCredito.Size = new System.Drawing.Size(80, 15);
            this.lblCredito.TabIndex = 18;
            this.lblCredito.Text = "Crédito:";
            // 
            // txtCredito
            // 
            this.txtCredito.Aver = "";
            this.txtCredito.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCredito.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCredito.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCredito.Base = null;
            this.txtCredito.CampoTela = "1";
            this.txtCredito.CasasDecimais = ((byte)(0));
            this.txtCredito.DBCampo = "";
            this.txtCredito.Existe = true;
            this.txtCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCredito.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCredito.ListaPesquisa = "";
            this.txtCredito.Location = new System.Drawing.Point(350, 235);
            this.txtCredito.Mascara = "";
            this.txtCredito.MaxLength = 8;
            this.txtCredito.MinLength = 0;
            this.txtCredito.Name = "txtCredito";
            this.txtCredito.Obrigatorio = false;
            this.txtCredito.PermiteNegativo = false;
            this.txtCredito.Service = null;
            this.txtCredito.SimularEnter = true;
            this.txtCredito.Size = new System.Drawing.Size(60, 23);
            this.txtCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtCredito.SQLite = false;
            this.txtCredito.Tabela = null;
            this.txtCredito.TabIndex = 19;
            this.txtCredito.Text = "0";
            this.txtCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCredito.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtCredito.txtNome = null;
            this.txtCredito.ValorPadrao = "0";
            this.txtCredito.Value = "0";
            // 
            // txtNomeCredito
            // 
            this.txtNomeCredito.Aver = "";
            this.txtNomeCredito.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCredito.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCredito.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCredito.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCredito.Base = null;
            this.txtNomeCredito.CampoTela = "1";
            this.txtNomeCredito.CasasDecimais = ((byte)(0));
            this.txtNomeCredito.DBCampo = "";
            this.txtNomeCredito.Existe = true;
            this.txtNomeCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCredito.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeCredito.ListaPesquisa = "";
            this.txtNomeCredito.Location = new System.Drawing.Point(415, 235);
            this.txtNomeCredito.Mascara = "";
            this.txtNomeCredito.MaxLength = 100;
            this.txtNomeCredito.MinLength = 0;
            this.txtNomeCredito.Name = "txtNomeCredito";
            this.txtNomeCredito.Obrigatorio = false;
            this.txtNomeCredito.PermiteNegativo = false;
            this.txtNomeCredito.ReadOnly = true;
            this.txtNomeCredito.Service = null;
            this.txtNomeCredito.SimularEnter = true;
            this.txtNomeCredito.Size = new System.Drawing.Size(85, 23);
            this.txtNomeCredito.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCredito.SQLite = false;
            this.txtNomeCredito.Tabela = null;
            this.txtNomeCredito.TabIndex = 20;
            this.txtNomeCredito.Text = "";
            this.txtNomeCredito.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCredito.txtNome = null;
            this.txtNomeCredito.ValorPadrao = "";
            this.txtNomeCredito.Value = "";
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
            this.cmdSalvar.Location = new System.Drawing.Point(290, 280);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(100, 30);
            this.cmdSalvar.TabIndex = 21;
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
            this.cmdFechar.Location = new System.Drawing.Point(400, 280);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 22;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmLiquidacaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.txtNomeCredito);
            this.Controls.Add(this.txtCredito);
            this.Controls.Add(this.lblCredito);
            this.Controls.Add(this.txtNomeDebito);
            this.Controls.Add(this.txtDebito);
            this.Controls.Add(this.lblDebito);
            this.Controls.Add(this.txtComentario);
            this.Controls.Add(this.lblComentario);
            this.Controls.Add(this.txtNomeSituacao);
            this.Controls.Add(this.txtSituacao);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.txtNomePortador);
            this.Controls.Add(this.txtPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtNomeTipo);
            this.Controls.Add(this.txtTipo);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.ucDataPgto);
            this.Controls.Add(this.lblDataPgto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLiquidacaoItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pagamento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataPgto;
        internal global::PedidoLojas.Net.UserControls.ucData ucDataPgto;
        private System.Windows.Forms.Label lblTipo;
        internal global::TextBox.Net.TextBoxEx txtTipo;
        internal global::TextBox.Net.TextBoxEx txtNomeTipo;
        private System.Windows.Forms.Label lblValor;
        internal global::TextBox.Net.TextBoxEx txtValor;
        private System.Windows.Forms.Label lblPortador;
        internal global::TextBox.Net.TextBoxEx txtPortador;
        internal global::TextBox.Net.TextBoxEx txtNomePortador;
        private System.Windows.Forms.Label lblSituacao;
        internal global::TextBox.Net.TextBoxEx txtSituacao;
        internal global::TextBox.Net.TextBoxEx txtNomeSituacao;
        private System.Windows.Forms.Label lblComentario;
        internal global::TextBox.Net.TextBoxEx txtComentario;
        private System.Windows.Forms.Label lblDebito;
        internal global::TextBox.Net.TextBoxEx txtDebito;
        internal global::TextBox.Net.TextBoxEx txtNomeDebito;
        private System.Windows.Forms.Label lblCredito;
        internal global::TextBox.Net.TextBoxEx txtCredito;
        internal global::TextBox.Net.TextBoxEx txtNomeCredito;
        internal global::Namtuk.MyCommandButtonNET cmdSalvar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
