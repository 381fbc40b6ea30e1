using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    public partial class FrmParcelamento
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
        /// Installment plan: the term's own plan (first tab) or a fixed number of equal installments
        /// (second tab).
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            txtFormaPgto = new TextBox.Net.TextBoxEx();
            txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            label2 = new Label();
            txtValorVenda = new TextBox.Net.TextBoxEx();
            label3 = new Label();
            txtPortador = new TextBox.Net.TextBoxEx();
            txtNomePortador = new TextBox.Net.TextBoxEx();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            label4 = new Label();
            txtEntrada = new TextBox.Net.TextBoxEx();
            label5 = new Label();
            ucPrimeiroVcto = new PedidoLojas.Net.UserControls.ucData();
            chkSemJuro = new CheckBox();
            cmdCalcular = new Namtuk.MyCommandButtonNET();
            lblMesmoDia0 = new Label();
            fGrid1 = new DataGridView();
            label6 = new Label();
            txtEntrada1 = new TextBox.Net.TextBoxEx();
            label7 = new Label();
            ucDataEntrada = new PedidoLojas.Net.UserControls.ucData();
            label8 = new Label();
            txtPgtoEntrada = new TextBox.Net.TextBoxEx();
            cmdListaPgtoEntrada = new Namtuk.MyCommandButtonNET();
            label9 = new Label();
            txtNParcelas = new TextBox.Net.TextBoxEx();
            label10 = new Label();
            ucData1Vencimento = new PedidoLojas.Net.UserControls.ucData();
            label11 = new Label();
            txtValorAParcelar = new TextBox.Net.TextBoxEx();
            lblMesmoDia1 = new Label();
            fGrid2 = new DataGridView();
            label12 = new Label();
            txtTotalParcelas = new TextBox.Net.TextBoxEx();
            label13 = new Label();
            txtJuroFinanceiro = new TextBox.Net.TextBoxEx();
            chkSeguro = new CheckBox();
            cmdConfirma = new Namtuk.MyCommandButtonNET();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fGrid2).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 15);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "Forma Pgto:";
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
            txtFormaPgto.Location = new Point(95, 12);
            txtFormaPgto.Mascara = "";
            txtFormaPgto.MinLength = 0;
            txtFormaPgto.Name = "txtFormaPgto";
            txtFormaPgto.Obrigatorio = true;
            txtFormaPgto.PermiteNegativo = false;
            txtFormaPgto.Service = null;
            txtFormaPgto.SimularEnter = true;
            txtFormaPgto.Size = new Size(60, 23);
            txtFormaPgto.Sql = "Select * from T Where Codigo = ?";
            txtFormaPgto.SQLite = false;
            txtFormaPgto.Tabela = null;
            txtFormaPgto.TabIndex = 1;
            txtFormaPgto.Text = "0";
            txtFormaPgto.TextAlign = HorizontalAlignment.Right;
            txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtFormaPgto.txtNome = null;
            txtFormaPgto.ValorPadrao = "0";
            txtFormaPgto.Value = "0";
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
            txtNomeFormaPgto.Location = new Point(160, 12);
            txtNomeFormaPgto.Mascara = "";
            txtNomeFormaPgto.MinLength = 0;
            txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            txtNomeFormaPgto.Obrigatorio = false;
            txtNomeFormaPgto.PermiteNegativo = false;
            txtNomeFormaPgto.ReadOnly = true;
            txtNomeFormaPgto.Service = null;
            txtNomeFormaPgto.SimularEnter = true;
            txtNomeFormaPgto.Size = new Size(300, 23);
            txtNomeFormaPgto.Sql = "Select * from T Where Codigo = ?";
            txtNomeFormaPgto.SQLite = false;
            txtNomeFormaPgto.Tabela = null;
            txtNomeFormaPgto.TabIndex = 2;
            txtNomeFormaPgto.TabStop = false;
            txtNomeFormaPgto.Text = "";
            txtNomeFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomeFormaPgto.txtNome = null;
            txtNomeFormaPgto.ValorPadrao = "";
            txtNomeFormaPgto.Value = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(470, 15);
            label2.Name = "label2";
            label2.TabIndex = 3;
            label2.Text = "Valor Venda:";
            // 
            // txtValorVenda
            // 
            txtValorVenda.Aver = "";
            txtValorVenda.BackColor = SystemColors.Window;
            txtValorVenda.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtValorVenda.BackColorNormal = SystemColors.Window;
            txtValorVenda.BackColorObrigatorio = Color.MistyRose;
            txtValorVenda.Base = null;
            txtValorVenda.CampoTela = "1";
            txtValorVenda.CasasDecimais = 2;
            txtValorVenda.DBCampo = "";
            txtValorVenda.Enabled = false;
            txtValorVenda.Existe = false;
            txtValorVenda.ListaPesquisa = "";
            txtValorVenda.Location = new Point(555, 12);
            txtValorVenda.Mascara = "";
            txtValorVenda.MinLength = 0;
            txtValorVenda.Name = "txtValorVenda";
            txtValorVenda.Obrigatorio = false;
            txtValorVenda.PermiteNegativo = false;
            txtValorVenda.Service = null;
            txtValorVenda.SimularEnter = true;
            txtValorVenda.Size = new Size(110, 23);
            txtValorVenda.Sql = "Select * from T Where Codigo = ?";
            txtValorVenda.SQLite = false;
            txtValorVenda.Tabela = null;
            txtValorVenda.TabIndex = 4;
            txtValorVenda.Text = "0,00";
            txtValorVenda.TextAlign = HorizontalAlignment.Right;
            txtValorVenda.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtValorVenda.txtNome = null;
            txtValorVenda.ValorPadrao = "0,00";
            txtValorVenda.Value = "0,00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(10, 45);
            label3.Name = "label3";
            label3.TabIndex = 5;
            label3.Text = "Portador:";
            // 
            // txtPortador
            // 
            txtPortador.Aver = "";
            txtPortador.BackColor = SystemColors.Window;
            txtPortador.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPortador.BackColorNormal = SystemColors.Window;
            txtPortador.BackColorObrigatorio = Color.MistyRose;
            txtPortador.Base = null;
            txtPortador.CampoTela = "1";
            txtPortador.CasasDecimais = 0;
            txtPortador.DBCampo = "";
            txtPortador.Existe = false;
            txtPortador.ListaPesquisa = "";
            txtPortador.Location = new Point(95, 42);
            txtPortador.Mascara = "";
            txtPortador.MinLength = 0;
            txtPortador.Name = "txtPortador";
            txtPortador.Obrigatorio = false;
            txtPortador.PermiteNegativo = false;
            txtPortador.Service = null;
            txtPortador.SimularEnter = true;
            txtPortador.Size = new Size(60, 23);
            txtPortador.Sql = "Select * from T Where Codigo = ?";
            txtPortador.SQLite = false;
            txtPortador.Tabela = null;
            txtPortador.TabIndex = 6;
            txtPortador.Text = "0";
            txtPortador.TextAlign = HorizontalAlignment.Right;
            txtPortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtPortador.txtNome = null;
            txtPortador.ValorPadrao = "0";
            txtPortador.Value = "0";
            // 
            // txtNomePortador
            // 
            txtNomePortador.Aver = "";
            txtNomePortador.BackColor = SystemColors.Window;
            txtNomePortador.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNomePortador.BackColorNormal = SystemColors.Window;
            txtNomePortador.BackColorObrigatorio = Color.MistyRose;
            txtNomePortador.Base = null;
            txtNomePortador.CampoTela = "1";
            txtNomePortador.CasasDecimais = 0;
            txtNomePortador.DBCampo = "";
            txtNomePortador.Existe = false;
            txtNomePortador.ListaPesquisa = "";
            txtNomePortador.Location = new Point(160, 42);
            txtNomePortador.Mascara = "";
            txtNomePortador.MinLength = 0;
            txtNomePortador.Name = "txtNomePortador";
            txtNomePortador.Obrigatorio = false;
            txtNomePortador.PermiteNegativo = false;
            txtNomePortador.ReadOnly = true;
            txtNomePortador.Service = null;
            txtNomePortador.SimularEnter = true;
            txtNomePortador.Size = new Size(300, 23);
            txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            txtNomePortador.SQLite = false;
            txtNomePortador.Tabela = null;
            txtNomePortador.TabIndex = 7;
            txtNomePortador.TabStop = false;
            txtNomePortador.Text = "";
            txtNomePortador.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            txtNomePortador.txtNome = null;
            txtNomePortador.ValorPadrao = "";
            txtNomePortador.Value = "";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(10, 75);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(700, 340);
            tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(txtEntrada);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(ucPrimeiroVcto);
            tabPage1.Controls.Add(chkSemJuro);
            tabPage1.Controls.Add(cmdCalcular);
            tabPage1.Controls.Add(lblMesmoDia0);
            tabPage1.Controls.Add(fGrid1);
            tabPage1.Location = new Point(4, 24);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(692, 312);
            tabPage1.TabIndex = 9;
            tabPage1.UseVisualStyleBackColor = true;
            tabPage1.Text = "Parcelamento";
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(txtEntrada1);
            tabPage2.Controls.Add(label7);
            tabPage2.Controls.Add(ucDataEntrada);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(txtPgtoEntrada);
            tabPage2.Controls.Add(cmdListaPgtoEntrada);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(txtNParcelas);
            tabPage2.Controls.Add(label10);
            tabPage2.Controls.Add(ucData1Vencimento);
            tabPage2.Controls.Add(label11);
            tabPage2.Controls.Add(txtValorAParcelar);
            tabPage2.Controls.Add(lblMesmoDia1);
            tabPage2.Controls.Add(fGrid2);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(692, 312);
            tabPage2.TabIndex = 10;
            tabPage2.UseVisualStyleBackColor = true;
            tabPage2.Text = "Parcelas Fixas";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(10, 15);
            label4.Name = "label4";
            label4.TabIndex = 11;
            label4.Text = "Entrada R$:";
            // 
            // txtEntrada
            // 
            txtEntrada.Aver = "";
            txtEntrada.BackColor = SystemColors.Window;
            txtEntrada.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEntrada.BackColorNormal = SystemColors.Window;
            txtEntrada.BackColorObrigatorio = Color.MistyRose;
            txtEntrada.Base = null;
            txtEntrada.CampoTela = "1";
            txtEntrada.CasasDecimais = 2;
            txtEntrada.DBCampo = "";
            txtEntrada.Existe = false;
            txtEntrada.ListaPesquisa = "";
            txtEntrada.Location = new Point(95, 12);
            txtEntrada.Mascara = "";
            txtEntrada.MinLength = 0;
            txtEntrada.Name = "txtEntrada";
            txtEntrada.Obrigatorio = false;
            txtEntrada.PermiteNegativo = false;
            txtEntrada.Service = null;
            txtEntrada.SimularEnter = true;
            txtEntrada.Size = new Size(100, 23);
            txtEntrada.Sql = "Select * from T Where Codigo = ?";
            txtEntrada.SQLite = false;
            txtEntrada.Tabela = null;
            txtEntrada.TabIndex = 12;
            txtEntrada.Text = "0,00";
            txtEntrada.TextAlign = HorizontalAlignment.Right;
            txtEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtEntrada.txtNome = null;
            txtEntrada.ValorPadrao = "0,00";
            txtEntrada.Value = "0,00";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(210, 15);
            label5.Name = "label5";
            label5.TabIndex = 13;
            label5.Text = "1º Vcto:";
            // 
            // ucPrimeiroVcto
            // 
            ucPrimeiroVcto.Location = new Point(265, 8);
            ucPrimeiroVcto.Margin = new Padding(0);
            ucPrimeiroVcto.MaximumSize = new Size(153, 31);
            ucPrimeiroVcto.MinimumSize = new Size(153, 31);
            ucPrimeiroVcto.Name = "ucPrimeiroVcto";
            ucPrimeiroVcto.Size = new Size(153, 31);
            ucPrimeiroVcto.TabIndex = 14;
            // 
            // chkSemJuro
            // 
            chkSemJuro.AutoSize = true;
            chkSemJuro.Location = new Point(430, 14);
            chkSemJuro.Name = "chkSemJuro";
            chkSemJuro.TabIndex = 15;
            chkSemJuro.Text = "Sem Juro";
            chkSemJuro.UseVisualStyleBackColor = true;
            // 
            // cmdCalcular
            // 
            cmdCalcular.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdCalcular.BackColor = Color.FromArgb(15, 86, 130);
            cmdCalcular.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdCalcular.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdCalcular.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdCalcular.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdCalcular.BackgroundImageLayout = ImageLayout.None;
            cmdCalcular.BorderColor = Color.Gray;
            cmdCalcular.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdCalcular.Depth = 2;
            cmdCalcular.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdCalcular.DropDownPicture = null;
            cmdCalcular.DropDownWidth = 18;
            cmdCalcular.FlatAppearance.BorderColor = Color.Black;
            cmdCalcular.FlatAppearance.BorderSize = 4;
            cmdCalcular.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCalcular.ForeColor = Color.White;
            cmdCalcular.ForeColorDisabled = Color.Silver;
            cmdCalcular.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdCalcular.ForeColorFocus = Color.White;
            cmdCalcular.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdCalcular.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdCalcular.Image = null;
            cmdCalcular.ImageDisabled = null;
            cmdCalcular.ImageDown = null;
            cmdCalcular.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdCalcular.ImageFocus = null;
            cmdCalcular.ImageOffset = new Point(0, 0);
            cmdCalcular.ImageOver = null;
            cmdCalcular.Location = new Point(560, 6);
            cmdCalcular.Name = "cmdCalcular";
            cmdCalcular.Size = new Size(120, 36);
            cmdCalcular.TabIndex = 16;
            cmdCalcular.Text = "Calcular";
            cmdCalcular.TextAlign = ContentAlignment.MiddleCenter;
            cmdCalcular.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdCalcular.TextEffectSize = 1F;
            cmdCalcular.TextFadeCycle = -1;
            cmdCalcular.TextFadeSpeed = 10;
            cmdCalcular.TextOffset = new Point(0, 0);
            cmdCalcular.UseVisualStyleBackColor = false;
            cmdCalcular.Click += CmdCalcular_Click;
            // 
            // lblMesmoDia0
            // 
            lblMesmoDia0.AutoSize = true;
            lblMesmoDia0.ForeColor = Color.Blue;
            lblMesmoDia0.Location = new Point(10, 45);
            lblMesmoDia0.Name = "lblMesmoDia0";
            lblMesmoDia0.TabIndex = 17;
            lblMesmoDia0.Text = "Mantendo o mesmo dia de vencimento";
            lblMesmoDia0.Visible = false;
            // 
            // fGrid1
            // 
            fGrid1.AllowUserToAddRows = false;
            fGrid1.AllowUserToDeleteRows = false;
            fGrid1.BackgroundColor = Color.White;
            fGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fGrid1.Location = new Point(10, 68);
            fGrid1.Name = "fGrid1";
            fGrid1.RowHeadersVisible = false;
            fGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid1.Size = new Size(670, 236);
            fGrid1.TabIndex = 18;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(10, 15);
            label6.Name = "label6";
            label6.TabIndex = 19;
            label6.Text = "Entrada R$:";
            // 
            // txtEntrada1
            // 
            txtEntrada1.Aver = "";
            txtEntrada1.BackColor = SystemColors.Window;
            txtEntrada1.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtEntrada1.BackColorNormal = SystemColors.Window;
            txtEntrada1.BackColorObrigatorio = Color.MistyRose;
            txtEntrada1.Base = null;
            txtEntrada1.CampoTela = "1";
            txtEntrada1.CasasDecimais = 2;
            txtEntrada1.DBCampo = "";
            txtEntrada1.Existe = false;
            txtEntrada1.ListaPesquisa = "";
            txtEntrada1.Location = new Point(95, 12);
            txtEntrada1.Mascara = "";
            txtEntrada1.MinLength = 0;
            txtEntrada1.Name = "txtEntrada1";
            txtEntrada1.Obrigatorio = false;
            txtEntrada1.PermiteNegativo = false;
            txtEntrada1.Service = null;
            txtEntrada1.SimularEnter = true;
            txtEntrada1.Size = new Size(100, 23);
            txtEntrada1.Sql = "Select * from T Where Codigo = ?";
            txtEntrada1.SQLite = false;
            txtEntrada1.Tabela = null;
            txtEntrada1.TabIndex = 20;
            txtEntrada1.Text = "0,00";
            txtEntrada1.TextAlign = HorizontalAlignment.Right;
            txtEntrada1.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtEntrada1.txtNome = null;
            txtEntrada1.ValorPadrao = "0,00";
            txtEntrada1.Value = "0,00";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(210, 15);
            label7.Name = "label7";
            label7.TabIndex = 21;
            label7.Text = "Data Entrada:";
            // 
            // ucDataEntrada
            // 
            ucDataEntrada.Location = new Point(295, 8);
            ucDataEntrada.Margin = new Padding(0);
            ucDataEntrada.MaximumSize = new Size(153, 31);
            ucDataEntrada.MinimumSize = new Size(153, 31);
            ucDataEntrada.Name = "ucDataEntrada";
            ucDataEntrada.Size = new Size(153, 31);
            ucDataEntrada.TabIndex = 22;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(460, 15);
            label8.Name = "label8";
            label8.TabIndex = 23;
            label8.Text = "Pgto:";
            // 
            // txtPgtoEntrada
            // 
            txtPgtoEntrada.Aver = "";
            txtPgtoEntrada.BackColor = SystemColors.Window;
            txtPgtoEntrada.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtPgtoEntrada.BackColorNormal = SystemColors.Window;
            txtPgtoEntrada.BackColorObrigatorio = Color.MistyRose;
            txtPgtoEntrada.Base = null;
            txtPgtoEntrada.CampoTela = "1";
            txtPgtoEntrada.CasasDecimais = 0;
            txtPgtoEntrada.DBCampo = "";
            txtPgtoEntrada.Existe = false;
            txtPgtoEntrada.ListaPesquisa = "";
            txtPgtoEntrada.Location = new Point(500, 12);
            txtPgtoEntrada.Mascara = "";
            txtPgtoEntrada.MinLength = 0;
            txtPgtoEntrada.Name = "txtPgtoEntrada";
            txtPgtoEntrada.Obrigatorio = false;
            txtPgtoEntrada.PermiteNegativo = false;
            txtPgtoEntrada.Service = null;
            txtPgtoEntrada.SimularEnter = true;
            txtPgtoEntrada.Size = new Size(60, 23);
            txtPgtoEntrada.Sql = "Select * from T Where Codigo = ?";
            txtPgtoEntrada.SQLite = false;
            txtPgtoEntrada.Tabela = null;
            txtPgtoEntrada.TabIndex = 24;
            txtPgtoEntrada.Text = "0";
            txtPgtoEntrada.TextAlign = HorizontalAlignment.Right;
            txtPgtoEntrada.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtPgtoEntrada.txtNome = null;
            txtPgtoEntrada.ValorPadrao = "0";
            txtPgtoEntrada.Value = "0";
            // 
            // cmdListaPgtoEntrada
            // 
            cmdListaPgtoEntrada.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdListaPgtoEntrada.BackColor = Color.FromArgb(15, 86, 130);
            cmdListaPgtoEntrada.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdListaPgtoEntrada.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdListaPgtoEntrada.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdListaPgtoEntrada.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdListaPgtoEntrada.BackgroundImageLayout = ImageLayout.None;
            cmdListaPgtoEntrada.BorderColor = Color.Gray;
            cmdListaPgtoEntrada.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdListaPgtoEntrada.Depth = 2;
            cmdListaPgtoEntrada.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdListaPgtoEntrada.DropDownPicture = null;
            cmdListaPgtoEntrada.DropDownWidth = 18;
            cmdListaPgtoEntrada.FlatAppearance.BorderColor = Color.Black;
            cmdListaPgtoEntrada.FlatAppearance.BorderSize = 4;
            cmdListaPgtoEntrada.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdListaPgtoEntrada.ForeColor = Color.White;
            cmdListaPgtoEntrada.ForeColorDisabled = Color.Silver;
            cmdListaPgtoEntrada.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdListaPgtoEntrada.ForeColorFocus = Color.White;
            cmdListaPgtoEntrada.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdListaPgtoEntrada.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdListaPgtoEntrada.Image = null;
            cmdListaPgtoEntrada.ImageDisabled = null;
            cmdListaPgtoEntrada.ImageDown = null;
            cmdListaPgtoEntrada.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdListaPgtoEntrada.ImageFocus = null;
            cmdListaPgtoEntrada.ImageOffset = new Point(0, 0);
            cmdListaPgtoEntrada.ImageOver = null;
            cmdListaPgtoEntrada.Location = new Point(562, 11);
            cmdListaPgtoEntrada.Name = "cmdListaPgtoEntrada";
            cmdListaPgtoEntrada.Size = new Size(28, 25);
            cmdListaPgtoEntrada.TabIndex = 25;
            cmdListaPgtoEntrada.TabStop = false;
            cmdListaPgtoEntrada.Text = "...";
            cmdListaPgtoEntrada.TextAlign = ContentAlignment.MiddleCenter;
            cmdListaPgtoEntrada.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdListaPgtoEntrada.TextEffectSize = 1F;
            cmdListaPgtoEntrada.TextFadeCycle = -1;
            cmdListaPgtoEntrada.TextFadeSpeed = 10;
            cmdListaPgtoEntrada.TextOffset = new Point(0, 0);
            cmdListaPgtoEntrada.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(10, 49);
            label9.Name = "label9";
            label9.TabIndex = 26;
            label9.Text = "Nº Parcelas:";
            // 
            // txtNParcelas
            // 
            txtNParcelas.Aver = "";
            txtNParcelas.BackColor = SystemColors.Window;
            txtNParcelas.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtNParcelas.BackColorNormal = SystemColors.Window;
            txtNParcelas.BackColorObrigatorio = Color.MistyRose;
            txtNParcelas.Base = null;
            txtNParcelas.CampoTela = "1";
            txtNParcelas.CasasDecimais = 0;
            txtNParcelas.DBCampo = "";
            txtNParcelas.Existe = false;
            txtNParcelas.ListaPesquisa = "";
            txtNParcelas.Location = new Point(95, 46);
            txtNParcelas.Mascara = "";
            txtNParcelas.MinLength = 0;
            txtNParcelas.Name = "txtNParcelas";
            txtNParcelas.Obrigatorio = false;
            txtNParcelas.PermiteNegativo = false;
            txtNParcelas.Service = null;
            txtNParcelas.SimularEnter = true;
            txtNParcelas.Size = new Size(50, 23);
            txtNParcelas.Sql = "Select * from T Where Codigo = ?";
            txtNParcelas.SQLite = false;
            txtNParcelas.Tabela = null;
            txtNParcelas.TabIndex = 27;
            txtNParcelas.Text = "0";
            txtNParcelas.TextAlign = HorizontalAlignment.Right;
            txtNParcelas.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpInteiro;
            txtNParcelas.txtNome = null;
            txtNParcelas.ValorPadrao = "0";
            txtNParcelas.Value = "0";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(160, 49);
            label10.Name = "label10";
            label10.TabIndex = 28;
            label10.Text = "1º Vcto:";
            // 
            // ucData1Vencimento
            // 
            ucData1Vencimento.Location = new Point(215, 42);
            ucData1Vencimento.Margin = new Padding(0);
            ucData1Vencimento.MaximumSize = new Size(153, 31);
            ucData1Vencimento.MinimumSize = new Size(153, 31);
            ucData1Vencimento.Name = "ucData1Vencimento";
            ucData1Vencimento.Size = new Size(153, 31);
            ucData1Vencimento.TabIndex = 29;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(380, 49);
            label11.Name = "label11";
            label11.TabIndex = 30;
            label11.Text = "A Parcelar R$:";
            // 
            // txtValorAParcelar
            // 
            txtValorAParcelar.Aver = "";
            txtValorAParcelar.BackColor = SystemColors.Window;
            txtValorAParcelar.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtValorAParcelar.BackColorNormal = SystemColors.Window;
            txtValorAParcelar.BackColorObrigatorio = Color.MistyRose;
            txtValorAParcelar.Base = null;
            txtValorAParcelar.CampoTela = "1";
            txtValorAParcelar.CasasDecimais = 2;
            txtValorAParcelar.DBCampo = "";
            txtValorAParcelar.Existe = false;
            txtValorAParcelar.ListaPesquisa = "";
            txtValorAParcelar.Location = new Point(475, 46);
            txtValorAParcelar.Mascara = "";
            txtValorAParcelar.MinLength = 0;
            txtValorAParcelar.Name = "txtValorAParcelar";
            txtValorAParcelar.Obrigatorio = false;
            txtValorAParcelar.PermiteNegativo = false;
            txtValorAParcelar.ReadOnly = true;
            txtValorAParcelar.Service = null;
            txtValorAParcelar.SimularEnter = true;
            txtValorAParcelar.Size = new Size(110, 23);
            txtValorAParcelar.Sql = "Select * from T Where Codigo = ?";
            txtValorAParcelar.SQLite = false;
            txtValorAParcelar.Tabela = null;
            txtValorAParcelar.TabIndex = 31;
            txtValorAParcelar.TabStop = false;
            txtValorAParcelar.Text = "0,00";
            txtValorAParcelar.TextAlign = HorizontalAlignment.Right;
            txtValorAParcelar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtValorAParcelar.txtNome = null;
            txtValorAParcelar.ValorPadrao = "0,00";
            txtValorAParcelar.Value = "0,00";
            // 
            // lblMesmoDia1
            // 
            lblMesmoDia1.AutoSize = true;
            lblMesmoDia1.ForeColor = Color.Blue;
            lblMesmoDia1.Location = new Point(10, 76);
            lblMesmoDia1.Name = "lblMesmoDia1";
            lblMesmoDia1.TabIndex = 32;
            lblMesmoDia1.Text = "Mantendo o mesmo dia de vencimento";
            lblMesmoDia1.Visible = false;
            // 
            // fGrid2
            // 
            fGrid2.AllowUserToAddRows = false;
            fGrid2.AllowUserToDeleteRows = false;
            fGrid2.BackgroundColor = Color.White;
            fGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fGrid2.Location = new Point(10, 98);
            fGrid2.Name = "fGrid2";
            fGrid2.RowHeadersVisible = false;
            fGrid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            fGrid2.Size = new Size(670, 206);
            fGrid2.TabIndex = 33;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(10, 431);
            label12.Name = "label12";
            label12.TabIndex = 34;
            label12.Text = "Total Parcelas R$:";
            // 
            // txtTotalParcelas
            // 
            txtTotalParcelas.Aver = "";
            txtTotalParcelas.BackColor = SystemColors.Window;
            txtTotalParcelas.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtTotalParcelas.BackColorNormal = SystemColors.Window;
            txtTotalParcelas.BackColorObrigatorio = Color.MistyRose;
            txtTotalParcelas.Base = null;
            txtTotalParcelas.CampoTela = "1";
            txtTotalParcelas.CasasDecimais = 2;
            txtTotalParcelas.DBCampo = "";
            txtTotalParcelas.Existe = false;
            txtTotalParcelas.ListaPesquisa = "";
            txtTotalParcelas.Location = new Point(130, 425);
            txtTotalParcelas.Mascara = "";
            txtTotalParcelas.MinLength = 0;
            txtTotalParcelas.Name = "txtTotalParcelas";
            txtTotalParcelas.Obrigatorio = false;
            txtTotalParcelas.PermiteNegativo = false;
            txtTotalParcelas.ReadOnly = true;
            txtTotalParcelas.Service = null;
            txtTotalParcelas.SimularEnter = true;
            txtTotalParcelas.Size = new Size(110, 23);
            txtTotalParcelas.Sql = "Select * from T Where Codigo = ?";
            txtTotalParcelas.SQLite = false;
            txtTotalParcelas.Tabela = null;
            txtTotalParcelas.TabIndex = 35;
            txtTotalParcelas.TabStop = false;
            txtTotalParcelas.Text = "0,00";
            txtTotalParcelas.TextAlign = HorizontalAlignment.Right;
            txtTotalParcelas.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtTotalParcelas.txtNome = null;
            txtTotalParcelas.ValorPadrao = "0,00";
            txtTotalParcelas.Value = "0,00";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(255, 431);
            label13.Name = "label13";
            label13.TabIndex = 36;
            label13.Text = "Juro Financeiro R$:";
            // 
            // txtJuroFinanceiro
            // 
            txtJuroFinanceiro.Aver = "";
            txtJuroFinanceiro.BackColor = SystemColors.Window;
            txtJuroFinanceiro.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtJuroFinanceiro.BackColorNormal = SystemColors.Window;
            txtJuroFinanceiro.BackColorObrigatorio = Color.MistyRose;
            txtJuroFinanceiro.Base = null;
            txtJuroFinanceiro.CampoTela = "1";
            txtJuroFinanceiro.CasasDecimais = 2;
            txtJuroFinanceiro.DBCampo = "";
            txtJuroFinanceiro.Existe = false;
            txtJuroFinanceiro.ListaPesquisa = "";
            txtJuroFinanceiro.Location = new Point(380, 425);
            txtJuroFinanceiro.Mascara = "";
            txtJuroFinanceiro.MinLength = 0;
            txtJuroFinanceiro.Name = "txtJuroFinanceiro";
            txtJuroFinanceiro.Obrigatorio = false;
            txtJuroFinanceiro.PermiteNegativo = false;
            txtJuroFinanceiro.ReadOnly = true;
            txtJuroFinanceiro.Service = null;
            txtJuroFinanceiro.SimularEnter = true;
            txtJuroFinanceiro.Size = new Size(110, 23);
            txtJuroFinanceiro.Sql = "Select * from T Where Codigo = ?";
            txtJuroFinanceiro.SQLite = false;
            txtJuroFinanceiro.Tabela = null;
            txtJuroFinanceiro.TabIndex = 37;
            txtJuroFinanceiro.TabStop = false;
            txtJuroFinanceiro.Text = "0,00";
            txtJuroFinanceiro.TextAlign = HorizontalAlignment.Right;
            txtJuroFinanceiro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            txtJuroFinanceiro.txtNome = null;
            txtJuroFinanceiro.ValorPadrao = "0,00";
            txtJuroFinanceiro.Value = "0,00";
            // 
            // chkSeguro
            // 
            chkSeguro.AutoSize = true;
            chkSeguro.Location = new Point(130, 458);
            chkSeguro.Name = "chkSeguro";
            chkSeguro.TabIndex = 38;
            chkSeguro.Text = "Seguro";
            chkSeguro.UseVisualStyleBackColor = true;
            chkSeguro.Visible = false;
            // 
            // cmdConfirma
            // 
            cmdConfirma.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ec3D;
            cmdConfirma.BackColor = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdConfirma.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdConfirma.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdConfirma.BackgroundImageLayout = ImageLayout.None;
            cmdConfirma.BorderColor = Color.Gray;
            cmdConfirma.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseFocus;
            cmdConfirma.Depth = 2;
            cmdConfirma.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEvMouseOver;
            cmdConfirma.DropDownPicture = null;
            cmdConfirma.DropDownWidth = 18;
            cmdConfirma.FlatAppearance.BorderColor = Color.Black;
            cmdConfirma.FlatAppearance.BorderSize = 4;
            cmdConfirma.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdConfirma.ForeColor = Color.White;
            cmdConfirma.ForeColorDisabled = Color.Silver;
            cmdConfirma.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdConfirma.ForeColorFocus = Color.White;
            cmdConfirma.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConfirma.Image = null;
            cmdConfirma.ImageDisabled = null;
            cmdConfirma.ImageDown = null;
            cmdConfirma.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            cmdConfirma.ImageFocus = null;
            cmdConfirma.ImageOffset = new Point(0, 0);
            cmdConfirma.ImageOver = null;
            cmdConfirma.Location = new Point(570, 425);
            cmdConfirma.Name = "cmdConfirma";
            cmdConfirma.Size = new Size(140, 50);
            cmdConfirma.TabIndex = 39;
            cmdConfirma.Text = "F3 - Confirmar";
            cmdConfirma.TextAlign = ContentAlignment.MiddleCenter;
            cmdConfirma.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTxtNone;
            cmdConfirma.TextEffectSize = 1F;
            cmdConfirma.TextFadeCycle = -1;
            cmdConfirma.TextFadeSpeed = 10;
            cmdConfirma.TextOffset = new Point(0, 0);
            cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // FrmParcelamento
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(720, 485);
            Controls.Add(label1);
            Controls.Add(txtFormaPgto);
            Controls.Add(txtNomeFormaPgto);
            Controls.Add(label2);
            Controls.Add(txtValorVenda);
            Controls.Add(label3);
            Controls.Add(txtPortador);
            Controls.Add(txtNomePortador);
            Controls.Add(tabControl1);
            Controls.Add(label12);
            Controls.Add(txtTotalParcelas);
            Controls.Add(label13);
            Controls.Add(txtJuroFinanceiro);
            Controls.Add(chkSeguro);
            Controls.Add(cmdConfirma);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmParcelamento";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Parcelamento";
            ((System.ComponentModel.ISupportInitialize)fGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fGrid2).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabControl1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox.Net.TextBoxEx txtFormaPgto;
        private TextBox.Net.TextBoxEx txtNomeFormaPgto;
        private Label label2;
        private TextBox.Net.TextBoxEx txtValorVenda;
        private Label label3;
        private TextBox.Net.TextBoxEx txtPortador;
        private TextBox.Net.TextBoxEx txtNomePortador;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label4;
        private TextBox.Net.TextBoxEx txtEntrada;
        private Label label5;
        private PedidoLojas.Net.UserControls.ucData ucPrimeiroVcto;
        private CheckBox chkSemJuro;
        private Namtuk.MyCommandButtonNET cmdCalcular;
        private Label lblMesmoDia0;
        private DataGridView fGrid1;
        private Label label6;
        private TextBox.Net.TextBoxEx txtEntrada1;
        private Label label7;
        private PedidoLojas.Net.UserControls.ucData ucDataEntrada;
        private Label label8;
        private TextBox.Net.TextBoxEx txtPgtoEntrada;
        private Namtuk.MyCommandButtonNET cmdListaPgtoEntrada;
        private Label label9;
        private TextBox.Net.TextBoxEx txtNParcelas;
        private Label label10;
        private PedidoLojas.Net.UserControls.ucData ucData1Vencimento;
        private Label label11;
        private TextBox.Net.TextBoxEx txtValorAParcelar;
        private Label lblMesmoDia1;
        private DataGridView fGrid2;
        private Label label12;
        private TextBox.Net.TextBoxEx txtTotalParcelas;
        private Label label13;
        private TextBox.Net.TextBoxEx txtJuroFinanceiro;
        private CheckBox chkSeguro;
        private Namtuk.MyCommandButtonNET cmdConfirma;
    }
}
