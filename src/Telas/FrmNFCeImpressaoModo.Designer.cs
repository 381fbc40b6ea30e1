namespace PedidoLojas.Net.Telas
{
    partial class FrmNFCeImpressaoModo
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.cmdBalcao = new global::Namtuk.MyCommandButtonNET();
            this.cmdDelivery = new global::Namtuk.MyCommandButtonNET();
            this.cmdNaoImprimir = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(20, 18);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(80, 15);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Como deseja imprimir a NFC-e ?";
            // 
            // cmdBalcao
            // 
            this.cmdBalcao.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdBalcao.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdBalcao.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBalcao.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBalcao.BorderColor = System.Drawing.Color.Gray;
            this.cmdBalcao.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBalcao.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdBalcao.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdBalcao.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdBalcao.Location = new System.Drawing.Point(20, 55);
            this.cmdBalcao.Name = "cmdBalcao";
            this.cmdBalcao.Size = new System.Drawing.Size(105, 35);
            this.cmdBalcao.TabIndex = 1;
            this.cmdBalcao.Text = "(B) Balcão";
            this.cmdBalcao.UseVisualStyleBackColor = false;
            // 
            // cmdDelivery
            // 
            this.cmdDelivery.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdDelivery.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDelivery.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDelivery.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDelivery.BorderColor = System.Drawing.Color.Gray;
            this.cmdDelivery.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelivery.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDelivery.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDelivery.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDelivery.Location = new System.Drawing.Point(137, 55);
            this.cmdDelivery.Name = "cmdDelivery";
            this.cmdDelivery.Size = new System.Drawing.Size(105, 35);
            this.cmdDelivery.TabIndex = 2;
            this.cmdDelivery.Text = "(D) Delivery";
            this.cmdDelivery.UseVisualStyleBackColor = false;
            // 
            // cmdNaoImprimir
            // 
            this.cmdNaoImprimir.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdNaoImprimir.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNaoImprimir.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNaoImprimir.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNaoImprimir.BorderColor = System.Drawing.Color.Gray;
            this.cmdNaoImprimir.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNaoImprimir.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdNaoImprimir.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNaoImprimir.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdNaoImprimir.Location = new System.Drawing.Point(254, 55);
            this.cmdNaoImprimir.Name = "cmdNaoImprimir";
            this.cmdNaoImprimir.Size = new System.Drawing.Size(105, 35);
            this.cmdNaoImprimir.TabIndex = 3;
            this.cmdNaoImprimir.Text = "(N) Não Imprimir";
            this.cmdNaoImprimir.UseVisualStyleBackColor = false;
            // 
            // FrmNFCeImpressaoModo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(380, 110);
            this.Controls.Add(this.cmdNaoImprimir);
            this.Controls.Add(this.cmdDelivery);
            this.Controls.Add(this.cmdBalcao);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNFCeImpressaoModo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impressão da NFC-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        internal global::Namtuk.MyCommandButtonNET cmdBalcao;
        internal global::Namtuk.MyCommandButtonNET cmdDelivery;
        internal global::Namtuk.MyCommandButtonNET cmdNaoImprimir;
    }
}
