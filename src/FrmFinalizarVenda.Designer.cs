using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda
    {
        /// <summary>
        /// Payment screen layout: totals on the left, payment entry and the payments grid on the right.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            cmdListaCliente = new Namtuk.MyCommandButtonNET();
            txtForcli = new TextBox.Net.TextBoxEx();
            lblForcli = new Label();
            lblValeCredito = new Label();
            cmdValeCredito = new Namtuk.MyCommandButtonNET();
            lblTotalProdServ = new Label();
            txtTotalProdServ = new TextBox.Net.TextBoxEx();
            cmbAcreDesc = new ComboBox();
            txtPercDesconto = new TextBox.Net.TextBoxEx();
            lblValorDesconto = new Label();
            txtDescAcre = new TextBox.Net.TextBoxEx();
            linhaBaseDescDif = new Label();
            lblBaseDesconto = new Label();
            imgTemDescItem = new PictureBox();
            lblTemDescItem = new Label();
            cmbTipoFrete = new ComboBox();
            label3 = new Label();
            txtPercFrete = new TextBox.Net.TextBoxEx();
            lblFreteValor = new Label();
            txtFrete = new TextBox.Net.TextBoxEx();
            lblValorOutros = new Label();
            txtValorOutros = new TextBox.Net.TextBoxEx();
            lblJurosFinan = new Label();
            txtJurosFinanceiro = new TextBox.Net.TextBoxEx();
            label2 = new Label();
            txtTotalVenda = new TextBox.Net.TextBoxEx();
            lblPercDescAcreConfig = new Label();
            gbTransportadora = new GroupBox();
            label4 = new Label();
            txtTransportadora = new TextBox.Net.TextBoxEx();
            cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
            txtNomeTransportadora = new TextBox.Net.TextBoxEx();
            label5 = new Label();
            txtPlaca = new TextBox.Net.TextBoxEx();
            grBox1 = new GroupBox();
            label6 = new Label();
            txtFormaPgto = new TextBox.Net.TextBoxEx();
            cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            label7 = new Label();
            txtValor = new TextBox.Net.TextBoxEx();
            lblParc = new Label();
            txtParcela = new TextBox.Net.TextBoxEx();
            lblJuro = new Label();
            txtJuro = new TextBox.Net.TextBoxEx();
            label8 = new Label();
            ucDataVcto = new PedidoLojas.Net.UserControls.ucData();
            cmdAdd = new Namtuk.MyCommandButtonNET();
            chkOperadoraCartao = new CheckBox();
            lblCNPJ = new Label();
            txtCNPJ = new TextBox.Net.TextBoxEx();
            grBox2 = new GroupBox();
            cmdAjustaJuro = new Namtuk.MyCommandButtonNET();
            ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            label11 = new Label();
            txtTotalForma = new TextBox.Net.TextBoxEx();
            lblTroco = new Label();
            txtTroco = new TextBox.Net.TextBoxEx();
            lblTexto = new Label();
            cmdRestaurarPadrao = new Namtuk.MyCommandButtonNET();
            cmdFinalizar = new Namtuk.MyCommandButtonNET();
            cmdFechar = new Namtuk.MyCommandButtonNET();
            gbTransportadora.SuspendLayout();
            grBox1.SuspendLayout();
            grBox2.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "Cliente:";
            // 
            // cmdListaCliente
            // 
            cmdListaCliente.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaCliente.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaCliente.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaCliente.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaCliente.BackgroundImageLayout = ImageLayout.None;
            cmdListaCliente.BorderColor = Color.Gray;
            cmdListaCliente.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaCliente.Depth = 2;
            cmdListaCliente.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaCliente.DropDownPicture = null;
            cmdListaCliente.DropDownWidth = 18;
            cmdListaCliente.FlatAppearance.BorderColor = Color.Black;
            cmdListaCliente.FlatAppearance.BorderSize = 4;
            cmdListaCliente.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaCliente.ForeColor = Color.White;
            cmdListaCliente.ForeColorDisabled = Color.Silver;
            cmdListaCliente.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaCliente.ForeColorFocus = Color.White;
            cmdListaCliente.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaCliente.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaCliente.Image = null;
            cmdListaCliente.ImageDisabled = null;
            cmdListaCliente.ImageDown = null;
            cmdListaCliente.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaCliente.ImageFocus = null;
            cmdListaCliente.ImageOffset = new Point(0, 0);
            cmdListaCliente.ImageOver = null;
            cmdListaCliente.Location = new Point(70, 9);
            cmdListaCliente.Name = "cmdListaCliente";
            cmdListaCliente.Size = new Size(32, 27);
            cmdListaCliente.TabIndex = 1;
            cmdListaCliente.TabStop = false;
            cmdListaCliente.Text = "...";
            cmdListaCliente.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaCliente.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaCliente.TextEffectSize = 1F;
            cmdListaCliente.TextFadeCycle = -1;
            cmdListaCliente.TextFadeSpeed = 10;
            cmdListaCliente.TextOffset = new Point(0, 0);
            cmdListaCliente.UseVisualStyleBackColor = false;
            // 
            // txtForcli
            // 
            txtForcli.Aver = "";
            txtForcli.BackColor = SystemColors.Window;
            txtForcli.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtForcli.BackColorNormal = SystemColors.Window;
            txtForcli.BackColorObrigatorio = Color.MistyRose;
            txtForcli.Base = null;
            txtForcli.CampoTela = "1";
            txtForcli.CasasDecimais = 0;
            txtForcli.DBCampo = "";
            txtForcli.Existe = false;
            txtForcli.ListaPesquisa = "";
            txtForcli.Location = new Point(108, 11);
            txtForcli.Mascara = "";
            txtForcli.MinLength = 0;
            txtForcli.Name = "txtForcli";
            txtForcli.Obrigatorio = false;
            txtForcli.PermiteNegativo = false;
            txtForcli.Service = null;
            txtForcli.SimularEnter = true;
            txtForcli.Size = new Size(60, 23);
            txtForcli.Sql = "Select * from T Where Codigo = ?";
            txtForcli.SQLite = false;
            txtForcli.Tabela = null;
            txtForcli.TabIndex = 2;
            txtForcli.Text = "0";
            txtForcli.TextAlign = HorizontalAlignment.Right;
            txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtForcli.txtNome = null;
            txtForcli.ValorPadrao = "0";
            txtForcli.Value = "0";
            txtForcli.Visible = false;
            // 
            // lblForcli
            // 
            lblForcli.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblForcli.Location = new Point(108, 15);
            lblForcli.Name = "lblForcli";
            lblForcli.Size = new Size(420, 17);
            lblForcli.TabIndex = 3;
            lblForcli.Text = "";
            // 
            // lblValeCredito
            // 
            lblValeCredito.AutoSize = true;
            lblValeCredito.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValeCredito.ForeColor = Color.DarkGreen;
            lblValeCredito.Location = new Point(540, 15);
            lblValeCredito.Name = "lblValeCredito";
            lblValeCredito.TabIndex = 4;
            lblValeCredito.Text = "R$ 0,00";
            lblValeCredito.Visible = false;
            // 
            // cmdValeCredito
            // 
            cmdValeCredito.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdValeCredito.BackColor = Color.FromArgb(15, 86, 130);
            cmdValeCredito.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdValeCredito.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdValeCredito.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdValeCredito.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdValeCredito.BackgroundImageLayout = ImageLayout.None;
            cmdValeCredito.BorderColor = Color.Gray;
            cmdValeCredito.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdValeCredito.Depth = 2;
            cmdValeCredito.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdValeCredito.DropDownPicture = null;
            cmdValeCredito.DropDownWidth = 18;
            cmdValeCredito.FlatAppearance.BorderColor = Color.Black;
            cmdValeCredito.FlatAppearance.BorderSize = 4;
            cmdValeCredito.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdValeCredito.ForeColor = Color.White;
            cmdValeCredito.ForeColorDisabled = Color.Silver;
            cmdValeCredito.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdValeCredito.ForeColorFocus = Color.White;
            cmdValeCredito.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdValeCredito.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdValeCredito.Image = null;
            cmdValeCredito.ImageDisabled = null;
            cmdValeCredito.ImageDown = null;
            cmdValeCredito.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdValeCredito.ImageFocus = null;
            cmdValeCredito.ImageOffset = new Point(0, 0);
            cmdValeCredito.ImageOver = null;
            cmdValeCredito.Location = new Point(640, 7);
            cmdValeCredito.Name = "cmdValeCredito";
            cmdValeCredito.Size = new Size(130, 31);
            cmdValeCredito.TabIndex = 5;
            cmdValeCredito.TabStop = false;
            cmdValeCredito.Text = "Vale Crédito";
            cmdValeCredito.TextAlign = ContentAlignment.MiddleCenter;
            cmdValeCredito.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdValeCredito.TextEffectSize = 1F;
            cmdValeCredito.TextFadeCycle = -1;
            cmdValeCredito.TextFadeSpeed = 10;
            cmdValeCredito.TextOffset = new Point(0, 0);
            cmdValeCredito.UseVisualStyleBackColor = false;
            // 
            // lblTotalProdServ
            // 
            lblTotalProdServ.AutoSize = true;
            lblTotalProdServ.Location = new Point(12, 53);
            lblTotalProdServ.Name = "lblTotalProdServ";
            lblTotalProdServ.TabIndex = 6;
            lblTotalProdServ.Text = "Total Prod./Serv. R$:";
            // 
            // txtTotalProdServ
            // 
            txtTotalProdServ.Aver = "";
            txtTotalProdServ.BackColor = SystemColors.Window;
            txtTotalProdServ.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTotalProdServ.BackColorNormal = SystemColors.Window;
            txtTotalProdServ.BackColorObrigatorio = Color.MistyRose;
            txtTotalProdServ.Base = null;
            txtTotalProdServ.CampoTela = "1";
            txtTotalProdServ.CasasDecimais = 2;
            txtTotalProdServ.DBCampo = "";
            txtTotalProdServ.Existe = false;
            txtTotalProdServ.ListaPesquisa = "";
            txtTotalProdServ.Location = new Point(190, 50);
            txtTotalProdServ.Mascara = "";
            txtTotalProdServ.MinLength = 0;
            txtTotalProdServ.Name = "txtTotalProdServ";
            txtTotalProdServ.Obrigatorio = false;
            txtTotalProdServ.PermiteNegativo = false;
            txtTotalProdServ.ReadOnly = true;
            txtTotalProdServ.Service = null;
            txtTotalProdServ.SimularEnter = true;
            txtTotalProdServ.Size = new Size(140, 23);
            txtTotalProdServ.Sql = "Select * from T Where Codigo = ?";
            txtTotalProdServ.SQLite = false;
            txtTotalProdServ.Tabela = null;
            txtTotalProdServ.TabIndex = 7;
            txtTotalProdServ.TabStop = false;
            txtTotalProdServ.Text = "0,00";
            txtTotalProdServ.TextAlign = HorizontalAlignment.Right;
            txtTotalProdServ.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtTotalProdServ.txtNome = null;
            txtTotalProdServ.ValorPadrao = "0,00";
            txtTotalProdServ.Value = "0,00";
            // 
            // cmbAcreDesc
            // 
            cmbAcreDesc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAcreDesc.FormattingEnabled = true;
            cmbAcreDesc.Items.AddRange(new object[] { "Desconto %:", "Acréscimo %:" });
            cmbAcreDesc.Location = new Point(12, 82);
            cmbAcreDesc.Name = "cmbAcreDesc";
            cmbAcreDesc.Size = new Size(110, 23);
            cmbAcreDesc.TabIndex = 8;
            // 
            // txtPercDesconto
            // 
            txtPercDesconto.Aver = "";
            txtPercDesconto.BackColor = SystemColors.Window;
            txtPercDesconto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPercDesconto.BackColorNormal = SystemColors.Window;
            txtPercDesconto.BackColorObrigatorio = Color.MistyRose;
            txtPercDesconto.Base = null;
            txtPercDesconto.CampoTela = "1";
            txtPercDesconto.CasasDecimais = 2;
            txtPercDesconto.DBCampo = "";
            txtPercDesconto.Existe = false;
            txtPercDesconto.ListaPesquisa = "";
            txtPercDesconto.Location = new Point(128, 82);
            txtPercDesconto.Mascara = "";
            txtPercDesconto.MinLength = 0;
            txtPercDesconto.Name = "txtPercDesconto";
            txtPercDesconto.Obrigatorio = false;
            txtPercDesconto.PermiteNegativo = false;
            txtPercDesconto.Service = null;
            txtPercDesconto.SimularEnter = true;
            txtPercDesconto.Size = new Size(56, 23);
            txtPercDesconto.Sql = "Select * from T Where Codigo = ?";
            txtPercDesconto.SQLite = false;
            txtPercDesconto.Tabela = null;
            txtPercDesconto.TabIndex = 9;
            txtPercDesconto.Text = "0,00";
            txtPercDesconto.TextAlign = HorizontalAlignment.Right;
            txtPercDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtPercDesconto.txtNome = null;
            txtPercDesconto.ValorPadrao = "0,00";
            txtPercDesconto.Value = "0,00";
            // 
            // lblValorDesconto
            // 
            lblValorDesconto.AutoSize = true;
            lblValorDesconto.Location = new Point(190, 85);
            lblValorDesconto.Name = "lblValorDesconto";
            lblValorDesconto.TabIndex = 10;
            lblValorDesconto.Text = "R$:";
            // 
            // txtDescAcre
            // 
            txtDescAcre.Aver = "";
            txtDescAcre.BackColor = SystemColors.Window;
            txtDescAcre.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDescAcre.BackColorNormal = SystemColors.Window;
            txtDescAcre.BackColorObrigatorio = Color.MistyRose;
            txtDescAcre.Base = null;
            txtDescAcre.CampoTela = "1";
            txtDescAcre.CasasDecimais = 2;
            txtDescAcre.DBCampo = "";
            txtDescAcre.Existe = false;
            txtDescAcre.ListaPesquisa = "";
            txtDescAcre.Location = new Point(230, 82);
            txtDescAcre.Mascara = "";
            txtDescAcre.MinLength = 0;
            txtDescAcre.Name = "txtDescAcre";
            txtDescAcre.Obrigatorio = false;
            txtDescAcre.PermiteNegativo = false;
            txtDescAcre.Service = null;
            txtDescAcre.SimularEnter = true;
            txtDescAcre.Size = new Size(100, 23);
            txtDescAcre.Sql = "Select * from T Where Codigo = ?";
            txtDescAcre.SQLite = false;
            txtDescAcre.Tabela = null;
            txtDescAcre.TabIndex = 11;
            txtDescAcre.Text = "0,00";
            txtDescAcre.TextAlign = HorizontalAlignment.Right;
            txtDescAcre.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtDescAcre.txtNome = null;
            txtDescAcre.ValorPadrao = "0,00";
            txtDescAcre.Value = "0,00";
            // 
            // linhaBaseDescDif
            // 
            linhaBaseDescDif.AutoSize = true;
            linhaBaseDescDif.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            linhaBaseDescDif.ForeColor = Color.Red;
            linhaBaseDescDif.Location = new Point(332, 82);
            linhaBaseDescDif.Name = "linhaBaseDescDif";
            linhaBaseDescDif.TabIndex = 12;
            linhaBaseDescDif.Text = "*";
            linhaBaseDescDif.Visible = false;
            // 
            // lblBaseDesconto
            // 
            lblBaseDesconto.AutoSize = true;
            lblBaseDesconto.ForeColor = Color.Red;
            lblBaseDesconto.Location = new Point(12, 110);
            lblBaseDesconto.Name = "lblBaseDesconto";
            lblBaseDesconto.TabIndex = 13;
            lblBaseDesconto.Text = "Base p/ Desconto";
            lblBaseDesconto.Visible = false;
            // 
            // imgTemDescItem
            // 
            imgTemDescItem.Location = new Point(190, 108);
            imgTemDescItem.Name = "imgTemDescItem";
            imgTemDescItem.Size = new Size(18, 18);
            imgTemDescItem.SizeMode = PictureBoxSizeMode.Zoom;
            imgTemDescItem.TabIndex = 14;
            imgTemDescItem.TabStop = false;
            imgTemDescItem.Visible = false;
            // 
            // lblTemDescItem
            // 
            lblTemDescItem.AutoSize = true;
            lblTemDescItem.ForeColor = Color.Blue;
            lblTemDescItem.Location = new Point(210, 110);
            lblTemDescItem.Name = "lblTemDescItem";
            lblTemDescItem.TabIndex = 15;
            lblTemDescItem.Text = "Itens com desconto";
            lblTemDescItem.Visible = false;
            // 
            // cmbTipoFrete
            // 
            cmbTipoFrete.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoFrete.FormattingEnabled = true;
            cmbTipoFrete.Items.AddRange(new object[] { "Frete à Vista", "Frete à Prazo" });
            cmbTipoFrete.Location = new Point(12, 134);
            cmbTipoFrete.Name = "cmbTipoFrete";
            cmbTipoFrete.Size = new Size(110, 23);
            cmbTipoFrete.TabIndex = 16;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(128, 137);
            label3.Name = "label3";
            label3.TabIndex = 17;
            label3.Text = "%:";
            // 
            // txtPercFrete
            // 
            txtPercFrete.Aver = "";
            txtPercFrete.BackColor = SystemColors.Window;
            txtPercFrete.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPercFrete.BackColorNormal = SystemColors.Window;
            txtPercFrete.BackColorObrigatorio = Color.MistyRose;
            txtPercFrete.Base = null;
            txtPercFrete.CampoTela = "1";
            txtPercFrete.CasasDecimais = 2;
            txtPercFrete.DBCampo = "";
            txtPercFrete.Existe = false;
            txtPercFrete.ListaPesquisa = "";
            txtPercFrete.Location = new Point(150, 134);
            txtPercFrete.Mascara = "";
            txtPercFrete.MinLength = 0;
            txtPercFrete.Name = "txtPercFrete";
            txtPercFrete.Obrigatorio = false;
            txtPercFrete.PermiteNegativo = false;
            txtPercFrete.Service = null;
            txtPercFrete.SimularEnter = true;
            txtPercFrete.Size = new Size(50, 23);
            txtPercFrete.Sql = "Select * from T Where Codigo = ?";
            txtPercFrete.SQLite = false;
            txtPercFrete.Tabela = null;
            txtPercFrete.TabIndex = 18;
            txtPercFrete.Text = "0,00";
            txtPercFrete.TextAlign = HorizontalAlignment.Right;
            txtPercFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtPercFrete.txtNome = null;
            txtPercFrete.ValorPadrao = "0,00";
            txtPercFrete.Value = "0,00";
            // 
            // lblFreteValor
            // 
            lblFreteValor.AutoSize = true;
            lblFreteValor.Location = new Point(205, 137);
            lblFreteValor.Name = "lblFreteValor";
            lblFreteValor.TabIndex = 19;
            lblFreteValor.Text = "R$:";
            // 
            // txtFrete
            // 
            txtFrete.Aver = "";
            txtFrete.BackColor = SystemColors.Window;
            txtFrete.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFrete.BackColorNormal = SystemColors.Window;
            txtFrete.BackColorObrigatorio = Color.MistyRose;
            txtFrete.Base = null;
            txtFrete.CampoTela = "1";
            txtFrete.CasasDecimais = 2;
            txtFrete.DBCampo = "";
            txtFrete.Existe = false;
            txtFrete.ListaPesquisa = "";
            txtFrete.Location = new Point(230, 134);
            txtFrete.Mascara = "";
            txtFrete.MinLength = 0;
            txtFrete.Name = "txtFrete";
            txtFrete.Obrigatorio = false;
            txtFrete.PermiteNegativo = false;
            txtFrete.Service = null;
            txtFrete.SimularEnter = true;
            txtFrete.Size = new Size(100, 23);
            txtFrete.Sql = "Select * from T Where Codigo = ?";
            txtFrete.SQLite = false;
            txtFrete.Tabela = null;
            txtFrete.TabIndex = 20;
            txtFrete.Text = "0,00";
            txtFrete.TextAlign = HorizontalAlignment.Right;
            txtFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtFrete.txtNome = null;
            txtFrete.ValorPadrao = "0,00";
            txtFrete.Value = "0,00";
            // 
            // lblValorOutros
            // 
            lblValorOutros.AutoSize = true;
            lblValorOutros.Location = new Point(12, 166);
            lblValorOutros.Name = "lblValorOutros";
            lblValorOutros.TabIndex = 21;
            lblValorOutros.Text = "Outros R$:";
            // 
            // txtValorOutros
            // 
            txtValorOutros.Aver = "";
            txtValorOutros.BackColor = SystemColors.Window;
            txtValorOutros.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtValorOutros.BackColorNormal = SystemColors.Window;
            txtValorOutros.BackColorObrigatorio = Color.MistyRose;
            txtValorOutros.Base = null;
            txtValorOutros.CampoTela = "1";
            txtValorOutros.CasasDecimais = 2;
            txtValorOutros.DBCampo = "";
            txtValorOutros.Existe = false;
            txtValorOutros.ListaPesquisa = "";
            txtValorOutros.Location = new Point(190, 163);
            txtValorOutros.Mascara = "";
            txtValorOutros.MinLength = 0;
            txtValorOutros.Name = "txtValorOutros";
            txtValorOutros.Obrigatorio = false;
            txtValorOutros.PermiteNegativo = false;
            txtValorOutros.Service = null;
            txtValorOutros.SimularEnter = true;
            txtValorOutros.Size = new Size(140, 23);
            txtValorOutros.Sql = "Select * from T Where Codigo = ?";
            txtValorOutros.SQLite = false;
            txtValorOutros.Tabela = null;
            txtValorOutros.TabIndex = 22;
            txtValorOutros.Text = "0,00";
            txtValorOutros.TextAlign = HorizontalAlignment.Right;
            txtValorOutros.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtValorOutros.txtNome = null;
            txtValorOutros.ValorPadrao = "0,00";
            txtValorOutros.Value = "0,00";
            // 
            // lblJurosFinan
            // 
            lblJurosFinan.AutoSize = true;
            lblJurosFinan.Location = new Point(12, 195);
            lblJurosFinan.Name = "lblJurosFinan";
            lblJurosFinan.TabIndex = 23;
            lblJurosFinan.Text = "Juros Financeiro R$:";
            // 
            // txtJurosFinanceiro
            // 
            txtJurosFinanceiro.Aver = "";
            txtJurosFinanceiro.BackColor = SystemColors.Window;
            txtJurosFinanceiro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtJurosFinanceiro.BackColorNormal = SystemColors.Window;
            txtJurosFinanceiro.BackColorObrigatorio = Color.MistyRose;
            txtJurosFinanceiro.Base = null;
            txtJurosFinanceiro.CampoTela = "1";
            txtJurosFinanceiro.CasasDecimais = 2;
            txtJurosFinanceiro.DBCampo = "";
            txtJurosFinanceiro.Existe = false;
            txtJurosFinanceiro.ListaPesquisa = "";
            txtJurosFinanceiro.Location = new Point(190, 192);
            txtJurosFinanceiro.Mascara = "";
            txtJurosFinanceiro.MinLength = 0;
            txtJurosFinanceiro.Name = "txtJurosFinanceiro";
            txtJurosFinanceiro.Obrigatorio = false;
            txtJurosFinanceiro.PermiteNegativo = false;
            txtJurosFinanceiro.ReadOnly = true;
            txtJurosFinanceiro.Service = null;
            txtJurosFinanceiro.SimularEnter = true;
            txtJurosFinanceiro.Size = new Size(140, 23);
            txtJurosFinanceiro.Sql = "Select * from T Where Codigo = ?";
            txtJurosFinanceiro.SQLite = false;
            txtJurosFinanceiro.Tabela = null;
            txtJurosFinanceiro.TabIndex = 24;
            txtJurosFinanceiro.TabStop = false;
            txtJurosFinanceiro.Text = "0,00";
            txtJurosFinanceiro.TextAlign = HorizontalAlignment.Right;
            txtJurosFinanceiro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtJurosFinanceiro.txtNome = null;
            txtJurosFinanceiro.ValorPadrao = "0,00";
            txtJurosFinanceiro.Value = "0,00";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 232);
            label2.Name = "label2";
            label2.TabIndex = 25;
            label2.Text = "Total Venda R$:";
            // 
            // txtTotalVenda
            // 
            txtTotalVenda.Aver = "";
            txtTotalVenda.BackColor = SystemColors.Window;
            txtTotalVenda.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTotalVenda.BackColorNormal = SystemColors.Window;
            txtTotalVenda.BackColorObrigatorio = Color.MistyRose;
            txtTotalVenda.Base = null;
            txtTotalVenda.CampoTela = "1";
            txtTotalVenda.CasasDecimais = 2;
            txtTotalVenda.DBCampo = "";
            txtTotalVenda.Existe = false;
            txtTotalVenda.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTotalVenda.ListaPesquisa = "";
            txtTotalVenda.Location = new Point(150, 224);
            txtTotalVenda.Mascara = "";
            txtTotalVenda.MinLength = 0;
            txtTotalVenda.Name = "txtTotalVenda";
            txtTotalVenda.Obrigatorio = false;
            txtTotalVenda.PermiteNegativo = false;
            txtTotalVenda.ReadOnly = true;
            txtTotalVenda.Service = null;
            txtTotalVenda.SimularEnter = true;
            txtTotalVenda.Size = new Size(180, 33);
            txtTotalVenda.Sql = "Select * from T Where Codigo = ?";
            txtTotalVenda.SQLite = false;
            txtTotalVenda.Tabela = null;
            txtTotalVenda.TabIndex = 26;
            txtTotalVenda.TabStop = false;
            txtTotalVenda.Text = "0,00";
            txtTotalVenda.TextAlign = HorizontalAlignment.Right;
            txtTotalVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtTotalVenda.txtNome = null;
            txtTotalVenda.ValorPadrao = "0,00";
            txtTotalVenda.Value = "0,00";
            // 
            // lblPercDescAcreConfig
            // 
            lblPercDescAcreConfig.ForeColor = Color.Blue;
            lblPercDescAcreConfig.Location = new Point(12, 264);
            lblPercDescAcreConfig.Name = "lblPercDescAcreConfig";
            lblPercDescAcreConfig.Size = new Size(318, 34);
            lblPercDescAcreConfig.TabIndex = 27;
            lblPercDescAcreConfig.Text = "";
            lblPercDescAcreConfig.Visible = false;
            // 
            // gbTransportadora
            // 
            gbTransportadora.Controls.Add(label4);
            gbTransportadora.Controls.Add(txtTransportadora);
            gbTransportadora.Controls.Add(cmdListaTransportadora);
            gbTransportadora.Controls.Add(txtNomeTransportadora);
            gbTransportadora.Controls.Add(label5);
            gbTransportadora.Controls.Add(txtPlaca);
            gbTransportadora.Location = new Point(12, 300);
            gbTransportadora.Name = "gbTransportadora";
            gbTransportadora.Size = new Size(318, 88);
            gbTransportadora.TabIndex = 28;
            gbTransportadora.TabStop = false;
            gbTransportadora.Text = "Transportadora";
            gbTransportadora.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(8, 25);
            label4.Name = "label4";
            label4.TabIndex = 29;
            label4.Text = "Código:";
            // 
            // txtTransportadora
            // 
            txtTransportadora.Aver = "";
            txtTransportadora.BackColor = SystemColors.Window;
            txtTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTransportadora.BackColorNormal = SystemColors.Window;
            txtTransportadora.BackColorObrigatorio = Color.MistyRose;
            txtTransportadora.Base = null;
            txtTransportadora.CampoTela = "1";
            txtTransportadora.CasasDecimais = 0;
            txtTransportadora.DBCampo = "";
            txtTransportadora.Existe = false;
            txtTransportadora.ListaPesquisa = "";
            txtTransportadora.Location = new Point(62, 22);
            txtTransportadora.Mascara = "";
            txtTransportadora.MinLength = 0;
            txtTransportadora.Name = "txtTransportadora";
            txtTransportadora.Obrigatorio = false;
            txtTransportadora.PermiteNegativo = false;
            txtTransportadora.Service = null;
            txtTransportadora.SimularEnter = true;
            txtTransportadora.Size = new Size(56, 23);
            txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            txtTransportadora.SQLite = false;
            txtTransportadora.Tabela = null;
            txtTransportadora.TabIndex = 30;
            txtTransportadora.Text = "0";
            txtTransportadora.TextAlign = HorizontalAlignment.Right;
            txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtTransportadora.txtNome = null;
            txtTransportadora.ValorPadrao = "0";
            txtTransportadora.Value = "0";
            // 
            // cmdListaTransportadora
            // 
            cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaTransportadora.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaTransportadora.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaTransportadora.BackgroundImageLayout = ImageLayout.None;
            cmdListaTransportadora.BorderColor = Color.Gray;
            cmdListaTransportadora.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaTransportadora.Depth = 2;
            cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaTransportadora.DropDownPicture = null;
            cmdListaTransportadora.DropDownWidth = 18;
            cmdListaTransportadora.FlatAppearance.BorderColor = Color.Black;
            cmdListaTransportadora.FlatAppearance.BorderSize = 4;
            cmdListaTransportadora.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaTransportadora.ForeColor = Color.White;
            cmdListaTransportadora.ForeColorDisabled = Color.Silver;
            cmdListaTransportadora.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.ForeColorFocus = Color.White;
            cmdListaTransportadora.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaTransportadora.Image = null;
            cmdListaTransportadora.ImageDisabled = null;
            cmdListaTransportadora.ImageDown = null;
            cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaTransportadora.ImageFocus = null;
            cmdListaTransportadora.ImageOffset = new Point(0, 0);
            cmdListaTransportadora.ImageOver = null;
            cmdListaTransportadora.Location = new Point(120, 21);
            cmdListaTransportadora.Name = "cmdListaTransportadora";
            cmdListaTransportadora.Size = new Size(28, 25);
            cmdListaTransportadora.TabIndex = 31;
            cmdListaTransportadora.TabStop = false;
            cmdListaTransportadora.Text = "...";
            cmdListaTransportadora.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaTransportadora.TextEffectSize = 1F;
            cmdListaTransportadora.TextFadeCycle = -1;
            cmdListaTransportadora.TextFadeSpeed = 10;
            cmdListaTransportadora.TextOffset = new Point(0, 0);
            cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // txtNomeTransportadora
            // 
            txtNomeTransportadora.Aver = "";
            txtNomeTransportadora.BackColor = SystemColors.Window;
            txtNomeTransportadora.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeTransportadora.BackColorNormal = SystemColors.Window;
            txtNomeTransportadora.BackColorObrigatorio = Color.MistyRose;
            txtNomeTransportadora.Base = null;
            txtNomeTransportadora.CampoTela = "1";
            txtNomeTransportadora.CasasDecimais = 0;
            txtNomeTransportadora.DBCampo = "";
            txtNomeTransportadora.Existe = false;
            txtNomeTransportadora.ListaPesquisa = "";
            txtNomeTransportadora.Location = new Point(152, 22);
            txtNomeTransportadora.Mascara = "";
            txtNomeTransportadora.MinLength = 0;
            txtNomeTransportadora.Name = "txtNomeTransportadora";
            txtNomeTransportadora.Obrigatorio = false;
            txtNomeTransportadora.PermiteNegativo = false;
            txtNomeTransportadora.ReadOnly = true;
            txtNomeTransportadora.Service = null;
            txtNomeTransportadora.SimularEnter = true;
            txtNomeTransportadora.Size = new Size(158, 23);
            txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            txtNomeTransportadora.SQLite = false;
            txtNomeTransportadora.Tabela = null;
            txtNomeTransportadora.TabIndex = 32;
            txtNomeTransportadora.TabStop = false;
            txtNomeTransportadora.Text = "";
            txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeTransportadora.txtNome = null;
            txtNomeTransportadora.ValorPadrao = "";
            txtNomeTransportadora.Value = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(8, 55);
            label5.Name = "label5";
            label5.TabIndex = 33;
            label5.Text = "Placa:";
            // 
            // txtPlaca
            // 
            txtPlaca.Aver = "";
            txtPlaca.BackColor = SystemColors.Window;
            txtPlaca.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPlaca.BackColorNormal = SystemColors.Window;
            txtPlaca.BackColorObrigatorio = Color.MistyRose;
            txtPlaca.Base = null;
            txtPlaca.CampoTela = "1";
            txtPlaca.CasasDecimais = 0;
            txtPlaca.DBCampo = "";
            txtPlaca.Existe = false;
            txtPlaca.ListaPesquisa = "";
            txtPlaca.Location = new Point(62, 52);
            txtPlaca.Mascara = "";
            txtPlaca.MaxLength = 8;
            txtPlaca.MinLength = 0;
            txtPlaca.Name = "txtPlaca";
            txtPlaca.Obrigatorio = false;
            txtPlaca.PermiteNegativo = false;
            txtPlaca.Service = null;
            txtPlaca.SimularEnter = true;
            txtPlaca.Size = new Size(86, 23);
            txtPlaca.Sql = "Select * from T Where Codigo = ?";
            txtPlaca.SQLite = false;
            txtPlaca.Tabela = null;
            txtPlaca.TabIndex = 34;
            txtPlaca.Text = "";
            txtPlaca.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtPlaca.txtNome = null;
            txtPlaca.ValorPadrao = "";
            txtPlaca.Value = "";
            // 
            // grBox1
            // 
            grBox1.Controls.Add(label6);
            grBox1.Controls.Add(txtFormaPgto);
            grBox1.Controls.Add(cmdListaFormaPgto);
            grBox1.Controls.Add(txtNomeFormaPgto);
            grBox1.Controls.Add(label7);
            grBox1.Controls.Add(txtValor);
            grBox1.Controls.Add(lblParc);
            grBox1.Controls.Add(txtParcela);
            grBox1.Controls.Add(lblJuro);
            grBox1.Controls.Add(txtJuro);
            grBox1.Controls.Add(label8);
            grBox1.Controls.Add(ucDataVcto);
            grBox1.Controls.Add(cmdAdd);
            grBox1.Controls.Add(chkOperadoraCartao);
            grBox1.Controls.Add(lblCNPJ);
            grBox1.Controls.Add(txtCNPJ);
            grBox1.Location = new Point(345, 45);
            grBox1.Name = "grBox1";
            grBox1.Size = new Size(640, 127);
            grBox1.TabIndex = 35;
            grBox1.TabStop = false;
            grBox1.Text = "Forma de Pagamento";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(8, 26);
            label6.Name = "label6";
            label6.TabIndex = 36;
            label6.Text = "Forma Pgto:";
            // 
            // txtFormaPgto
            // 
            txtFormaPgto.Aver = "";
            txtFormaPgto.BackColor = SystemColors.Window;
            txtFormaPgto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFormaPgto.BackColorNormal = SystemColors.Window;
            txtFormaPgto.BackColorObrigatorio = Color.MistyRose;
            txtFormaPgto.Base = null;
            txtFormaPgto.CampoTela = "1";
            txtFormaPgto.CasasDecimais = 0;
            txtFormaPgto.DBCampo = "";
            txtFormaPgto.Existe = false;
            txtFormaPgto.ListaPesquisa = "";
            txtFormaPgto.Location = new Point(86, 23);
            txtFormaPgto.Mascara = "";
            txtFormaPgto.MinLength = 0;
            txtFormaPgto.Name = "txtFormaPgto";
            txtFormaPgto.Obrigatorio = true;
            txtFormaPgto.PermiteNegativo = false;
            txtFormaPgto.Service = null;
            txtFormaPgto.SimularEnter = true;
            txtFormaPgto.Size = new Size(56, 23);
            txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            txtFormaPgto.SQLite = false;
            txtFormaPgto.Tabela = null;
            txtFormaPgto.TabIndex = 37;
            txtFormaPgto.Text = "0";
            txtFormaPgto.TextAlign = HorizontalAlignment.Right;
            txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtFormaPgto.txtNome = null;
            txtFormaPgto.ValorPadrao = "0";
            txtFormaPgto.Value = "0";
            // 
            // cmdListaFormaPgto
            // 
            cmdListaFormaPgto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaFormaPgto.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaFormaPgto.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaFormaPgto.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaFormaPgto.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaFormaPgto.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaFormaPgto.BackgroundImageLayout = ImageLayout.None;
            cmdListaFormaPgto.BorderColor = Color.Gray;
            cmdListaFormaPgto.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaFormaPgto.Depth = 2;
            cmdListaFormaPgto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaFormaPgto.DropDownPicture = null;
            cmdListaFormaPgto.DropDownWidth = 18;
            cmdListaFormaPgto.FlatAppearance.BorderColor = Color.Black;
            cmdListaFormaPgto.FlatAppearance.BorderSize = 4;
            cmdListaFormaPgto.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaFormaPgto.ForeColor = Color.White;
            cmdListaFormaPgto.ForeColorDisabled = Color.Silver;
            cmdListaFormaPgto.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaFormaPgto.ForeColorFocus = Color.White;
            cmdListaFormaPgto.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaFormaPgto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaFormaPgto.Image = null;
            cmdListaFormaPgto.ImageDisabled = null;
            cmdListaFormaPgto.ImageDown = null;
            cmdListaFormaPgto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaFormaPgto.ImageFocus = null;
            cmdListaFormaPgto.ImageOffset = new Point(0, 0);
            cmdListaFormaPgto.ImageOver = null;
            cmdListaFormaPgto.Location = new Point(144, 22);
            cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            cmdListaFormaPgto.Size = new Size(28, 25);
            cmdListaFormaPgto.TabIndex = 38;
            cmdListaFormaPgto.TabStop = false;
            cmdListaFormaPgto.Text = "...";
            cmdListaFormaPgto.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaFormaPgto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaFormaPgto.TextEffectSize = 1F;
            cmdListaFormaPgto.TextFadeCycle = -1;
            cmdListaFormaPgto.TextFadeSpeed = 10;
            cmdListaFormaPgto.TextOffset = new Point(0, 0);
            cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeFormaPgto
            // 
            txtNomeFormaPgto.Aver = "";
            txtNomeFormaPgto.BackColor = SystemColors.Window;
            txtNomeFormaPgto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeFormaPgto.BackColorNormal = SystemColors.Window;
            txtNomeFormaPgto.BackColorObrigatorio = Color.MistyRose;
            txtNomeFormaPgto.Base = null;
            txtNomeFormaPgto.CampoTela = "1";
            txtNomeFormaPgto.CasasDecimais = 0;
            txtNomeFormaPgto.DBCampo = "";
            txtNomeFormaPgto.Existe = false;
            txtNomeFormaPgto.ListaPesquisa = "";
            txtNomeFormaPgto.Location = new Point(176, 23);
            txtNomeFormaPgto.Mascara = "";
            txtNomeFormaPgto.MinLength = 0;
            txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            txtNomeFormaPgto.Obrigatorio = false;
            txtNomeFormaPgto.PermiteNegativo = false;
            txtNomeFormaPgto.ReadOnly = true;
            txtNomeFormaPgto.Service = null;
            txtNomeFormaPgto.SimularEnter = true;
            txtNomeFormaPgto.Size = new Size(280, 23);
            txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            txtNomeFormaPgto.SQLite = false;
            txtNomeFormaPgto.Tabela = null;
            txtNomeFormaPgto.TabIndex = 39;
            txtNomeFormaPgto.TabStop = false;
            txtNomeFormaPgto.Text = "";
            txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeFormaPgto.txtNome = null;
            txtNomeFormaPgto.ValorPadrao = "";
            txtNomeFormaPgto.Value = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(462, 26);
            label7.Name = "label7";
            label7.TabIndex = 40;
            label7.Text = "Valor R$:";
            // 
            // txtValor
            // 
            txtValor.Aver = "";
            txtValor.BackColor = SystemColors.Window;
            txtValor.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtValor.BackColorNormal = SystemColors.Window;
            txtValor.BackColorObrigatorio = Color.MistyRose;
            txtValor.Base = null;
            txtValor.CampoTela = "1";
            txtValor.CasasDecimais = 2;
            txtValor.DBCampo = "";
            txtValor.Existe = false;
            txtValor.ListaPesquisa = "";
            txtValor.Location = new Point(526, 23);
            txtValor.Mascara = "";
            txtValor.MinLength = 0;
            txtValor.Name = "txtValor";
            txtValor.Obrigatorio = false;
            txtValor.PermiteNegativo = false;
            txtValor.Service = null;
            txtValor.SimularEnter = true;
            txtValor.Size = new Size(106, 23);
            txtValor.Sql = "Select * from T Where Codigo = ?";
            txtValor.SQLite = false;
            txtValor.Tabela = null;
            txtValor.TabIndex = 41;
            txtValor.Text = "0,00";
            txtValor.TextAlign = HorizontalAlignment.Right;
            txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtValor.txtNome = null;
            txtValor.ValorPadrao = "0,00";
            txtValor.Value = "0,00";
            // 
            // lblParc
            // 
            lblParc.AutoSize = true;
            lblParc.Location = new Point(8, 62);
            lblParc.Name = "lblParc";
            lblParc.TabIndex = 42;
            lblParc.Text = "Parcelas:";
            // 
            // txtParcela
            // 
            txtParcela.Aver = "";
            txtParcela.BackColor = SystemColors.Window;
            txtParcela.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtParcela.BackColorNormal = SystemColors.Window;
            txtParcela.BackColorObrigatorio = Color.MistyRose;
            txtParcela.Base = null;
            txtParcela.CampoTela = "1";
            txtParcela.CasasDecimais = 0;
            txtParcela.DBCampo = "";
            txtParcela.Enabled = false;
            txtParcela.Existe = false;
            txtParcela.ListaPesquisa = "";
            txtParcela.Location = new Point(86, 59);
            txtParcela.Mascara = "";
            txtParcela.MinLength = 0;
            txtParcela.Name = "txtParcela";
            txtParcela.Obrigatorio = false;
            txtParcela.PermiteNegativo = false;
            txtParcela.Service = null;
            txtParcela.SimularEnter = true;
            txtParcela.Size = new Size(40, 23);
            txtParcela.Sql = "Select * from T Where Codigo = ?";
            txtParcela.SQLite = false;
            txtParcela.Tabela = null;
            txtParcela.TabIndex = 43;
            txtParcela.Text = "0";
            txtParcela.TextAlign = HorizontalAlignment.Right;
            txtParcela.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtParcela.txtNome = null;
            txtParcela.ValorPadrao = "0";
            txtParcela.Value = "0";
            // 
            // lblJuro
            // 
            lblJuro.AutoSize = true;
            lblJuro.Location = new Point(134, 62);
            lblJuro.Name = "lblJuro";
            lblJuro.TabIndex = 44;
            lblJuro.Text = "Juro %:";
            // 
            // txtJuro
            // 
            txtJuro.Aver = "";
            txtJuro.BackColor = SystemColors.Window;
            txtJuro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtJuro.BackColorNormal = SystemColors.Window;
            txtJuro.BackColorObrigatorio = Color.MistyRose;
            txtJuro.Base = null;
            txtJuro.CampoTela = "1";
            txtJuro.CasasDecimais = 2;
            txtJuro.DBCampo = "";
            txtJuro.Enabled = false;
            txtJuro.Existe = false;
            txtJuro.ListaPesquisa = "";
            txtJuro.Location = new Point(184, 59);
            txtJuro.Mascara = "";
            txtJuro.MinLength = 0;
            txtJuro.Name = "txtJuro";
            txtJuro.Obrigatorio = false;
            txtJuro.PermiteNegativo = false;
            txtJuro.Service = null;
            txtJuro.SimularEnter = true;
            txtJuro.Size = new Size(56, 23);
            txtJuro.Sql = "Select * from T Where Codigo = ?";
            txtJuro.SQLite = false;
            txtJuro.Tabela = null;
            txtJuro.TabIndex = 45;
            txtJuro.Text = "0,00";
            txtJuro.TextAlign = HorizontalAlignment.Right;
            txtJuro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtJuro.txtNome = null;
            txtJuro.ValorPadrao = "0,00";
            txtJuro.Value = "0,00";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(248, 62);
            label8.Name = "label8";
            label8.TabIndex = 46;
            label8.Text = "1º Vcto:";
            // 
            // ucDataVcto
            // 
            ucDataVcto.Location = new Point(304, 55);
            ucDataVcto.Margin = new Padding(0);
            ucDataVcto.MaximumSize = new Size(153, 31);
            ucDataVcto.MinimumSize = new Size(153, 31);
            ucDataVcto.Name = "ucDataVcto";
            ucDataVcto.Size = new Size(153, 31);
            ucDataVcto.TabIndex = 47;
            ucDataVcto.Enabled = false;
            // 
            // cmdAdd
            // 
            cmdAdd.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdAdd.BackColor = Color.FromArgb(15, 86, 130);
            cmdAdd.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdAdd.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdAdd.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdAdd.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdAdd.BackgroundImageLayout = ImageLayout.None;
            cmdAdd.BorderColor = Color.Gray;
            cmdAdd.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdAdd.Depth = 2;
            cmdAdd.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdAdd.DropDownPicture = null;
            cmdAdd.DropDownWidth = 18;
            cmdAdd.FlatAppearance.BorderColor = Color.Black;
            cmdAdd.FlatAppearance.BorderSize = 4;
            cmdAdd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdAdd.ForeColor = Color.White;
            cmdAdd.ForeColorDisabled = Color.Silver;
            cmdAdd.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdAdd.ForeColorFocus = Color.White;
            cmdAdd.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdAdd.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAdd.Image = null;
            cmdAdd.ImageDisabled = null;
            cmdAdd.ImageDown = null;
            cmdAdd.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdAdd.ImageFocus = null;
            cmdAdd.ImageOffset = new Point(0, 0);
            cmdAdd.ImageOver = null;
            cmdAdd.Location = new Point(526, 55);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new Size(106, 31);
            cmdAdd.TabIndex = 48;
            cmdAdd.Text = "Adicionar";
            cmdAdd.TextAlign = ContentAlignment.MiddleCenter;
            cmdAdd.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdAdd.TextEffectSize = 1F;
            cmdAdd.TextFadeCycle = -1;
            cmdAdd.TextFadeSpeed = 10;
            cmdAdd.TextOffset = new Point(0, 0);
            cmdAdd.UseVisualStyleBackColor = false;
            // 
            // chkOperadoraCartao
            // 
            chkOperadoraCartao.AutoSize = true;
            chkOperadoraCartao.Location = new Point(86, 94);
            chkOperadoraCartao.Name = "chkOperadoraCartao";
            chkOperadoraCartao.TabIndex = 49;
            chkOperadoraCartao.Text = "Não informar Operadora do Cartão";
            chkOperadoraCartao.UseVisualStyleBackColor = true;
            // 
            // lblCNPJ
            // 
            lblCNPJ.AutoSize = true;
            lblCNPJ.Location = new Point(8, 135);
            lblCNPJ.Name = "lblCNPJ";
            lblCNPJ.TabIndex = 50;
            lblCNPJ.Text = "CNPJ Intermediador:";
            // 
            // txtCNPJ
            // 
            txtCNPJ.Aver = "";
            txtCNPJ.BackColor = SystemColors.Window;
            txtCNPJ.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCNPJ.BackColorNormal = SystemColors.Window;
            txtCNPJ.BackColorObrigatorio = Color.MistyRose;
            txtCNPJ.Base = null;
            txtCNPJ.CampoTela = "1";
            txtCNPJ.CasasDecimais = 0;
            txtCNPJ.DBCampo = "";
            txtCNPJ.Existe = false;
            txtCNPJ.ListaPesquisa = "";
            txtCNPJ.Location = new Point(134, 132);
            txtCNPJ.Mascara = "__.___.___/____-__";
            txtCNPJ.MinLength = 0;
            txtCNPJ.Name = "txtCNPJ";
            txtCNPJ.Obrigatorio = false;
            txtCNPJ.PermiteNegativo = false;
            txtCNPJ.Service = null;
            txtCNPJ.SimularEnter = true;
            txtCNPJ.Size = new Size(160, 23);
            txtCNPJ.Sql = "Select * from T Where Codigo = ?";
            txtCNPJ.SQLite = false;
            txtCNPJ.Tabela = null;
            txtCNPJ.TabIndex = 51;
            txtCNPJ.Text = "";
            txtCNPJ.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtCNPJ.txtNome = null;
            txtCNPJ.ValorPadrao = "";
            txtCNPJ.Value = "";
            txtCNPJ.Visible = false;
            // 
            // grBox2
            // 
            grBox2.Controls.Add(cmdAjustaJuro);
            grBox2.Location = new Point(345, 45);
            grBox2.Name = "grBox2";
            grBox2.Size = new Size(640, 127);
            grBox2.TabIndex = 52;
            grBox2.TabStop = false;
            grBox2.Text = "Juros Financeiro";
            grBox2.Visible = false;
            // 
            // cmdAjustaJuro
            // 
            cmdAjustaJuro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdAjustaJuro.BackColor = Color.FromArgb(15, 86, 130);
            cmdAjustaJuro.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdAjustaJuro.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdAjustaJuro.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdAjustaJuro.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdAjustaJuro.BackgroundImageLayout = ImageLayout.None;
            cmdAjustaJuro.BorderColor = Color.Gray;
            cmdAjustaJuro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdAjustaJuro.Depth = 2;
            cmdAjustaJuro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdAjustaJuro.DropDownPicture = null;
            cmdAjustaJuro.DropDownWidth = 18;
            cmdAjustaJuro.FlatAppearance.BorderColor = Color.Black;
            cmdAjustaJuro.FlatAppearance.BorderSize = 4;
            cmdAjustaJuro.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdAjustaJuro.ForeColor = Color.White;
            cmdAjustaJuro.ForeColorDisabled = Color.Silver;
            cmdAjustaJuro.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdAjustaJuro.ForeColorFocus = Color.White;
            cmdAjustaJuro.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdAjustaJuro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAjustaJuro.Image = null;
            cmdAjustaJuro.ImageDisabled = null;
            cmdAjustaJuro.ImageDown = null;
            cmdAjustaJuro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdAjustaJuro.ImageFocus = null;
            cmdAjustaJuro.ImageOffset = new Point(0, 0);
            cmdAjustaJuro.ImageOver = null;
            cmdAjustaJuro.Location = new Point(12, 30);
            cmdAjustaJuro.Name = "cmdAjustaJuro";
            cmdAjustaJuro.Size = new Size(160, 40);
            cmdAjustaJuro.TabIndex = 53;
            cmdAjustaJuro.Text = "Remover Juros";
            cmdAjustaJuro.TextAlign = ContentAlignment.MiddleCenter;
            cmdAjustaJuro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdAjustaJuro.TextEffectSize = 1F;
            cmdAjustaJuro.TextFadeCycle = -1;
            cmdAjustaJuro.TextFadeSpeed = 10;
            cmdAjustaJuro.TextOffset = new Point(0, 0);
            cmdAjustaJuro.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            ucGrid1.Location = new Point(345, 218);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(640, 250);
            ucGrid1.TabIndex = 54;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.Location = new Point(345, 481);
            label11.Name = "label11";
            label11.TabIndex = 55;
            label11.Text = "Total Formas R$:";
            // 
            // txtTotalForma
            // 
            txtTotalForma.Aver = "";
            txtTotalForma.BackColor = SystemColors.Window;
            txtTotalForma.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTotalForma.BackColorNormal = SystemColors.Window;
            txtTotalForma.BackColorObrigatorio = Color.MistyRose;
            txtTotalForma.Base = null;
            txtTotalForma.CampoTela = "1";
            txtTotalForma.CasasDecimais = 2;
            txtTotalForma.DBCampo = "";
            txtTotalForma.Existe = false;
            txtTotalForma.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTotalForma.ListaPesquisa = "";
            txtTotalForma.Location = new Point(470, 476);
            txtTotalForma.Mascara = "";
            txtTotalForma.MinLength = 0;
            txtTotalForma.Name = "txtTotalForma";
            txtTotalForma.Obrigatorio = false;
            txtTotalForma.PermiteNegativo = false;
            txtTotalForma.ReadOnly = true;
            txtTotalForma.Service = null;
            txtTotalForma.SimularEnter = true;
            txtTotalForma.Size = new Size(140, 27);
            txtTotalForma.Sql = "Select * from T Where Codigo = ?";
            txtTotalForma.SQLite = false;
            txtTotalForma.Tabela = null;
            txtTotalForma.TabIndex = 56;
            txtTotalForma.TabStop = false;
            txtTotalForma.Text = "0,00";
            txtTotalForma.TextAlign = HorizontalAlignment.Right;
            txtTotalForma.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtTotalForma.txtNome = null;
            txtTotalForma.ValorPadrao = "0,00";
            txtTotalForma.Value = "0,00";
            // 
            // lblTroco
            // 
            lblTroco.AutoSize = true;
            lblTroco.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTroco.Location = new Point(650, 481);
            lblTroco.Name = "lblTroco";
            lblTroco.TabIndex = 57;
            lblTroco.Text = "Troco R$:";
            // 
            // txtTroco
            // 
            txtTroco.Aver = "";
            txtTroco.BackColor = SystemColors.Window;
            txtTroco.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTroco.BackColorNormal = SystemColors.Window;
            txtTroco.BackColorObrigatorio = Color.MistyRose;
            txtTroco.Base = null;
            txtTroco.CampoTela = "1";
            txtTroco.CasasDecimais = 2;
            txtTroco.DBCampo = "";
            txtTroco.Existe = false;
            txtTroco.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTroco.ListaPesquisa = "";
            txtTroco.Location = new Point(730, 476);
            txtTroco.Mascara = "";
            txtTroco.MinLength = 0;
            txtTroco.Name = "txtTroco";
            txtTroco.Obrigatorio = false;
            txtTroco.PermiteNegativo = false;
            txtTroco.ReadOnly = true;
            txtTroco.Service = null;
            txtTroco.SimularEnter = true;
            txtTroco.Size = new Size(140, 27);
            txtTroco.Sql = "Select * from T Where Codigo = ?";
            txtTroco.SQLite = false;
            txtTroco.Tabela = null;
            txtTroco.TabIndex = 58;
            txtTroco.TabStop = false;
            txtTroco.Text = "0,00";
            txtTroco.TextAlign = HorizontalAlignment.Right;
            txtTroco.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtTroco.txtNome = null;
            txtTroco.ValorPadrao = "0,00";
            txtTroco.Value = "0,00";
            // 
            // lblTexto
            // 
            lblTexto.AutoSize = true;
            lblTexto.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTexto.ForeColor = Color.Red;
            lblTexto.Location = new Point(345, 512);
            lblTexto.Name = "lblTexto";
            lblTexto.TabIndex = 59;
            lblTexto.Text = "";
            // 
            // cmdRestaurarPadrao
            // 
            cmdRestaurarPadrao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdRestaurarPadrao.BackColor = Color.FromArgb(15, 86, 130);
            cmdRestaurarPadrao.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdRestaurarPadrao.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdRestaurarPadrao.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdRestaurarPadrao.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdRestaurarPadrao.BackgroundImageLayout = ImageLayout.None;
            cmdRestaurarPadrao.BorderColor = Color.Gray;
            cmdRestaurarPadrao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdRestaurarPadrao.Depth = 2;
            cmdRestaurarPadrao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdRestaurarPadrao.DropDownPicture = null;
            cmdRestaurarPadrao.DropDownWidth = 18;
            cmdRestaurarPadrao.FlatAppearance.BorderColor = Color.Black;
            cmdRestaurarPadrao.FlatAppearance.BorderSize = 4;
            cmdRestaurarPadrao.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdRestaurarPadrao.ForeColor = Color.White;
            cmdRestaurarPadrao.ForeColorDisabled = Color.Silver;
            cmdRestaurarPadrao.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdRestaurarPadrao.ForeColorFocus = Color.White;
            cmdRestaurarPadrao.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdRestaurarPadrao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdRestaurarPadrao.Image = null;
            cmdRestaurarPadrao.ImageDisabled = null;
            cmdRestaurarPadrao.ImageDown = null;
            cmdRestaurarPadrao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdRestaurarPadrao.ImageFocus = null;
            cmdRestaurarPadrao.ImageOffset = new Point(0, 0);
            cmdRestaurarPadrao.ImageOver = null;
            cmdRestaurarPadrao.Location = new Point(12, 540);
            cmdRestaurarPadrao.Name = "cmdRestaurarPadrao";
            cmdRestaurarPadrao.Size = new Size(130, 50);
            cmdRestaurarPadrao.TabIndex = 60;
            cmdRestaurarPadrao.TabStop = false;
            cmdRestaurarPadrao.Text = "Restaurar Padrão";
            cmdRestaurarPadrao.TextAlign = ContentAlignment.MiddleCenter;
            cmdRestaurarPadrao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdRestaurarPadrao.TextEffectSize = 1F;
            cmdRestaurarPadrao.TextFadeCycle = -1;
            cmdRestaurarPadrao.TextFadeSpeed = 10;
            cmdRestaurarPadrao.TextOffset = new Point(0, 0);
            cmdRestaurarPadrao.UseVisualStyleBackColor = false;
            // 
            // cmdFinalizar
            // 
            cmdFinalizar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdFinalizar.BackColor = Color.FromArgb(15, 86, 130);
            cmdFinalizar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdFinalizar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdFinalizar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdFinalizar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdFinalizar.BackgroundImageLayout = ImageLayout.None;
            cmdFinalizar.BorderColor = Color.Gray;
            cmdFinalizar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdFinalizar.Depth = 2;
            cmdFinalizar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdFinalizar.DropDownPicture = null;
            cmdFinalizar.DropDownWidth = 18;
            cmdFinalizar.FlatAppearance.BorderColor = Color.Black;
            cmdFinalizar.FlatAppearance.BorderSize = 4;
            cmdFinalizar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdFinalizar.ForeColor = Color.White;
            cmdFinalizar.ForeColorDisabled = Color.Silver;
            cmdFinalizar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdFinalizar.ForeColorFocus = Color.White;
            cmdFinalizar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdFinalizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdFinalizar.Image = null;
            cmdFinalizar.ImageDisabled = null;
            cmdFinalizar.ImageDown = null;
            cmdFinalizar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdFinalizar.ImageFocus = null;
            cmdFinalizar.ImageOffset = new Point(0, 0);
            cmdFinalizar.ImageOver = null;
            cmdFinalizar.Location = new Point(705, 540);
            cmdFinalizar.Name = "cmdFinalizar";
            cmdFinalizar.Size = new Size(140, 50);
            cmdFinalizar.TabIndex = 61;
            cmdFinalizar.Text = "F3 - Finalizar";
            cmdFinalizar.TextAlign = ContentAlignment.MiddleCenter;
            cmdFinalizar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdFinalizar.TextEffectSize = 1F;
            cmdFinalizar.TextFadeCycle = -1;
            cmdFinalizar.TextFadeSpeed = 10;
            cmdFinalizar.TextOffset = new Point(0, 0);
            cmdFinalizar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdFechar.BackColor = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdFechar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdFechar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdFechar.BackgroundImageLayout = ImageLayout.None;
            cmdFechar.BorderColor = Color.Gray;
            cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdFechar.Depth = 2;
            cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdFechar.DropDownPicture = null;
            cmdFechar.DropDownWidth = 18;
            cmdFechar.FlatAppearance.BorderColor = Color.Black;
            cmdFechar.FlatAppearance.BorderSize = 4;
            cmdFechar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdFechar.ForeColor = Color.White;
            cmdFechar.ForeColorDisabled = Color.Silver;
            cmdFechar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdFechar.ForeColorFocus = Color.White;
            cmdFechar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdFechar.Image = null;
            cmdFechar.ImageDisabled = null;
            cmdFechar.ImageDown = null;
            cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdFechar.ImageFocus = null;
            cmdFechar.ImageOffset = new Point(0, 0);
            cmdFechar.ImageOver = null;
            cmdFechar.Location = new Point(851, 540);
            cmdFechar.Name = "cmdFechar";
            cmdFechar.Size = new Size(134, 50);
            cmdFechar.TabIndex = 62;
            cmdFechar.Text = "Fechar";
            cmdFechar.TextAlign = ContentAlignment.MiddleCenter;
            cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdFechar.TextEffectSize = 1F;
            cmdFechar.TextFadeCycle = -1;
            cmdFechar.TextFadeSpeed = 10;
            cmdFechar.TextOffset = new Point(0, 0);
            cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmFinalizarVenda
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 602);
            Controls.Add(label1);
            Controls.Add(cmdListaCliente);
            Controls.Add(txtForcli);
            Controls.Add(lblForcli);
            Controls.Add(lblValeCredito);
            Controls.Add(cmdValeCredito);
            Controls.Add(lblTotalProdServ);
            Controls.Add(txtTotalProdServ);
            Controls.Add(cmbAcreDesc);
            Controls.Add(txtPercDesconto);
            Controls.Add(lblValorDesconto);
            Controls.Add(txtDescAcre);
            Controls.Add(linhaBaseDescDif);
            Controls.Add(lblBaseDesconto);
            Controls.Add(imgTemDescItem);
            Controls.Add(lblTemDescItem);
            Controls.Add(cmbTipoFrete);
            Controls.Add(label3);
            Controls.Add(txtPercFrete);
            Controls.Add(lblFreteValor);
            Controls.Add(txtFrete);
            Controls.Add(lblValorOutros);
            Controls.Add(txtValorOutros);
            Controls.Add(lblJurosFinan);
            Controls.Add(txtJurosFinanceiro);
            Controls.Add(label2);
            Controls.Add(txtTotalVenda);
            Controls.Add(lblPercDescAcreConfig);
            Controls.Add(gbTransportadora);
            Controls.Add(grBox1);
            Controls.Add(grBox2);
            Controls.Add(ucGrid1);
            Controls.Add(label11);
            Controls.Add(txtTotalForma);
            Controls.Add(lblTroco);
            Controls.Add(txtTroco);
            Controls.Add(lblTexto);
            Controls.Add(cmdRestaurarPadrao);
            Controls.Add(cmdFinalizar);
            Controls.Add(cmdFechar);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFinalizarVenda";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Finalizar Venda";
            Load += FrmFinalizarVenda_Load;
            grBox2.ResumeLayout(false);
            grBox2.PerformLayout();
            grBox1.ResumeLayout(false);
            grBox1.PerformLayout();
            gbTransportadora.ResumeLayout(false);
            gbTransportadora.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
