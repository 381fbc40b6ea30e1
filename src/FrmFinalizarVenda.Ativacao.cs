/*
 * Loads a saved order into the sale-finishing screen when the form is activated. AtivarTela reads
 * the order header into fTblMov and item totals into fTblActive. It then fills the customer,
 * discount or surcharge, freight, carrier and payment areas, with fCarregandoValores and
 * fMudancaAutomatica set while the fields are written. It keeps the loaded values in the controls'
 * Tag. When fFinalizadoAutomatico is set, it records the order's payment term if needed and calls
 * Finalizar instead of leaving the screen to the operator. A RowPrePaint handler keeps grid rows
 * tall enough for the grid font.
 */
using System;
using System.Windows.Forms;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net
{
    public partial class FrmFinalizarVenda : Form
    {
        /// <summary>
        /// Activated fires again each time the form regains focus, e.g. after a child dialog
        /// closes; AtivarTela's fAtivo check makes those calls return at once.
        /// </summary>
        private void FrmFinalizarVenda_Activated(object sender, EventArgs e)
        {
            AtivarTela();
        }

        /// <summary>
        /// Runs before each row paints, so rows added later are also fixed; it only raises a
        /// height, never lowers one.
        /// </summary>
        private void FGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Under Mono AutoResizeRows keeps the default row height, lower than the grid's large
            // row font, and a cell whose text does not fit its height is drawn empty.
            int vAltura = fGrid.RowsDefaultCellStyle.Font.Height + 8;
            // Example: a row font 20 pixels high gives 28, so a 22-pixel row is raised to 28 and a
            // 30-pixel row is kept.
            if (fGrid.Rows[e.RowIndex].Height < vAltura) fGrid.Rows[e.RowIndex].Height = vAltura;
        }

        /// <summary>
        /// Loads the order (fTblMov) and its item summary (fTblActive) and fills the screen. It
        /// runs once per opening: fAtivo is set at the end, and clearing it (Restaurar Padrão)
        /// makes the next call reload everything.
        /// </summary>
        private void AtivarTela()
        {
            // Set only at the end, so the not-found early return leaves it false.
            if (fAtivo) return;
            // Removing before adding keeps a single handler when a cleared fAtivo makes this
            // method run again.
            fGrid.RowPrePaint -= FGrid_RowPrePaint;
            fGrid.RowPrePaint += FGrid_RowPrePaint;
            // Cleared on both exits, the not-found return and the end.
            fCarregandoValores = true;

            #region Pedido
            fCmdSQL = "";
            // fCtrlMov is rounded to a whole number and declared once as @Controle, which the
            // WHERE clause then uses.
            fCmdSQL += " DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMov).ToString() + ";";
            fCmdSQL += " SELECT Movimento.Controle, Movimento.Filial, Movimento.Pedido, Movimento.Nota, Movimento.Forcli, Forcli.Nome AS ForcliNome, Forcli.DataRevisaoCadastro,";
            fCmdSQL += " Movimento.FormaPgto, Movimento.Representante, Movimento.TipoOperacaoCod, Movimento.PedidoFinalizado, Movimento.Intermediador,";
            fCmdSQL += " Movimento.ValorProdutos, Movimento.ValorServicos, Movimento.ValorICMSSubst, Movimento.ValorIPI, Movimento.ValorConvenio,";
            fCmdSQL += " Movimento.PercDesconto, Movimento.ValorDesconto, Movimento.PercAcrescimo, Movimento.ValorAcrescimo, Movimento.ValorJuroFinanceiro,";
            fCmdSQL += " Movimento.TipoFretePgto, Movimento.PercFrete, Movimento.ValorFrete, Movimento.ValorOutros, Movimento.ValorNota, Movimento.ValorVale,";
            fCmdSQL += " Movimento.Transportadora, Movimento.PlacaTransp,";
            fCmdSQL += " ISNULL(TipoOperacao.FormaPgtoBloquear, 0) AS FormaPgtoBloquear, ISNULL(TipoOperacao.GerarValeValorVenda, 0) AS GerarValeValorVenda,";
            // The term's code comes back as CartaoCodigo only when its IndiceFormaPgto is 8,
            // otherwise 0.
            fCmdSQL += " CASE WHEN CondicoesPgto.IndiceFormaPgto = 8 THEN CondicoesPgto.Codigo ELSE 0 END AS CartaoCodigo, ISNULL(CondicoesPgto.Nome, '') AS CartaoNome, ISNULL(CondicoesPgto.TipoCartaoDebCre, 0) AS CartaoTipoCartaoDebCre,";
            // 1 when any title linked to this order has an installment whose account type has
            // ImprimeBoleto = 1.
            fCmdSQL += " CASE WHEN EXISTS (SELECT 1 FROM CRP0001..Titulo T INNER JOIN CRP0001..TituloParcelas TP ON T.Controle = TP.ControleTitulo INNER JOIN CRP0001..TipoContas TC ON TP.Tipo = TC.Codigo WHERE T.ControleNota = Movimento.Controle AND TC.ImprimeBoleto = 1) THEN 1 ELSE 0 END AS TemBoleto";
            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            fCmdSQL += " LEFT JOIN TipoOperacao ON Movimento.TipoOperacaoCod = TipoOperacao.Codigo";
            fCmdSQL += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            fCmdSQL += " WHERE Movimento.Controle = @Controle";
            fTblMov.OpenService(fCmdSQL, "#temp", "GERAL");
            // No row for the order: the form closes and fAtivo stays false.
            if (fTblMov.EOF)
            {
                fCarregandoValores = false;
                MessageBox.Show("Pedido não encontrado !", "Dranolix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            // Discount base (items that accept a discount), the first item that refuses one,
            // the discount already given on the items, and whether card operators exist.
            fCmdSQL = "";
            fCmdSQL += " DECLARE @Controle FLOAT = " + Convert.ToInt64(fCtrlMov).ToString() + ";";
            // Items with a null NaoPermitirDesconto count as accepting a discount; MIN returns the
            // alphabetically first refusing item, or '' when none.
            fCmdSQL += " SELECT ISNULL((SELECT SUM(TotalItem) FROM MovimentoItem WHERE ItemControle = @Controle AND ISNULL(NaoPermitirDesconto, 0) = 0), 0) AS TotalItens,";
            fCmdSQL += " ISNULL((SELECT MIN(Descricao) FROM MovimentoItem WHERE ItemControle = @Controle AND NaoPermitirDesconto = 1), '') AS NaoPermitirDescontoDescricao,";
            fCmdSQL += " ISNULL((SELECT SUM(ValorDesconto) FROM MovimentoItem WHERE ItemControle = @Controle), 0) AS ValorDescontoItens,";
            // Payment term of the operation type with code 3, or 0 when that row is absent.
            fCmdSQL += " ISNULL((SELECT FormaPgto FROM TipoOperacao WHERE Codigo = 3), 0) AS FormaPgtoCondTipoOper,";
            // No releasing operator is known when the screen loads, so no second limit applies.
            fCmdSQL += " 0 AS OperDescontoMaximo,";
            fCmdSQL += " CASE WHEN EXISTS (SELECT 1 FROM Cartao) THEN 'SIM' ELSE 'NÃO' END AS Cartao";
            fTblActive.OpenService(fCmdSQL, "#temp", "GERAL");
            #endregion

            #region Cliente
            // A code of 0 or less leaves the name empty and the credit label hidden.
            fForcli = fTblMov.Field<long>("Forcli");
            txtForcli.Text = fForcli.ToString();
            lblForcli.Text = "";
            lblValeCredito.Visible = false;
            if (fForcli > 0)
            {
                lblForcli.Text = fTblMov.Field<string>("ForcliNome");
                lblForcli.Visible = true;
                CalcularValeAberto((int)fForcli);
            }
            #endregion

            #region Totais
            // Runs before the discount-base check below, which compares against txtTotalProdServ's
            // text.
            AtualizarTotalProdServ();
            fValorDescontoProdutos = fTblActive.Field<double>("ValorDescontoItens");
            lblTemDescItem.Visible = fValorDescontoProdutos > 0;
            imgTemDescItem.Visible = fValorDescontoProdutos > 0;

            // The stored surcharge includes the financing interest, which has its own field.
            double vAcrescimo = fTblMov.Field<double>("ValorAcrescimo") - fTblMov.Field<double>("ValorJuroFinanceiro");
            // True only while these fields are set by code; cleared again after the Outros value
            // is written.
            fMudancaAutomatica = true;
            // Example: ValorAcrescimo 15 and ValorJuroFinanceiro 10 leave 5, so surcharge mode
            // shows 5,00; equal values give 0 and discount mode.
            if (vAcrescimo > 0)
            {
                cmbAcreDesc.SelectedIndex = 1;
                txtPercDesconto.Text = fTblMov.Field<double>("PercAcrescimo").ToString("#,##0.00");
                txtDescAcre.Text = vAcrescimo.ToString("#,##0.00");
                fDesc0Acre1 = 1;
            }
            else
            {
                cmbAcreDesc.SelectedIndex = 0;
                txtPercDesconto.Text = fTblMov.Field<double>("PercDesconto").ToString("#,##0.00");
                txtDescAcre.Text = fTblMov.Field<double>("ValorDesconto").ToString("#,##0.00");
                // 1 means surcharge, 0 a stored discount, -1 neither.
                fDesc0Acre1 = fTblMov.Field<double>("ValorDesconto") > 0 ? 0 : -1;
            }
            // Any TipoFretePgto other than 1 selects the first entry.
            cmbTipoFrete.SelectedIndex = fTblMov.Field<int>("TipoFretePgto") == 1 ? 1 : 0;
            txtPercFrete.Text = fTblMov.Field<double>("PercFrete").ToString("#,##0.00");
            txtFrete.Text = fTblMov.Field<double>("ValorFrete").ToString("#,##0.00");
            txtValorOutros.Text = fTblMov.Field<double>("ValorOutros").ToString("#,##0.00");
            fMudancaAutomatica = false;

            lblBaseDesconto.Text = "Base p/ Desconto R$ " + fTblActive.Field<double>("TotalItens").ToString("#,##0.00");
            // Shown only when the base differs from the products total. Example: 100,00 of
            // products with 20,00 in items that refuse a discount gives a base of 80,00.
            lblBaseDesconto.Visible = fTblActive.Field<double>("TotalItens") != Convert.ToDouble(txtTotalProdServ.Text);
            if (cmbAcreDesc.SelectedIndex == 0)
            {
                // Only in discount mode: the fields lock when the configuration value is "1" or no
                // item accepts a discount; surcharge mode leaves them enabled.
                if (Funcoes.glPedidoLojasConfig.BloqueiaDescontoFinalizar == "1" || fTblActive.Field<double>("TotalItens") == 0)
                {
                    txtPercDesconto.Enabled = false;
                    txtDescAcre.Enabled = false;
                }
            }
            // Runs after every total field above is filled.
            AtualizarTotaisVenda();
            #endregion

            #region Transportadora
            // Loaded when the carrier group is visible or TipoEmpresaConfiguracao is 13.
            if (gbTransportadora.Visible || Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 13)
            {
                txtTransportadora.Text = fTblMov.Field<string>("Transportadora");
                txtTransportadora.ProcuraCadastro();
                txtPlaca.Text = fTblMov.Field<string>("PlacaTransp");
            }
            #endregion

            #region Formas de pagamento
            lblTexto.Text = "";
            if (fTblMov.Field<int>("PedidoFinalizado") == 1) lblTexto.Text = "Pedido já FINALIZADO";
            AtualizarGrid();

            // With financing interest on the order the payment entry is locked; Remover Juros
            // (AjustarJuro) unlocks it again.
            if (fTblMov.Field<double>("ValorJuroFinanceiro") > 0)
            {
                grBox1.Visible = false;
                grBox2.Visible = true;
                cmdAdd.Enabled = false;
                cmdValeCredito.Enabled = false;
                // The grid's second column is hidden while the payment entry is locked.
                fGrid.Columns[1].Visible = false;
            }
            else
            {
                grBox1.Visible = true;
                grBox2.Visible = false;
                cmdAdd.Enabled = true;
                cmdValeCredito.Enabled = true;
                fGrid.Columns[1].Visible = true;
            }

            txtFormaPgto.Text = fTblMov.Field<string>("FormaPgto");
            txtFormaPgto.ProcuraCadastro();
            // Prefilled with the text in txtTroco; with no payment in the grid, the whole sale
            // total is used instead.
            txtValor.Text = txtTroco.Text;
            if (fGrid.RowCount == 0) txtValor.Text = txtTotalVenda.Text;
            #endregion

            // Automatic finishing records the order's own payment term for the whole sale when
            // no payment exists yet (before fAtivo is set, as GravarFormaPadrao expects), and
            // finalizes without the operator.
            bool vFinalizar = false;
            if (fFinalizadoAutomatico)
            {
                if (fGrid.RowCount == 0 && fTblMov.Field<int>("FormaPgto") > 0)
                {
                    GravarFormaPadrao(Convert.ToDouble(txtTotalVenda.Text));
                    fCmdSQL = "";
                    // Both procedures run in one batch: first CriarMovimentoCondicaoPgto, then
                    // CriarParcelamento, each with the order, operator and terminal.
                    fCmdSQL += " EXEC CriarMovimentoCondicaoPgto " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", '', ''";
                    fCmdSQL += " EXEC CriarParcelamento " + fCtrlMov + ", " + Funcoes.glOperCodigo + ", " + Funcoes.glTerminalCodigo + ", ''";
                    Funcoes.ExecuteService(fCmdSQL, "GERAL", Guid.NewGuid());
                    AtualizarGrid();
                }
                // Set even when payments already exist; in that case nothing new is recorded.
                vFinalizar = true;
            }

            // Values as loaded; Finalizar compares them to decide whether to write the order again.
            txtPercFrete.Tag = txtPercFrete.Text;
            txtFrete.Tag = txtFrete.Text;
            txtPercDesconto.Tag = txtPercDesconto.Text;
            txtDescAcre.Tag = txtDescAcre.Text;
            cmbTipoFrete.Tag = cmbTipoFrete.SelectedIndex;
            txtTotalForma.Tag = txtTotalForma.Text;
            txtValorOutros.Tag = txtValorOutros.Text;

            // Reset only after the Tags hold the loaded values.
            fRefazer = false;
            fFinalizaPendente = false;
            fCarregandoValores = false;
            // Set before Finalizar runs, so a new Activated during finishing does not reload the
            // screen.
            fAtivo = true;

            if (vFinalizar)
            {
                // The focus step is skipped because Finalizar takes over.
                Finalizar();
                return;
            }

            // With the payment entry locked or disabled, focus goes to Finalizar.
            if (txtFormaPgto.Enabled && grBox1.Visible) txtFormaPgto.Focus();
            else cmdFinalizar.Focus();
        }
    }
}
