/*
 * Creates, positions and styles every control of the form, including the totals panel and pie
 * chart.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        /// <summary>
        /// Layout stays suspended while controls are configured, then resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExtratoCliente));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            txtNomeFilial = new TextBox.Net.TextBoxEx();
            txtFilial = new TextBox.Net.TextBoxEx();
            lblFilial = new Label();
            txtNomeForcli = new TextBox.Net.TextBoxEx();
            txtForcli = new TextBox.Net.TextBoxEx();
            lblForcli = new Label();
            label2 = new Label();
            label1 = new Label();
            cmbTituloBloqueto = new ComboBox();
            lblTituloBloqueto = new Label();
            label6 = new Label();
            cmbJurosMulta = new ComboBox();
            chkComProduto = new CheckBox();
            chkSomenteAberto = new CheckBox();
            label7 = new Label();
            cmbRecPag = new ComboBox();
            cmdConsultar = new Namtuk.MyCommandButtonNET();
            cmdTodos = new Namtuk.MyCommandButtonNET();
            cmdAteValor = new Namtuk.MyCommandButtonNET();
            cmdNenhum = new Namtuk.MyCommandButtonNET();
            cmdOutrosFiltros = new Namtuk.MyCommandButtonNET();
            cmdRatearJuro = new Namtuk.MyCommandButtonNET();
            cmdMovimento = new Namtuk.MyCommandButtonNET();
            cmdValeCredito = new Namtuk.MyCommandButtonNET();
            cmdLiquidar = new Namtuk.MyCommandButtonNET();
            myCommandButtonNET6 = new Namtuk.MyCommandButtonNET();
            lblTotalLiquidar = new Label();
            cmdBarra = new Namtuk.MyCommandButtonNET();
            cmdStyle = new Namtuk.MyCommandButtonNET();
            gbTotais = new GroupBox();
            cmdGraficoTotal = new Namtuk.MyCommandButtonNET();
            cmdGraficoPeriodo = new Namtuk.MyCommandButtonNET();
            chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            txtVal5 = new TextBox.Net.TextBoxEx();
            txtVal6 = new TextBox.Net.TextBoxEx();
            txtVal3 = new TextBox.Net.TextBoxEx();
            txtVal2 = new TextBox.Net.TextBoxEx();
            txtVal1 = new TextBox.Net.TextBoxEx();
            txtVal0 = new TextBox.Net.TextBoxEx();
            txtVal4 = new TextBox.Net.TextBoxEx();
            label14 = new Label();
            txtCont5 = new TextBox.Net.TextBoxEx();
            label15 = new Label();
            txtCont6 = new TextBox.Net.TextBoxEx();
            label13 = new Label();
            txtCont3 = new TextBox.Net.TextBoxEx();
            label12 = new Label();
            txtCont2 = new TextBox.Net.TextBoxEx();
            label11 = new Label();
            txtCont1 = new TextBox.Net.TextBoxEx();
            label10 = new Label();
            txtCont0 = new TextBox.Net.TextBoxEx();
            label9 = new Label();
            txtCont4 = new TextBox.Net.TextBoxEx();
            txtInfoCliente = new System.Windows.Forms.TextBox();
            lblInfoCliente = new Label();
            txtSaldoLimite = new TextBox.Net.TextBoxEx();
            lblSaldoLimite = new Label();
            txtLimiteCredito = new TextBox.Net.TextBoxEx();
            label19 = new Label();
            txtValeCredito = new TextBox.Net.TextBoxEx();
            lblValeCredito = new Label();
            txtBarra = new TextBox.Net.TextBoxEx();
            cmdBarraFechar = new Namtuk.MyCommandButtonNET();
            cmdBarraLimpar = new Namtuk.MyCommandButtonNET();
            lblSel = new Label();
            lblInformacao = new Label();
            cmdFecharInformacao = new Namtuk.MyCommandButtonNET();
            chkComprovanteNao = new CheckBox();
            txtVias = new TextBox.Net.TextBoxEx();
            label3 = new Label();
            cmdOpcoes = new Namtuk.MyCommandButtonNET();
            txtDocumento = new TextBox.Net.TextBoxEx();
            cmdListaFilial = new Namtuk.MyCommandButtonNET();
            cmdListaForcli = new Namtuk.MyCommandButtonNET();
            cmbTipoDoc = new ComboBox();
            ucGrid = new UserControls.UcGrid();
            ucDataF = new UserControls.ucData();
            ucDataI = new UserControls.ucData();
            gbTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            SuspendLayout();
            // 
            // txtNomeFilial
            // 
            txtNomeFilial.Aver = "";
            txtNomeFilial.BackColor = SystemColors.Window;
            txtNomeFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeFilial.BackColorNormal = SystemColors.Window;
            txtNomeFilial.BackColorObrigatorio = Color.MistyRose;
            txtNomeFilial.Base = null;
            txtNomeFilial.CampoTela = "1";
            txtNomeFilial.CasasDecimais = 0;
            txtNomeFilial.DBCampo = "";
            txtNomeFilial.Enabled = false;
            txtNomeFilial.Existe = false;
            txtNomeFilial.ListaPesquisa = "";
            txtNomeFilial.Location = new Point(211, 42);
            txtNomeFilial.Mascara = "";
            txtNomeFilial.MinLength = 0;
            txtNomeFilial.Name = "txtNomeFilial";
            txtNomeFilial.Obrigatorio = false;
            txtNomeFilial.PermiteNegativo = false;
            txtNomeFilial.Service = null;
            txtNomeFilial.SimularEnter = true;
            txtNomeFilial.Size = new Size(306, 23);
            txtNomeFilial.Sql = "Select * from T Where Codigo = ?";
            txtNomeFilial.SQLite = false;
            txtNomeFilial.Tabela = null;
            txtNomeFilial.TabIndex = 10067;
            txtNomeFilial.TabStop = false;
            txtNomeFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCaracter;
            txtNomeFilial.txtNome = null;
            txtNomeFilial.ValorPadrao = "";
            txtNomeFilial.Value = "";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = SystemColors.Window;
            txtFilial.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = SystemColors.Window;
            txtFilial.BackColorObrigatorio = Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new Point(101, 40);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = false;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new Size(69, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 0;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // lblFilial
            // 
            lblFilial.AutoSize = true;
            lblFilial.Location = new Point(62, 43);
            lblFilial.Name = "lblFilial";
            lblFilial.Size = new Size(34, 15);
            lblFilial.TabIndex = 10066;
            lblFilial.Text = "Filial:";
            lblFilial.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtNomeForcli
            // 
            txtNomeForcli.Aver = "";
            txtNomeForcli.BackColor = SystemColors.Window;
            txtNomeForcli.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomeForcli.BackColorNormal = SystemColors.Window;
            txtNomeForcli.BackColorObrigatorio = Color.MistyRose;
            txtNomeForcli.Base = null;
            txtNomeForcli.CampoTela = "1";
            txtNomeForcli.CasasDecimais = 0;
            txtNomeForcli.DBCampo = "";
            txtNomeForcli.Enabled = false;
            txtNomeForcli.Existe = false;
            txtNomeForcli.ListaPesquisa = "";
            txtNomeForcli.Location = new Point(211, 71);
            txtNomeForcli.Mascara = "";
            txtNomeForcli.MinLength = 0;
            txtNomeForcli.Name = "txtNomeForcli";
            txtNomeForcli.Obrigatorio = false;
            txtNomeForcli.PermiteNegativo = false;
            txtNomeForcli.Service = null;
            txtNomeForcli.SimularEnter = true;
            txtNomeForcli.Size = new Size(306, 23);
            txtNomeForcli.Sql = "Select * from T Where Codigo = ?";
            txtNomeForcli.SQLite = false;
            txtNomeForcli.Tabela = null;
            txtNomeForcli.TabIndex = 10070;
            txtNomeForcli.TabStop = false;
            txtNomeForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCaracter;
            txtNomeForcli.txtNome = null;
            txtNomeForcli.ValorPadrao = "";
            txtNomeForcli.Value = "";
            // 
            // txtForcli
            // 
            txtForcli.Aver = "CLIENTE";
            txtForcli.BackColor = SystemColors.Window;
            txtForcli.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtForcli.BackColorNormal = SystemColors.Window;
            txtForcli.BackColorObrigatorio = Color.MistyRose;
            txtForcli.Base = null;
            txtForcli.CampoTela = "1";
            txtForcli.CasasDecimais = 0;
            txtForcli.DBCampo = "";
            txtForcli.Existe = true;
            txtForcli.ListaPesquisa = "";
            txtForcli.Location = new Point(101, 71);
            txtForcli.Mascara = "";
            txtForcli.MinLength = 0;
            txtForcli.Name = "txtForcli";
            txtForcli.Obrigatorio = false;
            txtForcli.PermiteNegativo = false;
            txtForcli.Service = null;
            txtForcli.SimularEnter = true;
            txtForcli.Size = new Size(69, 23);
            txtForcli.Sql = "Select * from T Where Codigo = ?";
            txtForcli.SQLite = false;
            txtForcli.Tabela = null;
            txtForcli.TabIndex = 1;
            txtForcli.Text = "0";
            txtForcli.TextAlign = HorizontalAlignment.Right;
            txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtForcli.txtNome = null;
            txtForcli.ValorPadrao = "0";
            txtForcli.Value = "0";
            // 
            // lblForcli
            // 
            lblForcli.AutoSize = true;
            lblForcli.Location = new Point(49, 74);
            lblForcli.Name = "lblForcli";
            lblForcli.Size = new Size(47, 15);
            lblForcli.TabIndex = 10069;
            lblForcli.Text = "Cliente:";
            lblForcli.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(28, 103);
            label2.Name = "label2";
            label2.Size = new Size(68, 15);
            label2.TabIndex = 10072;
            label2.Text = "Data Inicial:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(34, 130);
            label1.Name = "label1";
            label1.Size = new Size(62, 15);
            label1.TabIndex = 10074;
            label1.Text = "Data Final:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbTituloBloqueto
            // 
            cmbTituloBloqueto.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTituloBloqueto.FormattingEnabled = true;
            cmbTituloBloqueto.Items.AddRange(new object[] { "Titulos", "Bloquetos" });
            cmbTituloBloqueto.Location = new Point(101, 12);
            cmbTituloBloqueto.Name = "cmbTituloBloqueto";
            cmbTituloBloqueto.Size = new Size(105, 23);
            cmbTituloBloqueto.TabIndex = 10077;
            // 
            // lblTituloBloqueto
            // 
            lblTituloBloqueto.AutoSize = true;
            lblTituloBloqueto.Location = new Point(14, 16);
            lblTituloBloqueto.Name = "lblTituloBloqueto";
            lblTituloBloqueto.Size = new Size(82, 15);
            lblTituloBloqueto.TabIndex = 10078;
            lblTituloBloqueto.Text = "Consultar por:";
            lblTituloBloqueto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(283, 103);
            label6.Name = "label6";
            label6.Size = new Size(80, 15);
            label6.TabIndex = 10079;
            label6.Text = "Juros e Multa:";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbJurosMulta
            // 
            cmbJurosMulta.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbJurosMulta.FormattingEnabled = true;
            cmbJurosMulta.Items.AddRange(new object[] { "Com Juros e Multa", "Sem Juros e Multa", "Sem Multa" });
            cmbJurosMulta.Location = new Point(369, 100);
            cmbJurosMulta.Name = "cmbJurosMulta";
            cmbJurosMulta.Size = new Size(146, 23);
            cmbJurosMulta.TabIndex = 10080;
            // 
            // chkComProduto
            // 
            chkComProduto.AutoSize = true;
            chkComProduto.Location = new Point(523, 15);
            chkComProduto.Name = "chkComProduto";
            chkComProduto.Size = new Size(93, 19);
            chkComProduto.TabIndex = 10081;
            chkComProduto.Text = "Ver Produtos";
            chkComProduto.UseVisualStyleBackColor = true;
            // 
            // chkSomenteAberto
            // 
            chkSomenteAberto.AutoSize = true;
            chkSomenteAberto.Checked = true;
            chkSomenteAberto.CheckState = CheckState.Checked;
            chkSomenteAberto.Location = new Point(233, 129);
            chkSomenteAberto.Name = "chkSomenteAberto";
            chkSomenteAberto.Size = new Size(176, 19);
            chkSomenteAberto.TabIndex = 10083;
            chkSomenteAberto.Text = "Mostrar Somente em Aberto";
            chkSomenteAberto.TextAlign = ContentAlignment.MiddleRight;
            chkSomenteAberto.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(315, 16);
            label7.Name = "label7";
            label7.Size = new Size(86, 13);
            label7.TabIndex = 10086;
            label7.Text = "Receber/Pagar:";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmbRecPag
            // 
            cmbRecPag.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRecPag.FormattingEnabled = true;
            cmbRecPag.Items.AddRange(new object[] { "Receber", "Pagar" });
            cmbRecPag.Location = new Point(407, 13);
            cmbRecPag.Name = "cmbRecPag";
            cmbRecPag.Size = new Size(110, 23);
            cmbRecPag.TabIndex = 10085;
            // 
            // cmdConsultar
            // 
            cmdConsultar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdConsultar.BackColor = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdConsultar.BackgroundImageLayout = ImageLayout.None;
            cmdConsultar.BorderColor = Color.Gray;
            cmdConsultar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdConsultar.Depth = 2;
            cmdConsultar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdConsultar.DropDownPicture = null;
            cmdConsultar.DropDownWidth = 18;
            cmdConsultar.FlatAppearance.BorderColor = Color.Black;
            cmdConsultar.FlatAppearance.BorderSize = 4;
            cmdConsultar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdConsultar.ForeColor = Color.White;
            cmdConsultar.ForeColorDisabled = Color.Silver;
            cmdConsultar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdConsultar.ForeColorFocus = Color.White;
            cmdConsultar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultar.Image = (Image)resources.GetObject("cmdConsultar.Image");
            cmdConsultar.ImageAlign = ContentAlignment.TopCenter;
            cmdConsultar.ImageDisabled = (Image)resources.GetObject("cmdConsultar.ImageDisabled");
            cmdConsultar.ImageDown = null;
            cmdConsultar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdConsultar.ImageFocus = (Image)resources.GetObject("cmdConsultar.ImageFocus");
            cmdConsultar.ImageOffset = new Point(0, 5);
            cmdConsultar.ImageOver = (Image)resources.GetObject("cmdConsultar.ImageOver");
            cmdConsultar.Location = new Point(0, 215);
            cmdConsultar.Name = "cmdConsultar";
            cmdConsultar.Size = new Size(79, 62);
            cmdConsultar.TabIndex = 4;
            cmdConsultar.Text = "Consultar";
            cmdConsultar.TextAlign = ContentAlignment.BottomCenter;
            cmdConsultar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdConsultar.TextEffectSize = 1F;
            cmdConsultar.TextFadeCycle = -1;
            cmdConsultar.TextFadeSpeed = 10;
            cmdConsultar.TextOffset = new Point(0, -1);
            cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdTodos
            // 
            cmdTodos.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdTodos.BackColor = Color.FromArgb(15, 86, 130);
            cmdTodos.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdTodos.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdTodos.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdTodos.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdTodos.BackgroundImageLayout = ImageLayout.None;
            cmdTodos.BorderColor = Color.Gray;
            cmdTodos.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdTodos.Depth = 2;
            cmdTodos.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdTodos.DropDownPicture = null;
            cmdTodos.DropDownWidth = 18;
            cmdTodos.FlatAppearance.BorderColor = Color.Black;
            cmdTodos.FlatAppearance.BorderSize = 4;
            cmdTodos.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdTodos.ForeColor = Color.White;
            cmdTodos.ForeColorDisabled = Color.Silver;
            cmdTodos.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdTodos.ForeColorFocus = Color.White;
            cmdTodos.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdTodos.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdTodos.Image = (Image)resources.GetObject("cmdTodos.Image");
            cmdTodos.ImageAlign = ContentAlignment.TopCenter;
            cmdTodos.ImageDisabled = (Image)resources.GetObject("cmdTodos.ImageDisabled");
            cmdTodos.ImageDown = null;
            cmdTodos.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdTodos.ImageFocus = (Image)resources.GetObject("cmdTodos.ImageFocus");
            cmdTodos.ImageOffset = new Point(0, 5);
            cmdTodos.ImageOver = (Image)resources.GetObject("cmdTodos.ImageOver");
            cmdTodos.Location = new Point(79, 215);
            cmdTodos.Name = "cmdTodos";
            cmdTodos.Size = new Size(79, 62);
            cmdTodos.TabIndex = 10089;
            cmdTodos.Text = "Todos";
            cmdTodos.TextAlign = ContentAlignment.BottomCenter;
            cmdTodos.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdTodos.TextEffectSize = 1F;
            cmdTodos.TextFadeCycle = -1;
            cmdTodos.TextFadeSpeed = 10;
            cmdTodos.TextOffset = new Point(0, -1);
            cmdTodos.UseVisualStyleBackColor = false;
            // 
            // cmdAteValor
            // 
            cmdAteValor.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdAteValor.BackColor = Color.FromArgb(15, 86, 130);
            cmdAteValor.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdAteValor.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdAteValor.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdAteValor.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdAteValor.BackgroundImageLayout = ImageLayout.None;
            cmdAteValor.BorderColor = Color.Gray;
            cmdAteValor.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdAteValor.Depth = 2;
            cmdAteValor.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdAteValor.DropDownPicture = null;
            cmdAteValor.DropDownWidth = 18;
            cmdAteValor.FlatAppearance.BorderColor = Color.Black;
            cmdAteValor.FlatAppearance.BorderSize = 4;
            cmdAteValor.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAteValor.ForeColor = Color.White;
            cmdAteValor.ForeColorDisabled = Color.Silver;
            cmdAteValor.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdAteValor.ForeColorFocus = Color.White;
            cmdAteValor.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdAteValor.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAteValor.Image = (Image)resources.GetObject("cmdAteValor.Image");
            cmdAteValor.ImageAlign = ContentAlignment.TopCenter;
            cmdAteValor.ImageDisabled = (Image)resources.GetObject("cmdAteValor.ImageDisabled");
            cmdAteValor.ImageDown = null;
            cmdAteValor.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdAteValor.ImageFocus = (Image)resources.GetObject("cmdAteValor.ImageFocus");
            cmdAteValor.ImageOffset = new Point(0, 5);
            cmdAteValor.ImageOver = (Image)resources.GetObject("cmdAteValor.ImageOver");
            cmdAteValor.Location = new Point(237, 215);
            cmdAteValor.Name = "cmdAteValor";
            cmdAteValor.Size = new Size(79, 62);
            cmdAteValor.TabIndex = 10088;
            cmdAteValor.Text = "Até o Valor";
            cmdAteValor.TextAlign = ContentAlignment.BottomCenter;
            cmdAteValor.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdAteValor.TextEffectSize = 1F;
            cmdAteValor.TextFadeCycle = -1;
            cmdAteValor.TextFadeSpeed = 10;
            cmdAteValor.TextOffset = new Point(0, -1);
            cmdAteValor.UseVisualStyleBackColor = false;
            // 
            // cmdNenhum
            // 
            cmdNenhum.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdNenhum.BackColor = Color.FromArgb(15, 86, 130);
            cmdNenhum.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdNenhum.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdNenhum.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdNenhum.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdNenhum.BackgroundImageLayout = ImageLayout.None;
            cmdNenhum.BorderColor = Color.Gray;
            cmdNenhum.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdNenhum.Depth = 2;
            cmdNenhum.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdNenhum.DropDownPicture = null;
            cmdNenhum.DropDownWidth = 18;
            cmdNenhum.FlatAppearance.BorderColor = Color.Black;
            cmdNenhum.FlatAppearance.BorderSize = 4;
            cmdNenhum.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdNenhum.ForeColor = Color.White;
            cmdNenhum.ForeColorDisabled = Color.Silver;
            cmdNenhum.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdNenhum.ForeColorFocus = Color.White;
            cmdNenhum.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdNenhum.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdNenhum.Image = (Image)resources.GetObject("cmdNenhum.Image");
            cmdNenhum.ImageAlign = ContentAlignment.TopCenter;
            cmdNenhum.ImageDisabled = (Image)resources.GetObject("cmdNenhum.ImageDisabled");
            cmdNenhum.ImageDown = null;
            cmdNenhum.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdNenhum.ImageFocus = (Image)resources.GetObject("cmdNenhum.ImageFocus");
            cmdNenhum.ImageOffset = new Point(0, 5);
            cmdNenhum.ImageOver = (Image)resources.GetObject("cmdNenhum.ImageOver");
            cmdNenhum.Location = new Point(158, 215);
            cmdNenhum.Name = "cmdNenhum";
            cmdNenhum.Size = new Size(79, 62);
            cmdNenhum.TabIndex = 10087;
            cmdNenhum.Text = "Nenhum";
            cmdNenhum.TextAlign = ContentAlignment.BottomCenter;
            cmdNenhum.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdNenhum.TextEffectSize = 1F;
            cmdNenhum.TextFadeCycle = -1;
            cmdNenhum.TextFadeSpeed = 10;
            cmdNenhum.TextOffset = new Point(0, -1);
            cmdNenhum.UseVisualStyleBackColor = false;
            // 
            // cmdOutrosFiltros
            // 
            cmdOutrosFiltros.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdOutrosFiltros.BackColor = Color.FromArgb(15, 86, 130);
            cmdOutrosFiltros.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdOutrosFiltros.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdOutrosFiltros.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdOutrosFiltros.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdOutrosFiltros.BackgroundImageLayout = ImageLayout.None;
            cmdOutrosFiltros.BorderColor = Color.Gray;
            cmdOutrosFiltros.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdOutrosFiltros.Depth = 2;
            cmdOutrosFiltros.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdOutrosFiltros.DropDownPicture = null;
            cmdOutrosFiltros.DropDownWidth = 18;
            cmdOutrosFiltros.ForeColor = SystemColors.ControlText;
            cmdOutrosFiltros.ForeColorDisabled = SystemColors.GrayText;
            cmdOutrosFiltros.ForeColorDown = SystemColors.ControlText;
            cmdOutrosFiltros.ForeColorFocus = SystemColors.ControlText;
            cmdOutrosFiltros.ForeColorOver = SystemColors.HotTrack;
            cmdOutrosFiltros.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdOutrosFiltros.Image = (Image)resources.GetObject("cmdOutrosFiltros.Image");
            cmdOutrosFiltros.ImageDisabled = null;
            cmdOutrosFiltros.ImageDown = null;
            cmdOutrosFiltros.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdOutrosFiltros.ImageFocus = (Image)resources.GetObject("cmdOutrosFiltros.ImageFocus");
            cmdOutrosFiltros.ImageOffset = new Point(0, 0);
            cmdOutrosFiltros.ImageOver = (Image)resources.GetObject("cmdOutrosFiltros.ImageOver");
            cmdOutrosFiltros.Location = new Point(244, 11);
            cmdOutrosFiltros.Name = "cmdOutrosFiltros";
            cmdOutrosFiltros.Size = new Size(27, 27);
            cmdOutrosFiltros.TabIndex = 10093;
            cmdOutrosFiltros.TabStop = false;
            cmdOutrosFiltros.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdOutrosFiltros.TextEffectSize = 1F;
            cmdOutrosFiltros.TextFadeCycle = -1;
            cmdOutrosFiltros.TextFadeSpeed = 10;
            cmdOutrosFiltros.TextOffset = new Point(0, 0);
            cmdOutrosFiltros.UseVisualStyleBackColor = false;
            // 
            // cmdRatearJuro
            // 
            cmdRatearJuro.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdRatearJuro.BackColor = Color.FromArgb(15, 86, 130);
            cmdRatearJuro.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdRatearJuro.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdRatearJuro.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdRatearJuro.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdRatearJuro.BackgroundImageLayout = ImageLayout.None;
            cmdRatearJuro.BorderColor = Color.Gray;
            cmdRatearJuro.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdRatearJuro.Depth = 2;
            cmdRatearJuro.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdRatearJuro.DropDownPicture = null;
            cmdRatearJuro.DropDownWidth = 18;
            cmdRatearJuro.FlatAppearance.BorderColor = Color.Black;
            cmdRatearJuro.FlatAppearance.BorderSize = 4;
            cmdRatearJuro.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdRatearJuro.ForeColor = Color.White;
            cmdRatearJuro.ForeColorDisabled = Color.Silver;
            cmdRatearJuro.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdRatearJuro.ForeColorFocus = Color.White;
            cmdRatearJuro.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdRatearJuro.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdRatearJuro.Image = (Image)resources.GetObject("cmdRatearJuro.Image");
            cmdRatearJuro.ImageAlign = ContentAlignment.TopCenter;
            cmdRatearJuro.ImageDisabled = (Image)resources.GetObject("cmdRatearJuro.ImageDisabled");
            cmdRatearJuro.ImageDown = null;
            cmdRatearJuro.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdRatearJuro.ImageFocus = (Image)resources.GetObject("cmdRatearJuro.ImageFocus");
            cmdRatearJuro.ImageOffset = new Point(0, 5);
            cmdRatearJuro.ImageOver = (Image)resources.GetObject("cmdRatearJuro.ImageOver");
            cmdRatearJuro.Location = new Point(316, 215);
            cmdRatearJuro.Name = "cmdRatearJuro";
            cmdRatearJuro.Size = new Size(79, 62);
            cmdRatearJuro.TabIndex = 10094;
            cmdRatearJuro.Text = "Ratear Juro";
            cmdRatearJuro.TextAlign = ContentAlignment.BottomCenter;
            cmdRatearJuro.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdRatearJuro.TextEffectSize = 1F;
            cmdRatearJuro.TextFadeCycle = -1;
            cmdRatearJuro.TextFadeSpeed = 10;
            cmdRatearJuro.TextOffset = new Point(0, -1);
            cmdRatearJuro.UseVisualStyleBackColor = false;
            // 
            // cmdMovimento
            // 
            cmdMovimento.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdMovimento.BackColor = Color.FromArgb(15, 86, 130);
            cmdMovimento.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdMovimento.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdMovimento.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdMovimento.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdMovimento.BackgroundImageLayout = ImageLayout.None;
            cmdMovimento.BorderColor = Color.Gray;
            cmdMovimento.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdMovimento.Depth = 2;
            cmdMovimento.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdMovimento.DropDownPicture = null;
            cmdMovimento.DropDownWidth = 18;
            cmdMovimento.FlatAppearance.BorderColor = Color.Black;
            cmdMovimento.FlatAppearance.BorderSize = 4;
            cmdMovimento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdMovimento.ForeColor = Color.White;
            cmdMovimento.ForeColorDisabled = Color.Silver;
            cmdMovimento.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdMovimento.ForeColorFocus = Color.White;
            cmdMovimento.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdMovimento.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdMovimento.Image = (Image)resources.GetObject("cmdMovimento.Image");
            cmdMovimento.ImageAlign = ContentAlignment.TopCenter;
            cmdMovimento.ImageDisabled = (Image)resources.GetObject("cmdMovimento.ImageDisabled");
            cmdMovimento.ImageDown = null;
            cmdMovimento.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdMovimento.ImageFocus = (Image)resources.GetObject("cmdMovimento.ImageFocus");
            cmdMovimento.ImageOffset = new Point(0, 5);
            cmdMovimento.ImageOver = (Image)resources.GetObject("cmdMovimento.ImageOver");
            cmdMovimento.Location = new Point(395, 215);
            cmdMovimento.Name = "cmdMovimento";
            cmdMovimento.Size = new Size(79, 62);
            cmdMovimento.TabIndex = 10096;
            cmdMovimento.Text = "Ir Venda";
            cmdMovimento.TextAlign = ContentAlignment.BottomCenter;
            cmdMovimento.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdMovimento.TextEffectSize = 1F;
            cmdMovimento.TextFadeCycle = -1;
            cmdMovimento.TextFadeSpeed = 10;
            cmdMovimento.TextOffset = new Point(0, -1);
            cmdMovimento.UseVisualStyleBackColor = false;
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
            cmdValeCredito.Image = (Image)resources.GetObject("cmdValeCredito.Image");
            cmdValeCredito.ImageAlign = ContentAlignment.TopCenter;
            cmdValeCredito.ImageDisabled = (Image)resources.GetObject("cmdValeCredito.ImageDisabled");
            cmdValeCredito.ImageDown = null;
            cmdValeCredito.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdValeCredito.ImageFocus = (Image)resources.GetObject("cmdValeCredito.ImageFocus");
            cmdValeCredito.ImageOffset = new Point(0, 5);
            cmdValeCredito.ImageOver = (Image)resources.GetObject("cmdValeCredito.ImageOver");
            cmdValeCredito.Location = new Point(476, 215);
            cmdValeCredito.Name = "cmdValeCredito";
            cmdValeCredito.Size = new Size(85, 62);
            cmdValeCredito.TabIndex = 10098;
            cmdValeCredito.Text = "Vale Crédito";
            cmdValeCredito.TextAlign = ContentAlignment.BottomCenter;
            cmdValeCredito.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdValeCredito.TextEffectSize = 1F;
            cmdValeCredito.TextFadeCycle = -1;
            cmdValeCredito.TextFadeSpeed = 10;
            cmdValeCredito.TextOffset = new Point(0, -1);
            cmdValeCredito.UseVisualStyleBackColor = false;
            // 
            // cmdLiquidar
            // 
            cmdLiquidar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdLiquidar.AppearanceMode = Namtuk.MyCommandButtonNET.ecAppearanceMode.Sharp;
            cmdLiquidar.BackColor = Color.FromArgb(15, 86, 130);
            cmdLiquidar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdLiquidar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdLiquidar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdLiquidar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdLiquidar.BackgroundImageLayout = ImageLayout.None;
            cmdLiquidar.BorderColor = Color.Gray;
            cmdLiquidar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdLiquidar.Depth = 2;
            cmdLiquidar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdLiquidar.DropDownPicture = null;
            cmdLiquidar.DropDownWidth = 18;
            cmdLiquidar.Enabled = false;
            cmdLiquidar.FlatAppearance.BorderColor = Color.Black;
            cmdLiquidar.FlatAppearance.BorderSize = 4;
            cmdLiquidar.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdLiquidar.ForeColor = Color.White;
            cmdLiquidar.ForeColorDisabled = Color.Silver;
            cmdLiquidar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdLiquidar.ForeColorFocus = Color.White;
            cmdLiquidar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdLiquidar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdLiquidar.Image = (Image)resources.GetObject("cmdLiquidar.Image");
            cmdLiquidar.ImageAlign = ContentAlignment.TopCenter;
            cmdLiquidar.ImageDisabled = (Image)resources.GetObject("cmdLiquidar.ImageDisabled");
            cmdLiquidar.ImageDown = null;
            cmdLiquidar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdLiquidar.ImageFocus = (Image)resources.GetObject("cmdLiquidar.ImageFocus");
            cmdLiquidar.ImageOffset = new Point(0, 5);
            cmdLiquidar.ImageOver = (Image)resources.GetObject("cmdLiquidar.ImageOver");
            cmdLiquidar.Location = new Point(667, 215);
            cmdLiquidar.Name = "cmdLiquidar";
            cmdLiquidar.Size = new Size(91, 62);
            cmdLiquidar.TabIndex = 10099;
            cmdLiquidar.Text = "Liquidar";
            cmdLiquidar.TextAlign = ContentAlignment.BottomCenter;
            cmdLiquidar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdLiquidar.TextEffectSize = 1F;
            cmdLiquidar.TextFadeCycle = -1;
            cmdLiquidar.TextFadeSpeed = 10;
            cmdLiquidar.TextOffset = new Point(0, 0);
            cmdLiquidar.UseVisualStyleBackColor = false;
            // 
            // myCommandButtonNET6
            // 
            myCommandButtonNET6.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            myCommandButtonNET6.BackColor = Color.FromArgb(15, 86, 130);
            myCommandButtonNET6.BackColorDisabled = Color.FromArgb(15, 86, 130);
            myCommandButtonNET6.BackColorDown = Color.FromArgb(207, 221, 230);
            myCommandButtonNET6.BackColorFocus = Color.FromArgb(15, 86, 130);
            myCommandButtonNET6.BackColorOver = Color.FromArgb(207, 221, 230);
            myCommandButtonNET6.BackgroundImageLayout = ImageLayout.None;
            myCommandButtonNET6.BorderColor = Color.Gray;
            myCommandButtonNET6.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            myCommandButtonNET6.Depth = 2;
            myCommandButtonNET6.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            myCommandButtonNET6.DropDownPicture = null;
            myCommandButtonNET6.DropDownWidth = 18;
            myCommandButtonNET6.Enabled = false;
            myCommandButtonNET6.FlatAppearance.BorderColor = Color.Black;
            myCommandButtonNET6.FlatAppearance.BorderSize = 4;
            myCommandButtonNET6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            myCommandButtonNET6.ForeColor = Color.White;
            myCommandButtonNET6.ForeColorDisabled = Color.White;
            myCommandButtonNET6.ForeColorDown = Color.FromArgb(15, 86, 130);
            myCommandButtonNET6.ForeColorFocus = Color.White;
            myCommandButtonNET6.ForeColorOver = Color.FromArgb(15, 86, 130);
            myCommandButtonNET6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            myCommandButtonNET6.Image = null;
            myCommandButtonNET6.ImageAlign = ContentAlignment.TopCenter;
            myCommandButtonNET6.ImageDisabled = null;
            myCommandButtonNET6.ImageDown = null;
            myCommandButtonNET6.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            myCommandButtonNET6.ImageFocus = null;
            myCommandButtonNET6.ImageOffset = new Point(0, 5);
            myCommandButtonNET6.ImageOver = null;
            myCommandButtonNET6.Location = new Point(561, 215);
            myCommandButtonNET6.Name = "myCommandButtonNET6";
            myCommandButtonNET6.Size = new Size(106, 62);
            myCommandButtonNET6.TabIndex = 10100;
            myCommandButtonNET6.Text = "Valor Selecionado:";
            myCommandButtonNET6.TextAlign = ContentAlignment.TopCenter;
            myCommandButtonNET6.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            myCommandButtonNET6.TextEffectSize = 1F;
            myCommandButtonNET6.TextFadeCycle = -1;
            myCommandButtonNET6.TextFadeSpeed = 10;
            myCommandButtonNET6.TextOffset = new Point(0, 11);
            myCommandButtonNET6.UseVisualStyleBackColor = false;
            // 
            // lblTotalLiquidar
            // 
            lblTotalLiquidar.BackColor = Color.FromArgb(15, 86, 130);
            lblTotalLiquidar.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalLiquidar.ForeColor = Color.White;
            lblTotalLiquidar.Location = new Point(561, 253);
            lblTotalLiquidar.Name = "lblTotalLiquidar";
            lblTotalLiquidar.Size = new Size(106, 21);
            lblTotalLiquidar.TabIndex = 10101;
            lblTotalLiquidar.Text = "0,00";
            lblTotalLiquidar.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmdBarra
            // 
            cmdBarra.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdBarra.BackColor = Color.FromArgb(15, 86, 130);
            cmdBarra.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdBarra.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdBarra.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdBarra.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdBarra.BackgroundImageLayout = ImageLayout.None;
            cmdBarra.BorderColor = Color.Gray;
            cmdBarra.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdBarra.Depth = 2;
            cmdBarra.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdBarra.DropDownPicture = null;
            cmdBarra.DropDownWidth = 18;
            cmdBarra.ForeColor = SystemColors.ControlText;
            cmdBarra.ForeColorDisabled = SystemColors.GrayText;
            cmdBarra.ForeColorDown = SystemColors.ControlText;
            cmdBarra.ForeColorFocus = SystemColors.ControlText;
            cmdBarra.ForeColorOver = SystemColors.HotTrack;
            cmdBarra.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdBarra.Image = (Image)resources.GetObject("cmdBarra.Image");
            cmdBarra.ImageDisabled = (Image)resources.GetObject("cmdBarra.ImageDisabled");
            cmdBarra.ImageDown = null;
            cmdBarra.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdBarra.ImageFocus = (Image)resources.GetObject("cmdBarra.ImageFocus");
            cmdBarra.ImageOffset = new Point(0, 0);
            cmdBarra.ImageOver = (Image)resources.GetObject("cmdBarra.ImageOver");
            cmdBarra.Location = new Point(211, 11);
            cmdBarra.Name = "cmdBarra";
            cmdBarra.Size = new Size(27, 27);
            cmdBarra.TabIndex = 10102;
            cmdBarra.TabStop = false;
            cmdBarra.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdBarra.TextEffectSize = 1F;
            cmdBarra.TextFadeCycle = -1;
            cmdBarra.TextFadeSpeed = 10;
            cmdBarra.TextOffset = new Point(0, 0);
            cmdBarra.UseVisualStyleBackColor = false;
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdStyle.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdStyle.BackColor = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = Color.Gray;
            cmdStyle.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdStyle.Depth = 2;
            cmdStyle.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = 18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdStyle.ForeColor = Color.White;
            cmdStyle.ForeColorDisabled = Color.White;
            cmdStyle.ForeColorDown = Color.White;
            cmdStyle.ForeColorFocus = Color.White;
            cmdStyle.ForeColorOver = Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new Point(397, 215);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new Size(966, 62);
            cmdStyle.TabIndex = 10103;
            cmdStyle.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdStyle.TextEffectSize = 1F;
            cmdStyle.TextFadeCycle = -1;
            cmdStyle.TextFadeSpeed = 10;
            cmdStyle.TextOffset = new Point(0, 0);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // gbTotais
            // 
            gbTotais.Controls.Add(cmdGraficoTotal);
            gbTotais.Controls.Add(cmdGraficoPeriodo);
            gbTotais.Controls.Add(chart1);
            gbTotais.Controls.Add(txtVal5);
            gbTotais.Controls.Add(txtVal6);
            gbTotais.Controls.Add(txtVal3);
            gbTotais.Controls.Add(txtVal2);
            gbTotais.Controls.Add(txtVal1);
            gbTotais.Controls.Add(txtVal0);
            gbTotais.Controls.Add(txtVal4);
            gbTotais.Controls.Add(label14);
            gbTotais.Controls.Add(txtCont5);
            gbTotais.Controls.Add(label15);
            gbTotais.Controls.Add(txtCont6);
            gbTotais.Controls.Add(label13);
            gbTotais.Controls.Add(txtCont3);
            gbTotais.Controls.Add(label12);
            gbTotais.Controls.Add(txtCont2);
            gbTotais.Controls.Add(label11);
            gbTotais.Controls.Add(txtCont1);
            gbTotais.Controls.Add(label10);
            gbTotais.Controls.Add(txtCont0);
            gbTotais.Controls.Add(label9);
            gbTotais.Controls.Add(txtCont4);
            gbTotais.Location = new Point(711, 0);
            gbTotais.Name = "gbTotais";
            gbTotais.Size = new Size(586, 214);
            gbTotais.TabIndex = 10105;
            gbTotais.TabStop = false;
            // 
            // cmdGraficoTotal
            // 
            cmdGraficoTotal.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdGraficoTotal.BackColor = Color.FromArgb(15, 86, 130);
            cmdGraficoTotal.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdGraficoTotal.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdGraficoTotal.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdGraficoTotal.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdGraficoTotal.BackgroundImageLayout = ImageLayout.None;
            cmdGraficoTotal.BorderColor = Color.Gray;
            cmdGraficoTotal.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdGraficoTotal.Depth = 2;
            cmdGraficoTotal.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdGraficoTotal.DropDownPicture = null;
            cmdGraficoTotal.DropDownWidth = 18;
            cmdGraficoTotal.ForeColor = SystemColors.ControlText;
            cmdGraficoTotal.ForeColorDisabled = SystemColors.GrayText;
            cmdGraficoTotal.ForeColorDown = SystemColors.ControlText;
            cmdGraficoTotal.ForeColorFocus = SystemColors.ControlText;
            cmdGraficoTotal.ForeColorOver = SystemColors.HotTrack;
            cmdGraficoTotal.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdGraficoTotal.Image = (Image)resources.GetObject("cmdGraficoTotal.Image");
            cmdGraficoTotal.ImageDisabled = null;
            cmdGraficoTotal.ImageDown = null;
            cmdGraficoTotal.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdGraficoTotal.ImageFocus = (Image)resources.GetObject("cmdGraficoTotal.ImageFocus");
            cmdGraficoTotal.ImageOffset = new Point(0, -1);
            cmdGraficoTotal.ImageOver = (Image)resources.GetObject("cmdGraficoTotal.ImageOver");
            cmdGraficoTotal.Location = new Point(524, 177);
            cmdGraficoTotal.Name = "cmdGraficoTotal";
            cmdGraficoTotal.Size = new Size(27, 27);
            cmdGraficoTotal.TabIndex = 10129;
            cmdGraficoTotal.TabStop = false;
            cmdGraficoTotal.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdGraficoTotal.TextEffectSize = 1F;
            cmdGraficoTotal.TextFadeCycle = -1;
            cmdGraficoTotal.TextFadeSpeed = 10;
            cmdGraficoTotal.TextOffset = new Point(0, 0);
            cmdGraficoTotal.UseVisualStyleBackColor = false;
            // 
            // cmdGraficoPeriodo
            // 
            cmdGraficoPeriodo.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdGraficoPeriodo.BackColor = Color.FromArgb(15, 86, 130);
            cmdGraficoPeriodo.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdGraficoPeriodo.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdGraficoPeriodo.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdGraficoPeriodo.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdGraficoPeriodo.BackgroundImageLayout = ImageLayout.None;
            cmdGraficoPeriodo.BorderColor = Color.Gray;
            cmdGraficoPeriodo.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdGraficoPeriodo.Depth = 2;
            cmdGraficoPeriodo.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdGraficoPeriodo.DropDownPicture = null;
            cmdGraficoPeriodo.DropDownWidth = 18;
            cmdGraficoPeriodo.ForeColor = SystemColors.ControlText;
            cmdGraficoPeriodo.ForeColorDisabled = SystemColors.GrayText;
            cmdGraficoPeriodo.ForeColorDown = SystemColors.ControlText;
            cmdGraficoPeriodo.ForeColorFocus = SystemColors.ControlText;
            cmdGraficoPeriodo.ForeColorOver = SystemColors.HotTrack;
            cmdGraficoPeriodo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdGraficoPeriodo.Image = (Image)resources.GetObject("cmdGraficoPeriodo.Image");
            cmdGraficoPeriodo.ImageDisabled = null;
            cmdGraficoPeriodo.ImageDown = null;
            cmdGraficoPeriodo.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdGraficoPeriodo.ImageFocus = (Image)resources.GetObject("cmdGraficoPeriodo.ImageFocus");
            cmdGraficoPeriodo.ImageOffset = new Point(0, -1);
            cmdGraficoPeriodo.ImageOver = (Image)resources.GetObject("cmdGraficoPeriodo.ImageOver");
            cmdGraficoPeriodo.Location = new Point(553, 177);
            cmdGraficoPeriodo.Name = "cmdGraficoPeriodo";
            cmdGraficoPeriodo.Size = new Size(27, 27);
            cmdGraficoPeriodo.TabIndex = 10128;
            cmdGraficoPeriodo.TabStop = false;
            cmdGraficoPeriodo.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdGraficoPeriodo.TextEffectSize = 1F;
            cmdGraficoPeriodo.TextFadeCycle = -1;
            cmdGraficoPeriodo.TextFadeSpeed = 10;
            cmdGraficoPeriodo.TextOffset = new Point(0, 0);
            cmdGraficoPeriodo.UseVisualStyleBackColor = false;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            chart1.Legends.Add(legend1);
            chart1.Location = new Point(295, 13);
            chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            chart1.Series.Add(series1);
            chart1.Size = new Size(285, 191);
            chart1.TabIndex = 10127;
            chart1.Text = "chart1";
            // 
            // txtVal5
            // 
            txtVal5.Aver = "CLIENTE";
            txtVal5.BackColor = Color.FromArgb(232, 106, 100);
            txtVal5.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal5.BackColorNormal = Color.FromArgb(232, 106, 100);
            txtVal5.BackColorObrigatorio = Color.MistyRose;
            txtVal5.Base = null;
            txtVal5.CampoTela = "1";
            txtVal5.CasasDecimais = 2;
            txtVal5.DBCampo = "";
            txtVal5.Existe = true;
            txtVal5.ListaPesquisa = "";
            txtVal5.Location = new Point(185, 153);
            txtVal5.Mascara = "";
            txtVal5.MinLength = 0;
            txtVal5.Name = "txtVal5";
            txtVal5.Obrigatorio = false;
            txtVal5.PermiteNegativo = false;
            txtVal5.ReadOnly = true;
            txtVal5.Service = null;
            txtVal5.SimularEnter = true;
            txtVal5.Size = new Size(104, 23);
            txtVal5.Sql = "Select * from T Where Codigo = ?";
            txtVal5.SQLite = false;
            txtVal5.Tabela = null;
            txtVal5.TabIndex = 10125;
            txtVal5.Text = "0,00";
            txtVal5.TextAlign = HorizontalAlignment.Right;
            txtVal5.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal5.txtNome = null;
            txtVal5.ValorPadrao = "0,00";
            txtVal5.Value = "0,00";
            // 
            // txtVal6
            // 
            txtVal6.Aver = "CLIENTE";
            txtVal6.BackColor = Color.FromArgb(246, 168, 90);
            txtVal6.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal6.BackColorNormal = Color.FromArgb(246, 168, 90);
            txtVal6.BackColorObrigatorio = Color.MistyRose;
            txtVal6.Base = null;
            txtVal6.CampoTela = "1";
            txtVal6.CasasDecimais = 2;
            txtVal6.DBCampo = "";
            txtVal6.Existe = true;
            txtVal6.ListaPesquisa = "";
            txtVal6.Location = new Point(185, 181);
            txtVal6.Mascara = "";
            txtVal6.MinLength = 0;
            txtVal6.Name = "txtVal6";
            txtVal6.Obrigatorio = false;
            txtVal6.PermiteNegativo = false;
            txtVal6.ReadOnly = true;
            txtVal6.Service = null;
            txtVal6.SimularEnter = true;
            txtVal6.Size = new Size(104, 23);
            txtVal6.Sql = "Select * from T Where Codigo = ?";
            txtVal6.SQLite = false;
            txtVal6.Tabela = null;
            txtVal6.TabIndex = 10124;
            txtVal6.Text = "0,00";
            txtVal6.TextAlign = HorizontalAlignment.Right;
            txtVal6.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal6.txtNome = null;
            txtVal6.ValorPadrao = "0,00";
            txtVal6.Value = "0,00";
            // 
            // txtVal3
            // 
            txtVal3.Aver = "CLIENTE";
            txtVal3.BackColor = Color.FromArgb(157, 191, 158);
            txtVal3.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal3.BackColorNormal = Color.FromArgb(157, 191, 158);
            txtVal3.BackColorObrigatorio = Color.MistyRose;
            txtVal3.Base = null;
            txtVal3.CampoTela = "1";
            txtVal3.CasasDecimais = 2;
            txtVal3.DBCampo = "";
            txtVal3.Existe = true;
            txtVal3.ListaPesquisa = "";
            txtVal3.Location = new Point(185, 98);
            txtVal3.Mascara = "";
            txtVal3.MinLength = 0;
            txtVal3.Name = "txtVal3";
            txtVal3.Obrigatorio = false;
            txtVal3.PermiteNegativo = false;
            txtVal3.ReadOnly = true;
            txtVal3.Service = null;
            txtVal3.SimularEnter = true;
            txtVal3.Size = new Size(104, 23);
            txtVal3.Sql = "Select * from T Where Codigo = ?";
            txtVal3.SQLite = false;
            txtVal3.Tabela = null;
            txtVal3.TabIndex = 10123;
            txtVal3.Text = "0,00";
            txtVal3.TextAlign = HorizontalAlignment.Right;
            txtVal3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal3.txtNome = null;
            txtVal3.ValorPadrao = "0,00";
            txtVal3.Value = "0,00";
            // 
            // txtVal2
            // 
            txtVal2.Aver = "CLIENTE";
            txtVal2.BackColor = Color.FromArgb(192, 132, 209);
            txtVal2.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal2.BackColorNormal = Color.FromArgb(192, 132, 209);
            txtVal2.BackColorObrigatorio = Color.MistyRose;
            txtVal2.Base = null;
            txtVal2.CampoTela = "1";
            txtVal2.CasasDecimais = 2;
            txtVal2.DBCampo = "";
            txtVal2.Existe = true;
            txtVal2.ListaPesquisa = "";
            txtVal2.Location = new Point(185, 70);
            txtVal2.Mascara = "";
            txtVal2.MinLength = 0;
            txtVal2.Name = "txtVal2";
            txtVal2.Obrigatorio = false;
            txtVal2.PermiteNegativo = false;
            txtVal2.ReadOnly = true;
            txtVal2.Service = null;
            txtVal2.SimularEnter = true;
            txtVal2.Size = new Size(104, 23);
            txtVal2.Sql = "Select * from T Where Codigo = ?";
            txtVal2.SQLite = false;
            txtVal2.Tabela = null;
            txtVal2.TabIndex = 10122;
            txtVal2.Text = "0,00";
            txtVal2.TextAlign = HorizontalAlignment.Right;
            txtVal2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal2.txtNome = null;
            txtVal2.ValorPadrao = "0,00";
            txtVal2.Value = "0,00";
            // 
            // txtVal1
            // 
            txtVal1.Aver = "CLIENTE";
            txtVal1.BackColor = Color.FromArgb(118, 196, 240);
            txtVal1.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal1.BackColorNormal = Color.FromArgb(118, 196, 240);
            txtVal1.BackColorObrigatorio = Color.MistyRose;
            txtVal1.Base = null;
            txtVal1.CampoTela = "1";
            txtVal1.CasasDecimais = 2;
            txtVal1.DBCampo = "";
            txtVal1.Existe = true;
            txtVal1.ListaPesquisa = "";
            txtVal1.Location = new Point(185, 43);
            txtVal1.Mascara = "";
            txtVal1.MinLength = 0;
            txtVal1.Name = "txtVal1";
            txtVal1.Obrigatorio = false;
            txtVal1.PermiteNegativo = false;
            txtVal1.ReadOnly = true;
            txtVal1.Service = null;
            txtVal1.SimularEnter = true;
            txtVal1.Size = new Size(104, 23);
            txtVal1.Sql = "Select * from T Where Codigo = ?";
            txtVal1.SQLite = false;
            txtVal1.Tabela = null;
            txtVal1.TabIndex = 10121;
            txtVal1.Text = "0,00";
            txtVal1.TextAlign = HorizontalAlignment.Right;
            txtVal1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal1.txtNome = null;
            txtVal1.ValorPadrao = "0,00";
            txtVal1.Value = "0,00";
            // 
            // txtVal0
            // 
            txtVal0.Aver = "CLIENTE";
            txtVal0.BackColor = SystemColors.Window;
            txtVal0.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal0.BackColorNormal = SystemColors.Window;
            txtVal0.BackColorObrigatorio = Color.MistyRose;
            txtVal0.Base = null;
            txtVal0.CampoTela = "1";
            txtVal0.CasasDecimais = 2;
            txtVal0.DBCampo = "";
            txtVal0.Existe = true;
            txtVal0.ListaPesquisa = "";
            txtVal0.Location = new Point(185, 15);
            txtVal0.Mascara = "";
            txtVal0.MinLength = 0;
            txtVal0.Name = "txtVal0";
            txtVal0.Obrigatorio = false;
            txtVal0.PermiteNegativo = false;
            txtVal0.ReadOnly = true;
            txtVal0.Service = null;
            txtVal0.SimularEnter = true;
            txtVal0.Size = new Size(104, 23);
            txtVal0.Sql = "Select * from T Where Codigo = ?";
            txtVal0.SQLite = false;
            txtVal0.Tabela = null;
            txtVal0.TabIndex = 10120;
            txtVal0.Text = "0,00";
            txtVal0.TextAlign = HorizontalAlignment.Right;
            txtVal0.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal0.txtNome = null;
            txtVal0.ValorPadrao = "0,00";
            txtVal0.Value = "0,00";
            // 
            // txtVal4
            // 
            txtVal4.Aver = "CLIENTE";
            txtVal4.BackColor = Color.FromArgb(239, 203, 104);
            txtVal4.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVal4.BackColorNormal = Color.FromArgb(239, 203, 104);
            txtVal4.BackColorObrigatorio = Color.MistyRose;
            txtVal4.Base = null;
            txtVal4.CampoTela = "1";
            txtVal4.CasasDecimais = 2;
            txtVal4.DBCampo = "";
            txtVal4.Existe = true;
            txtVal4.ListaPesquisa = "";
            txtVal4.Location = new Point(185, 126);
            txtVal4.Mascara = "";
            txtVal4.MinLength = 0;
            txtVal4.Name = "txtVal4";
            txtVal4.Obrigatorio = false;
            txtVal4.PermiteNegativo = false;
            txtVal4.ReadOnly = true;
            txtVal4.Service = null;
            txtVal4.SimularEnter = true;
            txtVal4.Size = new Size(104, 23);
            txtVal4.Sql = "Select * from T Where Codigo = ?";
            txtVal4.SQLite = false;
            txtVal4.Tabela = null;
            txtVal4.TabIndex = 10119;
            txtVal4.Text = "0,00";
            txtVal4.TextAlign = HorizontalAlignment.Right;
            txtVal4.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVal4.txtNome = null;
            txtVal4.ValorPadrao = "0,00";
            txtVal4.Value = "0,00";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(23, 157);
            label14.Name = "label14";
            label14.Size = new Size(105, 15);
            label14.TabIndex = 10118;
            label14.Text = "Vencido não Pago:";
            // 
            // txtCont5
            // 
            txtCont5.Aver = "CLIENTE";
            txtCont5.BackColor = Color.FromArgb(232, 106, 100);
            txtCont5.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont5.BackColorNormal = Color.FromArgb(232, 106, 100);
            txtCont5.BackColorObrigatorio = Color.MistyRose;
            txtCont5.Base = null;
            txtCont5.CampoTela = "1";
            txtCont5.CasasDecimais = 0;
            txtCont5.DBCampo = "";
            txtCont5.Existe = true;
            txtCont5.ListaPesquisa = "";
            txtCont5.Location = new Point(134, 153);
            txtCont5.Mascara = "";
            txtCont5.MinLength = 0;
            txtCont5.Name = "txtCont5";
            txtCont5.Obrigatorio = false;
            txtCont5.PermiteNegativo = false;
            txtCont5.ReadOnly = true;
            txtCont5.Service = null;
            txtCont5.SimularEnter = true;
            txtCont5.Size = new Size(44, 23);
            txtCont5.Sql = "Select * from T Where Codigo = ?";
            txtCont5.SQLite = false;
            txtCont5.Tabela = null;
            txtCont5.TabIndex = 10117;
            txtCont5.Text = "0";
            txtCont5.TextAlign = HorizontalAlignment.Right;
            txtCont5.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont5.txtNome = null;
            txtCont5.ValorPadrao = "0";
            txtCont5.Value = "0";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(72, 184);
            label15.Name = "label15";
            label15.Size = new Size(56, 15);
            label15.TabIndex = 10116;
            label15.Text = "A Vencer:";
            // 
            // txtCont6
            // 
            txtCont6.Aver = "CLIENTE";
            txtCont6.BackColor = Color.FromArgb(246, 168, 90);
            txtCont6.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont6.BackColorNormal = Color.FromArgb(246, 168, 90);
            txtCont6.BackColorObrigatorio = Color.MistyRose;
            txtCont6.Base = null;
            txtCont6.CampoTela = "1";
            txtCont6.CasasDecimais = 0;
            txtCont6.DBCampo = "";
            txtCont6.Existe = true;
            txtCont6.ListaPesquisa = "";
            txtCont6.Location = new Point(134, 181);
            txtCont6.Mascara = "";
            txtCont6.MinLength = 0;
            txtCont6.Name = "txtCont6";
            txtCont6.Obrigatorio = false;
            txtCont6.PermiteNegativo = false;
            txtCont6.ReadOnly = true;
            txtCont6.Service = null;
            txtCont6.SimularEnter = true;
            txtCont6.Size = new Size(44, 23);
            txtCont6.Sql = "Select * from T Where Codigo = ?";
            txtCont6.SQLite = false;
            txtCont6.Tabela = null;
            txtCont6.TabIndex = 10115;
            txtCont6.Text = "0";
            txtCont6.TextAlign = HorizontalAlignment.Right;
            txtCont6.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont6.txtNome = null;
            txtCont6.ValorPadrao = "0";
            txtCont6.Value = "0";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(42, 102);
            label13.Name = "label13";
            label13.Size = new Size(86, 15);
            label13.TabIndex = 10114;
            label13.Text = "Pago no Prazo:";
            // 
            // txtCont3
            // 
            txtCont3.Aver = "CLIENTE";
            txtCont3.BackColor = Color.FromArgb(157, 191, 158);
            txtCont3.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont3.BackColorNormal = Color.FromArgb(157, 191, 158);
            txtCont3.BackColorObrigatorio = Color.MistyRose;
            txtCont3.Base = null;
            txtCont3.CampoTela = "1";
            txtCont3.CasasDecimais = 0;
            txtCont3.DBCampo = "";
            txtCont3.Existe = true;
            txtCont3.ListaPesquisa = "";
            txtCont3.Location = new Point(134, 98);
            txtCont3.Mascara = "";
            txtCont3.MinLength = 0;
            txtCont3.Name = "txtCont3";
            txtCont3.Obrigatorio = false;
            txtCont3.PermiteNegativo = false;
            txtCont3.ReadOnly = true;
            txtCont3.Service = null;
            txtCont3.SimularEnter = true;
            txtCont3.Size = new Size(44, 23);
            txtCont3.Sql = "Select * from T Where Codigo = ?";
            txtCont3.SQLite = false;
            txtCont3.Tabela = null;
            txtCont3.TabIndex = 10113;
            txtCont3.Text = "0";
            txtCont3.TextAlign = HorizontalAlignment.Right;
            txtCont3.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont3.txtNome = null;
            txtCont3.ValorPadrao = "0";
            txtCont3.Value = "0";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(78, 74);
            label12.Name = "label12";
            label12.Size = new Size(50, 15);
            label12.TabIndex = 10112;
            label12.Text = "A Prazo:";
            // 
            // txtCont2
            // 
            txtCont2.Aver = "CLIENTE";
            txtCont2.BackColor = Color.FromArgb(192, 132, 209);
            txtCont2.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont2.BackColorNormal = Color.FromArgb(192, 132, 209);
            txtCont2.BackColorObrigatorio = Color.MistyRose;
            txtCont2.Base = null;
            txtCont2.CampoTela = "1";
            txtCont2.CasasDecimais = 0;
            txtCont2.DBCampo = "";
            txtCont2.Existe = true;
            txtCont2.ListaPesquisa = "";
            txtCont2.Location = new Point(134, 70);
            txtCont2.Mascara = "";
            txtCont2.MinLength = 0;
            txtCont2.Name = "txtCont2";
            txtCont2.Obrigatorio = false;
            txtCont2.PermiteNegativo = false;
            txtCont2.ReadOnly = true;
            txtCont2.Service = null;
            txtCont2.SimularEnter = true;
            txtCont2.Size = new Size(44, 23);
            txtCont2.Sql = "Select * from T Where Codigo = ?";
            txtCont2.SQLite = false;
            txtCont2.Tabela = null;
            txtCont2.TabIndex = 10111;
            txtCont2.Text = "0";
            txtCont2.TextAlign = HorizontalAlignment.Right;
            txtCont2.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont2.txtNome = null;
            txtCont2.ValorPadrao = "0";
            txtCont2.Value = "0";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(41, 46);
            label11.Name = "label11";
            label11.Size = new Size(87, 15);
            label11.TabIndex = 10110;
            label11.Text = "À Vista/Outros:";
            // 
            // txtCont1
            // 
            txtCont1.Aver = "CLIENTE";
            txtCont1.BackColor = Color.FromArgb(118, 196, 240);
            txtCont1.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont1.BackColorNormal = Color.FromArgb(118, 196, 240);
            txtCont1.BackColorObrigatorio = Color.MistyRose;
            txtCont1.Base = null;
            txtCont1.CampoTela = "1";
            txtCont1.CasasDecimais = 0;
            txtCont1.DBCampo = "";
            txtCont1.Existe = true;
            txtCont1.ListaPesquisa = "";
            txtCont1.Location = new Point(134, 43);
            txtCont1.Mascara = "";
            txtCont1.MinLength = 0;
            txtCont1.Name = "txtCont1";
            txtCont1.Obrigatorio = false;
            txtCont1.PermiteNegativo = false;
            txtCont1.ReadOnly = true;
            txtCont1.Service = null;
            txtCont1.SimularEnter = true;
            txtCont1.Size = new Size(44, 23);
            txtCont1.Sql = "Select * from T Where Codigo = ?";
            txtCont1.SQLite = false;
            txtCont1.Tabela = null;
            txtCont1.TabIndex = 10109;
            txtCont1.Text = "0";
            txtCont1.TextAlign = HorizontalAlignment.Right;
            txtCont1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont1.txtNome = null;
            txtCont1.ValorPadrao = "0";
            txtCont1.Value = "0";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(26, 18);
            label10.Name = "label10";
            label10.Size = new Size(103, 15);
            label10.TabIndex = 10108;
            label10.Text = "Total de Compras:";
            // 
            // txtCont0
            // 
            txtCont0.Aver = "CLIENTE";
            txtCont0.BackColor = SystemColors.Window;
            txtCont0.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont0.BackColorNormal = SystemColors.Window;
            txtCont0.BackColorObrigatorio = Color.MistyRose;
            txtCont0.Base = null;
            txtCont0.CampoTela = "1";
            txtCont0.CasasDecimais = 0;
            txtCont0.DBCampo = "";
            txtCont0.Existe = true;
            txtCont0.ListaPesquisa = "";
            txtCont0.Location = new Point(134, 15);
            txtCont0.Mascara = "";
            txtCont0.MinLength = 0;
            txtCont0.Name = "txtCont0";
            txtCont0.Obrigatorio = false;
            txtCont0.PermiteNegativo = false;
            txtCont0.ReadOnly = true;
            txtCont0.Service = null;
            txtCont0.SimularEnter = true;
            txtCont0.Size = new Size(44, 23);
            txtCont0.Sql = "Select * from T Where Codigo = ?";
            txtCont0.SQLite = false;
            txtCont0.Tabela = null;
            txtCont0.TabIndex = 10107;
            txtCont0.Text = "0";
            txtCont0.TextAlign = HorizontalAlignment.Right;
            txtCont0.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont0.txtNome = null;
            txtCont0.ValorPadrao = "0";
            txtCont0.Value = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(34, 129);
            label9.Name = "label9";
            label9.Size = new Size(94, 15);
            label9.TabIndex = 10106;
            label9.Text = "Pago em Atraso:";
            // 
            // txtCont4
            // 
            txtCont4.Aver = "CLIENTE";
            txtCont4.BackColor = Color.FromArgb(239, 203, 104);
            txtCont4.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtCont4.BackColorNormal = Color.FromArgb(239, 203, 104);
            txtCont4.BackColorObrigatorio = Color.MistyRose;
            txtCont4.Base = null;
            txtCont4.CampoTela = "1";
            txtCont4.CasasDecimais = 0;
            txtCont4.DBCampo = "";
            txtCont4.Existe = true;
            txtCont4.ListaPesquisa = "";
            txtCont4.Location = new Point(134, 126);
            txtCont4.Mascara = "";
            txtCont4.MinLength = 0;
            txtCont4.Name = "txtCont4";
            txtCont4.Obrigatorio = false;
            txtCont4.PermiteNegativo = false;
            txtCont4.ReadOnly = true;
            txtCont4.Service = null;
            txtCont4.SimularEnter = true;
            txtCont4.Size = new Size(44, 23);
            txtCont4.Sql = "Select * from T Where Codigo = ?";
            txtCont4.SQLite = false;
            txtCont4.Tabela = null;
            txtCont4.TabIndex = 10105;
            txtCont4.Text = "0";
            txtCont4.TextAlign = HorizontalAlignment.Right;
            txtCont4.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtCont4.txtNome = null;
            txtCont4.ValorPadrao = "0";
            txtCont4.Value = "0";
            // 
            // txtInfoCliente
            // 
            txtInfoCliente.BackColor = Color.LemonChiffon;
            txtInfoCliente.Location = new Point(101, 154);
            txtInfoCliente.Multiline = true;
            txtInfoCliente.Name = "txtInfoCliente";
            txtInfoCliente.ReadOnly = true;
            txtInfoCliente.ScrollBars = ScrollBars.Vertical;
            txtInfoCliente.Size = new Size(262, 57);
            txtInfoCliente.TabIndex = 10106;
            txtInfoCliente.Visible = false;
            // 
            // lblInfoCliente
            // 
            lblInfoCliente.Location = new Point(0, 164);
            lblInfoCliente.Name = "lblInfoCliente";
            lblInfoCliente.Size = new Size(96, 35);
            lblInfoCliente.TabIndex = 10107;
            lblInfoCliente.Text = "Informações Cliente:";
            lblInfoCliente.TextAlign = ContentAlignment.MiddleRight;
            lblInfoCliente.Visible = false;
            // 
            // txtSaldoLimite
            // 
            txtSaldoLimite.Aver = "CLIENTE";
            txtSaldoLimite.BackColor = Color.LightSkyBlue;
            txtSaldoLimite.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtSaldoLimite.BackColorNormal = Color.LightSkyBlue;
            txtSaldoLimite.BackColorObrigatorio = Color.MistyRose;
            txtSaldoLimite.Base = null;
            txtSaldoLimite.CampoTela = "1";
            txtSaldoLimite.CasasDecimais = 2;
            txtSaldoLimite.DBCampo = "";
            txtSaldoLimite.Existe = true;
            txtSaldoLimite.ListaPesquisa = "";
            txtSaldoLimite.Location = new Point(622, 188);
            txtSaldoLimite.Mascara = "";
            txtSaldoLimite.MinLength = 0;
            txtSaldoLimite.Name = "txtSaldoLimite";
            txtSaldoLimite.Obrigatorio = false;
            txtSaldoLimite.PermiteNegativo = false;
            txtSaldoLimite.ReadOnly = true;
            txtSaldoLimite.Service = null;
            txtSaldoLimite.SimularEnter = true;
            txtSaldoLimite.Size = new Size(83, 23);
            txtSaldoLimite.Sql = "Select * from T Where Codigo = ?";
            txtSaldoLimite.SQLite = false;
            txtSaldoLimite.Tabela = null;
            txtSaldoLimite.TabIndex = 10111;
            txtSaldoLimite.Text = "0,00";
            txtSaldoLimite.TextAlign = HorizontalAlignment.Right;
            txtSaldoLimite.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtSaldoLimite.txtNome = null;
            txtSaldoLimite.ValorPadrao = "0,00";
            txtSaldoLimite.Value = "0,00";
            txtSaldoLimite.Visible = false;
            // 
            // lblSaldoLimite
            // 
            lblSaldoLimite.AutoSize = true;
            lblSaldoLimite.Location = new Point(551, 191);
            lblSaldoLimite.Name = "lblSaldoLimite";
            lblSaldoLimite.Size = new Size(65, 15);
            lblSaldoLimite.TabIndex = 10110;
            lblSaldoLimite.Text = "Disponível:";
            lblSaldoLimite.TextAlign = ContentAlignment.MiddleRight;
            lblSaldoLimite.Visible = false;
            // 
            // txtLimiteCredito
            // 
            txtLimiteCredito.Aver = "FILIAL";
            txtLimiteCredito.BackColor = Color.LightCyan;
            txtLimiteCredito.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtLimiteCredito.BackColorNormal = Color.LightCyan;
            txtLimiteCredito.BackColorObrigatorio = Color.MistyRose;
            txtLimiteCredito.Base = null;
            txtLimiteCredito.CampoTela = "1";
            txtLimiteCredito.CasasDecimais = 2;
            txtLimiteCredito.DBCampo = "";
            txtLimiteCredito.Existe = true;
            txtLimiteCredito.ListaPesquisa = "";
            txtLimiteCredito.Location = new Point(622, 159);
            txtLimiteCredito.Mascara = "";
            txtLimiteCredito.MinLength = 0;
            txtLimiteCredito.Name = "txtLimiteCredito";
            txtLimiteCredito.Obrigatorio = false;
            txtLimiteCredito.PermiteNegativo = false;
            txtLimiteCredito.ReadOnly = true;
            txtLimiteCredito.Service = null;
            txtLimiteCredito.SimularEnter = true;
            txtLimiteCredito.Size = new Size(83, 23);
            txtLimiteCredito.Sql = "Select * from T Where Codigo = ?";
            txtLimiteCredito.SQLite = false;
            txtLimiteCredito.Tabela = null;
            txtLimiteCredito.TabIndex = 10108;
            txtLimiteCredito.Text = "0,00";
            txtLimiteCredito.TextAlign = HorizontalAlignment.Right;
            txtLimiteCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtLimiteCredito.txtNome = null;
            txtLimiteCredito.ValorPadrao = "0,00";
            txtLimiteCredito.Value = "0,00";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(531, 162);
            label19.Name = "label19";
            label19.Size = new Size(85, 15);
            label19.TabIndex = 10109;
            label19.Text = "Limite Crédito:";
            label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtValeCredito
            // 
            txtValeCredito.Aver = "CLIENTE";
            txtValeCredito.BackColor = Color.Aquamarine;
            txtValeCredito.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtValeCredito.BackColorNormal = Color.Aquamarine;
            txtValeCredito.BackColorObrigatorio = Color.MistyRose;
            txtValeCredito.Base = null;
            txtValeCredito.CampoTela = "1";
            txtValeCredito.CasasDecimais = 2;
            txtValeCredito.DBCampo = "";
            txtValeCredito.Existe = true;
            txtValeCredito.ListaPesquisa = "";
            txtValeCredito.Location = new Point(448, 188);
            txtValeCredito.Mascara = "";
            txtValeCredito.MinLength = 0;
            txtValeCredito.Name = "txtValeCredito";
            txtValeCredito.Obrigatorio = false;
            txtValeCredito.PermiteNegativo = false;
            txtValeCredito.ReadOnly = true;
            txtValeCredito.Service = null;
            txtValeCredito.SimularEnter = true;
            txtValeCredito.Size = new Size(84, 23);
            txtValeCredito.Sql = "Select * from T Where Codigo = ?";
            txtValeCredito.SQLite = false;
            txtValeCredito.Tabela = null;
            txtValeCredito.TabIndex = 10113;
            txtValeCredito.Text = "0,00";
            txtValeCredito.TextAlign = HorizontalAlignment.Right;
            txtValeCredito.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtValeCredito.txtNome = null;
            txtValeCredito.ValorPadrao = "0,00";
            txtValeCredito.Value = "0,00";
            // 
            // lblValeCredito
            // 
            lblValeCredito.AutoSize = true;
            lblValeCredito.Location = new Point(369, 191);
            lblValeCredito.Name = "lblValeCredito";
            lblValeCredito.Size = new Size(73, 15);
            lblValeCredito.TabIndex = 10112;
            lblValeCredito.Text = "Vale Crédito:";
            lblValeCredito.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBarra
            // 
            txtBarra.Aver = "";
            txtBarra.BackColor = SystemColors.Window;
            txtBarra.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtBarra.BackColorNormal = SystemColors.Window;
            txtBarra.BackColorObrigatorio = Color.MistyRose;
            txtBarra.Base = null;
            txtBarra.CampoTela = "1";
            txtBarra.CasasDecimais = 0;
            txtBarra.DBCampo = "";
            txtBarra.Existe = false;
            txtBarra.ListaPesquisa = "";
            txtBarra.Location = new Point(102, 42);
            txtBarra.Mascara = "";
            txtBarra.MinLength = 0;
            txtBarra.Multiline = true;
            txtBarra.Name = "txtBarra";
            txtBarra.Obrigatorio = false;
            txtBarra.PermiteNegativo = false;
            txtBarra.Service = null;
            txtBarra.SimularEnter = true;
            txtBarra.Size = new Size(413, 51);
            txtBarra.Sql = "Select * from T Where Codigo = ?";
            txtBarra.SQLite = false;
            txtBarra.Tabela = null;
            txtBarra.TabIndex = 10114;
            txtBarra.TabStop = false;
            txtBarra.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpCaracter;
            txtBarra.txtNome = null;
            txtBarra.ValorPadrao = "";
            txtBarra.Value = "";
            txtBarra.Visible = false;
            // 
            // cmdBarraFechar
            // 
            cmdBarraFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdBarraFechar.BackColor = Color.FromArgb(15, 86, 130);
            cmdBarraFechar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdBarraFechar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdBarraFechar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdBarraFechar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdBarraFechar.BackgroundImageLayout = ImageLayout.None;
            cmdBarraFechar.BorderColor = Color.Gray;
            cmdBarraFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdBarraFechar.Depth = 2;
            cmdBarraFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdBarraFechar.DropDownPicture = null;
            cmdBarraFechar.DropDownWidth = 18;
            cmdBarraFechar.ForeColor = SystemColors.ControlText;
            cmdBarraFechar.ForeColorDisabled = SystemColors.GrayText;
            cmdBarraFechar.ForeColorDown = SystemColors.ControlText;
            cmdBarraFechar.ForeColorFocus = SystemColors.ControlText;
            cmdBarraFechar.ForeColorOver = SystemColors.HotTrack;
            cmdBarraFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdBarraFechar.Image = (Image)resources.GetObject("cmdBarraFechar.Image");
            cmdBarraFechar.ImageDisabled = (Image)resources.GetObject("cmdBarraFechar.ImageDisabled");
            cmdBarraFechar.ImageDown = null;
            cmdBarraFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdBarraFechar.ImageFocus = (Image)resources.GetObject("cmdBarraFechar.ImageFocus");
            cmdBarraFechar.ImageOffset = new Point(0, 0);
            cmdBarraFechar.ImageOver = (Image)resources.GetObject("cmdBarraFechar.ImageOver");
            cmdBarraFechar.Location = new Point(490, 43);
            cmdBarraFechar.Name = "cmdBarraFechar";
            cmdBarraFechar.Size = new Size(27, 27);
            cmdBarraFechar.TabIndex = 10116;
            cmdBarraFechar.TabStop = false;
            cmdBarraFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdBarraFechar.TextEffectSize = 1F;
            cmdBarraFechar.TextFadeCycle = -1;
            cmdBarraFechar.TextFadeSpeed = 10;
            cmdBarraFechar.TextOffset = new Point(0, 0);
            cmdBarraFechar.UseVisualStyleBackColor = false;
            cmdBarraFechar.Visible = false;
            // 
            // cmdBarraLimpar
            // 
            cmdBarraLimpar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdBarraLimpar.BackColor = Color.FromArgb(15, 86, 130);
            cmdBarraLimpar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdBarraLimpar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdBarraLimpar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdBarraLimpar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdBarraLimpar.BackgroundImageLayout = ImageLayout.None;
            cmdBarraLimpar.BorderColor = Color.Gray;
            cmdBarraLimpar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdBarraLimpar.Depth = 2;
            cmdBarraLimpar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdBarraLimpar.DropDownPicture = null;
            cmdBarraLimpar.DropDownWidth = 18;
            cmdBarraLimpar.ForeColor = SystemColors.ControlText;
            cmdBarraLimpar.ForeColorDisabled = SystemColors.GrayText;
            cmdBarraLimpar.ForeColorDown = SystemColors.ControlText;
            cmdBarraLimpar.ForeColorFocus = SystemColors.ControlText;
            cmdBarraLimpar.ForeColorOver = SystemColors.HotTrack;
            cmdBarraLimpar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdBarraLimpar.Image = (Image)resources.GetObject("cmdBarraLimpar.Image");
            cmdBarraLimpar.ImageDisabled = (Image)resources.GetObject("cmdBarraLimpar.ImageDisabled");
            cmdBarraLimpar.ImageDown = null;
            cmdBarraLimpar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdBarraLimpar.ImageFocus = (Image)resources.GetObject("cmdBarraLimpar.ImageFocus");
            cmdBarraLimpar.ImageOffset = new Point(0, 0);
            cmdBarraLimpar.ImageOver = (Image)resources.GetObject("cmdBarraLimpar.ImageOver");
            cmdBarraLimpar.Location = new Point(490, 75);
            cmdBarraLimpar.Name = "cmdBarraLimpar";
            cmdBarraLimpar.Size = new Size(27, 27);
            cmdBarraLimpar.TabIndex = 10115;
            cmdBarraLimpar.TabStop = false;
            cmdBarraLimpar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdBarraLimpar.TextEffectSize = 1F;
            cmdBarraLimpar.TextFadeCycle = -1;
            cmdBarraLimpar.TextFadeSpeed = 10;
            cmdBarraLimpar.TextOffset = new Point(0, 0);
            cmdBarraLimpar.UseVisualStyleBackColor = false;
            cmdBarraLimpar.Visible = false;
            // 
            // lblSel
            // 
            lblSel.BackColor = Color.FromArgb(15, 86, 130);
            lblSel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSel.ForeColor = Color.White;
            lblSel.Location = new Point(561, 216);
            lblSel.Name = "lblSel";
            lblSel.Size = new Size(106, 21);
            lblSel.TabIndex = 10118;
            lblSel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInformacao
            // 
            lblInformacao.Location = new Point(785, 24);
            lblInformacao.Name = "lblInformacao";
            lblInformacao.Size = new Size(513, 15);
            lblInformacao.TabIndex = 10119;
            lblInformacao.Text = "lblInformacao";
            lblInformacao.Visible = false;
            // 
            // cmdFecharInformacao
            // 
            cmdFecharInformacao.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdFecharInformacao.BackColor = Color.FromArgb(15, 86, 130);
            cmdFecharInformacao.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdFecharInformacao.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdFecharInformacao.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdFecharInformacao.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdFecharInformacao.BackgroundImageLayout = ImageLayout.None;
            cmdFecharInformacao.BorderColor = Color.Gray;
            cmdFecharInformacao.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdFecharInformacao.Depth = 2;
            cmdFecharInformacao.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdFecharInformacao.DropDownPicture = null;
            cmdFecharInformacao.DropDownWidth = 18;
            cmdFecharInformacao.ForeColor = SystemColors.ControlText;
            cmdFecharInformacao.ForeColorDisabled = SystemColors.GrayText;
            cmdFecharInformacao.ForeColorDown = SystemColors.ControlText;
            cmdFecharInformacao.ForeColorFocus = SystemColors.ControlText;
            cmdFecharInformacao.ForeColorOver = SystemColors.HotTrack;
            cmdFecharInformacao.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdFecharInformacao.Image = (Image)resources.GetObject("cmdFecharInformacao.Image");
            cmdFecharInformacao.ImageDisabled = (Image)resources.GetObject("cmdFecharInformacao.ImageDisabled");
            cmdFecharInformacao.ImageDown = null;
            cmdFecharInformacao.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdFecharInformacao.ImageFocus = (Image)resources.GetObject("cmdFecharInformacao.ImageFocus");
            cmdFecharInformacao.ImageOffset = new Point(0, 0);
            cmdFecharInformacao.ImageOver = (Image)resources.GetObject("cmdFecharInformacao.ImageOver");
            cmdFecharInformacao.Location = new Point(752, 18);
            cmdFecharInformacao.Name = "cmdFecharInformacao";
            cmdFecharInformacao.Size = new Size(27, 27);
            cmdFecharInformacao.TabIndex = 10120;
            cmdFecharInformacao.TabStop = false;
            cmdFecharInformacao.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdFecharInformacao.TextEffectSize = 1F;
            cmdFecharInformacao.TextFadeCycle = -1;
            cmdFecharInformacao.TextFadeSpeed = 10;
            cmdFecharInformacao.TextOffset = new Point(0, 0);
            cmdFecharInformacao.UseVisualStyleBackColor = false;
            cmdFecharInformacao.Visible = false;
            // 
            // chkComprovanteNao
            // 
            chkComprovanteNao.AutoSize = true;
            chkComprovanteNao.Location = new Point(523, 129);
            chkComprovanteNao.Name = "chkComprovanteNao";
            chkComprovanteNao.Size = new Size(181, 19);
            chkComprovanteNao.TabIndex = 10121;
            chkComprovanteNao.Text = "Comprovante - Não Imprimir";
            chkComprovanteNao.UseVisualStyleBackColor = true;
            // 
            // txtVias
            // 
            txtVias.Aver = "CLIENTE";
            txtVias.BackColor = SystemColors.Window;
            txtVias.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtVias.BackColorNormal = SystemColors.Window;
            txtVias.BackColorObrigatorio = SystemColors.Window;
            txtVias.Base = null;
            txtVias.CampoTela = "1";
            txtVias.CasasDecimais = 0;
            txtVias.DBCampo = "";
            txtVias.Existe = true;
            txtVias.ListaPesquisa = "";
            txtVias.Location = new Point(457, 127);
            txtVias.Mascara = "";
            txtVias.MinLength = 0;
            txtVias.Name = "txtVias";
            txtVias.Obrigatorio = true;
            txtVias.PermiteNegativo = false;
            txtVias.Service = null;
            txtVias.SimularEnter = true;
            txtVias.Size = new Size(21, 23);
            txtVias.Sql = "Select * from T Where Codigo = ?";
            txtVias.SQLite = false;
            txtVias.Tabela = null;
            txtVias.TabIndex = 10122;
            txtVias.Text = "1";
            txtVias.TextAlign = HorizontalAlignment.Right;
            txtVias.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtVias.txtNome = null;
            txtVias.ValorPadrao = "1";
            txtVias.Value = "1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(481, 130);
            label3.Name = "label3";
            label3.Size = new Size(36, 15);
            label3.TabIndex = 10123;
            label3.Text = "Via(s)";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cmdOpcoes
            // 
            cmdOpcoes.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdOpcoes.BackColor = Color.FromArgb(15, 86, 130);
            cmdOpcoes.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdOpcoes.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdOpcoes.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdOpcoes.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdOpcoes.BackgroundImageLayout = ImageLayout.None;
            cmdOpcoes.BorderColor = Color.Gray;
            cmdOpcoes.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdOpcoes.Depth = 2;
            cmdOpcoes.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdOpcoes.DropDownPicture = null;
            cmdOpcoes.DropDownWidth = 18;
            cmdOpcoes.FlatAppearance.BorderColor = Color.Black;
            cmdOpcoes.FlatAppearance.BorderSize = 4;
            cmdOpcoes.Font = new Font("Segoe UI", 9F);
            cmdOpcoes.ForeColor = Color.White;
            cmdOpcoes.ForeColorDisabled = Color.Silver;
            cmdOpcoes.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdOpcoes.ForeColorFocus = Color.White;
            cmdOpcoes.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdOpcoes.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdOpcoes.Image = (Image)resources.GetObject("cmdOpcoes.Image");
            cmdOpcoes.ImageAlign = ContentAlignment.TopCenter;
            cmdOpcoes.ImageDisabled = (Image)resources.GetObject("cmdOpcoes.ImageDisabled");
            cmdOpcoes.ImageDown = null;
            cmdOpcoes.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdOpcoes.ImageFocus = (Image)resources.GetObject("cmdOpcoes.ImageFocus");
            cmdOpcoes.ImageOffset = new Point(0, 7);
            cmdOpcoes.ImageOver = (Image)resources.GetObject("cmdOpcoes.ImageOver");
            cmdOpcoes.Location = new Point(761, 215);
            cmdOpcoes.Name = "cmdOpcoes";
            cmdOpcoes.Size = new Size(75, 62);
            cmdOpcoes.TabIndex = 10124;
            cmdOpcoes.Text = "Opções";
            cmdOpcoes.TextAlign = ContentAlignment.BottomCenter;
            cmdOpcoes.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdOpcoes.TextEffectSize = 1F;
            cmdOpcoes.TextFadeCycle = -1;
            cmdOpcoes.TextFadeSpeed = 10;
            cmdOpcoes.TextOffset = new Point(0, -1);
            cmdOpcoes.UseVisualStyleBackColor = false;
            cmdOpcoes.Visible = true;
            // 
            // txtDocumento
            // 
            txtDocumento.Aver = "DOCUMENTO";
            txtDocumento.BackColor = SystemColors.Window;
            txtDocumento.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDocumento.BackColorNormal = SystemColors.Window;
            txtDocumento.BackColorObrigatorio = Color.MistyRose;
            txtDocumento.Base = null;
            txtDocumento.CampoTela = "1";
            txtDocumento.CasasDecimais = 0;
            txtDocumento.DBCampo = "";
            txtDocumento.Existe = false;
            txtDocumento.ListaPesquisa = "";
            txtDocumento.Location = new Point(587, 70);
            txtDocumento.Mascara = "__.___.___/____-__";
            txtDocumento.MaxLength = 18;
            txtDocumento.MinLength = 0;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Obrigatorio = false;
            txtDocumento.PermiteNegativo = false;
            txtDocumento.Service = null;
            txtDocumento.SimularEnter = true;
            txtDocumento.Size = new Size(106, 23);
            txtDocumento.Sql = "Select * from T Where Codigo = ?";
            txtDocumento.SQLite = false;
            txtDocumento.Tabela = null;
            txtDocumento.TabIndex = 10125;
            txtDocumento.Text = "__.___.___/____-__";
            txtDocumento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtDocumento.txtNome = null;
            txtDocumento.ValorPadrao = "0";
            txtDocumento.Value = "__.___.___/____-__";
            // 
            // cmdListaFilial
            // 
            cmdListaFilial.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3DHighlight;
            cmdListaFilial.BackColor = Color.White;
            cmdListaFilial.BackColorDisabled = Color.White;
            cmdListaFilial.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackColorFocus = Color.White;
            cmdListaFilial.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdListaFilial.BackgroundImageLayout = ImageLayout.None;
            cmdListaFilial.BorderColor = Color.FromArgb(206, 206, 195);
            cmdListaFilial.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocusAndMouseOver;
            cmdListaFilial.Depth = 2;
            cmdListaFilial.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaFilial.DropDownPicture = null;
            cmdListaFilial.DropDownWidth = 18;
            cmdListaFilial.ForeColor = SystemColors.ControlText;
            cmdListaFilial.ForeColorDisabled = SystemColors.GrayText;
            cmdListaFilial.ForeColorDown = SystemColors.ControlText;
            cmdListaFilial.ForeColorFocus = SystemColors.ControlText;
            cmdListaFilial.ForeColorOver = SystemColors.HotTrack;
            cmdListaFilial.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaFilial.Image = (Image)resources.GetObject("cmdListaFilial.Image");
            cmdListaFilial.ImageDisabled = (Image)resources.GetObject("cmdListaFilial.ImageDisabled");
            cmdListaFilial.ImageDown = null;
            cmdListaFilial.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaFilial.ImageFocus = (Image)resources.GetObject("cmdListaFilial.ImageFocus");
            cmdListaFilial.ImageOffset = new Point(0, 0);
            cmdListaFilial.ImageOver = (Image)resources.GetObject("cmdListaFilial.ImageOver");
            cmdListaFilial.Location = new Point(176, 39);
            cmdListaFilial.Name = "cmdListaFilial";
            cmdListaFilial.ShowFocus = false;
            cmdListaFilial.Size = new Size(29, 27);
            cmdListaFilial.TabIndex = 10183;
            cmdListaFilial.TabStop = false;
            cmdListaFilial.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaFilial.TextEffectSize = 1F;
            cmdListaFilial.TextFadeCycle = -1;
            cmdListaFilial.TextFadeSpeed = 10;
            cmdListaFilial.TextOffset = new Point(0, 0);
            cmdListaFilial.UseVisualStyleBackColor = false;
            // 
            // cmdListaForcli
            // 
            cmdListaForcli.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3DHighlight;
            cmdListaForcli.BackColor = Color.White;
            cmdListaForcli.BackColorDisabled = Color.White;
            cmdListaForcli.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdListaForcli.BackColorFocus = Color.White;
            cmdListaForcli.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdListaForcli.BackgroundImageLayout = ImageLayout.None;
            cmdListaForcli.BorderColor = Color.FromArgb(206, 206, 195);
            cmdListaForcli.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocusAndMouseOver;
            cmdListaForcli.Depth = 2;
            cmdListaForcli.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaForcli.DropDownPicture = null;
            cmdListaForcli.DropDownWidth = 18;
            cmdListaForcli.ForeColor = SystemColors.ControlText;
            cmdListaForcli.ForeColorDisabled = SystemColors.GrayText;
            cmdListaForcli.ForeColorDown = SystemColors.ControlText;
            cmdListaForcli.ForeColorFocus = SystemColors.ControlText;
            cmdListaForcli.ForeColorOver = SystemColors.HotTrack;
            cmdListaForcli.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaForcli.Image = (Image)resources.GetObject("cmdListaForcli.Image");
            cmdListaForcli.ImageDisabled = (Image)resources.GetObject("cmdListaForcli.ImageDisabled");
            cmdListaForcli.ImageDown = null;
            cmdListaForcli.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaForcli.ImageFocus = (Image)resources.GetObject("cmdListaForcli.ImageFocus");
            cmdListaForcli.ImageOffset = new Point(0, 0);
            cmdListaForcli.ImageOver = (Image)resources.GetObject("cmdListaForcli.ImageOver");
            cmdListaForcli.Location = new Point(176, 68);
            cmdListaForcli.Name = "cmdListaForcli";
            cmdListaForcli.ShowFocus = false;
            cmdListaForcli.Size = new Size(29, 27);
            cmdListaForcli.TabIndex = 10184;
            cmdListaForcli.TabStop = false;
            cmdListaForcli.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaForcli.TextEffectSize = 1F;
            cmdListaForcli.TextFadeCycle = -1;
            cmdListaForcli.TextFadeSpeed = 10;
            cmdListaForcli.TextOffset = new Point(0, 0);
            cmdListaForcli.UseVisualStyleBackColor = false;
            // 
            // cmbTipoDoc
            // 
            cmbTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipoDoc.FormattingEnabled = true;
            cmbTipoDoc.Items.AddRange(new object[] { "CNPJ", "CPF" });
            cmbTipoDoc.Location = new Point(523, 71);
            cmbTipoDoc.Name = "cmbTipoDoc";
            cmbTipoDoc.Size = new Size(58, 23);
            cmbTipoDoc.TabIndex = 10185;
            // 
            // ucGrid
            // 
            ucGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ucGrid.Location = new Point(0, 277);
            ucGrid.Margin = new Padding(0);
            ucGrid.Name = "ucGrid";
            ucGrid.Size = new Size(1363, 459);
            ucGrid.TabIndex = 10117;
            // 
            // ucDataF
            // 
            ucDataF.AutoSize = true;
            ucDataF.Location = new Point(101, 124);
            ucDataF.Margin = new Padding(0);
            ucDataF.MaximumSize = new Size(153, 31);
            ucDataF.MinimumSize = new Size(153, 31);
            ucDataF.Name = "ucDataF";
            ucDataF.Size = new Size(153, 31);
            ucDataF.TabIndex = 3;
            // 
            // ucDataI
            // 
            ucDataI.AutoSize = true;
            ucDataI.Location = new Point(101, 97);
            ucDataI.Margin = new Padding(0);
            ucDataI.MaximumSize = new Size(153, 31);
            ucDataI.MinimumSize = new Size(153, 31);
            ucDataI.Name = "ucDataI";
            ucDataI.Size = new Size(153, 31);
            ucDataI.TabIndex = 2;
            // 
            // FrmExtratoCliente
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1363, 738);
            Controls.Add(cmbTipoDoc);
            Controls.Add(cmdListaForcli);
            Controls.Add(cmdListaFilial);
            Controls.Add(txtNomeForcli);
            Controls.Add(txtDocumento);
            Controls.Add(cmdOpcoes);
            Controls.Add(label3);
            Controls.Add(txtVias);
            Controls.Add(chkComprovanteNao);
            Controls.Add(gbTotais);
            Controls.Add(cmdFecharInformacao);
            Controls.Add(lblInformacao);
            Controls.Add(lblSel);
            Controls.Add(ucGrid);
            Controls.Add(txtValeCredito);
            Controls.Add(lblValeCredito);
            Controls.Add(txtSaldoLimite);
            Controls.Add(lblSaldoLimite);
            Controls.Add(txtLimiteCredito);
            Controls.Add(label19);
            Controls.Add(lblInfoCliente);
            Controls.Add(txtInfoCliente);
            Controls.Add(cmdBarra);
            Controls.Add(lblTotalLiquidar);
            Controls.Add(myCommandButtonNET6);
            Controls.Add(cmdLiquidar);
            Controls.Add(cmdValeCredito);
            Controls.Add(cmdMovimento);
            Controls.Add(cmdRatearJuro);
            Controls.Add(cmdOutrosFiltros);
            Controls.Add(cmdConsultar);
            Controls.Add(cmdTodos);
            Controls.Add(cmdAteValor);
            Controls.Add(cmdNenhum);
            Controls.Add(label7);
            Controls.Add(cmbRecPag);
            Controls.Add(chkSomenteAberto);
            Controls.Add(chkComProduto);
            Controls.Add(cmbJurosMulta);
            Controls.Add(label6);
            Controls.Add(lblTituloBloqueto);
            Controls.Add(cmbTituloBloqueto);
            Controls.Add(ucDataF);
            Controls.Add(label1);
            Controls.Add(ucDataI);
            Controls.Add(label2);
            Controls.Add(txtForcli);
            Controls.Add(lblForcli);
            Controls.Add(txtNomeFilial);
            Controls.Add(txtFilial);
            Controls.Add(lblFilial);
            Controls.Add(cmdBarraFechar);
            Controls.Add(cmdBarraLimpar);
            Controls.Add(cmdStyle);
            Controls.Add(txtBarra);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "FrmExtratoCliente";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Extrato C.C.";
            gbTotais.ResumeLayout(false);
            gbTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
