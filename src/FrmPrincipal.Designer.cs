namespace PedidoLojas.Net
{
    partial class FrmPrincipal
    {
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
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.mnuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuArquivo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArquivoIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArquivoSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArquivoAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArquivoExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiArquivoSair = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFerramentas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSubConfiguracao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormsAbertos = new System.Windows.Forms.ToolStripMenuItem();
            this.janelaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jnlCascata = new System.Windows.Forms.ToolStripMenuItem();
            this.jnlLadoLadoHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.jnlLadoLadoVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.jnlNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssOperador = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssTerminal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssImpressoraNaoFiscal = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssVersao = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMenu = new System.Windows.Forms.MenuStrip();
            this.pnlDireita_FormsAbertos = new System.Windows.Forms.Panel();
            this.mnuLateralDir_FormsAbertos = new System.Windows.Forms.MenuStrip();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.lblCabecalho = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.mnuPrincipal.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.pnlDireita_FormsAbertos.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuPrincipal
            // 
            this.mnuPrincipal.BackColor = System.Drawing.Color.White;
            this.mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArquivo,
            this.mnuFerramentas,
            this.mnuFormsAbertos,
            this.janelaToolStripMenuItem});
            this.mnuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.mnuPrincipal.MdiWindowListItem = this.mnuFormsAbertos;
            this.mnuPrincipal.Name = "mnuPrincipal";
            this.mnuPrincipal.Size = new System.Drawing.Size(1477, 24);
            this.mnuPrincipal.TabIndex = 0;
            this.mnuPrincipal.Text = "menuStrip1";
            // 
            // mnuArquivo
            // 
            this.mnuArquivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiArquivoIncluir,
            this.tsmiArquivoSalvar,
            this.tsmiArquivoAlterar,
            this.tsmiArquivoExcluir,
            this.toolStripSeparator1,
            this.tsmiArquivoSair});
            this.mnuArquivo.Name = "mnuArquivo";
            this.mnuArquivo.Size = new System.Drawing.Size(61, 20);
            this.mnuArquivo.Text = "Arquivo";
            // 
            // tsmiArquivoIncluir
            // 
            this.tsmiArquivoIncluir.Name = "tsmiArquivoIncluir";
            this.tsmiArquivoIncluir.Size = new System.Drawing.Size(132, 22);
            this.tsmiArquivoIncluir.Text = "Incluir - F2";
            // 
            // tsmiArquivoSalvar
            // 
            this.tsmiArquivoSalvar.Name = "tsmiArquivoSalvar";
            this.tsmiArquivoSalvar.Size = new System.Drawing.Size(132, 22);
            this.tsmiArquivoSalvar.Text = "Salvar - F3";
            // 
            // tsmiArquivoAlterar
            // 
            this.tsmiArquivoAlterar.Name = "tsmiArquivoAlterar";
            this.tsmiArquivoAlterar.Size = new System.Drawing.Size(132, 22);
            this.tsmiArquivoAlterar.Text = "Alterar - F5";
            // 
            // tsmiArquivoExcluir
            // 
            this.tsmiArquivoExcluir.Name = "tsmiArquivoExcluir";
            this.tsmiArquivoExcluir.Size = new System.Drawing.Size(132, 22);
            this.tsmiArquivoExcluir.Text = "Excluir - F6";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(129, 6);
            // 
            // tsmiArquivoSair
            // 
            this.tsmiArquivoSair.Name = "tsmiArquivoSair";
            this.tsmiArquivoSair.Size = new System.Drawing.Size(132, 22);
            this.tsmiArquivoSair.Text = "Sair";
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSubConfiguracao});
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(84, 20);
            this.mnuFerramentas.Text = "Ferramentas";
            // 
            // mnuSubConfiguracao
            // 
            this.mnuSubConfiguracao.Name = "mnuSubConfiguracao";
            this.mnuSubConfiguracao.Size = new System.Drawing.Size(151, 22);
            this.mnuSubConfiguracao.Text = "Configurações";
            // 
            // mnuFormsAbertos
            // 
            this.mnuFormsAbertos.Name = "mnuFormsAbertos";
            this.mnuFormsAbertos.Size = new System.Drawing.Size(60, 20);
            this.mnuFormsAbertos.Text = "&Abertos";
            this.mnuFormsAbertos.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MnuFormsAbertos_DropDownItemClicked);
            // 
            // janelaToolStripMenuItem
            // 
            this.janelaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jnlCascata,
            this.jnlLadoLadoHorizontal,
            this.jnlLadoLadoVertical,
            this.jnlNormal});
            this.janelaToolStripMenuItem.Name = "janelaToolStripMenuItem";
            this.janelaToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.janelaToolStripMenuItem.Text = "Janela";
            // 
            // jnlCascata
            // 
            this.jnlCascata.BackColor = System.Drawing.Color.White;
            this.jnlCascata.Name = "jnlCascata";
            this.jnlCascata.Size = new System.Drawing.Size(201, 22);
            this.jnlCascata.Text = "Cascata";
            this.jnlCascata.Click += new System.EventHandler(this.JnlCascata_Click);
            // 
            // jnlLadoLadoHorizontal
            // 
            this.jnlLadoLadoHorizontal.BackColor = System.Drawing.Color.White;
            this.jnlLadoLadoHorizontal.Name = "jnlLadoLadoHorizontal";
            this.jnlLadoLadoHorizontal.Size = new System.Drawing.Size(201, 22);
            this.jnlLadoLadoHorizontal.Text = "Lado a lado - Horizontal";
            this.jnlLadoLadoHorizontal.Click += new System.EventHandler(this.JnlLadoLadoHorizontal_Click);
            // 
            // jnlLadoLadoVertical
            // 
            this.jnlLadoLadoVertical.BackColor = System.Drawing.Color.White;
            this.jnlLadoLadoVertical.Name = "jnlLadoLadoVertical";
            this.jnlLadoLadoVertical.Size = new System.Drawing.Size(201, 22);
            this.jnlLadoLadoVertical.Text = "Lado a lado - Vertical";
            this.jnlLadoLadoVertical.Click += new System.EventHandler(this.JnlLadoLadoVertical_Click);
            // 
            // jnlNormal
            // 
            this.jnlNormal.Name = "jnlNormal";
            this.jnlNormal.Size = new System.Drawing.Size(201, 22);
            this.jnlNormal.Text = "Normal";
            this.jnlNormal.Click += new System.EventHandler(this.JnlNormal_Click);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.BackColor = System.Drawing.Color.White;
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssOperador,
            this.tssTerminal,
            this.tssImpressoraNaoFiscal,
            this.tssVersao});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 609);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(1477, 31);
            this.StatusStrip1.TabIndex = 107;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // tssOperador
            // 
            this.tssOperador.AutoSize = false;
            this.tssOperador.BackColor = System.Drawing.Color.White;
            this.tssOperador.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssOperador.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssOperador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssOperador.Name = "tssOperador";
            this.tssOperador.Size = new System.Drawing.Size(365, 26);
            this.tssOperador.Spring = true;
            this.tssOperador.Text = "Administrador";
            this.tssOperador.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssTerminal
            // 
            this.tssTerminal.AutoSize = false;
            this.tssTerminal.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssTerminal.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssTerminal.Name = "tssTerminal";
            this.tssTerminal.Size = new System.Drawing.Size(365, 26);
            this.tssTerminal.Spring = true;
            this.tssTerminal.Text = "Terminal: 1";
            this.tssTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssImpressoraNaoFiscal
            // 
            this.tssImpressoraNaoFiscal.AutoSize = false;
            this.tssImpressoraNaoFiscal.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssImpressoraNaoFiscal.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssImpressoraNaoFiscal.Name = "tssImpressoraNaoFiscal";
            this.tssImpressoraNaoFiscal.Size = new System.Drawing.Size(365, 26);
            this.tssImpressoraNaoFiscal.Spring = true;
            this.tssImpressoraNaoFiscal.Text = "Impressora Não Fiscal: EPSON";
            this.tssImpressoraNaoFiscal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssVersao
            // 
            this.tssVersao.AutoSize = false;
            this.tssVersao.BackColor = System.Drawing.Color.White;
            this.tssVersao.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tssVersao.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tssVersao.Name = "tssVersao";
            this.tssVersao.Size = new System.Drawing.Size(365, 26);
            this.tssVersao.Spring = true;
            this.tssVersao.Text = "Versão {0}.{1:00}";
            this.tssVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mnuMenu
            // 
            this.mnuMenu.BackColor = System.Drawing.Color.White;
            this.mnuMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mnuMenu.Location = new System.Drawing.Point(0, 24);
            this.mnuMenu.Name = "mnuMenu";
            this.mnuMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mnuMenu.Size = new System.Drawing.Size(1477, 24);
            this.mnuMenu.TabIndex = 108;
            this.mnuMenu.Text = "menuStrip1";
            // 
            // pnlDireita_FormsAbertos
            // 
            this.pnlDireita_FormsAbertos.BackColor = System.Drawing.Color.White;
            this.pnlDireita_FormsAbertos.Controls.Add(this.mnuLateralDir_FormsAbertos);
            this.pnlDireita_FormsAbertos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDireita_FormsAbertos.Location = new System.Drawing.Point(1349, 48);
            this.pnlDireita_FormsAbertos.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDireita_FormsAbertos.Name = "pnlDireita_FormsAbertos";
            this.pnlDireita_FormsAbertos.Size = new System.Drawing.Size(128, 561);
            this.pnlDireita_FormsAbertos.TabIndex = 112;
            this.pnlDireita_FormsAbertos.Visible = false;
            // 
            // mnuLateralDir_FormsAbertos
            // 
            this.mnuLateralDir_FormsAbertos.BackColor = System.Drawing.Color.White;
            this.mnuLateralDir_FormsAbertos.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.mnuLateralDir_FormsAbertos.Location = new System.Drawing.Point(0, 0);
            this.mnuLateralDir_FormsAbertos.Name = "mnuLateralDir_FormsAbertos";
            this.mnuLateralDir_FormsAbertos.Padding = new System.Windows.Forms.Padding(0);
            this.mnuLateralDir_FormsAbertos.Size = new System.Drawing.Size(128, 202);
            this.mnuLateralDir_FormsAbertos.TabIndex = 0;
            this.mnuLateralDir_FormsAbertos.Text = "menuStrip1";
            // 
            // pnlHome
            // 
            this.pnlHome.BackColor = System.Drawing.Color.White;
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(0, 48);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Padding = new System.Windows.Forms.Padding(10);
            this.pnlHome.Size = new System.Drawing.Size(1349, 561);
            this.pnlHome.TabIndex = 114;
            this.pnlHome.Visible = false;
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.BackColor = System.Drawing.Color.Transparent;
            this.lblCabecalho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCabecalho.Location = new System.Drawing.Point(0, 48);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(1349, 1);
            this.lblCabecalho.TabIndex = 116;
            // 
            // pnlMenu
            // 
            this.pnlMenu.AutoScroll = true;
            this.pnlMenu.BackColor = System.Drawing.Color.White;
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Location = new System.Drawing.Point(0, 49);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(296, 560);
            this.pnlMenu.TabIndex = 118;
            this.pnlMenu.Visible = false;
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1477, 640);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.lblCabecalho);
            this.Controls.Add(this.pnlHome);
            this.Controls.Add(this.pnlDireita_FormsAbertos);
            this.Controls.Add(this.mnuMenu);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.mnuPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuPrincipal;
            this.Name = "FrmPrincipal";
            this.Text = "Dranolix Softwares Corporativos - PedidoSmart";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FrmPrincipal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrincipal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPrincipal_KeyDown);
            this.Resize += new System.EventHandler(this.FrmPrincipal_Resize);
            this.mnuPrincipal.ResumeLayout(false);
            this.mnuPrincipal.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.pnlDireita_FormsAbertos.ResumeLayout(false);
            this.pnlDireita_FormsAbertos.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuFormsAbertos;
        private System.Windows.Forms.ToolStripMenuItem janelaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jnlCascata;
        private System.Windows.Forms.ToolStripMenuItem jnlLadoLadoHorizontal;
        private System.Windows.Forms.ToolStripMenuItem jnlLadoLadoVertical;
        internal System.Windows.Forms.ToolStripStatusLabel tssOperador;
        internal System.Windows.Forms.ToolStripStatusLabel tssVersao;
        private System.Windows.Forms.MenuStrip mnuMenu;
        private System.Windows.Forms.Panel pnlDireita_FormsAbertos;
        private System.Windows.Forms.MenuStrip mnuLateralDir_FormsAbertos;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Label lblCabecalho;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuArquivo;
        private System.Windows.Forms.ToolStripMenuItem jnlNormal;
        internal System.Windows.Forms.ToolStripStatusLabel tssTerminal;
        internal System.Windows.Forms.ToolStripStatusLabel tssImpressoraNaoFiscal;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiArquivoIncluir;
        private System.Windows.Forms.ToolStripMenuItem tsmiArquivoSalvar;
        private System.Windows.Forms.ToolStripMenuItem tsmiArquivoAlterar;
        private System.Windows.Forms.ToolStripMenuItem tsmiArquivoExcluir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiArquivoSair;
        private System.Windows.Forms.ToolStripMenuItem mnuFerramentas;
        private System.Windows.Forms.ToolStripMenuItem mnuSubConfiguracao;
    }
}
