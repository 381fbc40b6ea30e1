/*
 * Edits one row of MovimentoTexto in a dialog whose public properties the caller sets before
 * showing it. Activated fills the fields from fTextoOriginal and fCodTexto the first time, then
 * wires the code lookup through CarregarListas. Gravar inserts a new row when fTipo is "N" and
 * otherwise updates the row keyed by fControleTexto. Excluir first zeroes DIFAL columns on linked
 * item rows when the text came from DIFAL, then deletes through the Exclusao procedure. Each of
 * these buttons closes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
	public class frmTextosObservacao : Form
	{
		public double fCtrlPedidoNovo { get; set; }

		public int TipoOBS { get; set; }
		public double fControleTexto { get; set; }
		public string fTipo { get; set; }
		public string fTextoOriginal { get; set; }
		public int fInformado { get; set; }
		public double fControleMovimento { get; set; }
		public int fCodTexto { get; set; }

		string mTexto;
		/// <summary>
		/// Guards both the first fill in Activated and the one-time wiring in CarregarListas.
		/// Activated fires each time the form regains focus, so without this flag the user's edits
		/// would be overwritten and handlers attached again.
		/// </summary>
		bool mListasCarregadas;

		internal TextBox.Net.TextBoxEx txtNomeTexto;
		internal TextBox.Net.TextBoxEx txtTexto;
		internal Label lblTexto;
		internal Namtuk.MyCommandButtonNET cmdListaTexto;
		internal TextBox.Net.TextBoxEx txtOrdem;
		internal Label label1;
		internal Namtuk.MyCommandButtonNET cmdOk;
		internal Namtuk.MyCommandButtonNET cmdExcluir;
		internal Namtuk.MyCommandButtonNET cmdFechar;
		internal Label lblAlerta;

		System.ComponentModel.IContainer components = null;

		public frmTextosObservacao()
		{
			InitializeComponent();

			cmdExcluir.Click += CmdExcluir_Click;
			cmdFechar.Click += CmdFechar_Click;
			cmdOk.Click += CmdOk_Click;

			Activated += FrmTextosObservacao_Activated;
			KeyDown += FrmTextosObservacao_KeyDown;
			Load += FrmTextosObservacao_Load;
		}

		void FrmTextosObservacao_Load(object sender, EventArgs e)
		{

		}

		void FrmTextosObservacao_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}

			// F4 opens the lookup for whichever TextBoxEx has focus. Other controls are ignored.
			if (e.KeyCode == Keys.F4)
			{
				TextBox.Net.TextBoxEx txt = ActiveControl as TextBox.Net.TextBoxEx;

				if (txt != null)
				{
					Funcoes.ProcuraCadastroGeral(txt, "", 1);
				}
			}
		}

		void FrmTextosObservacao_Activated(object sender, EventArgs e)
		{
			if (!mListasCarregadas)
			{
				txtNomeTexto.Text = fTextoOriginal;
				txtTexto.Text = fCodTexto.ToString();
			}

			// The alert shows only for an existing row (fTipo not "N") whose Informado is 0.
			if (fInformado == 0 && fTipo != "N")
				lblAlerta.Visible = true;
			else
				lblAlerta.Visible = false;

			// With TipoOBS 7 the Gravar button is hidden, so the row can only be deleted or the
			// dialog closed.
			if (TipoOBS == 7)
				cmdOk.Visible = false;

			if (txtNomeTexto.Enabled)
				txtNomeTexto.Focus();

			txtNomeTexto.SelectionStart = txtNomeTexto.Text.Length;
			txtNomeTexto.SelectionLength = 0;

			// This runs after the fill. It sets the flag, so later activations skip the fill
			// block.
			CarregarListas();
		}

		void CmdOk_Click(object sender, EventArgs e)
		{
			// Line breaks are removed from the multiline text before it is saved.
			txtNomeTexto.Text = txtNomeTexto.Text.Replace(Environment.NewLine, "");

			var texto = new Recordset();
			var livrofiscal = (byte)0;
			texto.OpenService("Select livrofiscal from movimentotexto inner join textos on movimentotexto.codtexto = textos.codigo where controle = " + fControleTexto.ToString(), "MovimentoTexto");
			if (!texto.EOF)
				livrofiscal = texto.Field<byte>("LivroFiscal");

			Recordset mRes = new Recordset();
			mRes.Clear();

			// Every save writes TipoOBS 4 and Informado 1. On the next opening the row therefore
			// has Informado 1 and the alert stays hidden.
			mRes.Add("TipoOBS", 4);
			mRes.Add("Informado", 1);
			mRes.Add("Texto", txtNomeTexto.Text);

			mRes.Add("CodTexto", txtTexto.Text);

			Funcoes.glCommander.AtribuirDataOperador(mRes);

			mRes.Add("Ordem", txtOrdem.Text);

			if (fTipo == "N")
			{
				// The builder quotes values, so the Replace strips the quotes around @Controle. It
				// then reaches the SQL as a bare name rather than a string literal.
				mRes.Add("Controle", "@Controle");
				mRes.Add("ItemControle", fControleMovimento);
				mRes.Add("TipoOBS", 4);
				mRes.Add("Informado", 1);
				Funcoes.ExecuteServiceID("INSERT INTO MovimentoTexto " + mRes.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
			}
			else
			{
				Funcoes.ExecuteService("update movimentotexto " + mRes.Update(true) + " where controle =" + fControleTexto.ToString(), "GERAL", Guid.NewGuid());
			}
			Close();
		}

		void CmdFechar_Click(object sender, EventArgs e)
		{
			Close();
		}

		void CmdExcluir_Click(object sender, EventArgs e)
		{
			Recordset mAux = new Recordset();
			mAux.OpenService("Select OrigemDoTexto, ItemControle from MovimentoTexto where controle = '" + fControleTexto.ToString() + "'", "MovimentoTexto");
			if (!mAux.EOF)
			{
				// Zeroes the DIFAL columns of movimentoitemaux rows joined to items whose
				// itemcontrole matches this text's ItemControle, and stamps dataalt and
				// datatransmissao.
				if (mAux.Field<string>("OrigemDoTexto") == "DIFAL")
					Funcoes.ExecuteService("Update movimentoitemaux set DIFALbaseCalcUFdestino=0, DIFALaliqIcmsUFdestino=0, DIFALaliqIcmsInterestadual=0, DIFALpercPartilha=0, DIFALvalorIcmsUFdestino=0, DIFALvalorIcmsUFOrigem=0, dataalt = getdate(), datatransmissao=getdate() from movimentoitemaux inner join movimentoitem on movimentoitem.controle = movimentoitemaux.controledoitem where itemcontrole = '" + mAux.Field<object>("ItemControle")?.ToString() + "'", "GERAL", Guid.NewGuid());
				// "DIFAL FCP" clears only the pobreza columns.
				if (mAux.Field<string>("OrigemDoTexto") == "DIFAL FCP")
					Funcoes.ExecuteService("Update movimentoitemaux set DIFALpercPobreza = 0, DIFALvalorPobreza = 0, dataalt = getdate(), datatransmissao=getdate() from movimentoitemaux inner join movimentoitem on movimentoitem.controle = movimentoitemaux.controledoitem where itemcontrole = '" + mAux.Field<object>("ItemControle")?.ToString() + "'", "GERAL", Guid.NewGuid());
			}
			// The procedure receives the base, the table, a WHERE clause on fControleTexto and the
			// operator code.
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', ' WHERE controle = " + fControleTexto.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

			Close();
		}

		void CarregarListas()
		{
			if (mListasCarregadas)
				return;
			mListasCarregadas = true;

			txtTexto.ListaPesquisa = "Texto";

			txtTexto.Sql = "SELECT Codigo, Nome FROM Textos WHERE Codigo = ?";

			txtTexto.txtNome = txtNomeTexto;

			txtTexto.Base = "GERAL";

			txtTexto.Service = Funcoes.glServico;

			// Editing the code clears Existe. Leaving the field then runs the local lookup again.
			txtTexto.TextChanged += (s, ev) =>
			{
				txtTexto.Existe = false;
			};

			txtTexto.Leave += (s, ev) =>
			{
				txtTexto.ProcuraCadastroLocal("GERAL", true);
			};

			cmdListaTexto.Click += (s, ev) =>
			{
				Funcoes.ProcuraCadastroGeral(txtTexto, "", 1);
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The code field starts at "0" and the order field at "1". KeyPreview
		/// lets the form's KeyDown handler see Escape and F4 before the focused control does.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextosObservacao));
			txtNomeTexto = new TextBox.Net.TextBoxEx();
			txtTexto = new TextBox.Net.TextBoxEx();
			lblTexto = new Label();
			cmdListaTexto = new Namtuk.MyCommandButtonNET();
			txtOrdem = new TextBox.Net.TextBoxEx();
			label1 = new Label();
			cmdOk = new Namtuk.MyCommandButtonNET();
			cmdExcluir = new Namtuk.MyCommandButtonNET();
			cmdFechar = new Namtuk.MyCommandButtonNET();
			lblAlerta = new Label();
			SuspendLayout();

			txtNomeTexto.Aver = "";
			txtNomeTexto.BackColor = Color.MistyRose;
			txtNomeTexto.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtNomeTexto.BackColorNormal = SystemColors.Window;
			txtNomeTexto.BackColorObrigatorio = Color.MistyRose;
			txtNomeTexto.Base = null;
			txtNomeTexto.CampoTela = "1";
			txtNomeTexto.CasasDecimais = 0;
			txtNomeTexto.DBCampo = "";
			txtNomeTexto.Existe = false;
			txtNomeTexto.ListaPesquisa = "";
			txtNomeTexto.Location = new Point(6, 42);
			txtNomeTexto.Mascara = "";
			txtNomeTexto.MinLength = 0;
			txtNomeTexto.Multiline = true;
			txtNomeTexto.Name = "txtNomeTexto";
			txtNomeTexto.Obrigatorio = true;
			txtNomeTexto.PermiteNegativo = false;
			txtNomeTexto.ScrollBars = ScrollBars.Vertical;
			txtNomeTexto.Service = null;
			txtNomeTexto.SimularEnter = true;
			txtNomeTexto.Size = new Size(694, 173);
			txtNomeTexto.Sql = "Select * from T Where Codigo = ?";
			txtNomeTexto.SQLite = false;
			txtNomeTexto.Tabela = null;
			txtNomeTexto.TabIndex = 3;
			txtNomeTexto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
			txtNomeTexto.txtNome = null;
			txtNomeTexto.ValorPadrao = "";
			txtNomeTexto.Value = "";

			txtTexto.Aver = "FILIAL";
			txtTexto.BackColor = Color.MistyRose;
			txtTexto.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtTexto.BackColorNormal = SystemColors.Window;
			txtTexto.BackColorObrigatorio = Color.MistyRose;
			txtTexto.Base = null;
			txtTexto.CampoTela = "1";
			txtTexto.CasasDecimais = 0;
			txtTexto.DBCampo = "";
			txtTexto.Existe = true;
			txtTexto.ListaPesquisa = "";
			txtTexto.Location = new Point(39, 14);
			txtTexto.Mascara = "";
			txtTexto.MaxLength = 5;
			txtTexto.MinLength = 0;
			txtTexto.Name = "txtTexto";
			txtTexto.Obrigatorio = true;
			txtTexto.PermiteNegativo = false;
			txtTexto.Service = null;
			txtTexto.SimularEnter = true;
			txtTexto.Size = new Size(55, 20);
			txtTexto.Sql = "Select * from T Where Codigo = ?";
			txtTexto.SQLite = false;
			txtTexto.Tabela = null;
			txtTexto.TabIndex = 1;
			txtTexto.Text = "0";
			txtTexto.TextAlign = HorizontalAlignment.Right;
			txtTexto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
			txtTexto.txtNome = null;
			txtTexto.ValorPadrao = "0";
			txtTexto.Value = "0";

			lblTexto.AutoSize = true;
			lblTexto.Location = new Point(3, 18);
			lblTexto.Name = "lblTexto";
			lblTexto.Size = new Size(37, 13);
			lblTexto.TabIndex = 10074;
			lblTexto.Text = "Texto:";

			cmdListaTexto.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecCustom;
			cmdListaTexto.BackColor = Color.White;
			cmdListaTexto.BackColorDisabled = Color.White;
			cmdListaTexto.BackColorDown = Color.FromArgb(15, 86, 130);
			cmdListaTexto.BackColorFocus = Color.White;
			cmdListaTexto.BackColorOver = Color.FromArgb(15, 86, 130);
			cmdListaTexto.BackgroundImageLayout = ImageLayout.None;
			cmdListaTexto.BorderColor = Color.FromArgb(206, 206, 195);
			cmdListaTexto.Depth = 2;
			cmdListaTexto.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
			cmdListaTexto.DropDownPicture = null;
			cmdListaTexto.DropDownWidth = 18;
			cmdListaTexto.ForeColor = SystemColors.ControlText;
			cmdListaTexto.ForeColorDisabled = SystemColors.GrayText;
			cmdListaTexto.ForeColorDown = SystemColors.ControlText;
			cmdListaTexto.ForeColorFocus = SystemColors.ControlText;
			cmdListaTexto.ForeColorOver = SystemColors.HotTrack;
			cmdListaTexto.GradientMode = LinearGradientMode.ForwardDiagonal;
			cmdListaTexto.Image = (Image)resources.GetObject("cmdListaTexto.Image");
			cmdListaTexto.ImageDisabled = (Image)resources.GetObject("cmdListaTexto.ImageDisabled");
			cmdListaTexto.ImageDown = null;
			cmdListaTexto.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			cmdListaTexto.ImageFocus = (Image)resources.GetObject("cmdListaTexto.ImageFocus");
			cmdListaTexto.ImageOffset = new Point(0, 0);
			cmdListaTexto.ImageOver = (Image)resources.GetObject("cmdListaTexto.ImageOver");
			cmdListaTexto.Location = new Point(100, 12);
			cmdListaTexto.Name = "cmdListaTexto";
			cmdListaTexto.ShowFocus = false;
			cmdListaTexto.Size = new Size(29, 27);
			cmdListaTexto.TabIndex = 10073;
			cmdListaTexto.TabStop = false;
			cmdListaTexto.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			cmdListaTexto.TextEffectSize = 1f;
			cmdListaTexto.TextFadeCycle = -1;
			cmdListaTexto.TextFadeSpeed = 10;
			cmdListaTexto.TextOffset = new Point(0, 0);
			cmdListaTexto.UseVisualStyleBackColor = false;

			txtOrdem.Aver = "FILIAL";
			txtOrdem.BackColor = Color.MistyRose;
			txtOrdem.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtOrdem.BackColorNormal = SystemColors.Window;
			txtOrdem.BackColorObrigatorio = Color.MistyRose;
			txtOrdem.Base = null;
			txtOrdem.CampoTela = "1";
			txtOrdem.CasasDecimais = 0;
			txtOrdem.DBCampo = "";
			txtOrdem.Existe = true;
			txtOrdem.ListaPesquisa = "";
			txtOrdem.Location = new Point(300, 14);
			txtOrdem.Mascara = "";
			txtOrdem.MaxLength = 5;
			txtOrdem.MinLength = 0;
			txtOrdem.Name = "txtOrdem";
			txtOrdem.Obrigatorio = true;
			txtOrdem.PermiteNegativo = false;
			txtOrdem.Service = null;
			txtOrdem.SimularEnter = true;
			txtOrdem.Size = new Size(55, 20);
			txtOrdem.Sql = "Select * from T Where Codigo = ?";
			txtOrdem.SQLite = false;
			txtOrdem.Tabela = null;
			txtOrdem.TabIndex = 2;
			txtOrdem.Text = "1";
			txtOrdem.TextAlign = HorizontalAlignment.Right;
			txtOrdem.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
			txtOrdem.txtNome = null;
			txtOrdem.ValorPadrao = "0";
			txtOrdem.Value = "1";

			label1.AutoSize = true;
			label1.Location = new Point(188, 18);
			label1.Name = "label1";
			label1.Size = new Size(106, 13);
			label1.TabIndex = 10076;
			label1.Text = "Ordem de impressão:";

			cmdOk.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			cmdOk.BackColor = Color.FromArgb(15, 86, 130);
			cmdOk.BackColorDisabled = Color.FromArgb(15, 86, 130);
			cmdOk.BackColorDown = Color.FromArgb(207, 221, 230);
			cmdOk.BackColorFocus = Color.FromArgb(15, 86, 130);
			cmdOk.BackColorOver = Color.FromArgb(207, 221, 230);
			cmdOk.BackgroundImageLayout = ImageLayout.None;
			cmdOk.BorderColor = Color.Gray;
			cmdOk.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
			cmdOk.Depth = 2;
			cmdOk.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
			cmdOk.DropDownPicture = null;
			cmdOk.DropDownWidth = 18;
			cmdOk.ForeColor = Color.White;
			cmdOk.ForeColorDisabled = Color.Silver;
			cmdOk.ForeColorDown = Color.FromArgb(15, 86, 130);
			cmdOk.ForeColorFocus = Color.White;
			cmdOk.ForeColorOver = Color.FromArgb(15, 86, 130);
			cmdOk.GradientMode = LinearGradientMode.ForwardDiagonal;
			cmdOk.Image = null;
			cmdOk.ImageDisabled = null;
			cmdOk.ImageDown = null;
			cmdOk.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			cmdOk.ImageFocus = null;
			cmdOk.ImageOffset = new Point(0, 0);
			cmdOk.ImageOver = null;
			cmdOk.Location = new Point(475, 239);
			cmdOk.Name = "cmdOk";
			cmdOk.Size = new Size(71, 25);
			cmdOk.TabIndex = 4;
			cmdOk.Text = "Gravar";
			cmdOk.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			cmdOk.TextEffectSize = 1f;
			cmdOk.TextFadeCycle = -1;
			cmdOk.TextFadeSpeed = 10;
			cmdOk.TextOffset = new Point(0, 0);
			cmdOk.UseVisualStyleBackColor = false;

			cmdExcluir.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			cmdExcluir.BackColor = Color.FromArgb(15, 86, 130);
			cmdExcluir.BackColorDisabled = Color.FromArgb(15, 86, 130);
			cmdExcluir.BackColorDown = Color.FromArgb(207, 221, 230);
			cmdExcluir.BackColorFocus = Color.FromArgb(15, 86, 130);
			cmdExcluir.BackColorOver = Color.FromArgb(207, 221, 230);
			cmdExcluir.BackgroundImageLayout = ImageLayout.None;
			cmdExcluir.BorderColor = Color.Gray;
			cmdExcluir.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
			cmdExcluir.Depth = 2;
			cmdExcluir.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
			cmdExcluir.DropDownPicture = null;
			cmdExcluir.DropDownWidth = 18;
			cmdExcluir.ForeColor = Color.White;
			cmdExcluir.ForeColorDisabled = Color.Silver;
			cmdExcluir.ForeColorDown = Color.FromArgb(15, 86, 130);
			cmdExcluir.ForeColorFocus = Color.White;
			cmdExcluir.ForeColorOver = Color.FromArgb(15, 86, 130);
			cmdExcluir.GradientMode = LinearGradientMode.ForwardDiagonal;
			cmdExcluir.Image = null;
			cmdExcluir.ImageDisabled = null;
			cmdExcluir.ImageDown = null;
			cmdExcluir.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			cmdExcluir.ImageFocus = null;
			cmdExcluir.ImageOffset = new Point(0, 0);
			cmdExcluir.ImageOver = null;
			cmdExcluir.Location = new Point(552, 239);
			cmdExcluir.Name = "cmdExcluir";
			cmdExcluir.Size = new Size(71, 25);
			cmdExcluir.TabIndex = 4;
			cmdExcluir.TabStop = false;
			cmdExcluir.Text = "Excluir";
			cmdExcluir.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			cmdExcluir.TextEffectSize = 1f;
			cmdExcluir.TextFadeCycle = -1;
			cmdExcluir.TextFadeSpeed = 10;
			cmdExcluir.TextOffset = new Point(0, 0);
			cmdExcluir.UseVisualStyleBackColor = false;

			cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
			cmdFechar.BackColor = Color.FromArgb(15, 86, 130);
			cmdFechar.BackColorDisabled = Color.FromArgb(15, 86, 130);
			cmdFechar.BackColorDown = Color.FromArgb(207, 221, 230);
			cmdFechar.BackColorFocus = Color.FromArgb(15, 86, 130);
			cmdFechar.BackColorOver = Color.FromArgb(207, 221, 230);
			cmdFechar.BackgroundImageLayout = ImageLayout.None;
			cmdFechar.BorderColor = Color.Gray;
			cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecAlways;
			cmdFechar.Depth = 2;
			cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecMouseDown;
			cmdFechar.DropDownPicture = null;
			cmdFechar.DropDownWidth = 18;
			cmdFechar.ForeColor = Color.White;
			cmdFechar.ForeColorDisabled = Color.Silver;
			cmdFechar.ForeColorDown = Color.FromArgb(15, 86, 130);
			cmdFechar.ForeColorFocus = Color.White;
			cmdFechar.ForeColorOver = Color.FromArgb(15, 86, 130);
			cmdFechar.GradientMode = LinearGradientMode.ForwardDiagonal;
			cmdFechar.Image = null;
			cmdFechar.ImageDisabled = null;
			cmdFechar.ImageDown = null;
			cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecNone;
			cmdFechar.ImageFocus = null;
			cmdFechar.ImageOffset = new Point(0, 0);
			cmdFechar.ImageOver = null;
			cmdFechar.Location = new Point(629, 239);
			cmdFechar.Name = "cmdFechar";
			cmdFechar.Size = new Size(71, 25);
			cmdFechar.TabIndex = 5;
			cmdFechar.TabStop = false;
			cmdFechar.Text = "Fechar";
			cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecNone;
			cmdFechar.TextEffectSize = 1f;
			cmdFechar.TextFadeCycle = -1;
			cmdFechar.TextFadeSpeed = 10;
			cmdFechar.TextOffset = new Point(0, 0);
			cmdFechar.UseVisualStyleBackColor = false;

			lblAlerta.AutoSize = true;
			lblAlerta.BackColor = Color.White;
			lblAlerta.Location = new Point(297, 220);
			lblAlerta.Name = "lblAlerta";
			lblAlerta.Size = new Size(349, 13);
			lblAlerta.TabIndex = 10080;
			lblAlerta.Text = "Os textos automáticos voltarão caso você faça uma alteração no pedido";
			lblAlerta.Visible = false;

			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(705, 273);
			Controls.Add(lblAlerta);
			Controls.Add(cmdFechar);
			Controls.Add(cmdExcluir);
			Controls.Add(cmdOk);
			Controls.Add(txtOrdem);
			Controls.Add(label1);
			Controls.Add(txtTexto);
			Controls.Add(lblTexto);
			Controls.Add(cmdListaTexto);
			Controls.Add(txtNomeTexto);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "frmTextosObservacao";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Textos e Observações";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
