/*
 * Runs the discount, payment-condition, freight and totals logic of the sale-finalization form,
 * and removes financial interest from a sale. Most field events end in AtualizarTotaisVenda, which
 * rebuilds the total from the stored sale row fTblMov, the typed freight and other charges, and
 * the discount or surcharge, then works out change or shortfall. Paired value and percent fields
 * share the fMudancaAutomatica flag, so one field can be set in code without its partner rewriting
 * it. AjustarJuro updates the database, reloads fTblMov and returns the form to the payment-entry
 * layout. Load sets up the lookup boxes before the grid is built.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using PedidoLojas.Net.Telas;
using PedidoLojas.Net.UserControls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net
{
	public partial class FrmFinalizarVenda : Form
	{
		/// <summary>
		/// Skips the dialog when fDescontoLiberado is 2. Otherwise the result depends only on
		/// fRespSenha after the modal password dialog closes. It is reset to false first, so a
		/// grant from an earlier call does not carry over.
		/// </summary>
		public bool LiberarDesconto()
		{
			if (fDescontoLiberado == 2) return true;
			fRespSenha = false;
			Telas.FrmSenha frm = new Telas.FrmSenha
			{
				pbProduto = 0,
				pbTitulo = "Permissão para Desconto",
				pbOperacao = "DESCONTO",
				pbFormOrigemDescricao = "FinalizarVenda"
			};
			frm.pbFrmFinalizarVenda = this;
			frm.pbCtrlMov = fCtrlMov;
			frm.ShowDialog();
			if (!fRespSenha)
			{
				MessageBox.Show("Desconto Cancelado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				return true;
			}
		}

		private void CmdAjustaJuro_Click(object sender, EventArgs e)
		{
			AjustarJuro();
		}

		/// <summary>
		/// Removes financial interest from the sale. ValorJuroFinanceiro is always set to zero.
		/// Acréscimo and nota are reduced by the interest only when the acréscimo covers it.
		/// Example: acréscimo 15, juro 10, nota 110 gives acréscimo 5.00 and nota 100.00. With
		/// acréscimo 5, only the juro is zeroed.
		/// </summary>
		private void AjustarJuro()
		{
			Recordset tblJuro = new Recordset();
			
			tblJuro.Clear();
			tblJuro.Add("ValorJuroFinanceiro", 0);

			if (fTblMov.Field<double>("ValorAcrescimo") >= fTblMov.Field<double>("ValorJuroFinanceiro"))
			{
				tblJuro.Add("ValorAcrescimo", (fTblMov.Field<double>("ValorAcrescimo") - fTblMov.Field<double>("ValorJuroFinanceiro")).ToString("#,##0.00"));
				tblJuro.Add("ValorNota", (fTblMov.Field<double>("ValorNota") - fTblMov.Field<double>("ValorJuroFinanceiro")).ToString("#,##0.00"));
			}

			// tblJuro.Update(false) turns the collected column/value pairs into the SET part of
			// the statement, limited to this sale's Controle.
			Funcoes.ExecuteService(("UPDATE GERAL..Movimento " + tblJuro.Update(false) + " WHERE Controle = " + fCtrlMov.ToString()), "GERAL", Guid.NewGuid());
			// Cheques linked to the sale's titles are deleted, then its payment-condition rows, so
			// payments can be entered again against the new total.
			ExcluirChequeVinculo(fCtrlMov);
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = "
				+ fCtrlMov.ToString() + "', " + Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
			txtJurosFinanceiro.SetaPadrao();
			// Reloads the sale row from its own source; without this, AtualizarTotaisVenda would
			// still read the old interest and note values.
			fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
			AtualizarTotaisVenda();
			txtValor.Text = txtTotalVenda.Text;
			AtualizarGrid();
			// Puts the form back in payment-entry mode: grBox1 shown, grBox2 hidden, add/finalize
			// buttons enabled and fFinalizaPendente set.
			grBox1.Visible = true;
			grBox2.Visible = false;
			cmdAdd.Enabled = true;
			cmdFinalizar.Enabled = true;
			cmdValeCredito.Enabled = true;
			fGrid.Columns[1].Visible = true;
			fFinalizaPendente = true;
			txtFormaPgto.Focus();
		}

		/// <summary>
		/// Finds the cheques reached through Titulo (ControleNota = sale), TituloParcelas and
		/// Cheques.ControleExterno, and deletes them in one call by an IN list.
		/// </summary>
		private void ExcluirChequeVinculo(double byCtrlMov)
		{
			Recordset tblCheque = new Recordset();
			string sCheque = "";
			string sql = "";
			sql += " SELECT Cheques.Controle";
			sql += " FROM CRP0001..Titulo";
			sql += " INNER JOIN CRP0001..TituloParcelas ON titulo.Controle = TituloParcelas.ControleTitulo";
			sql += " INNER JOIN GERAL..Cheques ON Cheques.ControleExterno = TituloParcelas.Controle";
			sql += " WHERE Titulo.ControleNota = "+ byCtrlMov.ToString();
            tblCheque.OpenService(sql, "#temp", "GERAL");
            // Returning here on no rows matters, because Substring(1) on the still-empty string
            // would throw.
            if (tblCheque.EOF) return;
			while (!tblCheque.EOF)
			{
				sCheque += "," + tblCheque.Field<string>("Controle");
				tblCheque.MoveNext();
			}
			// Drops the leading comma. Example: rows 7 and 9 build ",7,9", which becomes "7,9".
			sCheque = sCheque.Substring(1);
			Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'Cheques', 'WHERE Controle IN (" + sCheque.ToString() + ")', "
				+ Funcoes.glOperCodigo.ToString() + ", 1", "GERAL", Guid.NewGuid());
		}

		private void TxtCNPJ_LostFocus(object sender, EventArgs e)
		{
			Funcoes.VerificaCGC_CPF(txtCNPJ.Text);
		}

		private void TxtCNPJ_GotFocus(object sender, EventArgs e)
		{
			// With an empty grid nothing is checked. Otherwise the field is switched to the CNPJ
			// mask.
			if (fGrid.RowCount == 0) return;
			VerificarDocumento(txtCNPJ, txtCNPJ.Text);
		}

		private void VerificarDocumento(TextBoxEx byObj, string byTexto)
		{
			if (byObj.Mascara != "__.___.___/____-__")
			{
				byObj.Mascara = "__.___.___/____-__";
				// After the mask changes, the old text is put back only when it contains digits.
				if (Funcoes.SoNumeros(byTexto, "", false) != "") byObj.Text = byTexto;
			}
		}

		private void TxtValor_GotFocus(object sender, EventArgs e)
		{
			fTecla = Keys.None;
			Intermediador_AtivaDesativa();
		}

		private void TxtFormaPgto_LostFocus(object sender, EventArgs e)
		{
			// The three installment controls start disabled. They are enabled only for a condition
			// with parcels whose IndiceFormaPgto is 2, 4, 5 or 8, unless TipoFixoLiberado is 1.
			txtParcela.Enabled = false;
			txtJuro.Enabled = false;
			ucDataVcto.Enabled = false;

			int[] tIndiceFormaPgto = new int[] { 2, 4, 5, 8 };
			if (txtFormaPgto.Text != txtFormaPgto.ValorPadrao)
			{
				if (txtFormaPgto.Tabela.Field<byte>("Parcelas") > 0
					&& tIndiceFormaPgto.Contains(txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto")))
				{
					if (txtFormaPgto.Tabela.Field<byte>("TipoFixoLiberado") == 1)
					{
						txtParcela.Enabled = false;
						txtJuro.Enabled = false;
						ucDataVcto.Enabled = false;
					}
					else if (txtFormaPgto.Tabela.Field<byte>("TipoFixoLiberado") == 0)
					{
						txtParcela.Enabled = true;
						txtJuro.Enabled = true;
						ucDataVcto.Enabled = true;
					}
					else
					{
						txtParcela.Enabled = true; // Quando for somente carrencia, pode alterar o nro. parcela
						txtJuro.Enabled = true;
						ucDataVcto.Enabled = true;
					}
				}
			}
			
			// Everything below runs only when focus left by the Enter key, which the key handling
			// records in fTecla.
			if (fTecla != Keys.Return) return;

			if (txtFormaPgto.Existe)
			{
				// A code above zero whose IndiceFormaPgto is 0 counts as inactive while fAtivo is
				// set. The field is reset to 0 and focus kept there.
				if (Funcoes.CInt(txtFormaPgto.Text) > 0 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 0 && fAtivo)
				{
					MessageBox.Show("Condição de Pgto está INATIVA, Verifique !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtFormaPgto.Text = "0";
					txtFormaPgto.ProcuraCadastro();
					txtFormaPgto.Focus();
				}
			}

			// When the total still exceeds what the forms cover, txtTroco holds the shortfall, so
			// it becomes the suggested value of the next payment.
			if (Convert.ToDouble(txtTroco.Text) > 0 && Convert.ToDouble(txtTotalVenda.Text) > Convert.ToDouble(txtTotalForma.Text))
			{
				txtValor.Text = txtTroco.Text;
			}

			lblPercDescAcreConfig.Visible = false;
			// Looks up the promotional discount or surcharge for client, representative and
			// condition, only when the config enables it and the base-discount label is hidden.
			// fForcli is loaded from the sale row the first time.
			if (Funcoes.glGERALConfig.DescontoItemUtilizarDescAcre == "1" && !lblBaseDesconto.Visible)
			{
				if (fForcli == 0) fForcli = fTblMov.Field<long>("Forcli");
				fTbl.OpenService("SELECT * FROM dbo.DescontoAcrescimoItem(" + fForcli.ToString()
					+ ", " + fTblMov.Field<string>("Representante") + ", 0, 0, " + Funcoes.CInt(txtFormaPgto.Text).ToString() + ", '')", "#temp", "GERAL");
				if (!fTbl.EOF)
				{
					if (fTbl.Field<double>("Desconto") > 0 || fTbl.Field<double>("Acrescimo") > 0)
					{
						string sTipoPromo = "";
						double vValorPromo = 0;
						sTipoPromo = "Desconto";
						vValorPromo = fTbl.Field<double>("Desconto");
						// A discount takes precedence. The surcharge is shown only when the
						// discount is zero.
						if (vValorPromo == 0)
						{
							sTipoPromo = "Acréscimo";
							vValorPromo = fTbl.Field<double>("Acrescimo");
						}
						// When a discount or surcharge is already typed, the label says the
						// promotion was not applied.
						if (Convert.ToDouble(txtDescAcre.Text) > 0)
						{
							lblPercDescAcreConfig.Text = "% " + Strings.Format(vValorPromo, "#,##0.00") + " " + sTipoPromo + " não aplicado, já há "
								+ cmbAcreDesc.Text.Replace("%:", "").Trim() + " no pedido";
							lblPercDescAcreConfig.Visible = true;
						}
						else
						{
							lblPercDescAcreConfig.Text = "% " + Strings.Format(vValorPromo, "#,##0.00") + " " + sTipoPromo;
							lblPercDescAcreConfig.Visible = true;
						}
					}
				}
			}

			// Fills the defaults from the condition: parcels, Indice as interest, and a first due
			// date of today plus Dias1 when Dias1 is positive. Example: Dias1 30 sets today + 30
			// days.
			txtParcela.SetaPadrao();
			txtJuro.SetaPadrao();
			ucDataVcto.SetData("__/__/____");
			if (txtFormaPgto.Text != txtFormaPgto.ValorPadrao)
			{
				txtParcela.Text = txtFormaPgto.Tabela.Field<byte>("Parcelas").ToString();
				txtJuro.Text = txtFormaPgto.Tabela.Field<double>("Indice").ToString("N2");
				if (txtFormaPgto.Tabela.Field<short>("Dias1") > 0)
				{
					ucDataVcto.SetData(DateTime.Now.AddDays(txtFormaPgto.Tabela.Field<short>("Dias1")).ToString("dd/MM/yyyy"));
				}
			}

			Intermediador_AtivaDesativa();
		}

		/// <summary>
		/// Acts only on a looked-up condition. The CNPJ field shows only when the sale has
		/// Intermediador 1 and the condition's IndiceFormaPgto is 8. grBox1 grows from 127 to 169
		/// to fit it.
		/// </summary>
		private void Intermediador_AtivaDesativa()
		{
			if (txtFormaPgto.Existe)
			{
				if (fTblMov.Field<int>("Intermediador") == 1 && txtFormaPgto.Tabela.Field<byte>("IndiceFormaPgto") == 8)
				{
					txtCNPJ.Visible = true;
					grBox1.Height = 169;
				}
				else
				{
					txtCNPJ.Visible = false;
					grBox1.Height = 127;
				}
			}
		}

		private void TxtFormaPgto_GotFocus(object sender, EventArgs e)
		{
			fTecla = Keys.None;
			// On first entry, with no payments in the grid and the default value, the sale's own
			// FormaPgto is proposed.
			if (fGrid.RowCount == 0 && txtFormaPgto.Text == txtFormaPgto.ValorPadrao) txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
		}

		private void TxtFormaPgto_TextChanged(object sender, EventArgs e)
		{
			lblPercDescAcreConfig.Visible = false;
		}

		private void TxtJurosFinanceiro_TextChanged(object sender, EventArgs e)
		{
			AtualizarTotaisVenda();
		}

		private void TxtValorOutros_TextChanged(object sender, EventArgs e)
		{
			AtualizarTotaisVenda();
		}

		private void TxtFrete_TextChanged(object sender, EventArgs e)
		{
			// A value typed by the user clears the percentage. The flag stops the percent field's
			// handlers from recalculating freight in turn.
			if (!fMudancaAutomatica && txtFrete.Focused)
			{
				fMudancaAutomatica = true;
				txtPercFrete.SetaPadrao();
				fMudancaAutomatica = false;
			}

			AtualizarTotaisVenda();
		}

		private void TxtPercFrete_LostFocus(object sender, EventArgs e)
		{
			// Freight is the percentage of the product total after discount (index 0) or
			// surcharge. Example: products 200, discount 20, 5% gives (200 − 20) × 0.05 = 9.00.
			if (Convert.ToDouble(txtPercFrete.Text) != 0 && !fMudancaAutomatica)
			{
				fMudancaAutomatica = true;
				if (cmbAcreDesc.SelectedIndex == 0)
				{
					txtFrete.Text = ((Convert.ToDouble(txtTotalProdServ.Text) - Convert.ToDouble(txtDescAcre.Text)) * (Convert.ToDouble(txtPercFrete.Text) / 100.0)).ToString("#,##0.00");
				}
				else
				{
					txtFrete.Text = ((Convert.ToDouble(txtTotalProdServ.Text) + Convert.ToDouble(txtDescAcre.Text)) * (Convert.ToDouble(txtPercFrete.Text) / 100.0)).ToString("#,##0.00");
				}
				fMudancaAutomatica = false;
			}
		}

		private void TxtDescAcre_LostFocus(object sender, EventArgs e)
		{
			if (Convert.ToDouble(txtDescAcre.Text) > 0)
			{
				// Only a discount larger than the TotalItens base is rejected; a surcharge of any
				// size passes. After the warning, items flagged NaoPermitirDesconto are reported,
				// since they keep the base below the product total.
				if (Convert.ToDouble(txtDescAcre.Text) > fTblActive.Field<double>("TotalItens") && cmbAcreDesc.SelectedIndex == 0)
				{
					MessageBox.Show("Valor " + cmbAcreDesc.Text.Substring(0, cmbAcreDesc.Text.Length - 2)
						+ " é maior que a Base (R$ " + Strings.Format(fTblActive.Field<double>("TotalItens"), "#,##0.00")
						+ "), corrija o valor!", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					if (cmbAcreDesc.SelectedIndex == 0)
					{
						fTbl.OpenService("SELECT Descricao FROM MovimentoItem WHERE NaoPermitirDesconto = 1 AND ItemControle = "
							+ fCtrlMov.ToString(), "MovimentoItem", "GERAL");
						if (!fTbl.EOF)
						{
							MessageBox.Show("Produto " + fTbl.Field<string>("Descricao")
								+ " está marcado no cad. Produto para não permitir desconto !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
		}

		private void TxtDescAcre_GotFocus(object sender, EventArgs e)
		{
			// Keeps the percentage from before editing in fValorPercDescAnt.
			fValorPercDescAnt = Convert.ToDouble(txtPercDesconto.Text);
		}

		private void TxtDescAcre_TextChanged(object sender, EventArgs e)
		{
			// A typed value clears the percentage, so the two cannot disagree.
			if (!fMudancaAutomatica && txtDescAcre.Focused)
			{
				fMudancaAutomatica = true;
				txtPercDesconto.SetaPadrao();
				fMudancaAutomatica = false;
			}

			AtualizarTotaisVenda();

			// linhaBaseDescDif is shown when a nonzero discount applies and the discount base
			// TotalItens differs from the product/service total.
			if (txtDescAcre.Text != "0")
			{
				if (fTblActive.Field<double>("TotalItens") != Convert.ToDouble(txtTotalProdServ.Text) && txtDescAcre.Visible) linhaBaseDescDif.Visible = true;
			}
			else
				linhaBaseDescDif.Visible = false;
		}

		private void TxtPercDesconto_LostFocus(object sender, EventArgs e)
		{
		}

		private void TxtPercDesconto_GotFocus(object sender, EventArgs e)
		{
			fTecla = Keys.None;
			fValorPercDescAnt = Convert.ToDouble(txtPercDesconto.Text);
		}

		private void TxtPercDesconto_TextChanged(object sender, EventArgs e)
		{
			// Above 100% is rejected and reset to 0. Otherwise a typed percentage becomes a value
			// on TotalItens. Example: base 250 and 10% give 25.00.
			if (Convert.ToDouble(txtPercDesconto.Text) > 100)
			{
				MessageBox.Show("Percentual não pode ser maior que 100% !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPercDesconto.Text = "0";
				txtPercDesconto.Focus();
			}
			else if (Convert.ToDouble(txtPercDesconto.Text) > 0 && !fMudancaAutomatica && txtPercDesconto.Focused)
			{
				fMudancaAutomatica = true;
				txtDescAcre.Text = (fTblActive.Field<double>("TotalItens") * Convert.ToDouble(txtPercDesconto.Text) / 100).ToString("#,##0.00");
				fMudancaAutomatica = false;
			}
		}

		private void CmbAcreDesc_Click(object sender, EventArgs e)
		{
			// Index 0 is discount, which AtualizarTotaisVenda subtracts. Discount fields are
			// disabled when the config blocks discounts here, or when the base TotalItens is zero;
			// in that case the base label is also shown.
			if (cmbAcreDesc.SelectedIndex == 0)
			{
				if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1")
				{
					txtPercDesconto.SetaPadrao();
					txtDescAcre.SetaPadrao();
					txtPercDesconto.Enabled = false;
					txtDescAcre.Enabled = false;
				}

				if (fTblMov.Source != "")
				{
					if (fTblActive.Field<int>("TotalItens") == 0)
					{
						txtPercDesconto.Enabled = false;
						txtDescAcre.Enabled = false;
						lblBaseDesconto.Visible = true;
					}
				}
			}
			else
			{
				txtPercDesconto.Enabled = true;
				txtDescAcre.Enabled = true;
			}
			AtualizarTotaisVenda();
		}

		private void AtualizarTotaisVenda()
		{
			// Totals are rebuilt from the stored sale row each time, plus the freight and other
			// charges as typed, then discount subtracted or surcharge added by the combo index.
			txtJurosFinanceiro.Text = fTblMov.Field<string>("ValorJuroFinanceiro");
			// Example: products 100, services 0, freight 10, convênio 0, juro 5 gives 115. Other
			// charges of 2 give 117, and a discount of 7 gives 110.00.
			txtTotalVenda.Text = (fTblMov.Field<double>("ValorProdutos") + fTblMov.Field<double>("ValorServicos")
				+ Convert.ToDouble(txtFrete.Text)
				+ fTblMov.Field<double>("ValorConvenio") + fTblMov.Field<double>("ValorJuroFinanceiro")).ToString("#,##0.00");
			txtTotalVenda.Text = (Funcoes.CDec(txtTotalVenda.Text) + Funcoes.CDec(txtValorOutros.Text)).ToString("N2");
			if (cmbAcreDesc.SelectedIndex == 0) txtTotalVenda.Text = (Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtDescAcre.Text)).ToString("#,##0.00");
			else txtTotalVenda.Text = (Convert.ToDouble(txtTotalVenda.Text) + Convert.ToDouble(txtDescAcre.Text)).ToString("#,##0.00");

			// Change is worked out only for full-value payment or an empty grid. Example: forms
			// 120, sale 110, juro 5 gives Troco 5.00. Forms 100 and sale 110 give Falta 10.00,
			// with juro left out.
			if (fValorInteiro || fGrid.RowCount == 0)
			{
				if ((Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)) >= 0)
				{
					txtTroco.Text = (Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)).ToString("#,##0.00");
					lblTroco.Text = "Troco R$:";
				}
				else
				{
					txtTroco.Text = Math.Abs(Convert.ToDouble(txtTotalForma.Text) - Convert.ToDouble(txtTotalVenda.Text)).ToString("#,##0.00");
					lblTroco.Text = "Falta R$:";
				}
			}
		}

		private void FrmFinalizarVenda_Load(object sender, EventArgs e)
		{
			// Configurations are loaded first, because the handlers and the end of this method
			// read glGERALConfig and glPedidoLojasConfig.
			Funcoes.BuscarConfiguracoesGERAL();
			Funcoes.BuscarConfiguracoesPedidoLojas();
			
			txtFormaPgto.ListaPesquisa = "CONDICAOPGTO";
			// The ? is filled with the typed code. The listed columns are the ones the handlers
			// read through Tabela.
			txtFormaPgto.Sql = "SELECT Codigo, Nome, IndiceFormaPgto, PermitirPrecoPromocional, ClienteNaoObrigatorio, Parcelas, TipoCartaoDebCre, Indice, Dias1, TipoFixoLiberado FROM CondicoesPgto WHERE Codigo = ?";
			txtFormaPgto.txtNome = txtNomeFormaPgto;
			txtFormaPgto.Base = "GERAL";
			txtFormaPgto.Service = Funcoes.glServico;

			// Any edit clears Existe, so checks on Existe treat the value as unverified until the
			// Leave lookup runs.
			txtFormaPgto.TextChanged += (object s, EventArgs ev) =>
			{
				txtFormaPgto.Existe = false;
			};
			txtFormaPgto.Leave += (object s, EventArgs ev) =>
			{
				txtFormaPgto.ProcuraCadastroLocal("geral");
			};
			cmdListaFormaPgto.Click += (object s, EventArgs ev) =>
			{
				Funcoes.ProcuraCadastroGeral(txtFormaPgto, "", 1);
			};
			
			txtForcli.ListaPesquisa = "FORCLI";
			txtForcli.Sql = "SELECT Codigo, Nome, ISNULL(CodigoCidade, 0) AS CodigoCidade, UF, DataCadastro, LimiteCredito, Inativo, BloquearVenda, EnderecoRed, EnderecoEnt FROM Forcli WHERE Codigo = ?";
			txtForcli.txtNome = lblForcli;
			txtForcli.Base = "GERAL";
			txtForcli.Service = Funcoes.glServico;

			txtForcli.TextChanged += (object s, EventArgs ev) =>
			{
				txtForcli.Existe = false;
			};
			txtForcli.Leave += (object s, EventArgs ev) =>
			{
				txtForcli.ProcuraCadastroLocal("geral");
			};

			txtTransportadora.ListaPesquisa = "TRANSPORTADORA";
			txtTransportadora.Sql = "SELECT Codigo, Nome, Placa FROM Transportadora WHERE Codigo = ?";
			txtTransportadora.txtNome = txtNomeTransportadora;
			txtTransportadora.Base = "GERAL";
			txtTransportadora.Service = Funcoes.glServico;
			cmdListaTransportadora.Click += (object s, EventArgs ev) =>
			{
				Funcoes.ProcuraCadastroGeral(txtTransportadora, "", 0);
			};

			grBox1.Height = 127;
			fCodigoCartaoOperadora = 0;
						
			fDicaComponente.SetToolTip(cmdRestaurarPadrao, "Restaurar Padrão");

			MontarGrid();

			// The carrier group appears only when the company type is not 13 and the config asks
			// for a carrier.
			if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") != 13)
			{
				if (Funcoes.glPedidoLojasConfig.SolicitarTransportadora == "1") gbTransportadora.Visible = true;
			}
		}
	}
}
