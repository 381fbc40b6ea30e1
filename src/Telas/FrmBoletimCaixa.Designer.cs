using Namtuk;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas {
    partial class FrmBoletimCaixa {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBoletimCaixa));
            cmdStyle = new MyCommandButtonNET();
            cmdAtualizar = new MyCommandButtonNET();
            cmdNovo = new MyCommandButtonNET();
            cmdConsultar = new MyCommandButtonNET();
            cmdConferencia = new MyCommandButtonNET();
            cmdIntegrado = new MyCommandButtonNET();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            gbTotais = new GroupBox();
            lblResultado = new Label();
            label11 = new Label();
            lblTotalSaida = new Label();
            label9 = new Label();
            lblTotalEntrada = new Label();
            label6 = new Label();
            cmbTipo = new ComboBox();
            txtECF = new TextBox.Net.TextBoxEx();
            txtFilial = new TextBox.Net.TextBoxEx();
            label16 = new Label();
            cmbECFTerm = new ComboBox();
            label5 = new Label();
            label2 = new Label();
            cmdDataSoma = new MyCommandButtonNET();
            cmdDataSubtrai = new MyCommandButtonNET();
            cmdPeriodo = new MyCommandButtonNET();
            ucData = new PedidoLojas.Net.UserControls.ucData();
            ucGridSaida = new PedidoLojas.Net.UserControls.UcGrid();
            ucGridEntrada = new PedidoLojas.Net.UserControls.UcGrid();
            ucGridOutros = new PedidoLojas.Net.UserControls.UcGrid();
            gbTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdStyle
            // 
            cmdStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdStyle.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdStyle.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdStyle.BackgroundImageLayout = ImageLayout.None;
            cmdStyle.BorderColor = System.Drawing.Color.Gray;
            cmdStyle.BorderDrawEvent = MyCommandButtonNET.ecEvents.Normal;
            cmdStyle.Depth = 2;
            cmdStyle.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdStyle.DropDownPicture = null;
            cmdStyle.DropDownWidth = 18;
            cmdStyle.Enabled = false;
            cmdStyle.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdStyle.FlatAppearance.BorderSize = 4;
            cmdStyle.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdStyle.ForeColorDisabled = System.Drawing.Color.White;
            cmdStyle.ForeColorDown = System.Drawing.Color.White;
            cmdStyle.ForeColorFocus = System.Drawing.Color.White;
            cmdStyle.ForeColorOver = System.Drawing.Color.White;
            cmdStyle.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdStyle.Image = null;
            cmdStyle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdStyle.ImageDisabled = null;
            cmdStyle.ImageDown = null;
            cmdStyle.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdStyle.ImageFocus = null;
            cmdStyle.ImageOffset = new System.Drawing.Point(0, 8);
            cmdStyle.ImageOver = null;
            cmdStyle.Location = new System.Drawing.Point(315, 0);
            cmdStyle.Name = "cmdStyle";
            cmdStyle.Size = new System.Drawing.Size(751, 54);
            cmdStyle.TabIndex = 10038;
            cmdStyle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            cmdStyle.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdStyle.TextEffectSize = 1F;
            cmdStyle.TextFadeCycle = -1;
            cmdStyle.TextFadeSpeed = 10;
            cmdStyle.TextOffset = new System.Drawing.Point(0, 0);
            cmdStyle.UseVisualStyleBackColor = false;
            // 
            // cmdAtualizar
            // 
            cmdAtualizar.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdAtualizar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdAtualizar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdAtualizar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdAtualizar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdAtualizar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdAtualizar.BackgroundImageLayout = ImageLayout.None;
            cmdAtualizar.BorderColor = System.Drawing.Color.Gray;
            cmdAtualizar.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdAtualizar.Depth = 2;
            cmdAtualizar.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdAtualizar.DropDownPicture = null;
            cmdAtualizar.DropDownWidth = 18;
            cmdAtualizar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdAtualizar.FlatAppearance.BorderSize = 4;
            cmdAtualizar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdAtualizar.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdAtualizar.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdAtualizar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdAtualizar.ForeColorFocus = System.Drawing.Color.White;
            cmdAtualizar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdAtualizar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdAtualizar.Image = (System.Drawing.Image)resources.GetObject("cmdAtualizar.Image");
            cmdAtualizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdAtualizar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdAtualizar.ImageDisabled");
            cmdAtualizar.ImageDown = null;
            cmdAtualizar.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdAtualizar.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdAtualizar.ImageFocus");
            cmdAtualizar.ImageOffset = new System.Drawing.Point(0, 5);
            cmdAtualizar.ImageOver = (System.Drawing.Image)resources.GetObject("cmdAtualizar.ImageOver");
            cmdAtualizar.Location = new System.Drawing.Point(0, 0);
            cmdAtualizar.Name = "cmdAtualizar";
            cmdAtualizar.Size = new System.Drawing.Size(105, 54);
            cmdAtualizar.TabIndex = 10037;
            cmdAtualizar.Text = "Atualizar";
            cmdAtualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdAtualizar.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdAtualizar.TextEffectSize = 1F;
            cmdAtualizar.TextFadeCycle = -1;
            cmdAtualizar.TextFadeSpeed = 10;
            cmdAtualizar.TextOffset = new System.Drawing.Point(0, 0);
            cmdAtualizar.UseVisualStyleBackColor = false;
            // 
            // cmdNovo
            // 
            cmdNovo.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdNovo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdNovo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdNovo.BackgroundImageLayout = ImageLayout.None;
            cmdNovo.BorderColor = System.Drawing.Color.Gray;
            cmdNovo.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdNovo.Depth = 2;
            cmdNovo.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdNovo.DropDownPicture = null;
            cmdNovo.DropDownWidth = 18;
            cmdNovo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdNovo.FlatAppearance.BorderSize = 4;
            cmdNovo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdNovo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdNovo.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdNovo.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovo.ForeColorFocus = System.Drawing.Color.White;
            cmdNovo.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdNovo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdNovo.Image = (System.Drawing.Image)resources.GetObject("cmdNovo.Image");
            cmdNovo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdNovo.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdNovo.ImageDisabled");
            cmdNovo.ImageDown = null;
            cmdNovo.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdNovo.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdNovo.ImageFocus");
            cmdNovo.ImageOffset = new System.Drawing.Point(0, 5);
            cmdNovo.ImageOver = (System.Drawing.Image)resources.GetObject("cmdNovo.ImageOver");
            cmdNovo.Location = new System.Drawing.Point(210, 0);
            cmdNovo.Name = "cmdNovo";
            cmdNovo.Size = new System.Drawing.Size(105, 54);
            cmdNovo.TabIndex = 10036;
            cmdNovo.Text = "Novo";
            cmdNovo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdNovo.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdNovo.TextEffectSize = 1F;
            cmdNovo.TextFadeCycle = -1;
            cmdNovo.TextFadeSpeed = 10;
            cmdNovo.TextOffset = new System.Drawing.Point(0, 0);
            cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdConsultar
            // 
            cmdConsultar.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdConsultar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConsultar.BackgroundImageLayout = ImageLayout.None;
            cmdConsultar.BorderColor = System.Drawing.Color.Gray;
            cmdConsultar.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdConsultar.Depth = 2;
            cmdConsultar.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdConsultar.DropDownPicture = null;
            cmdConsultar.DropDownWidth = 18;
            cmdConsultar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdConsultar.FlatAppearance.BorderSize = 4;
            cmdConsultar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdConsultar.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdConsultar.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConsultar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.ForeColorFocus = System.Drawing.Color.White;
            cmdConsultar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConsultar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConsultar.Image = (System.Drawing.Image)resources.GetObject("cmdConsultar.Image");
            cmdConsultar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdConsultar.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageDisabled");
            cmdConsultar.ImageDown = null;
            cmdConsultar.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdConsultar.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageFocus");
            cmdConsultar.ImageOffset = new System.Drawing.Point(0, 5);
            cmdConsultar.ImageOver = (System.Drawing.Image)resources.GetObject("cmdConsultar.ImageOver");
            cmdConsultar.Location = new System.Drawing.Point(105, 0);
            cmdConsultar.Name = "cmdConsultar";
            cmdConsultar.Size = new System.Drawing.Size(105, 54);
            cmdConsultar.TabIndex = 10113;
            cmdConsultar.Text = "Consultar";
            cmdConsultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdConsultar.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdConsultar.TextEffectSize = 1F;
            cmdConsultar.TextFadeCycle = -1;
            cmdConsultar.TextFadeSpeed = 10;
            cmdConsultar.TextOffset = new System.Drawing.Point(0, 0);
            cmdConsultar.UseVisualStyleBackColor = false;
            // 
            // cmdConferencia
            // 
            cmdConferencia.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdConferencia.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConferencia.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConferencia.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdConferencia.BackgroundImageLayout = ImageLayout.None;
            cmdConferencia.BorderColor = System.Drawing.Color.Gray;
            cmdConferencia.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdConferencia.Depth = 2;
            cmdConferencia.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdConferencia.DropDownPicture = null;
            cmdConferencia.DropDownWidth = 18;
            cmdConferencia.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdConferencia.FlatAppearance.BorderSize = 4;
            cmdConferencia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdConferencia.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdConferencia.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdConferencia.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConferencia.ForeColorFocus = System.Drawing.Color.White;
            cmdConferencia.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdConferencia.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdConferencia.Image = (System.Drawing.Image)resources.GetObject("cmdConferencia.Image");
            cmdConferencia.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdConferencia.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdConferencia.ImageDisabled");
            cmdConferencia.ImageDown = null;
            cmdConferencia.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdConferencia.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdConferencia.ImageFocus");
            cmdConferencia.ImageOffset = new System.Drawing.Point(0, 5);
            cmdConferencia.ImageOver = (System.Drawing.Image)resources.GetObject("cmdConferencia.ImageOver");
            cmdConferencia.Location = new System.Drawing.Point(983, 0);
            cmdConferencia.Name = "cmdConferencia";
            cmdConferencia.Size = new System.Drawing.Size(83, 54);
            cmdConferencia.TabIndex = 10034;
            cmdConferencia.Text = "Conferência";
            cmdConferencia.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdConferencia.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdConferencia.TextEffectSize = 1F;
            cmdConferencia.TextFadeCycle = -1;
            cmdConferencia.TextFadeSpeed = 10;
            cmdConferencia.TextOffset = new System.Drawing.Point(0, 0);
            cmdConferencia.UseVisualStyleBackColor = false;
            // 
            // cmdIntegrado
            // 
            cmdIntegrado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmdIntegrado.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdIntegrado.BackColor = System.Drawing.Color.Gold;
            cmdIntegrado.BackColorDisabled = System.Drawing.Color.Gold;
            cmdIntegrado.BackColorDown = System.Drawing.Color.Gold;
            cmdIntegrado.BackColorFocus = System.Drawing.Color.Gold;
            cmdIntegrado.BackColorOver = System.Drawing.Color.Gold;
            cmdIntegrado.BackgroundImageLayout = ImageLayout.None;
            cmdIntegrado.BorderColor = System.Drawing.Color.SteelBlue;
            cmdIntegrado.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdIntegrado.Depth = 2;
            cmdIntegrado.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdIntegrado.DropDownPicture = null;
            cmdIntegrado.DropDownWidth = 18;
            cmdIntegrado.Enabled = false;
            cmdIntegrado.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdIntegrado.FlatAppearance.BorderSize = 4;
            cmdIntegrado.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmdIntegrado.ForeColor = System.Drawing.Color.Black;
            cmdIntegrado.ForeColorDisabled = System.Drawing.Color.Black;
            cmdIntegrado.ForeColorDown = System.Drawing.Color.Black;
            cmdIntegrado.ForeColorFocus = System.Drawing.Color.Black;
            cmdIntegrado.ForeColorOver = System.Drawing.Color.Black;
            cmdIntegrado.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdIntegrado.Image = null;
            cmdIntegrado.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdIntegrado.ImageDisabled = null;
            cmdIntegrado.ImageDown = null;
            cmdIntegrado.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdIntegrado.ImageFocus = null;
            cmdIntegrado.ImageOffset = new System.Drawing.Point(0, 8);
            cmdIntegrado.ImageOver = null;
            cmdIntegrado.Location = new System.Drawing.Point(484, 15);
            cmdIntegrado.Name = "cmdIntegrado";
            cmdIntegrado.Size = new System.Drawing.Size(305, 24);
            cmdIntegrado.TabIndex = 10039;
            cmdIntegrado.Text = "Já está integrado com a Contabilidade";
            cmdIntegrado.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdIntegrado.TextEffectSize = 1F;
            cmdIntegrado.TextFadeCycle = -1;
            cmdIntegrado.TextFadeSpeed = 10;
            cmdIntegrado.TextOffset = new System.Drawing.Point(0, 0);
            cmdIntegrado.UseVisualStyleBackColor = false;
            cmdIntegrado.Visible = false;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.DodgerBlue;
            label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(372, 132);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(315, 27);
            label1.TabIndex = 10049;
            label1.Text = "ENTRADAS / RECEBIMENTOS";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.OrangeRed;
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(726, 132);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(315, 27);
            label3.TabIndex = 10050;
            label3.Text = "SAÍDAS / PAGAMENTOS";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Black;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(19, 132);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(315, 27);
            label4.TabIndex = 10051;
            label4.Text = "OUTROS / RESUMO DO CAIXA";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbTotais
            // 
            gbTotais.Controls.Add(lblResultado);
            gbTotais.Controls.Add(label11);
            gbTotais.Controls.Add(lblTotalSaida);
            gbTotais.Controls.Add(label9);
            gbTotais.Controls.Add(lblTotalEntrada);
            gbTotais.Controls.Add(label6);
            gbTotais.Location = new System.Drawing.Point(350, 443);
            gbTotais.Name = "gbTotais";
            gbTotais.Size = new System.Drawing.Size(706, 96);
            gbTotais.TabIndex = 10094;
            gbTotais.TabStop = false;
            // 
            // lblResultado
            // 
            lblResultado.BackColor = System.Drawing.Color.ForestGreen;
            lblResultado.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            lblResultado.ForeColor = System.Drawing.Color.White;
            lblResultado.Location = new System.Drawing.Point(553, 52);
            lblResultado.Name = "lblResultado";
            lblResultado.Size = new System.Drawing.Size(142, 31);
            lblResultado.TabIndex = 10099;
            lblResultado.Text = "0,00";
            lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label11.Location = new System.Drawing.Point(469, 57);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(78, 20);
            label11.TabIndex = 10098;
            label11.Text = "Resultado:";
            // 
            // lblTotalSaida
            // 
            lblTotalSaida.BackColor = System.Drawing.Color.OrangeRed;
            lblTotalSaida.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTotalSaida.ForeColor = System.Drawing.Color.White;
            lblTotalSaida.Location = new System.Drawing.Point(553, 16);
            lblTotalSaida.Name = "lblTotalSaida";
            lblTotalSaida.Size = new System.Drawing.Size(142, 27);
            lblTotalSaida.TabIndex = 10097;
            lblTotalSaida.Text = "0,00";
            lblTotalSaida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label9.Location = new System.Drawing.Point(453, 22);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(94, 17);
            label9.TabIndex = 10096;
            label9.Text = "Total de Saída:";
            // 
            // lblTotalEntrada
            // 
            lblTotalEntrada.BackColor = System.Drawing.Color.DodgerBlue;
            lblTotalEntrada.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lblTotalEntrada.ForeColor = System.Drawing.Color.White;
            lblTotalEntrada.Location = new System.Drawing.Point(199, 16);
            lblTotalEntrada.Name = "lblTotalEntrada";
            lblTotalEntrada.Size = new System.Drawing.Size(142, 27);
            lblTotalEntrada.TabIndex = 10095;
            lblTotalEntrada.Text = "0,00";
            lblTotalEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            label6.Location = new System.Drawing.Point(86, 22);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(107, 17);
            label6.TabIndex = 10094;
            label6.Text = "Total de Entrada:";
            // 
            // cmbTipo
            // 
            cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.Location = new System.Drawing.Point(531, 95);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.Size = new System.Drawing.Size(119, 23);
            cmbTipo.TabIndex = 10112;
            // 
            // txtECF
            // 
            txtECF.Aver = "FILIAL";
            txtECF.BackColor = System.Drawing.Color.MistyRose;
            txtECF.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtECF.BackColorNormal = System.Drawing.SystemColors.Window;
            txtECF.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtECF.Base = null;
            txtECF.CampoTela = "1";
            txtECF.CasasDecimais = 0;
            txtECF.DBCampo = "";
            txtECF.Existe = true;
            txtECF.ListaPesquisa = "";
            txtECF.Location = new System.Drawing.Point(428, 95);
            txtECF.Mascara = "";
            txtECF.MinLength = 0;
            txtECF.Name = "txtECF";
            txtECF.Obrigatorio = true;
            txtECF.PermiteNegativo = false;
            txtECF.Service = null;
            txtECF.SimularEnter = true;
            txtECF.Size = new System.Drawing.Size(37, 23);
            txtECF.Sql = "Select * from T Where Codigo = ?";
            txtECF.SQLite = false;
            txtECF.Tabela = null;
            txtECF.TabIndex = 10111;
            txtECF.Text = "0";
            txtECF.TextAlign = HorizontalAlignment.Right;
            txtECF.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            txtECF.txtNome = null;
            txtECF.ValorPadrao = "0";
            txtECF.Value = "0";
            // 
            // txtFilial
            // 
            txtFilial.Aver = "FILIAL";
            txtFilial.BackColor = System.Drawing.Color.MistyRose;
            txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = true;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new System.Drawing.Point(237, 95);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = true;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new System.Drawing.Size(37, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 10109;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numerico;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(199, 99);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(34, 15);
            label16.TabIndex = 10113;
            label16.Text = "Filial:";
            // 
            // cmbECFTerm
            // 
            cmbECFTerm.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbECFTerm.FormattingEnabled = true;
            cmbECFTerm.Items.AddRange(new object[] { "Terminal:", "Agrupador:" });
            cmbECFTerm.Location = new System.Drawing.Point(305, 95);
            cmbECFTerm.Name = "cmbECFTerm";
            cmbECFTerm.Size = new System.Drawing.Size(119, 23);
            cmbECFTerm.TabIndex = 10110;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(492, 98);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 15);
            label5.TabIndex = 10110;
            label5.Text = "Tipo:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(25, 100);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 15);
            label2.TabIndex = 10109;
            label2.Text = "Data:";
            // 
            // cmdDataSoma
            // 
            cmdDataSoma.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdDataSoma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSoma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSoma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDataSoma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSoma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDataSoma.BackgroundImageLayout = ImageLayout.None;
            cmdDataSoma.BorderColor = System.Drawing.Color.Gray;
            cmdDataSoma.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdDataSoma.Depth = 2;
            cmdDataSoma.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdDataSoma.DropDownPicture = null;
            cmdDataSoma.DropDownWidth = 18;
            cmdDataSoma.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdDataSoma.FlatAppearance.BorderSize = 4;
            cmdDataSoma.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cmdDataSoma.ForeColor = System.Drawing.Color.White;
            cmdDataSoma.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdDataSoma.ForeColorDown = System.Drawing.Color.White;
            cmdDataSoma.ForeColorFocus = System.Drawing.Color.White;
            cmdDataSoma.ForeColorOver = System.Drawing.Color.White;
            cmdDataSoma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdDataSoma.Image = (System.Drawing.Image)resources.GetObject("cmdDataSoma.Image");
            cmdDataSoma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdDataSoma.ImageDisabled = null;
            cmdDataSoma.ImageDown = null;
            cmdDataSoma.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdDataSoma.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdDataSoma.ImageFocus");
            cmdDataSoma.ImageOffset = new System.Drawing.Point(5, 0);
            cmdDataSoma.ImageOver = (System.Drawing.Image)resources.GetObject("cmdDataSoma.ImageOver");
            cmdDataSoma.Location = new System.Drawing.Point(147, 69);
            cmdDataSoma.Name = "cmdDataSoma";
            cmdDataSoma.Size = new System.Drawing.Size(26, 24);
            cmdDataSoma.TabIndex = 10115;
            cmdDataSoma.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdDataSoma.TextEffectSize = 1F;
            cmdDataSoma.TextFadeCycle = -1;
            cmdDataSoma.TextFadeSpeed = 10;
            cmdDataSoma.TextOffset = new System.Drawing.Point(5, 0);
            cmdDataSoma.UseVisualStyleBackColor = false;
            // 
            // cmdDataSubtrai
            // 
            cmdDataSubtrai.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdDataSubtrai.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSubtrai.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSubtrai.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDataSubtrai.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdDataSubtrai.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdDataSubtrai.BackgroundImageLayout = ImageLayout.None;
            cmdDataSubtrai.BorderColor = System.Drawing.Color.Gray;
            cmdDataSubtrai.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdDataSubtrai.Depth = 2;
            cmdDataSubtrai.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdDataSubtrai.DropDownPicture = null;
            cmdDataSubtrai.DropDownWidth = 18;
            cmdDataSubtrai.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdDataSubtrai.FlatAppearance.BorderSize = 4;
            cmdDataSubtrai.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            cmdDataSubtrai.ForeColor = System.Drawing.Color.White;
            cmdDataSubtrai.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdDataSubtrai.ForeColorDown = System.Drawing.Color.White;
            cmdDataSubtrai.ForeColorFocus = System.Drawing.Color.White;
            cmdDataSubtrai.ForeColorOver = System.Drawing.Color.White;
            cmdDataSubtrai.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdDataSubtrai.Image = (System.Drawing.Image)resources.GetObject("cmdDataSubtrai.Image");
            cmdDataSubtrai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdDataSubtrai.ImageDisabled = null;
            cmdDataSubtrai.ImageDown = null;
            cmdDataSubtrai.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdDataSubtrai.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdDataSubtrai.ImageFocus");
            cmdDataSubtrai.ImageOffset = new System.Drawing.Point(5, 0);
            cmdDataSubtrai.ImageOver = (System.Drawing.Image)resources.GetObject("cmdDataSubtrai.ImageOver");
            cmdDataSubtrai.Location = new System.Drawing.Point(115, 70);
            cmdDataSubtrai.Name = "cmdDataSubtrai";
            cmdDataSubtrai.Size = new System.Drawing.Size(26, 22);
            cmdDataSubtrai.TabIndex = 10114;
            cmdDataSubtrai.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdDataSubtrai.TextEffectSize = 1F;
            cmdDataSubtrai.TextFadeCycle = -1;
            cmdDataSubtrai.TextFadeSpeed = 10;
            cmdDataSubtrai.TextOffset = new System.Drawing.Point(5, 0);
            cmdDataSubtrai.UseVisualStyleBackColor = false;
            // 
            // cmdPeriodo
            // 
            cmdPeriodo.Appearance = MyCommandButtonNET.ecAppearance.Painted;
            cmdPeriodo.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdPeriodo.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdPeriodo.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdPeriodo.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdPeriodo.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdPeriodo.BackgroundImageLayout = ImageLayout.None;
            cmdPeriodo.BorderColor = System.Drawing.Color.Gray;
            cmdPeriodo.BorderDrawEvent = MyCommandButtonNET.ecEvents.Over;
            cmdPeriodo.Depth = 2;
            cmdPeriodo.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            cmdPeriodo.DropDownPicture = null;
            cmdPeriodo.DropDownWidth = 18;
            cmdPeriodo.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdPeriodo.FlatAppearance.BorderSize = 4;
            cmdPeriodo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdPeriodo.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmdPeriodo.ForeColorDisabled = System.Drawing.Color.Silver;
            cmdPeriodo.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdPeriodo.ForeColorFocus = System.Drawing.Color.White;
            cmdPeriodo.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdPeriodo.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdPeriodo.Image = (System.Drawing.Image)resources.GetObject("cmdPeriodo.Image");
            cmdPeriodo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cmdPeriodo.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdPeriodo.ImageDisabled");
            cmdPeriodo.ImageDown = null;
            cmdPeriodo.ImageEffect = MyCommandButtonNET.ecImageEffect.Normal;
            cmdPeriodo.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdPeriodo.ImageFocus");
            cmdPeriodo.ImageOffset = new System.Drawing.Point(0, 5);
            cmdPeriodo.ImageOver = (System.Drawing.Image)resources.GetObject("cmdPeriodo.ImageOver");
            cmdPeriodo.Location = new System.Drawing.Point(894, 0);
            cmdPeriodo.Name = "cmdPeriodo";
            cmdPeriodo.Size = new System.Drawing.Size(83, 54);
            cmdPeriodo.TabIndex = 10141;
            cmdPeriodo.Text = "Período";
            cmdPeriodo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            cmdPeriodo.TextEffect = MyCommandButtonNET.ecTextEffect.Normal;
            cmdPeriodo.TextEffectSize = 1F;
            cmdPeriodo.TextFadeCycle = -1;
            cmdPeriodo.TextFadeSpeed = 10;
            cmdPeriodo.TextOffset = new System.Drawing.Point(0, 0);
            cmdPeriodo.UseVisualStyleBackColor = false;
            // 
            // ucData
            // 
            ucData.AutoSize = true;
            ucData.Location = new System.Drawing.Point(62, 95);
            ucData.Margin = new Padding(0);
            ucData.MaximumSize = new System.Drawing.Size(208, 42);
            ucData.MinimumSize = new System.Drawing.Size(208, 42);
            ucData.Name = "ucData";
            ucData.Size = new System.Drawing.Size(208, 42);
            ucData.TabIndex = 10108;
            // 
            // ucGridSaida
            // 
            ucGridSaida.Location = new System.Drawing.Point(710, 166);
            ucGridSaida.Margin = new Padding(0);
            ucGridSaida.Name = "ucGridSaida";
            ucGridSaida.Size = new System.Drawing.Size(345, 273);
            ucGridSaida.TabIndex = 10089;
            // 
            // ucGridEntrada
            // 
            ucGridEntrada.Location = new System.Drawing.Point(357, 166);
            ucGridEntrada.Margin = new Padding(0);
            ucGridEntrada.Name = "ucGridEntrada";
            ucGridEntrada.Size = new System.Drawing.Size(345, 273);
            ucGridEntrada.TabIndex = 10088;
            // 
            // ucGridOutros
            // 
            ucGridOutros.Location = new System.Drawing.Point(3, 166);
            ucGridOutros.Margin = new Padding(0);
            ucGridOutros.Name = "ucGridOutros";
            ucGridOutros.Size = new System.Drawing.Size(345, 273);
            ucGridOutros.TabIndex = 10087;
            // 
            // FrmBoletimCaixa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1066, 546);
            Controls.Add(cmdPeriodo);
            Controls.Add(label4);
            Controls.Add(cmdDataSoma);
            Controls.Add(cmdDataSubtrai);
            Controls.Add(cmbTipo);
            Controls.Add(txtECF);
            Controls.Add(txtFilial);
            Controls.Add(label16);
            Controls.Add(cmbECFTerm);
            Controls.Add(label5);
            Controls.Add(ucData);
            Controls.Add(label2);
            Controls.Add(cmdConferencia);
            Controls.Add(gbTotais);
            Controls.Add(ucGridSaida);
            Controls.Add(ucGridEntrada);
            Controls.Add(ucGridOutros);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(cmdIntegrado);
            Controls.Add(cmdAtualizar);
            Controls.Add(cmdNovo);
            Controls.Add(cmdConsultar);
            Controls.Add(cmdStyle);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmBoletimCaixa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Boletim de Caixa";
            Load += FrmBoletimCaixa_Load;
            gbTotais.ResumeLayout(false);
            gbTotais.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal MyCommandButtonNET cmdStyle;
        internal MyCommandButtonNET cmdAtualizar;
        internal MyCommandButtonNET cmdNovo;
        internal MyCommandButtonNET cmdConsultar;
        internal MyCommandButtonNET cmdConferencia;
        internal MyCommandButtonNET cmdIntegrado;
        private Label label1;
        private Label label3;
        private Label label4;
        private PedidoLojas.Net.UserControls.UcGrid ucGridOutros;
        private PedidoLojas.Net.UserControls.UcGrid ucGridEntrada;
        private PedidoLojas.Net.UserControls.UcGrid ucGridSaida;
        private GroupBox gbTotais;
        private Label lblResultado;
        internal Label label11;
        private Label lblTotalSaida;
        internal Label label9;
        private Label lblTotalEntrada;
        internal Label label6;
        private ComboBox cmbTipo;
        internal TextBox.Net.TextBoxEx txtECF;
        internal TextBox.Net.TextBoxEx txtFilial;
        internal Label label16;
        private ComboBox cmbECFTerm;
        internal Label label5;
        private PedidoLojas.Net.UserControls.ucData ucData;
        internal Label label2;
        internal MyCommandButtonNET cmdDataSoma;
        internal MyCommandButtonNET cmdDataSubtrai;
        internal MyCommandButtonNET cmdPeriodo;
    }
}
