namespace PedidoLojas.Net.Telas
{
    partial class FrmBoletoGerar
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

        private void InitializeComponent()
        {
            this.lblPedido = new System.Windows.Forms.Label();
            this.lblPortador = new System.Windows.Forms.Label();
            this.txtPortador = new global::TextBox.Net.TextBoxEx();
            this.txtNomePortador = new global::TextBox.Net.TextBoxEx();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.cmdGerar = new global::Namtuk.MyCommandButtonNET();
            this.cmdImprimir = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.White;
            this.lblPedido.Location = new System.Drawing.Point(15, 10);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(80, 15);
            this.lblPedido.TabIndex = 0;
            this.lblPedido.Text = "";
            // 
            // lblPortador
            // 
            this.lblPortador.AutoSize = true;
            this.lblPortador.BackColor = System.Drawing.Color.Transparent;
            this.lblPortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortador.ForeColor = System.Drawing.Color.White;
            this.lblPortador.Location = new System.Drawing.Point(15, 40);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(80, 15);
            this.lblPortador.TabIndex = 1;
            this.lblPortador.Text = "Banco:";
            // 
            // txtPortador
            // 
            this.txtPortador.Aver = "";
            this.txtPortador.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPortador.Base = null;
            this.txtPortador.CampoTela = "1";
            this.txtPortador.CasasDecimais = ((byte)(0));
            this.txtPortador.DBCampo = "";
            this.txtPortador.Existe = true;
            this.txtPortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortador.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtPortador.ListaPesquisa = "";
            this.txtPortador.Location = new System.Drawing.Point(80, 37);
            this.txtPortador.Mascara = "";
            this.txtPortador.MaxLength = 6;
            this.txtPortador.MinLength = 0;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Obrigatorio = false;
            this.txtPortador.PermiteNegativo = false;
            this.txtPortador.Service = null;
            this.txtPortador.SimularEnter = true;
            this.txtPortador.Size = new System.Drawing.Size(60, 23);
            this.txtPortador.Sql = "Select * from T Where Codigo = ?";
            this.txtPortador.SQLite = false;
            this.txtPortador.Tabela = null;
            this.txtPortador.TabIndex = 2;
            this.txtPortador.Text = "0";
            this.txtPortador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortador.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPortador.txtNome = null;
            this.txtPortador.ValorPadrao = "0";
            this.txtPortador.Value = "0";
            // 
            // txtNomePortador
            // 
            this.txtNomePortador.Aver = "";
            this.txtNomePortador.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomePortador.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomePortador.Base = null;
            this.txtNomePortador.CampoTela = "1";
            this.txtNomePortador.CasasDecimais = ((byte)(0));
            this.txtNomePortador.DBCampo = "";
            this.txtNomePortador.Existe = true;
            this.txtNomePortador.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomePortador.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomePortador.ListaPesquisa = "";
            this.txtNomePortador.Location = new System.Drawing.Point(145, 37);
            this.txtNomePortador.Mascara = "";
            this.txtNomePortador.MaxLength = 100;
            this.txtNomePortador.MinLength = 0;
            this.txtNomePortador.Name = "txtNomePortador";
            this.txtNomePortador.Obrigatorio = false;
            this.txtNomePortador.PermiteNegativo = false;
            this.txtNomePortador.ReadOnly = true;
            this.txtNomePortador.Service = null;
            this.txtNomePortador.SimularEnter = true;
            this.txtNomePortador.Size = new System.Drawing.Size(320, 23);
            this.txtNomePortador.Sql = "Select * from T Where Codigo = ?";
            this.txtNomePortador.SQLite = false;
            this.txtNomePortador.Tabela = null;
            this.txtNomePortador.TabIndex = 3;
            this.txtNomePortador.Text = "";
            this.txtNomePortador.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomePortador.txtNome = null;
            this.txtNomePortador.ValorPadrao = "";
            this.txtNomePortador.Value = "";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(15, 72);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(450, 225);
            this.ucGrid1.TabIndex = 4;
            // 
            // cmdGerar
            // 
            this.cmdGerar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdGerar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdGerar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdGerar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdGerar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGerar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGerar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdGerar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdGerar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdGerar.Location = new System.Drawing.Point(145, 312);
            this.cmdGerar.Name = "cmdGerar";
            this.cmdGerar.Size = new System.Drawing.Size(100, 30);
            this.cmdGerar.TabIndex = 5;
            this.cmdGerar.Text = "Gerar";
            this.cmdGerar.UseVisualStyleBackColor = false;
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdImprimir.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdImprimir.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdImprimir.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdImprimir.BorderColor = System.Drawing.Color.Gray;
            this.cmdImprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdImprimir.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdImprimir.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdImprimir.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdImprimir.Location = new System.Drawing.Point(255, 312);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(100, 30);
            this.cmdImprimir.TabIndex = 6;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.Location = new System.Drawing.Point(365, 312);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 7;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmBoletoGerar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.cmdGerar);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.txtNomePortador);
            this.Controls.Add(this.txtPortador);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lblPedido);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBoletoGerar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar Boletos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPedido;
        private System.Windows.Forms.Label lblPortador;
        internal global::TextBox.Net.TextBoxEx txtPortador;
        internal global::TextBox.Net.TextBoxEx txtNomePortador;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal global::Namtuk.MyCommandButtonNET cmdGerar;
        internal global::Namtuk.MyCommandButtonNET cmdImprimir;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
