namespace PedidoLojas.Net.Telas
{
    partial class FrmListaPedido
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
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.ucDataInicial = new global::PedidoLojas.Net.UserControls.ucData();
            this.lblAte = new System.Windows.Forms.Label();
            this.ucDataFinal = new global::PedidoLojas.Net.UserControls.ucData();
            this.lblPedido = new System.Windows.Forms.Label();
            this.txtPedido = new global::TextBox.Net.TextBoxEx();
            this.lblCliente = new System.Windows.Forms.Label();
            this.txtCliente = new global::TextBox.Net.TextBoxEx();
            this.txtNomeCliente = new global::TextBox.Net.TextBoxEx();
            this.cmdPesquisar = new global::Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmdNovo = new global::Namtuk.MyCommandButtonNET();
            this.cmdAbrir = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.lblPeriodo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodo.ForeColor = System.Drawing.Color.White;
            this.lblPeriodo.Location = new System.Drawing.Point(15, 22);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(80, 15);
            this.lblPeriodo.TabIndex = 0;
            this.lblPeriodo.Text = "Período:";
            // 
            // ucDataInicial
            // 
            this.ucDataInicial.AutoSize = true;
            this.ucDataInicial.Location = new System.Drawing.Point(80, 10);
            this.ucDataInicial.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataInicial.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataInicial.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataInicial.Name = "ucDataInicial";
            this.ucDataInicial.Size = new System.Drawing.Size(208, 42);
            this.ucDataInicial.TabIndex = 1;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.BackColor = System.Drawing.Color.Transparent;
            this.lblAte.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAte.ForeColor = System.Drawing.Color.White;
            this.lblAte.Location = new System.Drawing.Point(292, 22);
            this.lblAte.Name = "lblAte";
            this.lblAte.Size = new System.Drawing.Size(80, 15);
            this.lblAte.TabIndex = 2;
            this.lblAte.Text = "até";
            // 
            // ucDataFinal
            // 
            this.ucDataFinal.AutoSize = true;
            this.ucDataFinal.Location = new System.Drawing.Point(320, 10);
            this.ucDataFinal.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataFinal.MaximumSize = new System.Drawing.Size(208, 42);
            this.ucDataFinal.MinimumSize = new System.Drawing.Size(208, 42);
            this.ucDataFinal.Name = "ucDataFinal";
            this.ucDataFinal.Size = new System.Drawing.Size(208, 42);
            this.ucDataFinal.TabIndex = 3;
            // 
            // lblPedido
            // 
            this.lblPedido.AutoSize = true;
            this.lblPedido.BackColor = System.Drawing.Color.Transparent;
            this.lblPedido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPedido.ForeColor = System.Drawing.Color.White;
            this.lblPedido.Location = new System.Drawing.Point(545, 22);
            this.lblPedido.Name = "lblPedido";
            this.lblPedido.Size = new System.Drawing.Size(80, 15);
            this.lblPedido.TabIndex = 4;
            this.lblPedido.Text = "Pedido:";
            // 
            // txtPedido
            // 
            this.txtPedido.Aver = "";
            this.txtPedido.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPedido.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPedido.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtPedido.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPedido.Base = null;
            this.txtPedido.CampoTela = "1";
            this.txtPedido.CasasDecimais = ((byte)(0));
            this.txtPedido.DBCampo = "";
            this.txtPedido.Existe = true;
            this.txtPedido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtPedido.ListaPesquisa = "";
            this.txtPedido.Location = new System.Drawing.Point(600, 19);
            this.txtPedido.Mascara = "";
            this.txtPedido.MaxLength = 10;
            this.txtPedido.MinLength = 0;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.Obrigatorio = false;
            this.txtPedido.PermiteNegativo = false;
            this.txtPedido.Service = null;
            this.txtPedido.SimularEnter = true;
            this.txtPedido.Size = new System.Drawing.Size(90, 23);
            this.txtPedido.Sql = "Select * from T Where Codigo = ?";
            this.txtPedido.SQLite = false;
            this.txtPedido.Tabela = null;
            this.txtPedido.TabIndex = 5;
            this.txtPedido.Text = "0";
            this.txtPedido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPedido.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPedido.txtNome = null;
            this.txtPedido.ValorPadrao = "0";
            this.txtPedido.Value = "0";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.White;
            this.lblCliente.Location = new System.Drawing.Point(15, 63);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(80, 15);
            this.lblCliente.TabIndex = 6;
            this.lblCliente.Text = "Cliente:";
            // 
            // txtCliente
            // 
            this.txtCliente.Aver = "";
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCliente.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCliente.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtCliente.Base = null;
            this.txtCliente.CampoTela = "1";
            this.txtCliente.CasasDecimais = ((byte)(0));
            this.txtCliente.DBCampo = "";
            this.txtCliente.Existe = true;
            this.txtCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtCliente.ListaPesquisa = "";
            this.txtCliente.Location = new System.Drawing.Point(80, 60);
            this.txtCliente.Mascara = "";
            this.txtCliente.MaxLength = 10;
            this.txtCliente.MinLength = 0;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Obrigatorio = false;
            this.txtCliente.PermiteNegativo = false;
            this.txtCliente.Service = null;
            this.txtCliente.SimularEnter = true;
            this.txtCliente.Size = new System.Drawing.Size(80, 23);
            this.txtCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtCliente.SQLite = false;
            this.txtCliente.Tabela = null;
            this.txtCliente.TabIndex = 7;
            this.txtCliente.Text = "0";
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCliente.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtCliente.txtNome = null;
            this.txtCliente.ValorPadrao = "0";
            this.txtCliente.Value = "0";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Aver = "";
            this.txtNomeCliente.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCliente.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCliente.BackColorNormal = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtNomeCliente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeCliente.Base = null;
            this.txtNomeCliente.CampoTela = "1";
            this.txtNomeCliente.CasasDecimais = ((byte)(0));
            this.txtNomeCliente.DBCampo = "";
            this.txtNomeCliente.Existe = true;
            this.txtNomeCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCliente.ForeColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtNomeCliente.ListaPesquisa = "";
            this.txtNomeCliente.Location = new System.Drawing.Point(165, 60);
            this.txtNomeCliente.Mascara = "";
            this.txtNomeCliente.MaxLength = 100;
            this.txtNomeCliente.MinLength = 0;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Obrigatorio = false;
            this.txtNomeCliente.PermiteNegativo = false;
            this.txtNomeCliente.ReadOnly = true;
            this.txtNomeCliente.Service = null;
            this.txtNomeCliente.SimularEnter = true;
            this.txtNomeCliente.Size = new System.Drawing.Size(375, 23);
            this.txtNomeCliente.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeCliente.SQLite = false;
            this.txtNomeCliente.Tabela = null;
            this.txtNomeCliente.TabIndex = 8;
            this.txtNomeCliente.Text = "";
            this.txtNomeCliente.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtNomeCliente.txtNome = null;
            this.txtNomeCliente.ValorPadrao = "";
            this.txtNomeCliente.Value = "";
            // 
            // cmdPesquisar
            // 
            this.cmdPesquisar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdPesquisar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdPesquisar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.BorderColor = System.Drawing.Color.Gray;
            this.cmdPesquisar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPesquisar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdPesquisar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdPesquisar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdPesquisar.Location = new System.Drawing.Point(600, 55);
            this.cmdPesquisar.Name = "cmdPesquisar";
            this.cmdPesquisar.Size = new System.Drawing.Size(110, 30);
            this.cmdPesquisar.TabIndex = 9;
            this.cmdPesquisar.Text = "Pesquisar (F5)";
            this.cmdPesquisar.UseVisualStyleBackColor = false;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ucGrid1.Location = new System.Drawing.Point(15, 95);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(970, 405);
            this.ucGrid1.TabIndex = 10;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(15, 520);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 15);
            this.lblTotal.TabIndex = 11;
            this.lblTotal.Text = "Pedidos: 0";
            // 
            // cmdNovo
            // 
            this.cmdNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdNovo.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdNovo.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNovo.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNovo.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNovo.BorderColor = System.Drawing.Color.Gray;
            this.cmdNovo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNovo.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNovo.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNovo.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNovo.Location = new System.Drawing.Point(655, 512);
            this.cmdNovo.Name = "cmdNovo";
            this.cmdNovo.Size = new System.Drawing.Size(105, 30);
            this.cmdNovo.TabIndex = 12;
            this.cmdNovo.Text = "Novo Pedido";
            this.cmdNovo.UseVisualStyleBackColor = false;
            // 
            // cmdAbrir
            // 
            this.cmdAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdAbrir.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdAbrir.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.BorderColor = System.Drawing.Color.Gray;
            this.cmdAbrir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbrir.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.Location = new System.Drawing.Point(770, 512);
            this.cmdAbrir.Name = "cmdAbrir";
            this.cmdAbrir.Size = new System.Drawing.Size(105, 30);
            this.cmdAbrir.TabIndex = 13;
            this.cmdAbrir.Text = "Abrir Pedido";
            this.cmdAbrir.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdFechar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdFechar.Location = new System.Drawing.Point(885, 512);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 14;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmListaPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdAbrir);
            this.Controls.Add(this.cmdNovo);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.cmdPesquisar);
            this.Controls.Add(this.txtNomeCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtPedido);
            this.Controls.Add(this.lblPedido);
            this.Controls.Add(this.ucDataFinal);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.ucDataInicial);
            this.Controls.Add(this.lblPeriodo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 560);
            this.Name = "FrmListaPedido";
            this.Text = "Pedidos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPeriodo;
        internal global::PedidoLojas.Net.UserControls.ucData ucDataInicial;
        private System.Windows.Forms.Label lblAte;
        internal global::PedidoLojas.Net.UserControls.ucData ucDataFinal;
        private System.Windows.Forms.Label lblPedido;
        internal global::TextBox.Net.TextBoxEx txtPedido;
        private System.Windows.Forms.Label lblCliente;
        internal global::TextBox.Net.TextBoxEx txtCliente;
        internal global::TextBox.Net.TextBoxEx txtNomeCliente;
        internal global::Namtuk.MyCommandButtonNET cmdPesquisar;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label lblTotal;
        internal global::Namtuk.MyCommandButtonNET cmdNovo;
        internal global::Namtuk.MyCommandButtonNET cmdAbrir;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
