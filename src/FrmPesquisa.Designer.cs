namespace PedidoLojas.Net
{
    partial class FrmPesquisa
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
            this.components = new System.ComponentModel.Container();
            this.lblPesquisarPor = new System.Windows.Forms.Label();
            this.cmbPesquisarPor = new System.Windows.Forms.ComboBox();
            this.txtFiltro = new global::TextBox.Net.TextBoxEx();
            this.ucGrid = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.cmdSelecionar = new global::Namtuk.MyCommandButtonNET();
            this.cmdCancelar = new global::Namtuk.MyCommandButtonNET();
            this.timerFiltro = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblPesquisarPor
            // 
            this.lblPesquisarPor.AutoSize = true;
            this.lblPesquisarPor.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblPesquisarPor.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.lblPesquisarPor.Location = new System.Drawing.Point(12, 15);
            this.lblPesquisarPor.Name = "lblPesquisarPor";
            this.lblPesquisarPor.Size = new System.Drawing.Size(88, 17);
            this.lblPesquisarPor.TabIndex = 0;
            this.lblPesquisarPor.Text = "Pesquisar por";
            // 
            // cmbPesquisarPor
            // 
            this.cmbPesquisarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPesquisarPor.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmbPesquisarPor.FormattingEnabled = true;
            this.cmbPesquisarPor.Location = new System.Drawing.Point(106, 11);
            this.cmbPesquisarPor.Name = "cmbPesquisarPor";
            this.cmbPesquisarPor.Size = new System.Drawing.Size(180, 25);
            this.cmbPesquisarPor.TabIndex = 1;
            // 
            // txtFiltro
            // 
            this.txtFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltro.Aver = "FILTRO";
            this.txtFiltro.BackColor = System.Drawing.SystemColors.Window;
            this.txtFiltro.BackColorFocus = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFiltro.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtFiltro.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtFiltro.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtFiltro.Location = new System.Drawing.Point(292, 11);
            this.txtFiltro.Mascara = "";
            this.txtFiltro.MaxLength = 100;
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.SimularEnter = false;
            this.txtFiltro.Size = new System.Drawing.Size(396, 25);
            this.txtFiltro.TabIndex = 2;
            this.txtFiltro.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtFiltro.ValorPadrao = "";
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.Location = new System.Drawing.Point(12, 44);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.Size = new System.Drawing.Size(676, 352);
            this.ucGrid.TabIndex = 3;
            // 
            // cmdSelecionar
            // 
            this.cmdSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSelecionar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdSelecionar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSelecionar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSelecionar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSelecionar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSelecionar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSelecionar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSelecionar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSelecionar.ForeColor = System.Drawing.Color.White;
            this.cmdSelecionar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdSelecionar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSelecionar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdSelecionar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSelecionar.Location = new System.Drawing.Point(482, 404);
            this.cmdSelecionar.Name = "cmdSelecionar";
            this.cmdSelecionar.Size = new System.Drawing.Size(100, 32);
            this.cmdSelecionar.TabIndex = 4;
            this.cmdSelecionar.TabStop = false;
            this.cmdSelecionar.Text = "Selecionar";
            this.cmdSelecionar.UseVisualStyleBackColor = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCancelar.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdCancelar.BorderColor = System.Drawing.Color.Gray;
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdCancelar.ForeColor = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdCancelar.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdCancelar.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdCancelar.Location = new System.Drawing.Point(588, 404);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 32);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.TabStop = false;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = false;
            // 
            // timerFiltro
            // 
            this.timerFiltro.Interval = 500;
            // 
            // FrmPesquisa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(700, 446);
            this.Controls.Add(this.lblPesquisarPor);
            this.Controls.Add(this.cmbPesquisarPor);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.cmdSelecionar);
            this.Controls.Add(this.cmdCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "FrmPesquisa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPesquisarPor;
        private System.Windows.Forms.ComboBox cmbPesquisarPor;
        private global::TextBox.Net.TextBoxEx txtFiltro;
        private global::PedidoLojas.Net.UserControls.UcGrid ucGrid;
        private global::Namtuk.MyCommandButtonNET cmdSelecionar;
        private global::Namtuk.MyCommandButtonNET cmdCancelar;
        private System.Windows.Forms.Timer timerFiltro;
    }
}
