/*
 * Collects the fiscal-document details for one sales movement before printing: either a consumer
 * receipt (species 65) or an invoice (species 55), plus the buyer CPF/CNPJ, carrier and plate, a
 * printed message, and for the invoice the emission and exit dates and times. Set pbCtrlMov and
 * pbForcli before the form is activated, because the first Activated event runs MostraDados, which
 * queries with them and pre-fills the controls. CmdGerar_Click validates the entries in a fixed
 * order. It then updates the Movimento row, replaces the MovimentoTexto message rows, saves two
 * checkbox preferences to the registry, and sets Funcoes globals (species, print flag,
 * gift-receipt copies, delivery flag, message) for code outside the form. fTbl is a shared scratch
 * recordset reused by most of these steps.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using PedidoLojas.Net.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
	public partial class FrmImpCupomDados : Form
	{
		/// <summary>
		/// Controle key of the Movimento row, concatenated into every query, UPDATE and Exclusao
		/// call; if no row matches it, MostraDados warns and closes the form.
		/// </summary>
		public double pbCtrlMov = 0;
		/// <summary>
		/// Customer code; 0 means no customer, which blocks NF-e and non-presential sales in
		/// CmdGerar_Click, and it drives the address completeness query in MostraDados.
		/// </summary>
		public int pbForcli = 0;

		/// <summary>
		/// Scratch recordset shared by the completeness check, the TipoES list, ProdutorRural and
		/// the UPDATE/INSERT field builders; each use starts with Clear or OpenService, so nothing
		/// in it carries over between steps.
		/// </summary>
		Recordset fTbl = new Recordset();
		/// <summary>
		/// Holds the joined movement row loaded by MostraDados, read only during that load.
		/// </summary>
		Recordset fTblMov = new Recordset();
		/// <summary>
		/// Set only after a successful first load: it stops later activations from resetting the
		/// fields, and it stops the load's own combo binding from writing glCodCupomAlternativo.
		/// </summary>
		bool fAtivo = false;
		/// <summary>
		/// Last key seen by the form handlers; KeyPreview is on, so they run before the control
		/// handlers and CmbTipoDocumento_KeyDown can read the current key.
		/// </summary>
		Keys fTecla = Keys.None;
		/// <summary>
		/// True when the customer lacks any of Cidade, Endereco, Bairro, CEP or UF; consulted only
		/// for non-presential sales.
		/// </summary>
		bool fForcliIncompleto = false;
		private System.ComponentModel.IContainer components = null;

		public FrmImpCupomDados()
		{
			InitializeComponent();
			// Load is attached in InitializeComponent; Activated runs after it and performs the
			// data load once.
			this.Activated += FrmImpCupomDados_Activated;
			this.KeyDown += FrmImpCupomDados_KeyDown;
			this.KeyPress += FrmImpCupomDados_KeyPress;
			this.cmbTipoDocumento.GotFocus += CmbTipoDocumento_GotFocus;
			this.cmbTipoDocumento.KeyDown += CmbTipoDocumento_KeyDown;
			this.txtDocumento.GotFocus += TxtDocumento_GotFocus;
			this.txtDocumento.KeyDown += TxtDocumento_KeyDown;
			this.txtDocumento.KeyPress += TxtDocumento_KeyPress;
			this.txtTransportadora.LostFocus += TxtTransportadora_LostFocus;
			this.cmbTipoAlternativo.SelectedIndexChanged += CmbTipoAlternativo_SelectedIndexChanged;
			this.chkEntrega.Click += ChkEntrega_Click;
			this.rbCupom.Click += RbCupom_Click;
			this.rbNota.Click += RbNota_Click;
			this.cmdGerar.Click += CmdGerar_Click;
			this.cmdFechar.Click += CmdFechar_Click;
		}

		private void RbCupom_Click(object sender, EventArgs e)
		{
			CamposNFCe();
		}

		/// <summary>
		/// Shows the receipt panel and delivery checkbox when rbCupom is checked, otherwise the
		/// invoice panel, and in both cases resets the document type to index 1, which is "2-CPF".
		/// </summary>
		private void CamposNFCe()
		{
			if (this.rbCupom.Checked == true)
			{
				this.pnNF.Visible = false;
				this.pnNFC.Visible = true;
				this.chkEntrega.Visible = true;
			}
			else
			{
				this.pnNFC.Visible = false;
				this.pnNF.Visible = true;
				this.chkEntrega.Visible = false;
			}

			this.cmbTipoDocumento.SelectedIndex = 1;
		}

		private void RbNota_Click(object sender, EventArgs e)
		{
			CamposNFe();
		}

		/// <summary>
		/// Mirror of CamposNFCe for the invoice: re-enables the document combo and selects index 0
		/// ("1-CNPJ"); it leaves the delivery checkbox visibility untouched.
		/// </summary>
		private void CamposNFe()
		{
			if (this.rbNota.Checked == true)
			{
				this.pnNF.Visible = true;
				this.pnNFC.Visible = false;
			}
			else
			{
				this.pnNF.Visible = false;
				this.pnNFC.Visible = true;
			}

			this.cmbTipoDocumento.Enabled = true;
			this.cmbTipoDocumento.SelectedIndex = 0;
		}

		private void CmbTipoDocumento_GotFocus(object sender, System.EventArgs e)
		{
			// Clears any stale key so that entering the combo does not look like a pending Enter.
			fTecla = Keys.None;
		}

		private void CmbTipoDocumento_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Enter advances focus: to txtDocumento when it is enabled, otherwise to
			// txtMensagem.
			if (fTecla != Keys.Return) return;

			if (this.txtDocumento.Enabled == true)
			{
				this.txtDocumento.Focus();
			}
			else
			{
				this.txtMensagem.Focus();
			}
		}

		private void CmbTipoAlternativo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (fAtivo)
			{
				// The bound items are KeyValuePair entries keyed by TipoES code, so the Key is the
				// code stored in the global.
				Funcoes.glCodCupomAlternativo = Funcoes.CInt(((KeyValuePair<string, string>)cmbTipoAlternativo.SelectedItem).Key);
			}
		}

		private void FrmImpCupomDados_KeyPress(object sender, KeyPressEventArgs e)
		{
			fTecla = (Keys)e.KeyChar;
			// Enter turns into Tab except in TextBoxEx and ucData controls, which are excluded so
			// that Enter reaches them unchanged.
			if (fTecla == Keys.Return)
			{
				if (ActiveControl is TextBoxEx || ActiveControl is ucData)
				{
				}
				else
				{
					e.Handled = true;
					SendKeys.Send("{TAB}");
				}
			}
		}

		private void FrmImpCupomDados_KeyDown(object sender, KeyEventArgs e)
		{
			fTecla = e.KeyCode;
			// F4 opens the general lookup for the focused TextBoxEx, Escape closes the form, and
			// Up moves focus backward with Shift+Tab except in TextBoxEx or ucData.
			if (e.KeyCode == Keys.F4)
			{
				TextBoxEx wTxt = ActiveControl as TextBoxEx;
				if (wTxt != null) Funcoes.ProcuraCadastroGeral(wTxt, "", 1, "");
			}

			if (e.KeyCode == Keys.Escape) Close();

			if (fTecla == Keys.Up)
			{
				if (ActiveControl is TextBoxEx || ActiveControl is ucData)
				{
				}
				else
				{
					e.Handled = true;
					SendKeys.Send("+{TAB}");
				}
			}
		}

		private void CmdFechar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CmdGerar_Click(object sender, EventArgs e)
		{
			// Checks run in order: contract module, rural-producer rule (receipt only),
			// non-presential requirements, customer for NF-e, document digits, then NF-e dates and
			// times; any failure shows a message and returns before anything is written.
			if (this.rbCupom.Checked == true)
			{
				if (Funcoes.VerificarModulosContrato(Funcoes.eModulosContrato.NFCe, Funcoes.glTermFilial) == 0)
				{
					MessageBox.Show("Módulo [26-NFC-e] não está Ativo no contrato para CNPJ [" + Funcoes.glTermFilialDoc + "]. Entre em contato com Setor Comercial da Sistemix.", "Módulo não Encontrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if (!ProdutorRural()) return;
			}
			else
			{
				if (Funcoes.VerificarModulosContrato(Funcoes.eModulosContrato.NFe, Funcoes.glTermFilial) == 0)
				{
					MessageBox.Show("Módulo [25-NF-e] não está Ativo no contrato para CNPJ [" + Funcoes.glTermFilialDoc + "]. Entre em contato com Setor Comercial da Sistemix.", "Módulo não Encontrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			if (this.chkVendaNaoPresencial.Checked == true)
			{
				// A blank plate or carrier "0" fails; focus goes to the carrier when it is "0",
				// otherwise to the plate, and both paths return.
				if (this.txtPlacaTransportadora.Text == "" || this.txtTransportadora.Text == "0")
				{
					MessageBox.Show("Quando selecionado a opção de Venda não presencial é obrigatório a informação da transportadora !", "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					if (this.txtTransportadora.Text == "0") 
					{
						this.txtTransportadora.Focus();
						return;
					} 
					else if (this.txtPlacaTransportadora.Text == "")
					{
						this.txtPlacaTransportadora.Focus();
						return;
					}
				}
				else
				{
					// With a customer chosen, an incomplete address still blocks; without a
					// customer the non-presential sale is refused.
					if (pbForcli != 0)
					{
						if (fForcliIncompleto)
						{
							MessageBox.Show("Os dados Endereço, Bairro, Cep, UF, precisam ser informados corretamente no cadastro do cliente !", "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							txtTransportadora.Focus();
							return;
						}
					}
					else
					{
						MessageBox.Show("Quando Venda não Presencial é obrigatório informar o Cliente !", "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
				}
			}

			if (this.rbNota.Checked == true)
			{
				if (pbForcli == 0)
				{
					MessageBox.Show("Quando NF-e é obrigatório informar o Cliente !", "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}

			// The type is the prefix before '-' in the combo text: "2-CPF" gives Substring(0, 1) =
			// "2", so the value is 2.
			byte wTipoDocumento = Convert.ToByte(cmbTipoDocumento.SelectedItem.ToString().Substring(0, cmbTipoDocumento.SelectedItem.ToString().IndexOf("-")));

			if (wTipoDocumento == 1)
			{
				// CNPJ and CPF go through the same VerificaCGC_CPF call, where 0 means invalid;
				// only the message differs.
				if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
				{
					MessageBox.Show("CNPJ Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					txtDocumento.Focus();
					return;
				}
			}

			if (wTipoDocumento == 2)
			{
				if (Funcoes.VerificaCGC_CPF(txtDocumento.Text) == 0)
				{
					MessageBox.Show("CPF Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					txtDocumento.Focus();
					return;
				}
			}

			if (this.rbNota.Checked == true)
			{
				DateTime wHora;
				// "__/__/____" is the bare date mask, meaning nothing was typed.
				if (this.ucDataEmissao.GetData() == "__/__/____")
				{
					MessageBox.Show("Data Emissão é obrigatória !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.ucDataEmissao.Focus();
					return;
				}

				if (this.txtHoraEmissao.Text == "__:__")
				{
					MessageBox.Show("Hora Emissão é obrigatória !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.txtHoraEmissao.Focus();
					return;
				}

				// TryParseExact with "HH:mm" catches filled-in but impossible times such as
				// "25:10", which pass the mask check.
				if (!DateTime.TryParseExact(this.txtHoraEmissao.Text, "HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out wHora))
				{
					MessageBox.Show("Hora Emissão é inválida !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.txtHoraEmissao.Focus();
					return;
				}

				if (this.ucDataSaida.GetData() == "__/__/____")
				{
					MessageBox.Show("Data Saída é obrigatória !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.ucDataSaida.Focus();
					return;
				}

				if (this.txtHoraSaida.Text == "__:__")
				{
					MessageBox.Show("Hora Saída é obrigatória !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.txtHoraSaida.Focus();
					return;
				}

				if (!DateTime.TryParseExact(this.txtHoraSaida.Text, "HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out wHora))
				{
					MessageBox.Show("Hora Saída é inválida !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					this.txtHoraSaida.Focus();
					return;
				}
			}

			Funcoes.CursorMousePensando();

			fTbl.Clear();
			// The document is stored only when the print option is on and the field differs from
			// its bare mask; otherwise an empty string is written.
			if (this.chkImprimirCPFNota.Checked == true && txtDocumento.Text != txtDocumento.Mascara)
				fTbl.Add("DocumentoECF", this.txtDocumento.Text, false);
			else
				fTbl.Add("DocumentoECF", "", false);

			if (this.rbCupom.Checked == true)
				Funcoes.glVendaEspecie = 65;
			else
			{
				// Built as "01/" plus the current MM/yyyy and parsed with the current culture,
				// giving the first day of the current month.
				fTbl.Add("RefAnoMes", Convert.ToDateTime("01/" + DateTime.Now.ToString("MM/yyyy")));
				fTbl.Add("Data", Convert.ToDateTime(ucDataEmissao.GetData()));
				// Joins the date text, the hour text and ":00" seconds into a single emission
				// timestamp.
				fTbl.Add("DataHoraEmissao", Convert.ToDateTime(ucDataEmissao.GetData() + " " + txtHoraEmissao.Text + ":00"));
				fTbl.Add("DataSaida", Convert.ToDateTime(ucDataSaida.GetData()));
				fTbl.Add("HoraSaida", this.txtHoraSaida.Text, false);
				fTbl.Add("Finalidade", 1);
				Funcoes.glVendaEspecie = 55;
			}
			// Written as 65 for a receipt and 55 for an invoice, the same value left in
			// glVendaEspecie.
			fTbl.Add("Especie", Funcoes.glVendaEspecie);
			fTbl.Add("Transportadora", this.txtTransportadora.Text, false);
			fTbl.Add("PlacaTransp", this.txtPlacaTransportadora.Text.ToUpper(), false);
			Funcoes.glCommander.AtribuirDataOperador(fTbl);
			Funcoes.ExecuteService("UPDATE Movimento " + fTbl.Update(false) + " WHERE Controle = " + pbCtrlMov.ToString(), "GERAL", Guid.NewGuid());

			// Removes the previous message row (Ordem 100) and any text originating from 'Cupom
			// Fiscal', so repeated runs do not pile up rows; the doubled quotes keep the literal
			// inside the quoted WHERE argument.
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE ItemControle = " + pbCtrlMov.ToString() + " AND Ordem = 100', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoTexto', 'WHERE ItemControle = " + pbCtrlMov.ToString() + " AND OrigemDoTexto = ''Cupom Fiscal''', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());

			Funcoes.glMensagemTela = this.txtMensagem.Text.Trim();
			// A new message row is inserted only when the trimmed text is not blank; it reuses
			// Ordem 100, matching the delete above.
			if (Funcoes.glMensagemTela != "")
			{
				fTbl.Clear();
				fTbl.Add("ItemControle", pbCtrlMov);
				fTbl.Add("Ordem", 100);
				fTbl.Add("TipoOBS", 2);
				fTbl.Add("Informado", 1);
				fTbl.Add("Texto", txtMensagem.Text, false);
				Funcoes.glCommander.AtribuirDataOperador(fTbl);
				Funcoes.ExecuteService("INSERT INTO MovimentoTexto " + fTbl.Insert(false), "GERAL", Guid.NewGuid());
			}

			// Persists both checkboxes; MostraDados restores them on the next opening, defaulting
			// to false.
			Interaction.SaveSetting("PedidoSmart", "FrmImpCupomDados", "chkEntrega.Checked", this.chkEntrega.Checked.ToString());
			Interaction.SaveSetting("PedidoSmart", "FrmImpCupomDados", "chkImprimirCPFNota.Checked", this.chkImprimirCPFNota.Checked.ToString());
			// The field is an integer box whose default is "0".
			Funcoes.glViasComprovantePresente = Convert.ToInt32(this.txtViasComprovantePresente.Text);
			Funcoes.glImprimirCupom = true;
			Close();
			Funcoes.CursorMouseDefault();
		}

		private void ChkEntrega_Click(object sender, EventArgs e)
		{
			// Mirrors the checkbox into glEntrega on user clicks; MostraDados sets the flag itself
			// after restoring the saved state.
			if (chkEntrega.Checked == true)
				Funcoes.glEntrega = true;
			else
				Funcoes.glEntrega = false;
		}

		private void TxtTransportadora_LostFocus(object sender, System.EventArgs e)
		{
			// After a successful carrier lookup, its stored plate fills the plate box only when
			// that box is empty, so a typed plate is kept.
			if (txtTransportadora.Existe)
			{
				if (txtTransportadora.Tabela.Field<string>("Placa") != "")
				{
					if (txtPlacaTransportadora.Text == "") txtPlacaTransportadora.Text = txtTransportadora.Tabela.Field<string>("Placa");
				}
			}
		}

		private void TxtDocumento_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Read-only mode swallows keystrokes; otherwise Enter with a filled document ticks the
			// print option.
			if (txtDocumento.ReadOnly)
			{
				e.KeyChar = Strings.Chr(0);
				e.Handled = true;
			}
			else
			{
				if (e.KeyChar == '\r' && txtDocumento.Text != txtDocumento.Mascara) chkImprimirCPFNota.Checked = true;
			}
		}

		private void TxtDocumento_KeyDown(object sender, KeyEventArgs e)
		{
			if (txtDocumento.ReadOnly)
			{
				e.Handled = true;
			}
		}

		private void TxtDocumento_GotFocus(object sender, System.EventArgs e)
		{
			GotFocusTxtDocumento();
		}

		private void GotFocusTxtDocumento()
		{
			// Switches the mask by the combo's first character, but only when the current mask
			// belongs to the other type or the text is "0". For example, choosing "2-CPF" while
			// the CNPJ mask is set changes it to "___.___.___-__".
			if (this.cmbTipoDocumento.Text.Substring(0, 1) == "1")
			{
				if (this.txtDocumento.Mascara == "___.___.___-__") this.txtDocumento.Mascara = "__.___.___/____-__";
				if (this.txtDocumento.Text == "0") this.txtDocumento.Mascara = "__.___.___/____-__";
			}

			if (this.cmbTipoDocumento.Text.Substring(0, 1) == "2")
			{
				if (this.txtDocumento.Mascara == "__.___.___/____-__") this.txtDocumento.Mascara = "___.___.___-__";
				if (this.txtDocumento.Text == "0") this.txtDocumento.Mascara = "___.___.___-__";
			}
		}

		private void FrmImpCupomDados_Activated(object sender, EventArgs e)
		{
			// Runs once: dates and times default to now, and MostraDados later overwrites them for
			// invoices; if the load fails, fAtivo stays false.
			if (fAtivo) return;

			this.ucDataEmissao.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
			this.txtHoraEmissao.Text = DateTime.Now.ToString("HH:mm");
			this.ucDataSaida.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
			this.txtHoraSaida.Text = DateTime.Now.ToString("HH:mm");

			if (!MostraDados()) return;

			this.cmdGerar.Focus();
			fAtivo = true;
		}

		private bool MostraDados()
		{
			string wSql = "";
			wSql += " SELECT Movimento.Pedido, Forcli.TipoDocumento, Forcli.Documento, Movimento.Especie, Movimento.ValorFrete, Movimento.Transportadora, Movimento.PlacaTransp, ISNULL(TipoES.Codigo, 0) AS TipoESCodigo,";
			wSql += " Movimento.Data, Movimento.DataHoraEmissao, Movimento.DataSaida, Movimento.HoraSaida, Movimento.Filial";
			wSql += " FROM Movimento";
			wSql += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
			// This join is not tied to the movement. ISNULL yields TipoESCodigo 0 only when
			// neither configured code exists in TipoES, and Field reads the first returned row.
			wSql += " LEFT JOIN TipoES ON TipoES.Codigo IN (" + Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt + ", " + Funcoes.glGERALConfig.CodTipoESCupomFiscal + ")";
			wSql += " WHERE Controle = " + pbCtrlMov.ToString();

			fTblMov.OpenService(wSql, "#temp", "GERAL");
            if (fTblMov.EOF)
            {
                MessageBox.Show("Movimento Não Encontrado !", "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return false;
            }

			// Returns a row only when every address field is filled, so EOF marks the customer as
			// incomplete.
			fTbl.OpenService("SELECT Endereco, Bairro, CEP, UF FROM Forcli WHERE Codigo = " + pbForcli.ToString() + " AND Cidade IS NOT NULL AND Cidade <> '' AND Endereco IS NOT NULL AND Endereco <> '' AND Bairro IS NOT NULL AND Bairro <> '' AND CEP IS NOT NULL AND CEP <> '' AND UF IS NOT NULL AND UF <> ''", "Forcli", "GERAL");
			if (fTbl.EOF)
				fForcliIncompleto = true;
			else
				fForcliIncompleto = false;

			this.Text = "Imprimir Documento Fiscal do Pedido " + fTblMov.Field<string>("Pedido");

			// A movement already stored as species "55" opens with the invoice selected.
			if (fTblMov.Field<string>("Especie") == "55")
			{
				rbNota.Checked = true;
				CamposNFe();
			}

			// A stored document is used only for type 1 or 2 with some digits. SelectedIndex =
			// type - 1 maps 1 to "1-CNPJ" and 2 to "2-CPF", and the mask is set before the text so
			// the value fits it; anything else falls back to CPF with the default value.
			if ((fTblMov.Field<int>("TipoDocumento") == 1 || fTblMov.Field<int>("TipoDocumento") == 2) &&
				Funcoes.SoNumeros(fTblMov.Field<string>("Documento"), "", false) != "")
			{
				this.cmbTipoDocumento.SelectedIndex = fTblMov.Field<int>("TipoDocumento") - 1;
				GotFocusTxtDocumento();
				this.txtDocumento.Text = fTblMov.Field<string>("Documento");
			}
			else
			{
				this.cmbTipoDocumento.SelectedIndex = 1;
				txtDocumento.SetaPadrao();
				GotFocusTxtDocumento();
			}

			if (rbNota.Checked)
			{
				ucDataEmissao.SetData(fTblMov.Field<DateTime>("Data").ToString("dd/MM/yyyy"));
				this.txtHoraEmissao.Text = fTblMov.Field<DateTime>("DataHoraEmissao").ToString("HH:mm");
				ucDataSaida.SetData(fTblMov.Field<DateTime>("DataSaida").ToString("dd/MM/yyyy"));
				// HoraSaida is read as a DateTime and shown only as hours and minutes.
				this.txtHoraSaida.Text = fTblMov.Field<DateTime>("HoraSaida").ToString("HH:mm");
			}

			txtTransportadora.Text = fTblMov.Field<string>("Transportadora");
			txtTransportadora.ProcuraCadastro();
			this.txtPlacaTransportadora.Text = fTblMov.Field<string>("PlacaTransp");

			// The alternative type combo appears only when the configured alternate code is
			// positive; it lists at most the first two TipoES rows ordered by Codigo.
			if (Convert.ToInt32(Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt) > 0)
			{
				lblTipoAlternativo.Visible = true;
				cmbTipoAlternativo.Visible = true;
				if (fTblMov.Field<int>("TipoESCodigo") > 0)
				{
					fTbl.OpenService("SELECT Codigo, Nome FROM TipoES WHERE Codigo IN (" + Funcoes.glGERALConfig.CodTipoESCupomFiscalAlt + ", " + Funcoes.glGERALConfig.CodTipoESCupomFiscal + ") ORDER BY Codigo", "TipoES", "GERAL");
					if (!fTbl.EOF)
					{
						Dictionary<string, string> wDic = new Dictionary<string, string>();
						wDic.Add(fTbl.Field<string>("Codigo"), fTbl.Field<string>("Nome"));
						fTbl.MoveNext();
						if (!fTbl.EOF) wDic.Add(fTbl.Field<string>("Codigo"), fTbl.Field<string>("Nome"));

						cmbTipoAlternativo.Items.Clear();
						// Binding happens while fAtivo is false, so selecting index 0 does not
						// write the global.
						cmbTipoAlternativo.DataSource = new BindingSource(wDic, null);
						cmbTipoAlternativo.DisplayMember = "Value";
						cmbTipoAlternativo.ValueMember = "Key";
						cmbTipoAlternativo.SelectedIndex = 0;
					}
				}
			}
			this.chkEntrega.Checked = Convert.ToBoolean(Interaction.GetSetting("PedidoSmart", "FrmImpCupomDados", "chkEntrega.Checked", "false"));
			this.chkImprimirCPFNota.Checked = Convert.ToBoolean(Interaction.GetSetting("PedidoSmart", "FrmImpCupomDados", "chkImprimirCPFNota.Checked", "false"));
			if (chkEntrega.Checked == true) 
				Funcoes.glEntrega = true;
			else
				Funcoes.glEntrega = false;

			ReposicionaCampos();
			return true;
		}

		/// <summary>
		/// When the carrier box is hidden, moves the lower controls up by the measured gaps and
		/// shrinks the form by the same amounts; the second block measures after the first has
		/// moved them.
		/// </summary>
		private void ReposicionaCampos()
		{
			int wDif = 0;

			if (txtTransportadora.Visible == false)
			{
				wDif = cmbTipoAlternativo.Top - txtTransportadora.Top;
				lblTipoAlternativo.Top -= wDif;
				cmbTipoAlternativo.Top -= wDif;
				lblViasComprovantePresente.Top -= wDif;
				txtViasComprovantePresente.Top -= wDif;
				chkEntrega.Top -= wDif;
				cmdGerar.Top -= wDif;
				this.Height -= wDif;
			}

			if (txtTransportadora.Visible == false)
			{
				wDif = txtViasComprovantePresente.Top - cmbTipoAlternativo.Top;
				lblViasComprovantePresente.Top -= wDif;
				txtViasComprovantePresente.Top -= wDif;
				chkEntrega.Top -= wDif;
				cmdGerar.Top -= wDif;
				this.Height -= wDif;
			}
        }

		private void FrmImpCupomDados_Load(object sender, EventArgs e)
		{
			// Configures the carrier lookup: search list, parameterised SQL with a ? placeholder,
			// the linked name box, base and service.
			this.txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
			this.txtTransportadora.Sql = "SELECT Codigo, Nome, Placa FROM Transportadora WHERE Codigo = ?";
			this.txtTransportadora.txtNome = this.txtNomeTransportadora;
			this.txtTransportadora.Base = "GERAL";
			this.txtTransportadora.Service = Funcoes.glServico;

			txtTransportadora.TextChanged += (s, ev) =>
			{
				// Any edit clears Existe, so an earlier lookup result is not relied on until Leave
				// runs the local lookup again.
				this.txtTransportadora.Existe = false;
			};
			txtTransportadora.Leave += (s, ev) =>
			{
				this.txtTransportadora.ProcuraCadastroLocal("geral", true);
			};
			cmdListaTransportadora.Click += (s, ev) =>
			{
				Funcoes.ProcuraCadastroGeral(this.txtTransportadora, "", 1, "");
			};

			// Moves the invoice panel to the left edge and hides it; the receipt panel stays
			// visible because rbCupom starts checked.
			pnNF.Location = new Point(12, pnNF.Location.Y);
			pnNF.Visible = false;
			fAtivo = false;
		}

        private bool ProdutorRural()
        {
			// Checked only when product groups are configured; it finds items of a rural-producer
			// customer that fall in those groups and returns false to block the receipt.
			if (Funcoes.glPedidoLojasConfig.GruposExigemNFe != "")
            {
				string wSql = "";
				wSql += " SELECT TOP 1 Forcli.ProdutorRural, MovimentoItem.Produto, Produto.Grupo";
				wSql += " FROM Movimento";
				wSql += " INNER JOIN Forcli ON Forcli.Codigo = Movimento.Forcli";
				wSql += " INNER JOIN MovimentoItem ON MovimentoItem.ItemControle = Movimento.Controle";
				wSql += " INNER JOIN Produto ON Produto.Codigo = MovimentoItem.Produto";
				// TOP 1 limits the result, so the message lists at most one product code.
				wSql += " WHERE Forcli.ProdutorRural = 1";
				wSql += " AND Movimento.Controle = " + pbCtrlMov.ToString();
				wSql += " AND Produto.Grupo IN (" + Funcoes.glPedidoLojasConfig.GruposExigemNFe + ")";
				fTbl.OpenService(wSql, "#temp", "GERAL");
				if (!fTbl.EOF)
                {
					string wListProds = "";
					do
					{
						wListProds += fTbl.Field<string>("Produto") + ", ";
						fTbl.MoveNext();
					} while (!fTbl.EOF);

					MessageBox.Show("Pedido exige a impressão de NFe para Produtor Rural para esses produtos !" + Environment.NewLine + "Produtos: " + wListProds, "Sistemix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
                }
            }

			return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			// Disposes the designer container's components when disposing is true, then defers to
			// the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpCupomDados));
            this.cmdGerar = new Namtuk.MyCommandButtonNET();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNomeTransportadora = new TextBox.Net.TextBoxEx();
            this.txtTransportadora = new TextBox.Net.TextBoxEx();
            this.lblTransportadora = new System.Windows.Forms.Label();
            this.txtPlacaTransportadora = new TextBox.Net.TextBoxEx();
            this.chkEntrega = new System.Windows.Forms.CheckBox();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.rbCupom = new System.Windows.Forms.RadioButton();
            this.rbNota = new System.Windows.Forms.RadioButton();
            this.pnNF = new System.Windows.Forms.Panel();
            this.txtHoraSaida = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHoraEmissao = new TextBox.Net.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.pnNFC = new System.Windows.Forms.Panel();
            this.txtDocumento = new TextBox.Net.TextBoxEx();
            this.chkImprimirCPFNota = new System.Windows.Forms.CheckBox();
            this.cmbTipoDocumento = new System.Windows.Forms.ComboBox();
            this.chkVendaNaoPresencial = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTipoAlternativo = new System.Windows.Forms.Label();
            this.cmbTipoAlternativo = new System.Windows.Forms.ComboBox();
            this.txtMensagem = new TextBox.Net.TextBoxEx();
            this.cmdListaTransportadora = new Namtuk.MyCommandButtonNET();
            this.lblViasComprovantePresente = new System.Windows.Forms.Label();
            this.ucDataSaida = new PedidoLojas.Net.UserControls.ucData();
            this.ucDataEmissao = new PedidoLojas.Net.UserControls.ucData();
            this.txtViasComprovantePresente = new TextBox.Net.TextBoxEx();
            this.pnNF.SuspendLayout();
            this.pnNFC.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdGerar
            // 
            this.cmdGerar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdGerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGerar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(230)))));
            this.cmdGerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdGerar.BorderColor = System.Drawing.Color.Gray;
            this.cmdGerar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdGerar.Depth = ((short)(2));
            this.cmdGerar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver | Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdGerar.DropDownPicture = null;
            this.cmdGerar.DropDownWidth = ((short)(18));
            this.cmdGerar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGerar.ForeColor = System.Drawing.Color.White;
            this.cmdGerar.ForeColorDisabled = System.Drawing.Color.Gray;
            this.cmdGerar.ForeColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdGerar.ForeColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdGerar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdGerar.Image = null;
            this.cmdGerar.ImageDisabled = null;
            this.cmdGerar.ImageDown = null;
            this.cmdGerar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdGerar.ImageFocus = null;
            this.cmdGerar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdGerar.ImageOver = null;
            this.cmdGerar.Location = new System.Drawing.Point(414, 265);
            this.cmdGerar.Name = "cmdGerar";
            this.cmdGerar.Size = new System.Drawing.Size(106, 31);
            this.cmdGerar.TabIndex = 16;
            this.cmdGerar.Text = "Gerar";
            this.cmdGerar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdGerar.TextEffectSize = 1F;
            this.cmdGerar.TextFadeCycle = ((short)(-1));
            this.cmdGerar.TextFadeSpeed = ((short)(10));
            this.cmdGerar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdGerar.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 10087;
            this.label5.Text = "Placa:";
            // 
            // txtNomeTransportadora
            // 
            this.txtNomeTransportadora.Aver = "";
            this.txtNomeTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNomeTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtNomeTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtNomeTransportadora.Base = null;
            this.txtNomeTransportadora.CampoTela = "1";
            this.txtNomeTransportadora.CasasDecimais = ((byte)(0));
            this.txtNomeTransportadora.DBCampo = "";
            this.txtNomeTransportadora.Enabled = false;
            this.txtNomeTransportadora.Existe = false;
            this.txtNomeTransportadora.ListaPesquisa = "";
            this.txtNomeTransportadora.Location = new System.Drawing.Point(321, 181);
            this.txtNomeTransportadora.Mascara = "";
            this.txtNomeTransportadora.MinLength = 0;
            this.txtNomeTransportadora.Name = "txtNomeTransportadora";
            this.txtNomeTransportadora.Obrigatorio = false;
            this.txtNomeTransportadora.PermiteNegativo = false;
            this.txtNomeTransportadora.Service = null;
            this.txtNomeTransportadora.SimularEnter = true;
            this.txtNomeTransportadora.Size = new System.Drawing.Size(279, 22);
            this.txtNomeTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtNomeTransportadora.SQLite = false;
            this.txtNomeTransportadora.Tabela = null;
            this.txtNomeTransportadora.TabIndex = 10086;
            this.txtNomeTransportadora.TabStop = false;
            this.txtNomeTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtString;
            this.txtNomeTransportadora.txtNome = null;
            this.txtNomeTransportadora.ValorPadrao = "";
            this.txtNomeTransportadora.Value = "";
            // 
            // txtTransportadora
            // 
            this.txtTransportadora.Aver = "TRANSPORTADORA";
            this.txtTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtTransportadora.Base = null;
            this.txtTransportadora.CampoTela = "1";
            this.txtTransportadora.CasasDecimais = ((byte)(0));
            this.txtTransportadora.DBCampo = "";
            this.txtTransportadora.Existe = true;
            this.txtTransportadora.ListaPesquisa = "";
            this.txtTransportadora.Location = new System.Drawing.Point(198, 181);
            this.txtTransportadora.Mascara = "";
            this.txtTransportadora.MinLength = 0;
            this.txtTransportadora.Name = "txtTransportadora";
            this.txtTransportadora.Obrigatorio = false;
            this.txtTransportadora.PermiteNegativo = false;
            this.txtTransportadora.Service = null;
            this.txtTransportadora.SimularEnter = true;
            this.txtTransportadora.Size = new System.Drawing.Size(82, 22);
            this.txtTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtTransportadora.SQLite = false;
            this.txtTransportadora.Tabela = null;
            this.txtTransportadora.TabIndex = 12;
            this.txtTransportadora.Text = "0";
            this.txtTransportadora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtInteger;
            this.txtTransportadora.txtNome = null;
            this.txtTransportadora.ValorPadrao = "0";
            this.txtTransportadora.Value = "0";
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.AutoSize = true;
            this.lblTransportadora.Location = new System.Drawing.Point(104, 184);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new System.Drawing.Size(88, 13);
            this.lblTransportadora.TabIndex = 10085;
            this.lblTransportadora.Text = "Transportadora:";
            // 
            // txtPlacaTransportadora
            // 
            this.txtPlacaTransportadora.Aver = "";
            this.txtPlacaTransportadora.BackColor = System.Drawing.SystemColors.Window;
            this.txtPlacaTransportadora.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPlacaTransportadora.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtPlacaTransportadora.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtPlacaTransportadora.Base = null;
            this.txtPlacaTransportadora.CampoTela = "1";
            this.txtPlacaTransportadora.CasasDecimais = ((byte)(0));
            this.txtPlacaTransportadora.DBCampo = "";
            this.txtPlacaTransportadora.Existe = false;
            this.txtPlacaTransportadora.ListaPesquisa = "";
            this.txtPlacaTransportadora.Location = new System.Drawing.Point(198, 207);
            this.txtPlacaTransportadora.Mascara = "";
            this.txtPlacaTransportadora.MinLength = 0;
            this.txtPlacaTransportadora.Name = "txtPlacaTransportadora";
            this.txtPlacaTransportadora.Obrigatorio = false;
            this.txtPlacaTransportadora.PermiteNegativo = false;
            this.txtPlacaTransportadora.Service = null;
            this.txtPlacaTransportadora.SimularEnter = true;
            this.txtPlacaTransportadora.Size = new System.Drawing.Size(82, 22);
            this.txtPlacaTransportadora.Sql = "Select * from T Where Codigo = ?";
            this.txtPlacaTransportadora.SQLite = false;
            this.txtPlacaTransportadora.Tabela = null;
            this.txtPlacaTransportadora.TabIndex = 13;
            this.txtPlacaTransportadora.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtString;
            this.txtPlacaTransportadora.txtNome = null;
            this.txtPlacaTransportadora.ValorPadrao = "";
            this.txtPlacaTransportadora.Value = "";
            // 
            // chkEntrega
            // 
            this.chkEntrega.AutoSize = true;
            this.chkEntrega.Location = new System.Drawing.Point(199, 235);
            this.chkEntrega.Name = "chkEntrega";
            this.chkEntrega.Size = new System.Drawing.Size(199, 17);
            this.chkEntrega.TabIndex = 15;
            this.chkEntrega.Text = "Imprimir Comprovante de Entrega";
            this.chkEntrega.UseVisualStyleBackColor = true;
            // 
            // cmdFechar
            // 
            this.cmdFechar.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecGradient;
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmdFechar.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdFechar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdFechar.BorderColor = System.Drawing.Color.Gray;
            this.cmdFechar.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver;
            this.cmdFechar.Depth = ((short)(2));
            this.cmdFechar.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver | Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdFechar.DropDownPicture = null;
            this.cmdFechar.DropDownWidth = ((short)(18));
            this.cmdFechar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDisabled = System.Drawing.Color.White;
            this.cmdFechar.ForeColorDown = System.Drawing.Color.White;
            this.cmdFechar.ForeColorFocus = System.Drawing.Color.White;
            this.cmdFechar.ForeColorOver = System.Drawing.Color.White;
            this.cmdFechar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdFechar.Image = null;
            this.cmdFechar.ImageDisabled = null;
            this.cmdFechar.ImageDown = null;
            this.cmdFechar.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdFechar.ImageFocus = null;
            this.cmdFechar.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.ImageOver = null;
            this.cmdFechar.Location = new System.Drawing.Point(526, 265);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(74, 31);
            this.cmdFechar.TabIndex = 17;
            this.cmdFechar.TabStop = false;
            this.cmdFechar.Text = "Fechar";
            this.cmdFechar.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdFechar.TextEffectSize = 1F;
            this.cmdFechar.TextFadeCycle = ((short)(-1));
            this.cmdFechar.TextFadeSpeed = ((short)(10));
            this.cmdFechar.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // rbCupom
            // 
            this.rbCupom.AutoSize = true;
            this.rbCupom.Checked = true;
            this.rbCupom.Location = new System.Drawing.Point(199, 27);
            this.rbCupom.Name = "rbCupom";
            this.rbCupom.Size = new System.Drawing.Size(56, 17);
            this.rbCupom.TabIndex = 10109;
            this.rbCupom.TabStop = true;
            this.rbCupom.Text = "NFC-e";
            this.rbCupom.UseVisualStyleBackColor = true;
            // 
            // rbNota
            // 
            this.rbNota.AutoSize = true;
            this.rbNota.Location = new System.Drawing.Point(315, 27);
            this.rbNota.Name = "rbNota";
            this.rbNota.Size = new System.Drawing.Size(49, 17);
            this.rbNota.TabIndex = 10110;
            this.rbNota.Text = "NF-e";
            this.rbNota.UseVisualStyleBackColor = true;
            // 
            // pnNF
            // 
            this.pnNF.Controls.Add(this.txtHoraSaida);
            this.pnNF.Controls.Add(this.label1);
            this.pnNF.Controls.Add(this.ucDataSaida);
            this.pnNF.Controls.Add(this.txtHoraEmissao);
            this.pnNF.Controls.Add(this.label2);
            this.pnNF.Controls.Add(this.ucDataEmissao);
            this.pnNF.Location = new System.Drawing.Point(400, 94);
            this.pnNF.Name = "pnNF";
            this.pnNF.Size = new System.Drawing.Size(477, 82);
            this.pnNF.TabIndex = 7;
            this.pnNF.TabStop = true;
            // 
            // txtHoraSaida
            // 
            this.txtHoraSaida.Aver = "";
            this.txtHoraSaida.BackColor = System.Drawing.SystemColors.Window;
            this.txtHoraSaida.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraSaida.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtHoraSaida.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtHoraSaida.Base = null;
            this.txtHoraSaida.CampoTela = "1";
            this.txtHoraSaida.CasasDecimais = ((byte)(0));
            this.txtHoraSaida.DBCampo = "";
            this.txtHoraSaida.Existe = true;
            this.txtHoraSaida.ListaPesquisa = "";
            this.txtHoraSaida.Location = new System.Drawing.Point(288, 35);
            this.txtHoraSaida.Mascara = "__:__";
            this.txtHoraSaida.MaxLength = 5;
            this.txtHoraSaida.MinLength = 0;
            this.txtHoraSaida.Name = "txtHoraSaida";
            this.txtHoraSaida.Obrigatorio = false;
            this.txtHoraSaida.PermiteNegativo = false;
            this.txtHoraSaida.Service = null;
            this.txtHoraSaida.SimularEnter = true;
            this.txtHoraSaida.Size = new System.Drawing.Size(38, 22);
            this.txtHoraSaida.Sql = "Select * from T Where Codigo = ?";
            this.txtHoraSaida.SQLite = false;
            this.txtHoraSaida.Tabela = null;
            this.txtHoraSaida.TabIndex = 11;
            this.txtHoraSaida.Text = "__:__";
            this.txtHoraSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraSaida.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtInteger;
            this.txtHoraSaida.txtNome = null;
            this.txtHoraSaida.ValorPadrao = "";
            this.txtHoraSaida.Value = "__:__";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 10122;
            this.label1.Text = "Data Saída:";
            // 
            // txtHoraEmissao
            // 
            this.txtHoraEmissao.Aver = "";
            this.txtHoraEmissao.BackColor = System.Drawing.SystemColors.Window;
            this.txtHoraEmissao.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraEmissao.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtHoraEmissao.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtHoraEmissao.Base = null;
            this.txtHoraEmissao.CampoTela = "1";
            this.txtHoraEmissao.CasasDecimais = ((byte)(0));
            this.txtHoraEmissao.DBCampo = "";
            this.txtHoraEmissao.Existe = true;
            this.txtHoraEmissao.ListaPesquisa = "";
            this.txtHoraEmissao.Location = new System.Drawing.Point(288, 9);
            this.txtHoraEmissao.Mascara = "__:__";
            this.txtHoraEmissao.MaxLength = 5;
            this.txtHoraEmissao.MinLength = 0;
            this.txtHoraEmissao.Name = "txtHoraEmissao";
            this.txtHoraEmissao.Obrigatorio = false;
            this.txtHoraEmissao.PermiteNegativo = false;
            this.txtHoraEmissao.Service = null;
            this.txtHoraEmissao.SimularEnter = true;
            this.txtHoraEmissao.Size = new System.Drawing.Size(38, 22);
            this.txtHoraEmissao.Sql = "Select * from T Where Codigo = ?";
            this.txtHoraEmissao.SQLite = false;
            this.txtHoraEmissao.Tabela = null;
            this.txtHoraEmissao.TabIndex = 9;
            this.txtHoraEmissao.Text = "__:__";
            this.txtHoraEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraEmissao.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtInteger;
            this.txtHoraEmissao.txtNome = null;
            this.txtHoraEmissao.ValorPadrao = "";
            this.txtHoraEmissao.Value = "__:__";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(102, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 10119;
            this.label2.Text = "Data Emissão:";
            // 
            // pnNFC
            // 
            this.pnNFC.Controls.Add(this.txtDocumento);
            this.pnNFC.Controls.Add(this.chkImprimirCPFNota);
            this.pnNFC.Controls.Add(this.cmbTipoDocumento);
            this.pnNFC.Controls.Add(this.chkVendaNaoPresencial);
            this.pnNFC.Controls.Add(this.label3);
            this.pnNFC.Controls.Add(this.lblTipoAlternativo);
            this.pnNFC.Controls.Add(this.cmbTipoAlternativo);
            this.pnNFC.Controls.Add(this.txtMensagem);
            this.pnNFC.Location = new System.Drawing.Point(14, 50);
            this.pnNFC.Name = "pnNFC";
            this.pnNFC.Size = new System.Drawing.Size(590, 126);
            this.pnNFC.TabIndex = 2;
            this.pnNFC.TabStop = true;
            // 
            // txtDocumento
            // 
            this.txtDocumento.Aver = "";
            this.txtDocumento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocumento.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtDocumento.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtDocumento.Base = null;
            this.txtDocumento.CampoTela = "1";
            this.txtDocumento.CasasDecimais = ((byte)(0));
            this.txtDocumento.DBCampo = "";
            this.txtDocumento.Existe = false;
            this.txtDocumento.ListaPesquisa = "";
            this.txtDocumento.Location = new System.Drawing.Point(185, 19);
            this.txtDocumento.Mascara = "__.___.___/____-__";
            this.txtDocumento.MaxLength = 18;
            this.txtDocumento.MinLength = 0;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Obrigatorio = false;
            this.txtDocumento.PermiteNegativo = false;
            this.txtDocumento.Service = null;
            this.txtDocumento.SimularEnter = true;
            this.txtDocumento.Size = new System.Drawing.Size(111, 22);
            this.txtDocumento.Sql = "Select * from T Where Codigo = ?";
            this.txtDocumento.SQLite = false;
            this.txtDocumento.Tabela = null;
            this.txtDocumento.TabIndex = 22230;
            this.txtDocumento.Text = "__.___.___/____-__";
            this.txtDocumento.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtString;
            this.txtDocumento.txtNome = null;
            this.txtDocumento.ValorPadrao = "";
            this.txtDocumento.Value = "__.___.___/____-__";
            // 
            // chkImprimirCPFNota
            // 
            this.chkImprimirCPFNota.AutoSize = true;
            this.chkImprimirCPFNota.Checked = true;
            this.chkImprimirCPFNota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImprimirCPFNota.Location = new System.Drawing.Point(302, 22);
            this.chkImprimirCPFNota.Name = "chkImprimirCPFNota";
            this.chkImprimirCPFNota.Size = new System.Drawing.Size(162, 17);
            this.chkImprimirCPFNota.TabIndex = 22231;
            this.chkImprimirCPFNota.Text = "Imprimir CPF/CNPJ na Nota";
            this.chkImprimirCPFNota.UseVisualStyleBackColor = true;
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.Items.AddRange(new object[] {
            "1-CNPJ",
            "2-CPF"});
            this.cmbTipoDocumento.Location = new System.Drawing.Point(112, 19);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(67, 21);
            this.cmbTipoDocumento.TabIndex = 22229;
            // 
            // chkVendaNaoPresencial
            // 
            this.chkVendaNaoPresencial.AutoSize = true;
            this.chkVendaNaoPresencial.Location = new System.Drawing.Point(184, 51);
            this.chkVendaNaoPresencial.Name = "chkVendaNaoPresencial";
            this.chkVendaNaoPresencial.Size = new System.Drawing.Size(136, 17);
            this.chkVendaNaoPresencial.TabIndex = 3;
            this.chkVendaNaoPresencial.Text = "Venda Não Presencial";
            this.chkVendaNaoPresencial.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(169, 13);
            this.label3.TabIndex = 22228;
            this.label3.Text = "Texto a ser impresso no Cupom:";
            // 
            // lblTipoAlternativo
            // 
            this.lblTipoAlternativo.AutoSize = true;
            this.lblTipoAlternativo.Location = new System.Drawing.Point(22, 105);
            this.lblTipoAlternativo.Name = "lblTipoAlternativo";
            this.lblTipoAlternativo.Size = new System.Drawing.Size(155, 13);
            this.lblTipoAlternativo.TabIndex = 22227;
            this.lblTipoAlternativo.Text = "Tipo Movimentação Estoque:";
            this.lblTipoAlternativo.Visible = false;
            // 
            // cmbTipoAlternativo
            // 
            this.cmbTipoAlternativo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAlternativo.FormattingEnabled = true;
            this.cmbTipoAlternativo.Location = new System.Drawing.Point(184, 102);
            this.cmbTipoAlternativo.Name = "cmbTipoAlternativo";
            this.cmbTipoAlternativo.Size = new System.Drawing.Size(184, 21);
            this.cmbTipoAlternativo.TabIndex = 6;
            this.cmbTipoAlternativo.Visible = false;
            // 
            // txtMensagem
            // 
            this.txtMensagem.Aver = "";
            this.txtMensagem.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagem.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMensagem.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtMensagem.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMensagem.Base = null;
            this.txtMensagem.CampoTela = "1";
            this.txtMensagem.CasasDecimais = ((byte)(0));
            this.txtMensagem.DBCampo = "";
            this.txtMensagem.Existe = false;
            this.txtMensagem.ListaPesquisa = "";
            this.txtMensagem.Location = new System.Drawing.Point(184, 74);
            this.txtMensagem.Mascara = "";
            this.txtMensagem.MinLength = 0;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Obrigatorio = false;
            this.txtMensagem.PermiteNegativo = false;
            this.txtMensagem.Service = null;
            this.txtMensagem.SimularEnter = true;
            this.txtMensagem.Size = new System.Drawing.Size(399, 22);
            this.txtMensagem.Sql = "Select * from T Where Codigo = ?";
            this.txtMensagem.SQLite = false;
            this.txtMensagem.Tabela = null;
            this.txtMensagem.TabIndex = 4;
            this.txtMensagem.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtString;
            this.txtMensagem.txtNome = null;
            this.txtMensagem.ValorPadrao = "";
            this.txtMensagem.Value = "";
            // 
            // cmdListaTransportadora
            // 
            this.cmdListaTransportadora.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecWindows;
            this.cmdListaTransportadora.BackColor = System.Drawing.Color.White;
            this.cmdListaTransportadora.BackColorDisabled = System.Drawing.Color.White;
            this.cmdListaTransportadora.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTransportadora.BackColorFocus = System.Drawing.Color.White;
            this.cmdListaTransportadora.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(86)))), ((int)(((byte)(130)))));
            this.cmdListaTransportadora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdListaTransportadora.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(195)))));
            this.cmdListaTransportadora.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ecDown | Namtuk.MyCommandButtonNET.ecEvents.ecFocus;
            this.cmdListaTransportadora.Depth = ((short)(2));
            this.cmdListaTransportadora.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.ecOver | Namtuk.MyCommandButtonNET.ecEvents.ecDown;
            this.cmdListaTransportadora.DropDownPicture = null;
            this.cmdListaTransportadora.DropDownWidth = ((short)(18));
            this.cmdListaTransportadora.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdListaTransportadora.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdListaTransportadora.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdListaTransportadora.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdListaTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.Image")));
            this.cmdListaTransportadora.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageDisabled")));
            this.cmdListaTransportadora.ImageDown = null;
            this.cmdListaTransportadora.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageNormal;
            this.cmdListaTransportadora.ImageFocus = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageFocus")));
            this.cmdListaTransportadora.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.ImageOver = ((System.Drawing.Image)(resources.GetObject("cmdListaTransportadora.ImageOver")));
            this.cmdListaTransportadora.Location = new System.Drawing.Point(286, 177);
            this.cmdListaTransportadora.Name = "cmdListaTransportadora";
            this.cmdListaTransportadora.ShowFocus = false;
            this.cmdListaTransportadora.Size = new System.Drawing.Size(29, 27);
            this.cmdListaTransportadora.TabIndex = 10156;
            this.cmdListaTransportadora.TabStop = false;
            this.cmdListaTransportadora.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextNormal;
            this.cmdListaTransportadora.TextEffectSize = 1F;
            this.cmdListaTransportadora.TextFadeCycle = ((short)(-1));
            this.cmdListaTransportadora.TextFadeSpeed = ((short)(10));
            this.cmdListaTransportadora.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdListaTransportadora.UseVisualStyleBackColor = false;
            // 
            // lblViasComprovantePresente
            // 
            this.lblViasComprovantePresente.AutoSize = true;
            this.lblViasComprovantePresente.Location = new System.Drawing.Point(394, 213);
            this.lblViasComprovantePresente.Name = "lblViasComprovantePresente";
            this.lblViasComprovantePresente.Size = new System.Drawing.Size(162, 13);
            this.lblViasComprovantePresente.TabIndex = 22228;
            this.lblViasComprovantePresente.Text = "Nº vias comprovante Presente:";
            // 
            // ucDataSaida
            // 
            this.ucDataSaida.AutoSize = true;
            this.ucDataSaida.Location = new System.Drawing.Point(186, 34);
            this.ucDataSaida.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataSaida.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataSaida.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataSaida.Name = "ucDataSaida";
            this.ucDataSaida.Size = new System.Drawing.Size(153, 31);
            this.ucDataSaida.TabIndex = 10;
            // 
            // ucDataEmissao
            // 
            this.ucDataEmissao.AutoSize = true;
            this.ucDataEmissao.Location = new System.Drawing.Point(186, 8);
            this.ucDataEmissao.Margin = new System.Windows.Forms.Padding(0);
            this.ucDataEmissao.MaximumSize = new System.Drawing.Size(153, 31);
            this.ucDataEmissao.MinimumSize = new System.Drawing.Size(153, 31);
            this.ucDataEmissao.Name = "ucDataEmissao";
            this.ucDataEmissao.Size = new System.Drawing.Size(153, 31);
            this.ucDataEmissao.TabIndex = 8;
            // 
            // txtViasComprovantePresente
            // 
            this.txtViasComprovantePresente.Aver = "";
            this.txtViasComprovantePresente.BackColor = System.Drawing.SystemColors.Window;
            this.txtViasComprovantePresente.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtViasComprovantePresente.BackColorNormal = System.Drawing.SystemColors.Window;
            this.txtViasComprovantePresente.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtViasComprovantePresente.Base = null;
            this.txtViasComprovantePresente.CampoTela = "1";
            this.txtViasComprovantePresente.CasasDecimais = ((byte)(0));
            this.txtViasComprovantePresente.DBCampo = "";
            this.txtViasComprovantePresente.Existe = false;
            this.txtViasComprovantePresente.ListaPesquisa = "";
            this.txtViasComprovantePresente.Location = new System.Drawing.Point(562, 210);
            this.txtViasComprovantePresente.Mascara = "";
            this.txtViasComprovantePresente.MinLength = 0;
            this.txtViasComprovantePresente.Name = "txtViasComprovantePresente";
            this.txtViasComprovantePresente.Obrigatorio = false;
            this.txtViasComprovantePresente.PermiteNegativo = false;
            this.txtViasComprovantePresente.Service = null;
            this.txtViasComprovantePresente.SimularEnter = true;
            this.txtViasComprovantePresente.Size = new System.Drawing.Size(38, 22);
            this.txtViasComprovantePresente.Sql = "Select * from T Where Codigo = ?";
            this.txtViasComprovantePresente.SQLite = false;
            this.txtViasComprovantePresente.Tabela = null;
            this.txtViasComprovantePresente.TabIndex = 14;
            this.txtViasComprovantePresente.Text = "0";
            this.txtViasComprovantePresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtViasComprovantePresente.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.txtInteger;
            this.txtViasComprovantePresente.txtNome = null;
            this.txtViasComprovantePresente.ValorPadrao = "0";
            this.txtViasComprovantePresente.Value = "0";
            // 
            // FrmImpCupomDados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 312);
            this.Controls.Add(this.txtViasComprovantePresente);
            this.Controls.Add(this.lblViasComprovantePresente);
            this.Controls.Add(this.cmdListaTransportadora);
            this.Controls.Add(this.pnNF);
            this.Controls.Add(this.rbNota);
            this.Controls.Add(this.rbCupom);
            this.Controls.Add(this.cmdFechar);
            this.Controls.Add(this.chkEntrega);
            this.Controls.Add(this.txtPlacaTransportadora);
            this.Controls.Add(this.cmdGerar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNomeTransportadora);
            this.Controls.Add(this.txtTransportadora);
            this.Controls.Add(this.lblTransportadora);
            this.Controls.Add(this.pnNFC);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImpCupomDados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados da Nota";
            this.Load += new System.EventHandler(this.FrmImpCupomDados_Load);
            this.pnNF.ResumeLayout(false);
            this.pnNF.PerformLayout();
            this.pnNFC.ResumeLayout(false);
            this.pnNFC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Designer-created controls; txtTransportadora starts at "0", the hour boxes at "__:__",
        /// and txtDocumento carries the CNPJ mask until GotFocusTxtDocumento changes it.
        /// </summary>
        internal Namtuk.MyCommandButtonNET cmdGerar;
		internal System.Windows.Forms.Label label5;
		internal TextBox.Net.TextBoxEx txtNomeTransportadora;
		internal TextBox.Net.TextBoxEx txtTransportadora;
		internal System.Windows.Forms.Label lblTransportadora;
		internal TextBox.Net.TextBoxEx txtPlacaTransportadora;
		private System.Windows.Forms.CheckBox chkEntrega;
		internal Namtuk.MyCommandButtonNET cmdFechar;
		private System.Windows.Forms.RadioButton rbCupom;
		private System.Windows.Forms.RadioButton rbNota;
		private System.Windows.Forms.Panel pnNF;
		internal TextBox.Net.TextBoxEx txtHoraSaida;
		internal System.Windows.Forms.Label label1;
		private UserControls.ucData ucDataSaida;
		internal TextBox.Net.TextBoxEx txtHoraEmissao;
		internal System.Windows.Forms.Label label2;
		private UserControls.ucData ucDataEmissao;
		private System.Windows.Forms.Panel pnNFC;
		private System.Windows.Forms.CheckBox chkVendaNaoPresencial;
		internal System.Windows.Forms.Label label3;
		internal System.Windows.Forms.Label lblTipoAlternativo;
		private System.Windows.Forms.ComboBox cmbTipoAlternativo;
		internal TextBox.Net.TextBoxEx txtMensagem;
		internal TextBox.Net.TextBoxEx txtDocumento;
		private System.Windows.Forms.CheckBox chkImprimirCPFNota;
		private System.Windows.Forms.ComboBox cmbTipoDocumento;
		internal Namtuk.MyCommandButtonNET cmdListaTransportadora;
		internal TextBox.Net.TextBoxEx txtViasComprovantePresente;
		internal System.Windows.Forms.Label lblViasComprovantePresente;
	}
}
