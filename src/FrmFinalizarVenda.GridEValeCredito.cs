/*
 * Handles the payment-methods part of the sale-finalization form: it lists, records and totals the
 * payment rows for the current movement (fCtrlMov) and manages vale crédito. AtualizarGrid queries
 * MovimentoCondicaoPgto, loads the result into the grid, locks or unlocks the discount and freight
 * fields based on the row count, and writes the total into txtTotalForma. UsarValeCredito checks
 * the operator's permission flags and opens FrmValeCredito. If the credit value changed, it
 * deletes the existing credit row, re-adds it through AdicionarFormaPgto and refreshes the grid.
 * GravarFormaPadrao inserts a single payment row, and CalcularValeAberto shows the customer's open
 * credit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Namtuk;
using TextBox.Net;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <summary>
        /// Builds the SQL for the payment rows of movement fCtrlMov. After ucGrid1 loads it, fGrid
        /// holds the rows that the field toggling and the total below read.
        /// </summary>
        private void AtualizarGrid()
        {
            var sql = "";
            sql += " SELECT MovimentoCondicaoPgto.Controle, MovimentoCondicaoPgto.CondicaoPgto,";
            // When a credit condition code above zero is configured, rows of that condition also
            // list their voucher numbers. FOR XML PATH('') concatenates them in NumVale order, for
            // example " - Nº: 7; " for a single voucher 7. COALESCE yields '' when no voucher is
            // linked.
            if (Convert.ToInt32(Funcoes.glGERALConfig.CondPgtoValeCredito) > 0)
            {
                // Cartao comes from a LEFT JOIN, so rows without a card have a null Nome. The
                // concatenation is then null and ISNULL turns it into ''.
                sql = sql + "  CondicoesPgto.nome + ISNULL(' ' + Cartao.Nome, '') + CASE WHEN CNPJInstituicaoPagamento = '' THEN '' ELSE ' - CNPJ: '+ CNPJInstituicaoPagamento END + CASE WHEN CondicoesPgto.Codigo = " +
                      Funcoes.glGERALConfig.CondPgtoValeCredito + " THEN";
                sql += " ' - Nº: '+ COALESCE(";
                sql += "     (SELECT CAST(CONVERT(NUMERIC, NumVale) AS VARCHAR(200)) + '; ' AS [text()]";
                sql += "     FROM ValeTroco";
                sql += "     WHERE ValeTroco.ControleNotaRetorno = MovimentoCondicaoPgto.ItemControle";
                sql += "     ORDER BY NumVale";
                sql += "     FOR XML PATH(''), TYPE).value('.[1]', 'VARCHAR(MAX)'), '') ELSE '' END AS NomeCond,";
            }
            else
                sql +=
                    " CondicoesPgto.nome + ISNULL(' ' + Cartao.Nome, '') + CASE WHEN CNPJInstituicaoPagamento = '' THEN '' ELSE ' - CNPJ: '+ CNPJInstituicaoPagamento END AS NomeCond,";

            sql += " MovimentoCondicaoPgto.NSU, MovimentoCondicaoPgto.DataPgto AS DadosRec, Valor, ValorDesconto, ValorAcrescimo, IndiceFormaPgto, Parcelas, CondicoesPgto.TipoContas, TipoContasEntrada, TipoContasJuroFin, NaoPermitirDesconto, ClienteParaFaturamento, Indice, ValorAdicionalParcela, CodigoCartao, ParcelamentoAutomatico, ClienteNaoObrigatorio";
            sql += " FROM MovimentoCondicaoPgto";
            sql += " INNER JOIN CondicoesPgto ON MovimentoCondicaoPgto.CondicaoPgto = CondicoesPgto.Codigo";
            sql += " LEFT JOIN Cartao ON MovimentoCondicaoPgto.CodigoCartao = Cartao.Codigo";
            sql += " WHERE MovimentoCondicaoPgto.ItemControle = " + fCtrlMov.ToString();
            sql += " ORDER BY CondicoesPgto.Nome";

            ucGrid1.SetAtualizarGrid(sql, "#temp", "GERAL", Funcoes.glRegsPorPaginaGrid);

            // With more than two grid rows, the discount, surcharge and freight fields are locked.
            // Otherwise they are re-enabled only when lblTexto is empty and
            // BloquearFreteMaisFormas is "0"; if not, they keep whatever state they already had.
            if (fGrid.RowCount > 2)
            {
                cmbAcreDesc.Enabled = false;
                txtDescAcre.Enabled = false;
                txtPercDesconto.Enabled = false;
                txtPercFrete.Enabled = false;
                txtFrete.Enabled = false;
                txtValorOutros.Enabled = false;
                cmbTipoFrete.Enabled = false;
            }
            else
            {
                if (lblTexto.Text == "" && Funcoes.glPedidoLojasConfig.BloquearFreteMaisFormas == "0")
                {
                    cmbAcreDesc.Enabled = true;
                    txtPercFrete.Enabled = true;
                    txtFrete.Enabled = true;
                    cmbTipoFrete.Enabled = true;
                    txtValorOutros.Enabled = true;

                    // The discount fields need one more flag beyond the other fields:
                    // BloqueiaDescontoFinalizar must also be "0".
                    if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "0")
                    {
                        txtDescAcre.Enabled = true;
                        txtPercDesconto.Enabled = true;
                    }
                }
            }

            txtTotalForma.SetaPadrao();
            Double total = 0;
            // Each row's Valor is read as text and parsed with the current culture before being
            // added.
            for (var i = 0; i < fGrid.RowCount; i++) total += Convert.ToDouble(fGrid.Rows[i].Cells["Valor"].Value.ToString());

            // For example, rows of 100 and 50.5 give 150.5, shown as "150.50" with the culture's
            // separators.
            txtTotalForma.Text = total.ToString("#,##0.00");

            fGrid.AutoResizeRows();
        }

        /// <summary>
        /// Resets the label to zero, then sums the customer's ValeTroco rows that have
        /// FilialRetorno = 0. The label is made visible only when the sum is positive; a zero sum
        /// leaves its visibility unchanged.
        /// </summary>
        private void CalcularValeAberto(int byCliente)
        {
            var fTblVale = new Recordset();

            lblValeCredito.Text = "R$ " + Funcoes.Format(decimal.Zero, "###,###,###,##0.00");
            fTblVale.OpenService("SELECT SUM(Valor) AS TotalVale FROM ValeTroco WHERE FilialRetorno = 0 AND Forcli = " + byCliente, "ValeTroco",
                "GERAL");

            if (fTblVale.Field<double>("TotalVale") > 0)
            {
                lblValeCredito.Visible = true;
                lblValeCredito.Text = "R$ " + Strings.Format(fTblVale.Field<double>("TotalVale"), "###,###,###,##0.00");
            }
        }

        /// <summary>
        /// Returns false only when the first character of glOperPermissao is "0". Any other
        /// character allows the change.
        /// </summary>
        private bool VerificarSeOperadorPermiteAlterarPreco()
        {
            if (Funcoes.glOperPermissao.Substring(0, 1) == "0")
                return false;
            else
                return true;
        }

        /// <summary>
        /// byClicou "S" marks a user-initiated call, and only then are the access messages shown.
        /// Access is denied when positions 12 and 33 of glOperPermissao are both "0".
        /// </summary>
        private void UsarValeCredito(string byClicou)
        {
            if (Funcoes.glOperPermissao.Substring(12, 1) == "0" &&
                Funcoes.glOperPermissao.Substring(33, 1) == "0")
            {
                if (!pbFinalizadoAutomatico && byClicou == "S")
                    MessageBox.Show("Operador não tem acesso ao Vale Crédito! Liberado somente para CAIXA/CREDIARISTA", "Exemplo Sistemas",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Movements with TipoOperacaoCod 2 never reach the credit dialog.
                if (fTblMov.Field<int>("TipoOperacaoCod") == 2)
                {
                    if (!pbFinalizadoAutomatico && (byClicou == "S") & fAtivo)
                        MessageBox.Show("Operador não tem acesso ao Vale Crédito! Liberado somente para CAIXA/CREDIARISTA", "Exemplo Sistemas",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (Funcoes.glGERALConfig.CondPgtoValeCredito == "0")
                    {
                        MessageBox.Show("Condição Pgto VALE CRÉDITO, não configurado !" + Environment.NewLine +
                                        "Contate Suporte Exemplo Sistemas", "Exemplo Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // If credit is already recorded, deleting it is offered. The flow continues to
                    // the dialog whatever the answer.
                    if (fTblMov.Field<double>("ValorVale") > 0)
                    {
                        MessageBox.Show("Pedido já tem Vale Crédito informado !", "Exemplo Sistemas",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        if (MessageBox.Show("Deseja Excluir o Vale Crédito Informado ?", "Atenção", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                            Funcoes.ValeCreditoExcluir(fCtrlMov.ToString());
                    }

                    // Reloads the movement so a deletion just made is reflected. fValeCredito
                    // captures ValorVale before the dialog so a change can be detected afterwards.
                    fTblMov.OpenService(fTblMov.Source, "#temp", "GERAL");
                    fValeCredito = fTblMov.Field<decimal>("ValorVale");


                    long forcliCredito;
                    // Uses the movement's customer, falling back to fForcli when Forcli is zero or
                    // less.
                    if (fTblMov.Field<long>("Forcli") > 0)
                        forcliCredito = fTblMov.Field<long>("Forcli");
                    else
                        forcliCredito = fForcli;

                    var frmValeCredito = new FrmValeCredito
                    {
                        pbCtrlMov = fCtrlMov,
                        pbValorOperacao = Convert.ToDecimal(txtTotalVenda.Text),
                        pbForcli = forcliCredito,
                        pbNomeTela = "FinalizarVenda",
                        pbFrmFinalizarVenda = this
                    };

                    frmValeCredito.ShowDialog();
                    Activate();
                    fValeCreditoExiste = false;
                    cmdValeCredito.TextFading_Stop();
                    // fTblMov is not reloaded after the dialog, so a difference here means
                    // fValeCredito changed while the dialog was open.
                    if (fValeCredito != fTblMov.Field<decimal>("ValorVale"))
                    {
                        // Removes every existing row of the credit condition for this movement
                        // before re-adding one. Without this, repeated edits would stack duplicate
                        // credit rows.
                        Funcoes.ExecuteService("EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', 'WHERE CondicaoPgto = " +
                                               Funcoes.glGERALConfig.CondPgtoValeCredito +
                                               " AND ItemControle = " + fCtrlMov.ToString() + "', " + Funcoes.glOperCodigo + ", 1",
                            "GERAL", Guid.NewGuid());
                        txtFormaPgto.Text = Funcoes.glGERALConfig.CondPgtoValeCredito;
                        txtValor.Text = fValeCredito.ToString();
                        // The flag is set before AdicionarFormaPgto runs, then the inputs are
                        // reset and the grid is reloaded to show the new row.
                        fValeCreditoExiste = true;
                        AdicionarFormaPgto();
                        txtFormaPgto.SetaPadrao();
                        txtValor.SetaPadrao();
                        AtualizarGrid();
                        ucGrid1.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one payment row for FormaPgto with byValor. If no operator card is set yet and
        /// the movement has a card, it may first prompt for one. An Intermediador of 1 instead
        /// reveals the CNPJ field, enlarges grBox1 and returns without inserting anything.
        /// </summary>
        private void GravarFormaPadrao(double byValor)
        {
            if (fCodigoCartaoOperadora == 0)
            {
                if (fTblMov.Field<int>("CartaoCodigo") > 0)
                {
                    if (fTblMov.Field<int>("Intermediador") == 0)
                    {
                        // The card-operator dialog opens only when the active record's Cartao is
                        // non-empty and Intermediador is 0.
                        if (fTblActive.Field<string>("Cartao") != "")
                        {
                            var fFrmCO = new FrmCartaoOperadora
                            {
                                pbNomeCondicao = fTblMov.Field<string>("CartaoCodigo") + " - " + fTblMov.Field<string>("CartaoNome"),
                                pbTipoDebCre = fTblMov.Field<int>("CartaoTipoCartaoDebCre"),
                                pbFrmFinalizarVenda = this
                            };
                            fFrmCO.ShowDialog();
                        }
                    }
                    else
                    {
                        if (fTblMov.Field<int>("Intermediador") == 1)
                        {
                            txtCNPJ.Visible = true;
                            grBox1.Height = 169;
                            return;
                        }
                    }
                }
            }

            var rstMov = new Recordset();
            rstMov.Clear();
            rstMov.Add("ItemControle", fCtrlMov);
            rstMov.Add("CondicaoPgto", fTblMov.Field<int>("FormaPgto"));
            rstMov.Add("Valor", byValor);

            // An operator card code chosen explicitly takes precedence over fCartaoOperadora.
            if (fCodigoCartaoOperadora != 0)
                rstMov.Add("CodigoCartao", fCodigoCartaoOperadora);
            else
                rstMov.Add("CodigoCartao", fCartaoOperadora);

            // Discount or surcharge is stored only when fAtivo is false. fDesc0Acre1 of 0 writes
            // ValorDesconto and 1 writes ValorAcrescimo; any other value writes neither.
            if (!fAtivo)
            {
                if (fDesc0Acre1 == 0) rstMov.Add("ValorDesconto", Convert.ToDouble(txtDescAcre.Text));
                if (fDesc0Acre1 == 1) rstMov.Add("ValorAcrescimo", Convert.ToDouble(txtDescAcre.Text));
            }

            Funcoes.glCommander.AtribuirDataOperador(rstMov);
            // The Replace below turns the quoted '@Controle' in the generated INSERT into the bare
            // @Controle, so the statement reads that SQL variable instead of a string literal.
            rstMov.Add("Controle", "@Controle", false);

            Funcoes.ExecuteServiceID("INSERT INTO GERAL..MovimentoCondicaoPgto " + rstMov.Insert(false).Replace("'@Controle'", "@Controle"),
                "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// For example, products 100, services 20, ICMS ST 5 and IPI 3 give "128.00".
        /// </summary>
        private void AtualizarTotalProdServ()
        {
            txtTotalProdServ.Text = (fTblMov.Field<double>("ValorProdutos") + fTblMov.Field<double>("ValorServicos") +
                                     fTblMov.Field<double>("ValorICMSSubst") + fTblMov.Field<double>("ValorIPI")).ToString("#,##0.00");
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then always runs
        /// the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
