namespace PedidoLojas.Net.Telas
{
    partial class FrmCopiarPedido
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
            this.lblOrigem = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblNovo = new System.Windows.Forms.Label();
            this.chkAtualizarPreco = new System.Windows.Forms.CheckBox();
            this.cmdCopiar = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblOrigem
            // 
            this.lblOrigem.AutoSize = true;
            this.lblOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblOrigem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigem.ForeColor = System.Drawing.Color.White;
            this.lblOrigem.Location = new System.Drawing.Point(15, 15);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(80, 15);
            this.lblOrigem.TabIndex = 0;
            this.lblOrigem.Text = "";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.BackColor = System.Drawing.Color.Transparent;
            this.lblCliente.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.ForeColor = System.Drawing.Color.White;
            this.lblCliente.Location = new System.Drawing.Point(15, 40);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(80, 15);
            this.lblCliente.TabIndex = 1;
            this.lblCliente.Text = "";
            // 
            // lblNovo
            // 
            this.lblNovo.AutoSize = true;
            this.lblNovo.BackColor = System.Drawing.Color.Transparent;
            this.lblNovo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNovo.ForeColor = System.Drawing.Color.White;
            this.lblNovo.Location = new System.Drawing.Point(15, 70);
            this.lblNovo.Name = "lblNovo";
            this.lblNovo.Size = new System.Drawing.Size(80, 15);
            this.lblNovo.TabIndex = 2;
            this.lblNovo.Text = "";
            // 
            // chkAtualizarPreco
            // 
            this.chkAtualizarPreco.AutoSize = true;
            this.chkAtualizarPreco.BackColor = System.Drawing.Color.Transparent;
            this.chkAtualizarPreco.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAtualizarPreco.ForeColor = System.Drawing.Color.White;
            this.chkAtualizarPreco.Location = new System.Drawing.Point(15, 100);
            this.chkAtualizarPreco.Name = "chkAtualizarPreco";
            this.chkAtualizarPreco.Size = new System.Drawing.Size(330, 19);
            this.chkAtualizarPreco.TabIndex = 3;
            this.chkAtualizarPreco.Text = "Atualizar preços conforme a lista de preços";
            this.chkAtualizarPreco.UseVisualStyleBackColor = false;
            // 
            // cmdCopiar
            // 
            this.cmdCopiar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdCopiar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCopiar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCopiar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopiar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCopiar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCopiar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCopiar.Location = new System.Drawing.Point(240, 150);
            this.cmdCopiar.Name = "cmdCopiar";
            this.cmdCopiar.Size = new System.Drawing.Size(100, 30);
            this.cmdCopiar.TabIndex = 4;
            this.cmdCopiar.Text = "Copiar";
            this.cmdCopiar.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(350, 150);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 5;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmCopiarPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(470, 200);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdCopiar);
            this.Controls.Add(this.chkAtualizarPreco);
            this.Controls.Add(this.lblNovo);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblOrigem);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopiarPedido";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novo Pedido com os mesmos Dados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOrigem;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblNovo;
        internal System.Windows.Forms.CheckBox chkAtualizarPreco;
        internal global::Namtuk.MyCommandButtonNET cmdCopiar;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
