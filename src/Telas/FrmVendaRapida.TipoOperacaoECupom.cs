/*
 * Handles the quick-sale form's reaction to operation-type and customer changes, and runs the
 * receipt-printing sequence. CarregarDadosTipoOperacao and TxtCliente_LostFocus read TipoOperacao
 * and call SetarNatureza to set fCFOPSetar and the payment-form fields; the customer handler also
 * colors the name box, fills the info label through ValoresFinanceirosMaisInfo and may demand a
 * password. ImprimirCupom runs its steps in a fixed order, stopping at the first failure:
 * change-due dialog, lot/serial check, operator permission, data dialog, server verification, TEF,
 * NFC-e opening, generation, then MostrarStatus. The shared recordset fTbl is reused by most
 * queries, so each query overwrites the previous one's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using Namtuk;
using PedidoLojas.Net.Interfaces;
using PedidoLojas.Net.UserControls;
using TextBox.Net;

namespace PedidoLojas.Net.Telas;

public partial class FrmVendaRapida : Form, IOperacoes
{
	private void CarregarDadosTipoOperacao()
	{
		fJaPerguntouSobreListaPreco = false;
		// When editing ("A"), if the saved operation is 2, 3 or 4 and the same one is still
		// selected, a pedido date other than today is replaced with today's date and flagged in
		// red.
		if (fTipo == "A" && (((fTblMov.Field<int>("TipoOperacaoCod") == 2 && cmbTipoOperacao.SelectedValue.ToString() == "2") || (fTblMov.Field<int>("TipoOperacaoCod") == 3 && cmbTipoOperacao.SelectedValue.ToString() == "3") || (fTblMov.Field<int>("TipoOperacaoCod") == 4 && cmbTipoOperacao.SelectedValue.ToString() == "4")) && ucDataPedido.GetData() != DateTime.Now.ToString("dd/MM/yyyy")))
		{
			ucDataPedido.SetData(DateTime.Now.ToString("dd/MM/yyyy"));
			ucDataPedido.BackColor = Color.Red;
		}
		// Moving an edited record away from operation 2 sets fRefazer only when operation 2 is
		// configured with NaoCriarTitulo = 1; the query reads configuration only, not this record.
		if (fTipo == "A" && fTblMov.Field<int>("TipoOperacaoCod") == 2 && cmbTipoOperacao.SelectedValue.ToString() != "2")
		{
			MyExtensions.OpenService(fTbl, "SELECT NaoCriarTitulo FROM TipoOperacao WHERE Codigo = 2 and NaoCriarTitulo = 1", "TipoOperacao", "GERAL");
			if (!fTbl.EOF)
			{
				fRefazer = true;
			}
		}
		// fTblTipoOperacao stays loaded after this method, and TxtCliente_LostFocus later reads
		// its NaoFinaliza column, so this query must have run before the customer handler.
		MyExtensions.OpenService(fTblTipoOperacao, "SELECT FormaPgto, FormaPgtoBloquear, NaoFinaliza, ISNULL(StatusPedidoInicial, 0) AS Status, Origem, Especie FROM TipoOperacao WHERE Codigo = " + cmbTipoOperacao.SelectedValue, "TipoOperacao", "GERAL");
		if (!fTblTipoOperacao.EOF)
		{
			// With fTipo empty, the enabled state of the payment-form controls is left as it was.
			if (fTipo != "")
			{
				txtFormaPgto.Enabled = true;
				cmdListaFormaPgto.Enabled = true;
				if (fTblTipoOperacao.Field<int>("FormaPgtoBloquear") != 0)
				{
					txtFormaPgto.Enabled = false;
					cmdListaFormaPgto.Enabled = false;
				}
			}
			if (fTblTipoOperacao.Field<string>("FormaPgto") == "0" || fTblTipoOperacao.Field<string>("FormaPgto") == "")
			{
				// When a payment form is already typed and the record's saved operation accepts
				// that same form, an edit resets the box to its default and looks it up again.
				if (Funcoes.CInt(txtFormaPgto.Text) > 0 && !fTblMov.EOF)
				{
					MyExtensions.OpenService(fTbl, "SELECT FormaPgto, FormaPgtoBloquear, NaoFinaliza, ISNULL(StatusPedidoInicial, 0) AS Status FROM TipoOperacao WHERE Codigo = " + fTblMov.Field<int>("TipoOperacaoCod") + " AND FormaPgto = '" + txtFormaPgto.Text.Replace("'", "''") + "'", "TipoOperacao", "GERAL");
					if (!fTbl.EOF && fTipo == "A")
					{
						txtFormaPgto.SetaPadrao();
						txtFormaPgto.ProcuraCadastro();
					}
				}
				else if (fTipo == "A" && fTblTipoOperacao.Field<string>("FormaPgto").IndexOf(',') == -1 && fTblTipoOperacao.Field<string>("FormaPgto") != "0" && fTblTipoOperacao.Field<string>("FormaPgto") != "")
				{
					txtFormaPgto.Text = fTblTipoOperacao.Field<string>("FormaPgto");
					txtFormaPgto.ProcuraCadastro();
				}
			}
			else if (fTipo != "" && fTblTipoOperacao.Field<string>("FormaPgto").IndexOf(',') == -1 && fTblTipoOperacao.Field<string>("FormaPgto") != "0" && fTblTipoOperacao.Field<string>("FormaPgto") != "")
			{
				txtFormaPgto.Text = fTblTipoOperacao.Field<string>("FormaPgto");
				txtFormaPgto.ProcuraCadastro();
			}
			// If TipoOperacao returns no row, fExigeFinalizacao keeps its previous value;
			// otherwise it is true unless NaoFinaliza is 1.
			fExigeFinalizacao = true;
			if (fTblTipoOperacao.Field<int>("NaoFinaliza") == 1)
			{
				fExigeFinalizacao = false;
			}
		}
		// The batch declares the output variables, runs SetarNatureza with the operation and
		// customer code, and selects the outputs as one row. A non-empty Alerta returns before
		// fCFOPSetar is assigned, so the previous CFOP is kept.
		if (fTipo == "N" || fTipo == "A")
		{
			fCmdSQL = "";
			fCmdSQL += " DECLARE @CFOP_OUT NVARCHAR(10), @CodTipoEs_OUT NVARCHAR(10), @Alerta_OUT NVARCHAR(100);";
			fCmdSQL = fCmdSQL + " EXEC SetarNatureza " + cmbTipoOperacao.SelectedValue + ", " + Funcoes.CLng(txtCliente.Text) + ", @CFOP_OUT OUTPUT, @CodTipoEs_OUT OUTPUT, @Alerta_OUT OUTPUT;";
			fCmdSQL += " SELECT CFOP = @CFOP_OUT, CodTipoEs = @CodTipoEs_OUT, Alerta = @Alerta_OUT; ";
			MyExtensions.OpenService(fTbl, fCmdSQL, "SetarNatureza", "GERAL");
			if (!fTbl.EOF)
			{
				if (fTbl.Field<string>("Alerta") != "")
				{
					MessageBox.Show(fTbl.Field<string>("Alerta"), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtCliente.Focus();
					return;
				}
				fCFOPSetar = fTbl.Field<string>("CFOP");
			}
		}
	}

	/// <summary>
	/// Runs the same SetarNatureza batch as CarregarDadosTipoOperacao, then applies
	/// customer-specific checks in order. Several checks return early, so the steps after them are
	/// skipped.
	/// </summary>
	private void TxtCliente_LostFocus(object sender, EventArgs e)
	{
		txtCliente.ProcuraCadastro();
		// ClassificacaoICMS 1 marks the name yellow with a "Consumidor Final" tooltip; this
		// coloring runs even when fTipo is empty.
		if (txtCliente.Text != txtCliente.ValorPadrao)
		{
			if (txtCliente.Tabela.Field<byte>("ClassificacaoICMS") == 1)
			{
				txtNomeCliente.BackColor = Color.Yellow;
				fDicaComponente.SetToolTip(txtNomeCliente, "Consumidor Final");
			}
			else
			{
				txtNomeCliente.BackColor = Color.White;
				fDicaComponente.SetToolTip(txtNomeCliente, "");
			}
		}
		if (fTipo == "")
		{
			return;
		}
		fCmdSQL = "";
		fCmdSQL += " DECLARE @CFOP_OUT NVARCHAR(10), @CodTipoEs_OUT NVARCHAR(10), @Alerta_OUT NVARCHAR(100);";
		fCmdSQL = fCmdSQL + " EXEC SetarNatureza " + cmbTipoOperacao.SelectedValue + ", " + Funcoes.CLng(txtCliente.Text) + ", @CFOP_OUT OUTPUT, @CodTipoEs_OUT OUTPUT, @Alerta_OUT OUTPUT;";
		fCmdSQL += " SELECT CFOP = @CFOP_OUT, CodTipoEs = @CodTipoEs_OUT, Alerta = @Alerta_OUT; ";
		MyExtensions.OpenService(fTbl, fCmdSQL, "SetarNatureza", "GERAL");
		if (!fTbl.EOF)
		{
			if (fTbl.Field<string>("Alerta") != "")
			{
				MessageBox.Show(fTbl.Field<string>("Alerta"), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCliente.Focus();
				return;
			}
			fCFOPSetar = fTbl.Field<string>("CFOP");
		}
		// fConvenio is reset before the default-value check, so it is zero whenever no customer is
		// chosen.
		fConvenio = 0;
		// With the customer box at its default, the name colors are reset and nothing below runs.
		if (!(txtCliente.Text != txtCliente.ValorPadrao))
		{
			txtNomeCliente.BackColor = Color.White;
			txtNomeCliente.ForeColor = Color.Black;
			return;
		}
		if (Funcoes.glPedidoLojasConfig.UsarRazaoSocial == "1")
		{
			txtNomeCliente.Text = txtCliente.Tabela.Field<string>("RazaoSocial");
		}
		// Red warns when the document holds no digits or the address is blank. Otherwise white is
		// applied first and then overridden by yellow for ClassificacaoICMS 1.
		if (Funcoes.SoNumeros(txtCliente.Tabela.Field<string>("Documento"), "", calculaCPF: false) == "" || txtCliente.Tabela.Field<string>("Endereco").Trim() == "")
		{
			txtNomeCliente.BackColor = Color.Red;
			txtNomeCliente.ForeColor = Color.White;
			fDicaComponente.SetToolTip(txtNomeCliente, "Sem Documentação OU Sem Endereço");
		}
		else
		{
			txtNomeCliente.BackColor = Color.White;
			txtNomeCliente.ForeColor = Color.Black;
			fDicaComponente.SetToolTip(txtNomeCliente, "");
			if (txtCliente.Tabela.Field<byte>("ClassificacaoICMS") == 1)
			{
				txtNomeCliente.BackColor = Color.Yellow;
				fDicaComponente.SetToolTip(txtNomeCliente, "Consumidor Final");
			}
		}
		// Finds this customer's contacts whose Tipo equals the four-digit code of the contact type
		// with that name (code 12 becomes "0012"). Only the first description is shown.
		if (fTemForcliContatosTipo != 0)
		{
			fCmdSQL = "";
			fCmdSQL += " SELECT Descricao FROM ForcliContatos";
			fCmdSQL += " WHERE Tipo IN ";
			fCmdSQL += "     (SELECT CONVERT(NVARCHAR(4), FORMAT(Codigo, '0000')) FROM ForcliContatosTipo WHERE Nome = 'NÃO PERGUNTAR SOBRE MENSALIDADE')";
			fCmdSQL = fCmdSQL + " AND Forcli = " + Funcoes.CLng(txtCliente.Text);
			MyExtensions.OpenService(fTbl, fCmdSQL, "ForcliContatos", "GERAL");
			if (!fTbl.EOF)
			{
				MessageBox.Show(fTbl.Field<string>("Descricao"), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				if (txtFormaPgto.Enabled)
				{
					txtFormaPgto.Focus();
				}
			}
		}
		// Refreshes the credit, birthday and activity label for the customer just loaded.
		ValoresFinanceirosMaisInfo();
		cmdAutorizado.Visible = false;
		txtNomeAutorizado.Visible = false;
		// The authorized-person controls are hidden first and shown only when the customer has a
		// ForcliAutorizados row.
		MyExtensions.OpenService(fTbl, "SELECT Forcli FROM ForcliAutorizados WHERE Forcli = " + Funcoes.CLng(txtCliente.Text), "ForcliAutorizados", "GERAL");
		if (!fTbl.EOF)
		{
			cmdAutorizado.Visible = true;
			txtNomeAutorizado.Visible = true;
		}
		// Answering No clears fTecla and resets the customer box, abandoning the remaining checks.
		if (txtCliente.Tabela.Field<byte>("Tipo") == 2 && MessageBox.Show("Registro selecionado refere-se a um FORNECEDOR! Continuar assim mesmo ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			fTecla = Keys.None;
			txtCliente.SetaPadrao();
			txtCliente.Focus();
			return;
		}
		if (txtCliente.Tabela.Field<byte>("Tipo") == 2 && txtFormaPgto.Enabled)
		{
			txtFormaPgto.Focus();
		}
		// For new orders on operation 2 whose TipoOperacao row does not have NaoFinaliza set, the
		// customer's own CondicaoPgto becomes the payment form. This reads fTblTipoOperacao as
		// left by CarregarDadosTipoOperacao.
		if (fTipo == "N" && txtCliente.Tabela.Field<short>("CondicaoPgto") != 0 && cmbTipoOperacao.SelectedValue.ToString() == "2" && cmbTipoOperacao.SelectedValue.ToString() != "3" && fTblTipoOperacao.Field<int>("NaoFinaliza") != 1)
		{
			txtFormaPgto.Text = txtCliente.Tabela.Field<string>("CondicaoPgto");
			txtFormaPgto.ProcuraCadastro();
		}
		// fRespSenha is cleared before the dialog, which receives this form through
		// pbFrmVendaRapida. The inactive customer is kept only if fRespSenha is true once the
		// dialog closes; otherwise the box is reset.
		if (txtCliente.Tabela.Field<byte>("Inativo") != 0)
		{
			MessageBox.Show("Cliente Inativo !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			fRespSenha = false;
			FrmSenha frmSenha = new FrmSenha();
			frmSenha.pbProduto = 0L;
			frmSenha.pbTitulo = "Senha para Autorização de Venda";
			frmSenha.pbOperacao = "Limite de Credito";
			frmSenha.pbCtrlMov = fCtrlMovimento;
			frmSenha.pbFormOrigemDescricao = "VendaRapida";
			frmSenha.pbFrmVendaRapida = this;
			frmSenha.ShowDialog();
			if (!fRespSenha)
			{
				txtCliente.SetaPadrao();
				txtCliente.ProcuraCadastro();
				txtCliente.Focus();
			}
		}
	}

	/// <summary>
	/// Builds lblLimite from up to three parts (credit, birthday month, activity branch), each
	/// joined by a line break. The label stays hidden when no part applies.
	/// </summary>
	private void ValoresFinanceirosMaisInfo()
	{
		lblLimite.Visible = false;
		if (!(txtCliente.Text == txtCliente.ValorPadrao) && txtCliente.Existe)
		{
			lblLimite.BackColor = Color.White;
			lblLimite.Text = "";
			if (txtCliente.Tabela.Field<decimal>("LimiteCredito") > decimal.Zero)
			{
				// Used credit is the stored balance plus this order's gross total. For example,
				// limit 1000, balance 300 and total 150 give "ValorDisponível = 550.00".
				decimal d2 = Funcoes.BuscarSaldo(Funcoes.CLng(txtCliente.Text), fCtrlMovimento, byFuncaoLimiteCredito: true) + Funcoes.CDec(txtTotalBruto.Text);
				lblLimite.Text = "Crédito = " + txtCliente.Tabela.Field<decimal>("LimiteCredito").ToString("N2") + "\nValorDisponível = " + (txtCliente.Tabela.Field<decimal>("LimiteCredito") - d2).ToString("N2");
				lblLimite.Visible = true;
			}
			// "__/__/____" is the empty date mask; only the month is compared, so any day in the
			// pedido's month counts.
			if (txtCliente.Tabela.Field<DateTime?>("DataNasc").HasValue && ucDataPedido.GetData() != "__/__/____" && txtCliente.Tabela.Field<DateTime>("DataNasc").ToString("MM") == Funcoes.CDate(ucDataPedido.GetData()).ToString("MM"))
			{
				if (lblLimite.Text != "")
				{
					lblLimite.Text += "\n";
				}
				lblLimite.Text += "ANIVERSARIANTE DO MÊS";
				lblLimite.BackColor = Color.DeepSkyBlue;
				lblLimite.Visible = true;
			}
			if (txtCliente.Existe)
			{
				MyExtensions.OpenService(fTbl, "SELECT Nome FROM RamoAtividade WHERE Codigo = " + txtCliente.Tabela.Field<int>("RamoAtividade"), "RamoAtividade", "GERAL");
				if (!fTbl.EOF)
				{
					if (lblLimite.Text != "")
					{
						lblLimite.Text += "\n";
					}
					Label label = lblLimite;
					label.Text = label.Text + "Ramo Atividade - \n" + fTbl.Field<string>("Nome");
					lblLimite.Visible = true;
				}
			}
			// The tooltip repeats the full label text, so multi-line content that does not fit the
			// label can still be read.
			fDicaComponente.SetToolTip(lblLimite, lblLimite.Text);
		}
	}

	private void TxtVendedor_GotFocus(object sender, EventArgs e)
	{
		// An untouched seller box is pre-filled with the logged operator's seller code on entry.
		if (txtVendedor.Text == txtVendedor.ValorPadrao)
		{
			txtVendedor.Text = Funcoes.glOperVendedor.ToString();
		}
	}

	private void CmdVendaIncluir_ClickDropDown(object sender, EventArgs e)
	{
		fMenuNovo.Items.Clear();
		fMenuNovo.Items.Add("Novo Pedido mesmos Dados");
		fMenuNovo.Show(cmdVendaIncluir, new Point(0, cmdVendaIncluir.Height));
	}

	private void FMenuNovo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
	{
		// The item is matched by its text, so this string must stay identical to the one added in
		// CmdVendaIncluir_ClickDropDown.
		if (e.ClickedItem.Text == "Novo Pedido mesmos Dados")
		{
			NovoPedidoMesmoDados();
		}
	}

	private void NovoPedidoMesmoDados()
	{
		// Without a loaded movement there is nothing to copy.
		if (fCtrlMovimento == 0.0)
		{
			return;
		}
		// Position 12 of the operator permission string, together with cashier finalization,
		// blocks copying while the Finalizar button is visible.
		if (Funcoes.glPedidoLojasConfig.FinalizacaoPeloCaixa == "1" && Funcoes.glOperPermissao.Substring(12, 1) == "1" && cmdFinalizar.Visible)
		{
			MessageBox.Show("Finalize o Pedido !", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// These fields are cleared before FrmCopiarPedido opens, which receives this form, so only
		// values set during the dialog are read afterward. A non-zero fCtrlPedidoNovo switches the
		// form to the new order.
		fAtualizouPreco = false;
		fCtrlPedidoNovo = 0.0;
		fJaPerguntouSobreListaPreco = false;
		FrmCopiarPedido frmCopiarPedido = new FrmCopiarPedido();
		frmCopiarPedido.pbVendaRapida = this;
		frmCopiarPedido.pbCtrlOrigem = fCtrlMovimento;
		frmCopiarPedido.pbPedidoNovo = Funcoes.RetornarNovoNumeroPedido(Funcoes.CInt(txtFilial.Text), 7);
		frmCopiarPedido.ShowDialog();
		if (!(fCtrlPedidoNovo == 0.0))
		{
			fCtrlMovimento = fCtrlPedidoNovo;
			AtualizarDadosPedido();
			if (fAtualizouPreco)
			{
				AtualizarTotaisNota();
			}
			txtPedido.Focus();
		}
	}

	private void AtualizarStatus(Label byCampo, string byMensagem)
	{
		pnlStatus.Visible = true;
		byCampo.Text = byMensagem;
		// Refresh repaints the label at once, because the long steps that follow block the UI
		// thread.
		byCampo.Refresh();
	}

	public void ImprimirCupom(double byCtrl, int byForcli, Label byStatus)
	{
		Recordset recordset = new Recordset();
		// Change already entered is discarded when printing a movement other than the one loaded
		// on the form.
		if (fCtrlMovimento != byCtrl)
		{
			Funcoes.glTroco = 0.0;
		}
		if (Funcoes.glPedidoLojasConfig.SolicitarValorRecebidoCupom == "1")
		{
			AtualizarStatus(byStatus, "Solicitando Valor Recebido...");
			fCmdSQL = "";
			fCmdSQL += " SELECT ISNULL(CondicoesPgto.IndiceFormaPgto, 0) AS IndiceFormaPgto,";
			fCmdSQL = fCmdSQL + " ISNULL((SELECT TOP 1 Valor FROM MovimentoCondicaoPgto WHERE CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoValeCredito + " AND ItemControle = " + byCtrl + "), 0) AS ValorValeCredito,";
			fCmdSQL = fCmdSQL + " ISNULL((SELECT TOP 1 Valor FROM NotaSaidaParcela AS NSP WHERE NSP.Controle = " + byCtrl + " AND NSP.TipoContas = CondicoesPgto.TipoContasEntrada), 0) AS ValorEntrada,";
			fCmdSQL += " (SELECT ValorNota FROM Movimento WHERE Controle = MovimentoCondicaoPgto.ItemControle) AS ValorNota, MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco";
			fCmdSQL += " FROM MovimentoCondicaoPgto";
			fCmdSQL += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo AND CondicoesPgto.IndiceFormaPgto IN (1,3)";
			fCmdSQL = fCmdSQL + " WHERE MovimentoCondicaoPgto.ItemControle = " + byCtrl;
			MyExtensions.OpenService(fTbl, fCmdSQL, "#temp", "GERAL");
			if (!fTbl.EOF && (fTbl.Field<byte>("IndiceFormaPgto") == 1 || fTbl.Field<byte>("IndiceFormaPgto") == 3 || fTbl.Field<decimal>("ValorEntrada") != decimal.Zero))
			{
				// The amount due is the down payment when there is one, otherwise the note value
				// minus any store-credit voucher; for example, 200 − 50 gives 150.00.
				decimal obj = ((fTbl.Field<decimal>("ValorEntrada") != 0m) ? fTbl.Field<decimal>("ValorEntrada") : (fTbl.Field<decimal>("ValorNota") - fTbl.Field<decimal>("ValorValeCredito")));
				FrmTroco obj2 = new FrmTroco();
				obj2.txtApagar.Text = obj.ToString("0.00");
				obj2.ShowDialog();
				if (fTbl.Field<double>("Valor") > 0.0)
				{
					recordset.Clear();
					recordset.Add("Troco", Funcoes.glTroco);
					// Only the first row is updated. The stored value swaps the old change for the
					// new one: Valor 100, old Troco 10 and new change 20 give 110.
					recordset.Add("Valor", fTbl.Field<double>("Valor") + Funcoes.glTroco - fTbl.Field<double>("Troco"));
					Funcoes.glCommander.AtribuirDataOperador(recordset);
					Funcoes.ExecuteService("UPDATE GERAL..MovimentoCondicaoPgto " + recordset.Update() + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());
				}
			}
		}
		string text = "";
		if (Funcoes.glGERALConfig.EmpresaControlePorSerieProduto == "1")
		{
			fCmdSQL = "";
			fCmdSQL += " SELECT MovimentoItem.Produto, Produto.Nome FROM MovimentoItem";
			fCmdSQL += " INNER JOIN Produto ON MovimentoITem.Produto = Produto.Codigo AND ControlarNumSerie IN (1,2)";
			fCmdSQL = fCmdSQL + " WHERE MovimentoItem.ItemControle = " + byCtrl;
			fCmdSQL += " AND MovimentoItem.Controle NOT IN (SELECT ControleDoItem From MovimentoItemAux WHERE LoteNumero <> '' AND ControleDoItem = MovimentoItem.Controle)";
			MyExtensions.OpenService(fTbl, fCmdSQL, "#temp", "GERAL");
			if (!fTbl.EOF)
			{
				// Collects the codes of serial- or lot-controlled items that have no lot number.
				// The trailing ", " is then cut, leaving for example "12, 34", and printing stops.
				do
				{
					text = text + fTbl.Field<string>("Produto") + ", ";
					fTbl.MoveNext();
				}
				while (!fTbl.EOF);
			}
			if (text != "")
			{
				text = text.Substring(0, text.Length - 2);
				MessageBox.Show("Existem produtos com controle de Lote/Série e que não tem Lote/Série informado. Verifique!" + Environment.NewLine + "Produtos: " + text, "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
		}
		AtualizarStatus(byStatus, "Verificando status e permissão do operador ...");
		if (!Funcoes.OperadorStatusPermissaoTipo(Funcoes.glOperCodigo, Funcoes.BuscaCodigoStatusTipo(2, 0, 0.0), 2, true, 0))
		{
			pnlStatus.Visible = false;
			return;
		}
		// glVendaEspecie starts at 65 and is read again after the data dialog and TEF step: 65
		// follows the NFC-e path and any other value generates an NFe.
		Funcoes.glVendaEspecie = 65;
		Funcoes.glImprimirCupom = false;
		FrmImpCupomDados frmImpCupomDados = new FrmImpCupomDados();
		frmImpCupomDados.pbCtrlMov = byCtrl;
		frmImpCupomDados.pbForcli = byForcli;
		frmImpCupomDados.ShowDialog();
		if (!Funcoes.glImprimirCupom)
		{
			pnlStatus.Visible = false;
			return;
		}
		AtualizarStatus(byStatus, "Selecionando movimento para imprimir...");
		fCmdSQL = "";
		fCmdSQL += " DECLARE @Empresa INT DECLARE @Terminal INT DECLARE @Operador INT DECLARE @Ctrl FLOAT DECLARE @Msg VARCHAR(MAX)";
		fCmdSQL = fCmdSQL + " SET @Empresa = " + fFilialPadrao;
		fCmdSQL = fCmdSQL + " SET @Terminal = " + Funcoes.glTerminalCodigo;
		fCmdSQL = fCmdSQL + " SET @Operador = " + Funcoes.glOperCodigo;
		fCmdSQL = fCmdSQL + " SET @Ctrl = " + byCtrl;
		fCmdSQL += " SET @Msg = ''";
		fCmdSQL += " EXEC ImprimirCupomVerificar @Empresa, @Terminal, @Operador, @Ctrl, @Msg OUTPUT";
		fCmdSQL += " SELECT @Msg AS Msg";
		MyExtensions.OpenService(fTbl, fCmdSQL, "#temp", "GERAL");
		// A message with "?" after its first character is asked as a yes/no question. Any other
		// non-empty message, including one that starts with "?", blocks printing.
		if (!fTbl.EOF && fTbl.Field<string>("Msg") != "")
		{
			if (fTbl.Field<string>("Msg").IndexOf("?") > 0)
			{
				if (MessageBox.Show(fTbl.Field<string>("Msg"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					pnlStatus.Visible = false;
					return;
				}
			}
			else
			{
				MessageBox.Show(fTbl.Field<string>("Msg"), "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				pnlStatus.Visible = false;
				return;
			}
		}
		AtualizarStatus(byStatus, "Abrindo TEF ...");
		TEFNovo tEFNovo = new TEFNovo();
		if (!tEFNovo.TEFNovoEfetuarOperacaoNovo(byCtrl))
		{
			pnlStatus.Visible = false;
			return;
		}
		if (Funcoes.glVendaEspecie == 65)
		{
			AtualizarStatus(byStatus, "Abrindo Cupom ...");
			NFCe nFCe = new NFCe();
			// If the receipt cannot be opened, the TEF transaction already made is cancelled
			// before stopping.
			if (!nFCe.AbrirCupom(Funcoes.glTermFilial, byCtrl))
			{
				CancelarTransacaoTEF(tEFNovo, byCtrl.ToString());
				pnlStatus.Visible = false;
				return;
			}
		}
		if (Funcoes.glVendaEspecie == 65)
		{
			AtualizarStatus(byStatus, "Gerando Cupom ...");
		}
		else
		{
			AtualizarStatus(byStatus, "Gerando Nota ...");
		}
		fCmdSQL = "";
		fCmdSQL += " DECLARE @Empresa INT DECLARE @Terminal INT DECLARE @Operador INT DECLARE @Ctrl FLOAT DECLARE @Modelo VARCHAR(10)";
		fCmdSQL = fCmdSQL + " SET @Empresa = " + fFilialPadrao;
		fCmdSQL = fCmdSQL + " SET @Terminal = " + Funcoes.glTerminalCodigo;
		fCmdSQL = fCmdSQL + " SET @Operador = " + Funcoes.glOperCodigo;
		fCmdSQL = fCmdSQL + " SET @Ctrl = " + byCtrl;
		if (Funcoes.glVendaEspecie == 65)
		{
			fCmdSQL += " SET @Modelo = 'NFCe'";
		}
		else
		{
			fCmdSQL += " SET @Modelo = 'NFe'";
		}
		fCmdSQL += " EXEC ImprimirCupomGerar @Empresa, @Terminal, @Operador, @Ctrl, 0, @Modelo";
		Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
		if (Funcoes.glEntrega)
		{
			// The Comprovantes field is overwritten, not appended to, when glEntrega is set.
			Funcoes.ExecuteService("UPDATE Movimento SET Comprovantes = 'Entrega;' WHERE Controle = " + byCtrl, "GERAL", Guid.NewGuid());
		}
		// The returned flag is not used here; the call only shows the NFC-e status dialog when a
		// status row exists.
		MostrarStatus(byCtrl);
		pnlStatus.Visible = false;
	}

	/// <summary>
	/// Returns false only when MovimentoNFE has no row. Statuses 0, 1, 2, 5, 6 and 7 show a
	/// self-closing status dialog. Status 8 is first reset to 0 with operator and date stamped. Any
	/// other status shows nothing but still returns true.
	/// </summary>
	private bool MostrarStatus(double byCtrl)
	{
		Recordset recordset = new Recordset();
		MyExtensions.OpenService(fTbl, "SELECT Status FROM MovimentoNFE WHERE Controle = " + byCtrl, "MovimentoNFE", "GERAL");
		if (fTbl.EOF)
		{
			return false;
		}
		FrmStatusNFCe obj = new FrmStatusNFCe
		{
			pbControle = byCtrl
		};
		switch (fTbl.Field<int>("Status"))
		{
		case 0:
		case 1:
		case 2:
		case 5:
		case 6:
		case 7:
			obj.pbFecharAutomaticamente = true;
			obj.ShowDialog();
			break;
		case 8:
			recordset.Clear();
			recordset.Add("Status", 0);
			Funcoes.glCommander.AtribuirDataOperador(recordset);
			Funcoes.ExecuteService("UPDATE MovimentoNFE " + recordset.Update() + " WHERE Controle = " + byCtrl, "GERAL", Guid.NewGuid());
			obj.pbFecharAutomaticamente = true;
			obj.ShowDialog();
			break;
		}
		return true;
	}

	private void CancelarTransacaoTEF(TEFNovo byTEF, string byCtrlTransacao)
	{
		// Cancellation is attempted only when glImpCartao is 3; for other values the TEF
		// transaction is left as it is.
		if (Funcoes.glImpCartao == 3)
		{
			byTEF.TEFNovoCancelar(byCtrlTransacao);
		}
	}
}
