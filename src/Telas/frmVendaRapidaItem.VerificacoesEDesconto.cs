/*
 * Checks a sale item before it is saved: stock balance, price and discount limits, tolerance
 * against the list or promotion price, and duplicate products. It also handles the related screen
 * events. The checks query the database through Recordset and stored procedures. When a rule
 * blocks the item, they open FrmSenha and then read either the shared flag fRespSenha or the
 * latest OperadorAutorizacaoMov answer. fVendaRapida.pbDescontoLiberado is shared state: 2 lets
 * price checks pass for the rest of the order, 1 marks a release for this item only, and 0 clears
 * it. SalvarMovimento creates the order header and sets fMovCtrl, which the authorization keys and
 * queries use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Windows.Forms;


using Microsoft.VisualBasic;
using ExtensionMethods;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.VisualBasic.ApplicationServices;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;
using PedidoLojas.Net.Properties;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Windows.Forms.DataVisualization.Charting;
using CentralCompumateCS.net;
using System.Windows.Forms.VisualStyles;
using System.Reflection.Emit;

namespace PedidoLojas.Net.Telas
{
	public partial class frmVendaRapidaItem
	{
        #region ValidarSaldoItem 
        /// <summary>
        /// Asks the VerificaSaldoItem procedure whether branch fFilialVenda has stock for byQtde of
        /// the product. It returns true when no row comes back or Retorno is not 0. With Retorno 0,
        /// a message with '?' after its first character is treated as a question: No refuses and
        /// Yes goes to authorization. Any other message is only shown, and the item is refused.
        /// </summary>
        public bool VerificaSaldoItem(int byProduto, string byDescricao, decimal byQtde, long byTipoPedido, long byTipoNota, double byCtrlMov) 
        {
            Recordset tbl = new Recordset();

            fCmdSQL = "";
            fCmdSQL += " DECLARE @Msg VARCHAR(MAX)";
            fCmdSQL += " DECLARE @Retorno INT";
            fCmdSQL += " SET @Msg = ''";
            fCmdSQL += " SET @Retorno = 0";
            // byQtde is written with the invariant culture, so a decimal comma never reaches the
            // SQL; for example 2,5 is sent as 2.5. The two output variables start as an empty
            // message and 0, and the next SELECT turns them into the single row read below.
            fCmdSQL += " EXEC VerificaSaldoItem " + fFilialVenda + ", " + byProduto + ", " + byQtde.ToString(CultureInfo.InvariantCulture) + ", " + byTipoPedido + ", " + byTipoNota + ", 0, ''" + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", @Msg OUTPUT, @Retorno OUTPUT";
            fCmdSQL += " SELECT @Msg AS Msg, @Retorno AS Retorno";
            tbl.OpenService(fCmdSQL, "#temp", "GERAL");

            if (!tbl.EOF)
            {

                if (tbl.Field<int>("Retorno") == 0)
                {
                    if (tbl.Field<string>("Msg").IndexOf("?") > 0)
                    {
                        if (MessageBox.Show(tbl.Field<string>("Msg"), "Gestor Vendas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Set to true before the branches. In the code 27 path it stays true
                            // unless the latest answer refuses. In the permission path it stays
                            // true when the operator's character at index 11 is not 0.
                            fRespSenha = true;

                            // Verifica se tem codigo de autorizacao para o caso de motivo de acesso
                            Recordset tblTemp = new Recordset();
                            // If any operator has authorization 27 enabled with Valor 1, approval
                            // goes through a request recorded in OperadorAutorizacaoMov. Otherwise
                            // the current operator's permission string decides.
                            tblTemp.OpenService("SELECT Controle FROM OperadorAutorizacao WHERE CodigoAutorizacao = 27 AND Valor = 1", "OperadorAutorizacao", "GERAL");
                            if (!tblTemp.EOF)
                            {
                                string fTexto = "";
                                Recordset tblTemp2 = new Recordset();
                                // The request title names the order number and customer of
                                // fMovCtrl. When that order has no row, only the product is named.
                                tblTemp2.OpenService("SELECT Movimento.Pedido, Movimento.Forcli, ISNULL(Forcli.Nome, 'Não Informado') AS ClienteNome FROM Movimento LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli WHERE Movimento.Controle = " + fMovCtrl, "Movimento", "GERAL");
                                if (!tblTemp2.EOF)
                                    fTexto = string.Format("Autoriza Estoque Negativo ref ao pedido {0}, cliente: {1} - {2} produto: {3} - {4}", tblTemp2.Field<string>("Pedido"), tblTemp2.Field<string>("Forcli"), tblTemp2.Field<string>("ClienteNome"), byProduto, byDescricao);
                                else
                                    fTexto = string.Format("Autoriza Estoque Negativo ref ao produto {0} - {1}", byProduto, byDescricao);

                                // The key is the text of fMovCtrl followed by the product code
                                // text, for example 1520 and "88" give "152088". The same
                                // concatenation is searched after the dialog closes, so both
                                // places must build it identically.
                                FrmSenha frm = new FrmSenha()
                                {
                                    pbCodigoAutorizacao = "27",
                                    pbChave = fMovCtrl + txtProduto.Text,
                                    pbTitulo = fTexto,
                                    pbOperacao = "AUTORIZACAO",
                                    pbCtrlMov = fMovCtrl,
                                    pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
                                    pbFrmVendaRapidaItem = this
                                };
                                frm.ShowDialog();

                                // Algumas ações que não tem no LIBERARITEM
                                fCmdSQL = "";
                                fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                                fCmdSQL += " FROM OperadorAutorizacaoMov";
                                // Single quotes in the key are doubled so the value stays inside
                                // the SQL string literal.
                                fCmdSQL += " WHERE CodigoAutorizacao = 27 AND ChaveAutorizacao LIKE '" + (fMovCtrl + txtProduto.Text).Replace("'", "''") + "'";
                                fCmdSQL += " ORDER BY Controle DESC";
                                // Rows are ordered by Controle descending, so the latest answer
                                // for this key is the one read. Answers 0 and 2 count as refusal.
                                // No row at all also refuses.
                                fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
                                if (!fTbl.EOF)
                                {
                                    if (fTbl.Field<int>("Resposta") == 0 || fTbl.Field<int>("Resposta") == 2)
                                    {
                                        MessageBox.Show("Autorização NEGADA !", "Gestor Vendas", MessageBoxButtons.OK);
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                // The permission string is read at index 11. A '0' there opens the
                                // ESTOQUE NEGATIVO dialog, after clearing fRespSenha so only an
                                // approval given in the dialog returns true.
                                if (Funcoes.glOperPermissao.Substring(11, 1) == "0")
                                {
                                    fRespSenha = false;
                                    FrmSenha frm = new FrmSenha()
                                    {
                                        pbProduto = byProduto,
                                        pbTitulo = "Permissão para Saldo Negativo",
                                        pbOperacao = "ESTOQUE NEGATIVO",
                                        pbCtrlMov = byCtrlMov,
                                        pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
                                        pbFrmVendaRapidaItem = this
                                    };
                                    frm.ShowDialog();
                                }
                            }

                            return fRespSenha;
                        }
                    }
                    else
                        MessageBox.Show(tbl.Field<string>("Msg"), "Gestor Vendas", MessageBoxButtons.OK);

                    // Reached when Retorno is 0 and the user answered No, or the message was only
                    // informative.
                    return false;
                }
            }
            // No row, or a Retorno other than 0, lets the item through.
            return true;
        }
        #endregion

        #region ValidarDescontoItem 
        /// <summary>
        /// Runs the price and discount rules in order and returns false as soon as a release is
        /// refused. When the order is released for all items (pbDescontoLiberado 2), every check is
        /// skipped. A release of 1 from one step does not carry over: the next step that needs a
        /// release opens the dialog again. A release of 2, by contrast, makes LiberarDesconto
        /// return at once.
        /// </summary>
        private bool VerificarDescontoItem()
		{
			if (Funcoes.glPedidoLojasConfig.LimitarDescontoPedidoLojas == "1")
			{
				// With LimitarDescontoPedidoLojas set to "1", the operator's own discount limit is
				// checked before the permission rules below.
				if (fVendaRapida.pbDescontoLiberado != 2)
					if (!VerificarLimiteDescontoOperador())
						return false;
			}
			
			// Tested again because VerificarLimiteDescontoOperador may have set a release for all
			// items.
			if (fVendaRapida.pbDescontoLiberado != 2)
			{
				// A '0' at permission index 0 makes any price change need a release, up or down;
				// for example table 10.00 and typed 12.00. Otherwise, only a price below the table
				// needs one, and only when index 2 is '0'.
				if (Convert.ToDouble(txtValorUnitario.Text) != fPrecoTabela && Funcoes.glOperPermissao.Substring(0, 1) == "0")
				{
					MessageBox.Show("Operador não pode Alterar Preços !", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					if (!LiberarDesconto())
						return false;
				}
				else
				{
					if (Convert.ToDouble(txtValorUnitario.Text) < fPrecoTabela && Funcoes.glOperPermissao.Substring(2, 1) == "0")
					{
						if (!LiberarDesconto())
							return false;
					}
				}
			
				if (fTblProduto.Field<int>("NaoPermitirDesconto") == 1)
				{
					// For products flagged NaoPermitirDesconto, any percentage, any discount value
					// or any below-table price counts as a discount, whatever the operator's
					// permissions allowed above.
					if ((Convert.ToDouble(txtPercDesconto.Text) > 0 || Convert.ToDouble(txtValorDesconto.Text) > 0) || Convert.ToDouble(txtValorUnitario.Text) < fPrecoTabela)
					{
						MessageBox.Show("Produto NÃO permite desconto !", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						if (!LiberarDesconto())
							return false;
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Compares the effective unit price with fPrecoTabela; prices at or above the table pass.
		/// Below it, the Operador row must have '1' at index 2 of Permitir, or a release is asked.
		/// The releasing operator's row is then checked the same way. If DescontoMaximo is above 0,
		/// the discount percentage must stay within it plus 0.05 points. An excess goes either to a
		/// remote authorization request or to a local release, depending on the configured mode.
		/// </summary>
		private bool VerificarLimiteDescontoOperador()
		{
			Recordset tbl = new Recordset();

			// Example: a total of 45.00 for 5 boxes gives 9.00 per box; against a table price of
			// 10.00 the difference is -1.00.
			double fVlrDif = Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text) - fPrecoTabela;

			// Preço abaixo da tabela, NECESSITA LIBERAR DESCONTO
			if (fVlrDif < 0)
			{
				tbl.OpenService("SELECT Permitir, DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperCodigo, "Operador", "GERAL");
				if (!tbl.EOF)
				{
					// Verificar se usuario tem permissão de dar desconto, e nao foi Liberado!
					if (tbl.Field<string>("Permitir").Substring(2, 1) != "1" && fVendaRapida.pbDescontoLiberado != 2)
					{
						MessageBox.Show("Operador não tem permissão para dar desconto !", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						fVendaRapida.pbDescontoLiberado = 0;
						if (!LiberarDesconto())
							return false;

						// The releasing operator's row replaces tbl. From here on, the
						// DescontoMaximo read below is that operator's limit, not the current
						// operator's.
						tbl.OpenService("SELECT Permitir, DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperadorQueLiberou, "Operador", "GERAL");
						if (!tbl.EOF)
						{
							if (tbl.Field<string>("Permitir").Substring(2, 1) != "1" && fVendaRapida.pbDescontoLiberado != 2)
							{
								MessageBox.Show("Operador não tem permissão para dar desconto !", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return false;
							}
						}
					}
					
					// Verificar se o desconto esta acima do percentual maximo permitido pelo operador
					if (tbl.Field<decimal>("DescontoMaximo") > 0)
					{
						// Negative for a discount: -1.00 over 10.00 gives -10. Math.Abs below
						// compares 10 with the limit plus 0.05, so a limit of 10 allows up to
						// 10.05%.
						decimal fDescontoDados = Convert.ToDecimal(fVlrDif * 100 / fPrecoTabela);
						decimal fDescontoMax = tbl.Field<decimal>("DescontoMaximo");
						decimal fPrecisao = new decimal(0.05);

						if (Math.Abs(fDescontoDados) > fDescontoMax+fPrecisao)
						{
							String fTexto = string.Format("Desconto Maior Que;{0};{1};{2};{3}", fMovCtrl, fDescontoDados, txtPercDesconto.Text, txtProduto.Text);

							// The key joins fMovCtrl, the computed percentage, the typed
							// percentage and the product with ';'. A later call with the same
							// values therefore finds the earlier request, and the warning is shown
							// only when no request with this key exists yet.
							fTbl.OpenService("SELECT Controle FROM OperadorAutorizacaoMov WHERE ChaveAutorizacao = '" + fTexto.Replace("'", "''") + "'", "OperadorAutorizacaoMov", "GERAL");
							if (fTbl.EOF)
								MessageBox.Show("Desconto está acima do limite permitido para este Operador (" + fDescontoMax + "%)", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

							fVendaRapida.pbDescontoLiberado = 0;
							// In mode "1", the excess becomes an AUTORIZACAO request keyed by
							// fTexto. The latest answer with CodigoAutorizacao 0 for that key then
							// decides: no row, or answer 0 or 2, refuses.
							if (Funcoes.glGERALConfig.OperadorGeralModoAutorizarDesconto == "1")
							{
								// fTbl is reused: here it loads the order number for the dialog
								// title, and the answer query below replaces it afterwards.
								fTbl.OpenService("SELECT Pedido FROM Movimento WHERE Controle = " + fMovCtrl, "Movimento", "GERAL");
								FrmSenha frm = new FrmSenha()
								{
									pbCodigoAutorizacao = "Desconto Maior Que " + fDescontoDados,
									pbChave = fTexto,
									pbTitulo = string.Format("Autorização para {0}% de desconto(R${1}) ref ao pedido {2} - {3}", fDescontoDados, txtValorDesconto.Text, fTbl.Field<string>("Pedido"), txtNomeProduto.Text),
									pbOperacao = "AUTORIZACAO",
									pbCtrlMov = fMovCtrl,
									pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
									pbFrmVendaRapidaItem = this
								};
								frm.ShowDialog();

								// Algumas ações que não tem no LIBERARITEM
								fCmdSQL = "";
								fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
								fCmdSQL += " FROM OperadorAutorizacaoMov";
								fCmdSQL += " WHERE CodigoAutorizacao = 0 AND ChaveAutorizacao LIKE '" + fTexto.Replace("'", "''") + "'";
								fCmdSQL += " ORDER BY Controle DESC";
								fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");
								if (!fTbl.EOF)
								{
									if (fTbl.Field<int>("Resposta") == 0 || fTbl.Field<int>("Resposta") == 2)
										return false;
								}
								else
								{
									return false;
								}

							}
							else
							{
								// In any other mode, a local release is asked. The identified
								// operator's own limit is then checked against the same percentage
								// and slack.
								if (!LiberarDesconto())
									return false;

								tbl.OpenService("SELECT DescontoMaximo FROM Operador WHERE Codigo = " + Funcoes.glOperadorQueLiberou, "Operador", "GERAL");
								if (!tbl.EOF)
								{
									// A releasing operator with limit 0 has no percentage limit,
									// so the release alone is enough.
									if (tbl.Field<double>("DescontoMaximo") > 0)
									{
										fDescontoMax = tbl.Field<decimal>("DescontoMaximo");
										if (Math.Abs(fDescontoDados) > fDescontoMax+fPrecisao)
										{
											fVendaRapida.pbDescontoLiberado = 0;
											MessageBox.Show("Desconto está acima do limite permitido para o Operador que se identificou (" + fDescontoMax + "%)", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
											return false;
										}
									}
								}
							}
						}
					}
				}
			}
			// Also reached when DescontoMaximo is 0, which means no percentage limit, and after an
			// approved request.
			return true;
		}

		/// <summary>
		/// Same below-table check as VerificarLimiteDescontoOperador, but it reads the current
		/// operator's permission string and limit from Funcoes globals instead of the Operador
		/// table. It does not re-check the releasing operator, and its only path for an excessive
		/// discount is the local release.
		/// </summary>
		private bool VerificarLimiteDescontoOperador_Bkp()
		{
			double fVlrDif = Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text) - fPrecoTabela;

			// Preço abaixo da tabela, NECESSITA LIBERAR DESCONTO
			if (fVlrDif < 0)
			{
				// Verificar se usuario tem permissão de dar desconto, e nao foi Liberado!
				if (Funcoes.glOperPermissao.Substring(2, 1) != "1" && fVendaRapida.pbDescontoLiberado != 2)
				{
					MessageBox.Show("Operador não tem permissão para dar desconto !", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					fVendaRapida.pbDescontoLiberado = 0;
					if (!LiberarDesconto())
						return false;
				}

				// Verificar se o desconto esta acima do percentual maximo permitido pelo operador
				if (Funcoes.glOperDescMax > 0)
				{
					double dPercDesc = (fVlrDif * 100) / fPrecoTabela;
					// Uses the same 0.05 point slack: a limit of 10 rejects 10.06% but accepts
					// 10.05%.
					if (Math.Abs(dPercDesc) > Funcoes.glOperDescMax + 0.05)
                    {
						MessageBox.Show("Desconto está acima do limite permitido para este Operador (" + Funcoes.glOperDescMax.ToString() + "%)", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						fVendaRapida.pbDescontoLiberado = 0;
						if (!LiberarDesconto())
							return false;

					}
				}
			}
			return true;
		}
		#endregion

		#region VerificarTolerancia
		/// <summary>
		/// Derives a reference price and rejects unit prices below it minus the product's tolerance
		/// percentages, unless a PREÇO password dialog approves. The reference starts at
		/// fPrecoDeLista. While DataValidade is set and not past, a positive Promocao replaces it;
		/// otherwise a positive Desconto percentage reduces it. Example: list price 20.00 with
		/// Desconto 10 gives 18.00, and ToleranciaInf 5 then gives a floor of 17.10.
		/// </summary>
		private bool VerificarTolerancia()
		{
			// The price actually charged per box, taken from the total rather than the unit price
			// box.
			double fValorUnitario = Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text);
			double fPrecotabela = fPrecoDeLista;

			// An empty DataValidade means there is no promotion period, so the list price stands.
			// The comparison uses dates only, so a promotion ending today still applies.
			if (fTblProduto.Field<string>("DataValidade") != "")
			{
				if (fTblProduto.Field<DateTime>("DataValidade").Date >= DateTime.Today)
				{
					if (fTblProduto.Field<double>("Promocao") > 0)
					{
						fPrecotabela = fTblProduto.Field<double>("Promocao");
					}
					else
					{
						if (fTblProduto.Field<double>("Desconto") > 0)
						{
							fPrecotabela = fPrecoDeLista - ((fPrecoDeLista * fTblProduto.Field<double>("Desconto")) / 100);
						}
					}
				}
			}

			double fValorUnitarioInf = fPrecotabela - (fPrecotabela * fTblProduto.Field<double>("ToleranciaInf") / 100);
			// Both bounds subtract their percentage from the reference price, and both checks
			// below reject prices under their bound.
			double fValorUnitarioSup = fPrecotabela - (fPrecotabela * fTblProduto.Field<double>("ToleranciaSup") / 100);
			// Both bounds are rounded to cents: the lower one through an int of hundredths, the
			// upper one through "0.00" formatting. For example 17.1099 becomes 17.11.
			fValorUnitarioInf = Convert.ToDouble(Convert.ToInt32(fValorUnitarioInf*100) / 100d);
			fValorUnitarioSup = Convert.ToDouble(fValorUnitarioSup.ToString(("0.00")));

			if (fTblProduto.Field<double>("ToleranciaInf") > 0)
			{
				if (fValorUnitario < fValorUnitarioInf)
				{
					MessageBox.Show("Valor Unitário ("+ fValorUnitario.ToString("N" + txtValorUnitario.CasasDecimais) +") está abaixo da Tolerância Inferior." + Environment.NewLine +
						"Preço Tabela Tolerância = " + fValorUnitarioInf.ToString("N2"),
						"Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					fRespSenha = false;
					FrmSenha frm = new FrmSenha()
					{
						pbProduto = fProduto,
						pbTitulo = "Permissão para Alteração de Preço",
						pbOperacao = "PREÇO",
						pbCtrlMov = fMovCtrl,
						pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
						pbFrmVendaRapidaItem = this
					};
					frm.ShowDialog();
					// On approval the user chooses whether the release covers the rest of the
					// order (2) or only this item (1). A value of 2 also lets
					// VerificarDescontoItem and LiberarDesconto pass for later items.
					if (!fRespSenha)
					{
						MessageBox.Show("ITEM NÃO FOI INCLUSO.", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtValorUnitario.Enabled)
							txtValorUnitario.Focus();
						return false;
					}

					// libera o sistema a permitir alterar todos os preços
					if (MessageBox.Show("Liberar Tolerância para os demais Itens do Pedido ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						fVendaRapida.pbDescontoLiberado = 2;
					else
						fVendaRapida.pbDescontoLiberado = 1;
				}
			}

			// Checked even after the lower bound was approved, so a price under both bounds can
			// ask for two approvals.
			if (fTblProduto.Field<double>("ToleranciaSup") > 0)
			{
				if (fValorUnitario < fValorUnitarioSup)
				{
					MessageBox.Show("Valor Unitário abaixo da tolerância superior. Preço Tabela = " + fPrecotabela.ToString("#,##0.00"), "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					
					fRespSenha = false;
					FrmSenha frm = new FrmSenha()
					{
						pbProduto = fProduto,
						pbTitulo = "Permissão para Alteração de Preço",
						pbOperacao = "PREÇO",
						pbCtrlMov = fMovCtrl,
						pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
						pbFrmVendaRapidaItem = this
                    };
					frm.ShowDialog();
					if (!fRespSenha)
					{
						MessageBox.Show("ITEM NÃO FOI INCLUSO.", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtValorUnitario.Enabled)
							txtValorUnitario.Focus();
						return false;
					}
				}
			}
			return true;
		}
		#endregion

		#region ValidarProdutoJaExiste
		/// <summary>
		/// Returns true only when a new item (fMovItemCtrl 0) uses a product already on order
		/// byCtrlMov. An item being edited never counts as a duplicate.
		/// </summary>
		private bool VerificarProdutoJaExiste(double byCtrlMov, double byProduto)
		{
			Recordset tbl = new Recordset();

			// Nova inclusão
			if (fMovItemCtrl == 0)
			{
				// Se for novo item verificar se o mesmo já foi lançado

				tbl.OpenService("SELECT Produto FROM MovimentoItem WHERE ItemControle = " + byCtrlMov + " AND Produto = " + byProduto, "MovimentoItem", "GERAL");
				if (tbl.EOF)
					return false;
				else
					return true;
			}
			else
				return false;
		}
		#endregion

		#region SalvarMovimento
		/// <summary>
		/// Creates the order header in Movimento, using a new order number from
		/// RetornarNovoNumeroPedido. It then records the status history and runs the automatic
		/// status procedure. fMovCtrl receives the new Controle, and false is returned when it
		/// comes back 0. The authorization keys and queries above depend on fMovCtrl.
		/// </summary>
		private bool SalvarMovimento()
		{
			fPedido = Funcoes.RetornarNovoNumeroPedido(fFilialVenda, 7); // 7 = PEDIDO

			Recordset tblMovimento = new Recordset();
			DateTime Dat = DateTime.Now;

			// CRIAÇÃO DA TABELA MOVIMENTO
			tblMovimento.Clear();
			tblMovimento.Add("Filial", fFilialVenda);
			tblMovimento.Add("FilialInclusao", Funcoes.glTblEmp.Field<int>("Codigo"));
			tblMovimento.Add("TipoES", 1);
			tblMovimento.Add("Pedido", fPedido);
			// Dates are written as MM/dd/yyyy text from the single timestamp taken above, so order
			// date, date and status date always match.
			tblMovimento.Add("DataPedido", string.Format("{0:MM/dd/yyyy}", Dat), false);
			tblMovimento.Add("Data", string.Format("{0:MM/dd/yyyy}", Dat), false);
			tblMovimento.Add("Forcli", fForcli);
			// The seller box keeps its default until it gets focus, which then puts the operator's
			// seller there; the order gets that seller and the agreement chosen for it.
			tblMovimento.Add("Representante", Funcoes.CInt(fVendaRapida.txtVendedor.Text != fVendaRapida.txtVendedor.ValorPadrao ? fVendaRapida.txtVendedor.Text : Funcoes.glOperVendedor.ToString()));
			tblMovimento.Add("Convenio", fVendaRapida.pbConvenio);
			tblMovimento.Add("Hora", "GETDATE()", true);
			tblMovimento.Add("ValorProdutos", 0);
			tblMovimento.Add("ValorAcrescimo", 0);
			tblMovimento.Add("FormaPgto", fFormaPgto);
			tblMovimento.Add("Nivel", 7);
			tblMovimento.Add("TipoOperacaoCod", 1); // Venda
			tblMovimento.Add("Origem", 0);
			// Duplicata carries the same number as the order.
			tblMovimento.Add("Duplicata", fPedido);
			tblMovimento.Add("Natureza", fCFOP, false);
			tblMovimento.Add("ListaDePreco", fListaPreco);
			tblMovimento.Add("Operador", Funcoes.glOperCodigo);
			tblMovimento.Add("Terminal", Funcoes.glTerminalCodigo);

			// Configuração do STATUS Inicial do PEDIDOLOJAS, que o fabricante pode querer de uma forma e o fornecedor de outra.
			int iStatus = 0;
			// A StatusInicial that is neither empty nor "0" is used directly as the status code.
			// Otherwise the code is looked up by status type 9.
			if (Funcoes.glPedidoLojasConfig.StatusInicial != "0" && Funcoes.glPedidoLojasConfig.StatusInicial != "")
				iStatus = Funcoes.CInt(Funcoes.glPedidoLojasConfig.StatusInicial);
			else
				iStatus = Funcoes.BuscaCodigoStatusTipo(9, 0, 0);

			tblMovimento.Add("StatusPedidoData", string.Format("{0:MM/dd/yyyy}", Dat), false);
			tblMovimento.Add("StatusPedido", iStatus);
			tblMovimento.Add("StatusPedidoOperador", Funcoes.glOperCodigo);
			Funcoes.glCommander.AtribuirDataOperador(tblMovimento);

			tblMovimento.Add("Controle", "@Controle", false);
			// Controle is added as the placeholder @Controle, and its quotes are stripped from the
			// generated INSERT so the statement refers to the SQL variable. The value
			// ExecuteServiceID returns becomes fMovCtrl.
			fMovCtrl = Funcoes.ExecuteServiceID("INSERT INTO Movimento " + tblMovimento.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());
			if (fMovCtrl == 0)
				return false;
			else
			{
				// The history and the automatic status procedure receive the same iStatus that was
				// stored on the order.
				Funcoes.ExecuteService("EXEC GravaHistoricoPedido " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", " + fMovCtrl + ", " + iStatus + ", 0, ''", "GERAL", Guid.NewGuid());
				Funcoes.ExecuteService("EXEC VerificaStatusPedidoAutomatico " + fMovCtrl + ", " + iStatus + ", 'PedidoLojas', '', " + Funcoes.glOperCodigo, "GERAL", Guid.NewGuid());
				return true;
			}
		}
		#endregion

		#region CmdLiberarDesconto_Click
		/// <summary>
		/// On refusal, the discount and price boxes are disabled and the button stays visible. On
		/// approval they are enabled, the button is hidden and focus moves to the unit price. The
		/// unit combo always follows the price box's enabled state.
		/// </summary>
		private void CmdLiberarDesconto_Click(object sender, EventArgs e)
		{
			if (!LiberarDesconto())
			{
				txtPercDesconto.Enabled = false;
				txtValorDesconto.Enabled = false;
				txtValorUnitario.Enabled = false;
				cmdLiberarDesconto.Visible = true;
			}
			else
			{
				txtPercDesconto.Enabled = true;
				txtValorDesconto.Enabled = true;
				txtValorUnitario.Enabled = true;
				cmdLiberarDesconto.Visible = false;
				txtValorUnitario.Focus();
			}

			cmbUnidade.Enabled = txtValorUnitario.Enabled;
		}

        
        #endregion

        #region LiberarDesconto

        /// <summary>
        /// Release step shared by every discount and price check. It returns true at once when the
        /// order is released for all items. Otherwise it opens the DESCONTO dialog with pbCtrlMov
        /// 0, and an fRespSenha still false afterwards counts as refusal: pbDescontoLiberado is
        /// cleared and focus moves to the box quantity. On approval the user picks 2 for the rest
        /// of the order or 1 for this item; No is the default button.
        /// </summary>
        private bool LiberarDesconto()
		{
			if (fVendaRapida.pbDescontoLiberado == 2)
				return true;

			fRespSenha = false;
			FrmSenha frm = new FrmSenha()
			{
				pbProduto = fProduto,
				pbTitulo = "Permissão para Desconto",
				pbOperacao = "DESCONTO",
				pbCtrlMov = 0,
				pbFormOrigemDescricao = "VendaRapidaItem", // Variavel auxiliar para teste, pois se agrupa a varios testes existentes com esse formulario
				pbFrmVendaRapidaItem = this
			};
			frm.ShowDialog();
			if (!fRespSenha)
			{
				fVendaRapida.pbDescontoLiberado = 0;
				MessageBox.Show("DESCONTO NÃO LIBERADO!", "Gestor Vendas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				if (txtQuantidadeCaixa.Enabled)
					txtQuantidadeCaixa.Focus();
				return false;
			}

			// libera o sistema a permitir alterar todos os preços
			if (MessageBox.Show("Liberar preços para os demais itens do pedido ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				fVendaRapida.pbDescontoLiberado = 2;
			else
				fVendaRapida.pbDescontoLiberado = 1;
			return true;
		}
		#endregion

		#region CmdImgBaixo_Click
		private void CmdImgBaixo_Click(object sender, EventArgs e)
		{
			ImagemAnterior();
		}

		/// <summary>
		/// Steps fTblProdImg one row back and shows its Arquivo. When the move leaves no current
		/// row, MoveNext undoes it, so the cursor stays on a valid image. Returns false only when
		/// no image query was loaded or the cursor has no current row. fNumImg changes only when an
		/// image is shown, and the "n/total" label updates only when the product has images.
		/// </summary>
		private bool ImagemAnterior()
		{
			if (fTblProdImg.Source == "")
				return false;
			else if (fTblProdImg.EOF)
				return false;
			else
			{
				fTblProdImg.MovePrevious();
				if (!fTblProdImg.EOF)
				{
					VisualizarImagem(fTblProdImg.Field<string>("Arquivo"));
					fNumImg--;
					if (fTblProduto.Field<int>("ProdutoArquivoCount") > 0)
						lblImagemNum.Text = fNumImg + "/" + fTblProduto.Field<string>("ProdutoArquivoCount");
				}
				else
				{
					fTblProdImg.MoveNext();
				}
				return true;
			}
		}
		#endregion

		#region CmdImgCima_Click
		private void CmdImgCima_Click(object sender, EventArgs e)
		{
			ImagemProxima();
		}

		/// <summary>
		/// Mirror of ImagemAnterior. It moves forward, undoes the move with MovePrevious at the
		/// end, and increments fNumImg only when an image is shown.
		/// </summary>
		private bool ImagemProxima()
		{
			if (fTblProdImg.Source == "")
				return false;
			else if (fTblProdImg.EOF)
				return false;
			else
			{
				fTblProdImg.MoveNext();
				if (!fTblProdImg.EOF)
				{
					VisualizarImagem(fTblProdImg.Field<string>("Arquivo"));
					fNumImg++;
					if (fTblProduto.Field<int>("ProdutoArquivoCount") > 0)
						lblImagemNum.Text = fNumImg + "/" + fTblProduto.Field<string>("ProdutoArquivoCount");
				}
				else
				{
					fTblProdImg.MovePrevious();
				}
				return true;
			}
		}

		#endregion

		#region FrmVendaRapidaItem_Activated
		/// <summary>
		/// Activated can fire many times, so fAtivo limits the setup to the first one. The setup
		/// enables the discount boxes only for operators allowed to discount or when the order is
		/// released for all items. It makes the price read-only for operators without price
		/// permission and shows cost labels per configuration. For an existing item, it refills the
		/// boxes from the saved row before loading the product, stock type and grid, then chooses
		/// where focus starts.
		/// </summary>
		private void FrmVendaRapidaItem_Activated(object sender, EventArgs e)
		{
			if (fAtivo)
				return;
			fAtivo = true;

			lblEstoqueMinimo.Visible = false;

			if (fOperPermiteDesconto != 1 && fVendaRapida.pbDescontoLiberado != 2)
			{
				txtPercDesconto.Enabled = false;
				txtValorDesconto.Enabled = false;
				cmdLiberarDesconto.Visible = true;
			}
			else
			{
				txtPercDesconto.Enabled = true;
				txtValorDesconto.Enabled = true;
				txtValorUnitario.Enabled = true;
				cmdLiberarDesconto.Visible = false;
			}

			fDicaComponente.SetToolTip(txtValorUnitario, "");
			// Math.Min stops codes shorter than five characters from throwing. For example 999991
			// gives "99999" and is exempt, while 1234 gives "1234".
			if (fOperAlterarPreco != 1 && Funcoes.glOperCodigo.ToString().Substring(0, Math.Min(Funcoes.glOperCodigo.ToString().Length, 5)) != "99999")
			{
				txtValorUnitario.ReadOnly = true;
				fDicaComponente.SetToolTip(txtValorUnitario, "Operador não tem permissão para [Alterar Preço]");
			}

			// Labels referente ao custo do produto
			lblCusto.Visible = false;
			lblValorCusto.Visible = false;
			// Label text is set only for the four listed values. Any other non-empty value shows
			// the labels with their existing text.
			if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "Não Mostrar" && Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "")
			{
				lblCusto.Visible = true;
				lblValorCusto.Visible = true;
				switch (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens)
				{
					case "CustoCompra":
						lblCusto.Text = "Custo Compra:";
						break;
					case "CustoCompraInformado":
						lblCusto.Text = "Custo Informado:";
						break;
					case "CustoReposicao":
						lblCusto.Text = "Custo Reposição:";
						break;
					case "CustoMedio":
						lblCusto.Text = "Custo Médio:";
						break;
				}
			}

			cmbUnidade.Enabled = txtValorUnitario.Enabled;

			fSerie = "";
			// CASO seja alteração de item
			if (fMovItemCtrl > 0)
			{
				fSql = "";
				fSql += " SELECT Movimento.Forcli, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.Quantidade, MovimentoItem.QuantidadeCaixa, MovimentoItem.TotalItem, MovimentoItem.ValorDesconto,";
				fSql += " MovimentoItem.PercDesconto, MovimentoItem.ValorDesconto, MovimentoItem.UN, MovimentoItem.NumeroSerie";
				fSql += " FROM MovimentoItem";
				fSql += " INNER JOIN Movimento ON MovimentoItem.ItemControle = Movimento.Controle";
				fSql += " WHERE MovimentoItem.Controle = " + fMovItemCtrl;
				fTbl.OpenService(fSql, "MovimentoItem", "GERAL");
				if (!fTbl.EOF)
				{
					fMovForcli = fTbl.Field<int>("Forcli");
					txtProduto.Text = fTbl.Field<string>("Produto");
					txtNomeProduto.Text = fTbl.Field<string>("Descricao");
					txtQuantidadeCaixa.Text = fTbl.Field<string>("QuantidadeCaixa");
					// The saved unit quantity is kept so later checks can compare against what was
					// already recorded.
					fItemSalvoQtde = fTbl.Field<decimal>("Quantidade");
					txtQuantidadeUn.Text = fTbl.Field<string>("Quantidade");
					// The unit price is rebuilt from the gross total: for example, total 90 plus
					// discount 10 over 5 boxes gives 20.
					txtValorUnitario.Text = ((fTbl.Field<double>("TotalItem") + fTbl.Field<double>("ValorDesconto")) / fTbl.Field<double>("QuantidadeCaixa")).ToString();
					txtTotalItem.Text = fTbl.Field<string>("TotalItem");
					txtPercDesconto.Text = fTbl.Field<string>("PercDesconto");
					txtValorDesconto.Text = fTbl.Field<string>("ValorDesconto");
					fUNSelecionada = fTbl.Field<string>("UN");
					fSerie = fTbl.Field<string>("NumeroSerie");
				}
			}

			// When the product is not found, the remaining setup is skipped. fAtivo is already
			// true, so a later activation does not retry.
			if (!BuscarProduto())
				return;

			fTipoES = BuscarTipoEstoque();

			GridEstoqueColunasPropriedades();

			MostrarDadosProduto();

			// Focus goes to the name box only when fTipo is set, fMovTexto is empty and the
			// product allows renaming. Otherwise it goes to the box quantity when that box is
			// enabled.
			if (fTipo == "" || fMovTexto != "")
			{
				if (txtQuantidadeCaixa.Enabled)
					txtQuantidadeCaixa.Focus();
			}
			else
			{
				if (fTblProduto.Field<int>("AlterarNome") == 1)
				{
					txtNomeProduto.TabStop = true;
					txtNomeProduto.ReadOnly = false;
					txtNomeProduto.Enabled = true;
					txtNomeProduto.Focus();
				}
				else
				{
					if (txtQuantidadeCaixa.Enabled)
						txtQuantidadeCaixa.Focus();
				}
			}
		}
		#endregion

		#region TxtValorDesconto_LostFocus
		private void TxtValorDesconto_LostFocus(object sender, EventArgs e)
		{
			// fTecla is reset to None when the box gains focus. The total is recalculated on
			// leaving only if it equals Return by then.
			if (fTecla != Keys.Return)
				return;
			CalcularTotalItem();
		}
		#endregion

		#region TxtValorDesconto_GotFocus
		private void TxtValorDesconto_GotFocus(object sender, EventArgs e)
		{
			fTecla = Keys.None;
		}
		#endregion

		#region TxtPercDesconto_TextChanged
		private void TxtPercDesconto_TextChanged(object sender, EventArgs e)
		{
			// A zero percentage resets the value box to its default and gives it the percentage
			// box's enabled state. Any other percentage disables the value box. The total is
			// recalculated in both cases.
			if (Convert.ToDouble(txtPercDesconto.Text) == 0)
			{
				txtValorDesconto.SetaPadrao();
				txtValorDesconto.Enabled = txtPercDesconto.Enabled;
			}
			else
				txtValorDesconto.Enabled = false;
			CalcularTotalItem();
		}
		#endregion
	}
}
