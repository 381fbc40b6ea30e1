using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
    public partial class frmArquivoDescricao
    {
        private System.ComponentModel.IContainer components = null;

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
            cmdOK = new Namtuk.MyCommandButtonNET();
            label14 = new Label();
            txtDescricao = new TextBox.Net.TextBoxEx();
            Label12 = new Label();
            cmbOBS = new ComboBox();
            txtOBS = new TextBox.Net.TextBoxEx();
            label1 = new Label();
            SuspendLayout();
            // 
            // cmdOK
            // 
            cmdOK.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecXP;
            cmdOK.BackColor = Color.FromArgb(15, 86, 130);
            cmdOK.BackColorDisabled = Color.FromArgb(15, 86, 130);
            cmdOK.BackColorDown = Color.FromArgb(207, 221, 230);
            cmdOK.BackColorFocus = Color.FromArgb(15, 86, 130);
            cmdOK.BackColorOver = Color.FromArgb(207, 221, 230);
            cmdOK.BackgroundImageLayout = ImageLayout.None;
            cmdOK.BorderColor = Color.Gray;
            cmdOK.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventDown;
            cmdOK.Depth = 2;
            cmdOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecEventAll;
            cmdOK.DropDownPicture = null;
            cmdOK.DropDownWidth = 18;
            cmdOK.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            cmdOK.ForeColor = Color.White;
            cmdOK.ForeColorDisabled = Color.Silver;
            cmdOK.ForeColorDown = Color.FromArgb(15, 86, 130);
            cmdOK.ForeColorFocus = Color.White;
            cmdOK.ForeColorOver = Color.FromArgb(15, 86, 130);
            cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            cmdOK.Image = null;
            cmdOK.ImageDisabled = null;
            cmdOK.ImageDown = null;
            cmdOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.EffectNone;
            cmdOK.ImageFocus = null;
            cmdOK.ImageOffset = new Point(0, 0);
            cmdOK.ImageOver = null;
            cmdOK.Location = new Point(318, 114);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(139, 29);
            cmdOK.TabIndex = 4;
            cmdOK.TabStop = false;
            cmdOK.Text = "Gravar";
            cmdOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.EffectNone;
            cmdOK.TextEffectSize = 1F;
            cmdOK.TextFadeCycle = -1;
            cmdOK.TextFadeSpeed = 10;
            cmdOK.TextOffset = new Point(0, 0);
            cmdOK.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(8, 81);
            label14.Name = "label14";
            label14.Size = new Size(72, 13);
            label14.TabIndex = 10219;
            label14.Text = "Classificação:";
            // 
            // txtDescricao
            // 
            txtDescricao.Aver = "VENDEDOR";
            txtDescricao.BackColor = SystemColors.Window;
            txtDescricao.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtDescricao.BackColorNormal = SystemColors.Window;
            txtDescricao.BackColorObrigatorio = Color.MistyRose;
            txtDescricao.Base = null;
            txtDescricao.CampoTela = "1";
            txtDescricao.CasasDecimais = (byte)0;
            txtDescricao.DBCampo = "";
            txtDescricao.Existe = true;
            txtDescricao.ListaPesquisa = "";
            txtDescricao.Location = new Point(88, 23);
            txtDescricao.Mascara = "";
            txtDescricao.MaxLength = 315;
            txtDescricao.MinLength = 0;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Obrigatorio = false;
            txtDescricao.PermiteNegativo = false;
            txtDescricao.Service = null;
            txtDescricao.SimularEnter = true;
            txtDescricao.Size = new Size(369, 20);
            txtDescricao.Sql = "Select * from T Where Codigo = ?";
            txtDescricao.SQLite = false;
            txtDescricao.Tabela = null;
            txtDescricao.TabIndex = 1;
            txtDescricao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            txtDescricao.txtNome = null;
            txtDescricao.ValorPadrao = "";
            txtDescricao.Value = "";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(22, 27);
            Label12.Name = "Label12";
            Label12.Size = new Size(58, 13);
            Label12.TabIndex = 10220;
            Label12.Text = "Descrição:";
            // 
            // cmbOBS
            // 
            cmbOBS.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cmbOBS.BackColor = Color.MistyRose;
            cmbOBS.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOBS.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmbOBS.FormattingEnabled = true;
            cmbOBS.Location = new Point(88, 77);
            cmbOBS.MaxLength = 6;
            cmbOBS.Name = "cmbOBS";
            cmbOBS.Size = new Size(369, 23);
            cmbOBS.TabIndex = 3;
            // 
            // txtOBS
            // 
            txtOBS.Aver = "VENDEDOR";
            txtOBS.BackColor = SystemColors.Window;
            txtOBS.BackColorFocus = Color.FromArgb(255, 255, 192);
            txtOBS.BackColorNormal = SystemColors.Window;
            txtOBS.BackColorObrigatorio = Color.MistyRose;
            txtOBS.Base = null;
            txtOBS.CampoTela = "1";
            txtOBS.CasasDecimais = (byte)0;
            txtOBS.DBCampo = "";
            txtOBS.Existe = true;
            txtOBS.ListaPesquisa = "";
            txtOBS.Location = new Point(88, 51);
            txtOBS.Mascara = "";
            txtOBS.MaxLength = 315;
            txtOBS.MinLength = 0;
            txtOBS.Name = "txtOBS";
            txtOBS.Obrigatorio = false;
            txtOBS.PermiteNegativo = false;
            txtOBS.Service = null;
            txtOBS.SimularEnter = true;
            txtOBS.Size = new Size(369, 20);
            txtOBS.Sql = "Select * from T Where Codigo = ?";
            txtOBS.SQLite = false;
            txtOBS.Tabela = null;
            txtOBS.TabIndex = 2;
            txtOBS.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.ecTexto;
            txtOBS.txtNome = null;
            txtOBS.ValorPadrao = "";
            txtOBS.Value = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(51, 55);
            label1.Name = "label1";
            label1.Size = new Size(29, 13);
            label1.TabIndex = 10223;
            label1.Text = "Obs:";
            // 
            // frmArquivoDescricao
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(492, 158);
            Controls.Add(txtOBS);
            Controls.Add(label1);
            Controls.Add(label14);
            Controls.Add(txtDescricao);
            Controls.Add(Label12);
            Controls.Add(cmbOBS);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmArquivoDescricao";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Informe os Dados do Arquivo";
            ResumeLayout(false);
            PerformLayout();

        }

        internal Namtuk.MyCommandButtonNET cmdOK;
        internal Label label14;
        internal TextBox.Net.TextBoxEx txtDescricao;
        internal Label Label12;
        private ComboBox cmbOBS;
        internal TextBox.Net.TextBoxEx txtOBS;
        internal Label label1;
    }
}
