/*
 * Shows a modal status dialog for one fiscal document. It polls the MovimentoNFE row for the
 * movement pbControle every 500 ms and displays its issue and cancellation state. Load arms the
 * countdown and starts timer1, and each Tick runs AtualizaStatus, which reads the row, updates the
 * text boxes and may stop the timer, print, or set DialogResult. The flag fFechar is the gate
 * checked in FormClosing, so no close request gets through until a status or the countdown has set
 * it. F2, T and Escape reach ProcessaEvento because KeyPreview is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public class FrmStatusNFCe : System.Windows.Forms.Form
    {
        private CentralCompumateCS.net.Recordset fTbl = new Recordset() ;
        /// <summary>
        /// Movement key that the caller sets before showing the form; it is concatenated into both
        /// the SELECT and the UPDATE.
        /// </summary>
        public double pbControle = 0;
        /// <summary>
        /// When true, NFC-e cupom printing depends on the config
        /// TerminalPDVImprimirCupomOperacoesTEF instead of the terminal print mode.
        /// </summary>
        public bool pbOperacaoTEF = false;
        /// <summary>
        /// Enables the 15-second countdown, the automatic printing and the status write-back;
        /// without it fTempo stays 0 and the countdown label stays blank.
        /// </summary>
        public bool pbFecharAutomaticamente = false;
        /// <summary>
        /// Seconds left before closing is allowed; each 500 ms tick subtracts 0.5, so 15 reaches 0
        /// after 30 ticks, about 15 real seconds.
        /// </summary>
        double fTempo = 0;
        /// <summary>
        /// Once set to true, nothing in this form clears it again; FrmStatusNFCe_FormClosing
        /// cancels every close while it is false.
        /// </summary>
        bool fFechar = false;



		#region "Codigo gerado pelo Designer do Windows Form"

		public FrmStatusNFCe() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            // Load is hooked inside InitializeComponent, and these three handlers are hooked here.
            this.KeyDown += FrmStatusNFCe_KeyDown;
            this.FormClosing += FrmStatusNFCe_FormClosing;
            this.timer1.Tick += Timer1_Tick;
		}

        private void Timer1_Tick(object sender, EventArgs e)
        {
            AtualizaStatus();
        }

        /// <summary>
        /// Separate ifs test each status code in turn, not else-if. The cancellation block that
        /// follows the status block can therefore still set fFechar, zero fTempo or set
        /// DialogResult after the status block has run.
        /// </summary>
        private void AtualizaStatus()
        {
            var Tbl = new Recordset();
            var tblcommand = new Recordset();
            FrmNFCeImpressaoModo Form = new FrmNFCeImpressaoModo();

            // Once fTempo is at or below 0, every later tick sets fFechar again, so the countdown
            // only ever unlocks closing.
            if (pbFecharAutomaticamente)
            {
                if (fTempo > 0)
                    fTempo -= 0.5;

                if (fTempo <= 0)
                    fFechar = true;

            }

            if (fTempo > 0)
            {
                // Truncation rounds half steps down, so 14.5 remaining shows as "14s".
                lblFechamento.Text = "Liberando fechamento em " + Math.Truncate(fTempo).ToString()+"s";
            }
            else
                lblFechamento.Text = "";
            lblFechamento.Visible = true;

            // The join with Movimento is only there to read Especie, which picks the NFC-e or NF-e
            // wording and the print path.
            Tbl.OpenService("SELECT FilialNFE, SerieNFE, NotaNFE, Chave, Status, StatusCancelar, MensagemErro, ValorNota, Versao, TpEmis, Movimento.Especie FROM MovimentoNFE INNER JOIN Movimento ON MovimentoNFE.Controle = Movimento.Controle WHERE MovimentoNFE.Controle = " + pbControle.ToString(),"#temp","GERAL");
            // With no row, the else branch at the end unlocks closing and ends the dialog with OK.
            if (!Tbl.EOF)
            {
                txtFilial.Text = Tbl.Field<string>("FilialNFE");
                txtSerie.Text = Tbl.Field<string>("SerieNFE");
                txtNota.Text = Tbl.Field<string>("NotaNFE");
                txtChave.Text = Tbl.Field<string>("Chave");
                txtMensagem.Text = Tbl.Field<string>("MensagemErro");

                Int32 I1, I2;
                I1 = Tbl.Field<int>("Status");
                I2 = Tbl.Field<int>("StatusCancelar");
                if (I1 == 0)
                {
                    txtStatus.Text = "Gerado ...";
                    txtStatus.ForeColor = Color.Black;
                }
                if (I1 == 1)
                {
                    txtStatus.Text = "Aguardando Retorno ...";
                    txtStatus.ForeColor = Color.Black;
                }

                // On an error, closing is unlocked only when no cancellation is in progress (I2
                // 0), but the timer keeps polling so a later status still shows.
                if (I1 == 2)
                {
                    if (I2 == 0) fFechar = true;
                    fTempo = 0;
                    txtStatus.Text = "Erro ...";
                    txtStatus.ForeColor = Color.Red;
                }

                // The document counts as authorized only with no cancellation state; an authorized
                // row that has a cancellation value falls through to the cancellation block.
                if (I1 == 3 && I2 == 0)
                {
                    fFechar = true;
                    fTempo = 0;
                    if (Tbl.Field<string>("Especie") == "65")
                        txtStatus.Text = "Autorizado o uso da NFC-e.";
                    else
                        txtStatus.Text = "Autorizado o uso da NF-e.";
                    txtStatus.ForeColor = Color.Green;
                    timer1.Enabled = false;
                    if (pbFecharAutomaticamente)
                    {

                        if (Tbl.Field<string>("Especie") == "65")
                        { 
                            // Under TEF, a config value of 1 selects mode 0, which prints the
                            // cupom; any other value selects mode 1, which the switch below leaves
                            // without printing.
                            if (pbOperacaoTEF)
                            {
                                var impcupom = Funcoes.CInt(Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF);
                                if (impcupom == 1) Funcoes.glNFCeTipoImpressao = 0; else  Funcoes.glNFCeTipoImpressao = 1;

                            }
                            else 
                                if (Funcoes.glTermTipoImpressaoNFCe == 3)
                                    {
                                        Funcoes.glNFCeTipoImpressao = 1;
                                        Form.ShowDialog();
                                    }
                                else 
                                    Funcoes.glNFCeTipoImpressao = Funcoes.glTermTipoImpressaoNFCe;

                            // Mode 0 calls MontarPDFCupom with false and mode 2 with true; mode 1
                            // and any other value print nothing here.
                            switch(Funcoes.glNFCeTipoImpressao)
                            {
                                //balcão
                                case 0: Funcoes.MontarPDFCupom(pbControle, false);
                                    break;
                                //perguntar
                                case 1:
                                    break;
                                //delivery
                                case 2: Funcoes.MontarPDFCupom(pbControle, true);
                                    break;
                            }
                        }
                            else if (Tbl.Field<string>("Especie") == "55")
                            {
                                // For Especie "55", only the exact layout "A4" goes through
                                // ProcessarPDF_NFe; any other layout prints through the cupom
                                // routine.
                                if (Funcoes.glGERALConfig.TerminalPDVLayoutImpressaoNFe == "A4")
                                    Funcoes.ProcessarPDF_NFe(pbControle,1);
                                else
                                    Funcoes.MontarPDFCupom(pbControle, true);
                        }


                        // fFechar is already true at this point, so the close that this
                        // DialogResult triggers passes FrmStatusNFCe_FormClosing.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }

                if (I1 == 4)
                {
                    if (I2 == 0) fFechar = true;
                    fTempo = 0;
                    txtStatus.Text = "Já Impresso ...";
                    txtStatus.ForeColor = Color.Blue;
                }

                if (I1 == 5)
                {
                    txtStatus.Text = "Retorno Pendente ...";
                    txtStatus.ForeColor = Color.Blue;
                }


                // Status 7 shows as pending while the cancellation state is 0, 1 or 5; it becomes
                // final only when both values are 7.
                if (I1 == 7 && (I2 == 0 || I2 == 1 || I2 == 5))
                {
                    txtStatus.Text = "Aguardando Inutilização ...";
                    txtStatus.ForeColor = Color.Blue;
                }

                if (I1 == 7 && I2 == 7)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatus.Text = "Inutilizada.";
                    txtStatus.ForeColor = Color.Blue;
                    timer1.Enabled = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }

                if (I2 == 0)
                {
                    txtStatusCancelar.Text = "";
                    txtStatusCancelar.ForeColor = Color.Black;
                }

                if (I2 == 1)
                {
                    txtStatusCancelar.Text = "Aguardando retorno ...";
                    txtStatusCancelar.ForeColor = Color.Black;
                }

                // Cancellation errors and authorizations unlock closing but keep the timer
                // running, so the user closes the form manually.
                if (I2 == 2)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Erro ...";
                    txtStatusCancelar.ForeColor = Color.Red;
                }

                if (I2 == 3)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Autorizado pelo Fisco.";
                    txtStatusCancelar.ForeColor = Color.Green;
                }


                // A completed cancellation stops polling and ends the dialog regardless of the
                // main status.
                if (I2 == 4)
                {
                    fTempo = 0;
                    fFechar = true;
                    txtStatusCancelar.Text = "Cancelado.";
                    txtStatusCancelar.ForeColor = Color.Blue;
                    timer1.Enabled = false;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }


                if (I2 == 5)
                {
                    txtStatusCancelar.Text = "Retorno Pendente ...";
                    txtStatusCancelar.ForeColor = Color.Chocolate;
                }

                // A row with a key and TpEmis 9 stops polling in any case. Only with automatic
                // closing does it print, write Status 0 back and unlock closing; DialogResult is
                // not set here, so the user still closes the form.
                if (Tbl.Field<string>("Chave") != "" && Tbl.Field<int>("TpEmis") == 9)
                {
                    timer1.Enabled = false;
                    if (pbFecharAutomaticamente)
                    {
                        // The cupom prints unless this is a TEF operation whose config value is
                        // something other than "1".
                        if (!pbOperacaoTEF || Funcoes.glGERALConfig.TerminalPDVImprimirCupomOperacoesTEF == "1")
                        {
                            Funcoes.MontarPDFCupom(pbControle, false);
                        }
                        tblcommand.Clear();
                        tblcommand.Add("Status", 0);
                        // AtribuirDataOperador adds its own fields to the same command before the
                        // UPDATE text is built from tblcommand.Update(false).
                        Funcoes.glCommander.AtribuirDataOperador(tblcommand);

                        Funcoes.ExecuteService("UPDATE MovimentoNFE " + tblcommand.Update(false) + " WHERE Controle = " + pbControle.ToString(), "GERAL",Guid.NewGuid());
                        fFechar = true;
                    }
                }
            }
            else
            {
                fFechar = true;
                fTempo = 0;
                timer1.Enabled = false;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Every close request is cancelled while fFechar is false, including Escape and
        /// DialogResult assignments. Once closing is allowed, polling stops before the form is
        /// disposed.
        /// </summary>
        private void FrmStatusNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fFechar)
                e.Cancel = true;
            else
            {
                timer1.Enabled = false;
                Dispose();
            }
        }

        private void FrmStatusNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessaEvento(e.KeyCode);
        }

        /// <summary>
        /// Polling starts only here, so the caller must set pbControle and pbFecharAutomaticamente
        /// before the form is shown.
        /// </summary>
        private void FrmStatusNFCe_Load(object sender, EventArgs e)
        {
            if (pbFecharAutomaticamente)
            {
                // 15 seconds is 30 ticks of the 500 ms timer.
                fTempo = 15;
                fFechar = false;
            }


            // The title follows the global sale type, while the authorized text in AtualizaStatus
            // follows the row's Especie.
            if (Funcoes.glVendaEspecie == 65)
                this.Text = "Status NFC-e";
            else
                this.Text = "Status NF-e";

            timer1.Enabled = true;

        }

        private void ProcessaEvento(Keys KeyCode)
        {
            // F2 opens contingency only when txtStatus holds exactly "Erro ...", the text
            // AtualizaStatus writes for status 2.
            if (KeyCode == Keys.F2)
            {
                if (txtStatus.Text == "Erro ...")
                {
                    FrmNFCeContingencia frm = new FrmNFCeContingencia();
                    frm.ShowDialog();
                }
                else
                    MessageBox.Show("Somente é possível entrar em contingência se o status estiver como erro !", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Escape only requests a close; FrmStatusNFCe_FormClosing blocks it until fFechar is
            // true.
            if (KeyCode == Keys.Escape)
                DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // T opens the same contingency form without the status check that F2 applies.
            if (KeyCode == Keys.T)
            {
                FrmNFCeContingencia frm = new FrmNFCeContingencia();
                frm.ShowDialog();
            }
        }


        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null ;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.Label label1;
		internal TextBox.Net.TextBoxEx txtFilial;
		internal TextBox.Net.TextBoxEx txtNota;
		private System.Windows.Forms.Label label2;
		internal TextBox.Net.TextBoxEx txtSerie;
		private System.Windows.Forms.Label label3;
		internal TextBox.Net.TextBoxEx txtChave;
		private System.Windows.Forms.Label label4;
		internal TextBox.Net.TextBoxEx txtStatus;
		private System.Windows.Forms.Label label5;
		internal TextBox.Net.TextBoxEx txtStatusCancelar;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		internal TextBox.Net.TextBoxEx txtMensagem;
		/// <summary>
		/// A WinForms timer raises Tick on the UI thread, so AtualizaStatus can update the controls
		/// directly; its 500 ms interval matches the 0.5 step on fTempo.
		/// </summary>
		internal System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblFechamento;
        private System.Windows.Forms.Label lblHelp;

        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFilial = new TextBox.Net.TextBoxEx();
			this.txtNota = new TextBox.Net.TextBoxEx();
			this.label2 = new System.Windows.Forms.Label();
			this.txtSerie = new TextBox.Net.TextBoxEx();
			this.label3 = new System.Windows.Forms.Label();
			this.txtChave = new TextBox.Net.TextBoxEx();
			this.label4 = new System.Windows.Forms.Label();
			this.txtStatus = new TextBox.Net.TextBoxEx();
			this.label5 = new System.Windows.Forms.Label();
			this.txtStatusCancelar = new TextBox.Net.TextBoxEx();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtMensagem = new TextBox.Net.TextBoxEx();
			this.lblFechamento = new System.Windows.Forms.Label();
			this.lblHelp = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(75, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(34, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Filial:";
			// 
			// txtFilial
			// 
			this.txtFilial.Aver = "CLIENTE";
			this.txtFilial.BackColor = System.Drawing.SystemColors.Window;
			this.txtFilial.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtFilial.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtFilial.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtFilial.Base = null;
			this.txtFilial.CampoTela = "1";
			this.txtFilial.CasasDecimais = ((System.Byte)(0));
			this.txtFilial.DBCampo = "";
			this.txtFilial.Existe = true;
			this.txtFilial.ListaPesquisa = "";
			this.txtFilial.Location = new System.Drawing.Point(115, 14);
			this.txtFilial.Mascara = "";
			this.txtFilial.MinLength = 0;
			this.txtFilial.Name = "txtFilial";
			this.txtFilial.Obrigatorio = false;
			this.txtFilial.PermiteNegativo = false;
			this.txtFilial.Service = null;
			this.txtFilial.SimularEnter = true;
			this.txtFilial.Size = new System.Drawing.Size(46, 23);
			this.txtFilial.Sql = "Select * from T Where Codigo = ?";
			this.txtFilial.SQLite = false;
			this.txtFilial.Tabela = null;
			this.txtFilial.TabIndex = 10064;
			this.txtFilial.Text = "0";
			this.txtFilial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFilial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Numerico;
			this.txtFilial.txtNome = null;
			this.txtFilial.ValorPadrao = "0";
			this.txtFilial.Value = "0";
			// 
			// txtNota
			// 
			this.txtNota.Aver = "CLIENTE";
			this.txtNota.BackColor = System.Drawing.SystemColors.Window;
			this.txtNota.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtNota.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtNota.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtNota.Base = null;
			this.txtNota.CampoTela = "1";
			this.txtNota.CasasDecimais = ((System.Byte)(0));
			this.txtNota.DBCampo = "";
			this.txtNota.Existe = true;
			this.txtNota.ListaPesquisa = "";
			this.txtNota.Location = new System.Drawing.Point(115, 72);
			this.txtNota.Mascara = "";
			this.txtNota.MinLength = 0;
			this.txtNota.Name = "txtNota";
			this.txtNota.Obrigatorio = false;
			this.txtNota.PermiteNegativo = false;
			this.txtNota.Service = null;
			this.txtNota.SimularEnter = true;
			this.txtNota.Size = new System.Drawing.Size(85, 23);
			this.txtNota.Sql = "Select * from T Where Codigo = ?";
			this.txtNota.SQLite = false;
			this.txtNota.Tabela = null;
			this.txtNota.TabIndex = 10066;
			this.txtNota.Text = "0";
			this.txtNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNota.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Numerico;
			this.txtNota.txtNome = null;
			this.txtNota.ValorPadrao = "0";
			this.txtNota.Value = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(73, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 15);
			this.label2.TabIndex = 10065;
			this.label2.Text = "Nota:";
			// 
			// txtSerie
			// 
			this.txtSerie.Aver = "CLIENTE";
			this.txtSerie.BackColor = System.Drawing.SystemColors.Window;
			this.txtSerie.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtSerie.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtSerie.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtSerie.Base = null;
			this.txtSerie.CampoTela = "1";
			this.txtSerie.CasasDecimais = ((System.Byte)(0));
			this.txtSerie.DBCampo = "";
			this.txtSerie.Existe = true;
			this.txtSerie.ListaPesquisa = "";
			this.txtSerie.Location = new System.Drawing.Point(115, 43);
			this.txtSerie.Mascara = "";
			this.txtSerie.MinLength = 0;
			this.txtSerie.Name = "txtSerie";
			this.txtSerie.Obrigatorio = false;
			this.txtSerie.PermiteNegativo = false;
			this.txtSerie.Service = null;
			this.txtSerie.SimularEnter = true;
			this.txtSerie.Size = new System.Drawing.Size(46, 23);
			this.txtSerie.Sql = "Select * from T Where Codigo = ?";
			this.txtSerie.SQLite = false;
			this.txtSerie.Tabela = null;
			this.txtSerie.TabIndex = 10068;
			this.txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Texto;
			this.txtSerie.txtNome = null;
			this.txtSerie.ValorPadrao = "";
			this.txtSerie.Value = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(74, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 15);
			this.label3.TabIndex = 10067;
			this.label3.Text = "Série:";
			// 
			// txtChave
			// 
			this.txtChave.Aver = "CLIENTE";
			this.txtChave.BackColor = System.Drawing.SystemColors.Window;
			this.txtChave.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtChave.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtChave.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtChave.Base = null;
			this.txtChave.CampoTela = "1";
			this.txtChave.CasasDecimais = ((System.Byte)(0));
			this.txtChave.DBCampo = "";
			this.txtChave.Existe = true;
			this.txtChave.ListaPesquisa = "";
			this.txtChave.Location = new System.Drawing.Point(115, 101);
			this.txtChave.Mascara = "";
			this.txtChave.MinLength = 0;
			this.txtChave.Name = "txtChave";
			this.txtChave.Obrigatorio = false;
			this.txtChave.PermiteNegativo = false;
			this.txtChave.Service = null;
			this.txtChave.SimularEnter = true;
			this.txtChave.Size = new System.Drawing.Size(317, 23);
			this.txtChave.Sql = "Select * from T Where Codigo = ?";
			this.txtChave.SQLite = false;
			this.txtChave.Tabela = null;
			this.txtChave.TabIndex = 10070;
			this.txtChave.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Texto;
			this.txtChave.txtNome = null;
			this.txtChave.ValorPadrao = "";
			this.txtChave.Value = "";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(66, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(43, 15);
			this.label4.TabIndex = 10069;
			this.label4.Text = "Chave:";
			// 
			// txtStatus
			// 
			this.txtStatus.Aver = "CLIENTE";
			this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
			this.txtStatus.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtStatus.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtStatus.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtStatus.Base = null;
			this.txtStatus.CampoTela = "1";
			this.txtStatus.CasasDecimais = ((System.Byte)(0));
			this.txtStatus.DBCampo = "";
			this.txtStatus.Existe = true;
			this.txtStatus.ListaPesquisa = "";
			this.txtStatus.Location = new System.Drawing.Point(115, 130);
			this.txtStatus.Mascara = "";
			this.txtStatus.MinLength = 0;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Obrigatorio = false;
			this.txtStatus.PermiteNegativo = false;
			this.txtStatus.Service = null;
			this.txtStatus.SimularEnter = true;
			this.txtStatus.Size = new System.Drawing.Size(317, 23);
			this.txtStatus.Sql = "Select * from T Where Codigo = ?";
			this.txtStatus.SQLite = false;
			this.txtStatus.Tabela = null;
			this.txtStatus.TabIndex = 10072;
			this.txtStatus.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Texto;
			this.txtStatus.txtNome = null;
			this.txtStatus.ValorPadrao = "";
			this.txtStatus.Value = "";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(67, 133);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(42, 15);
			this.label5.TabIndex = 10071;
			this.label5.Text = "Status:";
			// 
			// txtStatusCancelar
			// 
			this.txtStatusCancelar.Aver = "CLIENTE";
			this.txtStatusCancelar.BackColor = System.Drawing.SystemColors.Window;
			this.txtStatusCancelar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtStatusCancelar.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtStatusCancelar.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtStatusCancelar.Base = null;
			this.txtStatusCancelar.CampoTela = "1";
			this.txtStatusCancelar.CasasDecimais = ((System.Byte)(0));
			this.txtStatusCancelar.DBCampo = "";
			this.txtStatusCancelar.Existe = true;
			this.txtStatusCancelar.ListaPesquisa = "";
			this.txtStatusCancelar.Location = new System.Drawing.Point(115, 159);
			this.txtStatusCancelar.Mascara = "";
			this.txtStatusCancelar.MinLength = 0;
			this.txtStatusCancelar.Name = "txtStatusCancelar";
			this.txtStatusCancelar.Obrigatorio = false;
			this.txtStatusCancelar.PermiteNegativo = false;
			this.txtStatusCancelar.Service = null;
			this.txtStatusCancelar.SimularEnter = true;
			this.txtStatusCancelar.Size = new System.Drawing.Size(317, 23);
			this.txtStatusCancelar.Sql = "Select * from T Where Codigo = ?";
			this.txtStatusCancelar.SQLite = false;
			this.txtStatusCancelar.Tabela = null;
			this.txtStatusCancelar.TabIndex = 10074;
			this.txtStatusCancelar.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Texto;
			this.txtStatusCancelar.txtNome = null;
			this.txtStatusCancelar.ValorPadrao = "";
			this.txtStatusCancelar.Value = "";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(18, 162);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(91, 15);
			this.label6.TabIndex = 10073;
			this.label6.Text = "Status Cancelar:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(40, 193);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(69, 15);
			this.label7.TabIndex = 10075;
			this.label7.Text = "Mensagem:";
			// 
			// txtMensagem
			// 
			this.txtMensagem.Aver = "CLIENTE";
			this.txtMensagem.BackColor = System.Drawing.SystemColors.Window;
			this.txtMensagem.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtMensagem.BackColorNormal = System.Drawing.SystemColors.Window;
			this.txtMensagem.BackColorObrigatorio = System.Drawing.Color.MistyRose;
			this.txtMensagem.Base = null;
			this.txtMensagem.CampoTela = "1";
			this.txtMensagem.CasasDecimais = ((System.Byte)(0));
			this.txtMensagem.DBCampo = "";
			this.txtMensagem.Existe = true;
			this.txtMensagem.ListaPesquisa = "";
			this.txtMensagem.Location = new System.Drawing.Point(115, 190);
			this.txtMensagem.Mascara = "";
			this.txtMensagem.MinLength = 0;
			this.txtMensagem.Multiline = true;
			this.txtMensagem.Name = "txtMensagem";
			this.txtMensagem.Obrigatorio = false;
			this.txtMensagem.PermiteNegativo = false;
			this.txtMensagem.Service = null;
			this.txtMensagem.SimularEnter = true;
			this.txtMensagem.Size = new System.Drawing.Size(317, 114);
			this.txtMensagem.Sql = "Select * from T Where Codigo = ?";
			this.txtMensagem.SQLite = false;
			this.txtMensagem.Tabela = null;
			this.txtMensagem.TabIndex = 10076;
			this.txtMensagem.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants._Texto;
			this.txtMensagem.txtNome = null;
			this.txtMensagem.ValorPadrao = "";
			this.txtMensagem.Value = "";
			// 
			// lblFechamento
			// 
			this.lblFechamento.AutoSize = true;
			this.lblFechamento.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFechamento.Location = new System.Drawing.Point(217, 17);
			this.lblFechamento.Name = "lblFechamento";
			this.lblFechamento.Size = new System.Drawing.Size(215, 20);
			this.lblFechamento.TabIndex = 10077;
			this.lblFechamento.Text = "Liberando Fechamento em 5s";
			this.lblFechamento.Visible = false;
			// 
			// lblHelp
			// 
			this.lblHelp.AutoSize = true;
			this.lblHelp.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHelp.Location = new System.Drawing.Point(12, 315);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(316, 20);
			this.lblHelp.TabIndex = 10078;
			this.lblHelp.Text = "Pressione F1 para visualizar as teclas de atalho";
			this.lblHelp.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			// 
			// FrmStatusNFCe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(466, 344);
			this.Controls.Add(this.lblHelp);
			this.Controls.Add(this.lblFechamento);
			this.Controls.Add(this.txtMensagem);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtStatusCancelar);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtChave);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtSerie);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtNota);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtFilial);
			this.Controls.Add(this.label1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmStatusNFCe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Status NFC-e";
			this.Load += new System.EventHandler(this.FrmStatusNFCe_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
