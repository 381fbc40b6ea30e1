namespace PedidoLojas.Net.Telas
{
    partial class frmVendaRapidaItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendaRapidaItem));
            this.label13 = new System.Windows.Forms.Label();
            this.txtNomeProduto = new TextBox.Net.TextBoxEx();
            this.txtProduto = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUtilidade = new TextBox.Net.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalItem = new TextBox.Net.TextBoxEx();
            this.txtValorDesconto = new TextBox.Net.TextBoxEx();
            this.txtPercDesconto = new TextBox.Net.TextBoxEx();
            this.txtValorUnitario = new TextBox.Net.TextBoxEx();
            this.cmbUnidade = new System.Windows.Forms.ComboBox();
            this.txtQuantidadeCaixa = new TextBox.Net.TextBoxEx();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.picProduto = new System.Windows.Forms.PictureBox();
            this.lblQtdUN = new System.Windows.Forms.Label();
            this.txtQuantidadeUn = new TextBox.Net.TextBoxEx();
            this.lblEstoqueMinimo = new System.Windows.Forms.Label();
            this.lblUnidadeNaoConfigurada = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQtdAtual = new TextBox.Net.TextBoxEx();
            this.cmdLiberarDesconto = new Namtuk.MyCommandButtonNET();
            this.lblPromocao = new System.Windows.Forms.Label();
            this.lblImagemNum = new System.Windows.Forms.Label();
            this.cmdImgCima = new Namtuk.MyCommandButtonNET();
            this.cmdImgBaixo = new Namtuk.MyCommandButtonNET();
            this.gridEstoque = new System.Windows.Forms.DataGridView();
            this.cmdSalvarVenda = new Namtuk.MyCommandButtonNET();
            this.cmdSemelhante = new Namtuk.MyCommandButtonNET();
            this.lblCusto = new System.Windows.Forms.Label();
            this.lblValorCusto = new System.Windows.Forms.Label();
            this.lblEntregaFutura = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label13.Location = new System.Drawing.Point(28, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.TabIndex = 10022;
            this.label13.Text = "Código:";
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Aver = "";
            this.txtNomeProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeProduto.Base = null;
            this.txtNomeProduto.CampoTela = "1";
            this.txtNomeProduto.CasasDecimais = ((byte)(0));
            this.txtNomeProduto.DBCampo = "";
            this.txtNomeProduto.Enabled = false;
            this.txtNomeProduto.Existe = false;
            this.txtNomeProduto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtNomeProduto.ListaPesquisa = "";
            this.txtNomeProduto.Location = new System.Drawing.Point(151, 27);
            this.txtNomeProduto.Mascara = "";
            this.txtNomeProduto.MaxLength = 200;
            this.txtNomeProduto.MinLength = 0;
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Obrigatorio = false;
            this.txtNomeProduto.PermiteNegativo = false;
            this.txtNomeProduto.ReadOnly = true;
            this.txtNomeProduto.Service = null;
            this.txtNomeProduto.SimularEnter = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(423, 23);
            this.txtNomeProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeProduto.SQLite = false;
            this.txtNomeProduto.Tabela = null;
            this.txtNomeProduto.TabIndex = 1;
            this.txtNomeProduto.TabStop = false;
            this.txtNomeProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeProduto.txtNome = null;
            this.txtNomeProduto.ValorPadrao = "";
            this.txtNomeProduto.Value = "";
            // 
            // txtProduto
            // 
            this.txtProduto.Aver = "";
            this.txtProduto.BackColor = System.Drawing.Color.White;
            this.txtProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorObrigatorio = System.Drawing.Color.White;
            this.txtProduto.Base = null;
            this.txtProduto.CampoTela = "1";
            this.txtProduto.CasasDecimais = ((byte)(0));
            this.txtProduto.DBCampo = "";
            this.txtProduto.Enabled = false;
            this.txtProduto.Existe = true;
            this.txtProduto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtProduto.ListaPesquisa = "";
            this.txtProduto.Location = new System.Drawing.Point(29, 27);
            this.txtProduto.Mascara = "";
            this.txtProduto.MinLength = 0;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Obrigatorio = true;
            this.txtProduto.PermiteNegativo = false;
            this.txtProduto.Service = null;
            this.txtProduto.SimularEnter = true;
            this.txtProduto.Size = new System.Drawing.Size(116, 23);
            this.txtProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtProduto.SQLite = false;
            this.txtProduto.Tabela = null;
            this.txtProduto.TabIndex = 0;
            this.txtProduto.Text = "0";
            this.txtProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtProduto.txtNome = null;
            this.txtProduto.ValorPadrao = "0";
            this.txtProduto.Value = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.Location = new System.Drawing.Point(151, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 10023;
            this.label1.Text = "Descrição:";
            // 
            // txtUtilidade
            // 
            this.txtUtilidade.Aver = "";
            this.txtUtilidade.BackColor = System.Drawing.SystemColors.Window;
            this.txtUtilidade.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUtilidade.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtUtilidade.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtUtilidade.Base = null;
            this.txtUtilidade.CampoTela = "1";
            this.txtUtilidade.CasasDecimais = ((byte)(0));
            this.txtUtilidade.DBCampo = "";
            this.txtUtilidade.Existe = false;
            this.txtUtilidade.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtUtilidade.ListaPesquisa = "";
            this.txtUtilidade.Location = new System.Drawing.Point(29, 56);
            this.txtUtilidade.Mascara = "";
            this.txtUtilidade.MinLength = 0;
            this.txtUtilidade.Multiline = true;
            this.txtUtilidade.Name = "txtUtilidade";
            this.txtUtilidade.Obrigatorio = false;
            this.txtUtilidade.PermiteNegativo = false;
            this.txtUtilidade.ReadOnly = true;
            this.txtUtilidade.Service = null;
            this.txtUtilidade.SimularEnter = true;
            this.txtUtilidade.Size = new System.Drawing.Size(545, 72);
            this.txtUtilidade.Sql = "Select * from T Where Codigo = ?";
            this.txtUtilidade.SQLite = false;
            this.txtUtilidade.Tabela = null;
            this.txtUtilidade.TabIndex = 2;
            this.txtUtilidade.TabStop = false;
            this.txtUtilidade.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtUtilidade.txtNome = null;
            this.txtUtilidade.ValorPadrao = "";
            this.txtUtilidade.Value = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(28, 253);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 15);
            this.label6.TabIndex = 10035;
            this.label6.Text = "R$ Total Item:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label7.Location = new System.Drawing.Point(37, 224);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.TabIndex = 10034;
            this.label7.Text = "R$ Desconto:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label8.Location = new System.Drawing.Point(40, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 15);
            this.label8.TabIndex = 10033;
            this.label8.Text = "% Desconto:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label9.Location = new System.Drawing.Point(45, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.TabIndex = 10032;
            this.label9.Text = "R$ Unitário:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label11.Location = new System.Drawing.Point(77, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 15);
            this.label11.TabIndex = 10031;
            this.label11.Text = "Qtde:";
            // 
            // txtTotalItem
            // 
            this.txtTotalItem.Aver = "";
            this.txtTotalItem.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtTotalItem.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalItem.BackColorNormal = System.Drawing.Color.LemonChiffon;
            this.txtTotalItem.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTotalItem.Base = null;
            this.txtTotalItem.CampoTela = "1";
            this.txtTotalItem.CasasDecimais = ((byte)(2));
            this.txtTotalItem.DBCampo = "";
            this.txtTotalItem.Enabled = false;
            this.txtTotalItem.Existe = true;
            this.txtTotalItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtTotalItem.ForeColor = System.Drawing.Color.Black;
            this.txtTotalItem.ListaPesquisa = "";
            this.txtTotalItem.Location = new System.Drawing.Point(119, 250);
            this.txtTotalItem.Mascara = "";
            this.txtTotalItem.MaxLength = 10;
            this.txtTotalItem.MinLength = 0;
            this.txtTotalItem.Name = "txtTotalItem";
            this.txtTotalItem.Obrigatorio = false;
            this.txtTotalItem.PermiteNegativo = false;
            this.txtTotalItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTotalItem.Service = null;
            this.txtTotalItem.SimularEnter = true;
            this.txtTotalItem.Size = new System.Drawing.Size(90, 23);
            this.txtTotalItem.Sql = "Select * from T Where Codigo = ?";
            this.txtTotalItem.SQLite = false;
            this.txtTotalItem.Tabela = null;
            this.txtTotalItem.TabIndex = 8;
            this.txtTotalItem.Text = "0,00";
            this.txtTotalItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalItem.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtTotalItem.txtNome = null;
            this.txtTotalItem.ValorPadrao = "0,00";
            this.txtTotalItem.Value = "0,00";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.Aver = "";
            this.txtValorDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorDesconto.Base = null;
            this.txtValorDesconto.CampoTela = "1";
            this.txtValorDesconto.CasasDecimais = ((byte)(2));
            this.txtValorDesconto.DBCampo = "";
            this.txtValorDesconto.Existe = true;
            this.txtValorDesconto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtValorDesconto.ListaPesquisa = "";
            this.txtValorDesconto.Location = new System.Drawing.Point(119, 221);
            this.txtValorDesconto.Mascara = "";
            this.txtValorDesconto.MaxLength = 8;
            this.txtValorDesconto.MinLength = 0;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Obrigatorio = false;
            this.txtValorDesconto.PermiteNegativo = false;
            this.txtValorDesconto.Service = null;
            this.txtValorDesconto.SimularEnter = true;
            this.txtValorDesconto.Size = new System.Drawing.Size(90, 23);
            this.txtValorDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtValorDesconto.SQLite = false;
            this.txtValorDesconto.Tabela = null;
            this.txtValorDesconto.TabIndex = 7;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtValorDesconto.txtNome = null;
            this.txtValorDesconto.ValorPadrao = "0,00";
            this.txtValorDesconto.Value = "0,00";
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.Aver = "";
            this.txtPercDesconto.BackColor = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPercDesconto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPercDesconto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPercDesconto.Base = null;
            this.txtPercDesconto.CampoTela = "1";
            this.txtPercDesconto.CasasDecimais = ((byte)(2));
            this.txtPercDesconto.DBCampo = "";
            this.txtPercDesconto.Existe = true;
            this.txtPercDesconto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPercDesconto.ListaPesquisa = "";
            this.txtPercDesconto.Location = new System.Drawing.Point(119, 192);
            this.txtPercDesconto.Mascara = "";
            this.txtPercDesconto.MaxLength = 3;
            this.txtPercDesconto.MinLength = 0;
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.Obrigatorio = false;
            this.txtPercDesconto.PermiteNegativo = false;
            this.txtPercDesconto.Service = null;
            this.txtPercDesconto.SimularEnter = true;
            this.txtPercDesconto.Size = new System.Drawing.Size(90, 23);
            this.txtPercDesconto.Sql = "Select * from T Where Codigo = ?";
            this.txtPercDesconto.SQLite = false;
            this.txtPercDesconto.Tabela = null;
            this.txtPercDesconto.TabIndex = 6;
            this.txtPercDesconto.Text = "0,00";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtPercDesconto.txtNome = null;
            this.txtPercDesconto.ValorPadrao = "0,00";
            this.txtPercDesconto.Value = "0,00";
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.Aver = "";
            this.txtValorUnitario.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorUnitario.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorUnitario.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtValorUnitario.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtValorUnitario.Base = null;
            this.txtValorUnitario.CampoTela = "1";
            this.txtValorUnitario.CasasDecimais = ((byte)(2));
            this.txtValorUnitario.DBCampo = "";
            this.txtValorUnitario.Existe = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtValorUnitario.ListaPesquisa = "";
            this.txtValorUnitario.Location = new System.Drawing.Point(119, 163);
            this.txtValorUnitario.Mascara = "";
            this.txtValorUnitario.MaxLength = 7;
            this.txtValorUnitario.MinLength = 0;
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Obrigatorio = false;
            this.txtValorUnitario.PermiteNegativo = false;
            this.txtValorUnitario.Service = null;
            this.txtValorUnitario.SimularEnter = true;
            this.txtValorUnitario.Size = new System.Drawing.Size(90, 23);
            this.txtValorUnitario.Sql = "Select * from T Where Codigo = ?";
            this.txtValorUnitario.SQLite = false;
            this.txtValorUnitario.Tabela = null;
            this.txtValorUnitario.TabIndex = 5;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtValorUnitario.txtNome = null;
            this.txtValorUnitario.ValorPadrao = "0,00";
            this.txtValorUnitario.Value = "0,00";
            // 
            // cmbUnidade
            // 
            this.cmbUnidade.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbUnidade.BackColor = System.Drawing.Color.MistyRose;
            this.cmbUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnidade.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbUnidade.FormattingEnabled = true;
            this.cmbUnidade.Location = new System.Drawing.Point(215, 134);
            this.cmbUnidade.MaxLength = 6;
            this.cmbUnidade.Name = "cmbUnidade";
            this.cmbUnidade.Size = new System.Drawing.Size(97, 23);
            this.cmbUnidade.TabIndex = 4;
            // 
            // txtQuantidadeCaixa
            // 
            this.txtQuantidadeCaixa.Aver = "";
            this.txtQuantidadeCaixa.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidadeCaixa.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidadeCaixa.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQuantidadeCaixa.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQuantidadeCaixa.Base = null;
            this.txtQuantidadeCaixa.CampoTela = "1";
            this.txtQuantidadeCaixa.CasasDecimais = ((byte)(4));
            this.txtQuantidadeCaixa.DBCampo = "";
            this.txtQuantidadeCaixa.Existe = true;
            this.txtQuantidadeCaixa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQuantidadeCaixa.ListaPesquisa = "";
            this.txtQuantidadeCaixa.Location = new System.Drawing.Point(119, 134);
            this.txtQuantidadeCaixa.Mascara = "";
            this.txtQuantidadeCaixa.MaxLength = 6;
            this.txtQuantidadeCaixa.MinLength = 1;
            this.txtQuantidadeCaixa.Name = "txtQuantidadeCaixa";
            this.txtQuantidadeCaixa.Obrigatorio = false;
            this.txtQuantidadeCaixa.PermiteNegativo = false;
            this.txtQuantidadeCaixa.Service = null;
            this.txtQuantidadeCaixa.SimularEnter = true;
            this.txtQuantidadeCaixa.Size = new System.Drawing.Size(90, 23);
            this.txtQuantidadeCaixa.Sql = "Select * from T Where Codigo = ?";
            this.txtQuantidadeCaixa.SQLite = false;
            this.txtQuantidadeCaixa.Tabela = null;
            this.txtQuantidadeCaixa.TabIndex = 3;
            this.txtQuantidadeCaixa.Text = "1";
            this.txtQuantidadeCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidadeCaixa.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtQuantidadeCaixa.txtNome = null;
            this.txtQuantidadeCaixa.ValorPadrao = "1";
            this.txtQuantidadeCaixa.Value = "1";
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(478, 335);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(96, 37);
            this.cmdFechar.TabIndex = 11;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdFechar.TextEffectSize = 2F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdSalvar.DropDownPicture = null;
            this.cmdSalvar.DropDownWidth = ((short)(18));
            this.cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvar.FlatAppearance.BorderSize = 4;
            this.cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSalvar.ForeColor = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvar.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.Image")));
            this.cmdSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvar.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageDisabled")));
            this.cmdSalvar.ImageDown = null;
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(352, 335);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(120, 37);
            this.cmdSalvar.TabIndex = 9;
            this.cmdSalvar.Text = "F3 - Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // picProduto
            // 
            this.picProduto.BackColor = System.Drawing.Color.White;
            this.picProduto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picProduto.Location = new System.Drawing.Point(580, 27);
            this.picProduto.Name = "picProduto";
            this.picProduto.Size = new System.Drawing.Size(246, 246);
            this.picProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProduto.TabIndex = 10038;
            this.picProduto.TabStop = false;
            // 
            // lblQtdUN
            // 
            this.lblQtdUN.AutoSize = true;
            this.lblQtdUN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblQtdUN.Location = new System.Drawing.Point(318, 138);
            this.lblQtdUN.Name = "lblQtdUN";
            this.lblQtdUN.Size = new System.Drawing.Size(56, 15);
            this.lblQtdUN.TabIndex = 10040;
            this.lblQtdUN.Text = "Qtde UN:";
            // 
            // txtQuantidadeUn
            // 
            this.txtQuantidadeUn.Aver = "";
            this.txtQuantidadeUn.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuantidadeUn.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidadeUn.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQuantidadeUn.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQuantidadeUn.Base = null;
            this.txtQuantidadeUn.CampoTela = "1";
            this.txtQuantidadeUn.CasasDecimais = ((byte)(4));
            this.txtQuantidadeUn.DBCampo = "";
            this.txtQuantidadeUn.Enabled = false;
            this.txtQuantidadeUn.Existe = true;
            this.txtQuantidadeUn.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQuantidadeUn.ListaPesquisa = "";
            this.txtQuantidadeUn.Location = new System.Drawing.Point(380, 134);
            this.txtQuantidadeUn.Mascara = "0";
            this.txtQuantidadeUn.MaxLength = 10;
            this.txtQuantidadeUn.MinLength = 1;
            this.txtQuantidadeUn.Name = "txtQuantidadeUn";
            this.txtQuantidadeUn.Obrigatorio = false;
            this.txtQuantidadeUn.PermiteNegativo = false;
            this.txtQuantidadeUn.Service = null;
            this.txtQuantidadeUn.SimularEnter = true;
            this.txtQuantidadeUn.Size = new System.Drawing.Size(61, 23);
            this.txtQuantidadeUn.Sql = "Select * from T Where Codigo = ?";
            this.txtQuantidadeUn.SQLite = false;
            this.txtQuantidadeUn.Tabela = null;
            this.txtQuantidadeUn.TabIndex = 10039;
            this.txtQuantidadeUn.Text = "0";
            this.txtQuantidadeUn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidadeUn.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtQuantidadeUn.txtNome = null;
            this.txtQuantidadeUn.ValorPadrao = "0,0000";
            this.txtQuantidadeUn.Value = "0";
            // 
            // lblEstoqueMinimo
            // 
            this.lblEstoqueMinimo.BackColor = System.Drawing.Color.Red;
            this.lblEstoqueMinimo.ForeColor = System.Drawing.Color.White;
            this.lblEstoqueMinimo.Location = new System.Drawing.Point(28, 308);
            this.lblEstoqueMinimo.Name = "lblEstoqueMinimo";
            this.lblEstoqueMinimo.Size = new System.Drawing.Size(145, 22);
            this.lblEstoqueMinimo.TabIndex = 10046;
            this.lblEstoqueMinimo.Text = "Atingiu Estoque Mínimo";
            this.lblEstoqueMinimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEstoqueMinimo.Visible = false;
            // 
            // lblUnidadeNaoConfigurada
            // 
            this.lblUnidadeNaoConfigurada.BackColor = System.Drawing.Color.Red;
            this.lblUnidadeNaoConfigurada.ForeColor = System.Drawing.Color.White;
            this.lblUnidadeNaoConfigurada.Location = new System.Drawing.Point(416, 163);
            this.lblUnidadeNaoConfigurada.Name = "lblUnidadeNaoConfigurada";
            this.lblUnidadeNaoConfigurada.Size = new System.Drawing.Size(158, 22);
            this.lblUnidadeNaoConfigurada.TabIndex = 10045;
            this.lblUnidadeNaoConfigurada.Text = "Unidade não configurada!";
            this.lblUnidadeNaoConfigurada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUnidadeNaoConfigurada.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.Location = new System.Drawing.Point(447, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 10047;
            this.label2.Text = "Qtde Atual:";
            // 
            // txtQtdAtual
            // 
            this.txtQtdAtual.Aver = "";
            this.txtQtdAtual.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdAtual.BackColorFocus = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdAtual.BackColorNormal = System.Drawing.SystemColors.ButtonFace;
            this.txtQtdAtual.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdAtual.Base = null;
            this.txtQtdAtual.CampoTela = "1";
            this.txtQtdAtual.CasasDecimais = ((byte)(4));
            this.txtQtdAtual.DBCampo = "";
            this.txtQtdAtual.Existe = true;
            this.txtQtdAtual.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtQtdAtual.ListaPesquisa = "";
            this.txtQtdAtual.Location = new System.Drawing.Point(506, 134);
            this.txtQtdAtual.Mascara = "0";
            this.txtQtdAtual.MaxLength = 10;
            this.txtQtdAtual.MinLength = 1;
            this.txtQtdAtual.Name = "txtQtdAtual";
            this.txtQtdAtual.Obrigatorio = false;
            this.txtQtdAtual.PermiteNegativo = false;
            this.txtQtdAtual.ReadOnly = true;
            this.txtQtdAtual.Service = null;
            this.txtQtdAtual.SimularEnter = true;
            this.txtQtdAtual.Size = new System.Drawing.Size(54, 23);
            this.txtQtdAtual.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdAtual.SQLite = false;
            this.txtQtdAtual.Tabela = null;
            this.txtQtdAtual.TabIndex = 10048;
            this.txtQtdAtual.Text = "0";
            this.txtQtdAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdAtual.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            this.txtQtdAtual.txtNome = null;
            this.txtQtdAtual.ValorPadrao = "0,0000";
            this.txtQtdAtual.Value = "0";
            // 
            // cmdLiberarDesconto
            // 
            this.cmdLiberarDesconto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdLiberarDesconto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiberarDesconto.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiberarDesconto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiberarDesconto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiberarDesconto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdLiberarDesconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdLiberarDesconto.BorderColor = System.Drawing.Color.Gray;
            this.cmdLiberarDesconto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdLiberarDesconto.Depth = ((short)(2));
            this.cmdLiberarDesconto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdLiberarDesconto.DropDownPicture = null;
            this.cmdLiberarDesconto.DropDownWidth = ((short)(18));
            this.cmdLiberarDesconto.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdLiberarDesconto.FlatAppearance.BorderSize = 4;
            this.cmdLiberarDesconto.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdLiberarDesconto.ForeColor = System.Drawing.Color.White;
            this.cmdLiberarDesconto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdLiberarDesconto.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiberarDesconto.ForeColorFocus = System.Drawing.Color.White;
            this.cmdLiberarDesconto.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdLiberarDesconto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdLiberarDesconto.Image = ((System.Drawing.Image)(resources.GetObject("cmdLiberarDesconto.Image")));
            this.cmdLiberarDesconto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLiberarDesconto.ImageDisabled = null;
            this.cmdLiberarDesconto.ImageDown = null;
            this.cmdLiberarDesconto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdLiberarDesconto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdLiberarDesconto.ImageFocus")));
            this.cmdLiberarDesconto.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdLiberarDesconto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdLiberarDesconto.ImageOver")));
            this.cmdLiberarDesconto.Location = new System.Drawing.Point(215, 190);
            this.cmdLiberarDesconto.Name = "cmdLiberarDesconto";
            this.cmdLiberarDesconto.Size = new System.Drawing.Size(143, 26);
            this.cmdLiberarDesconto.TabIndex = 10050;
            this.cmdLiberarDesconto.Text = "Liberar Desconto";
            this.cmdLiberarDesconto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdLiberarDesconto.TextEffectSize = 1F;
            this.cmdLiberarDesconto.TextFadeCycle = ((short)(-1));
            this.cmdLiberarDesconto.TextFadeSpeed = ((short)(10));
            this.cmdLiberarDesconto.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdLiberarDesconto.UseVisualStyleBackColor = false;
            // 
            // lblPromocao
            // 
            this.lblPromocao.BackColor = System.Drawing.Color.Red;
            this.lblPromocao.ForeColor = System.Drawing.Color.White;
            this.lblPromocao.Image = ((System.Drawing.Image)(resources.GetObject("lblPromocao.Image")));
            this.lblPromocao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPromocao.Location = new System.Drawing.Point(215, 163);
            this.lblPromocao.Name = "lblPromocao";
            this.lblPromocao.Size = new System.Drawing.Size(143, 22);
            this.lblPromocao.TabIndex = 10051;
            this.lblPromocao.Text = "Promoção R$ 0,00";
            this.lblPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPromocao.Visible = false;
            // 
            // lblImagemNum
            // 
            this.lblImagemNum.AutoSize = true;
            this.lblImagemNum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblImagemNum.Location = new System.Drawing.Point(548, 201);
            this.lblImagemNum.Name = "lblImagemNum";
            this.lblImagemNum.Size = new System.Drawing.Size(26, 15);
            this.lblImagemNum.TabIndex = 10052;
            this.lblImagemNum.Text = "1/1";
            this.lblImagemNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdImgCima
            // 
            this.cmdImgCima.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdImgCima.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgCima.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgCima.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImgCima.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgCima.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImgCima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdImgCima.BorderColor = System.Drawing.Color.Gray;
            this.cmdImgCima.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdImgCima.Depth = ((short)(2));
            this.cmdImgCima.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdImgCima.DropDownPicture = null;
            this.cmdImgCima.DropDownWidth = ((short)(18));
            this.cmdImgCima.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdImgCima.FlatAppearance.BorderSize = 4;
            this.cmdImgCima.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdImgCima.ForeColor = System.Drawing.Color.White;
            this.cmdImgCima.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdImgCima.ForeColorDown = System.Drawing.Color.White;
            this.cmdImgCima.ForeColorFocus = System.Drawing.Color.White;
            this.cmdImgCima.ForeColorOver = System.Drawing.Color.White;
            this.cmdImgCima.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdImgCima.Image = ((System.Drawing.Image)(resources.GetObject("cmdImgCima.Image")));
            this.cmdImgCima.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImgCima.ImageDisabled = null;
            this.cmdImgCima.ImageDown = null;
            this.cmdImgCima.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdImgCima.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdImgCima.ImageFocus")));
            this.cmdImgCima.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdImgCima.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdImgCima.ImageOver")));
            this.cmdImgCima.Location = new System.Drawing.Point(548, 219);
            this.cmdImgCima.Name = "cmdImgCima";
            this.cmdImgCima.Size = new System.Drawing.Size(26, 22);
            this.cmdImgCima.TabIndex = 10053;
            this.cmdImgCima.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdImgCima.TextEffectSize = 1F;
            this.cmdImgCima.TextFadeCycle = ((short)(-1));
            this.cmdImgCima.TextFadeSpeed = ((short)(10));
            this.cmdImgCima.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdImgCima.UseVisualStyleBackColor = false;
            // 
            // cmdImgBaixo
            // 
            this.cmdImgBaixo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdImgBaixo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgBaixo.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgBaixo.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImgBaixo.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdImgBaixo.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdImgBaixo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdImgBaixo.BorderColor = System.Drawing.Color.Gray;
            this.cmdImgBaixo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdImgBaixo.Depth = ((short)(2));
            this.cmdImgBaixo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdImgBaixo.DropDownPicture = null;
            this.cmdImgBaixo.DropDownWidth = ((short)(18));
            this.cmdImgBaixo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdImgBaixo.FlatAppearance.BorderSize = 4;
            this.cmdImgBaixo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdImgBaixo.ForeColor = System.Drawing.Color.White;
            this.cmdImgBaixo.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdImgBaixo.ForeColorDown = System.Drawing.Color.White;
            this.cmdImgBaixo.ForeColorFocus = System.Drawing.Color.White;
            this.cmdImgBaixo.ForeColorOver = System.Drawing.Color.White;
            this.cmdImgBaixo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdImgBaixo.Image = ((System.Drawing.Image)(resources.GetObject("cmdImgBaixo.Image")));
            this.cmdImgBaixo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdImgBaixo.ImageDisabled = null;
            this.cmdImgBaixo.ImageDown = null;
            this.cmdImgBaixo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdImgBaixo.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdImgBaixo.ImageFocus")));
            this.cmdImgBaixo.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdImgBaixo.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdImgBaixo.ImageOver")));
            this.cmdImgBaixo.Location = new System.Drawing.Point(548, 247);
            this.cmdImgBaixo.Name = "cmdImgBaixo";
            this.cmdImgBaixo.Size = new System.Drawing.Size(26, 24);
            this.cmdImgBaixo.TabIndex = 10054;
            this.cmdImgBaixo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdImgBaixo.TextEffectSize = 1F;
            this.cmdImgBaixo.TextFadeCycle = ((short)(-1));
            this.cmdImgBaixo.TextFadeSpeed = ((short)(10));
            this.cmdImgBaixo.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdImgBaixo.UseVisualStyleBackColor = false;
            // 
            // gridEstoque
            // 
            this.gridEstoque.AllowUserToAddRows = false;
            this.gridEstoque.AllowUserToDeleteRows = false;
            this.gridEstoque.BackgroundColor = System.Drawing.Color.White;
            this.gridEstoque.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridEstoque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridEstoque.Location = new System.Drawing.Point(580, 279);
            this.gridEstoque.Name = "gridEstoque";
            this.gridEstoque.ReadOnly = true;
            this.gridEstoque.RowHeadersVisible = false;
            this.gridEstoque.Size = new System.Drawing.Size(246, 93);
            this.gridEstoque.TabIndex = 10055;
            // 
            // cmdSalvarVenda
            // 
            this.cmdSalvarVenda.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdSalvarVenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarVenda.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarVenda.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvarVenda.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarVenda.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvarVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvarVenda.BorderColor = System.Drawing.Color.Gray;
            this.cmdSalvarVenda.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdSalvarVenda.Depth = ((short)(2));
            this.cmdSalvarVenda.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdSalvarVenda.DropDownPicture = null;
            this.cmdSalvarVenda.DropDownWidth = ((short)(18));
            this.cmdSalvarVenda.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSalvarVenda.FlatAppearance.BorderSize = 4;
            this.cmdSalvarVenda.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSalvarVenda.ForeColor = System.Drawing.Color.White;
            this.cmdSalvarVenda.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSalvarVenda.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarVenda.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSalvarVenda.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvarVenda.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSalvarVenda.Image = ((System.Drawing.Image)(resources.GetObject("cmdSalvarVenda.Image")));
            this.cmdSalvarVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSalvarVenda.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSalvarVenda.ImageDisabled")));
            this.cmdSalvarVenda.ImageDown = null;
            this.cmdSalvarVenda.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdSalvarVenda.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvarVenda.ImageFocus")));
            this.cmdSalvarVenda.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvarVenda.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvarVenda.ImageOver")));
            this.cmdSalvarVenda.Location = new System.Drawing.Point(29, 333);
            this.cmdSalvarVenda.Name = "cmdSalvarVenda";
            this.cmdSalvarVenda.Size = new System.Drawing.Size(180, 37);
            this.cmdSalvarVenda.TabIndex = 10;
            this.cmdSalvarVenda.Text = "F3 - Iniciar Venda";
            this.cmdSalvarVenda.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdSalvarVenda.TextEffectSize = 1F;
            this.cmdSalvarVenda.TextFadeCycle = ((short)(-1));
            this.cmdSalvarVenda.TextFadeSpeed = ((short)(10));
            this.cmdSalvarVenda.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvarVenda.UseVisualStyleBackColor = false;
            this.cmdSalvarVenda.Visible = false;
            // 
            // cmdSemelhante
            // 
            this.cmdSemelhante.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.cbFlat;
            this.cmdSemelhante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSemelhante.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSemelhante.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSemelhante.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSemelhante.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSemelhante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSemelhante.BorderColor = System.Drawing.Color.Gray;
            this.cmdSemelhante.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventLeaveyDown;
            this.cmdSemelhante.Depth = ((short)(2));
            this.cmdSemelhante.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.cbEventDrawDefault;
            this.cmdSemelhante.DropDownPicture = null;
            this.cmdSemelhante.DropDownWidth = ((short)(18));
            this.cmdSemelhante.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdSemelhante.FlatAppearance.BorderSize = 4;
            this.cmdSemelhante.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdSemelhante.ForeColor = System.Drawing.Color.White;
            this.cmdSemelhante.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdSemelhante.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSemelhante.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSemelhante.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSemelhante.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdSemelhante.Image = ((System.Drawing.Image)(resources.GetObject("cmdSemelhante.Image")));
            this.cmdSemelhante.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSemelhante.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdSemelhante.ImageDisabled")));
            this.cmdSemelhante.ImageDown = null;
            this.cmdSemelhante.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.cbNone;
            this.cmdSemelhante.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSemelhante.ImageFocus")));
            this.cmdSemelhante.ImageOffset = new System.Drawing.Point(5, 0);
            this.cmdSemelhante.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSemelhante.ImageOver")));
            this.cmdSemelhante.Location = new System.Drawing.Point(29, 134);
            this.cmdSemelhante.Name = "cmdSemelhante";
            this.cmdSemelhante.Size = new System.Drawing.Size(26, 26);
            this.cmdSemelhante.TabIndex = 10056;
            this.cmdSemelhante.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.cbNone;
            this.cmdSemelhante.TextEffectSize = 1F;
            this.cmdSemelhante.TextFadeCycle = ((short)(-1));
            this.cmdSemelhante.TextFadeSpeed = ((short)(10));
            this.cmdSemelhante.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSemelhante.UseVisualStyleBackColor = false;
            this.cmdSemelhante.Visible = false;
            // 
            // lblCusto
            // 
            this.lblCusto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCusto.Location = new System.Drawing.Point(3, 282);
            this.lblCusto.Name = "lblCusto";
            this.lblCusto.Size = new System.Drawing.Size(110, 15);
            this.lblCusto.TabIndex = 10057;
            this.lblCusto.Text = "Custo Reposição:";
            this.lblCusto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCusto.Visible = false;
            // 
            // lblValorCusto
            // 
            this.lblValorCusto.AutoSize = true;
            this.lblValorCusto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblValorCusto.Location = new System.Drawing.Point(119, 282);
            this.lblValorCusto.Name = "lblValorCusto";
            this.lblValorCusto.Size = new System.Drawing.Size(28, 15);
            this.lblValorCusto.TabIndex = 10058;
            this.lblValorCusto.Text = "0,00";
            this.lblValorCusto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorCusto.Visible = false;
            // 
            // lblEntregaFutura
            // 
            this.lblEntregaFutura.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEntregaFutura.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblEntregaFutura.Location = new System.Drawing.Point(380, 282);
            this.lblEntregaFutura.Name = "lblEntregaFutura";
            this.lblEntregaFutura.Size = new System.Drawing.Size(194, 27);
            this.lblEntregaFutura.TabIndex = 10059;
            this.lblEntregaFutura.Text = "Entrega Futura: 10";
            this.lblEntregaFutura.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEntregaFutura.Visible = false;
            // 
            // frmVendaRapidaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(861, 382);
            this.Controls.Add(this.lblEntregaFutura);
            this.Controls.Add(this.lblValorCusto);
            this.Controls.Add(this.lblCusto);
            this.Controls.Add(this.cmdSemelhante);
            this.Controls.Add(this.cmdSalvarVenda);
            this.Controls.Add(this.gridEstoque);
            this.Controls.Add(this.cmdImgBaixo);
            this.Controls.Add(this.cmdImgCima);
            this.Controls.Add(this.lblImagemNum);
            this.Controls.Add(this.lblPromocao);
            this.Controls.Add(this.cmdLiberarDesconto);
            this.Controls.Add(this.txtQtdAtual);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblEstoqueMinimo);
            this.Controls.Add(this.lblUnidadeNaoConfigurada);
            this.Controls.Add(this.lblQtdUN);
            this.Controls.Add(this.txtQuantidadeUn);
            this.Controls.Add(this.picProduto);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtTotalItem);
            this.Controls.Add(this.txtValorDesconto);
            this.Controls.Add(this.txtPercDesconto);
            this.Controls.Add(this.txtValorUnitario);
            this.Controls.Add(this.cmbUnidade);
            this.Controls.Add(this.txtQuantidadeCaixa);
            this.Controls.Add(this.txtUtilidade);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.txtProduto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVendaRapidaItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançar Item na Tela de Venda";
            this.Load += new System.EventHandler(this.FrmVendaRapidaItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
