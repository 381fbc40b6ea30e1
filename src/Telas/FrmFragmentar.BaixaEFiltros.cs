/*
 * Works out, for a return (only while rdbDevolucao is checked), how much of the returned value can
 * settle open receivable installments. It first takes installments of titles tied to the split
 * keyed by fGuid, then other open installments of the chosen customer, and writes capped rows into
 * the temp table named in fTempTitulo. AtualizarTxtFinanceiro then rebalances the credit voucher,
 * same-order and other-orders amounts shown on screen. AtualizarBaixaTabelaTemp spreads the chosen
 * amount over the selected temp rows. All steps share fTbl, fCmdSQL and fTempTitulo, so the temp
 * rows must exist before the write-off pass runs. The remaining handlers save or show the split
 * settings and load the order and customer filters.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmFragmentar
    {
        /// <summary>
        /// Fills temp rows with Tipo 1 (installments of titles linked to the split items), then
        /// Tipo 2 (the customer's other open installments), capping each pass at what is left of
        /// lblTotalValor. Example: total 300 and saldos 100 and 250 give rows of 100 and 200, and
        /// txtValorNoPedido ends at 300 when there is no rebate.
        /// </summary>
        private void CalcularValorAberto_bkp()
        {
            if (!rdbDevolucao.Checked)
                return;

            Recordset Campos = new Recordset();

            txtValorNoPedido.Text = "0,00";
            txtValorOutrosPedido.Text = "0,00";

            // Tag holds the last value the second query found; AtualizarTxtFinanceiro reads it to
            // restore the field, so it is reset here so an earlier run's value cannot survive when
            // nothing is found now.
            txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;

            fCmdSQL = "";
            // Only Tipo 1 and 2 rows are removed so rerunning never duplicates them; the DELETE
            // travels in the same batch as the SELECT.
            fCmdSQL = fCmdSQL + " DELETE FROM " + fTempTitulo + " WHERE Tipo IN (1,2);";

            // Remaining amount to share out; each row consumes part of it.
            double lTotValor = Funcoes.CDbl(lblTotalValor.Text);

            fCmdSQL += " SELECT TituloParcelas.ControleTitulo, Titulo.Titulo, TituloParcelas.DataVcto, TituloParcelas.Parcela, ISNULL(SUM(TituloParcelas.Valor * TipoContas.TipoAcao), 0) AS Saldo, Titulo.Forcli,";
            // The rebate is the movement's paid value only when it is positive and equal to
            // ValorIR, otherwise 0.
            fCmdSQL += " ISNULL((SELECT ValorPago FROM GERAL..Movimento WHERE ValorPago > 0 AND ValorPago = ValorIR AND Movimento.Controle = Titulo.ControleNota), 0) AS ValorAbatimento";
            fCmdSQL += " FROM Titulo";
            fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            fCmdSQL += " WHERE Titulo.RecPag = 0";
            // The second query uses the same subquery with NOT IN, so an installment can never
            // land in both Tipo 1 and Tipo 2.
            fCmdSQL += " AND Titulo.ControleNota IN (SELECT MI.ItemControle FROM GERAL..MovimentoDesmembrar AS MD INNER JOIN GERAL..MovimentoItem MI ON MD.ControleDoItem = MI.Controle WHERE MD.ChaveOrigem = '" + fGuid + "')";

            // Customer and branch filters are added only when the field holds something other than
            // its default value.
            if (txtClienteGerar.Text != txtClienteGerar.ValorPadrao)
                fCmdSQL += " AND Titulo.Forcli = " + Funcoes.CLng(txtClienteGerar.Text);

            if (chkTituloFilial.Checked && txtFilial.Text != txtFilial.ValorPadrao)
                fCmdSQL += " AND Titulo.Filial = " + Funcoes.CLng(txtFilial.Text);

            fCmdSQL += " AND TituloParcelas.Tipo <> " + Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra);

            if (Funcoes.glGERALConfig.DevolucaoPedidoConsiderarCondCartao == "0")
                fCmdSQL += " AND TituloParcelas.Tipo NOT IN (SELECT TipoContas FROM GERAL..CondicoesPgto WHERE IndiceFormaPgto = 8)";

            fCmdSQL += " AND TituloParcelas.Tipo NOT IN (SELECT TipoContas FROM GERAL..Cartao)";

            fCmdSQL += " GROUP BY TituloParcelas.ControleTitulo, Titulo.Titulo, TituloParcelas.DataVcto, TituloParcelas.Parcela, Titulo.Forcli, Titulo.ControleNota";
            // Keeps only installments whose signed balance (value times TipoAcao) is still
            // positive.
            fCmdSQL += " HAVING ISNULL(SUM(TituloParcelas.Valor * TipoContas.TipoAcao), 0) > 0";
            // Oldest due date first, so earlier installments consume the total before later ones.
            fCmdSQL += " ORDER BY TituloParcelas.DataVcto, TituloParcelas.Parcela;";

            fTbl.OpenService(fCmdSQL, "Titulo", "CRP0001");

            if (!fTbl.EOF)
            {
                string MyCmdSQL = "";

                while (!fTbl.EOF)
                {
                    Campos.Clear();
                    Campos.Add("Tipo", 1);
                    Campos.Add("TipoTexto", "Valor Aberto ref. ao Pedido", false);
                    Campos.Add("ControleTitulo", fTbl.Field<Double>("ControleTitulo"));
                    Campos.Add("Titulo", fTbl.Field<int>("Titulo"));
                    Campos.Add("DataVcto", fTbl.Field<DateTime>("DataVcto"));
                    Campos.Add("Parcela", fTbl.Field<int>("Parcela"));

                    if(fTbl.Field<double>("Saldo") < lTotValor)
                        Campos.Add("Saldo", fTbl.Field<double>("Saldo"));
                    else
                        Campos.Add("Saldo", lTotValor);


                    // Inserts are gathered and sent as one batch after the loop, so nothing is
                    // written when the query returns no rows.
                    MyCmdSQL += " INSERT INTO " + fTempTitulo + Campos.Insert(false) + ";";


                    // On this path only the remaining amount is added, without the rebate, and no
                    // further rows are read.
                    if (fTbl.Field<double>("Saldo") > lTotValor)
                    {
                        txtValorNoPedido.Text = (Funcoes.CDbl(txtValorNoPedido.Text) + lTotValor).ToString("N2");
                        break;
                    }

                    // The rebate value from the linked movement is added to the displayed total
                    // and taken off what remains to share.
                    txtValorNoPedido.Text = (Funcoes.CDbl(txtValorNoPedido.Text) + fTbl.Field<double>("Saldo") + fTbl.Field<double>("ValorAbatimento")).ToString("N2");

                    lTotValor = lTotValor - fTbl.Field<double>("Saldo") - fTbl.Field<double>("ValorAbatimento");

                    fTbl.MoveNext();
                }

                if(MyCmdSQL != "")
                    Funcoes.ExecuteService(MyCmdSQL, "CRP0001", Guid.NewGuid());

                // Rewinds so the first row's Forcli can be read below, even if the loop stopped
                // partway.
                fTbl.MoveFirst();

                // Same-order write-off is ticked automatically only when an amount was found and
                // fPadraoOpcaoBaixar is 1.
                if (Funcoes.CDbl(txtValorNoPedido.Text) > 0 && fPadraoOpcaoBaixar == 1)
                    chkBaixaNoPedido.Checked = true;


                // With no customer chosen yet, the customer of the oldest installment is taken and
                // looked up, which lets the second query run.
                if (!txtClienteGerar.Existe)
                {
                    txtClienteGerar.Text = fTbl.Field<string>("Forcli");
                    txtClienteGerar.ProcuraCadastro();
                }

            }

            // The second pass starts again from the full total, independent of the first pass; the
            // two amounts are reconciled in AtualizarTxtFinanceiro.
            double lTotValor2 = Funcoes.CDbl(lblTotalValor.Text);

            txtValorOutrosPedido.Text = "0,00";

            if (txtClienteGerar.Existe)
            {
                fCmdSQL = "";
                fCmdSQL += " SELECT TituloParcelas.ControleTitulo, Titulo.Titulo, TituloParcelas.DataVcto, TituloParcelas.Parcela, ISNULL(SUM(TituloParcelas.Valor * TipoContas.TipoAcao), 0) AS Saldo";
                fCmdSQL += " FROM Titulo";
                fCmdSQL += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
                fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                fCmdSQL += " WHERE Titulo.RecPag = 0";
                fCmdSQL += " AND Titulo.Forcli = " + Funcoes.CLng(txtClienteGerar.Text);
                fCmdSQL += " AND Titulo.ControleNota NOT IN (SELECT MI.ItemControle FROM GERAL..MovimentoDesmembrar AS MD INNER JOIN GERAL..MovimentoItem MI ON MD.ControleDoItem = MI.Controle WHERE MD.ChaveOrigem = '" + fGuid + "')";

                fCmdSQL += " AND TituloParcelas.Tipo <> " + Funcoes.CInt(Funcoes.glGERALConfig.DevolucaoPedidoTipoContasContratoObra);

                //titulos ja utilizados em recebimentos/pagamentos em aberto não poderão ser utilizados para compensar o pedido em questão
                fCmdSQL += " AND TituloParcelas.Controle NOT IN (";
                // Installments referenced by bank movements whose Situacao is neither 4 nor 7 are
                // left out.
                fCmdSQL += " SELECT ControleParcela FROM GERAL..MovtoBancoTitulos AS MovtoBancoTitulos INNER JOIN GERAL..MovtoBanco AS MovtoBanco ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo WHERE MovtoBanco.Situacao <> 4 and MovtoBanco.Situacao <> 7)";

                if (chkTituloFilial.Checked && txtFilial.Text != txtFilial.ValorPadrao)
                    fCmdSQL += " AND Titulo.Filial = " + Funcoes.CLng(txtFilial.Text);

                fCmdSQL += " GROUP BY TituloParcelas.ControleTitulo, Titulo.Titulo, TituloParcelas.DataVcto, TituloParcelas.Parcela";
                fCmdSQL += " HAVING ISNULL(SUM(TituloParcelas.Valor * TipoContas.TipoAcao), 0) > 0";
                fCmdSQL += " ORDER BY TituloParcelas.DataVcto, TituloParcelas.Parcela";

                fTbl.OpenService(fCmdSQL, "Titulo", "CRP0001");

                if (!fTbl.EOF)
                {
                    string MyCmdSQL = "";

                    while (!fTbl.EOF)
                    {
                        Campos.Clear();
                        Campos.Add("Tipo", 2);
                        Campos.Add("TipoTexto", "Valor Aberto outros Pedidos", false);
                        Campos.Add("ControleTitulo", fTbl.Field<Double>("ControleTitulo"));
                        Campos.Add("Titulo", fTbl.Field<Int32>("Titulo"));
                        Campos.Add("DataVcto", fTbl.Field<DateTime>("DataVcto"));
                        Campos.Add("Parcela", fTbl.Field<Int32>("Parcela"));

                        double lValorSaldo = fTbl.Field<double>("Saldo");

                        if (lValorSaldo < lTotValor2)
                            Campos.Add("Saldo", lValorSaldo);
                        else
                            Campos.Add("Saldo", lTotValor2);

                        MyCmdSQL += " INSERT INTO " + fTempTitulo + Campos.Insert(false) + ";";

                        // Same cap-and-stop rule as the first pass, but without any rebate value.
                        if (lValorSaldo > lTotValor2)
                        {
                            txtValorOutrosPedido.Text = (Funcoes.CDbl(txtValorOutrosPedido.Text) + lTotValor2).ToString("N2");
                            break;
                        }

                        txtValorOutrosPedido.Text = (Funcoes.CDbl(txtValorOutrosPedido.Text) + lValorSaldo).ToString("N2");

                        lTotValor2 = lTotValor2 - lValorSaldo;

                        fTbl.MoveNext();
                    }

                    if (MyCmdSQL != "")
                        Funcoes.ExecuteService(MyCmdSQL, "CRP0001", Guid.NewGuid());

                    // The Tag is refreshed only when rows were found; otherwise it keeps the reset
                    // value.
                    txtValorOutrosPedido.Tag = txtValorOutrosPedido.Text;
                }
            }


            // Order matters: the text amounts are settled first because AtualizarBaixaTabelaTemp
            // reads txtValorNoPedido and txtValorOutrosPedido.
            AtualizarTxtFinanceiro();
            AtualizarBaixaTabelaTemp();
        }

        /// <summary>
        /// Walks the selected rows (Sel &lt;&gt; 0) by Tipo, due date, parcel and descending saldo,
        /// giving each the lesser of its saldo and what remains. Example: 150 to share over saldos
        /// 100, 80 and 60 gives Baixa 100 and 50, the remainder drops to -30 and the third row
        /// keeps NULL.
        /// </summary>
        public void AtualizarBaixaTabelaTemp()
        {

            if (!rdbDevolucao.Checked)
                return;

            decimal lTotalOrigTitulos, lValorDividir;
            lValorDividir = 0;
            lTotalOrigTitulos = fTotalProdDevolucao + Convert.ToDecimal(txtValorFrete.Text) + Convert.ToDecimal(txtValorSeguro.Text) + Convert.ToDecimal(txtValorOutros.Text) + Convert.ToDecimal(txtValorAcrescimo.Text) - Convert.ToDecimal(txtDescontoTitulo.Text);

            // The same-order share includes txtValorAcrescimo; with neither box checked the amount
            // stays 0, so the first selected row gets Baixa 0 and the loop ends.
            if (chkBaixaNoPedido.Checked)
                lValorDividir = Convert.ToDecimal(txtValorNoPedido.Text) + Convert.ToDecimal(txtValorAcrescimo.Text);

            if (chkBaixaOutroPedido.Checked)
                lValorDividir += Convert.ToDecimal(txtValorOutrosPedido.Text);

            Recordset Campos = new Recordset();

            string MyCmdSQL = "";

            fCmdSQL = "";
            // Reset runs in the same batch as the read, so rows past the stopping point end with
            // NULL.
            fCmdSQL = fCmdSQL + " UPDATE " + fTempTitulo + " SET Baixa = NULL;";
            fCmdSQL = fCmdSQL + " SELECT * FROM " + fTempTitulo + " WHERE Sel <> 0 ORDER BY Tipo, DataVcto, Parcela, Saldo DESC;";

            fTbl.OpenService(fCmdSQL, fTempTitulo, "GERAL");

            while (!fTbl.EOF)
            {
                decimal lSaldo = fTbl.Field<decimal>("Saldo");
                int lAutonum = fTbl.Field<int>("AutoNum");
                decimal lBaixa = lSaldo <= lValorDividir ? lSaldo : lValorDividir;

                Campos.Clear();
                Campos.Add("Baixa", lBaixa);

                MyCmdSQL += string.Format("UPDATE {0} {1} WHERE AutoNum = {2};", fTempTitulo, Campos.Update(false), lAutonum);

                // The full saldo is subtracted, not lBaixa, so the remainder turns negative on the
                // first partly covered row and ends the walk; a remainder of exactly 0 gives the
                // next row Baixa 0 first.
                lValorDividir -= lSaldo;

                if (lValorDividir < 0)
                {
                    break;
                }

                fTbl.MoveNext();
            }

            if (MyCmdSQL != "")
                Funcoes.ExecuteService(MyCmdSQL, "GERAL", Guid.NewGuid());
        }


        /// <summary>
        /// Recomputes fTotalDevolucao, sets the voucher from fTotalVale, caps voucher plus
        /// same-order at that total, then lets the other-orders amount draw from the voucher.
        /// </summary>
        public void AtualizarTxtFinanceiro()
        {
            if (!rdbDevolucao.Checked)
                return;

            fTotalDevolucao = Convert.ToDecimal(lblGerarTotalValor.Text) + Convert.ToDecimal(txtValorFrete.Text) + Convert.ToDecimal(txtValorSeguro.Text) + Convert.ToDecimal(txtValorOutros.Text) + Convert.ToDecimal(txtValorAcrescimo.Text) - Convert.ToDecimal(txtDescontoTitulo.Text);

            // The voucher text is rewritten only when fNaoGeraValeCredito is 0; otherwise it keeps
            // its current content.
            if (fNaoGeraValeCredito == 0)
            {
                if (Funcoes.glGERALConfig.DevolucaoValeCreditoSomenteValorPago == "0")
                {
                    // With the setting at "0", freight, insurance, other charges and surcharge are
                    // added and the title discount taken off.
                    txtValorVale.Text = (fTotalVale + Convert.ToDecimal(txtValorFrete.Text) + Convert.ToDecimal(txtValorSeguro.Text) + Convert.ToDecimal(txtValorOutros.Text) + Convert.ToDecimal(txtValorAcrescimo.Text) - Convert.ToDecimal(txtDescontoTitulo.Text)).ToString("0.00");
                }
                else
                {
                    txtValorVale.Text = fTotalVale.ToString("0.00");
                }
            }

            if (chkBaixaNoPedido.Checked)
            {
                if (Convert.ToDecimal(txtValorVale.Text) > 0 && fNaoGeraValeCredito == 0)
                {
                    // Example: total 500, voucher 400 and same-order 200 give 600, above 500, so
                    // the voucher becomes 300.
                    if ((Convert.ToDecimal(txtValorVale.Text) + Convert.ToDecimal(txtValorNoPedido.Text)) > fTotalDevolucao)
                    {
                        txtValorVale.Text = (fTotalDevolucao - Convert.ToDecimal(txtValorNoPedido.Text)).ToString("0.00");
                    }
                }

                // An empty Tag or one equal to "0" skips this; otherwise other-orders becomes the
                // total minus the same-order amount, which the next block may then cap again.
                if (!string.IsNullOrEmpty(txtValorOutrosPedido.Tag?.ToString()) && txtValorOutrosPedido.Tag.ToString() != "0")
                {
                    txtValorOutrosPedido.Text = (fTotalDevolucao - Convert.ToDecimal(txtValorNoPedido.Text)).ToString("0.00");
                }
            }

            if (chkBaixaOutroPedido.Checked)
            {
                if (Convert.ToDecimal(txtValorVale.Text) > 0 && fNaoGeraValeCredito == 0)
                {
                    // Other-orders cannot exceed the voucher: voucher 300 and other 350 give other
                    // 300 and voucher 0, while other 100 leaves the voucher at 200.
                    if (Convert.ToDecimal(txtValorOutrosPedido.Text) > Convert.ToDecimal(txtValorVale.Text))
                    {
                        txtValorOutrosPedido.Text = txtValorVale.Text;
                        txtValorVale.Text = "0.00";
                    }
                    else
                    {
                        txtValorVale.Text = (Convert.ToDecimal(txtValorVale.Text) - Convert.ToDecimal(txtValorOutrosPedido.Text)).ToString("0.00");
                    }
                }
            }
            else
            {
                if (!chkBaixaNoPedido.Checked)
                {
                    // With neither box ticked, the value last found by the query is restored from
                    // the Tag.
                    txtValorOutrosPedido.Text = txtValorOutrosPedido.Tag?.ToString() ?? "0.00";
                }
            }



        }

        /// <summary>
        /// The three checkboxes are stored as "1" or "0" before the status check, so they stay
        /// saved even when the status code is rejected.
        /// </summary>
        private void CmdSalvarConfig_Click(object sender, EventArgs e)
        {
            int lBloquearRemoverQtd = chkBloquearRemoverQtd.Checked ? 1 : 0;
            int lSugerirCFOP = chkSugerirCFOP.Checked ? 1 : 0;
            int lBloquearComNota = chkBloquearComNota.Checked ? 1 : 0;

            Funcoes.GravaEntradaPadrao("PedidoLojaschkBloquearRemoverQtd", lBloquearRemoverQtd.ToString());
            Funcoes.GravaEntradaPadrao("PedidoLojaschkSugerirCFOP", lSugerirCFOP.ToString());
            Funcoes.GravaEntradaPadrao("PedidoLojaschkBloquearComNota", lBloquearComNota.ToString());

            // The check is skipped when the field holds its default, and that value is saved as it
            // is.
            if (txtNovoStatusPedidoDesmTotal.Text != txtNovoStatusPedidoDesmTotal.ValorPadrao)
            {
                fTbl.OpenService("SELECT Codigo FROM StatusPedido WHERE Codigo = " + Funcoes.CLng(txtNovoStatusPedidoDesmTotal.Text), "OperacoesFiscais", "GERAL");

                if (fTbl.EOF)
                {
                    MessageBox.Show("Status Pedido não Encontrado. Processo Abortado.", "Orbisoft", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNovoStatusPedidoDesmTotal.Focus();
                    return;
                }
            }

            Funcoes.GravaEntradaPadrao("NovoStatusPedidoDesmTotal", txtNovoStatusPedidoDesmTotal.Text);

            // Removing quantities is disabled whenever the block option is ticked.
            if (chkBloquearRemoverQtd.Checked) chkRemover.Enabled = false; else chkRemover.Enabled = true;

            grpConfig.Visible = false;
        }

        /// <summary>
        /// Toggles the settings panel; on opening, two checkboxes are loaded from
        /// glPedidoLojasConfig, where "1" means ticked.
        /// </summary>
        private void CmdConfig_Click(object sender, EventArgs e)
        {
            if (!grpConfig.Visible)
            {
                String lSugerirCFOP = Funcoes.glPedidoLojasConfig.DesmembrarSugerirCFOP;
                chkSugerirCFOP.Checked = (lSugerirCFOP == "1");

                String lBloquearRemoverQtd = Funcoes.glPedidoLojasConfig.DesmembrarBloquearRemoverQtd;
                chkBloquearRemoverQtd.Checked = (lBloquearRemoverQtd == "1");

                grpConfig.Visible = true;
            }
            else grpConfig.Visible = false;
        }

        /// <summary>
        /// Finds the order by control number or, when that is 0, by order number with Nivel 7, then
        /// fills the order and customer fields; no match sets them all to zero.
        /// </summary>
        private void CarregarFiltros(string byCtrlPedido, int byPedido)
        {
            fCtrlPedido = Funcoes.CLng(byCtrlPedido);

            if (fCtrlPedido != 0)
                fTbl.OpenService("SELECT Controle, Pedido, Forcli FROM Movimento WHERE Controle = " + fCtrlPedido, "Movimento", "GERAL");
            else
                fTbl.OpenService("SELECT Controle, Pedido, Forcli FROM Movimento WHERE Nivel = 7 AND Pedido = " + byPedido, "Movimento", "GERAL");

            if (!fTbl.EOF)
            {
                // The control is read back so that the order-number path also leaves fCtrlPedido
                // set.
                fCtrlPedido = fTbl.Field<double>("Controle");
                txtPedido.Text = fTbl.Field<string>("Pedido");
                fCliente = fTbl.Field<int>("Forcli");
                txtCliente.Text = fCliente.ToString();
                // The lookup runs after the text is set so the customer details follow the new
                // code.
                txtCliente.ProcuraCadastro();
            }
            else
            {
                fCtrlPedido = 0;
                txtPedido.Text = "0";
                fCliente = 0;
                txtCliente.Text = "0";
                txtCliente.ProcuraCadastro();
            }
        }

        
    }

}
