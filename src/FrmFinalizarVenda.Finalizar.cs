/*
 * Checks a sale's discount, totals, freight, payment rows and client rules, then saves the result
 * and closes the form. Finalizar runs a long chain of checks against form fields, fGrid rows,
 * fTblMov and fTblActive. Each failed check shows a message, re-enables cmdFinalizar and returns,
 * so the button stays disabled only while a call is running. After the checks it reloads the
 * movement and may replace its default payment condition. It then uses fRefazer to decide whether
 * Movimento and its installments must be rebuilt through stored procedures. Every call that passes
 * the checks apportions surcharge, discount and cost, clears glMultiplasFormasPgto, flags the
 * parent form as finished and closes.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PedidoLojas.Net.Telas;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using TextBox;
using CompumateTools;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.VisualBasic;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <summary>
        /// Runs the whole finish sequence for the movement fCtrlMov. Database work happens only
        /// after every check has passed, apart from two Movimento.FormaPgto updates made inside the
        /// per-row loop. A failure after those updates leaves them in place.
        /// </summary>
        private void Finalizar()
        {
            // Resets the multiple-forms counter and disables the button so a second click cannot
            // start another run while this one is working. Every early return below turns the
            // button back on.
            fContadorMultiplasFormas = 0;
            cmdFinalizar.Enabled = false;

            // When fAtivo is false nothing is checked or saved; the button is simply enabled
            // again.
            if (fAtivo == false)
            {
                cmdFinalizar.Enabled = true;
            }
            else
            {
                // A movement already marked finished is refused, so installments and titles are
                // not created a second time.
                if (fTblMov.Field<int>("PedidoFinalizado") == 1)
                {
                    MessageBox.Show("Pedido já foi FINALIZADO !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmdFinalizar.Enabled = true;
                    return;
                }

                // Combo index 0 means the adjustment is a discount, as the save branch below
                // shows. A '0' in the third character of the operator's permission string blocks
                // discounts, unless LiberarDesconto grants one.
                if ((Convert.ToDouble(txtDescAcre.Text) != 0) && (Funcoes.glOperPermissao.Substring(2, 1) == "0") && (cmbAcreDesc.SelectedIndex == 0))
                {
                    MessageBox.Show("Ops! Operador (" + Funcoes.glOperCodigo + ") não pode dar desconto!", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (LiberarDesconto() == false)
                    {
                        cmdFinalizar.Enabled = true;
                        return;
                    }
                }


                // The discount value may not exceed the TotalItens base. For example, a base of
                // 150.00 with a discount of 160.00 is refused and focus returns to the discount
                // field.
                if (Convert.ToDouble(txtDescAcre.Text) > 0 && cmbAcreDesc.SelectedIndex == 0)
                {
                    if ((Convert.ToDouble(txtDescAcre.Text) > fTblActive.Field<double>("TotalItens")))
                    {
                        MessageBox.Show("Valor Desconto é maior que a Base do Desconto (R$ " + Strings.Format(fTblActive.Field<double>("TotalItens"), "#,##0.00") + "), corrija o valor !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (fTblActive.Field<string>("NaoPermitirDescontoDescricao") != "")
                        {
                            MessageBox.Show("Produto " + fTblActive.Field<string>("NaoPermitirDescontoDescricao") + " está marcado no cad. Produto para não permitir desconto !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        txtDescAcre.Focus();
                        cmdFinalizar.Enabled = true;
                        return;
                    }
                }


                // Only checked when the operator has a maximum discount percentage and the sale
                // total is below the products/services total.
                if (Funcoes.glOperDescMax > 0 && Convert.ToDouble(txtTotalVenda.Text) < Convert.ToDouble(txtTotalProdServ.Text) && cmbAcreDesc.SelectedIndex == 0)
                {
                    // The percentage includes discounts already given on products. For example,
                    // products 200, earlier product discount 0 and sale total 180 give (200 + 0 -
                    // 180) * 100 / 200 = 10%.
                    double vPercDescProds = ((Convert.ToDouble(txtTotalProdServ.Text) + fValorDescontoProdutos - Convert.ToDouble(txtTotalVenda.Text)) * 100) / Convert.ToDouble(txtTotalProdServ.Text);
                    if (vPercDescProds > 0)
                    {
                        // The 0.05 tolerance absorbs rounding. With a limit of 10%, anything up to
                        // 10.05% still passes.
                        if (vPercDescProds > Funcoes.glOperDescMax + 0.05)
                        {
                            MessageBox.Show("Desconto está acima do limite permitido para este Operador (" + Funcoes.glOperDescMax.ToString() + "%)", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            if (LiberarDesconto() == false)
                            {
                                if (txtDescAcre.Visible && txtDescAcre.Enabled) { txtDescAcre.Focus(); }
                                cmdFinalizar.Enabled = true;
                                return;
                            }
                            else
                            {
                                // Once a release is granted, the OperDescontoMaximo value from
                                // fTblActive, when positive, is checked with the same 0.05
                                // tolerance and can still cancel the operation.
                                if (fTblActive.Field<double>("OperDescontoMaximo") > 0)
                                {
                                    if (Math.Abs(vPercDescProds) > (fTblActive.Field<double>("OperDescontoMaximo") + 0.05))
                                    {
                                        MessageBox.Show("Limite permitido para este Operador (" + fTblActive.Field<double>("OperDescontoMaximo") + "%), Operação Cancelada !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        if (txtDescAcre.Visible)
                                        {
                                            if (txtDescAcre.Enabled) { txtDescAcre.Focus(); } else { ucGrid1.Focus(); }
                                        }
                                        cmdFinalizar.Enabled = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

                // No payment rows means no payment form was entered. The field is refilled with
                // the movement's stored FormaPgto and its lookup is run so the operator can add
                // it.
                if (fGrid.RowCount == 0)
                {
                    MessageBox.Show("Obrigatório informar Forma Pgto !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (txtFormaPgto.Enabled) { txtFormaPgto.Focus(); }

                    txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
                    txtFormaPgto.ProcuraCadastro();
                    cmdFinalizar.Enabled = true;
                    return;
                }

                // Payment forms must cover the sale total minus the financial interest. For
                // example, a sale of 1000 with 50 interest needs payment forms of at least 950.
                if (Convert.ToDouble(txtTotalForma.Text) < (Convert.ToDouble(txtTotalVenda.Text) - Convert.ToDouble(txtJurosFinanceiro.Text)))
                {
                    MessageBox.Show("Total Formas Pgto menor que Total Venda !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTotalForma.Focus();
                    cmdFinalizar.Enabled = true;
                    return;
                }

                // Runs only when the change field holds something other than its default. It sums
                // the payment rows that are either installments or have index code 2, 4, 5 or 8.
                // That sum may not exceed the sale total plus interest.
                if (txtTroco.Text != txtTroco.ValorPadrao)
                {
                    string vCmdSQL5 = "";
                    vCmdSQL5 += " SELECT " +
                            " ISNULL(SUM(Valor), 0) AS Valor FROM " +
                            " MovimentoCondicaoPgto";
                    vCmdSQL5 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
                    vCmdSQL5 += " WHERE (CondicoesPgto.Parcelas > 0 OR (CondicoesPgto.IndiceFormaPgto = 2 OR CondicoesPgto.IndiceFormaPgto = 4 OR CondicoesPgto.IndiceFormaPgto = 5 OR CondicoesPgto.IndiceFormaPgto = 8)) AND ItemControle = " + fCtrlMov;
                    fTbl.OpenService(vCmdSQL5, "#temp", "GERAL");

                    if (!fTbl.EOF)
                    {
                        if (fTbl.Field<double>("Valor") > (Convert.ToDouble(txtTotalVenda.Text) + Convert.ToDouble(txtJurosFinanceiro.Text)))
                        {
                            MessageBox.Show("Total do Valor à parcelar é maior que o Total da Venda !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ucGrid1.Focus();
                            cmdFinalizar.Enabled = true;
                            return;
                        }
                    }
                }

                // Same test as the earlier empty-grid check, which already returned; on this path
                // the grid has rows.
                if (fGrid.RowCount == 0)
                {
                    cmdFinalizar.Enabled = true;
                    return;
                }

                //FRETE A PRAZO É OBRIGATORIO TER QUE LANÇAR VALOR DO FRETE A PRAZO

                bool vParcelado = false;
                int vCondParcelas = 0;
                int vCondIndice = 0;
                bool vExisteParcela = false;
                // Index codes whose rows count as installment-type payments in the checks below.
                // Contains is used with this array.
                int[] vCondPgtoNaoMostrarOperador = { 2, 4, 5, 8 };

                // vParcelado becomes true when any examined row has zero installments and an index
                // code of 2, 4, 5 or 8. The freight rules below depend on it.
                for (int i = 1; i < fGrid.RowCount; i++)
                {
                    vCondParcelas = Convert.ToInt32(fGrid.Rows[i].Cells["Parcelas"].Value.ToString());
                    vCondIndice = Convert.ToInt32(fGrid.Rows[i].Cells["IndiceFormaPgto"].Value.ToString());

                    if (vCondParcelas == 0 && (vCondIndice == 2 || vCondIndice == 4 || vCondIndice == 5 || vCondIndice == 8))
                    {
                        vParcelado = true;
                    }
                }
                // Freight type index 0 with a nonzero freight and a row of that kind is refused
                // when another zero-installment row, outside those codes, has an IndiceFormaPgto
                // text equal to the configured CondPgtoFreteAVista.
                if (cmbTipoFrete.SelectedIndex == 0 && txtFrete.Text != "0" && vParcelado)
                {
                    bool vExisteCondicaoFrete = false;
                    for (int i = 1; i < fGrid.RowCount; i++)
                    {
                        vCondParcelas = Convert.ToInt32(fGrid.Rows[i].Cells["Parcelas"].Value.ToString());
                        vCondIndice = Convert.ToInt32(fGrid.Rows[i].Cells["IndiceFormaPgto"].Value.ToString());
                        if (vCondParcelas == 0 && (vCondIndice != 2 && vCondIndice != 4 && vCondIndice != 5 && vCondIndice != 8))
                        {
                            if (fGrid.Rows[i].Cells["IndiceFormaPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoFreteAVista)
                            {
                                vExisteCondicaoFrete = true;
                                break;
                            }
                        }
                    }

                    if (vExisteCondicaoFrete)
                    {
                        MessageBox.Show("Você deve lançar o valor do Frete individual, Operação Cancelada !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmdFinalizar.Enabled = true;
                        return;
                    }
                }

                // The opposite case is refused as well: freight type index 1 with a positive
                // freight, while no row set vParcelado, and only while the freight combo is
                // visible.
                if (vParcelado == false && cmbTipoFrete.SelectedIndex == 1 && Convert.ToDouble(txtFrete.Text) > 0 && cmbTipoFrete.Visible)
                {
                    MessageBox.Show("Frete À Prazo informado incorretamente sendo valor à vista !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTipoFrete.Focus();
                    cmdFinalizar.Enabled = true;
                    return;
                }

                // A carrier is required only when the carrier group is visible and the
                // configuration flag is '1'. An untouched field still equals its ValorPadrao.
                if (gbTransportadora.Visible)
                {
                    if (Funcoes.glGERALConfig.TransportadoraObrigatorio == "1" && txtTransportadora.Text == txtTransportadora.ValorPadrao)
                    {
                        MessageBox.Show("Obrigatório informar uma Transportadora !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTransportadora.Focus();
                        cmdFinalizar.Enabled = true;
                        return;
                    }
                }

                // Runs per-row checks over every payment row, from index 0 to RowCount - 1. The
                // first failing row stops the whole finish. The same pass also records whether any
                // installment row exists, in vExisteParcela.
                for (int vInd = 0; vInd <= fGrid.RowCount - 1; vInd++)
                {

                    // When the configuration forbids it, the payment condition held in
                    // FormaPgtoCondTipoOper may only be used when the operation type is 3.
                    if (Funcoes.glVendaRapidaConfig.PermitirCondicionalOutrasOperacoes == "0")
                    {
                        if (fTblMov.Field<int>("TipoOperacaoCod") != 3) //CONDICIONAL NÃO VERIFICAR
                        {
                            if (fTblActive.Field<string>("FormaPgtoCondTipoOper") == fGrid.Rows[vInd].Cells["CondicaoPgto"].Value.ToString())
                            {
                                MessageBox.Show("Forma Pgto " + fGrid.Rows[vInd].Cells["NomeCond"].Value.ToString() + " só pode ser usada com Tipo Operação CONDICIONAL!", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                cmdFinalizar.Enabled = true;
                                return;
                            }
                        }
                    }

                    // Rows that require a client, with index 2, 4, 5 or 8 and one or more
                    // installments, are refused while no client (fForcli = 0) is set.
                    if (fGrid.Rows[vInd].Cells["ClienteNaoObrigatorio"].Value.ToString() == "0")
                    {
                        if (fForcli == 0)
                        {
                            if (Convert.ToInt32(fGrid.Rows[vInd].Cells["Parcelas"].Value.ToString()) > 0 && vCondPgtoNaoMostrarOperador.Contains(Convert.ToInt32(fGrid.Rows[vInd].Cells["IndiceFormaPgto"].Value.ToString())))
                            {
                                MessageBox.Show("Forma Pgto " + fGrid.Rows[vInd].Cells["NomeCond"].Value.ToString() + " necessita de cliente !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ucGrid1.Focus();
                                cmdFinalizar.Enabled = true;
                                return;
                            }
                        }
                    }

                    //VERIFICAR VALE SE É POR VALOR
                    if (fGrid.Rows[vInd].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoValeCredito && Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0")
                    {
                        // When vale credit may not be entered by value, a ValeTroco row linked to
                        // this movement must exist. This lookup uses fCtrlMov.
                        fTbl.OpenService("SELECT NumVale FROM ValeTroco WHERE ControleNotaRetorno = " + fCtrlMov, "ValeTroco", "GERAL");
                        if (fTbl.EOF)
                        {
                            MessageBox.Show("Forma Pgto " + fGrid.Rows[vInd].Cells["NomeCond"].Value.ToString() + " necessita de cliente !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmdFinalizar.Enabled = true;
                            return;
                        }
                    }

                    if (fGrid.Rows[vInd].Cells["CondicaoPgto"].Value.ToString() == Funcoes.glGERALConfig.CondPgtoValeCredito && Funcoes.glGERALConfig.PermitirInformarValeCreditoPorValor == "0")
                    {
                        // The same rule is checked again with the Controle field read from
                        // fTblMov, and this time it shows a message asking for the vale.
                        fTbl.OpenService("SELECT NumVale FROM ValeTroco WHERE ControleNotaRetorno = " + fTblMov.Field<string>("Controle"), "ValeTroco", "GERAL");
                        if (fTbl.EOF)
                        {
                            MessageBox.Show("Ops! Vale não informado, processo cancelado! Informe o Vale.", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            cmdFinalizar.Enabled = true;
                            return;
                        }
                    }

                    // With the client label visible, this looks for overdue titles of the client
                    // in CRP0001. A title counts when its due date is before now, its balance of
                    // Valor times TipoAcao is positive, and its Nivel is not 12.
                    if (lblForcli.Visible)
                    {
                        string vCmdSQL4 = "";
                        vCmdSQL4 += " SELECT Titulo, TituloParcelas.Parcela, SUM(Valor * TipoContas.TipoAcao)";
                        vCmdSQL4 += " FROM Titulo";
                        vCmdSQL4 += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                        vCmdSQL4 += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        vCmdSQL4 += " WHERE Forcli <> 0 AND Forcli = " + fForcli + " AND TituloParcelas.DataVcto < " + Funcoes.DataPesquisa(System.DateTime.Now);
                        vCmdSQL4 += " AND Nivel <> 12"; //NAO DEVE VERIFICAR INFO FINANCEIRA
                        vCmdSQL4 += " GROUP BY Titulo.Controle, TituloParcelas.Parcela, Titulo HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
                        fTbl.OpenService(vCmdSQL4, "#temp", "CRP0001");
                        if (!fTbl.EOF)
                        {
                            // Overdue titles block only installment rows with index 2, 4, 5 or 8,
                            // and only when BloquearComTituloVencido is '1'.
                            if (Funcoes.glPedidoLojasConfig.BloquearComTituloVencido == "1")
                            {
                                if (Convert.ToInt32(fGrid.Rows[vInd].Cells["Parcelas"].Value.ToString()) > 0 && vCondPgtoNaoMostrarOperador.Contains(Convert.ToInt32(fGrid.Rows[vInd].Cells["IndiceFormaPgto"].Value.ToString())))
                                {
                                    MessageBox.Show("Cliente possui " + fTbl.RecordCount.ToString() + " parcela(s) em Atraso !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    // fRespSenha is cleared before the modal password form opens,
                                    // and that form receives this form through
                                    // pbFrmFinalizarVenda. Finishing continues only if fRespSenha
                                    // is true after the dialog closes.
                                    fRespSenha = false;

                                    FrmSenha vfFrmSenha = new FrmSenha();
                                    vfFrmSenha.pbTitulo = "Senha para Autorização de Venda";
                                    vfFrmSenha.pbOperacao = "Limite de Credito";
                                    vfFrmSenha.pbFormOrigemDescricao = "FinalizarVenda";
                                    vfFrmSenha.pbFrmFinalizarVenda = this;
                                    vfFrmSenha.pbCtrlMov = fCtrlMov;
                                    vfFrmSenha.ShowDialog();

                                    if (fRespSenha == false)
                                    {
                                        MessageBox.Show("Desconto Cancelado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        cmdFinalizar.Enabled = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // A discount combined with a row flagged NaoPermitirDesconto needs a release
                    // from LiberarDesconto, or the finish stops.
                    if (Convert.ToDouble(txtDescAcre.Text) > 0 && Convert.ToInt32(fGrid.Rows[vInd].Cells["NaoPermitirDesconto"].Value.ToString()) > 0 && cmbAcreDesc.SelectedIndex == 0)
                    {
                        MessageBox.Show("Ops! Forma de pagamento (" + fGrid.Rows[vInd].Cells["NomeCond"].Value.ToString() + ") NÃO permite desconto !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (LiberarDesconto() == false)
                        {
                            cmdFinalizar.Enabled = true;
                            return;
                        }
                    }

                    // SE CLIENTE FATURAMENTO MANTER COMO PADRAO ELE BAIXAR COM A MESMA FORMA PREVISTA
                    if (Convert.ToInt32(fGrid.Rows[vInd].Cells["ClienteParaFaturamento"].Value.ToString()) > 0)
                    {
                        // fTblMov is not reloaded inside the loop, so each billing-client row is
                        // compared with the FormaPgto that was loaded before the loop. If several
                        // rows qualify, each issues its own UPDATE and the last one wins.
                        if (fTblMov.Field<int>("FormaPgto") != Convert.ToInt32(fGrid.Rows[vInd].Cells["CondicaoPgto"].Value.ToString())) //SÓ MOSTRAR SE FOIR MANTER A CONDIÇÃO FINANCEIRA PREVISTA
                        {
                            // The switch happens when the row has installments, or when it has
                            // none but GravaTituloPedidoLojas is '1'.
                            if ((Convert.ToInt32(fGrid.Rows[vInd].Cells["Parcelas"].Value.ToString()) != 0) || (Convert.ToInt32(fGrid.Rows[vInd].Cells["Parcelas"].Value.ToString()) == 0 && Funcoes.glPedidoLojasConfig.GravaTituloPedidoLojas == "1"))
                            {
                                MessageBox.Show("A Forma Pgto " + fGrid.Rows[vInd].Cells["NomeCond"].Value.ToString() + " será definida como Forma Pgto Padrão, pois ela possui Cliente Faturamento configurado !", "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                Recordset rstMovUpd = new Recordset();
                                rstMovUpd.Clear();
                                rstMovUpd.Add("FormaPgto", fGrid.Rows[vInd].Cells["CondicaoPgto"].Value.ToString(), false);
                                Funcoes.glCommander.AtribuirDataOperador(rstMovUpd);
                                Funcoes.ExecuteService("UPDATE Movimento " + rstMovUpd.Update(false) + " WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());
                            }
                        }
                    }

                    if (Convert.ToInt32(fGrid.Rows[vInd].Cells["Parcelas"].Value.ToString()) > 0 && vCondPgtoNaoMostrarOperador.Contains(Convert.ToInt32(fGrid.Rows[vInd].Cells["IndiceFormaPgto"].Value.ToString())))
                        vExisteParcela = true;
                }

                // Reloads the movement so the checks below see any FormaPgto written inside the
                // loop.
                fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
                DateTime vDataEmissaoUltTrans = new DateTime();
                if (fTblMov.Field<long>("Forcli") > 0)
                {
                    if (Funcoes.IsDate(fTblMov.Field<string>("DataRevisaoCadastro")))
                        vDataEmissaoUltTrans = fTblMov.Field<DateTime>("DataRevisaoCadastro");
                    else
                        vDataEmissaoUltTrans = Convert.ToDateTime("01/01/1900");
                }

                // Checks whether the movement's default FormaPgto is among its payment rows. If it
                // is not, a replacement is chosen: the smallest-valued row outside the vale
                // credit, return, down payment and cash-freight conditions, or the smallest-valued
                // row of all when only those exist.
                fTbl.OpenService("SELECT Controle FROM MovimentoCondicaoPgto WHERE ItemControle = " + fCtrlMov + " AND CondicaoPgto = " + fTblMov.Field<long>("FormaPgto"), "MovimentoCondicaoPgto", "GERAL");
                if (fTbl.EOF)
                {
                    fTbl.OpenService("SELECT MovimentoCondicaoPgto.CondicaoPgto, CondicoesPgto.Nome FROM MovimentoCondicaoPgto INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo " +
                               "WHERE ItemControle = " + fCtrlMov +
                               " AND CondicoesPgto.Codigo NOT IN (" + Funcoes.glGERALConfig.CondPgtoValeCredito + "," + Funcoes.glGERALConfig.CondPgtoDevolucao + "," + Funcoes.glGERALConfig.CondPgtoEntrada + "," + Funcoes.glGERALConfig.CondPgtoFreteAVista + ")" +
                               " ORDER BY MovimentoCondicaoPgto.Valor", "MovimentoCondicaoPgto", "GERAL");

                    if (fTbl.EOF)
                        fTbl.OpenService("SELECT MovimentoCondicaoPgto.CondicaoPgto, CondicoesPgto.Nome FROM MovimentoCondicaoPgto INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo " +
                                    "WHERE ItemControle = " + fCtrlMov +
                                    " ORDER BY MovimentoCondicaoPgto.Valor", "MovimentoCondicaoPgto", "GERAL");

                    if (!fTbl.EOF)
                    {
                        MessageBox.Show("Forma Pgto Padrão do Pedido não foi encontrada, será alterada para Forma Pgto: " + fTbl.Field<string>("Nome"), "Vendora", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Cheque links are removed before the default condition changes. The
                        // movement is then reloaded so TemBoleto and the later fields reflect the
                        // new condition.
                        ExcluirChequeVinculo(fCtrlMov);

                        Recordset rstMovUpd2 = new Recordset();
                        rstMovUpd2.Clear();
                        rstMovUpd2.Add("FormaPgto", fTbl.Field<int>("CondicaoPgto"));
                        Funcoes.glCommander.AtribuirDataOperador(rstMovUpd2);
                        Funcoes.ExecuteService("UPDATE Movimento " + rstMovUpd2.Update(false) + " WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());

                        fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
                    }
                }

                //CASO SEJA COBRANÇA BANCARIA SER REOBRIGATORIO DIGITACAO CLIENTE
                if (fTblMov.Field<int>("TemBoleto") == 1)
                {
                    if (fForcli > 0)
                    {
                        if (Funcoes.BoletoVerificaClienteCompleto(fForcli) == false)
                        {
                            cmdFinalizar.Enabled = true;
                            return;
                        }
                    }
                }


                // Each Tag is compared with the field's current text, or with the selected index
                // for the freight combo. Any difference in discount, freight, payment total or
                // other values forces the stored values to be rebuilt.
                if (txtPercFrete.Tag.ToString() != txtPercFrete.Text)
                    fRefazer = true;

                if (txtFrete.Tag.ToString() != txtFrete.Text)
                    fRefazer = true;

                if (txtPercDesconto.Tag.ToString() != txtPercDesconto.Text)
                    fRefazer = true;

                if (txtDescAcre.Tag.ToString() != txtDescAcre.Text)
                    fRefazer = true;

                if (Convert.ToInt32(cmbTipoFrete.Tag) != cmbTipoFrete.SelectedIndex)
                    fRefazer = true;

                if (txtTotalForma.Tag.ToString() != txtTotalForma.Text)
                    fRefazer = true;

                if (txtValorOutros.Tag.ToString() != txtValorOutros.Text)
                    fRefazer = true;

                // When installment rows exist, missing NotaSaidaParcela rows force a rebuild.
                // Missing titles in CRP0001 do too, but only if no rebuild is pending yet and
                // GravaPedidoContasReceber is '1', or it is '0' and the movement has a Nota.
                if (vExisteParcela)
                {
                    fTbl.OpenService("SELECT Controle FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");
                    if (fTbl.EOF)
                        fRefazer = true;

                    if (!fRefazer && (Funcoes.glNotaSaidaConfig.GravaPedidoContasReceber == "1" || (Funcoes.glNotaSaidaConfig.GravaPedidoContasReceber == "0" && fTblMov.Field<int>("Nota") > 0)))
                    {
                        fTbl.OpenService("SELECT Controle FROM CRP0001..Titulo WHERE ControleNota = " + fCtrlMov, "Titulo", "CRP0001");
                        if (fTbl.EOF)
                            fRefazer = true;
                    }
                }

                bool vExisteFrete = false;
                fTbl.OpenService("SELECT Valor FROM NotaSaidaParcela WHERE TipoContas = 2 AND Controle = " + fCtrlMov, "NotaSaidaParcela", "GERAL");
                if (!fTbl.EOF)
                    vExisteFrete = true;

                // The rebuild writes the totals to Movimento, recreates the payment and
                // installment rows through stored procedures, and then applies change, gift vale
                // and card comments.
                if (fRefazer)
                {
                    Recordset rstMovUpd = new Recordset();
                    rstMovUpd.Clear();

                    //notaSaida
                    if (cmbAcreDesc.SelectedIndex == 0)
                    {
                        rstMovUpd.Add("PercDesconto", Convert.ToDouble(txtPercDesconto.Text));
                        rstMovUpd.Add("ValorDesconto", Convert.ToDouble(txtDescAcre.Text));
                        rstMovUpd.Add("PercAcrescimo", 0);
                        rstMovUpd.Add("ValorAcrescimo", 0);
                    }
                    else
                    {
                        rstMovUpd.Add("PercAcrescimo", Convert.ToDouble(txtPercDesconto.Text));
                        rstMovUpd.Add("ValorAcrescimo", Convert.ToDouble(txtDescAcre.Text));
                        rstMovUpd.Add("PercDesconto", 0);
                        rstMovUpd.Add("ValorDesconto", 0);
                    }

                    rstMovUpd.Add("TipoFretePgto", cmbTipoFrete.SelectedIndex);
                    rstMovUpd.Add("PercFrete", Convert.ToDouble(txtPercFrete.Text));
                    rstMovUpd.Add("ValorFrete", Convert.ToDouble(txtFrete.Text));
                    rstMovUpd.Add("ValorOutros", Convert.ToDouble(txtValorOutros.Text));
                    rstMovUpd.Add("ValorNota", Convert.ToDouble(txtTotalVenda.Text));

                    // Company configuration type 13 stores only the plate. Other types store
                    // carrier and plate only while the carrier group is visible.
                    if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 13)
                    {
                        rstMovUpd.Add("PlacaTransp", txtPlaca.Text, false);
                    }
                    else
                    {
                        if (gbTransportadora.Visible)
                        {
                            rstMovUpd.Add("Transportadora", txtTransportadora.Text, false);
                            rstMovUpd.Add("PlacaTransp", txtPlaca.Text, false);
                        }
                    }

                    rstMovUpd.Add("ValorVale", fValeCredito);
                    Funcoes.glCommander.AtribuirDataOperador(rstMovUpd);
                    Funcoes.ExecuteServiceID("UPDATE Movimento " + rstMovUpd.Update(false) + " WHERE Controle = " + fCtrlMov, "GERAL", Guid.NewGuid());

                    fCmdSQL = "";
                    // The two procedures run in one batch, followed by the SELECT of the titles
                    // that were created. Every returned title is passed to
                    // VerificarChequeDigitacao.
                    fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
                    fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
                    fCmdSQL += " SELECT Controle FROM CRP0001..Titulo WHERE ControleNota = " + fCtrlMov;

                    fTbl.OpenService(fCmdSQL, "Titulo", "GERAL");

                    while (!fTbl.EOF)
                    {
                        Funcoes.VerificarChequeDigitacao(fTbl.Field<double>("Controle"), 0, 0);
                        fTbl.MoveNext();
                    }

                    // Stays true through the rest of the rebuild and is set back to false just
                    // before the form closes.
                    Funcoes.glMultiplasFormasPgto = true; //PARA QUANDO GRAVAR A NOTA CASO TENHA MULTIPLAS FORMAS DE PGTO
                    fRefazer = false;


                    // Change is spread over payment rows with index 1, 3 or 4. These are ordered
                    // by index, then by value from largest to smallest.
                    if (Convert.ToDouble(txtTroco.Text) > 0)
                    {
                        double vValorTroco = Convert.ToDouble(txtTroco.Text);

                        string vCmdSQL2 = "";
                        vCmdSQL2 += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.Valor";
                        vCmdSQL2 += " FROM MovimentoCondicaoPgto";
                        vCmdSQL2 += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
                        vCmdSQL2 += " WHERE CondicoesPgto.IndiceFormaPgto IN (1,3,4) AND MovimentoCondicaoPgto.ItemControle = " + fCtrlMov;
                        vCmdSQL2 += " ORDER BY CondicoesPgto.IndiceFormaPgto, MovimentoCondicaoPgto.Valor DESC";

                        fTbl.OpenService(vCmdSQL2, "MovimentoCondicaoPgto", "GERAL");
                        while (!fTbl.EOF)
                        {
                            rstMovUpd.Clear();
                            // A row worth more than the remaining change takes all of it.
                            // Otherwise the row takes its full value and the rest moves on. For
                            // example, change 30 over rows of 20 then 50 writes 20 and then 10,
                            // and the loop stops once nothing remains.
                            if (fTbl.Field<double>("Valor") > vValorTroco)
                            {
                                //SE O VALOR DO TROCO INFORMADO FOR MENOR QUE O VALOR DA CONDICAO DE PGTO EXISTENTE ENTAO INFORMA VALOR NO TROCO E DEBITA O VALOR DA CONDICAO
                                rstMovUpd.Add("Troco", vValorTroco);
                                vValorTroco = 0;
                            }
                            else
                            {
                                //SE O VALOR DO TROCO INFORMADO FOR MAIOR QUE O VALOR DA CONDICAO DE PGTO ENTAO INFORMA NO TROCO O EXATO VALOR DA CONDICAO E SUBTRAI O TROCO SE AINDA EXISTIR LOOP NAS PROXIMAS CONDICAO
                                rstMovUpd.Add("Troco", fTbl.Field<double>("Valor"));
                                vValorTroco = vValorTroco - fTbl.Field<double>("Valor");
                            }
                            Funcoes.glCommander.AtribuirDataOperador(rstMovUpd);
                            Funcoes.ExecuteServiceID("UPDATE MovimentoCondicaoPgto " + rstMovUpd.Update(false) + " WHERE Controle = " + fTbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());

                            if (vValorTroco == 0)
                            {
                                break;
                            }

                            fTbl.MoveNext();
                        }
                    }

                    // FINALIZAR
                    if (fTblMov.Field<int>("GerarValeValorVenda") == 1)// se for PROMOCAO = 1 gerar valorvenda
                    {
                        Funcoes.GerarValePresente(fTblMov.Field<double>("ValorNota"), fTblMov.Field<double>("Controle"), fTblMov.Field<int>("Filial"), fTblMov.Field<int>("Pedido"));
                    }

                    Recordset rstParc = new Recordset();
                    // Only card codes used on more than one installment are relabelled. Each of
                    // their installments gets a comment of 'Cartão Cliente ' plus its
                    // AbsolutePosition plus one.
                    fTbl.OpenService("SELECT CodigoCartao FROM NotaSaidaParcela WHERE Controle = " + fCtrlMov + " AND CodigoCartao > 0 GROUP BY CodigoCartao HAVING COUNT(0) > 1", "NotaSaidaParcela", "GERAL");
                    while (!fTbl.EOF)
                    {
                        rstParc.OpenService("SELECT Controle, Parcela, CodigoCartao, TipoContas FROM NotaSaidaParcela WHERE Controle = " + fTblMov.Field<double>("Controle") + " AND CodigoCartao = " + fTbl.Field<int>("CodigoCartao"), "NotaSaidaParcela", "GERAL");
                        while (!rstParc.EOF)
                        {
                            rstMovUpd.Clear();
                            rstMovUpd.Add("Comentario", "Cartão Cliente " + (rstParc.AbsolutePosition + 1), false);
                            Funcoes.glCommander.AtribuirDataOperador(rstMovUpd);
                            Funcoes.ExecuteServiceID("UPDATE NotaSaidaParcela " + rstMovUpd.Update(false) + " WHERE Controle = " + rstParc.Field<string>("Controle") + " AND Parcela = " + rstParc.Field<string>("Parcela") + " AND CodigoCartao = " + rstParc.Field<string>("CodigoCartao") + " AND TipoContas = " + rstParc.Field<string>("TipoContas"), "GERAL", Guid.NewGuid());

                            rstParc.MoveNext();
                        }
                        fTbl.MoveNext();
                    }
                }

                // These run whether or not a rebuild happened: surcharge apportioning, then
                // discount apportioning, then the cost recording, all in one batch.
                string vCmdSQL6 = "";
                vCmdSQL6 += " EXEC RatearAcrescimo " + fCtrlMov;
                vCmdSQL6 += " EXEC RatearDesconto " + fCtrlMov;


                vCmdSQL6 += " EXEC VendaXCustoGravacao " + fCtrlMov; //BUSCA E GRAVA O CUSTO DO ITEM NA NotaSaidaItem A PARTIR DE VendaXCusto (Produto->tabela virutal[VendaXCusto])
                Funcoes.ExecuteServiceID(vCmdSQL6, "GERAL", Guid.NewGuid());


                Funcoes.glMultiplasFormasPgto = false; //PARA QUANDO GRAVAR A NOTA CASO TENHA MULTIPLAS FORMAS DE PGTO
                cmdFinalizar.Enabled = true;
                // Clears the pending flag and tells the parent sale form through pbFinalizou that
                // finishing succeeded, then closes this form.
                fFinalizaPendente = false;
                fFrmVendaRapida.pbFinalizou = true;

                Close();
            }
        }
    }
}
