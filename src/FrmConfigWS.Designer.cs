using System;
using System.Drawing;
using System.Windows.Forms;
using Namtuk;

namespace PedidoLojas.Net
{
    public class FrmConfigWS : Form
    {
        private System.ComponentModel.IContainer components = null;

        public FrmConfigWS()
        {
            InitializeComponent();

            KeyDown += new System.Windows.Forms.KeyEventHandler(FrmConfigWS_KeyDown);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmConfigWS_KeyPress);

            cmdColarURL.Click += new System.EventHandler(CmdColarURL_Click);
            cmdColarRT.Click += new System.EventHandler(CmdColarRT_Click);
            cmdCopiarURLRegTerm.Click += new System.EventHandler(CmdCopiarURLRegTerm_Click);

            cmdSalvar.Click += new System.EventHandler(CmdSalvar_Click);
            cmdFechar.Click += new System.EventHandler(CmdFechar_Click);
        }
        private void FrmConfigWS_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void FrmConfigWS_KeyDown(object sender, KeyEventArgs e)
        {
        }

        // Método para lidar com o evento de clique no botão "Copiar URL e Registro"
        private void CmdCopiarURLRegTerm_Click(object sender, System.EventArgs e)
        {
            string textoCompleto = "";

            // Concatenando os textos com quebra de linha
            textoCompleto = "URL: " + txtURL.Text;
            textoCompleto += System.Environment.NewLine + System.Environment.NewLine;
            textoCompleto += "Chave Registro: " + this.txtRegistro.Text;

            // Copia os campos txtURL e txtRegistro para a área de transferência
            if (!string.IsNullOrWhiteSpace(this.txtURL.Text))
                System.Windows.Forms.Clipboard.SetText(textoCompleto);
            else
                System.Windows.Forms.MessageBox.Show("O campo está vazio.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Método para lidar com o evento de clique no botão "Colar URL"
        private void CmdColarURL_Click(object sender, System.EventArgs e)
        {
            // Verifica se a área de transferência contém texto
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                // Cola o texto da área de transferência no campo txtURL
                txtURL.Text = System.Windows.Forms.Clipboard.GetText();
            }
        }

        // Método para lidar com o evento de clique no botão "Colar RT"
        private void CmdColarRT_Click(object sender, System.EventArgs e)
        {
            // Verifica se a área de transferência contém texto
            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                // Cola o texto da área de transferência no campo txtRegistro
                txtRegistro.Text = System.Windows.Forms.Clipboard.GetText();
            }
        }

        private void CmdFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void CmdSalvar_Click(object sender, EventArgs e)
        {
            RegistryHelper.SaveSetting("CaminhoWebServiceCompumate", "URL", txtURL.Text);
            RegistryHelper.SaveSetting("FilialPadrao", "Filial", txtFilial.Text);
            RegistryHelper.SaveSetting("RegistrosPorPaginaDataGridView", "Grid", txtGridRegsPorPagina.Text);
            RegistryHelper.SaveSetting("PedidoSmart_Registro", "Chave", txtRegistro.Text);

            this.Fechar();
        }

        void Fechar()
        {
            // Close, not Hide: under Mono only the closing of a dialog enables again the windows that
            // its ShowDialog disabled (the login, after a right click), and Dispose alone leaves them disabled.
            Close();
            Dispose();
        }

        private void FrmConfigWS_Load(object sender, EventArgs e)
        {
            txtURL.Text = RegistryHelper.GetSetting("CaminhoWebServiceCompumate", "URL", "http://192.168.1.XXX:8089/Servico.svc");
            txtFilial.Text = RegistryHelper.GetSetting("FilialPadrao", "Filial", "1");
            txtGridRegsPorPagina.Text = RegistryHelper.GetSetting("RegistrosPorPaginaDataGridView", "Grid", "9999");

            string s = Funcoes.BuscarRegistro();
            txtRegistro.Text = s;

            // Configurar o ToolTip
            fDicaComponente.AutoPopDelay = 5000; // Tempo de exibição do ToolTip
            fDicaComponente.InitialDelay = 250;  // Atraso inicial antes de exibir o ToolTip
            fDicaComponente.ReshowDelay = 250;   // Atraso entre os ToolTips
            fDicaComponente.ShowAlways = true;   // Sempre exibir ToolTip

            fDicaComponente.SetToolTip(cmdColarURL, "Colar Link URL WebServer");
            fDicaComponente.SetToolTip(cmdColarRT, "Colar Registro Terminal");
            fDicaComponente.SetToolTip(cmdCopiarURLRegTerm, "Copiar URL e Registro Terminal");
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigWS));
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtFilial = new TextBox.Net.TextBoxEx();
            label4 = new System.Windows.Forms.Label();
            txtGridRegsPorPagina = new TextBox.Net.TextBoxEx();
            cmdFechar = new MyCommandButtonNET();
            cmdSalvar = new MyCommandButtonNET();
            label3 = new System.Windows.Forms.Label();
            cmdColarRT = new MyCommandButtonNET();
            cmdColarURL = new MyCommandButtonNET();
            cmdCopiarURLRegTerm = new MyCommandButtonNET();
            txtURL = new TextBox.Net.TextBoxEx();
            txtRegistro = new TextBox.Net.TextBoxEx();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(91, 81);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 15);
            label1.TabIndex = 0;
            label1.Text = "URL:";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(48, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 15);
            label2.TabIndex = 9;
            label2.Text = "Filial Padrão:";
            //
            // txtFilial
            //
            txtFilial.Aver = "";
            txtFilial.BackColor = System.Drawing.Color.MistyRose;
            txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
            txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtFilial.Base = null;
            txtFilial.CampoTela = "1";
            txtFilial.CasasDecimais = 0;
            txtFilial.DBCampo = "";
            txtFilial.Existe = false;
            txtFilial.ListaPesquisa = "";
            txtFilial.Location = new System.Drawing.Point(128, 32);
            txtFilial.Mascara = "";
            txtFilial.MinLength = 0;
            txtFilial.Name = "txtFilial";
            txtFilial.Obrigatorio = true;
            txtFilial.PermiteNegativo = false;
            txtFilial.Service = null;
            txtFilial.SimularEnter = true;
            txtFilial.Size = new System.Drawing.Size(63, 23);
            txtFilial.Sql = "Select * from T Where Codigo = ?";
            txtFilial.SQLite = false;
            txtFilial.Tabela = null;
            txtFilial.TabIndex = 0;
            txtFilial.Text = "0";
            txtFilial.TextAlign = HorizontalAlignment.Right;
            txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumerico;
            txtFilial.txtNome = null;
            txtFilial.ValorPadrao = "0";
            txtFilial.Value = "0";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(361, 31);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(131, 15);
            label4.TabIndex = 14;
            label4.Text = "Grid (Regs. por Página):";
            //
            // txtGridRegsPorPagina
            //
            txtGridRegsPorPagina.Aver = "";
            txtGridRegsPorPagina.BackColor = System.Drawing.SystemColors.Window;
            txtGridRegsPorPagina.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtGridRegsPorPagina.BackColorNormal = System.Drawing.SystemColors.Window;
            txtGridRegsPorPagina.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtGridRegsPorPagina.Base = null;
            txtGridRegsPorPagina.CampoTela = "1";
            txtGridRegsPorPagina.CasasDecimais = 0;
            txtGridRegsPorPagina.DBCampo = "";
            txtGridRegsPorPagina.Existe = true;
            txtGridRegsPorPagina.ListaPesquisa = "";
            txtGridRegsPorPagina.Location = new System.Drawing.Point(498, 28);
            txtGridRegsPorPagina.Mascara = "0";
            txtGridRegsPorPagina.MaxLength = 10;
            txtGridRegsPorPagina.MinLength = 1;
            txtGridRegsPorPagina.Name = "txtGridRegsPorPagina";
            txtGridRegsPorPagina.Obrigatorio = false;
            txtGridRegsPorPagina.PermiteNegativo = false;
            txtGridRegsPorPagina.Service = null;
            txtGridRegsPorPagina.SimularEnter = true;
            txtGridRegsPorPagina.Size = new System.Drawing.Size(63, 23);
            txtGridRegsPorPagina.Sql = "Select * from T Where Codigo = ?";
            txtGridRegsPorPagina.SQLite = false;
            txtGridRegsPorPagina.Tabela = null;
            txtGridRegsPorPagina.TabIndex = 1;
            txtGridRegsPorPagina.Text = "0";
            txtGridRegsPorPagina.TextAlign = HorizontalAlignment.Right;
            txtGridRegsPorPagina.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecNumerico;
            txtGridRegsPorPagina.txtNome = null;
            txtGridRegsPorPagina.ValorPadrao = "0";
            txtGridRegsPorPagina.Value = "0";
            //
            // cmdFechar
            //
            cmdFechar.Appearance = MyCommandButtonNET.ecAppearance.ecSilver;
            cmdFechar.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdFechar.BackColorDown = System.Drawing.Color.White;
            cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdFechar.BackColorOver = System.Drawing.Color.White;
            cmdFechar.BackgroundImageLayout = ImageLayout.None;
            cmdFechar.BorderColor = System.Drawing.Color.Gray;
            cmdFechar.Depth = 2;
            cmdFechar.DepthEvent = MyCommandButtonNET.ecEvents.ecNone;
            cmdFechar.DropDownPicture = null;
            cmdFechar.DropDownWidth = 18;
            cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdFechar.ForeColor = System.Drawing.Color.White;
            cmdFechar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(0, 192, 192);
            cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdFechar.Image = null;
            cmdFechar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdFechar.ImageDisabled = null;
            cmdFechar.ImageDown = null;
            cmdFechar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNoEffect;
            cmdFechar.ImageFocus = null;
            cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            cmdFechar.ImageOver = null;
            cmdFechar.Location = new System.Drawing.Point(488, 200);
            cmdFechar.Name = "cmdFechar";
            cmdFechar.Size = new System.Drawing.Size(73, 36);
            cmdFechar.TabIndex = 16;
            cmdFechar.Text = "Fechar";
            cmdFechar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdFechar.TextEffectSize = 2F;
            cmdFechar.TextFadeCycle = -1;
            cmdFechar.TextFadeSpeed = 10;
            cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            cmdFechar.UseVisualStyleBackColor = false;
            //
            // cmdSalvar
            //
            cmdSalvar.Appearance = MyCommandButtonNET.ecAppearance.ecSilver;
            cmdSalvar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdSalvar.BackgroundImageLayout = ImageLayout.None;
            cmdSalvar.BorderColor = System.Drawing.Color.Gray;
            cmdSalvar.Depth = 2;
            cmdSalvar.DepthEvent = MyCommandButtonNET.ecEvents.ecNone;
            cmdSalvar.DropDownPicture = null;
            cmdSalvar.DropDownWidth = 18;
            cmdSalvar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdSalvar.FlatAppearance.BorderSize = 4;
            cmdSalvar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdSalvar.ForeColor = System.Drawing.Color.White;
            cmdSalvar.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdSalvar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.ForeColorFocus = System.Drawing.Color.White;
            cmdSalvar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdSalvar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdSalvar.Image = (System.Drawing.Image)resources.GetObject("cmdSalvar.Image");
            cmdSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            cmdSalvar.ImageDisabled = null;
            cmdSalvar.ImageDown = null;
            cmdSalvar.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNoEffect;
            cmdSalvar.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageFocus");
            cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            cmdSalvar.ImageOver = (System.Drawing.Image)resources.GetObject("cmdSalvar.ImageOver");
            cmdSalvar.Location = new System.Drawing.Point(374, 200);
            cmdSalvar.Name = "cmdSalvar";
            cmdSalvar.Size = new System.Drawing.Size(108, 36);
            cmdSalvar.TabIndex = 4;
            cmdSalvar.Text = "Salvar";
            cmdSalvar.TextEffect = MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdSalvar.TextEffectSize = 1F;
            cmdSalvar.TextFadeCycle = -1;
            cmdSalvar.TextFadeSpeed = 10;
            cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            cmdSalvar.UseVisualStyleBackColor = false;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 119);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(102, 15);
            label3.TabIndex = 17;
            label3.Text = "Registro Terminal:";
            //
            // cmdColarRT
            //
            cmdColarRT.Appearance = MyCommandButtonNET.ecAppearance.ecSilver;
            cmdColarRT.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarRT.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarRT.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdColarRT.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarRT.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdColarRT.BackgroundImageLayout = ImageLayout.None;
            cmdColarRT.BorderColor = System.Drawing.Color.Gray;
            cmdColarRT.Depth = 2;
            cmdColarRT.DepthEvent = MyCommandButtonNET.ecEvents.ecNone;
            cmdColarRT.DropDownPicture = null;
            cmdColarRT.DropDownWidth = 18;
            cmdColarRT.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdColarRT.FlatAppearance.BorderSize = 4;
            cmdColarRT.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdColarRT.ForeColor = System.Drawing.Color.White;
            cmdColarRT.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdColarRT.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarRT.ForeColorFocus = System.Drawing.Color.White;
            cmdColarRT.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarRT.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdColarRT.Image = (System.Drawing.Image)resources.GetObject("cmdColarRT.Image");
            cmdColarRT.ImageDisabled = null;
            cmdColarRT.ImageDown = null;
            cmdColarRT.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNoEffect;
            cmdColarRT.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdColarRT.ImageFocus");
            cmdColarRT.ImageOffset = new System.Drawing.Point(0, 0);
            cmdColarRT.ImageOver = (System.Drawing.Image)resources.GetObject("cmdColarRT.ImageOver");
            cmdColarRT.Location = new System.Drawing.Point(525, 110);
            cmdColarRT.Name = "cmdColarRT";
            cmdColarRT.Size = new System.Drawing.Size(36, 31);
            cmdColarRT.TabIndex = 19;
            cmdColarRT.TextEffect = MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdColarRT.TextEffectSize = 1F;
            cmdColarRT.TextFadeCycle = -1;
            cmdColarRT.TextFadeSpeed = 10;
            cmdColarRT.TextOffset = new System.Drawing.Point(5, 0);
            cmdColarRT.UseVisualStyleBackColor = false;
            //
            // cmdColarURL
            //
            cmdColarURL.Appearance = MyCommandButtonNET.ecAppearance.ecSilver;
            cmdColarURL.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarURL.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarURL.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdColarURL.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarURL.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdColarURL.BackgroundImageLayout = ImageLayout.None;
            cmdColarURL.BorderColor = System.Drawing.Color.Gray;
            cmdColarURL.Depth = 2;
            cmdColarURL.DepthEvent = MyCommandButtonNET.ecEvents.ecNone;
            cmdColarURL.DropDownPicture = null;
            cmdColarURL.DropDownWidth = 18;
            cmdColarURL.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdColarURL.FlatAppearance.BorderSize = 4;
            cmdColarURL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdColarURL.ForeColor = System.Drawing.Color.White;
            cmdColarURL.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdColarURL.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarURL.ForeColorFocus = System.Drawing.Color.White;
            cmdColarURL.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdColarURL.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdColarURL.Image = (System.Drawing.Image)resources.GetObject("cmdColarURL.Image");
            cmdColarURL.ImageDisabled = null;
            cmdColarURL.ImageDown = null;
            cmdColarURL.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNoEffect;
            cmdColarURL.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdColarURL.ImageFocus");
            cmdColarURL.ImageOffset = new System.Drawing.Point(0, 0);
            cmdColarURL.ImageOver = (System.Drawing.Image)resources.GetObject("cmdColarURL.ImageOver");
            cmdColarURL.Location = new System.Drawing.Point(525, 72);
            cmdColarURL.Name = "cmdColarURL";
            cmdColarURL.Size = new System.Drawing.Size(36, 31);
            cmdColarURL.TabIndex = 20;
            cmdColarURL.TextEffect = MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdColarURL.TextEffectSize = 1F;
            cmdColarURL.TextFadeCycle = -1;
            cmdColarURL.TextFadeSpeed = 10;
            cmdColarURL.TextOffset = new System.Drawing.Point(5, 0);
            cmdColarURL.UseVisualStyleBackColor = false;
            //
            // cmdCopiarURLRegTerm
            //
            cmdCopiarURLRegTerm.Appearance = MyCommandButtonNET.ecAppearance.ecSilver;
            cmdCopiarURLRegTerm.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCopiarURLRegTerm.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCopiarURLRegTerm.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdCopiarURLRegTerm.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCopiarURLRegTerm.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            cmdCopiarURLRegTerm.BackgroundImageLayout = ImageLayout.None;
            cmdCopiarURLRegTerm.BorderColor = System.Drawing.Color.Gray;
            cmdCopiarURLRegTerm.Depth = 2;
            cmdCopiarURLRegTerm.DepthEvent = MyCommandButtonNET.ecEvents.ecNone;
            cmdCopiarURLRegTerm.DropDownPicture = null;
            cmdCopiarURLRegTerm.DropDownWidth = 18;
            cmdCopiarURLRegTerm.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            cmdCopiarURLRegTerm.FlatAppearance.BorderSize = 4;
            cmdCopiarURLRegTerm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdCopiarURLRegTerm.ForeColor = System.Drawing.Color.White;
            cmdCopiarURLRegTerm.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            cmdCopiarURLRegTerm.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCopiarURLRegTerm.ForeColorFocus = System.Drawing.Color.White;
            cmdCopiarURLRegTerm.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            cmdCopiarURLRegTerm.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdCopiarURLRegTerm.Image = (System.Drawing.Image)resources.GetObject("cmdCopiarURLRegTerm.Image");
            cmdCopiarURLRegTerm.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdCopiarURLRegTerm.ImageDisabled");
            cmdCopiarURLRegTerm.ImageDown = null;
            cmdCopiarURLRegTerm.ImageEffect = MyCommandButtonNET.ecImageEffect.ecNoEffect;
            cmdCopiarURLRegTerm.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdCopiarURLRegTerm.ImageFocus");
            cmdCopiarURLRegTerm.ImageOffset = new System.Drawing.Point(0, 0);
            cmdCopiarURLRegTerm.ImageOver = (System.Drawing.Image)resources.GetObject("cmdCopiarURLRegTerm.ImageOver");
            cmdCopiarURLRegTerm.Location = new System.Drawing.Point(23, 81);
            cmdCopiarURLRegTerm.Name = "cmdCopiarURLRegTerm";
            cmdCopiarURLRegTerm.Size = new System.Drawing.Size(36, 31);
            cmdCopiarURLRegTerm.TabIndex = 21;
            cmdCopiarURLRegTerm.TextEffect = MyCommandButtonNET.ecTextEffect.ecNoEffect;
            cmdCopiarURLRegTerm.TextEffectSize = 1F;
            cmdCopiarURLRegTerm.TextFadeCycle = -1;
            cmdCopiarURLRegTerm.TextFadeSpeed = 10;
            cmdCopiarURLRegTerm.TextOffset = new System.Drawing.Point(5, 0);
            cmdCopiarURLRegTerm.UseVisualStyleBackColor = false;
            //
            // txtURL
            //
            txtURL.Aver = "";
            txtURL.BackColor = System.Drawing.SystemColors.Window;
            txtURL.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtURL.BackColorNormal = System.Drawing.SystemColors.Window;
            txtURL.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtURL.Base = null;
            txtURL.CampoTela = "1";
            txtURL.CasasDecimais = 0;
            txtURL.DBCampo = "";
            txtURL.Existe = true;
            txtURL.ListaPesquisa = "";
            txtURL.Location = new System.Drawing.Point(128, 78);
            txtURL.Mascara = "";
            txtURL.MaxLength = 1000;
            txtURL.MinLength = 1;
            txtURL.Name = "txtURL";
            txtURL.Obrigatorio = false;
            txtURL.PermiteNegativo = false;
            txtURL.Service = null;
            txtURL.SimularEnter = true;
            txtURL.Size = new System.Drawing.Size(391, 23);
            txtURL.Sql = "Select * from T Where Codigo = ?";
            txtURL.SQLite = false;
            txtURL.Tabela = null;
            txtURL.TabIndex = 2;
            txtURL.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            txtURL.txtNome = null;
            txtURL.ValorPadrao = "";
            txtURL.Value = "";
            //
            // txtRegistro
            //
            txtRegistro.Aver = "";
            txtRegistro.BackColor = System.Drawing.SystemColors.Window;
            txtRegistro.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            txtRegistro.BackColorNormal = System.Drawing.SystemColors.Window;
            txtRegistro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            txtRegistro.Base = null;
            txtRegistro.CampoTela = "1";
            txtRegistro.CasasDecimais = 0;
            txtRegistro.DBCampo = "";
            txtRegistro.Existe = true;
            txtRegistro.ListaPesquisa = "";
            txtRegistro.Location = new System.Drawing.Point(128, 116);
            txtRegistro.Mascara = "";
            txtRegistro.MaxLength = 1000;
            txtRegistro.MinLength = 1;
            txtRegistro.Name = "txtRegistro";
            txtRegistro.Obrigatorio = false;
            txtRegistro.PermiteNegativo = false;
            txtRegistro.Service = null;
            txtRegistro.SimularEnter = true;
            txtRegistro.Size = new System.Drawing.Size(391, 23);
            txtRegistro.Sql = "Select * from T Where Codigo = ?";
            txtRegistro.SQLite = false;
            txtRegistro.Tabela = null;
            txtRegistro.TabIndex = 3;
            txtRegistro.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            txtRegistro.txtNome = null;
            txtRegistro.ValorPadrao = "";
            txtRegistro.Value = "";
            //
            // FrmConfigWS
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(591, 261);
            Controls.Add(txtRegistro);
            Controls.Add(txtURL);
            Controls.Add(cmdCopiarURLRegTerm);
            Controls.Add(cmdColarURL);
            Controls.Add(cmdColarRT);
            Controls.Add(label3);
            Controls.Add(cmdFechar);
            Controls.Add(cmdSalvar);
            Controls.Add(label4);
            Controls.Add(txtGridRegsPorPagina);
            Controls.Add(txtFilial);
            Controls.Add(label2);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmConfigWS";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configurar Conexão - WebService";
            Load += new System.EventHandler(FrmConfigWS_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        internal TextBox.Net.TextBoxEx txtFilial;
        internal TextBox.Net.TextBoxEx txtGridRegsPorPagina;
        internal MyCommandButtonNET cmdFechar;
        internal MyCommandButtonNET cmdSalvar;
        internal MyCommandButtonNET cmdColarRT;
        internal MyCommandButtonNET cmdColarURL;
        internal MyCommandButtonNET cmdCopiarURLRegTerm;
        internal TextBox.Net.TextBoxEx txtURL;
        internal TextBox.Net.TextBoxEx txtRegistro;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label1;

        private readonly ToolTip fDicaComponente = new ToolTip();
        private System.Windows.Forms.Keys fTecla;
    }
}
