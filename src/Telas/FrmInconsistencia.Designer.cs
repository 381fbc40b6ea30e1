namespace PedidoLojas.Net.Telas
{
    partial class FrmInconsistencia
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmdAbrir = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(15, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(80, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Pedidos que precisam ser corrigidos (duplo clique abre o pedido):";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(15, 32);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(710, 305);
            this.ucGrid1.TabIndex = 1;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(15, 357);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 15);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Pedidos: 0";
            // 
            // cmdAbrir
            // 
            this.cmdAbrir.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdAbrir.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.BorderColor = System.Drawing.Color.Gray;
            this.cmdAbrir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbrir.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAbrir.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAbrir.Location = new System.Drawing.Point(505, 350);
            this.cmdAbrir.Name = "cmdAbrir";
            this.cmdAbrir.Size = new System.Drawing.Size(105, 30);
            this.cmdAbrir.TabIndex = 3;
            this.cmdAbrir.Text = "Abrir Pedido";
            this.cmdAbrir.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(620, 350);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(105, 30);
            this.cmdFechar.TabIndex = 4;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmInconsistencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(740, 400);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdAbrir);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInconsistencia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedidos com Inconsistência";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label lblTotal;
        internal global::Namtuk.MyCommandButtonNET cmdAbrir;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
