/*
 * Collects a cancellation reason and date/time for the movement identified by pbCtrlMov,
 * prefilling them from MovimentoNFE on the first activation. On OK it validates the input and runs
 * the CancelarNota procedure. A return of 1 gathers blocking reasons from accounting, fiscal books
 * and payments, shows them, and continues only if FrmSenha grants permission, which is logged as a
 * reminder. Every path that is not stopped then hands the reason to pbFrmVendaRapida and writes
 * the cancel fields to MovimentoNFE. Callers must set pbCtrlMov, pbFilial and pbFrmVendaRapida
 * before showing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Namtuk;
using CentralCompumateCS.net;
using TextBox.Net;
using PedidoLojas.Net.UserControls;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
	public class FrmErroDigitacao : Form
	{
        /// <summary>
        /// Control key of the movement, interpolated directly into every query and procedure call
        /// below.
        /// </summary>
        private double fCtrlMov;
        private int fFilial;
        /// <summary>
        /// Cleared before FrmSenha opens and read after it closes; this form is passed to FrmSenha
        /// as pbFrmErroDig, so its true value must come from outside this file.
        /// </summary>
        private bool fRespSenha;
        private FrmVendaRapida fFrmVendaRapida;
        private string fRelacaoNotas;

        private Label label1;
        internal TextBoxEx txtMotivo;
        private Label lblNotas;
        internal Label label2;
        private ucData ucData;
        internal Label label3;
        internal TextBoxEx txtHora;
        internal MyCommandButtonNET cmdOK;
        internal MyCommandButtonNET cmdFechar;

        public double pbCtrlMov { get { return fCtrlMov; } set { fCtrlMov = value; } }
        public int pbFilial { get { return fFilial; } set { fFilial = value; } }
        public bool pbRespSenha { get { return fRespSenha; } set { fRespSenha = value; } }
        public FrmVendaRapida pbFrmVendaRapida { get { return fFrmVendaRapida; } set { fFrmVendaRapida = value; } }
        public string pbRelacaoNotas { get { return fRelacaoNotas; } set { fRelacaoNotas = value; } }

        /// <summary>
        /// Shared recordset reused by Activated, the CancelarNota result and the Filial lookup;
        /// each OpenService replaces the previous rows.
        /// </summary>
        private Recordset fTbl = new Recordset();
        /// <summary>
        /// Makes the prefill in Activated run once per load, since Activated fires again whenever
        /// the form regains focus.
        /// </summary>
        private bool fAtivo = false;
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code 
        public FrmErroDigitacao() : base()
		{
			InitializeComponent();
			Load += new EventHandler(FrmErroDigitacao_Load);
			Activated += new EventHandler(FrmErroDigitacao_Activated);
			KeyDown += new KeyEventHandler(FrmErroDigitacao_KeyDown);
			KeyPress += new KeyPressEventHandler(FrmErroDigitacao_KeyPress);

			cmdOK.Click += new EventHandler(CmdOK_Click);
			cmdFechar.Click += new EventHandler(CmdFechar_Click);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			label1 = new Label { Location = new Point(56, 9), Name = "label1", Size = new Size(227, 32), TabIndex = 0, Text = "Informe o Motivo do Cancelamento (mín. 15 caracteres e máx. 255 caracteres)", TextAlign = ContentAlignment.MiddleCenter };
			txtMotivo = new TextBoxEx { Aver = "", BackColor = SystemColors.Window, BackColorFocus = Color.FromArgb(255, 255, 192), BackColorNormal = SystemColors.Window, BackColorObrigatorio = Color.MistyRose, Base = null, CampoTela = "1", CasasDecimais = 0, DBCampo = "", Existe = false, ListaPesquisa = "", Location = new Point(12, 44), Mascara = "", MaxLength = 255, MinLength = 0, Multiline = true, Name = "txtMotivo", Obrigatorio = false, PermiteNegativo = false, Service = null, SimularEnter = true, Size = new Size(315, 125), Sql = "Select * from T Where Codigo = ?", SQLite = false, Tabela = null, TabIndex = 1, TipoCampo = TextBoxEx.TipoCampoConstants.Texto, txtNome = null, ValorPadrao = "", Value = "" };
			lblNotas = new Label { BackColor = Color.FromArgb(255, 255, 192), Location = new Point(12, 172), Name = "lblNotas", Size = new Size(315, 21), TabIndex = 4, TextAlign = ContentAlignment.MiddleCenter };
			label2 = new Label { AutoSize = true, Location = new Point(44, 211), Name = "label2", Size = new Size(34, 15), TabIndex = 10063, Text = "Data:" };
			label3 = new Label { AutoSize = true, Location = new Point(198, 211), Name = "label3", Size = new Size(36, 15), TabIndex = 10065, Text = "Hora:" };
			txtHora = new TextBoxEx { Aver = "", BackColor = SystemColors.Window, BackColorFocus = Color.FromArgb(255, 255, 192), BackColorNormal = SystemColors.Window, BackColorObrigatorio = Color.MistyRose, Base = null, CampoTela = "1", CasasDecimais = 0, DBCampo = "", Existe = true, ListaPesquisa = "", Location = new Point(237, 208), Mascara = "__:__:__", MaxLength = 8, MinLength = 0, Name = "txtHora", Obrigatorio = false, PermiteNegativo = false, Service = null, SimularEnter = true, Size = new Size(48, 23), Sql = "Select * from T Where Codigo = ?", SQLite = false, Tabela = null, TabIndex = 3, Text = "__:__:__", TextAlign = HorizontalAlignment.Center, TipoCampo = TextBoxEx.TipoCampoConstants.Hora, txtNome = null, ValorPadrao = "", Value = "__:__:__" };
			cmdOK = new MyCommandButtonNET { Appearance = MyCommandButtonNET.ecAppearance.ApWinXP, BackColor = Color.FromArgb(15, 86, 130), BackColorDisabled = Color.FromArgb(15, 86, 130), BackColorDown = Color.FromArgb(207, 221, 230), BackColorFocus = Color.FromArgb(15, 86, 130), BackColorOver = Color.FromArgb(207, 221, 230), BackgroundImageLayout = ImageLayout.None, BorderColor = Color.Gray, BorderDrawEvent = MyCommandButtonNET.ecEvents.DrawEventAlways, Depth = 2, DepthEvent = MyCommandButtonNET.ecEvents.DepthEventDown, DropDownPicture = null, DropDownWidth = 18, Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0), ForeColor = Color.White, ForeColorDisabled = Color.Silver, ForeColorDown = Color.FromArgb(15, 86, 130), ForeColorFocus = Color.White, ForeColorOver = Color.FromArgb(15, 86, 130), GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal, Image = null, ImageDisabled = null, ImageDown = null, ImageEffect = MyCommandButtonNET.ecImageEffect.ePic3d, ImageFocus = null, ImageOffset = new Point(0, 0), ImageOver = null, Location = new Point(12, 248), Name = "cmdOK", Size = new Size(202, 37), TabIndex = 4, TabStop = false, Text = "OK", TextEffect = MyCommandButtonNET.ecTextEffect.teStatic, TextEffectSize = 1F, TextFadeCycle = -1, TextFadeSpeed = 10, TextOffset = new Point(0, 0), UseVisualStyleBackColor = false };
			cmdFechar = new MyCommandButtonNET { Appearance = MyCommandButtonNET.ecAppearance.ApWinXP, BackColor = Color.FromArgb(15, 86, 130), BackColorDisabled = Color.FromArgb(15, 86, 130), BackColorDown = Color.FromArgb(207, 221, 230), BackColorFocus = Color.FromArgb(15, 86, 130), BackColorOver = Color.FromArgb(207, 221, 230), BackgroundImageLayout = ImageLayout.None, BorderColor = Color.Gray, BorderDrawEvent = MyCommandButtonNET.ecEvents.DrawEventAlways, Depth = 2, DepthEvent = MyCommandButtonNET.ecEvents.DepthEventDown, DropDownPicture = null, DropDownWidth = 18, Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0), ForeColor = Color.White, ForeColorDisabled = Color.Silver, ForeColorDown = Color.FromArgb(15, 86, 130), ForeColorFocus = Color.White, ForeColorOver = Color.FromArgb(15, 86, 130), GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal, Image = null, ImageDisabled = null, ImageDown = null, ImageEffect = MyCommandButtonNET.ecImageEffect.ePic3d, ImageFocus = null, ImageOffset = new Point(0, 0), ImageOver = null, Location = new Point(220, 248), Name = "cmdFechar", Size = new Size(107, 37), TabIndex = 5, TabStop = false, Text = "Fechar", TextEffect = MyCommandButtonNET.ecTextEffect.teStatic, TextEffectSize = 1F, TextFadeCycle = -1, TextFadeSpeed = 10, TextOffset = new Point(0, 0), UseVisualStyleBackColor = false };
			ucData = new ucData { AutoSize = true, Location = new Point(81, 207), Margin = new Padding(0), MaximumSize = new Size(153, 31), MinimumSize = new Size(153, 31), Name = "ucData", Size = new Size(153, 31), TabIndex = 2 };

			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(341, 299);
			this.Controls.Add(cmdFechar);
			this.Controls.Add(cmdOK);
			this.Controls.Add(txtHora);
			this.Controls.Add(label3);
			this.Controls.Add(label2);
			this.Controls.Add(ucData);
			this.Controls.Add(lblNotas);
			this.Controls.Add(txtMotivo);
			this.Controls.Add(label1);
			Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FrmErroDigitacao";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Motivo Cancelamento";
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		private void FrmErroDigitacao_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter moves focus forward only outside TextBoxEx and ucData, which are left to
			// handle the key themselves.
			if (e.KeyChar == (char)(13))
			{
				if ((ActiveControl is TextBoxEx) | (ActiveControl is ucData))
				{
				}
				else
				{
					e.Handled = true;
					SendKeys.Send("{TAB}");
				}
			}
		}

		private void FrmErroDigitacao_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form from any control; Up acts as Shift+Tab except inside text
			// boxes and the date control.
			if (e.KeyCode == Keys.Escape) Close();
			if (e.KeyCode == Keys.Up)
			{
				if ((ActiveControl is TextBoxEx) | (ActiveControl is ucData))
				{
				}
				else
				{
					e.Handled = true;
					SendKeys.Send("+{TAB}");
				}
			}
		}

		private void CmdOK_Click(object sender, EventArgs e)
		{
            int byHorarioVerao;
			// Trimmed length is checked, so exactly 15 visible characters pass even though the
			// message asks for more than 15.
			if (txtMotivo.Text.Trim().Length < 15)
			{
				MessageBox.Show("O Motivo de Cancelamento deve ter mais que 15 caracteres", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// Date and time are joined and parsed together; a time still showing the mask
				// "__:__:__" fails here.
				string byDataHora = string.Format("{0} {1}", ucData.GetData(), txtHora.Text);                
				if (!DateTime.TryParse(byDataHora, out _))
				{
					MessageBox.Show("Data/Hora Inválida!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
					ucData.Focus();
				}
				else
				{

                    // One batch captures the procedure's return code and output message and
                    // selects both as a single row.
                    string byExecute = "DECLARE @Mensagem NVARCHAR(4000); ";
                    byExecute += "DECLARE @Retorno INT; ";
                    byExecute += $"EXEC @Retorno = CancelarNota 'CRP0001', {Funcoes.glOperCodigo}, {Funcoes.glTerminalCodigo}, {fCtrlMov}, 0, @Mensagem OUTPUT, 1; ";
                    byExecute += "SELECT @Mensagem AS Mensagem, @Retorno AS Retorno;";
                    fTbl.OpenService(byExecute, "CancelarNota", "GERAL");
                    if (!fTbl.EOF)
                    {
                        // A return of 1 means the note cannot simply be cancelled; the three
                        // checks below collect the reasons.
                        if (fTbl.Field<int>("Retorno") == 1)
                        {
                            string byDialogo = fTbl.Field<string>("Mensagem");
                            string byJust = "";
                            int byNota = 0;

                            Recordset byTbl_X = new Recordset();
                            byTbl_X.OpenService($"SELECT Nota, NIntegracao FROM Movimento WHERE Controle = {fCtrlMov}", "Movimento", "GERAL");
                            if(!byTbl_X.EOF)
                            {
                                // Only an integrated movement records its Nota; otherwise byNota
                                // stays 0 and appears as "NF 0" in the reminder text.
                                if(byTbl_X.Field<int>("NIntegracao") > 0)
                                {
                                    byJust += "NF está na CONTABILIDADE, ";
                                    byNota = byTbl_X.Field<int>("Nota");
                                }
                            }

                            byExecute = "";
                            byExecute += "DECLARE @EstaNosLivros TINYINT; ";
                            byExecute += "DECLARE @byControleNota FLOAT; ";
                            byExecute += "DECLARE @Mensagem VARCHAR(MAX); ";
                            byExecute += $"EXEC @EstaNosLivros = EstaNosLivros {pbCtrlMov}, @Mensagem OUTPUT; ";
                            byExecute += "SELECT @EstaNosLivros AS NosLivros";
                            byTbl_X.OpenService(byExecute, "EstaNosLivros", "GERAL");                            
                            if (!byTbl_X.EOF)
                            {
                                if (byTbl_X.Field<int>("NosLivros") > 0)
                                {
                                    byJust += "NF está no LIVRO FISCAL, ";
                                }
                            }

                            byExecute = "";
                            byExecute += "DECLARE @TemPagamento TINYINT; ";
                            byExecute += $"EXEC TemPagamento 'CRP0001', {pbCtrlMov}, @TemPagamento OUTPUT; ";
                            byExecute += "SELECT @TemPagamento AS Pagamento";
                            byTbl_X.OpenService(byExecute, "TemPagamento", "GERAL");
                            if (!byTbl_X.EOF)
                            {
                                if (byTbl_X.Field<int>("Pagamento") > 0)
                                {
                                    byJust += "NF está no PAGAMENTO NO FINANCEIRO, ";
                                }
                            }

                            // With no specific reason found, the procedure's own message is shown;
                            // if that is also empty, no warning appears but permission is still
                            // requested.
                            if (byJust == "") byJust = byDialogo;
                            if (byJust.Trim() != "")MessageBox.Show("NF NÃO PODE SER CANCELADA." + Environment.NewLine + Environment.NewLine + byJust, "Cancelar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            pbRespSenha = false;
                            FrmSenha tela = new FrmSenha { pbTitulo = "Permissão para alterar após a emissão da NF", pbOperacao = "ALTERAÇÃO APÓS EMISSÃO", pbCtrlMov = fCtrlMov, pbFormOrigemDescricao = "ErroDigitacao", pbFrmErroDig = this };
                            tela.ShowDialog();
                            // A refused permission leaves the method here, skipping the
                            // MovimentoNFE update and leaving the form open.
                            if (!pbRespSenha) return;

                            byJust = $"Cancelamento da NF {byNota}. Mensagem apresentada e que precisa ser verificada: <<{byJust}>>";
                            // Single quotes are doubled so the reason text stays inside its SQL
                            // string literal.
                            Funcoes.ExecuteService($"EXEC CriarLembreteGenericoDeVerdade '', {Funcoes.glOperSenhaLiberou}, 'NotaSaida', 'GERAL', 'Estoque', 'Movimento', 'Controle', {fCtrlMov}, '0', '{(byJust ?? "").Replace("'", "''")}'", "GERAL", Guid.NewGuid());
                        }
                        else
                        {
                            // Any other return code only shows the message, then falls through to
                            // the update like a successful call.
                            if (fTbl.Field<string>("Mensagem") != "")MessageBox.Show(fTbl.Field<string>("Mensagem"), "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                   
					// Runs on every path that has not returned, including when the CancelarNota
					// query gave no row.
					pbFrmVendaRapida.pbMotivoErro = txtMotivo.Text;

					// Read from the CRP0001 database without an EOF check, so a missing branch row
					// is not handled here.
					fTbl.OpenService("SELECT HorarioVerao FROM Filial WHERE Codigo = " + pbFilial.ToString(), "Filial", "CRP0001");
					byHorarioVerao = fTbl.Field<int>("HorarioVerao");
					var lrMovimentoNFE = new Recordset();

					lrMovimentoNFE.Clear();
					lrMovimentoNFE.Add("StatusCancelar", 1);
					lrMovimentoNFE.Add("MotivoCancelar", txtMotivo.Text.Trim(), false);
					lrMovimentoNFE.Add("HorarioVeraoCancelar", byHorarioVerao);
					// byDataHora already passed TryParse above, so this conversion uses the same
					// culture and succeeds.
					lrMovimentoNFE.Add("DataHoraCancelar", Convert.ToDateTime(byDataHora));
					lrMovimentoNFE.Add("OperadorCancelar", Funcoes.glOperCodigo);
					Funcoes.glCommander.AtribuirDataOperador(lrMovimentoNFE);
					// The SET text built by Update(false) from the fields above is applied only to
					// the row matching pbCtrlMov.
					Funcoes.ExecuteService("UPDATE MovimentoNFE " + lrMovimentoNFE.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());
					Close();
				}
			}
			
		}

		private void CmdFechar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FrmErroDigitacao_Activated(object sender, EventArgs e)
		{
			if (fAtivo) return;
			fAtivo = true;
			// Prefill happens only when a MovimentoNFE row exists; otherwise the fields keep their
			// designer values.
			fTbl.OpenService("SELECT NotaNFE, DataProtocolo FROM MovimentoNFE WHERE Controle = " + pbCtrlMov.ToString(), "MovimentoNFE", "GERAL");
			if (!fTbl.EOF)
			{
				txtMotivo.Text = "ERRO DE DIGITACAO";
				ucData.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
				if (DateTime.TryParse(fTbl.Field<string>("DataProtocolo"), out DateTime lrData))
				{
					DateTime lrDataAgora = DateTime.Now;
					// Time is the later of now and the protocol time, e.g. protocol 14:30:00 with
					// now 14:10:00 gives 14:30:00, while the date stays today.
					if (lrDataAgora > lrData)
						txtHora.Text = lrDataAgora.ToString("HH:mm:ss");
					else
						txtHora.Text = lrData.ToString("HH:mm:ss");
				}
				else
					txtHora.Text = DateTime.Now.ToString("HH:mm:ss");
			}
		}

		private void FrmErroDigitacao_Load(object sender, EventArgs e)
		{
			// Resetting the flag here lets the next activation prefill again; lblNotas shows
			// whatever pbRelacaoNotas held at load.
			fAtivo = false;
			lblNotas.Text = fRelacaoNotas;
		}
	}
}
