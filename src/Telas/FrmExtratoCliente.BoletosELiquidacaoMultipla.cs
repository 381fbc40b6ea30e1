/*
 * Records boleto payments and runs the customer statement's bulk settlement actions from the
 * grid's marked rows. GravarPgtoBoleto loads one boleto into the shared fTbl, works out the
 * surcharge or discount implied by the amount paid, writes the payment into MovtoBanco and then
 * resolves the portador's plan accounts. LiquidacaoMultipla checks permission, the total and the
 * mix of marked rows before it opens FrmLiquidacao, and it refreshes the form afterwards.
 * AtualizarMarcacoes copies the grid's checkbox state into ExtratoCC rows keyed by this terminal's
 * fRandom. CmdValeCredito_Click spreads a credit voucher over the marked rows and then calls
 * LiquidarVale. fTbl, fCmdSQL and fSQL are form-level and reused, so their contents come from
 * whichever step last filled them.
 */
using System;
using System.Text.Json;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using static PedidoLojas.Net.Funcoes;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmExtratoCliente : Form
    {
        /// <summary>
        /// Settles one boleto with the amount byValorPago paid on byDataPgto. An empty byMensagem
        /// marks a manual settlement with no bank return file. A positive byTipo skips the portador
        /// lookup. A byValorTarifa of 0 is replaced by the portador's per-title fee.
        /// </summary>
        private bool GravarPgtoBoleto(long byCodigoBoleto, decimal byValorPago, string byDataPgto, string byMensagem, int byTipo = 0, decimal byValorTarifa = 0, int byTipoJuros = 0, int byTipoDesconto = 0, decimal byTaxaDesconto = 0, string byDataContabil = "", int byPortador = 0)
        {
            var xfTblPortador = new Recordset();
            var xfTblTitulos = new Recordset();
            // Loads the boleto and its customer's name into the shared fTbl. Every later Field
            // read in this method uses this row until fTbl is reopened.
            fTbl.OpenService($@"
SELECT MovtoBanco.Codigo, MovtoBanco.DataVcto, MovtoBanco.ForCli, MovtoBanco.Mensagem, 
       MovtoBanco.DebitoEmConta, MovtoBanco.Situacao, MovtoBanco.Banco, MovtoBanco.Valor, 
       MovtoBanco.ValorAbatimento, MovtoBanco.Acrescimo, Forcli.Nome
FROM MovtoBanco 
INNER JOIN Forcli ON MovtoBanco.Forcli = Forcli.Codigo
WHERE MovtoBanco.Codigo = {byCodigoBoleto}", "#temp", "GERAL");

            // No boleto with that code: the method warns and returns false before it writes
            // anything.
            if (fTbl.EOF) {
                MessageBox.Show("Problema ao tentar localizar o Boleto", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Holds the raw amount paid. It is the value compared against the boleto and stored as
            // ValorPago.
            decimal xAcrescimoOuJuros = byValorPago;
            decimal xAcrescimoComprovante = 0;
            decimal xAcrescimoComprovantePercentual = 0;
            // DESCOBERTO : verifica se pagamento maior que o valor do boleto
            if (
                xAcrescimoOuJuros > fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento")
                || fTbl.Field<decimal>("Acrescimo") > 0
                ) {

                if (fTbl.Field<decimal>("Valor") > 0) {
                    // The surcharge is any existing Acrescimo plus the excess over Valor minus
                    // ValorAbatimento. Example: Valor 100, abatimento 10, acrescimo 0, paid 95
                    // gives 0 + (95 - 90) = 5. The rate is then 5 / 90, rounded through the
                    // "0.000000" string to 0.055556.
                    xAcrescimoComprovante = fTbl.Field<decimal>("Acrescimo") + (xAcrescimoOuJuros - (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento")));
                    xAcrescimoComprovantePercentual = Funcoes.CDec(
                        (xAcrescimoComprovante / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - fTbl.Field<decimal>("Acrescimo"))).ToString("0.000000")
                    );
                }
            }

            // With this setting on, an underpayment below Valor minus Acrescimo minus
            // ValorAbatimento only raises a warning. A payment at or above that net, but still
            // below Valor minus Acrescimo, is treated as a discount.
            if (Funcoes.glGERALConfig.NaoConsiderarComoDescontoLiquidacaoBoletoParcial == "1") {
                if (xAcrescimoOuJuros < (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo") - fTbl.Field<decimal>("ValorAbatimento"))) {
                    if (Funcoes.glGERALConfig.RetornoBoletoNaoDarMensagemLiquidacaoMenor == "0") {
                        var xMsg = "";
                        xMsg += " Valor Liquidado menor que o Valor do Boleto." + Environment.NewLine;
                        xMsg += " Boleto: " + fTbl.Field<int>("Codigo").ToString();
                        xMsg += " DataVcto: " + fTbl.Field<string>("DataVcto");
                        xMsg += " Valor Boleto R$ " + fTbl.Field<decimal>("Valor").ToString("N2") + Environment.NewLine;
                        xMsg += fTbl.Field<string>("ForCli") + " - " + fTbl.Field<string>("Nome") + Environment.NewLine;
                        xMsg += " Valor Pago: " + xAcrescimoOuJuros;
                        MessageBox.Show(xMsg, "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                } else {
                    // Holds the group 2/20 installment totals that are compared with
                    // ValorAbatimento.
                    decimal wTotalTitulo = 0;
                    if (xAcrescimoOuJuros < (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("Acrescimo"))) {
                        // Example: Valor 100, acrescimo 0, abatimento 10, paid 90. This passes
                        // both checks and gives a discount of 10 and a rate of 10 / 100 = 0.1.
                        decimal wDesconto = fTbl.Field<decimal>("Valor") - xAcrescimoOuJuros;
                        xAcrescimoComprovantePercentual = Funcoes.CDec((wDesconto / fTbl.Field<decimal>("Valor")).ToString("0.000000"));
                        var xfTblItensTitulo = new Recordset();
                        if (fTbl.Field<decimal>("ValorAbatimento") > 0) {
                            // Finds the title installments linked to this boleto through
                            // MovtoBancoTitulos in the GERAL database. The query runs on the
                            // CRP0001 connection.
                            xfTblTitulos.OpenService($@"
SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela
FROM GERAL..MovtoBancoTitulos 
INNER JOIN TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle
WHERE Codigo = {fTbl.Field<string>("Codigo")}", "#temp", "CRP0001");

                            if (!xfTblTitulos.EOF) {
                                wTotalTitulo = 0;
                                // For each linked installment, adds the summed Valor of its
                                // TituloParcelas rows whose account type is in group 2 or 20.
                                // xfTblItensTitulo is reopened on each pass.
                                while (!xfTblTitulos.EOF) {
                                    fCmdSQL = "";
                                    fCmdSQL += " SELECT SUM(ISNULL(Valor, 0)) AS Valor";
                                    fCmdSQL += " FROM TituloParcelas";
                                    fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                                    fCmdSQL += " WHERE (TipoContas.Grupo = 2 OR TipoContas.Grupo = 20)";
                                    fCmdSQL += $" AND TituloParcelas.ControleTitulo = {xfTblTitulos.Field<string>("ControleTitulo")} AND TituloParcelas.Parcela = {xfTblTitulos.Field<string>("Parcela")}";
                                    xfTblItensTitulo.OpenService(fCmdSQL, "TituloParcelas", "CRP0001");
                                    if (!xfTblItensTitulo.EOF)
                                        wTotalTitulo += xfTblItensTitulo.Field<decimal>("Valor");

                                    xfTblTitulos.MoveNext();
                                }

                                // When those totals equal the abatimento, the abatimento is
                                // excluded from the discount. In the example, 100 - 10 - 90 leaves
                                // a discount of 0 and a rate of 0.
                                if (wTotalTitulo == fTbl.Field<decimal>("ValorAbatimento")) {
                                    wDesconto = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - xAcrescimoOuJuros;
                                    xAcrescimoComprovantePercentual = Funcoes.CDec((wDesconto / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento"))).ToString("0.000000"));
                                }
                            }
                        } else {

                            // Here ValorAbatimento is 0. The recalculation therefore happens only
                            // when the summed group totals are also 0, and it then repeats Valor
                            // minus paid over Valor.
                            xfTblTitulos.OpenService($@"
SELECT TituloParcelas.ControleTitulo, TituloParcelas.Parcela
FROM GERAL..MovtoBancoTitulos 
INNER JOIN TituloParcelas ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle
WHERE Codigo = {fTbl.Field<string>("Codigo")}", "#temp", "CRP0001");

                            if (!xfTblTitulos.EOF) {
                                wTotalTitulo = 0;
                                while (!xfTblTitulos.EOF) {

                                    fCmdSQL = "";
                                    fCmdSQL += " SELECT SUM(ISNULL(Valor, 0)) AS Valor";
                                    fCmdSQL += " FROM TituloParcelas";
                                    fCmdSQL += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                                    fCmdSQL += " WHERE (TipoContas.Grupo = 2 OR TipoContas.Grupo = 20)";
                                    fCmdSQL += $" AND TituloParcelas.ControleTitulo = {xfTblTitulos.Field<string>("ControleTitulo")} AND TituloParcelas.Parcela = {xfTblTitulos.Field<string>("Parcela")}";
                                    xfTblItensTitulo.OpenService(fCmdSQL, "TituloParcelas", "CRP0001");
                                    if (!xfTblItensTitulo.EOF)
                                        wTotalTitulo += xfTblItensTitulo.Field<decimal>("Valor");

                                    xfTblTitulos.MoveNext();
                                }

                                if (wTotalTitulo == fTbl.Field<decimal>("ValorAbatimento")) {
                                    wDesconto = fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento") - xAcrescimoOuJuros;
                                    xAcrescimoComprovantePercentual = Funcoes.CDec((wDesconto / (fTbl.Field<decimal>("Valor") - fTbl.Field<decimal>("ValorAbatimento"))).ToString("0.000000"));
                                }
                            }
                        }

                        // The discount warning appears only while a positive discount remains and
                        // the setting allows the message.
                        if (wDesconto > 0 && Funcoes.glGERALConfig.RetornoBoletoNaoDarMensagemLiquidacaoMenor == "0") {
                            var xMsg = "";
                            xMsg += " Valor Liquidado menor que o Valor do Boleto." + Environment.NewLine;
                            xMsg += " Será lançado Desconto de R$ " + wDesconto.ToString("N2");

                            xMsg += " Boleto: " + fTbl.Field<int>("Codigo").ToString();
                            xMsg += " Data Vcto: " + fTbl.Field<string>("DataVcto");
                            xMsg += " Valor Boleto R$ " + fTbl.Field<decimal>("Valor").ToString("N2") + Environment.NewLine;
                            xMsg += fTbl.Field<string>("ForCli") + " - " + fTbl.Field<string>("Nome") + Environment.NewLine;
                            xMsg += " Valor Pago: " + xAcrescimoOuJuros;
                            MessageBox.Show(xMsg, "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            // Builds the new Mensagem from the boleto's existing text, separated by a blank line
            // when that text is non-empty.
            string xMemo = "";
            string xMsgErro = fTbl.Field<string>("Mensagem");
            if (xMsgErro != "")
                xMsgErro += Environment.NewLine + Environment.NewLine;

            // A manual settlement records the amount paid, the date and the operator code and
            // name. The memo pads the boleto code to seven digits, so 1234 becomes "0001234".
            if (byMensagem == "") {
                xMsgErro += "TITULO LIQUIDADO SEM ARQUIVO DE RETORNO" + Environment.NewLine;
                xMsgErro += "VALOR PAGO PELO SACADO: " + xAcrescimoOuJuros.ToString("N2") + Environment.NewLine;
                xMsgErro += "DATA PGTO: " + byDataPgto + " OPERADOR: " + glOperCodigo.ToString() + " - " + glOperNome;

                if (fTbl.Field<int>("DebitoEmConta") == 1)
                    xMemo = "LIQUIDACAO POR DÉBITO EM CONTA " + byCodigoBoleto.ToString("0000000");
                else
                    xMemo = "LIQUIDACAO POR BLOQUETO " + byCodigoBoleto.ToString("0000000");
            } else {
                xMsgErro += byMensagem;
                if (fTbl.Field<int>("DebitoEmConta") == 1)
                    xMemo = "LIQUIDACAO POR RETORNO DE DÉBITO EM CONTA " + byCodigoBoleto.ToString("0000000");
                else
                    xMemo = "LIQUIDACAO POR RETORNO DE BLOQUETO " + byCodigoBoleto.ToString("0000000");
            }

            // Collects the columns for the MovtoBanco UPDATE. AcrecimosPago receives the surcharge
            // computed above, which stays 0 when no surcharge case applied.
            Recordset xRstMovtoBanco = new Recordset();
            xRstMovtoBanco.Clear();
            xRstMovtoBanco.Add("ValorPago", xAcrescimoOuJuros);
            xRstMovtoBanco.Add("AcrecimosPago", xAcrescimoComprovante);
            xRstMovtoBanco.Add("DataPgto", Funcoes.CDate(byDataPgto));
            xRstMovtoBanco.Add("Mensagem", xMsgErro, false);

            // The boleto is set to Situacao 3 when the settings allow settling without a return
            // file, when a return message is present, or when its current Situacao is 0. In every
            // other case the existing Situacao is left unchanged.
            if ((Funcoes.glGERALConfig.LiquidarBoletoInformadoSemRetorno == "1" || byMensagem != "")
                || fTbl.Field<int>("Situacao") == 0
                ) {
                xRstMovtoBanco.Add("Situacao", 3);
            }

            // Stamps the operator and date columns before the UPDATE text is generated.
            Funcoes.glCommander.AtribuirDataOperador(xRstMovtoBanco);
            Funcoes.ExecuteService($"UPDATE MovtoBanco {xRstMovtoBanco.Update(false)} WHERE Codigo = {fTbl.Field<string>("Codigo")}", "GERAL", Guid.NewGuid());

            // Both plan codes stay 0 when byTipo is positive. Otherwise they come from the
            // Portador that matches the boleto's Banco.
            int xCodPlanoTarifa = 0;
            int xCodPlanoPgto = 0;
            if (byTipo > 0)
                xCodPlanoPgto = 0;
            else {
                xfTblPortador.OpenService($@"SELECT TipoContasPgto, TipoContasTarifa, ValorPorTitulo FROM Portador WHERE Codigo = {fTbl.Field<string>("Banco")}", "Portador", "GERAL");
                if (!xfTblPortador.EOF) {
                    if (xfTblPortador.Field<int>("TipoContasPgto") > 0)
                        xCodPlanoPgto = xfTblPortador.Field<int>("TipoContasPgto");

                    if (xfTblPortador.Field<int>("TipoContasTarifa") > 0)
                        xCodPlanoTarifa = xfTblPortador.Field<int>("TipoContasTarifa");

                    // The fee must be read here, before xfTblPortador is reopened on TipoContas
                    // below, because the Portador row is no longer available after that.
                    if (byValorTarifa == 0)
                        byValorTarifa = xfTblPortador.Field<decimal>("ValorPorTitulo");

                    // Each plan code is kept only if a TipoContas row with that code exists.
                    // Otherwise it is reset to 0.
                    xfTblPortador.OpenService($@"SELECT Codigo FROM TipoContas WHERE Codigo = {xCodPlanoPgto}", "TipoContas", "CRP0001");
                    if (xfTblPortador.EOF) xCodPlanoPgto = 0;

                    xfTblPortador.OpenService($@"SELECT Codigo FROM TipoContas WHERE Codigo = {xCodPlanoTarifa}", "TipoContas", "CRP0001");
                    if (xfTblPortador.EOF) xCodPlanoTarifa = 0;
                }
            }

            // Builds the history text from the raw boleto code without padding, for example "PGTO
            // BOLETO 1234".
            string xHistorico = "";
            if (fTbl.Field<int>("DebitoEmConta") == 1)
                xHistorico = $"PGTO DEBITO {byCodigoBoleto}";
            else
                xHistorico = $"PGTO BOLETO {byCodigoBoleto}";

            xfTblTitulos.OpenService($@"
SELECT ControleParcela, Parcela, Titulo
FROM MovtoBancoTitulos 
WHERE Codigo = {byCodigoBoleto}", "MovtoBancoTitulos", "GERAL");
            if (!xfTblTitulos.EOF) {
                while (!xfTblTitulos.EOF) {
                    if (Funcoes.glGERALConfig.NaoConsiderarComoDescontoLiquidacaoBoletoParcial == "1") {
                    }

                    xfTblTitulos.MoveNext();
                }
            }
            return false;
        }


        /// <summary>
        /// Opens the multiple-settlement dialog for the marked rows after several checks. The
        /// operation stops at the first check that fails.
        /// </summary>
        private void LiquidacaoMultipla()
        {
            fGrid.Update();
            // VerificaPermissao returns true when Bloquear_Liquidacao applies to this operator, so
            // a true result blocks the operation.
            if (VerificaPermissao(fPermissaoUsuario.Bloquear_Liquidacao, "ExtratoCliente", glOperCodigo)) {
                MessageBox.Show("Operador não tem permissão para Liquidação", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!VerificaPermissoesForcli(0))
                return;

            // The zero check runs only when the total label contains digits. A label with no
            // digits skips this check and moves on to the next one.
            if (SoNumeros(lblTotalLiquidar.Text, "", false) != "")
                if (CDec(SoNumeros(lblTotalLiquidar.Text, "", false)) == 0) {
                    MessageBox.Show("Nenhum Valor para ser Liquidado.", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            // Marked boletos and marked titles cannot be settled together. VerificarTituloEBoletos
            // has already shown the warning when it returns "ERRO".
            if (VerificarTituloEBoletos() == "ERRO")
                return;

            // A receipt is printed unless the "no receipt" checkbox is ticked.
            bool wComprovante = false;
            if (chkComprovanteNao.Checked == true)
                wComprovante = false;
            else
                wComprovante = true;

            // Passes the terminal id, the copy count read from txtVias, and the accounting company
            // and setting to FrmLiquidacao.
            var xLiq = new FrmLiquidacao(this) {
                pbRandom = fRandom,
                pbImpComprovante = wComprovante,
                pbViasComprovante = CInt(((Control)txtVias).Text),
                pbCRPEmpresaCTB = fCRPEmpresaCTB,
                pbContabil = fContabilidade
            };
            xLiq.ShowDialog();
            // Reloads the statement after the modal dialog closes so the grid shows the settlement
            // result.
            Consultar();
        }

        /// <summary>
        /// Classifies the marked rows. A row counts as a boleto when NomeProduto is "BOLETO" and as
        /// a title otherwise. Returns "ERRO" when both kinds are marked, "TITULOS" or "BOLETOS"
        /// when only one kind is, and "" when nothing is marked.
        /// </summary>
        private string VerificarTituloEBoletos()
        {
            int xQtBoleto = 0;
            int xQtTitulo = 0;
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                DataGridViewCell xCell = fGrid.Rows[i].Cells["NomeProduto"];
                // Because && binds tighter than ||, each checkbox is tested against DBNull
                // separately. A row is marked when either checkbox is true.
                if (fGrid.Rows[i].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) == true ||
                    fGrid.Rows[i].Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value) == true)
                {
                    if (xCell.Value.ToString() == "BOLETO") xQtBoleto++;
                    else xQtTitulo++;
                }
            }

            if (xQtBoleto > 0 && xQtTitulo > 0)
            {
                MessageBox.Show("Titulos e Boletos não podem se LIQUIDADOS no mesmo instante. Faça somente um deles.", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "ERRO";
            }
            else if (xQtTitulo > 0)
                return "TITULOS";
            else if (xQtBoleto > 0)
                return "BOLETOS";

            return "";
        }

        /// <summary>
        /// Builds one UPDATE per grid row into fCmdSQL and sends all of them in a single
        /// ExecuteService call. Every update resets APagar to 0 and uses 255 as the set flag.
        /// </summary>
        private void AtualizarMarcacoes()
        {
            int xTotalMarcados = 0;

            fCmdSQL = "";
            for (int i = 0; i < fGrid.RowCount; i++)
            {
                DataGridViewCell xCell = fGrid.Rows[i].Cells["Controle"];
                DataGridViewCell xCell2 = fGrid.Rows[i].Cells["ControleTituloParcelas"];

                // Rows with an empty Controle or ControleTituloParcelas are skipped. A row is
                // matched by ControleTituloParcelas unless that value is "0", in which case
                // Controle is used.
                if (xCell.Value.ToString() != "" && xCell2.Value.ToString() != "")
                {
                    // The with-interest checkbox takes priority. A row with both boxes ticked is
                    // written as PgtoComJuro = 255 and PgtoSemJuro = 0.
                    if (fGrid.Rows[i].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) == true)
                    {
                        if (xCell2.Value.ToString() != "0")
                            fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 255, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom + " AND ControleTituloParcelas = " + xCell2.Value.ToString();
                        else
                            fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 255, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom + " AND Controle = " + xCell.Value.ToString();
                        xTotalMarcados++;
                    }
                    else
                    {
                        if (Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value) == true)
                        {
                            // When fNaoPermitirLiquidacaoSemJuros is set, a row marked without
                            // interest gets no UPDATE at all, so its earlier ExtratoCC flags stay
                            // unchanged.
                            if (!fNaoPermitirLiquidacaoSemJuros)
                            {
                                if (xCell2.Value.ToString() != "0")
                                    fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 255 WHERE IDTerminal = " + fRandom + " AND ControleTituloParcelas = " + xCell2.Value.ToString();
                                else
                                    fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 255 WHERE IDTerminal = " + fRandom + " AND Controle = " + xCell.Value.ToString();
                                xTotalMarcados++;
                            }
                        }
                        else
                        {
                            // Unmarked rows get both flags cleared.
                            if (xCell2.Value.ToString() != "0")
                                fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom + " AND ControleTituloParcelas = " + xCell2.Value.ToString();
                            else
                                fCmdSQL += " UPDATE ExtratoCC SET APagar = 0, PgtoComJuro = 0, PgtoSemJuro = 0 WHERE IDTerminal = " + fRandom + " AND Controle = " + xCell.Value.ToString();
                        }
                    }
                }
            }

            // Makes the call only when at least one UPDATE was built.
            if (fCmdSQL != "")
            {
                Funcoes.ExecuteService(fCmdSQL, "CRP0001", Guid.NewGuid());
            }
        }

        /// <summary>
        /// Converts the permission enum to its int value for VerificaPermissaoPublic.
        /// </summary>
        private static bool VerificaPermissao(fPermissaoUsuario byPermissao, string byTela, int byOperador)
        {
            return VerificaPermissaoPublic((int)byPermissao, byTela, byOperador);
        }

        /// <summary>
        /// Applies a credit voucher to the marked rows. The checks stop at the first failure:
        /// permission, customer, the TipoBaixaValeCredito setting, the operator's flag, a non-zero
        /// total, and no voucher already applied.
        /// </summary>
        private void CmdValeCredito_Click(object sender, EventArgs e)
        {
            long xForcli = 0;
            if (VerificaPermissao(fPermissaoUsuario.Bloquear_Liquidacao, "ExtratoCliente", glOperCodigo)) {
                MessageBox.Show("Operador não tem permissão para Liquidação !", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Uses the typed customer and falls back to fForcliBarra when the typed value is 0.
            xForcli = CLng(((Control)txtForcli).Text);
            if (xForcli == 0 && fForcliBarra > 0)
                xForcli = fForcliBarra;

            if (xForcli == 0) {
                MessageBox.Show("Liquidação não permitida sem Cliente/Fornecedor Informado !", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Funcoes.glGERALConfig.TipoBaixaValeCredito == "0") {
                MessageBox.Show("Tipo Baixa Vale Crédito deve ser configurado !", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reads the character at index 13 of the operator's permission string, so
            // glOperPermissao must be at least 14 characters long. A "0" there blocks the option.
            if (Funcoes.glOperPermissao.Substring(13, 1) == "0") {
                MessageBox.Show("Operador não tem acesso a essa opção! Liberado somente para CAIXA/CREDIARISTA.", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Funcoes.CDec(Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true)) == 0) {
                MessageBox.Show("Nenhum Valor para ser Liquidado.", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (fValeCredito > 0) {
                MessageBox.Show("Pedido já tem Vale Crédito informado", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            } else {
                // Creates a temporary table with NumVale and Valor columns for FrmValeCredito to
                // use. fValeCredito is zeroed first, so the code after the dialog runs only if it
                // becomes positive while the dialog is open.
                fTempVale = Funcoes.SelectTempID("(NumVale FLOAT, Valor MONEY)", false);
                fValeCredito = 0;
                using (var xf = new FrmValeCredito {
                    pbCtrlMov = 0,
                    pbForcli = xForcli,
                    pbValorOperacao = Funcoes.CDec(Funcoes.SoNumeros(lblTotalLiquidar.Text, "0", true)),
                    pbTempVale = fTempVale,
                    pbNomeTela = "ExtratoCliente",
                    pbFrmExtratoCliente = this
                }) xf.ShowDialog();
            }
            if (fValeCredito > 0) {
                decimal xPgtoComJuros = 0;
                decimal xCalcular = 0;
                // Spreads the voucher over marked rows in grid order. A row marked with interest
                // is charged its SaldoParcela, and a row marked without interest is charged
                // SaldoParcela minus JuroAtraso. Each amount is added to the running total
                // xCalcular.
                for (int i = 0; i < fGrid.RowCount; i++) {
                    if (
                        fGrid.Rows[i].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) == true ||
                        fGrid.Rows[i].Cells["PgtoSemJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoSemJuro"].Value) == true
                    ) {
                        DataGridViewCell xCell2 = fGrid.Rows[i].Cells["ControleTituloParcelas"];
                        // Finds the row's ExtratoCC record for this terminal. If it is missing,
                        // the code shows a warning, skips that row and keeps looping.
                        fTbl.OpenService("SELECT * FROM ExtratoCC WHERE IDTerminal = " + fRandom + " AND ControleTituloParcelas = " + xCell2.Value.ToString(), "ExtratoCC", "CRP0001");
                        if (fTbl.EOF) {
                            MessageBox.Show("ERRO ao encontrar parcela " + fGrid.Rows[i].Cells["Titulo"].Value.ToString() + "/" + fGrid.Rows[i].Cells["Parcela"].Value.ToString() + " no valor de R$ " + Format(Funcoes.CDec(fGrid.Rows[i].Cells["SaldoParcela"].Value.ToString()), "N2") + " a ser liquidada, Verifique!", "Orvalis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        } else {
                            if (fGrid.Rows[i].Cells["PgtoComJuro"].Value != DBNull.Value && Convert.ToBoolean(fGrid.Rows[i].Cells["PgtoComJuro"].Value) == true)
                                xPgtoComJuros = fTbl.Field<decimal>("SaldoParcela");
                            else
                                xPgtoComJuros = fTbl.Field<decimal>("SaldoParcela") - fTbl.Field<decimal>("JuroAtraso");

                            xCalcular += xPgtoComJuros;
                            if (xCalcular <= fValeCredito) {
                                fSQL.Clear();
                                fSQL.Add("APagar", xPgtoComJuros);
                                Funcoes.ExecuteService("UPDATE ExtratoCC " + fSQL.Update(false) + " WHERE IDTerminal = " + fRandom + " AND AutoNumero = " + fTbl.Field<decimal>("AutoNumero"), "CRP0001", Guid.NewGuid());
                                // A total that exactly equals the voucher uses it up completely
                                // and ends the distribution.
                                if (xCalcular == fValeCredito) {
                                    break; // zerado sai da Loop
                                }
                            } else {
                                // On overflow this row takes only what is left of the voucher,
                                // which is then used up, so the loop stops as on an exact total.
                                // Example: voucher 150, rows 100, 80 and 30 give APagar 100, then
                                // 50; the 30 is given none.
                                xCalcular -= xPgtoComJuros;
                                fSQL.Clear();
                                fSQL.Add("APagar", fValeCredito - xCalcular);
                                Funcoes.ExecuteService("UPDATE ExtratoCC " + fSQL.Update(false) + " WHERE IDTerminal = " + fRandom + " AND AutoNumero = " + fTbl.Field<decimal>("AutoNumero"), "CRP0001", Guid.NewGuid());
                                break;
                            }
                        }
                    }
                }

                // LiquidarVale runs once the distribution loop finishes, whether it stopped early,
                // used up the voucher or skipped some rows.
                LiquidarVale();
            }
        }
    }
}
