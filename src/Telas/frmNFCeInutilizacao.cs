/*
 * Provides a dialog that records a range of NFC-e numbers (ModeloNFE 65) as voided, by inserting
 * one MovimentoNFE row with Status 7 for each number. On load it fills cmbFilial with the filiais
 * linked to the current terminal, and choosing a filial fills txtSerie from PDVTerminalFilial.
 * Gravar, run by the Ok button or F3, checks the inputs and then queries MovimentoNFE for that
 * filial and series. The range is refused if any number in it is already used, and it is compared
 * with the highest and lowest numbers issued so far. After those checks, Gravar inserts the rows
 * and closes the form. fValorAnt and fAtivo carry focus state between the event handlers.
 */
#pragma warning disable CS0618 // Type or member is obsolete
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CentralCompumateCS.net;

namespace PedidoLojas.Net.Telas
{
	using ExtensionMethods;

	public class frmNFCeInutilizacao : Form
	{
		/// <summary>
		/// Text of txtNumeroInicial when it last gained focus; TxtNumeroInicial_LostFocus compares
		/// it with txtNumeroFinal to decide whether the final number should follow the initial one.
		/// </summary>
		private string fValorAnt;
		public frmNFCeInutilizacao()
		{
			InitializeComponent();
			cmdFechar.Click += CmdFechar_Click;
			FormClosed += FrmNFCeInutilizacao_FormClosed;
			KeyDown += FrmNFCeInutilizacao_KeyDown;
			Load += FrmNFCeInutilizacao_Load;
			cmbFilial.SelectedIndexChanged += CmbFilial_SelectedIndexChanged;
			Activated += FrmNFCeInutilizacao_Activated;
			txtNumeroInicial.GotFocus += TxtNumeroInicial_GotFocus;
			txtNumeroInicial.LostFocus += TxtNumeroInicial_LostFocus;
			cmdOK.Click += CmdOK_Click;
		}

		/// <summary>
		/// Copies the initial number into the final one only if the final still equals the
		/// initial's old value. For example, initial 0 and final 0, then typing 120 into initial
		/// gives final 120. With final at 150 the user's own value is kept.
		/// </summary>
		private void TxtNumeroInicial_LostFocus(object sender, EventArgs e)
		{
			if (fValorAnt == txtNumeroFinal.Text)
				txtNumeroFinal.Text = txtNumeroInicial.Text;
		}

		private void TxtNumeroInicial_GotFocus(object sender, EventArgs e)
		{
			fValorAnt = txtNumeroInicial.Text;
		}

		/// <summary>
		/// Set on the first activation so the focus setup below runs once, not each time the form
		/// comes back to the front.
		/// </summary>
		private bool fAtivo = false;
		private void FrmNFCeInutilizacao_Activated(object sender, EventArgs e)
		{
			if (fAtivo)
				return;
			fAtivo = true;
			txtNumeroInicial.Focus();
			txtSerie.Enabled = true;
			txtSerie.Focus();
		}

		/// <summary>
		/// The first six characters of the combo text are the zero-padded code written by
		/// CarregaComboFilial, so "000012 - Nome" yields filial 12.
		/// </summary>
		private void CmbFilial_SelectedIndexChanged(object sender, EventArgs e)
		{
			var xDataBaseOutro = new Recordset();
			xDataBaseOutro.OpenService("SELECT NFCeSerie FROM PDVTerminalFilial WHERE Terminal = " + Funcoes.glTerminalCodigo + " AND Filial = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)), "PDVTerminalFilial", "GERAL");
			txtSerie.Text = xDataBaseOutro.Field<int>("NFCeSerie").ToString();
		}

		private void CmdOK_Click(object sender, EventArgs e)
		{
			Gravar();
		}

		/// <summary>
		/// Passing true limits the list to filiais linked to this terminal. The default motive is
		/// 17 characters, which passes the 15-character minimum in Gravar.
		/// </summary>
		private void FrmNFCeInutilizacao_Load(object sender, EventArgs e)
		{
			CarregaComboFilial(cmbFilial, true);
			txtMotivo.Text = "FORA DE SEQUENCIA";
		}

		private void FrmNFCeInutilizacao_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
			if (e.KeyCode == Keys.F3)
				Gravar();
		}

		/// <summary>
		/// The form is disposed as soon as it closes, so each use needs a new instance.
		/// </summary>
		private void FrmNFCeInutilizacao_FormClosed(object sender, FormClosedEventArgs e)
		{
			Dispose();
		}

		private void CmdFechar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Builds the filial query, reading CRP0001..Filial on an online connection and the local
		/// Filial table otherwise. byCodigoFilial defaults to the terminal's filial and marks which
		/// item gets selected. The do-while reads the current row before testing EOF. Each item is
		/// formatted as a six-digit code, " - ", then the name.
		/// </summary>
		private void CarregaComboFilial(ComboBox byCombo, bool bySomenteFilialDoTerminal, int byCodigoFilial = 0)
		{
			if (byCodigoFilial == 0)
				byCodigoFilial = Funcoes.glTermFilial;
			string xSQL = ""; 
			xSQL += " SELECT Codigo, Nome";
			if (Funcoes.glTipoConexao == Funcoes.EnumTipoConexao.ConexaoOnline)
				xSQL += " FROM CRP0001..Filial AS Filial";
			else
				xSQL += " FROM Filial";
			if (bySomenteFilialDoTerminal)
				xSQL += " WHERE Codigo IN (SELECT Filial FROM PDVTerminalFilial WHERE Terminal = " + Funcoes.glTerminalCodigo + ")";
			xSQL += " ORDER BY Codigo";
			var xDataBaseOutro = new Recordset();
			xDataBaseOutro.OpenService(xSQL, "Filial", "GERAL");
			byCombo.Items.Clear();
			do
			{
				byCombo.Items.Add( xDataBaseOutro.Field<int>("Codigo").ToString("000000") + " - " + xDataBaseOutro.Field<string>("Nome"));
				if (xDataBaseOutro.Field<int>("Codigo") == byCodigoFilial)
					byCombo.SelectedIndex = xDataBaseOutro.AbsolutePosition;
				xDataBaseOutro.MoveNext();
			}
			while (!(xDataBaseOutro.EOF));
			// Falls back to the first entry when the wanted filial is not in the list.
			if (byCombo.SelectedIndex < 0 && byCombo.Items.Count > 0)
				byCombo.SelectedIndex = 0;
		}

		/// <summary>
		/// Builds the inclusive list for an SQL IN clause: 5 to 7 gives "5, 6, 7". A start greater
		/// than the end gives an empty string.
		/// </summary>
		private string RetornaSequenciaNumeros(long byInicio, long byFim)
		{
			string xRetorno = "";
			for (long i = byInicio, loopTo = byFim; i <= loopTo; i++)
			{
				xRetorno = xRetorno + i + ", ";
			}
			if (xRetorno.EndsWith(", "))
				xRetorno = xRetorno.Substring(0, xRetorno.Length - 2);
			return xRetorno;
		}

		/// <summary>
		/// Validates the inputs in screen order, stopping at the first failure and focusing the
		/// offending field. It then runs the database checks and inserts one row per number.
		/// Numbers are parsed with Funcoes.CInt, which is int-based, although the IN list uses
		/// Int64.
		/// </summary>
		private void Gravar()
		{
			DialogResult dialogResultMaxNota;
			short i;
			Recordset xdbPLV = new Recordset();
			Recordset xdbTerminal = new Recordset();
			Recordset xdbUpdate = new Recordset();
			if (cmbFilial.SelectedIndex < 0)
			{
				MessageBox.Show("Necessário informar a filial!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbFilial.Focus();
				return;
			}
			if (!txtNumeroInicial.Verifica())
				return;
			if (!txtNumeroFinal.Verifica())
				return;
			txtMotivo.Text = txtMotivo.Text.Trim();
			if (!txtMotivo.Verifica())
				return;
			if (txtMotivo.Text.Length < 15)
			{
				MessageBox.Show("Motivo da inutilização deve conter ao menos 15 caracteres.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtMotivo.Focus();
				return;
			}
			if (!(Funcoes.CInt(txtNumeroInicial.Text) > 0))
			{
				MessageBox.Show("Número Inicial deve ser maior que zero!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtNumeroInicial.Focus();
				return;
			}
			if (!(Funcoes.CInt(txtNumeroFinal.Text) > 0))
			{
				MessageBox.Show("Número Final deve ser maior que zero!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtNumeroFinal.Focus();
				return;
			}
			if (Funcoes.CInt(txtNumeroFinal.Text) < Funcoes.CInt(txtNumeroInicial.Text))
			{
				MessageBox.Show("Número Inicial deve ser menor ou igual ao Número Final!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtNumeroInicial.Focus();
				return;
			}
			// The series must be non-empty and made only of the digits 0 to 9, because it is
			// placed straight into the queries below.
			if (txtSerie.Text == "" || !Funcoes.IsNumeric(txtSerie.Text) || !txtSerie.Text.All(c => c >= '0' && c <= '9'))
			{
				MessageBox.Show("Necessário informar série válida!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtSerie.Focus();
				return;
			}
			// Rejects the whole range if any number in it already exists for this filial and
			// series, and reports the first row returned.
			xdbUpdate.OpenService("SELECT NotaNFE FROM MovimentoNFE WHERE ModeloNFE = 65 AND FilialNFE = " + Convert.ToInt32(cmbFilial.Text.Substring(0, 6)) + " AND NotaNFE IN ( " + RetornaSequenciaNumeros(Convert.ToInt64(txtNumeroInicial.Text), Convert.ToInt64(txtNumeroFinal.Text)) + " ) AND SerieNFE = '" + txtSerie.Text + "'", "MovimentoNFE", "GERAL");
			if (!(xdbUpdate.EOF))
			{
				MessageBox.Show("Nota " + xdbUpdate.Field<object>("NotaNFE") + " já consta no MovimentoNFE!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtNumeroInicial.Focus();
				return;
			}
			xdbUpdate.OpenService("SELECT MAX(NotaNFE) AS NotaNFE FROM MovimentoNFE WHERE ModeloNFE = 65 AND FilialNFE = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)) + " AND SerieNFE = '" + txtSerie.Text + "'", "MovimentoNFE", "GERAL");
			if (!(xdbUpdate.EOF))
			{
				// The test is true when the final number is at least the highest issued number.
				// With a maximum of 100, a final of 100 warns and 99 does not. A null maximum
				// counts as 0, so every positive final warns.
				if (Convert.ToInt32(xdbUpdate.Field<object>("NotaNFE") == null ? 0 : xdbUpdate.Field<object>("NotaNFE")) - 1 < Funcoes.CInt(txtNumeroFinal.Text))
				{
					// Operator 99999 can go ahead only by answering Yes in five dialogs in a row.
					// Cancel is the default button, and No or Cancel at any round aborts. Every
					// other operator is refused outright.
					if (Funcoes.glOperCodigo == 99999)
					{
						for (i = 1; i <= 5; i++)
						{
							dialogResultMaxNota = MessageBox.Show("Você esta inutilizando um número superior ao último número emitido!" + Environment.NewLine + "Caso inutilize essa numeração haverá numerações vagas." + Environment.NewLine + "Tem certeza que deseja fazer isso?", "ATENÇÃO " + i, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
							if (dialogResultMaxNota == DialogResult.Yes)
							{
								continue;
							}
							else if (dialogResultMaxNota == DialogResult.No || dialogResultMaxNota == DialogResult.Cancel)
							{
								txtNumeroInicial.Focus();
								return;
							}
						}
					}
					else
					{
						MessageBox.Show("Não é possível inutilizar um número superior ao último número emitido!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txtNumeroInicial.Focus();
						return;
					}
				}
			}
			xdbUpdate.OpenService("SELECT MIN(NotaNFE) AS NotaNFE FROM MovimentoNFE WHERE ModeloNFE = 65 AND FilialNFE = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)) + " AND SerieNFE = '" + txtSerie.Text + "'", "MovimentoNFE", "GERAL");
			if (!(xdbUpdate.EOF))
			{
				// The test is true when the final number is below the lowest issued number minus
				// one. With a minimum of 50, a final of 48 warns, while 49, which ends right
				// before 50, passes.
				if (Convert.ToInt32(xdbUpdate.Field<object>("NotaNFE") == null ? 0 : xdbUpdate.Field<object>("NotaNFE")) - 1 > Funcoes.CInt(txtNumeroFinal.Text))
				{
					if (Funcoes.glOperCodigo == 99999)
					{
						for (i = 1; i <= 5; i++)
						{
							dialogResultMaxNota = MessageBox.Show("Você esta inutilizando um número inferior ao primeiro número emitido!" + Environment.NewLine + "Caso inutilize essa numeração haverá numerações vagas." + Environment.NewLine + "Tem certeza que deseja fazer isso?", "ATENÇÃO " + i, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
							if (dialogResultMaxNota == DialogResult.Yes)
							{
								continue;
							}
							else if (dialogResultMaxNota == DialogResult.No || dialogResultMaxNota == DialogResult.Cancel)
							{
								txtNumeroInicial.Focus();
								return;
							}
						}
					}
					else
					{
						MessageBox.Show("Não é possível inutilizar um número inferior ao primeiro número emitido!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txtNumeroInicial.Focus();
						return;
					}
				}
			}
			// Each pass builds and executes one INSERT, so rows for earlier numbers are already
			// written if a later pass returns early.
			for (int xNroNota = Funcoes.CInt(txtNumeroInicial.Text), loopTo = Funcoes.CInt(txtNumeroFinal.Text); xNroNota <= loopTo; xNroNota++)
			{
				// The Terminal value is copied from the highest-numbered row of this filial and
				// series, and falls back to the current terminal's Codigo when none exists. This
				// query compares the series as an integer, while the others compare it as text.
				xdbTerminal.OpenService("SELECT TOP 1 Terminal, NotaNFE FROM MovimentoNFE WHERE ModeloNFE = 65 AND CAST(SerieNFe AS INT) = " + txtSerie.Text + " AND MovimentoNFE.FilialNFE = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)) + " ORDER BY NotaNFE DESC", "MovimentoNFE", "GERAL");
				xdbUpdate.Clear();
				// The "@Controle" text is quoted by Insert; the Replace before execution removes
				// those quotes so the statement carries the bare @Controle token.
				xdbUpdate.Add("Controle", "@Controle", false);
				if (!(xdbTerminal.EOF))
					xdbUpdate.Add("Terminal", xdbTerminal.Field<int>("Terminal"));
				else
					xdbUpdate.Add("Terminal", Funcoes.glTblPDVTerminal.Field<int>("Codigo"));
				xdbUpdate.Add("DataNFE", DateTime.Today.Date);
				xdbUpdate.Add("FilialNFE", Funcoes.CInt(cmbFilial.Text.Substring(0, 6)));
				xdbUpdate.Add("NotaNFE", xNroNota);
				xdbUpdate.Add("SerieNFE", txtSerie.Text, false);
				// Status 7 with StatusCancelar 0 marks the row; the motive is stored in
				// MotivoCancelar.
				xdbUpdate.Add("Status", 7);
				xdbUpdate.Add("StatusCancelar", 0);
				xdbUpdate.Add("MotivoCancelar", txtMotivo.Text, false);
				xdbUpdate.Add("ModeloNFE", 65);
				// Version and environment come from the PDAVendedor row using this series and
				// filial when exactly one exists. More than one such row aborts the save.
				xdbPLV.OpenService("SELECT PDAVendedor.Codigo, PDAVendedor.NFeAmbiente, PDAVendedor.NFCeVersao FROM POCKET..PDAVendedor AS PDAVendedor WHERE PDAVendedor.SerieNFCe = '" + txtSerie.Text + "' AND PDAVendedor.Filial = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)), "PDAVendedor", "POCKET");
				if (!(xdbPLV.EOF))
				{
					if (xdbPLV.RecordCount == 1)
					{
						xdbUpdate.Add("Versao", xdbPLV.Field<int>("NFCeVersao"));
						xdbUpdate.Add("Ambiente", xdbPLV.Field<int>("NFeAmbiente"));
					}
					else
					{
						MessageBox.Show("Mais de um vendedor com a serie " + txtSerie.Text, "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
				else
				{
					// Without a vendedor, the values come from PDVTerminalFilial for this filial
					// and series, and otherwise from the current terminal record.
					xdbPLV.OpenService("SELECT NFCeAmbiente, NFCeVersao FROM PDVTerminalFilial WHERE Filial = " + Funcoes.CInt((cmbFilial.Text).Substring(0, 6)) + " AND NFCESerie = '" + txtSerie.Text + "'", "PDVTerminalFilial", "GERAL");
					if (!(xdbPLV.EOF))
					{
						xdbUpdate.Add("Versao", xdbPLV.Field<string>("NFCeVersao"), false);
						xdbUpdate.Add("Ambiente", xdbPLV.Field<int>("NFCeAmbiente"));
					}
					else
					{
						xdbUpdate.Add("Versao", Funcoes.glTblPDVTerminal.Field<string>("NFCeVersao"), false);
						xdbUpdate.Add("Ambiente", Funcoes.glTblPDVTerminal.Field<int>("NFCeAmbiente"));
					}
				}
				Funcoes.glCommander.AtribuirDataOperador(xdbUpdate);
				Funcoes.ExecuteServiceID("INSERT INTO MovimentoNFE " + xdbUpdate.Insert(true).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
			}
			// Closing also disposes the form through FrmNFCeInutilizacao_FormClosed.
			Close();
		}

		internal Label label14;
		private ComboBox cmbFilial;
		internal Label label1;
		internal TextBox.Net.TextBoxEx txtMotivo;
		internal Label label2;
		internal Label label3;
		internal Label label4;
		internal TextBox.Net.TextBoxEx txtSerie;
		internal TextBox.Net.TextBoxEx txtNumeroInicial;
		internal TextBox.Net.TextBoxEx txtNumeroFinal;
		internal Namtuk.MyCommandButtonNET cmdFechar;
		internal Namtuk.MyCommandButtonNET cmdOK;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// cmbFilial uses DropDownList, so its text is always one of the formatted entries that the
		/// Substring(0, 6) parsing expects. The series and both number fields start at "0".
		/// </summary>
		private void InitializeComponent()
		{
			label14 = new Label();
			cmbFilial = new ComboBox();
			label1 = new Label();
			txtMotivo = new TextBox.Net.TextBoxEx();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			txtSerie = new TextBox.Net.TextBoxEx();
			txtNumeroInicial = new TextBox.Net.TextBoxEx();
			txtNumeroFinal = new TextBox.Net.TextBoxEx();
			cmdFechar = new Namtuk.MyCommandButtonNET();
			cmdOK = new Namtuk.MyCommandButtonNET();
			SuspendLayout();
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new Point(31, 12);
			label14.Name = "label14";
			label14.Size = new Size(30, 13);
			label14.TabIndex = 10064;
			label14.Text = "Filial:";
			// 
			// cmbFilial
			// 
			cmbFilial.AutoCompleteSource = AutoCompleteSource.CustomSource;
			cmbFilial.BackColor = Color.MistyRose;
			cmbFilial.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbFilial.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbFilial.FormattingEnabled = true;
			cmbFilial.Location = new Point(63, 9);
			cmbFilial.MaxLength = 6;
			cmbFilial.Name = "cmbFilial";
			cmbFilial.Size = new Size(240, 23);
			cmbFilial.TabIndex = 10063;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(17, 119);
			label1.Name = "label1";
			label1.Size = new Size(42, 13);
			label1.TabIndex = 10071;
			label1.Text = "Motivo:";
			// 
			// txtMotivo
			// 
			txtMotivo.Aver = "";
			txtMotivo.BackColor = Color.MistyRose;
			txtMotivo.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtMotivo.BackColorNormal = SystemColors.Window;
			txtMotivo.BackColorObrigatorio = Color.MistyRose;
			txtMotivo.Base = null;
			txtMotivo.CampoTela = "1";
			txtMotivo.CasasDecimais = 0;
			txtMotivo.DBCampo = "";
			txtMotivo.Existe = false;
			txtMotivo.ListaPesquisa = "";
			txtMotivo.Location = new Point(63, 114);
			txtMotivo.Mascara = "";
			txtMotivo.MinLength = 0;
			txtMotivo.Multiline = true;
			txtMotivo.Name = "txtMotivo";
			txtMotivo.Obrigatorio = true;
			txtMotivo.PermiteNegativo = false;
			txtMotivo.Service = null;
			txtMotivo.SimularEnter = true;
			txtMotivo.Size = new Size(240, 91);
			txtMotivo.Sql = "Select * from T Where Codigo = ?";
			txtMotivo.SQLite = false;
			txtMotivo.Tabela = null;
			txtMotivo.TabIndex = 10070;
			txtMotivo.TabStop = false;
			txtMotivo.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Texto;
			txtMotivo.txtNome = null;
			txtMotivo.ValorPadrao = "";
			txtMotivo.Value = "";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(27, 42);
			label2.Name = "label2";
			label2.Size = new Size(34, 13);
			label2.TabIndex = 10072;
			label2.Text = "Série:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(12, 67);
			label3.Name = "label3";
			label3.Size = new Size(52, 13);
			label3.TabIndex = 10073;
			label3.Text = "Nº Inicial:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new Point(17, 93);
			label4.Name = "label4";
			label4.Size = new Size(47, 13);
			label4.TabIndex = 10074;
			label4.Text = "Nº Final:";
			// 
			// txtSerie
			// 
			txtSerie.Aver = "FILIAL";
			txtSerie.BackColor = Color.MistyRose;
			txtSerie.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtSerie.BackColorNormal = SystemColors.Window;
			txtSerie.BackColorObrigatorio = Color.MistyRose;
			txtSerie.Base = null;
			txtSerie.CampoTela = "1";
			txtSerie.CasasDecimais = 0;
			txtSerie.DBCampo = "";
			txtSerie.Existe = true;
			txtSerie.ListaPesquisa = "";
			txtSerie.Location = new Point(65, 38);
			txtSerie.Mascara = "";
			txtSerie.MaxLength = 10;
			txtSerie.MinLength = 0;
			txtSerie.Name = "txtSerie";
			txtSerie.Obrigatorio = true;
			txtSerie.PermiteNegativo = false;
			txtSerie.Service = null;
			txtSerie.SimularEnter = true;
			txtSerie.Size = new Size(55, 20);
			txtSerie.Sql = "Select * from T Where Codigo = ?";
			txtSerie.SQLite = false;
			txtSerie.Tabela = null;
			txtSerie.TabIndex = 10075;
			txtSerie.Text = "0";
			txtSerie.TextAlign = HorizontalAlignment.Right;
			txtSerie.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
			txtSerie.txtNome = null;
			txtSerie.ValorPadrao = "0";
			txtSerie.Value = "0";
			// 
			// txtNumeroInicial
			// 
			txtNumeroInicial.Aver = "FILIAL";
			txtNumeroInicial.BackColor = Color.MistyRose;
			txtNumeroInicial.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtNumeroInicial.BackColorNormal = SystemColors.Window;
			txtNumeroInicial.BackColorObrigatorio = Color.MistyRose;
			txtNumeroInicial.Base = null;
			txtNumeroInicial.CampoTela = "1";
			txtNumeroInicial.CasasDecimais = 0;
			txtNumeroInicial.DBCampo = "";
			txtNumeroInicial.Existe = true;
			txtNumeroInicial.ListaPesquisa = "";
			txtNumeroInicial.Location = new Point(65, 63);
			txtNumeroInicial.Mascara = "";
			txtNumeroInicial.MaxLength = 10;
			txtNumeroInicial.MinLength = 0;
			txtNumeroInicial.Name = "txtNumeroInicial";
			txtNumeroInicial.Obrigatorio = true;
			txtNumeroInicial.PermiteNegativo = false;
			txtNumeroInicial.Service = null;
			txtNumeroInicial.SimularEnter = true;
			txtNumeroInicial.Size = new Size(55, 20);
			txtNumeroInicial.Sql = "Select * from T Where Codigo = ?";
			txtNumeroInicial.SQLite = false;
			txtNumeroInicial.Tabela = null;
			txtNumeroInicial.TabIndex = 10076;
			txtNumeroInicial.Text = "0";
			txtNumeroInicial.TextAlign = HorizontalAlignment.Right;
			txtNumeroInicial.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
			txtNumeroInicial.txtNome = null;
			txtNumeroInicial.ValorPadrao = "0";
			txtNumeroInicial.Value = "0";
			// 
			// txtNumeroFinal
			// 
			txtNumeroFinal.Aver = "FILIAL";
			txtNumeroFinal.BackColor = Color.MistyRose;
			txtNumeroFinal.BackColorFocus = Color.FromArgb(255, 255, 192);
			txtNumeroFinal.BackColorNormal = SystemColors.Window;
			txtNumeroFinal.BackColorObrigatorio = Color.MistyRose;
			txtNumeroFinal.Base = null;
			txtNumeroFinal.CampoTela = "1";
			txtNumeroFinal.CasasDecimais = 0;
			txtNumeroFinal.DBCampo = "";
			txtNumeroFinal.Existe = true;
			txtNumeroFinal.ListaPesquisa = "";
			txtNumeroFinal.Location = new Point(65, 89);
			txtNumeroFinal.Mascara = "";
			txtNumeroFinal.MaxLength = 10;
			txtNumeroFinal.MinLength = 0;
			txtNumeroFinal.Name = "txtNumeroFinal";
			txtNumeroFinal.Obrigatorio = true;
			txtNumeroFinal.PermiteNegativo = false;
			txtNumeroFinal.Service = null;
			txtNumeroFinal.SimularEnter = true;
			txtNumeroFinal.Size = new Size(55, 20);
			txtNumeroFinal.Sql = "Select * from T Where Codigo = ?";
			txtNumeroFinal.SQLite = false;
			txtNumeroFinal.Tabela = null;
			txtNumeroFinal.TabIndex = 10077;
			txtNumeroFinal.Text = "0";
			txtNumeroFinal.TextAlign = HorizontalAlignment.Right;
			txtNumeroFinal.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
			txtNumeroFinal.txtNome = null;
			txtNumeroFinal.ValorPadrao = "0";
			txtNumeroFinal.Value = "0";
			// 
			// cmdFechar
			// 
			cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
			cmdFechar.BackColor = Color.FromArgb(0, 192, 192);
			cmdFechar.BackColorDisabled = Color.FromArgb(0, 192, 192);
			cmdFechar.BackColorDown = Color.FromArgb(0, 192, 192);
			cmdFechar.BackColorFocus = Color.FromArgb(0, 192, 192);
			cmdFechar.BackColorOver = Color.FromArgb(0, 192, 192);
			cmdFechar.BackgroundImageLayout = ImageLayout.None;
			cmdFechar.BorderColor = Color.Gray;
			cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
			cmdFechar.Depth = 2;
			cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
			cmdFechar.DropDownPicture = null;
			cmdFechar.DropDownWidth = 18;
			cmdFechar.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdFechar.ForeColor = Color.White;
			cmdFechar.ForeColorDisabled = SystemColors.GrayText;
			cmdFechar.ForeColorDown = Color.White;
			cmdFechar.ForeColorFocus = Color.White;
			cmdFechar.ForeColorOver = Color.White;
			cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			cmdFechar.Image = null;
			cmdFechar.ImageAlign = ContentAlignment.MiddleLeft;
			cmdFechar.ImageDisabled = null;
			cmdFechar.ImageDown = null;
			cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
			cmdFechar.ImageFocus = null;
			cmdFechar.ImageOffset = new Point(0, 0);
			cmdFechar.ImageOver = null;
			cmdFechar.Location = new Point(187, 216);
			cmdFechar.Name = "cmdFechar";
			cmdFechar.Size = new Size(93, 37);
			cmdFechar.TabIndex = 10079;
			cmdFechar.Text = "Fechar";
			cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
			cmdFechar.TextEffectSize = 2f;
			cmdFechar.TextFadeCycle = -1;
			cmdFechar.TextFadeSpeed = 10;
			cmdFechar.TextOffset = new Point(0, 0);
			cmdFechar.UseVisualStyleBackColor = false;
			// 
			// cmdOK
			// 
			cmdOK.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Custom;
			cmdOK.BackColor = Color.FromArgb(15, 86, 130);
			cmdOK.BackColorDisabled = Color.FromArgb(15, 86, 130);
			cmdOK.BackColorDown = Color.FromArgb(207, 221, 230);
			cmdOK.BackColorFocus = Color.FromArgb(15, 86, 130);
			cmdOK.BackColorOver = Color.FromArgb(207, 221, 230);
			cmdOK.BackgroundImageLayout = ImageLayout.None;
			cmdOK.BorderColor = Color.Gray;
			cmdOK.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.MouseOver;
			cmdOK.Depth = 2;
			cmdOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Always;
			cmdOK.DropDownPicture = null;
			cmdOK.DropDownWidth = 18;
			cmdOK.FlatAppearance.BorderColor = Color.Black;
			cmdOK.FlatAppearance.BorderSize = 4;
			cmdOK.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdOK.ForeColor = Color.White;
			cmdOK.ForeColorDisabled = Color.Silver;
			cmdOK.ForeColorDown = Color.FromArgb(15, 86, 130);
			cmdOK.ForeColorFocus = Color.White;
			cmdOK.ForeColorOver = Color.FromArgb(15, 86, 130);
			cmdOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			cmdOK.Image = null;
			cmdOK.ImageAlign = ContentAlignment.MiddleLeft;
			cmdOK.ImageDisabled = null;
			cmdOK.ImageDown = null;
			cmdOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.None;
			cmdOK.ImageFocus = null;
			cmdOK.ImageOffset = new Point(5, 0);
			cmdOK.ImageOver = null;
			cmdOK.Location = new Point(65, 216);
			cmdOK.Name = "cmdOK";
			cmdOK.Size = new Size(94, 37);
			cmdOK.TabIndex = 10078;
			cmdOK.Text = "Ok";
			cmdOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.None;
			cmdOK.TextEffectSize = 1f;
			cmdOK.TextFadeCycle = -1;
			cmdOK.TextFadeSpeed = 10;
			cmdOK.TextOffset = new Point(0, 0);
			cmdOK.UseVisualStyleBackColor = false;
			// 
			// frmNFCeInutilizacao
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(326, 269);
			Controls.Add(cmdFechar);
			Controls.Add(cmdOK);
			Controls.Add(txtNumeroFinal);
			Controls.Add(txtNumeroInicial);
			Controls.Add(txtSerie);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(txtMotivo);
			Controls.Add(label14);
			Controls.Add(cmbFilial);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "frmNFCeInutilizacao";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "NFC-e Inutilizar";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
