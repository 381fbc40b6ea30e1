/*
 * Shows a borderless waiting window while payment requests are written to the TEFSmartPDVPOS table
 * and polled until the machine fills in their transaction ids. On first activation the form starts
 * a background worker running GravarTEFSmartPOS and starts a UI timer. The worker talks to the
 * timer only through the flags fFecharOK, fFecharCancelar and fCancelar, and the timer turns them
 * into the dialog result. The worker sends either one receivable request for pbTituloValor or one
 * request per pending payment line of a movement, and all of them go out in a single batch. The
 * collected transaction ids are left in pbCtrlTEFTransacao for the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
	public class FrmTEFSmartPOS : System.Windows.Forms.Form
	{
		/// <summary>
		/// A byTituloValor above zero selects the receivable path in the worker; otherwise
		/// byControleMovimento selects the movement's payment lines. The thread is only created
		/// here and is started on first activation.
		/// </summary>
		public FrmTEFSmartPOS(string byMensagem, string byTitulo, string byControleMovimento, string byTituloTipoNome = "", decimal byTituloValor = 0)
		{
			InitializeComponent();
			fAtivo = false;
			fCancelar = false;
			fControlesEnviadoSmartPOS = "";
			fControleMovimento = byControleMovimento;
			fTituloTipoNome = byTituloTipoNome;
			pbTituloValor = byTituloValor;
			lblTitulo.Text = byTitulo;
			lblMensagem.Text = byMensagem;
			fThread = new Thread(GravarTEFSmartPOS);
			Activated += FrmTEFSmartPOS_Activated;
			KeyDown += FrmTEFSmartPOS_KeyDown;
			timer1.Tick += new EventHandler(Timer1_Tick);
		}

		private void FrmTEFSmartPOS_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape only raises the flag, and the next timer tick calls Cancelar, so the
			// confirmation box is shown from the UI thread.
			if (e.KeyCode == Keys.Escape)
				fCancelar = true;
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			// The timer is stopped while a tick is handled, so the modal box in Cancelar cannot
			// re-enter it; it restarts only if the form stays open.
			timer1.Stop();
			// fFecharOK is checked first, so a finished transaction wins over a cancel request
			// raised in the same tick.
			if (fFecharOK)
			{
				fThread.Abort();
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				if (fCancelar)
					Cancelar();
				if (fFecharCancelar)
				{
					fThread.Abort();
					DialogResult = DialogResult.Cancel;
					Close();
				}
				else
					timer1.Start();
			}
		}

		private void FrmTEFSmartPOS_Activated(object sender, EventArgs e)
		{
			// Activated fires again whenever the window regains focus, for example after the
			// confirmation box closes; without this guard Thread.Start would be called a second
			// time and throw.
			if (fAtivo) return;
			fAtivo = true;
			fThread.Start();
			timer1.Start();
		}

		#region "Tarefas"

		public void GravarTEFSmartPOS()
		{
			Recordset vrRecord = new Recordset();

			string cmd = "";
			Recordset vrSqlAux = new Recordset();
			Recordset vrCondPgto = new Recordset();
			string vrSql = "";
			int vrCondicaoPgto = 0;
			if (pbTituloValor > 0)
			{
				// An unknown type name gives EOF below, and the window closes as cancelled before
				// anything is inserted.
				vrSql = " SELECT Codigo FROM TipoContasGeral WHERE Nome = '" + (fTituloTipoNome ?? "").Replace("'", "''") + "'";
				vrCondPgto.OpenService(vrSql, "TipoContasGeral", "GERAL");
				if (vrCondPgto.EOF)
				{
					fFecharCancelar = true;
					return;
				}
				vrCondicaoPgto = vrCondPgto.Field<int>("Codigo");
				string vrControleGravado = System.Guid.NewGuid().ToString();
				// The list holds quoted ids joined by commas, for example 'a','b', so it can be
				// placed directly inside the IN (...) clauses used later.
				if (fControlesEnviadoSmartPOS != "")
					fControlesEnviadoSmartPOS += ",";
				fControlesEnviadoSmartPOS += "'" + vrControleGravado + "'";
				vrRecord.Clear();
				vrRecord.Add("Controle", vrControleGravado, false);
				vrRecord.Add("TEFTransacaoControle", "999999999", false);
				vrRecord.Add("DataHora", DateTime.Now);
				vrRecord.Add("Terminal", Funcoes.glTerminalCodigo);
				vrRecord.Add("CondicaoPgto", vrCondicaoPgto);
				vrRecord.Add("Valor", pbTituloValor);
				vrRecord.Add("Origem", 1);
				Funcoes.glCommander.AtribuirDataOperador(vrRecord);
				// Inserts only accumulate in cmd; nothing reaches the database until the batch
				// call after the branches.
				cmd += Environment.NewLine + " INSERT INTO TEFSmartPDVPOS " + vrRecord.Insert(false);
			}
			else
			{
				vrSql = "";
				vrSql += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, CondicoesPgto.Codigo, CondicoesPgto.Nome, CondicoesPgto.TipoCartao, CondicoesPgto.IndiceFormaPgto,";
				vrSql += " CondicoesPgto.Parcelas, Movimento.Nota, ISNULL(TEFTransacao.Controle, '') AS TEFTransacaoControle, Movimento.Pedido, Movimento.Nivel, Movimento.Origem";
				vrSql += " FROM MovimentoCondicaoPgto";
				vrSql += " INNER JOIN PDV.CondicoesPgto AS CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
				vrSql += " INNER JOIN Movimento ON Movimento.Controle = MovimentoCondicaoPgto.ItemControle";
				vrSql += " LEFT JOIN TEFTransacao ON TEFTransacao.ControleOrigem = MovimentoCondicaoPgto.Controle";
				vrSql += " WHERE MovimentoCondicaoPgto.ItemControle = '" + (fControleMovimento ?? "").Replace("'", "''") + "'";
				vrSql += " AND (CondicoesPgto.IndiceFormaPgto = 8 OR CondicoesPgto.IndiceFormaPgto = 10)";
				//Caso não seja um titulo a receber, precisa ser um movimento
				//se for titulo retorna eof = true
				vrCondPgto.OpenService(vrSql, "#temp", "GERAL");

				//sai se nao for titulo ou movimento
				if (vrCondPgto.EOF)
				{
					fFecharCancelar = true;
					return;
				}
				//Gera um registro e envia para o Smart POS
				do
				{
					// The LEFT JOIN yields '' for lines with no TEFTransacao yet, so only those
					// lines are sent; a movement that is partly paid sends only the rest.
					if (vrCondPgto.Field<string>("TEFTransacaoControle") == "")
					{
						string vrControleGravado = System.Guid.NewGuid().ToString();
						if (fControlesEnviadoSmartPOS != "")
							fControlesEnviadoSmartPOS += ",";
						fControlesEnviadoSmartPOS += "'" + vrControleGravado + "'";
						vrRecord.Clear();
						vrRecord.Add("Controle", vrControleGravado, false);
						vrRecord.Add("DataHora", DateTime.Now);
						vrRecord.Add("Terminal", Funcoes.glTerminalCodigo);
						vrRecord.Add("TerminalSequencia", vrCondPgto.Field<int>("Pedido"));
						vrRecord.Add("CondicaoPgto", vrCondPgto.Field<int>("Codigo"));
						vrRecord.Add("Valor", vrCondPgto.Field<decimal>("Valor"));
						vrRecord.Add("Origem", 4);
						Funcoes.glCommander.AtribuirDataOperador(vrRecord);
						cmd += Environment.NewLine + " INSERT INTO TEFSmartPDVPOS " + vrRecord.Insert(false);
					}
					vrCondPgto.MoveNext();
				} while (!vrCondPgto.EOF);
			}
			// With no request sent there is nothing to wait for, so the window closes as cancelled.
			if (fControlesEnviadoSmartPOS == "")
			{
				fFecharCancelar = true;
				return;
			}
			// Deletes this terminal's other rows that are still waiting (flag 0 or the placeholder),
			// so the machine only sees this sale's requests. Any row with a real transaction id
			// is kept.
			cmd += Environment.NewLine + " EXEC Exclusao 'GERAL', 'TEFSmartPDVPOS', 'WHERE Terminal = " + Funcoes.glTerminalCodigo.ToString() + " AND Controle NOT IN (" + fControlesEnviadoSmartPOS.Replace("'", "''") + ") AND (ISNULL(TEFTransacaoControle, 0) = 0 OR ISNULL(TEFTransacaoControle, 0) = 999999999)', " + Funcoes.glOperCodigo.ToString();
			// A single call runs every insert together with the cleanup delete.
			Funcoes.ExecuteService(cmd, "GERAL", Guid.NewGuid());

			//*** Fica aguardando o Smart POS retornar
			while (true)
			{
				System.Threading.Thread.Sleep(1000);
				// Still pending means the flag is 0 or still the 999999999 placeholder written for
				// receivable requests; the loop leaves only when no sent row is pending, or the
				// worker is aborted by a confirmed cancel.
				vrSqlAux.OpenService(" SELECT TEFTransacaoControle FROM TEFSmartPDVPOS WHERE Controle IN (" + fControlesEnviadoSmartPOS + ") AND(ISNULL(TEFTransacaoControle, 0) = 0 OR ISNULL(TEFTransacaoControle, 0) = 999999999) AND Terminal = " + Funcoes.glTerminalCodigo.ToString(), "TEFSmartPDVPOS", "GERAL");
				//se não ficou pendente, sai do loop
				if (vrSqlAux.EOF)
				{
					// When nothing is pending, the code checks whether the sent rows still exist.
					// If they are all gone, it sets fFecharCancelar and keeps polling, and the
					// timer then closes the form and aborts this thread.
					vrSqlAux.OpenService(" SELECT TEFTransacaoControle FROM TEFSmartPDVPOS WHERE Controle IN (" + fControlesEnviadoSmartPOS + ")", "TEFSmartPDVPOS", "GERAL");
					//se os registros enviados foram apagados, sem gravar a transacao, retorna um erro
					if (vrSqlAux.EOF)
						fFecharCancelar = true;
					else
						break;
				}
				//se usuario pediu cancelamento, aguarda a confirmação
				while (fCancelar)
					System.Threading.Thread.Sleep(100);
			}
			// Only ids above zero are collected, so rows 15 and 16 give "15,16"; the text is
			// appended to pbCtrlTEFTransacao, which is never reset here.
			vrSqlAux.OpenService(" SELECT TEFTransacaoControle FROM TEFSmartPDVPOS WHERE TEFSmartPDVPOS.TEFTransacaoControle > 0 AND Controle IN (" + fControlesEnviadoSmartPOS + ")", "TEFSmartPDVPOS", "GERAL");
			while (!vrSqlAux.EOF)
			{
				if (pbCtrlTEFTransacao != "")
					pbCtrlTEFTransacao += ",";
				pbCtrlTEFTransacao += vrSqlAux.Field<string>("TEFTransacaoControle");
				vrSqlAux.MoveNext();
			}
			// The next timer tick sees this flag, aborts the worker and closes the form with OK.
			fFecharOK = true;
		}
		/// <summary>
		/// For each TEFTransacao linked to one of the sent requests, inserts a copy with a new
		/// Controle whose ControleOrigem is the Controle of the request row that references it.
		/// Returns true if any linked transaction was found, otherwise false; Cancelar ignores the
		/// result.
		/// </summary>
		private bool GravaTEFGravacao()
		{
			Recordset vrTrans = new Recordset();
			Recordset vrSQL = new Recordset();
			string cmd = "";
			cmd = "";
			cmd += " SELECT TEFTransacao.* FROM TEFTransacao";
			cmd += " INNER JOIN TEFSmartPDVPOS ON TEFSmartPDVPOS.TEFTransacaoControle = TEFTransacao.Controle AND TEFSmartPDVPOS.TEFTransacaoControle <> 999999999";
			cmd += " WHERE TEFSmartPDVPOS.Controle IN (" + fControlesEnviadoSmartPOS + ")";
			vrTrans.OpenService(cmd, "TEFTransacao", "GERAL");
			if (!vrTrans.EOF)
			{
				do
				{
					// The request row is looked up again by transaction id, and the first row
					// found gives ControleOrigem.
					vrSQL.OpenService("SELECT Controle FROM TEFSmartPDVPOS WHERE TEFTransacaoControle = '" + (vrTrans.Field<string>("Controle") ?? "").Replace("'", "''") + "'", "TEFSmartPDVPOS", "GERAL");
					if (!vrSQL.EOF)
					{
						vrTrans.EndAdd();
						vrTrans.Add("Controle", Guid.NewGuid().ToString(), false);
						vrTrans.Add("ControleOrigem", vrSQL.Field<string>("Controle"), false);
						Funcoes.ExecuteService("INSERT INTO TEFTransacao " + vrTrans.Insert(true), "GERAL", Guid.NewGuid());
					}
					vrTrans.MoveNext();

				} while (!vrTrans.EOF);
				return true;
			}
			return false;
		}

		#endregion

		private bool fAtivo = false;
		private bool fCancelar = false;
		/// <summary>
		/// This list is set by the worker and read by Cancelar and GravaTEFGravacao to build their
		/// IN clauses.
		/// </summary>
		private string fControlesEnviadoSmartPOS = "";
		private string fControleMovimento = "";
		private Thread fThread;
		private string fTituloTipoNome = "";
		/// <summary>
		/// The worker thread writes these two flags and the timer tick reads them; no lock is
		/// taken.
		/// </summary>
		private bool fFecharOK = false;
		private bool fFecharCancelar = false;

		public decimal pbTituloValor = 0;
		public string pbTituloTipoNome = "";
		/// <summary>
		/// The caller reads this output once the dialog returns OK.
		/// </summary>
		public string pbCtrlTEFTransacao = "";

		internal Label lblTitulo;
		internal Label lblMensagem;
		internal System.Windows.Forms.Timer timer1;
		private IContainer components = null;


		// ***** Cancelar a transação
		private void Cancelar()
		{
			// The worker keeps sleeping while fCancelar is set, so it stays parked as long as this
			// box is open; answering No clears the flag and lets it poll again.
			var vrResult = MessageBox.Show("Confirma Cancelamento da Transação enviada para Smart POS ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (vrResult != DialogResult.Yes)
			{
				fCancelar = false;
				return;
			}

			GravaTEFGravacao();

			string cmd = "";
			// Only this terminal's sent rows that are still pending are deleted, so a row that
			// already received a real transaction id is kept.
			cmd = "EXEC Exclusao 'GERAL', 'TEFSmartPDVPOS', ' WHERE Controle IN (" + fControlesEnviadoSmartPOS.Replace("'", "''") + ") AND (ISNULL(TEFTransacaoControle, 0) = 0 OR ISNULL(TEFTransacaoControle,0) = 999999999) AND Terminal = " + Funcoes.glTerminalCodigo.ToString() + "', " + Funcoes.glOperCodigo.ToString();
			Funcoes.ExecuteService(cmd, "GERAL", System.Guid.NewGuid());


			// Setting fFecharCancelar after the abort makes the next tick close the form with
			// Cancel.
			fThread.Abort();
			fCancelar = false;
			fFecharCancelar = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer is enabled here with its default interval, and any tick before activation
		/// finds no flag set and just restarts it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			lblTitulo = new Label();
			lblMensagem = new Label();
			timer1 = new System.Windows.Forms.Timer(components);
			SuspendLayout();

			lblTitulo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblTitulo.BackColor = Color.FromArgb(15, 86, 130);
			lblTitulo.Font = new Font("Segoe UI", 21.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblTitulo.ForeColor = Color.White;
			lblTitulo.Location = new Point(0, 0);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.Size = new Size(546, 44);
			lblTitulo.TabIndex = 52;
			lblTitulo.Text = "Titulo";
			lblTitulo.TextAlign = ContentAlignment.MiddleCenter;

			lblMensagem.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lblMensagem.BackColor = Color.White;
			lblMensagem.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblMensagem.ForeColor = Color.FromArgb(15, 86, 130);
			lblMensagem.Location = new Point(1, 48);
			lblMensagem.Name = "lblMensagem";
			lblMensagem.Size = new Size(544, 130);
			lblMensagem.TabIndex = 53;
			lblMensagem.Text = "Mensagem";
			lblMensagem.TextAlign = ContentAlignment.MiddleCenter;

			timer1.Enabled = true;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(546, 180);
			Controls.Add(lblMensagem);
			Controls.Add(lblTitulo);
			FormBorderStyle = FormBorderStyle.None;
			KeyPreview = true;
			Name = "FrmTEFSmartPOS";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "TEF Smart POS";
			ResumeLayout(false);
		}
	}
}
