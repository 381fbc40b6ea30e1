/*
 * Handles the Gerar button on a form that splits, returns or settles order items. It writes the
 * new quantities typed in the grid to the MovimentoDesmembrar rows keyed by fGuid and checks them
 * against the original quantities. It then either hands off to CriarDesmembramento or fills the
 * Gerar tab with defaults for seller, customer, CFOP, payment form, branch and purpose, taken from
 * the joined Movimento rows and the global config objects. Per-order charges and a sale factor
 * build the totals shown on the tab. SetarFinalidade picks the purpose index from the operation
 * type of the CFOP record that txtCFOP has loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using PedidoLojas.Net.Telas;
using Microsoft.VisualBasic;
using CentralCompumateCS.net;
using ExtensionMethods;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar : Form
    {
        /// <summary>
        /// Each validation failure shows a message and returns before anything on the Gerar tab is
        /// changed.
        /// </summary>
        private void CmdGerar_Click(object sender, EventArgs e)
        {
            // Reset here because the per-order loop below adds to this total; without it a second
            // click would add onto the previous result.
            fTotalProdDevolucao = 0;

            // Blocks generation only when the config restricts returns to the cash operator, both
            // return radios are checked and the operator's permission flag at index 12 is not '1';
            // fBloquearTabGerar is set before the message.
            if (glDevolucaoConfig.SomenteOperadorCaixaFazDevolucao == "1" && rdbCondDevolvido.Checked && rdbDevolucao.Checked && glOperPermissao[12] != '1')
            {
                fBloquearTabGerar = true;
                MessageBox.Show("Configurado para somente o Operador CAIXA conseguir Gerar Devolução !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Single quotes in the typed code are doubled so they stay inside the SQL literal, and
            // a null text counts as empty.
            fTbl.OpenService("SELECT Codigo FROM OperacoesFiscais WHERE Codigo = '" + (txtNatureza.Text ?? "").Replace("'", "''") + "'", "OperacoesFiscais", "GERAL");
            if (fTbl.EOF)
            {
                MessageBox.Show("Natureza não Encontrada. Processo Cancelado.", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtNatureza.Focus();
                return;
            }

            // Copies each grid row's new quantity into its MovimentoDesmembrar row. Rows with an
            // empty or non-numeric QtdeNova or ControleDoItem are skipped, so their stored
            // quantity keeps its previous value.
            foreach (DataGridViewRow row in fGrid.Rows)
            {
                if (row.IsNewRow)
                    continue;

                if (row.Cells["QtdeNova"].Value == null)
                    continue;

                if (!decimal.TryParse(row.Cells["QtdeNova"].Value.ToString(), out decimal qtdeNova))
                    continue;

                if (!decimal.TryParse(row.Cells["ControleDoItem"].Value.ToString(), out decimal controleDoItem))
                    continue;

                // The quantity is parsed with the current culture but written with two decimals
                // and the invariant culture, so a typed 1,5 becomes the SQL literal 1.50.
                Funcoes.ExecuteService($"UPDATE MovimentoDesmembrar SET QtdeNova = {qtdeNova.ToString("0.00", CultureInfo.InvariantCulture)} WHERE ChaveOrigem = '{fGuid}' AND ControleDoItem = {controleDoItem}", "GERAL", Guid.NewGuid());
            }

            // The stricter check, which also counts QtdeRelacionado, applies unless chkRemover is
            // checked outside a return, and it always applies to conditionals. For example, with
            // Qtde 10, QtdeRelacionado 4 and QtdeNova 7, the total 11 exceeds 10 and is rejected
            // here.
            if (!(chkRemover.Checked && !rdbDevolucao.Checked) || rdbCondicional.Checked)
            {
                fTbl.OpenService("SELECT * FROM MovimentoDesmembrar WHERE QtdeNova > 0 AND (QtdeNova > Qtde OR ((QtdeNova + QtdeRelacionado) > Qtde)) AND ChaveOrigem = '" + fGuid + "'", "MovimentoDesmembrar", "GERAL");
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Geração Cancelada, Nova Quantidade Inválida !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ucGrid1.setGridFocus();
                    return;
                }
            }
            else
            {
                // This branch compares QtdeNova against Qtde alone, so the 7-of-10 example above
                // passes.
                fTbl.OpenService("SELECT * FROM MovimentoDesmembrar WHERE QtdeNova > 0 AND (QtdeNova > Qtde OR (QtdeNova > Qtde)) AND ChaveOrigem = '" + fGuid + "'", "MovimentoDesmembrar", "GERAL");
                if (!fTbl.EOF)
                {
                    MessageBox.Show("Geração Cancelada, Nova Quantidade Inválida !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ucGrid1.setGridFocus();
                    return;
                }
            }

            // At least one row with QtdeNova > 0 must join to an existing item and order. Every
            // later query filters on the same condition, so rows with zero quantity take no part.
            fCmdSQL = "";
            fCmdSQL += " SELECT * FROM MovimentoDesmembrar AS MD";
            fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
            fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
            fCmdSQL += " WHERE MD.QtdeNova > 0 AND MD.ChaveOrigem = '" + fGuid + "'";
            fTbl.OpenService(fCmdSQL, "MovimentoDesmembrar", "GERAL");
            if (fTbl.EOF)
            {
                MessageBox.Show("Informe as Novas Quantidades na coluna Qtde Nova !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ucGrid1.setGridFocus();
                return;
            }

            // Split, future delivery and conditional-returned go straight to CriarDesmembramento
            // and skip the whole tab prefill below.
            if (rdbDesmembrar.Checked || rdbEntregaFutura.Checked || (rdbCondicional.Checked && rdbCondDevolvido.Checked))
            {
                CriarDesmembramento(true);
                return;
            }

            // The return date defaults to today in dd/MM/yyyy form.
            ucDataDev.SetData(DateTime.Now.ToString("dd/MM/yyyy"));

            fCmdSQL = "";
            fCmdSQL += " SELECT M.Representante FROM MovimentoDesmembrar AS MD";
            fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
            fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
            fCmdSQL += " WHERE M.Representante > 0 AND MD.QtdeNova > 0 AND MD.ChaveOrigem = '" + fGuid + "'";
            // If any selected order has a Representante, the first row's seller is loaded and the
            // seller field and its list button are locked, so the seller follows the original
            // order.
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            if (!fTbl.EOF)
            {
                txtVendedor.Text = fTbl.Field<string>("Representante");
                txtVendedor.ProcuraCadastro();
                txtVendedor.Enabled = false;
                cmdListaVendedor.Enabled = false;
            }

            // A customer typed in the filter is reused. Otherwise the customer comes from the
            // first joined order with Forcli > 0, and ProcuraCadastro runs in both cases.
            if (txtCliente.Text != txtCliente.ValorPadrao)
            {
                txtClienteGerar.Text = txtCliente.Text;
            }
            else
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT M.Forcli FROM MovimentoDesmembrar AS MD";
                fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
                fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
                fCmdSQL += " WHERE M.Forcli > 0 AND MD.QtdeNova > 0 AND MD.ChaveOrigem = '" + fGuid + "'";
                fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
                if (!fTbl.EOF)
                    txtClienteGerar.Text = fTbl.Field<string>("Forcli");
            }
            txtClienteGerar.ProcuraCadastro();

            // Grouping by Natureza, NaturezaDestino and Controle yields one row per order and
            // nature. With a single row, the configured default CFOP is assigned directly without
            // looking at NaturezaDestino.
            if (rdbCondDevolvido.Checked)
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT M.Natureza, CFOP.NaturezaDestino, M.Controle, COUNT(*)";
                fCmdSQL += " FROM MovimentoDesmembrar AS MD";
                fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
                fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
                fCmdSQL += " INNER JOIN OperacoesFiscais CFOP ON M.Natureza = CFOP.Codigo";
                fCmdSQL += " WHERE MD.QtdeNova > 0 AND MD.ChaveOrigem = '" + fGuid + "'";
                fCmdSQL += " GROUP BY M.Natureza, CFOP.NaturezaDestino, M.Controle";
                fCmdSQL += " ORDER BY M.Natureza DESC";
                fTbl.OpenService(fCmdSQL, "MovimentoDesmembrar", "GERAL");
                if (!fTbl.EOF)
                {
                    if (fTbl.RecordCount > 1)
                    {
                        // Walks the rows in descending Natureza order and takes the first
                        // NaturezaDestino that is neither "0" nor empty.
                        while (!fTbl.EOF)
                        {
                            if (fTbl.Field<string>("NaturezaDestino") != "0" && fTbl.Field<string>("NaturezaDestino") != "")
                            {
                                txtCFOP.Text = fTbl.Field<string>("NaturezaDestino");
                                break;
                            }
                            fTbl.MoveNext();
                        }

                        // When no config default exists and no destination was found, the entry
                        // default keyed with the type text suffix is tried first, then the plain
                        // key.
                        if (glGERALConfig.DevolucaoPedidotxtCFOPCondPadrao == "")
                        {
                            if (txtCFOP.Text == "")
                            {
                                if (Funcoes.BuscaEntradaPadrao("NaturezaDevolucaoPedido " + fDevPedidoCmbTipoTextVB6) != "")
                                    txtCFOP.Text = Funcoes.BuscaEntradaPadrao("NaturezaDevolucaoPedido " + fDevPedidoCmbTipoTextVB6);
                                else
                                    txtCFOP.Text = Funcoes.BuscaEntradaPadrao("NaturezaDevolucaoPedido");
                            }
                        }
                        else if (txtCFOP.Text == "")
                        {
                            txtCFOP.Text = glGERALConfig.DevolucaoPedidotxtCFOPCondPadrao;
                        }
                    }
                    else
                    {
                        txtCFOP.Text = glGERALConfig.DevolucaoPedidotxtCFOPCondPadrao;
                    }
                }
            }

            // For a conditional sold, the configured conditional-sale CFOP is used, and "5102" is
            // used when that value equals the field's default value.
            if (rdbCondicional.Checked && rdbCondVendido.Checked)
            {
                txtCFOP.Text = txtCFOP.ValorPadrao;
                txtCFOP.Text = Funcoes.glGERALConfig.DevolucaoPedidoCFOPVendaCondicional;
                if (txtCFOP.Text == txtCFOP.ValorPadrao)
                    txtCFOP.Text = "5102";
            }

            // If the CFOP is still at its default, the first OperacoesFiscais row with
            // TipoOperacao = 4 is taken.
            if (txtCFOP.Text == txtCFOP.ValorPadrao)
            {
                fTbl.OpenService("SELECT Codigo FROM OperacoesFiscais WHERE TipoOperacao = 4", "OperacoesFiscais", "GERAL");
                if (!fTbl.EOF)
                    txtCFOP.Text = fTbl.Field<string>("Codigo");
            }
            // ProcuraCadastro loads the CFOP record that SetarFinalidade later reads through
            // txtCFOP.Tabela, so it must run before that call.
            txtCFOP.ProcuraCadastro();
            MostrarTipoEstoqueCFOP();

            txtTexto.Text = glGERALConfig.DevolucaoPedidoCodigoTexto;
            txtTexto.ProcuraCadastro();

            // Config "0" only enables the checkbox. "1" unchecks and locks it, "2" checks and
            // locks it, and "3" unchecks but leaves it editable. Any other value leaves the
            // checkbox as it was.
            if (rdbDevolucao.Checked)
            {
                if (glGERALConfig.DevolucaoPedidoOpcaoFinanceiro == "0")
                    chkGerarFinanceiro.Enabled = true;
                else if (glGERALConfig.DevolucaoPedidoOpcaoFinanceiro == "1")
                {
                    chkGerarFinanceiro.Checked = false;
                    chkGerarFinanceiro.Enabled = false;
                }
                else if (glGERALConfig.DevolucaoPedidoOpcaoFinanceiro == "2")
                {
                    chkGerarFinanceiro.Checked = true;
                    chkGerarFinanceiro.Enabled = false;
                }
                else if (glGERALConfig.DevolucaoPedidoOpcaoFinanceiro == "3")
                {
                    chkGerarFinanceiro.Checked = false;
                    chkGerarFinanceiro.Enabled = true;
                }
            }

            // Only the first matching order decides the payment form: "1" when TipoCondPgto is
            // below 1, otherwise "2".
            fCmdSQL = "";
            fCmdSQL += " SELECT TOP 1 M.TipoES, M.TipoCondPgto, M.FormaPgto";
            fCmdSQL += " FROM MovimentoDesmembrar AS MD";
            fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
            fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
            fCmdSQL += " WHERE MD.QtdeNova > 0 AND MD.ChaveOrigem = '" + fGuid + "'";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");

            if (!fTbl.EOF)
            {
                if (fTbl.Field<int>("TipoCondPgto") < 1)
                    txtFormaPgto.Text = "1";
                else
                    txtFormaPgto.Text = "2";
                txtFormaPgto.ProcuraCadastro();

                // A comma-separated list of FormaPgto codes. For example, with "3,7" and an order
                // FormaPgto of 7, the financial checkbox is unchecked and locked.
                string ListaCondicoesNaoValeCredito = glGERALConfig.DevolucaoPedidoCondPgtoNAOValeCredito;

                if (!string.IsNullOrEmpty(ListaCondicoesNaoValeCredito))
                {
                    string[] Lista = ListaCondicoesNaoValeCredito.Split(',');

                    foreach (string item in Lista)
                    {
                        if (fTbl.Field<int>("FormaPgto") == Convert.ToInt64(item))
                        {
                            chkGerarFinanceiro.Checked = false;
                            chkGerarFinanceiro.Enabled = false;
                            break;
                        }
                    }
                }
            }

            decimal valorFrete = 0m;
            decimal valorSeguro = 0m;
            decimal totalOutros = 0m;
            decimal valorAcrescimo = 0m;
            decimal fatorVenda = 0m;
            decimal fatorTotProd = 0;

            // A second recordset, so each order's returned total can be read while fTbl is still
            // positioned on the order list.
            Recordset tblTotVefda = new Recordset();

            fCmdSQL = "";
            // Abatimento counts ValorPago only for orders whose Nivel is not 2. Order-level
            // charges take MAX, since each order repeats once per joined item.
            fCmdSQL += " SELECT Movimento.Controle, Movimento.Filial, CASE WHEN Movimento.Nivel <> 2 THEN Movimento.ValorPago ELSE 0 END AS Abatimento, Movimento.ValorIR,";
            // Each joined item repeats the order row, and MAX collapses those repeats to one value
            // per order. QtdeNova is summed over the order's split rows.
            fCmdSQL += " ISNULL(MAX(Movimento.ValorSeguro), 0) AS TotalSeguro, ISNULL(MAX(Movimento.ValorFrete), 0) AS TotalFrete,  ISNULL(max(Movimento.ValorOutros), 0) AS TotalOutros,ISNULL(MAX(Movimento.ValorAcrescimo), 0) AS TotalAcrescimo,";
            fCmdSQL += " ISNULL(MAX(ValorProdutos), 0) AS TotalProdutos, sum(MD.QtdeNova) as QtdeNova, MAX(Movimento.ValorDesconto) as ValorDesconto";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " INNER JOIN MovimentoItem MI ON Movimento.Controle = MI.ItemControle";
            fCmdSQL += " INNER JOIN MovimentoDesmembrar MD ON MI.Controle = MD.ControleDoItem AND MD.ChaveOrigem = '" + fGuid + "'";
            // The extra grouping columns hold one value per order, so each result row is one
            // order.
            fCmdSQL += " GROUP BY Movimento.Controle, Movimento.Filial, Movimento.ValorPago, Movimento.ValorDesconto, Movimento.Nivel, Movimento.ValorIR";
            fTbl.OpenService(fCmdSQL, "Movimento", "GERAL");
            if (!fTbl.EOF)
            {
                // The charge locals are reset on every pass, so each order contributes only its
                // own values.
                while (!fTbl.EOF)
                {
                    // Holds the current order's product total. After the loop it holds the last
                    // order's.
                    fTotalProdutos = fTbl.Field<decimal>("TotalProdutos");
                    valorFrete = 0m;
                    valorSeguro = 0m;
                    totalOutros = 0m;
                    valorAcrescimo = 0m;

                    // Each charge is taken only when its "do not generate" config flag is "0";
                    // otherwise it stays at zero.
                    if (glGERALConfig.DevolucaoPedidoNaoGerarDevolucaoFrete == "0")
                        valorFrete = fTbl.Field<decimal>("TotalFrete");
                    if (glGERALConfig.DevolucaoPedidoNaoGerarDevolucaoSeguro == "0")
                        valorSeguro = fTbl.Field<decimal>("TotalSeguro");
                    if (glGERALConfig.DevolucaoPedidoNaoGerarDevolucaoOutros == "0")
                        totalOutros = fTbl.Field<decimal>("TotalOutros");
                    if (glGERALConfig.DevolucaoPedidoNaoGerarDevolucaoAcrescimo == "0")
                        valorAcrescimo = fTbl.Field<decimal>("TotalAcrescimo");

                    fValorDesconto = fTbl.Field<decimal>("ValorDesconto");

                    fCmdSQL = "";
                    // Returned value per order. When M.Nota is 0 it is unit price × new quantity.
                    // Otherwise it is the rounded item value plus ICMS-ST and IPI prorated by
                    // QtdeNova/Qtde: unit 10, QtdeNova 3, Qtde 5 and taxes 5 give 30 + 3 = 33.
                    fCmdSQL += " SELECT ISNULL(SUM(CASE WHEN M.Nota = 0 THEN MD.ValorUnitario * MD.QtdeNova ELSE (ROUND(MD.ValorUnitario * MD.QtdeNova, 2) + ROUND((CAST((MI.ValorICMSSubst + MI.ValorIPI) AS DECIMAL(20,8)) / MD.Qtde) * MD.QtdeNova, 2)) END), 0) AS Total";
                    fCmdSQL += " FROM MovimentoDesmembrar MD";
                    fCmdSQL += " INNER JOIN MovimentoItem MI ON MD.ControleDoItem = MI.Controle";
                    fCmdSQL += " INNER JOIN Movimento M ON MI.ItemControle = M.Controle";
                    fCmdSQL += " WHERE MD.ChaveOrigem = '" + fGuid + "' AND M.Controle = " + fTbl.Field<string>("Controle");
                    tblTotVefda.OpenService(fCmdSQL, "MovimentoDesmbrar", "GERAL");

                    // The factor is the share of the order's products being returned. A total of
                    // 33 against TotalProdutos 100 gives 0.33. It stays 1 when TotalProdutos is
                    // zero.
                    fatorVenda = 1m;

                    if (!tblTotVefda.EOF)
                    {
                        if (fTbl.Field<decimal>("TotalProdutos") > 0)
                            fatorVenda = tblTotVefda.Field<decimal>("Total") / fTbl.Field<decimal>("TotalProdutos");
                    }

                    // When the summed item quantities equal the summed new quantities, the factor
                    // is forced to 1, so taxes and rounding in the total cannot pull the ratio
                    // away from a full return.
                    fTbl2.OpenService(" SELECT ISNULL(SUM(Quantidade), 0) AS QtdVenda FROM MovimentoItem WHERE ItemControle = " + fTbl.Field<string>("Controle"), "MovimentoItem", "GERAL");

                    if (!fTbl2.EOF)
                    {
                        if (fTbl2.Field<decimal>("QtdVenda") == fTbl.Field<decimal>("QtdeNova"))
                            fatorVenda = 1m;
                    }

                    // Accumulates (Abatimento + ValorIR) × factor; for example, 50 + 0 at 0.33
                    // adds 16.5.
                    fatorTotProd += (fTbl.Field<decimal>("Abatimento") + fTbl.Field<decimal>("ValorIR")) * fatorVenda;

                    // Sums the installment values of type 60 on titles linked to this order, read
                    // through the CRP0001 connection.
                    fCmdSQL = "";
                    fCmdSQL += " SELECT ISNULL(SUM(TituloParcelas.Valor), 0) AS Valor";
                    fCmdSQL += " FROM Titulo";
                    fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                    fCmdSQL += " WHERE TituloParcelas.Tipo = 60";
                    fCmdSQL += " AND Titulo.ControleNota = " + fTbl.Field<string>("Controle");
                    fTbl2.OpenService(fCmdSQL, "Titulo", "CRP0001");

                    if (!fTbl2.EOF)
                    {
                        fValorDescTitulo = fTbl2.Field<decimal>("Valor");
                        // With config "0", the title discount is prorated and added. A discount of
                        // 20 at factor 0.33 adds 6.60. The label shows the unprorated amount and
                        // is set only once, for the first order with a discount.
                        if (glGERALConfig.DevolucaoPedidochkGerarDevolucaoSobreValorTituloSemDesconto == "0")
                        {
                            if (fValorDescTitulo > 0)
                                txtDescontoTitulo.Text = (CDec(txtDescontoTitulo.Text) + fValorDescTitulo * fatorVenda).ToString("N2");
                            if (fValorDescTitulo > 0 && !lblConfigValeCredito.Visible)
                            {
                                lblConfigValeCredito.Text = "Título possui R$ " + fValorDescTitulo.ToString("N2") + " desconto";
                                lblConfigValeCredito.Visible = true;
                            }
                        }
                    }

                    // The SUM query without GROUP BY always returns one row, so this read always
                    // has a value to add.
                    fTotalProdDevolucao += tblTotVefda.Field<decimal>("Total");

                    // Charges are added in full, not scaled by the factor, and only for orders
                    // with products. Adding through CDec of the text field's current value
                    // accumulates across orders.
                    if (fTotalProdutos > 0)
                    {
                        txtValorFrete.Text = (CDec(txtValorFrete.Text) + valorFrete).ToString("N2");
                        txtValorSeguro.Text = (CDec(txtValorSeguro.Text) + valorSeguro).ToString("N2");
                        txtValorOutros.Text = (CDec(txtValorOutros.Text) + totalOutros).ToString("N2");
                        txtValorAcrescimo.Text = (CDec(txtValorAcrescimo.Text) + valorAcrescimo).ToString("N2");

                        // This is an assignment, not a sum, so after the loop the field reflects
                        // the other charges plus the discount of the last order with products.
                        if (glGERALConfig.DevolucaoPedidochkGerarDevolucaoSobreItensComDesconto == "1")
                        {
                            lblDescTitulo.Text = "R$ Desc.Compra:";
                            txtDescontoTitulo.Text = (CDec(txtValorOutros.Text) + fValorDesconto).ToString("N2");
                        }
                    }

                    fTbl.MoveNext();
                }
            }

            // When the credit voucher is disabled, its value and fTotalVale are zeroed before the
            // totals are recalculated below.
            if (fNaoGeraValeCredito == 1)
            {
                lblConfigValeCredito.Visible = true;
                txtValorVale.Text = "0";
                fTotalVale = 0;
            }

            // Rewinds to the first order row so the branch comes from that order.
            fTbl.MoveFirst();
            if (!fTbl.EOF)
                txtFilial.Text = fTbl.Field<string>("Filial");
            // A branch of 0 is replaced by the terminal's branch for OutraFilial "1" or by the
            // operator's branch for "2". Whatever is still "0" falls back to the company code.
            if (glPedidoLojasConfig.OutraFilial == "1" && txtFilial.Text == "0")
                txtFilial.Text = glTermFilial.ToString();
            if (glPedidoLojasConfig.OutraFilial == "2" && txtFilial.Text == "0")
            {
                fTbl2.OpenService("SELECT Filial FROM Operador WHERE Filial > 0 AND Codigo = " + glOperCodigo.ToString(), "Operador", "GERAL");
                if (!fTbl2.EOF)
                    txtFilial.Text = fTbl2.Field<string>("Filial");
            }
            if (txtFilial.Text == "0")
                txtFilial.Text = glTblEmp.Field<string>("Codigo");

            txtFilial.ProcuraCadastro();

            CalcularValorAberto();

            // The default account type 58 is replaced by the config value when it is not "0" and
            // the purpose index currently selected is 3 or 4. It is set before CalcularValorPago
            // and the temporary table update run.
            fTipoContasBaixa = 58;

            if (glGERALConfig.DevolucaoPedidoTipoDevolucaoEstorno != "0" && (cmbFinalidade.SelectedIndex == 4 || cmbFinalidade.SelectedIndex == 3))
                fTipoContasBaixa = Funcoes.CInt(glGERALConfig.DevolucaoPedidoTipoDevolucaoEstorno);

            CalcularValorPago();
            // Shows the accumulated returned total from the loop.
            lblGerarTotalValor.Text = fTotalProdDevolucao.ToString("N2");
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();

            // The config purpose is 1-based and the combo is 0-based, so "3" selects index 2.
            // Conditionals use the entry default value as it stands.
            if (rdbDevolucao.Checked)
                cmbFinalidade.SelectedIndex = Funcoes.CInt(glDevolucaoConfig.FinalidadePadrao) - 1;

            if (rdbCondicional.Checked)
                cmbFinalidade.SelectedIndex = Funcoes.CInt(Funcoes.BuscaEntradaPadrao("DevolucaoPedidoTipoDevFinalidade3"));

            // Visibility is decided from the index set just above, before SetarFinalidade
            // reassigns the index.
            if (cmbFinalidade.SelectedIndex != 3 && cmbFinalidade.SelectedIndex != 4)
                lblValeCredito.Visible = true;
            else
                lblValeCredito.Visible = false;

            SetarFinalidade();

            // Config "1" locks the purpose combo, the CFOP field and its list button.
            if (glGERALConfig.DevolucaoPedidoGerarBloquearCFOPFinalidade == "1")
            {
                cmbFinalidade.Enabled = false;
                txtCFOP.Enabled = false;
                cmdListaCFOP.Enabled = false;
            }

            if (fNaoGeraValeCredito == 1)
            {
                lblConfigValeCredito.Visible = true;
                lblVale.Visible = true;
                txtValorVale.Visible = true;
            }

            // The portador field and its list button are editable only when refunding in money is
            // checked.
            if (chkGerarDevolverDinheiro.Checked)
            {
                txtPortador.Enabled = true;
                cmdListaPortador.Enabled = true;
            }
            else
            {
                txtPortador.Enabled = false;
                cmdListaPortador.Enabled = false;
            }

            // Switches to the Gerar tab with the return date focused, so the user reviews the
            // defaults before confirming.
            tabControl1.SelectedTab = tabGerar;
            ucDataDev.Focus();
        }

        /// <summary>
        /// Starts from index 0. TipoOperacao 3 or 4 selects index 3, and for returns TipoOperacao 1
        /// selects index 4. It reads the CFOP record loaded by txtCFOP.ProcuraCadastro, so that
        /// call must come first.
        /// </summary>
        private void SetarFinalidade()
        {
            cmbFinalidade.SelectedIndex = 0;

            if (txtCFOP.Tabela.Field<byte>("TipoOperacao") == 3 || txtCFOP.Tabela.Field<byte>("TipoOperacao") == 4)
                cmbFinalidade.SelectedIndex = 3;

            if (rdbDevolucao.Checked)
            {
                if (txtCFOP.Tabela.Field<byte>("TipoOperacao") == 1)
                    cmbFinalidade.SelectedIndex = 4;
            }
        }
    }
}
