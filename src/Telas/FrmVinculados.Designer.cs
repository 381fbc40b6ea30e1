namespace PedidoLojas.Net.Telas
{
    partial class FrmVinculados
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
            this.lblInfo.Text = "Pedidos vinculados a este pedido (duplo clique abre o pedido):";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(15, 32);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(610, 240);
            this.ucGrid1.TabIndex = 1;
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
            this.cmdAbrir.Location = new System.Drawing.Point(405, 285);
            this.cmdAbrir.Name = "cmdAbrir";
            this.cmdAbrir.Size = new System.Drawing.Size(105, 30);
            this.cmdAbrir.TabIndex = 2;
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
            this.cmdFechar.Location = new System.Drawing.Point(520, 285);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(105, 30);
            this.cmdFechar.TabIndex = 3;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmVinculados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(640, 330);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdAbrir);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVinculados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedidos Vinculados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfo;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        internal global::Namtuk.MyCommandButtonNET cmdAbrir;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
