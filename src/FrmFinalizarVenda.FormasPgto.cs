/*
 * Handles picking the customer and adding payment conditions for the sale identified by fCtrlMov
 * while it is being finalized. Choosing a customer runs block, inactive and registration-age
 * checks, can require a password dialog, and then writes Forcli to Movimento. AdicionarFormaPgto
 * validates the chosen condition against customer, seller and vale-crédito rules and applies any
 * configured discount or surcharge. It then updates the Movimento header and inserts a
 * MovimentoCondicaoPgto row. After these writes the stored procedures CriarMovimentoCondicaoPgto
 * and CriarParcelamento rebuild the condition and installment rows, and fTblMov is reopened from
 * its own Source before AtualizarGrid refreshes fGrid. Flags such as fJaLancouFrete,
 * fValeCreditoExiste, fRefazer and fFinalizaPendente carry state between these calls and the rest
 * of the form.
 */
using Namtuk;

using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;
using CentralCompumateCS;
using PedidoLojas.Net.UserControls;
using CentralNFe.Net;
using PedidoLojas.Net.Telas;
using TEF;
using System.Text.Json;

namespace PedidoLojas.Net
{
	public partial class FrmFinalizarVenda : Form
	{
		private void CmdListaCliente_Click(System.Object sender, System.EventArgs e)
		{
			// The lookup writes the chosen code into txtForcli; if the text still equals its
			// default value, nothing was picked and the current customer is left as it was.
			Funcoes.ProcuraCadastroGeral(txtForcli, "FORCLI", 1, "");
			if (txtForcli.Text == txtForcli.ValorPadrao)
				return;

			// The label and fForcli are cleared before the checks, so any later return leaves no
			// customer on screen while Movimento keeps its previous Forcli, which is only written
			// at the end.
			lblForcli.Text = "";
			fForcli = 0;
			Recordset tbl_forcli = new Recordset();
			// Convert.ToInt64 throws on non-numeric text, so the lookup must leave a numeric code
			// here.
			tbl_forcli.OpenService("SELECT Codigo, Nome, Observacoes, BloquearVenda, Inativo, CondicaoPgto, DataRevisaoCadastro, Convenio FROM Forcli WHERE Codigo = " + Convert.ToInt64(txtForcli.Text), "Forcli", "GERAL");

			if (!tbl_forcli.EOF)
			{
                // A positive convention discount switches cmbAcreDesc to index 0 and fills
                // txtPercDesconto before the block checks, so it stays even if a later check
                // aborts.
                if (tbl_forcli.Field<int>("Convenio") > 0)
                {
                    fTbl2.OpenService("SELECT PercDesconto FROM GERAL..Convenio WHERE Codigo = " + tbl_forcli.Field<int>("Convenio"), "Convenio", "GERAL");
                    if (!fTbl2.EOF)
                    {
                        if (fTbl2.Field<int>("PercDesconto") > 0)
                        {
                            cmbAcreDesc.SelectedIndex = 0;
                            txtPercDesconto.Text = fTbl2.Field<string>("PercDesconto");
                        }
                    }
                }

				// xLib becomes 1 when the sale may go on only after password authorization: after
				// a Yes on block level 1, on block level 2 when the config allows a password, or
				// for an inactive customer.
				int xLib = 0;

				if (tbl_forcli.Field<int>("BloquearVenda") == 1) {
					if (MessageBox.Show("Cliente " + tbl_forcli.Field<string>("Codigo") + "-" + tbl_forcli.Field<string>("Nome") + " está BLOQUEADO. Liberar Venda ? " + Environment.NewLine + "OBS: " + tbl_forcli.Field<string>("Observacoes"), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
						cmdListaCliente.Focus();
						return;
					} else {
						xLib = 1;
					}
				} else if (tbl_forcli.Field<int>("BloquearVenda") == 2) {
					MessageBox.Show("Cliente BLOQUEADO. Verifique !", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					if (Funcoes.glVendaRapidaConfig.SolicitarSenhaParaLiberarVenda == "0") {
						cmdListaCliente.Focus();
						return;
					} else {
						xLib = 1;
					}
				}

				// An inactive customer does not stop the sale; it only forces the password step
				// below.
				if (tbl_forcli.Field<int>("Inativo") != 0) {
					MessageBox.Show("Cliente INATIVO !", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					xLib = 1;
				}

                DateTime xDataRevisaoCadastro;

				// If the review date is not a valid date, a fixed old date is used, so any
				// positive day limit treats the registration as outdated.
				if (Funcoes.IsDate(tbl_forcli.Field<string>("DataRevisaoCadastro")))
				{
					xDataRevisaoCadastro = tbl_forcli.Field<DateTime>("DataRevisaoCadastro");
				}
				else
				{
					xDataRevisaoCadastro = Convert.ToDateTime("01/01/1900");
				}

				// Starts at row 1, so grid row 0 is never checked. A revision 40 days before fHoje
				// with a 30-day limit fails (revision plus 30 is still earlier than fHoje) and the
				// handler returns with the customer cleared.
				for (int xi = 1; xi < fGrid.RowCount; xi++)
				{
					int iParcelas = Convert.ToInt32(fGrid.Rows[xi].Cells["Parcelas"].Value.ToString());
					int iIndice = Convert.ToInt32(fGrid.Rows[xi].Cells["IndiceFormaPgto"].Value.ToString());
					int[] Indices = new int[] { 2, 4, 5, 8 };

					if (iParcelas > 0 && (Indices.Contains(iIndice)))
					{
						double xDiasBloqFormaPgto = Convert.ToDouble(Funcoes.glPedidoLojasConfig.BloquearVendaClienteDesatualizado);
						// Index 8 is in the list above but skipped here, so only indices 2, 4 and
						// 5 trigger the outdated-registration block.
						if (xDiasBloqFormaPgto > 0 && !(iIndice == 8))
						{
							if (xDataRevisaoCadastro.AddDays(xDiasBloqFormaPgto) < fHoje)
							{
								MessageBox.Show("Cadastro do cliente desatualizado. Última Atualização " + xDataRevisaoCadastro.ToString("dd/MM/yyyy"), "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
						}
					}
				}

				if (xLib == 1)
				{
					// The result is read from fRespSenha after the modal dialog closes; it stays
					// false, and the customer is rejected, unless it is set while FrmSenha, which
					// holds a reference to this form, is open.
					fRespSenha = false;
                    FrmSenha frmSenha = new FrmSenha {pbTitulo = "Senha para Autorização de Venda", pbOperacao = "Limite de Credito", pbFormOrigemDescricao = "FinalizarVenda", pbFrmFinalizarVenda = this, pbCtrlMov = fCtrlMov};
					frmSenha.ShowDialog();

					if (!fRespSenha)
                    {
						cmdListaCliente.Focus();
						return;
					}
				}

				// The customer is committed to the label and fForcli only after every check has
				// passed.
				lblForcli.Text = tbl_forcli.Field<string>("Nome");
				fForcli = tbl_forcli.Field<long>("Codigo");
				lblForcli.Visible = true;

				// When the user accepts the linked condition, the sale's condition rows are
				// deleted, Movimento.FormaPgto is replaced, the rows and installments are rebuilt,
				// and txtValor is set to the full total.
				if (tbl_forcli.Field<int>("CondicaoPgto")>0) {
					if (MessageBox.Show("O cliente possui uma Forma de Pgto vinculada, deseja atribui-lá ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
						fCmdSQL = "";
						fCmdSQL += " EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + fCtrlMov + "', " + Funcoes.glOperCodigo + ", 1";
						fCmdSQL += " UPDATE Movimento SET FormaPgto = " + tbl_forcli.Field<string>("CondicaoPgto") + " WHERE Controle = " + fCtrlMov;
						fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
						fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
						Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

						fRefazer = true;
						txtFormaPgto.Text = tbl_forcli.Field<string>("CondicaoPgto");
						txtFormaPgto.ProcuraCadastro();
						txtValor.Text = txtTotalVenda.Text;
					}
				}
				// This runs on every accepted customer, including right after the block above, so
				// the two procedures may run twice in a row; they are what regenerate conditions
				// for the new Forcli.
				fCmdSQL = "";
				fCmdSQL += " UPDATE Movimento SET Forcli = " + fForcli + " WHERE Controle = " + fCtrlMov;
				fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
				fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
				Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
				// Reopening fTblMov from its stored Source brings back the server-side changes,
				// such as ValorVale, that the grid and the checks below read.
				fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
				AtualizarGrid();

				//Buscar Vale Crédito
				if (fTblMov.Field<double>("ValorVale") == 0) {
					// Open vales are looked up only when the sale has no vale applied. With a
					// status configured, vales whose emission sale has that status are excluded;
					// ISNULL keeps vales that have no matching Movimento.
					if (Convert.ToInt32(Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir) > 0)
					{
						fCmdSQL = "";
						fCmdSQL += " SELECT ValeTroco.Forcli FROM ValeTroco";
						fCmdSQL += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
						fCmdSQL += " WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + tbl_forcli.Field<string>("Codigo") + " AND ISNULL(Movimento.StatusPedido, 0) <> " + Funcoes.glGERALConfig.DevolucaoPedidotxtStatusConferir;
						if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 99999) fCmdSQL += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
						fTbl2.OpenService(fCmdSQL, "ValeTroco", "GERAL");
					}
					else
					{
						fCmdSQL = "";
						fCmdSQL += " SELECT Forcli FROM ValeTroco";
						fCmdSQL += " WHERE FilialRetorno = 0 AND ValeTroco.Forcli = " + tbl_forcli.Field<string>("Codigo");
						if (Funcoes.glGERALConfig.ValeCreditoBloquearValeOutraFilial == "1" && Funcoes.glOperCodigo != 99999)
						{
							fCmdSQL += " AND ValeTroco.Filial = " + Funcoes.glTblEmp.Field<string>("Codigo");
						}
						fTbl2.OpenService(fCmdSQL, "ValeTroco", "GERAL");
					}
					// Any open vale found makes the vale-credit button fade as a prompt; it is not
					// applied automatically.
					if (!fTbl2.EOF) {
						cmdValeCredito.TextFading_Start();
					}
				}
				CalcularValeAberto(tbl_forcli.Field<int>("Codigo"));
			}
			// Set even when the customer code was not found (EOF).
			fOutroCliente = true;
			if (txtFormaPgto.Enabled)
				txtFormaPgto.Focus();
		}

		private void CmdAdd_Click(System.Object sender, System.EventArgs e)
		{
			// Button click only delegates to AdicionarFormaPgto.
			AdicionarFormaPgto();
		}

		private void AdicionarFormaPgto()
		{
			// Reset so that frete à vista is posted at most once for each added payment.
			fJaLancouFrete = false;

			var Parcelamentos = "";
			fTbl.OpenService("SELECT CondicaoPgto FROM ForcliCondicaoPgto WHERE Forcli = " + fTblMov.Field<string>("Forcli"), "ForcliCondicaoPgto", "GERAL");
			if (!fTbl.EOF) {
                do
                {
					if (Parcelamentos == "") Parcelamentos = fTbl.Field<string>("CondicaoPgto"); else Parcelamentos = Parcelamentos + "," + fTbl.Field<string>("CondicaoPgto");
					fTbl.MoveNext();
				} while (!fTbl.EOF);
			}

			if (!txtFormaPgto.Verifica()) return;
			if (txtFormaPgto.Text != "0") {
                // A condition with IndiceFormaPgto 0 is refused only while fAtivo is true; the
                // lookup is reopened so another one can be picked.
                if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0)
                {
                    if (fAtivo)
                    {
                        MessageBox.Show("Condição de Pgto está INATIVA, Verifique!", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtFormaPgto.ProcuraCadastro();
                        txtFormaPgto.Focus();
                        return;
                    }
                }
			}

			// The first query only asks whether the seller has any restriction rows. A seller with
			// none may use every condition, and one with rows may use only the listed ones.
			fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + fTblMov.Field<string>("Representante"), "VendedorCondicoesPgto", "GERAL");
			if (!fTbl.EOF)
			{
				fTbl.OpenService("SELECT Vendedor FROM VendedorCondicoesPgto WHERE Vendedor = " + fTblMov.Field<string>("Representante") + " AND CondicaoPgto = " + Convert.ToInt64(txtFormaPgto.Text), "VendedorCondicoesPgto", "GERAL");
				if (fTbl.EOF)
				{
					MessageBox.Show("Vendedor não tem permissão para usar esta Forma Pgto !", "Nortevia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					txtFormaPgto.Focus();
					return;
				}
			}

			// With this config at "0", the vale-credit condition can be added only when
			// fValeCreditoExiste was already set elsewhere, not typed in by hand.
			if (Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0")
			{
				if (!fValeCreditoExiste)
				{
					if (txtFormaPgto.Text == Funcoes.glGERALConfig.CondPgtoValeCredito)
					{
						MessageBox.Show("Vale Crédito não pode ser informado manualmente !", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						txtFormaPgto.Focus();
						fValeCreditoExiste = false;
						return;
					}
				}
			}

			// The value is validated only when the total is non-zero, so zero-total sales skip it.
			if (Convert.ToDouble(txtTotalVenda.Text) != 0)
			{
				if (!txtValor.Verifica()) return;
			}

			//Forma de pgto selecionada é o ValeCredito
			if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 2 || txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
			{
				// For indices 2 and 8 the payment may not exceed the total; other indices may, and
				// the excess becomes troco below.
				if (Convert.ToDouble(txtValor.Text) > Convert.ToDouble(txtTotalVenda.Text))
				{
					MessageBox.Show("Valor de Pgto não pode ser maior que Total da Venda !", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtValor.Focus();
					return;
				}
			}

			var lblCondPgtoForcli = ""; var xLib = false;
			var iIndices = new int[] { 2, 4, 5, 8 };

			// Allowed conditions are the customer's linked ones plus the sale's current FormaPgto
			// (UNION), excluding zero. With 3 and 7 allowed and 5 chosen, the list is ",3,7" and
			// the message shows "3,7" after Substring(1). No rows means no restriction.
			if (fTblMov.Field<int>("FormaPgtoBloquear") == 0 && Funcoes.glPedidoLojasConfig.NaoAlteraFormaPgto == "1" && fTblMov.Field<int>("Forcli") != 0) {
				fTbl.OpenService("SELECT CondicaoPgto FROM (SELECT CondicaoPgto FROM ForcliCondicaoPgto WHERE Forcli = " + fTblMov.Field<string>("Forcli") + " UNION SELECT " + fTblMov.Field<string>("FormaPgto") + " AS CondicaoPgto) AS X WHERE CondicaoPgto > 0", "ForcliCondicaoPgto", "GERAL");
				while (!fTbl.EOF)
                {
					lblCondPgtoForcli += "," + fTbl.Field<string>("CondicaoPgto");
					if (Convert.ToInt64(txtFormaPgto.Text) == fTbl.Field<int>("CondicaoPgto"))
                    {
						xLib = true;
						break;
					}
					fTbl.MoveNext();
				}

				if (!xLib && lblCondPgtoForcli != "")
                {
					MessageBox.Show("Permitido apenas Condições de Pgto informadas no Cliente: " + lblCondPgtoForcli.Substring(1), "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					txtFormaPgto.Focus();
					return;
				}
			}

			if (fGrid.RowCount == 1)
			{
				cmbTipoFrete.SelectedIndex = 0;
			}

			var tblFormaPgto = new Recordset();
			fGrid.Focus();
			// fValorInteiro records whether the entered value equals the total; it decides later
			// whether a discount or surcharge changes txtValor itself.
			fAddAutomatico = true;
			if (Convert.ToDouble(txtValor.Text) == Convert.ToDouble(txtTotalVenda.Text))
				fValorInteiro = true;
			else
				fValorInteiro = false;

			if (fGrid.RowCount > 0)
			{
				// For parceled conditions of the listed indices, frete à vista is posted first and
				// subtracted from txtValor.
				if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0 && iIndices.Contains(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto")))
					AdicionarFrete();
			}

			double dEnviarCartao;
			// Reset so a sale without the operator dialog is stored with CodigoCartao 0.
			fCartaoOperadora = 0;

			if (txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
			{
				if (fTblActive.Field<string>("Cartao") != "NÃO" && !chkOperadoraCartao.Checked)
				{
					FrmCartaoOperadora frm = new FrmCartaoOperadora() {pbNomeCondicao = txtFormaPgto.Text + " - " + txtNomeFormaPgto.Text, pbTipoDebCre = txtFormaPgto.Tabela.Field<byte>("TipoCartaoDebCre"), pbFrmFinalizarVenda = this};
					frm.ShowDialog();
				}
			}

			// With an empty grid every condition row of the sale is deleted. Otherwise only rows
			// of the same condition are replaced, and only when Cartao is not "NÃO" and the index
			// is not 8.
			if (fGrid.RowCount == 0)
			{
				if (!fValeCreditoExiste)
				{
					Funcoes.ValeCreditoExcluir(fCtrlMov.ToString());
				}

				Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + fCtrlMov + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
			}
			else
			{
				if (fTblActive.Field<string>("Cartao") != "NÃO" && !(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8))
                {
					if (txtFormaPgto.Text == Funcoes.glGERALConfig.CondPgtoValeCredito)
                    {
						if (!fValeCreditoExiste)
                        {
							Funcoes.ValeCreditoExcluir(fCtrlMov.ToString());
						}
					}
					Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + fCtrlMov + " AND CondicaoPgto = " + Convert.ToInt64(txtFormaPgto.Text) + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());

				}
			}

			// Cleared after use, so the next vale-credit payment needs the flag to be set again.
			fValeCreditoExiste = false;
			// Busca Desconto / Acrescimo para formas de pagamento a avista
			dEnviarCartao = 0.0;

			fDesc0Acre1 = -1;
			// The lookup function returns Desconto and Acrescimo percentages; a positive Desconto
			// wins and Acrescimo is used only when Desconto is 0.
			if (Funcoes.glGERALConfig.DescontoItemUtilizarDescAcre == "1" && !lblBaseDesconto.Visible)
			{
				if (fForcli == 0)
					fForcli = fTblMov.Field<long>("Forcli");
				
				fTbl.OpenService("SELECT * FROM dbo.DescontoAcrescimoItem(" + fForcli + ", " + fTblMov.Field<string>("Representante") + ", 0, 0, " + Convert.ToInt64(txtFormaPgto.Text) + ", '')", "#temp", "GERAL");

				if (!fTbl.EOF)
				{
					if (fTbl.Field<double>("Desconto") > 0 || fTbl.Field<double>("Acrescimo") > 0)
					{
						var xDescAcre = "";
						double xPercentual = 0;

						xDescAcre = "Desconto";
						xPercentual = fTbl.Field<double>("Desconto");
						if (xPercentual == 0)
                        {
							xDescAcre = "Acréscimo";
							xPercentual = fTbl.Field<double>("Acrescimo");
						}

						// Rounded to two decimals through the format string. Example: value 200 at
						// 5% gives 10.00; with fValorInteiro the value becomes 190.
						dEnviarCartao = Convert.ToDouble((Convert.ToDouble(txtValor.Text) * (xPercentual / 100)).ToString("#,##0.00")); // valor em desconto/acrescimo dependendo do item selecionado

						if (fValorInteiro || Convert.ToDouble(txtValor.Text) == Convert.ToDouble(txtTotalVenda.Text))
						{
							if (xDescAcre == "Desconto") txtValor.Text = (Convert.ToDouble(txtValor.Text) - dEnviarCartao).ToString();
							if (xDescAcre == "Acréscimo") txtValor.Text = (Convert.ToDouble(txtValor.Text) + dEnviarCartao).ToString();
						}

						var xtxtPercExtemporaneo = 0D;
						// The current amount is signed (negative for discount) and the new amount
						// is added. Example: 4 already discounted plus 10 gives -14, so index 0
						// and "14" are shown.
						if (xDescAcre == "Desconto") xtxtPercExtemporaneo = Convert.ToDouble(txtDescAcre.Text) * -1;
						if (xDescAcre == "Acréscimo") xtxtPercExtemporaneo = Convert.ToDouble(txtDescAcre.Text);

						if (xDescAcre == "Desconto") xtxtPercExtemporaneo = xtxtPercExtemporaneo - dEnviarCartao;
						if (xDescAcre == "Acréscimo") xtxtPercExtemporaneo = xtxtPercExtemporaneo + dEnviarCartao;

						if (xtxtPercExtemporaneo <= 0) cmbAcreDesc.SelectedIndex = 0;
						if (xtxtPercExtemporaneo > 0) cmbAcreDesc.SelectedIndex = 1;

						txtPercDesconto.SetaPadrao();

						if (txtDescAcre.Text != Math.Abs(xtxtPercExtemporaneo).ToString()) txtDescAcre.Text = Math.Abs(xtxtPercExtemporaneo).ToString();
					}
				}
			}

			// First write updates the Movimento header: discount or surcharge according to
			// cmbAcreDesc, plus frete, outros and total.
			tblFormaPgto.Clear();

			if (cmbAcreDesc.SelectedIndex == 0)
            {
				tblFormaPgto.Add("ValorDesconto", Funcoes.CDec(txtDescAcre.Text));
				tblFormaPgto.Add("ValorAcrescimo", 0);
			}
			else
            {
				tblFormaPgto.Add("ValorDesconto", 0);
				tblFormaPgto.Add("ValorAcrescimo", Funcoes.CDec(txtDescAcre.Text));
			}

			// Utilizar Desconto Atual
			tblFormaPgto.Add("TipoFretePgto", cmbTipoFrete.SelectedIndex);
			tblFormaPgto.Add("PercFrete", Convert.ToDouble(txtPercFrete.Text));
			tblFormaPgto.Add("ValorFrete", Convert.ToDouble(txtFrete.Text));
			tblFormaPgto.Add("ValorOutros", Convert.ToDouble(txtValorOutros.Text));
			tblFormaPgto.Add("ValorNota", Convert.ToDouble(txtTotalVenda.Text));
			Funcoes.glCommander.AtribuirDataOperador(tblFormaPgto);
			Funcoes.ExecuteServiceID("UPDATE GERAL..Movimento " + tblFormaPgto.Update(false) + " WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());

			// Second write builds the new condition row; ValorDesconto or ValorAcrescimo gets
			// dEnviarCartao, which is 0 when no lookup applied.
			tblFormaPgto.Clear();
			tblFormaPgto.Add("ItemControle", fCtrlMov);
			tblFormaPgto.Add("CondicaoPgto", txtFormaPgto.Text, false);
			tblFormaPgto.Add("Valor", Convert.ToDouble(txtValor.Text));
			tblFormaPgto.Add("CodigoCartao", fCartaoOperadora);

			if (cmbAcreDesc.SelectedIndex == 0)
				tblFormaPgto.Add("ValorDesconto", dEnviarCartao);
			else
				tblFormaPgto.Add("ValorAcrescimo", dEnviarCartao);

			tblFormaPgto.Add("NumParcelas", txtParcela.Text, false);
			tblFormaPgto.Add("PercJuro", Convert.ToDouble(txtJuro.Text));

			// An empty date mask stores SQL null instead of a date.
			if (ucDataVcto.GetData() != "__/__/____")
				tblFormaPgto.Add("DataVcto", Funcoes.CDate(ucDataVcto.GetData()));
			else
				tblFormaPgto.Add("DataVcto", "null", true);

			if (txtCNPJ.Text != txtCNPJ.Mascara)
				tblFormaPgto.Add("CNPJInstituicaoPagamento", txtCNPJ.Text, false);

			tblFormaPgto.Add("InformadoCP", 1);

			// Example: total 100, no juros, another condition of 60 in the grid and 50 entered
			// gives 110 received and troco 10.00. A negative result leaves txtTroco unchanged and
			// adds no Troco column.
			var xTotalRecebido = TotalRecebido(Convert.ToDouble(txtValor.Text));
			var xTroco = xTotalRecebido - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text);
			if (xTroco >= 0)
			{
				txtTroco.Text = xTroco.ToString("#,##0.00");
				tblFormaPgto.Add("Troco", Convert.ToDouble(txtTroco.Text));
			}

			Funcoes.glCommander.AtribuirDataOperador(tblFormaPgto);
			// Insert quotes every value; the Replace removes the quotes so @Controle reaches the
			// server as a name rather than a string literal.
			tblFormaPgto.Add("Controle", "@Controle", false);
			Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + tblFormaPgto.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

			fCmdSQL = "";
			fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
			fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
			Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());

			lblPercDescAcreConfig.Visible = false;
			txtValor.SetaPadrao();
			txtCNPJ.SetaPadrao();
			txtJurosFinanceiro.SetaPadrao();

			// For parceled conditions of the listed indices, the grid is refreshed so frete à
			// vista is posted only if no row already uses CondPgtoFreteAVista.
			if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0 && iIndices.Contains(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto")))
            {
				AtualizarGrid();

				if (fGrid.RowCount > 0 && !fJaLancouFrete)
				{
					// Se possuir Condicao Frete
					for (int xF = 0; xF < fGrid.RowCount; xF++)
					{
						if (fGrid.Rows[xF].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoFreteAVista)
						{
							fJaLancouFrete = true;
							break;
						}
					}

					if (!fJaLancouFrete)
					{
						if (cmbTipoFrete.SelectedIndex == 0 && !(Convert.ToDouble(txtFrete.Text) == 0))
						{
							// The frete is taken off the sale's FormaPgto row using invariant
							// culture, so the SQL decimal point does not depend on the machine's
							// culture.
							Funcoes.ExecuteServiceID(string.Format("UPDATE GERAL..MovimentoCondicaoPgto SET Valor = Valor - {0} WHERE ItemControle = {1} AND CondicaoPgto = {2}", Funcoes.CDec(txtFrete.Text).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), fCtrlMov, fTblMov.Field<string>("FormaPgto")), "GERAL", Guid.NewGuid()); // descontando valor à vista do total
							AdicionarFrete();
							fCmdSQL = "";
							fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
							fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
							Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
						}
					}
				}
			}

			// Reload and refresh come after every write so the totals and grid match the rows the
			// procedures rebuilt.
			fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
			AtualizarTotaisVenda();
			AtualizarGrid();
			fRefazer = true;
			fAddAutomatico = false;
			fFinalizaPendente = true;
			txtParcela.SetaPadrao();
			txtJuro.SetaPadrao();
			ucDataVcto.SetData("__/__/____");
			// Restores the group box height that matches the CNPJ field being hidden.
			grBox1.Height = 127;
			txtCNPJ.Visible = false;
			lblCNPJ.Visible = false;
			txtFormaPgto.Focus();
		}

		// Calcula o total que foi recebido
		private double TotalRecebido(double byValor)
		{
			// Starts from byValor and adds grid rows whose condition is neither the one being
			// entered nor Movimento.FormaPgto. Example: byValor 50 plus another condition row of
			// 60 gives 110.
			double TotalRecebido = byValor;
			for (int i = 0; i < fGrid.RowCount; i++)
			{
				if (fGrid.Rows[i].Cells["CondicaoPgto"].Value.ToString() != txtFormaPgto.Text && fGrid.Rows[i].Cells["CondicaoPgto"].Value.ToString() != fTblMov.Field<string>("FormaPgto")) {
					TotalRecebido += Funcoes.CDbl(fGrid.Rows[i].Cells["Valor"].Value.ToString());
				}
			}
			return TotalRecebido;
		}

		private void AdicionarFrete()
		{
			// Only acts for frete type index 0 with a non-zero frete; a configured condition of
			// "0" only shows a warning.
			if (cmbTipoFrete.SelectedIndex == 0 && Convert.ToDouble(txtFrete.Text) != 0) {
				if (Funcoes.glGERALConfig.CondPgtoFreteAVista != "0") {
					fCmdSQL = "";
					// The delete and the insert go in one batch, so calling this again replaces
					// the frete row instead of duplicating it.
					fCmdSQL += " EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + fCtrlMov + " AND CondicaoPgto = " + Funcoes.glGERALConfig.CondPgtoFreteAVista + "', " + Funcoes.glOperCodigo + ", 1";

					var Tbl = new Recordset();

					Tbl.Clear();
					Tbl.Add("ItemControle", fCtrlMov);
					Tbl.Add("CondicaoPgto", Funcoes.glGERALConfig.CondPgtoFreteAVista, false);
					Tbl.Add("Valor", Convert.ToDouble(txtFrete.Text));
					Tbl.Add("InformadoCP", 1);
					Funcoes.glCommander.AtribuirDataOperador(Tbl);

					Tbl.Add("Controle", "@Controle", false);
					fCmdSQL += " INSERT INTO GERAL..MovimentoCondicaoPgto " + Tbl.Insert(false).Replace("'@Controle'", "@Controle");
					Funcoes.ExecuteServiceID(fCmdSQL, "GERAL", Guid.NewGuid());

					fJaLancouFrete = true;
					// Example: txtValor 150 with frete 20 becomes 130.00, formatted with the
					// current culture.
					txtValor.Text = (Convert.ToDouble(txtValor.Text) - Convert.ToDouble(txtFrete.Text)).ToString("#,##0.00"); // descontando valor à vista do total
				} else
					MessageBox.Show("Atenção, o valor Frete à Vista deve ser informado com outra Forma de Pgto !", "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void CmdFinalizar_Click(System.Object sender, System.EventArgs e)
		{
			// Button click only delegates to Finalizar.
			Finalizar();
		}
	}
}
