namespace PedidoLojas.Net.Telas
{
    partial class FrmSenhaAutorizadores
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
            this.lblOperadores = new System.Windows.Forms.Label();
            this.ucGrid1 = new global::PedidoLojas.Net.UserControls.UcGrid();
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new global::TextBox.Net.TextBoxEx();
            this.cmdSolicitar = new global::Namtuk.MyCommandButtonNET();
            this.cmdSolicitarTodos = new global::Namtuk.MyCommandButtonNET();
            this.cmdFechar = new global::Namtuk.MyCommandButtonNET();
            this.SuspendLayout();
            // 
            // lblOperadores
            // 
            this.lblOperadores.AutoSize = true;
            this.lblOperadores.BackColor = System.Drawing.Color.Transparent;
            this.lblOperadores.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperadores.ForeColor = System.Drawing.Color.White;
            this.lblOperadores.Location = new System.Drawing.Point(15, 10);
            this.lblOperadores.Name = "lblOperadores";
            this.lblOperadores.Size = new System.Drawing.Size(80, 15);
            this.lblOperadores.TabIndex = 0;
            this.lblOperadores.Text = "Operadores que podem autorizar:";
            // 
            // ucGrid1
            // 
            this.ucGrid1.Location = new System.Drawing.Point(15, 30);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(330, 180);
            this.ucGrid1.TabIndex = 1;
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.BackColor = System.Drawing.Color.Transparent;
            this.lblObs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObs.ForeColor = System.Drawing.Color.White;
            this.lblObs.Location = new System.Drawing.Point(15, 218);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(80, 15);
            this.lblObs.TabIndex = 2;
            this.lblObs.Text = "Observação:";
            // 
            // txtObs
            // 
            this.txtObs.Aver = "";
            this.txtObs.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtObs.BackColorFocus = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtObs.BackColorNormal = System.Drawing.Color.FromArgb(207, 221, 230);
            this.txtObs.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtObs.Base = null;
            this.txtObs.CampoTela = "1";
            this.txtObs.CasasDecimais = ((byte)(0));
            this.txtObs.DBCampo = "";
            this.txtObs.Existe = true;
            this.txtObs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.txtObs.ListaPesquisa = "";
            this.txtObs.Location = new System.Drawing.Point(15, 238);
            this.txtObs.Mascara = "";
            this.txtObs.MaxLength = 200;
            this.txtObs.MinLength = 0;
            this.txtObs.Name = "txtObs";
            this.txtObs.Obrigatorio = false;
            this.txtObs.PermiteNegativo = false;
            this.txtObs.Service = null;
            this.txtObs.SimularEnter = true;
            this.txtObs.Size = new System.Drawing.Size(330, 23);
            this.txtObs.Sql = "Select * from T Where Codigo = ?";
            this.txtObs.SQLite = false;
            this.txtObs.Tabela = null;
            this.txtObs.TabIndex = 3;
            this.txtObs.Text = "";
            this.txtObs.TipoCampo = global::TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
            this.txtObs.txtNome = null;
            this.txtObs.ValorPadrao = "";
            this.txtObs.Value = "";
            // 
            // cmdSolicitar
            // 
            this.cmdSolicitar.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdSolicitar.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitar.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitar.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitar.BorderColor = System.Drawing.Color.Gray;
            this.cmdSolicitar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSolicitar.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitar.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitar.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitar.Location = new System.Drawing.Point(15, 280);
            this.cmdSolicitar.Name = "cmdSolicitar";
            this.cmdSolicitar.Size = new System.Drawing.Size(105, 30);
            this.cmdSolicitar.TabIndex = 4;
            this.cmdSolicitar.Text = "Solicitar";
            this.cmdSolicitar.UseVisualStyleBackColor = false;
            // 
            // cmdSolicitarTodos
            // 
            this.cmdSolicitarTodos.Appearance = global::Namtuk.MyCommandButtonNET.ecAppearance.Custom;
            this.cmdSolicitarTodos.BackColor = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitarTodos.BackColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitarTodos.BackColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitarTodos.BorderColor = System.Drawing.Color.Gray;
            this.cmdSolicitarTodos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSolicitarTodos.ForeColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdSolicitarTodos.ForeColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitarTodos.ForeColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdSolicitarTodos.Location = new System.Drawing.Point(127, 280);
            this.cmdSolicitarTodos.Name = "cmdSolicitarTodos";
            this.cmdSolicitarTodos.Size = new System.Drawing.Size(105, 30);
            this.cmdSolicitarTodos.TabIndex = 5;
            this.cmdSolicitarTodos.Text = "Solicitar Todos";
            this.cmdSolicitarTodos.UseVisualStyleBackColor = false;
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
            this.cmdFechar.Location = new System.Drawing.Point(240, 280);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(105, 30);
            this.cmdFechar.TabIndex = 6;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmSenhaAutorizadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.ClientSize = new System.Drawing.Size(360, 330);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.cmdSolicitarTodos);
            this.Controls.Add(this.cmdSolicitar);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.lblOperadores);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSenhaAutorizadores";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitar Autorização";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOperadores;
        internal global::PedidoLojas.Net.UserControls.UcGrid ucGrid1;
        private System.Windows.Forms.Label lblObs;
        internal global::TextBox.Net.TextBoxEx txtObs;
        internal global::Namtuk.MyCommandButtonNET cmdSolicitar;
        internal global::Namtuk.MyCommandButtonNET cmdSolicitarTodos;
        internal global::Namtuk.MyCommandButtonNET cmdFechar;
    }
}
