namespace PedidoLojas.Net.Telas
{
    partial class FrmVisualizar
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
            System.Windows.Forms.DataGridViewCellStyle estiloCabecalho = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCelula = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdFechar = new System.Windows.Forms.Button();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmdSalvar = new System.Windows.Forms.Button();
            this.Web = new System.Windows.Forms.WebBrowser();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.List1 = new System.Windows.Forms.ListBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.Tab3 = new System.Windows.Forms.TabPage();
            this.cmdVerErro = new System.Windows.Forms.Button();
            this.txtErro1 = new System.Windows.Forms.TextBox();
            this.List2 = new System.Windows.Forms.ListBox();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.txtErro2 = new System.Windows.Forms.TextBox();
            this.List = new System.Windows.Forms.ListBox();
            this.ofdSalvarXML = new System.Windows.Forms.SaveFileDialog();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.Tab3.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdFechar
            // 
            this.cmdFechar.Location = new System.Drawing.Point(651, 479);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(97, 30);
            this.cmdFechar.TabIndex = 2;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.UseVisualStyleBackColor = true;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.Tab3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Location = new System.Drawing.Point(10, 12);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(738, 467);
            this.TabControl1.TabIndex = 3;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.cmdSalvar);
            this.TabPage1.Controls.Add(this.Web);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(730, 441);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "XML";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Red;
            this.Label3.Location = new System.Drawing.Point(10, 415);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(168, 13);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Ctrl + F     Para  pesquisar no XML";
            // 
            // cmdSalvar
            // 
            this.cmdSalvar.Location = new System.Drawing.Point(573, 415);
            this.cmdSalvar.Name = "cmdSalvar";
            this.cmdSalvar.Size = new System.Drawing.Size(154, 23);
            this.cmdSalvar.TabIndex = 1;
            this.cmdSalvar.Text = "Salvar XML Distribuição";
            this.cmdSalvar.UseVisualStyleBackColor = true;
            // 
            // Web
            // 
            this.Web.Dock = System.Windows.Forms.DockStyle.Top;
            this.Web.Location = new System.Drawing.Point(3, 3);
            this.Web.MinimumSize = new System.Drawing.Size(20, 20);
            this.Web.Name = "Web";
            this.Web.Size = new System.Drawing.Size(724, 406);
            this.Web.TabIndex = 0;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.List1);
            this.TabPage2.Controls.Add(this.Label2);
            this.TabPage2.Controls.Add(this.Label1);
            this.TabPage2.Controls.Add(this.DataGridView1);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(730, 441);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "XSD";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // List1
            // 
            this.List1.FormattingEnabled = true;
            this.List1.Location = new System.Drawing.Point(2, 22);
            this.List1.Name = "List1";
            this.List1.Size = new System.Drawing.Size(150, 407);
            this.List1.TabIndex = 20;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(152, 5);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(151, 13);
            this.Label2.TabIndex = 19;
            this.Label2.Text = "Dados da Tabela Selecionada";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(-1, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(85, 13);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "Tabelas do XSD";
            // 
            // DataGridView1
            // 
            estiloCabecalho.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = System.Drawing.SystemColors.Control;
            estiloCabecalho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCabecalho.ForeColor = System.Drawing.SystemColors.WindowText;
            estiloCabecalho.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCabecalho.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCabecalho.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView1.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            estiloCelula.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloCelula.BackColor = System.Drawing.SystemColors.Window;
            estiloCelula.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCelula.ForeColor = System.Drawing.SystemColors.ControlText;
            estiloCelula.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            estiloCelula.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            estiloCelula.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView1.DefaultCellStyle = estiloCelula;
            this.DataGridView1.Location = new System.Drawing.Point(155, 24);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.Size = new System.Drawing.Size(568, 405);
            this.DataGridView1.TabIndex = 17;
            // 
            // Tab3
            // 
            this.Tab3.Controls.Add(this.cmdVerErro);
            this.Tab3.Controls.Add(this.txtErro1);
            this.Tab3.Controls.Add(this.List2);
            this.Tab3.Location = new System.Drawing.Point(4, 22);
            this.Tab3.Name = "Tab3";
            this.Tab3.Padding = new System.Windows.Forms.Padding(3);
            this.Tab3.Size = new System.Drawing.Size(730, 441);
            this.Tab3.TabIndex = 2;
            this.Tab3.Text = "LOG/ERROS";
            this.Tab3.UseVisualStyleBackColor = true;
            // 
            // cmdVerErro
            // 
            this.cmdVerErro.Location = new System.Drawing.Point(3, 338);
            this.cmdVerErro.Name = "cmdVerErro";
            this.cmdVerErro.Size = new System.Drawing.Size(144, 22);
            this.cmdVerErro.TabIndex = 3;
            this.cmdVerErro.Text = "Ver erro no XML";
            this.cmdVerErro.UseVisualStyleBackColor = true;
            // 
            // txtErro1
            // 
            this.txtErro1.Location = new System.Drawing.Point(3, 366);
            this.txtErro1.Multiline = true;
            this.txtErro1.Name = "txtErro1";
            this.txtErro1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErro1.Size = new System.Drawing.Size(721, 74);
            this.txtErro1.TabIndex = 2;
            // 
            // List2
            // 
            this.List2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.List2.FormattingEnabled = true;
            this.List2.HorizontalScrollbar = true;
            this.List2.Location = new System.Drawing.Point(3, 6);
            this.List2.Name = "List2";
            this.List2.ScrollAlwaysVisible = true;
            this.List2.Size = new System.Drawing.Size(721, 329);
            this.List2.TabIndex = 1;
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.txtErro2);
            this.TabPage4.Controls.Add(this.List);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage4.Size = new System.Drawing.Size(730, 441);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "XML Numerado";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // txtErro2
            // 
            this.txtErro2.Location = new System.Drawing.Point(3, 380);
            this.txtErro2.Multiline = true;
            this.txtErro2.Name = "txtErro2";
            this.txtErro2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErro2.Size = new System.Drawing.Size(725, 55);
            this.txtErro2.TabIndex = 3;
            // 
            // List
            // 
            this.List.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List.FormattingEnabled = true;
            this.List.HorizontalScrollbar = true;
            this.List.ItemHeight = 14;
            this.List.Location = new System.Drawing.Point(3, 6);
            this.List.Name = "List";
            this.List.ScrollAlwaysVisible = true;
            this.List.Size = new System.Drawing.Size(725, 368);
            this.List.TabIndex = 0;
            // 
            // ofdSalvarXML
            // 
            this.ofdSalvarXML.Filter = "NF-e XML|*nfe.xml|Todos os arquivos|*.*";
            // 
            // FrmVisualizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 518);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.cmdFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmVisualizar";
            this.Text = "Visualizar XML";
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.Tab3.ResumeLayout(false);
            this.Tab3.PerformLayout();
            this.TabPage4.ResumeLayout(false);
            this.TabPage4.PerformLayout();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Button cmdFechar;
        internal System.Windows.Forms.TabControl TabControl1;
        internal System.Windows.Forms.TabPage TabPage1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button cmdSalvar;
        internal System.Windows.Forms.WebBrowser Web;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.ListBox List1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.TabPage Tab3;
        internal System.Windows.Forms.Button cmdVerErro;
        internal System.Windows.Forms.TextBox txtErro1;
        internal System.Windows.Forms.ListBox List2;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.TextBox txtErro2;
        internal System.Windows.Forms.ListBox List;
        internal System.Windows.Forms.SaveFileDialog ofdSalvarXML;
    }
}
