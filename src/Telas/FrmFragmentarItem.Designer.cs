namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentarItem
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

        #region ##### Codigo gerado pelo Windows Form Designer #####
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFragmentarItem));
            this.label7 = new System.Windows.Forms.Label();
            this.txtNomeProduto = new TextBox.Net.TextBoxEx();
            this.txtProduto = new TextBox.Net.TextBoxEx();
            this.txtQtde = new TextBox.Net.TextBoxEx();
            this.lblForcli = new System.Windows.Forms.Label();
            this.chkIncluirAuto = new System.Windows.Forms.CheckBox();
            this.cmdListaProduto = new Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new Namtuk.MyCommandButtonNET();
            this.cmdSalvar = new Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label7.Location = new System.Drawing.Point(64, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 15);
            this.label7.TabIndex = 10123;
            this.label7.Text = "Produto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtNomeProduto.Location = new System.Drawing.Point(288, 35);
            this.txtNomeProduto.Mascara = "";
            this.txtNomeProduto.MinLength = 0;
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Obrigatorio = false;
            this.txtNomeProduto.PermiteNegativo = false;
            this.txtNomeProduto.Service = null;
            this.txtNomeProduto.SimularEnter = true;
            this.txtNomeProduto.Size = new System.Drawing.Size(411, 23);
            this.txtNomeProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeProduto.SQLite = false;
            this.txtNomeProduto.Tabela = null;
            this.txtNomeProduto.TabIndex = 10122;
            this.txtNomeProduto.TabStop = false;
            this.txtNomeProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtNomeProduto.txtNome = null;
            this.txtNomeProduto.ValorPadrao = "";
            this.txtNomeProduto.Value = ((object)(""));
            // 
            // txtProduto
            // 
            this.txtProduto.Aver = "";
            this.txtProduto.BackColor = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProduto.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtProduto.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtProduto.Base = null;
            this.txtProduto.CampoTela = "1";
            this.txtProduto.CasasDecimais = ((byte)(0));
            this.txtProduto.DBCampo = "";
            this.txtProduto.Existe = true;
            this.txtProduto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtProduto.ListaPesquisa = "";
            this.txtProduto.Location = new System.Drawing.Point(123, 35);
            this.txtProduto.Mascara = "";
            this.txtProduto.MinLength = 0;
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Obrigatorio = false;
            this.txtProduto.PermiteNegativo = false;
            this.txtProduto.Service = null;
            this.txtProduto.SimularEnter = true;
            this.txtProduto.Size = new System.Drawing.Size(124, 23);
            this.txtProduto.Sql = "Select * from T Where Codigo = ?";
            this.txtProduto.SQLite = false;
            this.txtProduto.Tabela = null;
            this.txtProduto.TabIndex = ((int)(((short)(0))));
            this.txtProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProduto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpTexto;
            this.txtProduto.txtNome = null;
            this.txtProduto.ValorPadrao = "";
            this.txtProduto.Value = ((object)(""));
            // 
            // txtQtde
            // 
            this.txtQtde.Aver = "CLIENTE";
            this.txtQtde.BackColor = System.Drawing.SystemColors.Window;
            this.txtQtde.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtde.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtQtde.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtde.Base = null;
            this.txtQtde.CampoTela = "1";
            this.txtQtde.CasasDecimais = ((byte)(0));
            this.txtQtde.DBCampo = "";
            this.txtQtde.Existe = true;
            this.txtQtde.ListaPesquisa = "";
            this.txtQtde.Location = new System.Drawing.Point(123, 63);
            this.txtQtde.Mascara = "";
            this.txtQtde.MinLength = 0;
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.Obrigatorio = false;
            this.txtQtde.PermiteNegativo = false;
            this.txtQtde.Service = null;
            this.txtQtde.SimularEnter = true;
            this.txtQtde.Size = new System.Drawing.Size(124, 23);
            this.txtQtde.Sql = "Select * from T Where Codigo = ?";
            this.txtQtde.SQLite = false;
            this.txtQtde.Tabela = null;
            this.txtQtde.TabIndex = ((int)(((short)(1))));
            this.txtQtde.Text = "1";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.tpNumerico;
            this.txtQtde.txtNome = null;
            this.txtQtde.ValorPadrao = "1";
            this.txtQtde.Value = ((object)("1"));
            // 
            // lblForcli
            // 
            this.lblForcli.AutoSize = true;
            this.lblForcli.Location = new System.Drawing.Point(81, 67);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(36, 15);
            this.lblForcli.TabIndex = 10124;
            this.lblForcli.Text = "Qtde:";
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIncluirAuto
            // 
            this.chkIncluirAuto.AutoSize = true;
            this.chkIncluirAuto.Location = new System.Drawing.Point(333, 121);
            this.chkIncluirAuto.Name = "chkIncluirAuto";
            this.chkIncluirAuto.Size = new System.Drawing.Size(158, 19);
            this.chkIncluirAuto.TabIndex = 10128;
            this.chkIncluirAuto.Text = "Incluir Automaticamente";
            this.chkIncluirAuto.UseVisualStyleBackColor = true;
            // 
            // cmdListaProduto
            // 
            this.cmdListaProduto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdListaProduto.BackColor = System.Drawing.Color.White;
            this.cmdListaProduto.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaProduto.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaProduto.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaProduto.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaProduto.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaProduto.Depth = ((short)(2));
            this.cmdListaProduto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdListaProduto.DropDownPicture = null;
            this.cmdListaProduto.DropDownWidth = ((short)(18));
            this.cmdListaProduto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaProduto.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaProduto.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaProduto.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaProduto.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.Image")));
            this.cmdListaProduto.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.ImageDisabled")));
            this.cmdListaProduto.ImageDown = null;
            this.cmdListaProduto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdListaProduto.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.ImageFocus")));
            this.cmdListaProduto.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaProduto.ImageOver")));
            this.cmdListaProduto.Location = new System.Drawing.Point(253, 32);
            this.cmdListaProduto.Name = "cmdListaProduto";
            this.cmdListaProduto.ShowFocus = false;
            this.cmdListaProduto.Size = new System.Drawing.Size(29, 27);
            this.cmdListaProduto.TabIndex = 10156;
            this.cmdListaProduto.TabStop = false;
            this.cmdListaProduto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdListaProduto.TextEffectSize = 1F;
            this.cmdListaProduto.TextFadeCycle = ((short)(-1));
            this.cmdListaProduto.TextFadeSpeed = ((short)(10));
            this.cmdListaProduto.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaProduto.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeD;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCancelar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNoEvents;
            this.cmdCancelar.Depth = ((short)(2));
            this.cmdCancelar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
            this.cmdCancelar.DropDownPicture = null;
            this.cmdCancelar.DropDownWidth = ((short)(18));
            this.cmdCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCancelar.FlatAppearance.BorderSize = 4;
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdCancelar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdCancelar.Image = null;
            this.cmdCancelar.ImageDisabled = null;
            this.cmdCancelar.ImageDown = null;
            this.cmdCancelar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdCancelar.ImageFocus = null;
            this.cmdCancelar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdCancelar.ImageOver = null;
            this.cmdCancelar.Location = new System.Drawing.Point(627, 110);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(72, 37);
            this.cmdCancelar.TabIndex = 10158;
            this.cmdCancelar.Text = "Fechar";
            this.cmdCancelar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdCancelar.TextEffectSize = 2F;
            this.cmdCancelar.TextFadeCycle = ((short)(-1));
            this.cmdCancelar.TextFadeSpeed = ((short)(10));
            this.cmdCancelar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecThreeD;
            this.cmdSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSalvar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdSalvar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecNoEvents;
            this.cmdSalvar.Depth = ((short)(2));
            this.cmdSalvar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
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
            this.cmdSalvar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecEffectNone;
            this.cmdSalvar.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageFocus")));
            this.cmdSalvar.ImageOffset = new System.Drawing.Point(10, 0);
            this.cmdSalvar.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdSalvar.ImageOver")));
            this.cmdSalvar.Location = new System.Drawing.Point(529, 110);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(92, 37);
            this.cmdSalvar.TabIndex = 2;
            this.cmdSalvar.Text = "Salvar";
            this.cmdSalvar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecEffectNone;
            this.cmdSalvar.TextEffectSize = 1F;
            this.cmdSalvar.TextFadeCycle = ((short)(-1));
            this.cmdSalvar.TextFadeSpeed = ((short)(10));
            this.cmdSalvar.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdSalvar.UseVisualStyleBackColor = false;
            // 
            // FrmFragmentarItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 175);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdSalvar);
            this.Controls.Add(this.cmdListaProduto);
            this.Controls.Add(this.chkIncluirAuto);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.lblForcli);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.txtProduto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFragmentarItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Incluir Produtos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        internal System.Windows.Forms.Label label7;
        internal TextBox.Net.TextBoxEx txtNomeProduto;
        internal TextBox.Net.TextBoxEx txtProduto;
        internal TextBox.Net.TextBoxEx txtQtde;
        internal System.Windows.Forms.Label lblForcli;
        private System.Windows.Forms.CheckBox chkIncluirAuto;
        internal Namtuk.MyCommandButtonNET cmdListaProduto;
        internal Namtuk.MyCommandButtonNET cmdCancelar;
        internal Namtuk.MyCommandButtonNET cmdSalvar;
    }
}
