using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filters on top, the items found in the middle (QtdeDev is the quantity to return),
        /// marking and totals below.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            cmbBase = new ComboBox();
            label2 = new Label();
            cmbTipoOperacao = new ComboBox();
            label3 = new Label();
            txtFilial = new TextBox.Net.TextBoxEx();
            label4 = new Label();
            txtPedido = new TextBox.Net.TextBoxEx();
            cmdListaPedido = new Namtuk.MyCommandButtonNET();
            label5 = new Label();
            txtNota = new TextBox.Net.TextBoxEx();
            label6 = new Label();
            txtSerie = new TextBox.Net.TextBoxEx();
            label7 = new Label();
            txtECF = new TextBox.Net.TextBoxEx();
            label8 = new Label();
            txtChaveVenda = new TextBox.Net.TextBoxEx();
            label9 = new Label();
            txtForcli = new TextBox.Net.TextBoxEx();
            label10 = new Label();
            txtVendedor = new TextBox.Net.TextBoxEx();
            label11 = new Label();
            txtProduto = new TextBox.Net.TextBoxEx();
            label12 = new Label();
            txtNatureza = new TextBox.Net.TextBoxEx();
            label13 = new Label();
            ucDataInicial = new PedidoLojas.Net.UserControls.ucData();
            label14 = new Label();
            ucDataFinal = new PedidoLojas.Net.UserControls.ucData();
            chkMostrarJaDevolvidos = new CheckBox();
            chkNaoLimparListaAoPesquisar = new CheckBox();
            optCondDevolucao = new RadioButton();
            optCondVenda = new RadioButton();
            cmdPesquisar = new Namtuk.MyCommandButtonNET();
            barPesquisa = new ProgressBar();
            ucGridFiltro = new PedidoLojas.Net.UserControls.UcGrid();
            label15 = new Label();
            ucData = new PedidoLojas.Net.UserControls.ucData();
            lblVendaDevQtde = new Label();
            cmdQtdeDevolucaoTotal = new Namtuk.MyCommandButtonNET();
            lblVendaDevValor = new Label();
            cmdValorDevolucaoTotal = new Namtuk.MyCommandButtonNET();
            cmdMarcar = new Namtuk.MyCommandButtonNET();
            cmdDesmarca = new Namtuk.MyCommandButtonNET();
            cmdProdutoIncluir = new Namtuk.MyCommandButtonNET();
            cmdExportarExcel = new Namtuk.MyCommandButtonNET();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 13);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "Base:";
            // 
            // cmbBase
            // 
            cmbBase.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBase.FormattingEnabled = true;
            cmbBase.Items.AddRange(new object[] { "GERAL", "CUPOMSMART" });
            cmbBase.Location = new Point(95, 10);
            cmbBase.Name = "cmbBase";
            cmbBase.Size = new Size(130, 23);
            cmbBase.TabIndex = 1;
            cmbBase.SelectedIndexChanged += CmbBase_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(235, 13);
            label2.Name = "label2";
            label2.TabIndex = 2;
            label2.Text = "Operação:";
            // 
            // cmbTipoOperacao
            // 
            cmbTipoOperacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoOperacao.FormattingEnabled = true;
            cmbTipoOperacao.Items.AddRange(new object[] { "Devolução de Venda", "Devolução de Compra", "Todas", "Condicional" });
            cmbTipoOperacao.Location = new Point(300, 10);
            cmbTipoOperacao.Name = "cmbTipoOperacao";
            cmbTipoOperacao.Size = new Size(170, 23);
            cmbTipoOperacao.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(480, 13);
            label3.Name = "label3";
            label3.TabIndex = 4;
            label3.Text = "Filial:";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "";
            txtFilial.BackColor = SystemColors.Window;
            txtFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = SystemColors.Window;
            txtFilial.BackColorObrigatorio = Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = false;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new Point(520, 10);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = false;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new Size(50, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 5;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(580, 13);
            label4.Name = "label4";
            label4.TabIndex = 6;
            label4.Text = "Pedido(s):";
            // 
            // txtPedido
            // 
            txtPedido.Aver = "";
            txtPedido.BackColor = SystemColors.Window;
            txtPedido.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPedido.BackColorNormal = SystemColors.Window;
            txtPedido.BackColorObrigatorio = Color.MistyRose;
            txtPedido.Base = null;
            txtPedido.CampoTela = "1";
            txtPedido.CasasDecimais = 0;
            txtPedido.DBCampo = "";
            txtPedido.Existe = false;
            txtPedido.ListaPesquisa = "";
            txtPedido.Location = new Point(645, 10);
            txtPedido.Mascara = "";
            txtPedido.MinLength = 0;
            txtPedido.Name = "txtPedido";
            txtPedido.Obrigatorio = false;
            txtPedido.PermiteNegativo = false;
            txtPedido.Service = null;
            txtPedido.SimularEnter = true;
            txtPedido.Size = new Size(160, 23);
            txtPedido.Sql = "Select * from T Where Codigo = ?";
            txtPedido.SQLite = false;
            txtPedido.Tabela = null;
            txtPedido.TabIndex = 7;
            txtPedido.Text = "";
            txtPedido.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtPedido.txtNome = null;
            txtPedido.ValorPadrao = "";
            txtPedido.Value = "";
            // 
            // cmdListaPedido
            // 
            cmdListaPedido.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaPedido.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaPedido.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaPedido.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaPedido.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaPedido.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaPedido.BackgroundImageLayout = ImageLayout.None;
            cmdListaPedido.BorderColor = Color.Gray;
            cmdListaPedido.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaPedido.Depth = 2;
            cmdListaPedido.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaPedido.DropDownPicture = null;
            cmdListaPedido.DropDownWidth = 18;
            cmdListaPedido.FlatAppearance.BorderColor = Color.Black;
            cmdListaPedido.FlatAppearance.BorderSize = 4;
            cmdListaPedido.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaPedido.ForeColor = Color.White;
            cmdListaPedido.ForeColorDisabled = Color.Silver;
            cmdListaPedido.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaPedido.ForeColorFocus = Color.White;
            cmdListaPedido.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaPedido.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaPedido.Image = null;
            cmdListaPedido.ImageDisabled = null;
            cmdListaPedido.ImageDown = null;
            cmdListaPedido.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaPedido.ImageFocus = null;
            cmdListaPedido.ImageOffset = new Point(0, 0);
            cmdListaPedido.ImageOver = null;
            cmdListaPedido.Location = new Point(807, 9);
            cmdListaPedido.Name = "cmdListaPedido";
            cmdListaPedido.Size = new Size(28, 25);
            cmdListaPedido.TabIndex = 8;
            cmdListaPedido.TabStop = false;
            cmdListaPedido.Text = "...";
            cmdListaPedido.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaPedido.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaPedido.TextEffectSize = 1F;
            cmdListaPedido.TextFadeCycle = -1;
            cmdListaPedido.TextFadeSpeed = 10;
            cmdListaPedido.TextOffset = new Point(0, 0);
            cmdListaPedido.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(10, 43);
            label5.Name = "label5";
            label5.TabIndex = 9;
            label5.Text = "Nota(s):";
            // 
            // txtNota
            // 
            txtNota.Aver = "";
            txtNota.BackColor = SystemColors.Window;
            txtNota.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNota.BackColorNormal = SystemColors.Window;
            txtNota.BackColorObrigatorio = Color.MistyRose;
            txtNota.Base = null;
            txtNota.CampoTela = "1";
            txtNota.CasasDecimais = 0;
            txtNota.DBCampo = "";
            txtNota.Existe = false;
            txtNota.ListaPesquisa = "";
            txtNota.Location = new Point(95, 40);
            txtNota.Mascara = "";
            txtNota.MinLength = 0;
            txtNota.Name = "txtNota";
            txtNota.Obrigatorio = false;
            txtNota.PermiteNegativo = false;
            txtNota.Service = null;
            txtNota.SimularEnter = true;
            txtNota.Size = new Size(130, 23);
            txtNota.Sql = "Select * from T Where Codigo = ?";
            txtNota.SQLite = false;
            txtNota.Tabela = null;
            txtNota.TabIndex = 10;
            txtNota.Text = "";
            txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNota.txtNome = null;
            txtNota.ValorPadrao = "";
            txtNota.Value = "";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(235, 43);
            label6.Name = "label6";
            label6.TabIndex = 11;
            label6.Text = "Série:";
            // 
            // txtSerie
            // 
            txtSerie.Aver = "";
            txtSerie.BackColor = SystemColors.Window;
            txtSerie.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtSerie.BackColorNormal = SystemColors.Window;
            txtSerie.BackColorObrigatorio = Color.MistyRose;
            txtSerie.Base = null;
            txtSerie.CampoTela = "1";
            txtSerie.CasasDecimais = 0;
            txtSerie.DBCampo = "";
            txtSerie.Existe = false;
            txtSerie.ListaPesquisa = "";
            txtSerie.Location = new Point(300, 40);
            txtSerie.Mascara = "";
            txtSerie.MaxLength = 4;
            txtSerie.MinLength = 0;
            txtSerie.Name = "txtSerie";
            txtSerie.Obrigatorio = false;
            txtSerie.PermiteNegativo = false;
            txtSerie.Service = null;
            txtSerie.SimularEnter = true;
            txtSerie.Size = new Size(50, 23);
            txtSerie.Sql = "Select * from T Where Codigo = ?";
            txtSerie.SQLite = false;
            txtSerie.Tabela = null;
            txtSerie.TabIndex = 12;
            txtSerie.Text = "";
            txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtSerie.txtNome = null;
            txtSerie.ValorPadrao = "";
            txtSerie.Value = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(360, 43);
            label7.Name = "label7";
            label7.TabIndex = 13;
            label7.Text = "ECF:";
            // 
            // txtECF
            // 
            txtECF.Aver = "";
            txtECF.BackColor = SystemColors.Window;
            txtECF.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtECF.BackColorNormal = SystemColors.Window;
            txtECF.BackColorObrigatorio = Color.MistyRose;
            txtECF.Base = null;
            txtECF.CampoTela = "1";
            txtECF.CasasDecimais = 0;
            txtECF.DBCampo = "";
            txtECF.Existe = false;
            txtECF.ListaPesquisa = "";
            txtECF.Location = new Point(395, 40);
            txtECF.Mascara = "";
            txtECF.MinLength = 0;
            txtECF.Name = "txtECF";
            txtECF.Obrigatorio = false;
            txtECF.PermiteNegativo = false;
            txtECF.Service = null;
            txtECF.SimularEnter = true;
            txtECF.Size = new Size(50, 23);
            txtECF.Sql = "Select * from T Where Codigo = ?";
            txtECF.SQLite = false;
            txtECF.Tabela = null;
            txtECF.TabIndex = 14;
            txtECF.Text = "0";
            txtECF.TextAlign = HorizontalAlignment.Right;
            txtECF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtECF.txtNome = null;
            txtECF.ValorPadrao = "0";
            txtECF.Value = "0";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(455, 43);
            label8.Name = "label8";
            label8.TabIndex = 15;
            label8.Text = "Chave Venda:";
            // 
            // txtChaveVenda
            // 
            txtChaveVenda.Aver = "";
            txtChaveVenda.BackColor = SystemColors.Window;
            txtChaveVenda.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtChaveVenda.BackColorNormal = SystemColors.Window;
            txtChaveVenda.BackColorObrigatorio = Color.MistyRose;
            txtChaveVenda.Base = null;
            txtChaveVenda.CampoTela = "1";
            txtChaveVenda.CasasDecimais = 0;
            txtChaveVenda.DBCampo = "";
            txtChaveVenda.Existe = false;
            txtChaveVenda.ListaPesquisa = "";
            txtChaveVenda.Location = new Point(540, 40);
            txtChaveVenda.Mascara = "";
            txtChaveVenda.MinLength = 0;
            txtChaveVenda.Name = "txtChaveVenda";
            txtChaveVenda.Obrigatorio = false;
            txtChaveVenda.PermiteNegativo = false;
            txtChaveVenda.Service = null;
            txtChaveVenda.SimularEnter = true;
            txtChaveVenda.Size = new Size(160, 23);
            txtChaveVenda.Sql = "Select * from T Where Codigo = ?";
            txtChaveVenda.SQLite = false;
            txtChaveVenda.Tabela = null;
            txtChaveVenda.TabIndex = 16;
            txtChaveVenda.Text = "0";
            txtChaveVenda.TextAlign = HorizontalAlignment.Right;
            txtChaveVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtChaveVenda.txtNome = null;
            txtChaveVenda.ValorPadrao = "0";
            txtChaveVenda.Value = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(10, 73);
            label9.Name = "label9";
            label9.TabIndex = 17;
            label9.Text = "Cliente:";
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
            txtForcli.Location = new Point(95, 70);
            txtForcli.Mascara = "";
            txtForcli.MinLength = 0;
            txtForcli.Name = "txtForcli";
            txtForcli.Obrigatorio = false;
            txtForcli.PermiteNegativo = false;
            txtForcli.Service = null;
            txtForcli.SimularEnter = true;
            txtForcli.Size = new Size(80, 23);
            txtForcli.Sql = "Select * from T Where Codigo = ?";
            txtForcli.SQLite = false;
            txtForcli.Tabela = null;
            txtForcli.TabIndex = 18;
            txtForcli.Text = "0";
            txtForcli.TextAlign = HorizontalAlignment.Right;
            txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtForcli.txtNome = null;
            txtForcli.ValorPadrao = "0";
            txtForcli.Value = "0";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(185, 73);
            label10.Name = "label10";
            label10.TabIndex = 19;
            label10.Text = "Vendedor:";
            // 
            // txtVendedor
            // 
            txtVendedor.Aver = "";
            txtVendedor.BackColor = SystemColors.Window;
            txtVendedor.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVendedor.BackColorNormal = SystemColors.Window;
            txtVendedor.BackColorObrigatorio = Color.MistyRose;
            txtVendedor.Base = null;
            txtVendedor.CampoTela = "1";
            txtVendedor.CasasDecimais = 0;
            txtVendedor.DBCampo = "";
            txtVendedor.Existe = false;
            txtVendedor.ListaPesquisa = "";
            txtVendedor.Location = new Point(250, 70);
            txtVendedor.Mascara = "";
            txtVendedor.MinLength = 0;
            txtVendedor.Name = "txtVendedor";
            txtVendedor.Obrigatorio = false;
            txtVendedor.PermiteNegativo = false;
            txtVendedor.Service = null;
            txtVendedor.SimularEnter = true;
            txtVendedor.Size = new Size(60, 23);
            txtVendedor.Sql = "Select * from T Where Codigo = ?";
            txtVendedor.SQLite = false;
            txtVendedor.Tabela = null;
            txtVendedor.TabIndex = 20;
            txtVendedor.Text = "0";
            txtVendedor.TextAlign = HorizontalAlignment.Right;
            txtVendedor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVendedor.txtNome = null;
            txtVendedor.ValorPadrao = "0";
            txtVendedor.Value = "0";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(320, 73);
            label11.Name = "label11";
            label11.TabIndex = 21;
            label11.Text = "Produto:";
            // 
            // txtProduto
            // 
            txtProduto.Aver = "";
            txtProduto.BackColor = SystemColors.Window;
            txtProduto.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtProduto.BackColorNormal = SystemColors.Window;
            txtProduto.BackColorObrigatorio = Color.MistyRose;
            txtProduto.Base = null;
            txtProduto.CampoTela = "1";
            txtProduto.CasasDecimais = 0;
            txtProduto.DBCampo = "";
            txtProduto.Existe = false;
            txtProduto.ListaPesquisa = "";
            txtProduto.Location = new Point(380, 70);
            txtProduto.Mascara = "";
            txtProduto.MinLength = 0;
            txtProduto.Name = "txtProduto";
            txtProduto.Obrigatorio = false;
            txtProduto.PermiteNegativo = false;
            txtProduto.Service = null;
            txtProduto.SimularEnter = true;
            txtProduto.Size = new Size(100, 23);
            txtProduto.Sql = "Select * from T Where Codigo = ?";
            txtProduto.SQLite = false;
            txtProduto.Tabela = null;
            txtProduto.TabIndex = 22;
            txtProduto.Text = "";
            txtProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtProduto.txtNome = null;
            txtProduto.ValorPadrao = "";
            txtProduto.Value = "";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(490, 73);
            label12.Name = "label12";
            label12.TabIndex = 23;
            label12.Text = "CFOPs:";
            // 
            // txtNatureza
            // 
            txtNatureza.Aver = "";
            txtNatureza.BackColor = SystemColors.Window;
            txtNatureza.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNatureza.BackColorNormal = SystemColors.Window;
            txtNatureza.BackColorObrigatorio = Color.MistyRose;
            txtNatureza.Base = null;
            txtNatureza.CampoTela = "1";
            txtNatureza.CasasDecimais = 0;
            txtNatureza.DBCampo = "";
            txtNatureza.Existe = false;
            txtNatureza.ListaPesquisa = "";
            txtNatureza.Location = new Point(540, 70);
            txtNatureza.Mascara = "";
            txtNatureza.MinLength = 0;
            txtNatureza.Name = "txtNatureza";
            txtNatureza.Obrigatorio = false;
            txtNatureza.PermiteNegativo = false;
            txtNatureza.Service = null;
            txtNatureza.SimularEnter = true;
            txtNatureza.Size = new Size(160, 23);
            txtNatureza.Sql = "Select * from T Where Codigo = ?";
            txtNatureza.SQLite = false;
            txtNatureza.Tabela = null;
            txtNatureza.TabIndex = 24;
            txtNatureza.Text = "";
            txtNatureza.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNatureza.txtNome = null;
            txtNatureza.ValorPadrao = "";
            txtNatureza.Value = "";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(10, 106);
            label13.Name = "label13";
            label13.TabIndex = 25;
            label13.Text = "Data Inicial:";
            // 
            // ucDataInicial
            // 
            ucDataInicial.Location = new Point(95, 99);
            ucDataInicial.Margin = new Padding(0);
            ucDataInicial.MaximumSize = new Size(153, 31);
            ucDataInicial.MinimumSize = new Size(153, 31);
            ucDataInicial.Name = "ucDataInicial";
            ucDataInicial.Size = new Size(153, 31);
            ucDataInicial.TabIndex = 26;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(260, 106);
            label14.Name = "label14";
            label14.TabIndex = 27;
            label14.Text = "Data Final:";
            // 
            // ucDataFinal
            // 
            ucDataFinal.Location = new Point(330, 99);
            ucDataFinal.Margin = new Padding(0);
            ucDataFinal.MaximumSize = new Size(153, 31);
            ucDataFinal.MinimumSize = new Size(153, 31);
            ucDataFinal.Name = "ucDataFinal";
            ucDataFinal.Size = new Size(153, 31);
            ucDataFinal.TabIndex = 28;
            // 
            // chkMostrarJaDevolvidos
            // 
            chkMostrarJaDevolvidos.AutoSize = true;
            chkMostrarJaDevolvidos.Location = new Point(500, 105);
            chkMostrarJaDevolvidos.Name = "chkMostrarJaDevolvidos";
            chkMostrarJaDevolvidos.TabIndex = 29;
            chkMostrarJaDevolvidos.Text = "Mostrar já devolvidos";
            chkMostrarJaDevolvidos.UseVisualStyleBackColor = true;
            // 
            // chkNaoLimparListaAoPesquisar
            // 
            chkNaoLimparListaAoPesquisar.AutoSize = true;
            chkNaoLimparListaAoPesquisar.Location = new Point(660, 105);
            chkNaoLimparListaAoPesquisar.Name = "chkNaoLimparListaAoPesquisar";
            chkNaoLimparListaAoPesquisar.TabIndex = 30;
            chkNaoLimparListaAoPesquisar.Text = "Não limpar lista ao pesquisar";
            chkNaoLimparListaAoPesquisar.UseVisualStyleBackColor = true;
            // 
            // optCondDevolucao
            // 
            optCondDevolucao.AutoSize = true;
            optCondDevolucao.Checked = true;
            optCondDevolucao.Location = new Point(10, 138);
            optCondDevolucao.Name = "optCondDevolucao";
            optCondDevolucao.TabIndex = 31;
            optCondDevolucao.Text = "Devolução";
            optCondDevolucao.UseVisualStyleBackColor = true;
            optCondDevolucao.Click += OptCondDevolucao_Click;
            // 
            // optCondVenda
            // 
            optCondVenda.AutoSize = true;
            optCondVenda.Location = new Point(110, 138);
            optCondVenda.Name = "optCondVenda";
            optCondVenda.TabIndex = 32;
            optCondVenda.Text = "Venda";
            optCondVenda.UseVisualStyleBackColor = true;
            optCondVenda.Click += OptCondVenda_Click;
            // 
            // cmdPesquisar
            // 
            cmdPesquisar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdPesquisar.BackColor = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdPesquisar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdPesquisar.BackgroundImageLayout = ImageLayout.None;
            cmdPesquisar.BorderColor = Color.Gray;
            cmdPesquisar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdPesquisar.Depth = 2;
            cmdPesquisar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdPesquisar.DropDownPicture = null;
            cmdPesquisar.DropDownWidth = 18;
            cmdPesquisar.FlatAppearance.BorderColor = Color.Black;
            cmdPesquisar.FlatAppearance.BorderSize = 4;
            cmdPesquisar.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdPesquisar.ForeColor = Color.White;
            cmdPesquisar.ForeColorDisabled = Color.Silver;
            cmdPesquisar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdPesquisar.ForeColorFocus = Color.White;
            cmdPesquisar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdPesquisar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdPesquisar.Image = null;
            cmdPesquisar.ImageDisabled = null;
            cmdPesquisar.ImageDown = null;
            cmdPesquisar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdPesquisar.ImageFocus = null;
            cmdPesquisar.ImageOffset = new Point(0, 0);
            cmdPesquisar.ImageOver = null;
            cmdPesquisar.Location = new Point(860, 9);
            cmdPesquisar.Name = "cmdPesquisar";
            cmdPesquisar.Size = new Size(130, 50);
            cmdPesquisar.TabIndex = 33;
            cmdPesquisar.Text = "Pesquisar";
            cmdPesquisar.TextAlign = ContentAlignment.MiddleCenter;
            cmdPesquisar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdPesquisar.TextEffectSize = 1F;
            cmdPesquisar.TextFadeCycle = -1;
            cmdPesquisar.TextFadeSpeed = 10;
            cmdPesquisar.TextOffset = new Point(0, 0);
            cmdPesquisar.UseVisualStyleBackColor = false;
            cmdPesquisar.Click += CmdPesquisar_Click;
            // 
            // barPesquisa
            // 
            barPesquisa.Location = new Point(200, 138);
            barPesquisa.Name = "barPesquisa";
            barPesquisa.Size = new Size(790, 20);
            barPesquisa.TabIndex = 34;
            barPesquisa.Visible = false;
            // 
            // ucGridFiltro
            // 
            ucGridFiltro.Location = new Point(10, 165);
            ucGridFiltro.Margin = new Padding(0);
            ucGridFiltro.Name = "ucGridFiltro";
            ucGridFiltro.Size = new Size(980, 370);
            ucGridFiltro.TabIndex = 35;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 551);
            label15.Name = "label15";
            label15.TabIndex = 36;
            label15.Text = "Data Venda:";
            // 
            // ucData
            // 
            ucData.Location = new Point(95, 544);
            ucData.Margin = new Padding(0);
            ucData.MaximumSize = new Size(153, 31);
            ucData.MinimumSize = new Size(153, 31);
            ucData.Name = "ucData";
            ucData.Size = new Size(153, 31);
            ucData.TabIndex = 37;
            ucData.Enabled = false;
            // 
            // lblVendaDevQtde
            // 
            lblVendaDevQtde.AutoSize = true;
            lblVendaDevQtde.Location = new Point(265, 548);
            lblVendaDevQtde.Name = "lblVendaDevQtde";
            lblVendaDevQtde.TabIndex = 38;
            lblVendaDevQtde.Text = "Qtde Devolução:";
            // 
            // cmdQtdeDevolucaoTotal
            // 
            cmdQtdeDevolucaoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdQtdeDevolucaoTotal.BackColor = Color.FromArgb(15, 86, 130);
            cmdQtdeDevolucaoTotal.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdQtdeDevolucaoTotal.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdQtdeDevolucaoTotal.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdQtdeDevolucaoTotal.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdQtdeDevolucaoTotal.BackgroundImageLayout = ImageLayout.None;
            cmdQtdeDevolucaoTotal.BorderColor = Color.Gray;
            cmdQtdeDevolucaoTotal.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdQtdeDevolucaoTotal.Depth = 2;
            cmdQtdeDevolucaoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdQtdeDevolucaoTotal.DropDownPicture = null;
            cmdQtdeDevolucaoTotal.DropDownWidth = 18;
            cmdQtdeDevolucaoTotal.FlatAppearance.BorderColor = Color.Black;
            cmdQtdeDevolucaoTotal.FlatAppearance.BorderSize = 4;
            cmdQtdeDevolucaoTotal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdQtdeDevolucaoTotal.ForeColor = Color.White;
            cmdQtdeDevolucaoTotal.ForeColorDisabled = Color.Silver;
            cmdQtdeDevolucaoTotal.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdQtdeDevolucaoTotal.ForeColorFocus = Color.White;
            cmdQtdeDevolucaoTotal.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdQtdeDevolucaoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdQtdeDevolucaoTotal.Image = null;
            cmdQtdeDevolucaoTotal.ImageDisabled = null;
            cmdQtdeDevolucaoTotal.ImageDown = null;
            cmdQtdeDevolucaoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdQtdeDevolucaoTotal.ImageFocus = null;
            cmdQtdeDevolucaoTotal.ImageOffset = new Point(0, 0);
            cmdQtdeDevolucaoTotal.ImageOver = null;
            cmdQtdeDevolucaoTotal.Location = new Point(370, 543);
            cmdQtdeDevolucaoTotal.Name = "cmdQtdeDevolucaoTotal";
            cmdQtdeDevolucaoTotal.Size = new Size(90, 30);
            cmdQtdeDevolucaoTotal.TabIndex = 39;
            cmdQtdeDevolucaoTotal.TabStop = false;
            cmdQtdeDevolucaoTotal.Text = "0";
            cmdQtdeDevolucaoTotal.TextAlign = ContentAlignment.MiddleCenter;
            cmdQtdeDevolucaoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdQtdeDevolucaoTotal.TextEffectSize = 1F;
            cmdQtdeDevolucaoTotal.TextFadeCycle = -1;
            cmdQtdeDevolucaoTotal.TextFadeSpeed = 10;
            cmdQtdeDevolucaoTotal.TextOffset = new Point(0, 0);
            cmdQtdeDevolucaoTotal.UseVisualStyleBackColor = false;
            // 
            // lblVendaDevValor
            // 
            lblVendaDevValor.AutoSize = true;
            lblVendaDevValor.Location = new Point(470, 548);
            lblVendaDevValor.Name = "lblVendaDevValor";
            lblVendaDevValor.TabIndex = 40;
            lblVendaDevValor.Text = "R$ Devolução:";
            // 
            // cmdValorDevolucaoTotal
            // 
            cmdValorDevolucaoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdValorDevolucaoTotal.BackColor = Color.FromArgb(15, 86, 130);
            cmdValorDevolucaoTotal.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdValorDevolucaoTotal.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdValorDevolucaoTotal.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdValorDevolucaoTotal.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdValorDevolucaoTotal.BackgroundImageLayout = ImageLayout.None;
            cmdValorDevolucaoTotal.BorderColor = Color.Gray;
            cmdValorDevolucaoTotal.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdValorDevolucaoTotal.Depth = 2;
            cmdValorDevolucaoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdValorDevolucaoTotal.DropDownPicture = null;
            cmdValorDevolucaoTotal.DropDownWidth = 18;
            cmdValorDevolucaoTotal.FlatAppearance.BorderColor = Color.Black;
            cmdValorDevolucaoTotal.FlatAppearance.BorderSize = 4;
            cmdValorDevolucaoTotal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdValorDevolucaoTotal.ForeColor = Color.White;
            cmdValorDevolucaoTotal.ForeColorDisabled = Color.Silver;
            cmdValorDevolucaoTotal.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdValorDevolucaoTotal.ForeColorFocus = Color.White;
            cmdValorDevolucaoTotal.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdValorDevolucaoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdValorDevolucaoTotal.Image = null;
            cmdValorDevolucaoTotal.ImageDisabled = null;
            cmdValorDevolucaoTotal.ImageDown = null;
            cmdValorDevolucaoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdValorDevolucaoTotal.ImageFocus = null;
            cmdValorDevolucaoTotal.ImageOffset = new Point(0, 0);
            cmdValorDevolucaoTotal.ImageOver = null;
            cmdValorDevolucaoTotal.Location = new Point(565, 543);
            cmdValorDevolucaoTotal.Name = "cmdValorDevolucaoTotal";
            cmdValorDevolucaoTotal.Size = new Size(110, 30);
            cmdValorDevolucaoTotal.TabIndex = 41;
            cmdValorDevolucaoTotal.TabStop = false;
            cmdValorDevolucaoTotal.Text = "0,00";
            cmdValorDevolucaoTotal.TextAlign = ContentAlignment.MiddleCenter;
            cmdValorDevolucaoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdValorDevolucaoTotal.TextEffectSize = 1F;
            cmdValorDevolucaoTotal.TextFadeCycle = -1;
            cmdValorDevolucaoTotal.TextFadeSpeed = 10;
            cmdValorDevolucaoTotal.TextOffset = new Point(0, 0);
            cmdValorDevolucaoTotal.UseVisualStyleBackColor = false;
            // 
            // cmdMarcar
            // 
            cmdMarcar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdMarcar.BackColor = Color.FromArgb(15, 86, 130);
            cmdMarcar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdMarcar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdMarcar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdMarcar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdMarcar.BackgroundImageLayout = ImageLayout.None;
            cmdMarcar.BorderColor = Color.Gray;
            cmdMarcar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdMarcar.Depth = 2;
            cmdMarcar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdMarcar.DropDownPicture = null;
            cmdMarcar.DropDownWidth = 18;
            cmdMarcar.FlatAppearance.BorderColor = Color.Black;
            cmdMarcar.FlatAppearance.BorderSize = 4;
            cmdMarcar.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdMarcar.ForeColor = Color.White;
            cmdMarcar.ForeColorDisabled = Color.Silver;
            cmdMarcar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdMarcar.ForeColorFocus = Color.White;
            cmdMarcar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdMarcar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdMarcar.Image = null;
            cmdMarcar.ImageDisabled = null;
            cmdMarcar.ImageDown = null;
            cmdMarcar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdMarcar.ImageFocus = null;
            cmdMarcar.ImageOffset = new Point(0, 0);
            cmdMarcar.ImageOver = null;
            cmdMarcar.Location = new Point(10, 585);
            cmdMarcar.Name = "cmdMarcar";
            cmdMarcar.Size = new Size(130, 45);
            cmdMarcar.TabIndex = 42;
            cmdMarcar.Text = "DEVOLVER";
            cmdMarcar.TextAlign = ContentAlignment.MiddleCenter;
            cmdMarcar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdMarcar.TextEffectSize = 1F;
            cmdMarcar.TextFadeCycle = -1;
            cmdMarcar.TextFadeSpeed = 10;
            cmdMarcar.TextOffset = new Point(0, 0);
            cmdMarcar.UseVisualStyleBackColor = false;
            cmdMarcar.Click += CmdMarcar_Click;
            // 
            // cmdDesmarca
            // 
            cmdDesmarca.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdDesmarca.BackColor = Color.FromArgb(15, 86, 130);
            cmdDesmarca.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdDesmarca.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdDesmarca.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdDesmarca.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdDesmarca.BackgroundImageLayout = ImageLayout.None;
            cmdDesmarca.BorderColor = Color.Gray;
            cmdDesmarca.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdDesmarca.Depth = 2;
            cmdDesmarca.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdDesmarca.DropDownPicture = null;
            cmdDesmarca.DropDownWidth = 18;
            cmdDesmarca.FlatAppearance.BorderColor = Color.Black;
            cmdDesmarca.FlatAppearance.BorderSize = 4;
            cmdDesmarca.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdDesmarca.ForeColor = Color.White;
            cmdDesmarca.ForeColorDisabled = Color.Silver;
            cmdDesmarca.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdDesmarca.ForeColorFocus = Color.White;
            cmdDesmarca.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdDesmarca.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdDesmarca.Image = null;
            cmdDesmarca.ImageDisabled = null;
            cmdDesmarca.ImageDown = null;
            cmdDesmarca.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdDesmarca.ImageFocus = null;
            cmdDesmarca.ImageOffset = new Point(0, 0);
            cmdDesmarca.ImageOver = null;
            cmdDesmarca.Location = new Point(146, 585);
            cmdDesmarca.Name = "cmdDesmarca";
            cmdDesmarca.Size = new Size(130, 45);
            cmdDesmarca.TabIndex = 43;
            cmdDesmarca.Text = "Desmarcar";
            cmdDesmarca.TextAlign = ContentAlignment.MiddleCenter;
            cmdDesmarca.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdDesmarca.TextEffectSize = 1F;
            cmdDesmarca.TextFadeCycle = -1;
            cmdDesmarca.TextFadeSpeed = 10;
            cmdDesmarca.TextOffset = new Point(0, 0);
            cmdDesmarca.UseVisualStyleBackColor = false;
            cmdDesmarca.Click += CmdDesmarca_Click;
            // 
            // cmdProdutoIncluir
            // 
            cmdProdutoIncluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdProdutoIncluir.BackColor = Color.FromArgb(15, 86, 130);
            cmdProdutoIncluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdProdutoIncluir.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdProdutoIncluir.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdProdutoIncluir.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdProdutoIncluir.BackgroundImageLayout = ImageLayout.None;
            cmdProdutoIncluir.BorderColor = Color.Gray;
            cmdProdutoIncluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdProdutoIncluir.Depth = 2;
            cmdProdutoIncluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdProdutoIncluir.DropDownPicture = null;
            cmdProdutoIncluir.DropDownWidth = 18;
            cmdProdutoIncluir.Enabled = false;
            cmdProdutoIncluir.FlatAppearance.BorderColor = Color.Black;
            cmdProdutoIncluir.FlatAppearance.BorderSize = 4;
            cmdProdutoIncluir.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdProdutoIncluir.ForeColor = Color.White;
            cmdProdutoIncluir.ForeColorDisabled = Color.Silver;
            cmdProdutoIncluir.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdProdutoIncluir.ForeColorFocus = Color.White;
            cmdProdutoIncluir.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdProdutoIncluir.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdProdutoIncluir.Image = null;
            cmdProdutoIncluir.ImageDisabled = null;
            cmdProdutoIncluir.ImageDown = null;
            cmdProdutoIncluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdProdutoIncluir.ImageFocus = null;
            cmdProdutoIncluir.ImageOffset = new Point(0, 0);
            cmdProdutoIncluir.ImageOver = null;
            cmdProdutoIncluir.Location = new Point(724, 585);
            cmdProdutoIncluir.Name = "cmdProdutoIncluir";
            cmdProdutoIncluir.Size = new Size(130, 45);
            cmdProdutoIncluir.TabIndex = 44;
            cmdProdutoIncluir.Text = "Incluir Produtos";
            cmdProdutoIncluir.TextAlign = ContentAlignment.MiddleCenter;
            cmdProdutoIncluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdProdutoIncluir.TextEffectSize = 1F;
            cmdProdutoIncluir.TextFadeCycle = -1;
            cmdProdutoIncluir.TextFadeSpeed = 10;
            cmdProdutoIncluir.TextOffset = new Point(0, 0);
            cmdProdutoIncluir.UseVisualStyleBackColor = false;
            // 
            // cmdExportarExcel
            // 
            cmdExportarExcel.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdExportarExcel.BackColor = Color.FromArgb(15, 86, 130);
            cmdExportarExcel.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdExportarExcel.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdExportarExcel.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdExportarExcel.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdExportarExcel.BackgroundImageLayout = ImageLayout.None;
            cmdExportarExcel.BorderColor = Color.Gray;
            cmdExportarExcel.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdExportarExcel.Depth = 2;
            cmdExportarExcel.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdExportarExcel.DropDownPicture = null;
            cmdExportarExcel.DropDownWidth = 18;
            cmdExportarExcel.Enabled = false;
            cmdExportarExcel.FlatAppearance.BorderColor = Color.Black;
            cmdExportarExcel.FlatAppearance.BorderSize = 4;
            cmdExportarExcel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdExportarExcel.ForeColor = Color.White;
            cmdExportarExcel.ForeColorDisabled = Color.Silver;
            cmdExportarExcel.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdExportarExcel.ForeColorFocus = Color.White;
            cmdExportarExcel.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdExportarExcel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdExportarExcel.Image = null;
            cmdExportarExcel.ImageDisabled = null;
            cmdExportarExcel.ImageDown = null;
            cmdExportarExcel.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdExportarExcel.ImageFocus = null;
            cmdExportarExcel.ImageOffset = new Point(0, 0);
            cmdExportarExcel.ImageOver = null;
            cmdExportarExcel.Location = new Point(860, 585);
            cmdExportarExcel.Name = "cmdExportarExcel";
            cmdExportarExcel.Size = new Size(130, 45);
            cmdExportarExcel.TabIndex = 45;
            cmdExportarExcel.Text = "Exportar Excel";
            cmdExportarExcel.TextAlign = ContentAlignment.MiddleCenter;
            cmdExportarExcel.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdExportarExcel.TextEffectSize = 1F;
            cmdExportarExcel.TextFadeCycle = -1;
            cmdExportarExcel.TextFadeSpeed = 10;
            cmdExportarExcel.TextOffset = new Point(0, 0);
            cmdExportarExcel.UseVisualStyleBackColor = false;
            // 
            // FrmDevolucao
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 640);
            Controls.Add(label1);
            Controls.Add(cmbBase);
            Controls.Add(label2);
            Controls.Add(cmbTipoOperacao);
            Controls.Add(label3);
            Controls.Add(txtFilial);
            Controls.Add(label4);
            Controls.Add(txtPedido);
            Controls.Add(cmdListaPedido);
            Controls.Add(label5);
            Controls.Add(txtNota);
            Controls.Add(label6);
            Controls.Add(txtSerie);
            Controls.Add(label7);
            Controls.Add(txtECF);
            Controls.Add(label8);
            Controls.Add(txtChaveVenda);
            Controls.Add(label9);
            Controls.Add(txtForcli);
            Controls.Add(label10);
            Controls.Add(txtVendedor);
            Controls.Add(label11);
            Controls.Add(txtProduto);
            Controls.Add(label12);
            Controls.Add(txtNatureza);
            Controls.Add(label13);
            Controls.Add(ucDataInicial);
            Controls.Add(label14);
            Controls.Add(ucDataFinal);
            Controls.Add(chkMostrarJaDevolvidos);
            Controls.Add(chkNaoLimparListaAoPesquisar);
            Controls.Add(optCondDevolucao);
            Controls.Add(optCondVenda);
            Controls.Add(cmdPesquisar);
            Controls.Add(barPesquisa);
            Controls.Add(ucGridFiltro);
            Controls.Add(label15);
            Controls.Add(ucData);
            Controls.Add(lblVendaDevQtde);
            Controls.Add(cmdQtdeDevolucaoTotal);
            Controls.Add(lblVendaDevValor);
            Controls.Add(cmdValorDevolucaoTotal);
            Controls.Add(cmdMarcar);
            Controls.Add(cmdDesmarca);
            Controls.Add(cmdProdutoIncluir);
            Controls.Add(cmdExportarExcel);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "FrmDevolucao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Devolução por Item";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cmbBase;
        private Label label2;
        private ComboBox cmbTipoOperacao;
        private Label label3;
        private TextBox.Net.TextBoxEx txtFilial;
        private Label label4;
        private TextBox.Net.TextBoxEx txtPedido;
        private Namtuk.MyCommandButtonNET cmdListaPedido;
        private Label label5;
        private TextBox.Net.TextBoxEx txtNota;
        private Label label6;
        private TextBox.Net.TextBoxEx txtSerie;
        private Label label7;
        private TextBox.Net.TextBoxEx txtECF;
        private Label label8;
        private TextBox.Net.TextBoxEx txtChaveVenda;
        private Label label9;
        private TextBox.Net.TextBoxEx txtForcli;
        private Label label10;
        private TextBox.Net.TextBoxEx txtVendedor;
        private Label label11;
        private TextBox.Net.TextBoxEx txtProduto;
        private Label label12;
        private TextBox.Net.TextBoxEx txtNatureza;
        private Label label13;
        private PedidoLojas.Net.UserControls.ucData ucDataInicial;
        private Label label14;
        private PedidoLojas.Net.UserControls.ucData ucDataFinal;
        private CheckBox chkMostrarJaDevolvidos;
        private CheckBox chkNaoLimparListaAoPesquisar;
        private RadioButton optCondDevolucao;
        private RadioButton optCondVenda;
        private Namtuk.MyCommandButtonNET cmdPesquisar;
        private ProgressBar barPesquisa;
        private PedidoLojas.Net.UserControls.UcGrid ucGridFiltro;
        private Label label15;
        private PedidoLojas.Net.UserControls.ucData ucData;
        private Label lblVendaDevQtde;
        private Namtuk.MyCommandButtonNET cmdQtdeDevolucaoTotal;
        private Label lblVendaDevValor;
        private Namtuk.MyCommandButtonNET cmdValorDevolucaoTotal;
        private Namtuk.MyCommandButtonNET cmdMarcar;
        private Namtuk.MyCommandButtonNET cmdDesmarca;
        private Namtuk.MyCommandButtonNET cmdProdutoIncluir;
        private Namtuk.MyCommandButtonNET cmdExportarExcel;
    }
}
