namespace PedidoLojas.Net.Telas
{
    partial class frmNotasComProblema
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
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.lblTotal = new System.Windows.Forms.Label();
            this.cmdAtualizar = new global::Namtuk.MyCommandButtonNET();
            this.cmdStatus = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // ucGrid1
            // 
            this.ucGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ucGrid1.Location = new System.Drawing.Point(10, 10);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(860, 350);
            this.ucGrid1.TabIndex = 0;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.White;
            this.lblTotal.Location = new System.Drawing.Point(12, 380);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 15);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "Notas: 0";
            // 
            // cmdAtualizar
            // 
            this.cmdAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdAtualizar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdAtualizar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAtualizar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAtualizar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAtualizar.BorderColor = System.Drawing.Color.Gray;
            this.cmdAtualizar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAtualizar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAtualizar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAtualizar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdAtualizar.Location = new System.Drawing.Point(540, 372);
            this.cmdAtualizar.Name = "cmdAtualizar";
            this.cmdAtualizar.Size = new System.Drawing.Size(100, 30);
            this.cmdAtualizar.TabIndex = 2;
            this.cmdAtualizar.Text = "Atualizar (F5)";
            this.cmdAtualizar.UseVisualStyleBackColor = false;
            // 
            // cmdStatus
            // 
            this.cmdStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cmdStatus.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdStatus.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdStatus.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStatus.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStatus.BorderColor = System.Drawing.Color.Gray;
            this.cmdStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStatus.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdStatus.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdStatus.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdStatus.Location = new System.Drawing.Point(650, 372);
            this.cmdStatus.Name = "cmdStatus";
            this.cmdStatus.Size = new System.Drawing.Size(100, 30);
            this.cmdStatus.TabIndex = 3;
            this.cmdStatus.Text = "Status";
            this.cmdStatus.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(760, 372);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(100, 30);
            this.cmdFechar.TabIndex = 4;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // frmNotasComProblema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(880, 420);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdStatus);
            this.Controls.Add(this.cmdAtualizar);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.ucGrid1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotasComProblema";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NFC-e com problema";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label lblTotal;
        internal global::Namtuk.MyCommandButtonNET cmdAtualizar;
        internal global::Namtuk.MyCommandButtonNET cmdStatus;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
