using Namtuk;
using PedidoLojas.Net.UserControls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    partial class FrmLoteSerieSaida
    {
        private IContainer components = null;

        private Label lblProduto;
        private Label label6;
        private TabControl lblNota;
        private TabPage tabPage1;
        private UcGrid ucGrid1;
        internal MyCommandButtonNET cmdIncluir;
        private ucData ucDataValidade;
        internal Label label1;
        internal TextBoxEx txtSerie;
        internal Label lblSerie;
        internal TextBoxEx txtQuantidade;
        internal Label lblEntrada;
        private TabPage tabPage2;
        internal TextBoxEx txtNota;
        internal Label label3;
        private CheckBox chkIncluirDireto;
        private CheckBox chkAgrupado;
        private UcGrid ucGrid2;
        internal TextBoxEx txtQtdTotal;
        internal Label label4;
        internal TextBoxEx txtQtdOriginal;
        internal Label label5;
        internal TextBoxEx txtQtdeFabricada;
        internal Label label7;
        private UcGrid ucGrid3;
        private ucData ucDataFabricacao;
        internal Label label8;
        private GroupBox groupBox1;
        internal TextBoxEx txtTamanho2;
        internal Label label10;
        internal TextBoxEx txtTamanho1;
        internal Label label11;
        internal TextBoxEx txtInicio2;
        internal Label label9;
        internal TextBoxEx txtInicio1;
        internal Label label2;
        internal MyCommandButtonNET cmdGravar;
        private Label lblMesmoDia0;
        internal MyCommandButtonNET cmdConfirma;
        internal MyCommandButtonNET cmdCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLoteSerieSaida));
            lblProduto = new Label();
            label6 = new Label();
            lblNota = new TabControl();
            tabPage1 = new TabPage();
            label3 = new Label();
            ucGrid1 = new UcGrid();
            ucDataFabricacao = new ucData();
            label8 = new Label();
            txtNota = new TextBoxEx();
            txtSerie = new TextBoxEx();
            lblSerie = new Label();
            cmdIncluir = new MyCommandButtonNET();
            ucDataValidade = new ucData();
            label1 = new Label();
            txtQuantidade = new TextBoxEx();
            lblEntrada = new Label();
            tabPage2 = new TabPage();
            groupBox1 = new GroupBox();
            cmdGravar = new MyCommandButtonNET();
            txtTamanho2 = new TextBoxEx();
            label10 = new Label();
            txtTamanho1 = new TextBoxEx();
            label11 = new Label();
            txtInicio2 = new TextBoxEx();
            label9 = new Label();
            txtInicio1 = new TextBoxEx();
            label2 = new Label();
            chkIncluirDireto = new CheckBox();
            chkAgrupado = new CheckBox();
            ucGrid2 = new UcGrid();
            txtQtdTotal = new TextBoxEx();
            label4 = new Label();
            txtQtdOriginal = new TextBoxEx();
            label5 = new Label();
            txtQtdeFabricada = new TextBoxEx();
            label7 = new Label();
            ucGrid3 = new UcGrid();
            lblMesmoDia0 = new Label();
            cmdConfirma = new MyCommandButtonNET();
            cmdCancelar = new MyCommandButtonNET();
            lblNota.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // lblProduto
            // 
            lblProduto.BackColor = Color.DodgerBlue;
            lblProduto.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProduto.ForeColor = Color.White;
            lblProduto.Location = new Point(12, 16);
            lblProduto.Name = "lblProduto";
            lblProduto.Size = new Size(908, 16);
            lblProduto.TabIndex = 10088;
            lblProduto.Text = "Produto ...";
            // 
            // label6
            // 
            label6.BackColor = Color.DodgerBlue;
            label6.Location = new Point(0, 9);
            label6.Name = "label6";
            label6.Size = new Size(935, 27);
            label6.TabIndex = 10087;
            // 
            // lblNota
            // 
            lblNota.Controls.Add(tabPage1);
            lblNota.Controls.Add(tabPage2);
            lblNota.ItemSize = new Size(296, 18);
            lblNota.Location = new Point(15, 309);
            lblNota.Name = "lblNota";
            lblNota.SelectedIndex = 0;
            lblNota.Size = new Size(908, 216);
            lblNota.SizeMode = TabSizeMode.Fixed;
            lblNota.TabIndex = 10089;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.ButtonFace;
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(ucGrid1);
            tabPage1.Controls.Add(ucDataFabricacao);
            tabPage1.Controls.Add(label8);
            tabPage1.Controls.Add(txtNota);
            tabPage1.Controls.Add(txtSerie);
            tabPage1.Controls.Add(lblSerie);
            tabPage1.Controls.Add(cmdIncluir);
            tabPage1.Controls.Add(ucDataValidade);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(txtQuantidade);
            tabPage1.Controls.Add(lblEntrada);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(900, 190);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Lote / Série";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(669, 11);
            label3.Name = "label3";
            label3.Size = new Size(69, 13);
            label3.TabIndex = 10116;
            label3.Text = "Nota Origem:";
            // 
            // ucGrid1
            // 
            ucGrid1.Location = new Point(10, 36);
            ucGrid1.Margin = new Padding(0);
            ucGrid1.Name = "ucGrid1";
            ucGrid1.Size = new Size(880, 143);
            ucGrid1.TabIndex = 10078;
            // 
            // ucDataFabricacao
            // 
            ucDataFabricacao.AutoSize = true;
            ucDataFabricacao.Location = new Point(567, 7);
            ucDataFabricacao.Margin = new Padding(0);
            ucDataFabricacao.MaximumSize = new Size(153, 31);
            ucDataFabricacao.MinimumSize = new Size(153, 31);
            ucDataFabricacao.Name = "ucDataFabricacao";
            ucDataFabricacao.Size = new Size(153, 31);
            ucDataFabricacao.TabIndex = 17;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(501, 11);
            label8.Name = "label8";
            label8.Size = new Size(63, 13);
            label8.TabIndex = 10119;
            label8.Text = "Fabricação:";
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
            txtNota.Existe = true;
            txtNota.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNota.ListaPesquisa = "";
            txtNota.Location = new Point(744, 7);
            txtNota.Mascara = "";
            txtNota.MaxLength = 20;
            txtNota.MinLength = 0;
            txtNota.Name = "txtNota";
            txtNota.Obrigatorio = false;
            txtNota.PermiteNegativo = false;
            txtNota.Service = null;
            txtNota.SimularEnter = true;
            txtNota.Size = new Size(58, 23);
            txtNota.Sql = "Select * from T Where Codigo = ?";
            txtNota.SQLite = false;
            txtNota.Tabela = null;
            txtNota.TabIndex = 18;
            txtNota.Text = "0";
            txtNota.TextAlign = HorizontalAlignment.Right;
            txtNota.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtNota.txtNome = null;
            txtNota.ValorPadrao = "0";
            txtNota.Value = "0";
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
            txtSerie.Existe = true;
            txtSerie.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSerie.ListaPesquisa = "";
            txtSerie.Location = new Point(252, 7);
            txtSerie.Mascara = "";
            txtSerie.MaxLength = 50;
            txtSerie.MinLength = 0;
            txtSerie.Name = "txtSerie";
            txtSerie.Obrigatorio = false;
            txtSerie.PermiteNegativo = false;
            txtSerie.Service = null;
            txtSerie.SimularEnter = true;
            txtSerie.Size = new Size(87, 23);
            txtSerie.Sql = "Select * from T Where Codigo = ?";
            txtSerie.SQLite = false;
            txtSerie.Tabela = null;
            txtSerie.TabIndex = 15;
            txtSerie.TipoCampo = TextBoxEx.TipoCampoConstants.TEXTO;
            txtSerie.txtNome = null;
            txtSerie.ValorPadrao = "";
            txtSerie.Value = "";
            // 
            // lblSerie
            // 
            lblSerie.AutoSize = true;
            lblSerie.Location = new Point(215, 11);
            lblSerie.Name = "lblSerie";
            lblSerie.Size = new Size(31, 13);
            lblSerie.TabIndex = 10114;
            lblSerie.Text = "Lote:";
            // 
            // cmdIncluir
            // 
            cmdIncluir.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdIncluir.BackColor = Color.FromArgb(15, 86, 130);
            cmdIncluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdIncluir.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdIncluir.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdIncluir.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdIncluir.BackgroundImageLayout = ImageLayout.None;
            cmdIncluir.BorderColor = Color.Gray;
            cmdIncluir.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            cmdIncluir.Depth = 2;
            cmdIncluir.DepthEvent = MyCommandButtonNET.ecEvents.MouseDown;
            cmdIncluir.DropDownPicture = null;
            cmdIncluir.DropDownWidth = 18;
            cmdIncluir.FlatAppearance.BorderColor = Color.Black;
            cmdIncluir.FlatAppearance.BorderSize = 4;
            cmdIncluir.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdIncluir.ForeColor = Color.White;
            cmdIncluir.ForeColorDisabled = Color.Silver;
            cmdIncluir.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdIncluir.ForeColorFocus = Color.White;
            cmdIncluir.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdIncluir.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdIncluir.Image = (Image)resources.GetObject("cmdIncluir.Image");
            cmdIncluir.ImageAlign = ContentAlignment.MiddleLeft;
            cmdIncluir.ImageDisabled = (Image)resources.GetObject("cmdIncluir.ImageDisabled");
            cmdIncluir.ImageDown = null;
            cmdIncluir.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdIncluir.ImageFocus = (Image)resources.GetObject("cmdIncluir.ImageFocus");
            cmdIncluir.ImageOffset = new Point(5, 0);
            cmdIncluir.ImageOver = (Image)resources.GetObject("cmdIncluir.ImageOver");
            cmdIncluir.Location = new Point(810, 4);
            cmdIncluir.Name = "cmdIncluir";
            cmdIncluir.Size = new Size(80, 27);
            cmdIncluir.TabIndex = 19;
            cmdIncluir.Text = "Incluir";
            cmdIncluir.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdIncluir.TextEffectSize = 1F;
            cmdIncluir.TextFadeCycle = -1;
            cmdIncluir.TextFadeSpeed = 10;
            cmdIncluir.TextOffset = new Point(5, 0);
            cmdIncluir.UseVisualStyleBackColor = false;
            // 
            // ucDataValidade
            // 
            ucDataValidade.AutoSize = true;
            ucDataValidade.Location = new Point(399, 8);
            ucDataValidade.Margin = new Padding(0);
            ucDataValidade.MaximumSize = new Size(153, 31);
            ucDataValidade.MinimumSize = new Size(153, 31);
            ucDataValidade.Name = "ucDataValidade";
            ucDataValidade.Size = new Size(153, 31);
            ucDataValidade.TabIndex = 16;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(345, 12);
            label1.Name = "label1";
            label1.Size = new Size(51, 13);
            label1.TabIndex = 10049;
            label1.Text = "Validade:";
            // 
            // txtQuantidade
            // 
            txtQuantidade.Aver = "";
            txtQuantidade.BackColor = SystemColors.Window;
            txtQuantidade.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtQuantidade.BackColorNormal = SystemColors.Window;
            txtQuantidade.BackColorObrigatorio = Color.MistyRose;
            txtQuantidade.Base = null;
            txtQuantidade.CampoTela = "1";
            txtQuantidade.CasasDecimais = 0;
            txtQuantidade.DBCampo = "";
            txtQuantidade.Existe = true;
            txtQuantidade.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQuantidade.ListaPesquisa = "";
            txtQuantidade.Location = new Point(161, 7);
            txtQuantidade.Mascara = "";
            txtQuantidade.MaxLength = 20;
            txtQuantidade.MinLength = 0;
            txtQuantidade.Name = "txtQuantidade";
            txtQuantidade.Obrigatorio = false;
            txtQuantidade.PermiteNegativo = false;
            txtQuantidade.Service = null;
            txtQuantidade.SimularEnter = true;
            txtQuantidade.Size = new Size(44, 23);
            txtQuantidade.Sql = "Select * from T Where Codigo = ?";
            txtQuantidade.SQLite = false;
            txtQuantidade.Tabela = null;
            txtQuantidade.TabIndex = 14;
            txtQuantidade.Text = "1";
            txtQuantidade.TextAlign = HorizontalAlignment.Right;
            txtQuantidade.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtQuantidade.txtNome = null;
            txtQuantidade.ValorPadrao = "1";
            txtQuantidade.Value = "1";
            // 
            // lblEntrada
            // 
            lblEntrada.AutoSize = true;
            lblEntrada.Location = new Point(122, 11);
            lblEntrada.Name = "lblEntrada";
            lblEntrada.Size = new Size(33, 13);
            lblEntrada.TabIndex = 10046;
            lblEntrada.Text = "Qtde:";
            lblEntrada.TextAlign = ContentAlignment.TopRight;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.ButtonFace;
            tabPage2.Controls.Add(groupBox1);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(900, 190);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Configuração";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmdGravar);
            groupBox1.Controls.Add(txtTamanho2);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txtTamanho1);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(txtInicio2);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtInicio1);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new Point(12, 13);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(234, 114);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Conf. Inicio/Tamanho Cód de Barras";
            // 
            // cmdGravar
            // 
            cmdGravar.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdGravar.BackColor = Color.FromArgb(15, 86, 130);
            cmdGravar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdGravar.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdGravar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdGravar.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdGravar.BackgroundImageLayout = ImageLayout.None;
            cmdGravar.BorderColor = Color.Gray;
            cmdGravar.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            cmdGravar.Depth = 2;
            cmdGravar.DepthEvent = MyCommandButtonNET.ecEvents.MouseDown;
            cmdGravar.DropDownPicture = null;
            cmdGravar.DropDownWidth = 18;
            cmdGravar.FlatAppearance.BorderColor = Color.Black;
            cmdGravar.FlatAppearance.BorderSize = 4;
            cmdGravar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdGravar.ForeColor = Color.White;
            cmdGravar.ForeColorDisabled = Color.Silver;
            cmdGravar.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdGravar.ForeColorFocus = Color.White;
            cmdGravar.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdGravar.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdGravar.Image = null;
            cmdGravar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdGravar.ImageDisabled = null;
            cmdGravar.ImageDown = null;
            cmdGravar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdGravar.ImageFocus = null;
            cmdGravar.ImageOffset = new Point(0, 0);
            cmdGravar.ImageOver = null;
            cmdGravar.Location = new Point(145, 77);
            cmdGravar.Name = "cmdGravar";
            cmdGravar.Size = new Size(75, 27);
            cmdGravar.TabIndex = 35;
            cmdGravar.Text = "Gravar";
            cmdGravar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdGravar.TextEffectSize = 1F;
            cmdGravar.TextFadeCycle = -1;
            cmdGravar.TextFadeSpeed = 10;
            cmdGravar.TextOffset = new Point(0, 0);
            cmdGravar.UseVisualStyleBackColor = false;
            // 
            // txtTamanho2
            // 
            txtTamanho2.Aver = "";
            txtTamanho2.BackColor = SystemColors.Window;
            txtTamanho2.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTamanho2.BackColorNormal = SystemColors.Window;
            txtTamanho2.BackColorObrigatorio = Color.MistyRose;
            txtTamanho2.Base = null;
            txtTamanho2.CampoTela = "1";
            txtTamanho2.CasasDecimais = 0;
            txtTamanho2.DBCampo = "";
            txtTamanho2.Existe = true;
            txtTamanho2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTamanho2.ListaPesquisa = "";
            txtTamanho2.Location = new Point(176, 48);
            txtTamanho2.Mascara = "";
            txtTamanho2.MaxLength = 20;
            txtTamanho2.MinLength = 0;
            txtTamanho2.Name = "txtTamanho2";
            txtTamanho2.Obrigatorio = false;
            txtTamanho2.PermiteNegativo = false;
            txtTamanho2.Service = null;
            txtTamanho2.SimularEnter = true;
            txtTamanho2.Size = new Size(44, 23);
            txtTamanho2.Sql = "Select * from T Where Codigo = ?";
            txtTamanho2.SQLite = false;
            txtTamanho2.Tabela = null;
            txtTamanho2.TabIndex = 34;
            txtTamanho2.Text = "0";
            txtTamanho2.TextAlign = HorizontalAlignment.Right;
            txtTamanho2.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtTamanho2.txtNome = null;
            txtTamanho2.ValorPadrao = "0";
            txtTamanho2.Value = "0";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(115, 52);
            label10.Name = "label10";
            label10.Size = new Size(55, 13);
            label10.TabIndex = 10054;
            label10.Text = "Tamanho:";
            label10.TextAlign = ContentAlignment.TopRight;
            // 
            // txtTamanho1
            // 
            txtTamanho1.Aver = "";
            txtTamanho1.BackColor = SystemColors.Window;
            txtTamanho1.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTamanho1.BackColorNormal = SystemColors.Window;
            txtTamanho1.BackColorObrigatorio = Color.MistyRose;
            txtTamanho1.Base = null;
            txtTamanho1.CampoTela = "1";
            txtTamanho1.CasasDecimais = 0;
            txtTamanho1.DBCampo = "";
            txtTamanho1.Existe = true;
            txtTamanho1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTamanho1.ListaPesquisa = "";
            txtTamanho1.Location = new Point(176, 19);
            txtTamanho1.Mascara = "";
            txtTamanho1.MaxLength = 20;
            txtTamanho1.MinLength = 0;
            txtTamanho1.Name = "txtTamanho1";
            txtTamanho1.Obrigatorio = false;
            txtTamanho1.PermiteNegativo = false;
            txtTamanho1.Service = null;
            txtTamanho1.SimularEnter = true;
            txtTamanho1.Size = new Size(44, 23);
            txtTamanho1.Sql = "Select * from T Where Codigo = ?";
            txtTamanho1.SQLite = false;
            txtTamanho1.Tabela = null;
            txtTamanho1.TabIndex = 33;
            txtTamanho1.Text = "0";
            txtTamanho1.TextAlign = HorizontalAlignment.Right;
            txtTamanho1.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtTamanho1.txtNome = null;
            txtTamanho1.ValorPadrao = "0";
            txtTamanho1.Value = "0";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(115, 23);
            label11.Name = "label11";
            label11.Size = new Size(55, 13);
            label11.TabIndex = 10052;
            label11.Text = "Tamanho:";
            label11.TextAlign = ContentAlignment.TopRight;
            // 
            // txtInicio2
            // 
            txtInicio2.Aver = "";
            txtInicio2.BackColor = SystemColors.Window;
            txtInicio2.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInicio2.BackColorNormal = SystemColors.Window;
            txtInicio2.BackColorObrigatorio = Color.MistyRose;
            txtInicio2.Base = null;
            txtInicio2.CampoTela = "1";
            txtInicio2.CasasDecimais = 0;
            txtInicio2.DBCampo = "";
            txtInicio2.Existe = true;
            txtInicio2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInicio2.ListaPesquisa = "";
            txtInicio2.Location = new Point(58, 48);
            txtInicio2.Mascara = "";
            txtInicio2.MaxLength = 20;
            txtInicio2.MinLength = 0;
            txtInicio2.Name = "txtInicio2";
            txtInicio2.Obrigatorio = false;
            txtInicio2.PermiteNegativo = false;
            txtInicio2.Service = null;
            txtInicio2.SimularEnter = true;
            txtInicio2.Size = new Size(44, 23);
            txtInicio2.Sql = "Select * from T Where Codigo = ?";
            txtInicio2.SQLite = false;
            txtInicio2.Tabela = null;
            txtInicio2.TabIndex = 30;
            txtInicio2.Text = "0";
            txtInicio2.TextAlign = HorizontalAlignment.Right;
            txtInicio2.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtInicio2.txtNome = null;
            txtInicio2.ValorPadrao = "0";
            txtInicio2.Value = "0";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(15, 52);
            label9.Name = "label9";
            label9.Size = new Size(37, 13);
            label9.TabIndex = 10050;
            label9.Text = "Início:";
            label9.TextAlign = ContentAlignment.TopRight;
            // 
            // txtInicio1
            // 
            txtInicio1.Aver = "";
            txtInicio1.BackColor = SystemColors.Window;
            txtInicio1.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtInicio1.BackColorNormal = SystemColors.Window;
            txtInicio1.BackColorObrigatorio = Color.MistyRose;
            txtInicio1.Base = null;
            txtInicio1.CampoTela = "1";
            txtInicio1.CasasDecimais = 0;
            txtInicio1.DBCampo = "";
            txtInicio1.Existe = true;
            txtInicio1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInicio1.ListaPesquisa = "";
            txtInicio1.Location = new Point(58, 19);
            txtInicio1.Mascara = "";
            txtInicio1.MaxLength = 20;
            txtInicio1.MinLength = 0;
            txtInicio1.Name = "txtInicio1";
            txtInicio1.Obrigatorio = false;
            txtInicio1.PermiteNegativo = false;
            txtInicio1.Service = null;
            txtInicio1.SimularEnter = true;
            txtInicio1.Size = new Size(44, 23);
            txtInicio1.Sql = "Select * from T Where Codigo = ?";
            txtInicio1.SQLite = false;
            txtInicio1.Tabela = null;
            txtInicio1.TabIndex = 29;
            txtInicio1.Text = "0";
            txtInicio1.TextAlign = HorizontalAlignment.Right;
            txtInicio1.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtInicio1.txtNome = null;
            txtInicio1.ValorPadrao = "0";
            txtInicio1.Value = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(15, 23);
            label2.Name = "label2";
            label2.Size = new Size(37, 13);
            label2.TabIndex = 10048;
            label2.Text = "Início:";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // chkIncluirDireto
            // 
            chkIncluirDireto.AutoSize = true;
            chkIncluirDireto.Location = new Point(187, 267);
            chkIncluirDireto.Name = "chkIncluirDireto";
            chkIncluirDireto.Size = new Size(85, 17);
            chkIncluirDireto.TabIndex = 10091;
            chkIncluirDireto.Text = "Incluir Direto";
            chkIncluirDireto.UseVisualStyleBackColor = true;
            // 
            // chkAgrupado
            // 
            chkAgrupado.AutoSize = true;
            chkAgrupado.Location = new Point(15, 267);
            chkAgrupado.Name = "chkAgrupado";
            chkAgrupado.Size = new Size(166, 17);
            chkAgrupado.TabIndex = 10090;
            chkAgrupado.Text = "Agrupar por Nota/Fornecedor";
            chkAgrupado.UseVisualStyleBackColor = true;
            chkAgrupado.Visible = false;
            // 
            // ucGrid2
            // 
            ucGrid2.Location = new Point(15, 45);
            ucGrid2.Margin = new Padding(0);
            ucGrid2.Name = "ucGrid2";
            ucGrid2.Size = new Size(901, 128);
            ucGrid2.TabIndex = 10115;
            // 
            // txtQtdTotal
            // 
            txtQtdTotal.Aver = "";
            txtQtdTotal.BackColor = SystemColors.Window;
            txtQtdTotal.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtQtdTotal.BackColorNormal = SystemColors.Window;
            txtQtdTotal.BackColorObrigatorio = Color.MistyRose;
            txtQtdTotal.Base = null;
            txtQtdTotal.CampoTela = "1";
            txtQtdTotal.CasasDecimais = 2;
            txtQtdTotal.DBCampo = "";
            txtQtdTotal.Existe = true;
            txtQtdTotal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQtdTotal.ListaPesquisa = "";
            txtQtdTotal.Location = new Point(843, 267);
            txtQtdTotal.Mascara = "";
            txtQtdTotal.MaxLength = 20;
            txtQtdTotal.MinLength = 0;
            txtQtdTotal.Name = "txtQtdTotal";
            txtQtdTotal.Obrigatorio = false;
            txtQtdTotal.PermiteNegativo = false;
            txtQtdTotal.ReadOnly = true;
            txtQtdTotal.Service = null;
            txtQtdTotal.SimularEnter = true;
            txtQtdTotal.Size = new Size(73, 23);
            txtQtdTotal.Sql = "Select * from T Where Codigo = ?";
            txtQtdTotal.SQLite = false;
            txtQtdTotal.Tabela = null;
            txtQtdTotal.TabIndex = 10119;
            txtQtdTotal.Text = "0,00";
            txtQtdTotal.TextAlign = HorizontalAlignment.Right;
            txtQtdTotal.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtQtdTotal.txtNome = null;
            txtQtdTotal.ValorPadrao = "0,00";
            txtQtdTotal.Value = "0,00";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(786, 271);
            label4.Name = "label4";
            label4.Size = new Size(51, 13);
            label4.TabIndex = 10118;
            label4.Text = "R$ Total:";
            // 
            // txtQtdOriginal
            // 
            txtQtdOriginal.Aver = "";
            txtQtdOriginal.BackColor = SystemColors.Window;
            txtQtdOriginal.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtQtdOriginal.BackColorNormal = SystemColors.Window;
            txtQtdOriginal.BackColorObrigatorio = Color.MistyRose;
            txtQtdOriginal.Base = null;
            txtQtdOriginal.CampoTela = "1";
            txtQtdOriginal.CasasDecimais = 2;
            txtQtdOriginal.DBCampo = "";
            txtQtdOriginal.Existe = true;
            txtQtdOriginal.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQtdOriginal.ListaPesquisa = "";
            txtQtdOriginal.Location = new Point(707, 267);
            txtQtdOriginal.Mascara = "";
            txtQtdOriginal.MaxLength = 20;
            txtQtdOriginal.MinLength = 0;
            txtQtdOriginal.Name = "txtQtdOriginal";
            txtQtdOriginal.Obrigatorio = false;
            txtQtdOriginal.PermiteNegativo = false;
            txtQtdOriginal.ReadOnly = true;
            txtQtdOriginal.Service = null;
            txtQtdOriginal.SimularEnter = true;
            txtQtdOriginal.Size = new Size(73, 23);
            txtQtdOriginal.Sql = "Select * from T Where Codigo = ?";
            txtQtdOriginal.SQLite = false;
            txtQtdOriginal.Tabela = null;
            txtQtdOriginal.TabIndex = 10121;
            txtQtdOriginal.Text = "0,00";
            txtQtdOriginal.TextAlign = HorizontalAlignment.Right;
            txtQtdOriginal.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtQtdOriginal.txtNome = null;
            txtQtdOriginal.ValorPadrao = "0,00";
            txtQtdOriginal.Value = "0,00";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(615, 271);
            label5.Name = "label5";
            label5.Size = new Size(86, 13);
            label5.TabIndex = 10120;
            label5.Text = "R$ Lcto Original:";
            // 
            // txtQtdeFabricada
            // 
            txtQtdeFabricada.Aver = "";
            txtQtdeFabricada.BackColor = SystemColors.Window;
            txtQtdeFabricada.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtQtdeFabricada.BackColorNormal = SystemColors.Window;
            txtQtdeFabricada.BackColorObrigatorio = Color.MistyRose;
            txtQtdeFabricada.Base = null;
            txtQtdeFabricada.CampoTela = "1";
            txtQtdeFabricada.CasasDecimais = 0;
            txtQtdeFabricada.DBCampo = "";
            txtQtdeFabricada.Existe = true;
            txtQtdeFabricada.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQtdeFabricada.ListaPesquisa = "";
            txtQtdeFabricada.Location = new Point(565, 267);
            txtQtdeFabricada.Mascara = "";
            txtQtdeFabricada.MaxLength = 20;
            txtQtdeFabricada.MinLength = 0;
            txtQtdeFabricada.Name = "txtQtdeFabricada";
            txtQtdeFabricada.Obrigatorio = false;
            txtQtdeFabricada.PermiteNegativo = false;
            txtQtdeFabricada.ReadOnly = true;
            txtQtdeFabricada.Service = null;
            txtQtdeFabricada.SimularEnter = true;
            txtQtdeFabricada.Size = new Size(44, 23);
            txtQtdeFabricada.Sql = "Select * from T Where Codigo = ?";
            txtQtdeFabricada.SQLite = false;
            txtQtdeFabricada.Tabela = null;
            txtQtdeFabricada.TabIndex = 10123;
            txtQtdeFabricada.Text = "0";
            txtQtdeFabricada.TextAlign = HorizontalAlignment.Right;
            txtQtdeFabricada.TipoCampo = TextBoxEx.TipoCampoConstants.NUMERICO;
            txtQtdeFabricada.txtNome = null;
            txtQtdeFabricada.ValorPadrao = "0";
            txtQtdeFabricada.Value = "0";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(476, 271);
            label7.Name = "label7";
            label7.Size = new Size(83, 13);
            label7.TabIndex = 10122;
            label7.Text = "Qtde Fabricada:";
            // 
            // ucGrid3
            // 
            ucGrid3.Location = new Point(15, 179);
            ucGrid3.Margin = new Padding(0);
            ucGrid3.Name = "ucGrid3";
            ucGrid3.Size = new Size(901, 85);
            ucGrid3.TabIndex = 10124;
            // 
            // lblMesmoDia0
            // 
            lblMesmoDia0.AutoSize = true;
            lblMesmoDia0.ForeColor = Color.SteelBlue;
            lblMesmoDia0.Location = new Point(645, 293);
            lblMesmoDia0.Name = "lblMesmoDia0";
            lblMesmoDia0.Size = new Size(271, 13);
            lblMesmoDia0.TabIndex = 10125;
            lblMesmoDia0.Text = "O registro original será eliminado e substituído por estes.";
            lblMesmoDia0.TextAlign = ContentAlignment.TopRight;
            // 
            // cmdConfirma
            // 
            cmdConfirma.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdConfirma.BackColor = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackgroundImageLayout = ImageLayout.None;
            cmdConfirma.BorderColor = Color.Gray;
            cmdConfirma.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            cmdConfirma.Depth = 2;
            cmdConfirma.DepthEvent = MyCommandButtonNET.ecEvents.MouseDown;
            cmdConfirma.DropDownPicture = null;
            cmdConfirma.DropDownWidth = 18;
            cmdConfirma.FlatAppearance.BorderColor = Color.Black;
            cmdConfirma.FlatAppearance.BorderSize = 4;
            cmdConfirma.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdConfirma.ForeColor = Color.White;
            cmdConfirma.ForeColorDisabled = Color.Silver;
            cmdConfirma.ForeColorDown = Color.White;
            cmdConfirma.ForeColorFocus = Color.White;
            cmdConfirma.ForeColorOver = Color.White;
            cmdConfirma.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdConfirma.Image = null;
            cmdConfirma.ImageAlign = ContentAlignment.MiddleLeft;
            cmdConfirma.ImageDisabled = null;
            cmdConfirma.ImageDown = null;
            cmdConfirma.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdConfirma.ImageFocus = null;
            cmdConfirma.ImageOffset = new Point(0, 0);
            cmdConfirma.ImageOver = null;
            cmdConfirma.Location = new Point(726, 531);
            cmdConfirma.Name = "cmdConfirma";
            cmdConfirma.Size = new Size(111, 27);
            cmdConfirma.TabIndex = 10126;
            cmdConfirma.Text = "F3 - Salvar";
            cmdConfirma.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdConfirma.TextEffectSize = 1F;
            cmdConfirma.TextFadeCycle = -1;
            cmdConfirma.TextFadeSpeed = 10;
            cmdConfirma.TextOffset = new Point(0, 0);
            cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            cmdCancelar.Appearance = MyCommandButtonNET.ecAppearance.Gradient;
            cmdCancelar.BackColor = Color.FromArgb(15, 86, 130);
            cmdCancelar.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdCancelar.BackColorDown = Color.FromArgb(15, 86, 130);
            cmdCancelar.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdCancelar.BackColorOver = Color.FromArgb(15, 86, 130);
            cmdCancelar.BackgroundImageLayout = ImageLayout.None;
            cmdCancelar.BorderColor = Color.Gray;
            cmdCancelar.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            cmdCancelar.Depth = 2;
            cmdCancelar.DepthEvent = MyCommandButtonNET.ecEvents.MouseDown;
            cmdCancelar.DropDownPicture = null;
            cmdCancelar.DropDownWidth = 18;
            cmdCancelar.FlatAppearance.BorderColor = Color.Black;
            cmdCancelar.FlatAppearance.BorderSize = 4;
            cmdCancelar.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCancelar.ForeColor = Color.White;
            cmdCancelar.ForeColorDisabled = Color.Silver;
            cmdCancelar.ForeColorDown = Color.White;
            cmdCancelar.ForeColorFocus = Color.White;
            cmdCancelar.ForeColorOver = Color.White;
            cmdCancelar.GradientMode = LinearGradientMode.ForwardDiagonal;
            cmdCancelar.Image = null;
            cmdCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdCancelar.ImageDisabled = null;
            cmdCancelar.ImageDown = null;
            cmdCancelar.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            cmdCancelar.ImageFocus = null;
            cmdCancelar.ImageOffset = new Point(0, 0);
            cmdCancelar.ImageOver = null;
            cmdCancelar.Location = new Point(843, 531);
            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Size = new Size(73, 27);
            cmdCancelar.TabIndex = 10127;
            cmdCancelar.Text = "Cancelar";
            cmdCancelar.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            cmdCancelar.TextEffectSize = 1F;
            cmdCancelar.TextFadeCycle = -1;
            cmdCancelar.TextFadeSpeed = 10;
            cmdCancelar.TextOffset = new Point(0, 0);
            cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // FrmLoteSerieSaida
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(930, 566);
            Controls.Add(cmdCancelar);
            Controls.Add(cmdConfirma);
            Controls.Add(lblMesmoDia0);
            Controls.Add(ucGrid3);
            Controls.Add(txtQtdeFabricada);
            Controls.Add(label7);
            Controls.Add(txtQtdOriginal);
            Controls.Add(label5);
            Controls.Add(txtQtdTotal);
            Controls.Add(label4);
            Controls.Add(ucGrid2);
            Controls.Add(chkIncluirDireto);
            Controls.Add(chkAgrupado);
            Controls.Add(lblNota);
            Controls.Add(lblProduto);
            Controls.Add(label6);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmLoteSerieSaida";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Saída Produto Série / Lote";
            Load += FrmLoteSerieSaida_Load;
            lblNota.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
