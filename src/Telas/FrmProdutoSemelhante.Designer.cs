namespace PedidoLojas.Net.Telas
{
	partial class FrmProdutoSemelhante
	{
		private System.Windows.Forms.RadioButton optReferencia;
		private System.Windows.Forms.RadioButton optGrupoPreco;
		private System.Windows.Forms.RadioButton optSimilar;
		private UserControls.UcGrid ucGrid1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProdutoSemelhante));
            this.optReferencia = new System.Windows.Forms.RadioButton();
            this.optGrupoPreco = new System.Windows.Forms.RadioButton();
            this.optSimilar = new System.Windows.Forms.RadioButton();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.SuspendLayout();
            // 
            // optReferencia
            // 
            this.optReferencia.AutoSize = true;
            this.optReferencia.Checked = true;
            this.optReferencia.Location = new System.Drawing.Point(12, 12);
            this.optReferencia.Name = "optReferencia";
            this.optReferencia.Size = new System.Drawing.Size(80, 19);
            this.optReferencia.TabIndex = 0;
            this.optReferencia.TabStop = true;
            this.optReferencia.Text = "Referência";
            this.optReferencia.UseVisualStyleBackColor = true;
            // 
            // optGrupoPreco
            // 
            this.optGrupoPreco.AutoSize = true;
            this.optGrupoPreco.Location = new System.Drawing.Point(139, 12);
            this.optGrupoPreco.Name = "optGrupoPreco";
            this.optGrupoPreco.Size = new System.Drawing.Size(91, 19);
            this.optGrupoPreco.TabIndex = 1;
            this.optGrupoPreco.Text = "Grupo Preço";
            this.optGrupoPreco.UseVisualStyleBackColor = true;
            // 
            // optSimilar
            // 
            this.optSimilar.AutoSize = true;
            this.optSimilar.Location = new System.Drawing.Point(272, 12);
            this.optSimilar.Name = "optSimilar";
            this.optSimilar.Size = new System.Drawing.Size(61, 19);
            this.optSimilar.TabIndex = 2;
            this.optSimilar.Text = "Similar";
            this.optSimilar.UseVisualStyleBackColor = true;
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(9, 34);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(917, 349);
            this.ucGrid1.TabIndex = 10086;
            // 
            // FrmProdutoSemelhante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 392);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.optSimilar);
            this.Controls.Add(this.optGrupoPreco);
            this.Controls.Add(this.optReferencia);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProdutoSemelhante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Produtos Semelhantes";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
