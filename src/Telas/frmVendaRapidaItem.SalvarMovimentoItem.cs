/*
 * Validates one quick-sale item and saves it as a row of GERAL..MovimentoItem. SalvarMovimentoItem
 * runs its checks in a fixed order: product state, duplicates, quantity and total consistency,
 * Verifica_CamposItem, stock balance, tolerance, discount, the unit's minimum, maximum and
 * multiple limits, and a server-side field validation. It returns false at the first failure,
 * often after moving focus. When the unit price or quantity is missing it derives it from the
 * other boxes, then builds a Recordset that becomes either an INSERT or an UPDATE of fMovItemCtrl.
 * After a successful write it may record a shortage row, resets the movement's payment data and
 * may open the lot/serial dialog. fTbl is reused for every query, so each OpenService replaces the
 * previous result.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;

namespace PedidoLojas.Net.Telas
{
    public partial class frmVendaRapidaItem : Form
    {
        /// <summary>
        /// Returns true only when the MovimentoItem write returns a nonzero id. Every earlier false
        /// return happens before that write, so the item row is left untouched.
        /// </summary>
        private bool SalvarMovimentoItem()
        {

            // fTblProduto must already be positioned on the product typed in txtProduto, because
            // its columns are read throughout the method.
            if (fTblProduto.Field<int>("Inativo") == 1)
            {
                MessageBox.Show("Produto Inativo !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtProduto.Focus();

                return false;
            }

            // Config flags are compared as the string "1", so any other value, including an empty
            // one, turns the duplicate check off.
            if (Funcoes.glVendaRapidaConfig.BloquearItensDuplicados == "1")
            {
                if (VerificarProdutoJaExiste(fMovCtrl, Convert.ToDouble(txtProduto.Text)))
                {
                    MessageBox.Show("Produto já existe na Nota!", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }
            }

            // Together with the next two checks, this rejects any case where neither total nor
            // unit price is usable, or where there is no box quantity.
            if (Convert.ToDouble(txtTotalItem.Text) == 0 && Convert.ToDouble(txtValorUnitario.Text) == 0)
            {
                MessageBox.Show("Quantidade ou Valor Total devem ser informados.", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                if (txtQuantidadeCaixa.Enabled)
                    txtQuantidadeCaixa.Focus();

                return false;
            }

            if (Convert.ToDouble(txtQuantidadeCaixa.Text) == 0 && Convert.ToDouble(txtValorUnitario.Text) == 0)
            {
                MessageBox.Show("Quantidade ou Valor Total devem ser informados.", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                if (txtQuantidadeCaixa.Enabled)
                    txtQuantidadeCaixa.Focus();

                return false;
            }

            // Past this check txtQuantidadeCaixa is nonzero. Later code relies on that when it
            // divides by it.
            if (Convert.ToDouble(txtQuantidadeCaixa.Text) == 0)
            {
                MessageBox.Show("Quantidade deve ser informada.", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                if (txtQuantidadeCaixa.Enabled)
                    txtQuantidadeCaixa.Focus();

                return false;
            }

            // A negative total resets the total, discount value and discount percent boxes through
            // SetaPadrao. Focus goes to the unit price, where the total is normally derived from.
            if (Convert.ToDouble(txtTotalItem.Text) < 0)
            {
                MessageBox.Show("Valor Total do Item está negativo.", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                txtTotalItem.SetaPadrao();
                txtValorDesconto.SetaPadrao();
                txtPercDesconto.SetaPadrao();

                txtValorUnitario.Focus();
                return false;
            }

            // Verifica_CamposItem shows its own message and sets focus, so nothing more is done
            // here on failure.
            if (!Verifica_CamposItem())
            {
                return false;
            }

            // Runs only when a positive total was typed but the unit price or quantity is zero,
            // and fills in the missing value. Example: total 30, quantity 3, unit 0 gives unit 30
            // / 3 = 10, and the total is recomputed as 3 × 10 = 30.
            if (Convert.ToDouble(txtTotalItem.Text) > 0 && (Convert.ToDouble(txtValorUnitario.Text) == 0 || Convert.ToDouble(txtQuantidadeCaixa.Text) == 0))
            {

                if (!(fTblProduto.EOF))
                {
                    var fGrupoProdutoNome = fTblProduto.Field<string>("GrupoProdutoNome");

                    // The derivation is skipped when the product's GrupoProdutoNome is empty,
                    // which leaves the boxes as typed.
                    if (fGrupoProdutoNome != "")
                    {
                        bool fDividir = false;
                        double fTotal;
                        // The total is captured here, before any box is rewritten, so the
                        // unit-price division below uses the typed total.
                        fTotal = Convert.ToDouble(txtTotalItem.Text);

                        // fDividir is set only when the quantity is zero and the group name,
                        // compared in upper case, is one of KG, L, LT, M, M2 or M3.
                        if (Convert.ToDouble(txtQuantidadeCaixa.Text) == 0 && ((fGrupoProdutoNome.ToUpper() == "KG") || (fGrupoProdutoNome.ToUpper() == "L") || (fGrupoProdutoNome.ToUpper() == "LT") || (fGrupoProdutoNome.ToUpper() == "M") || (fGrupoProdutoNome.ToUpper() == "M2") || (fGrupoProdutoNome.ToUpper() == "M3")))
                        {
                            fDividir = true;
                        }

                        // When fDividir holds, the unit price is zero and a table price exists,
                        // the quantity comes from the table price. Example: total 25 at price 10
                        // gives quantity 2.5 and unit price 10.
                        if (Convert.ToDouble(txtValorUnitario.Text) == 0 && fPrecoTabela > 0 & fDividir == true)
                        {
                            txtQuantidadeCaixa.Text = (Convert.ToDouble(txtTotalItem.Text) / fPrecoTabela).ToString();
                            txtValorUnitario.Text = fPrecoTabela.ToString();
                        }
                        else
                        {
                            // Otherwise a zero quantity is derived as total / unit price, or else
                            // the unit price is derived as total / quantity.
                            if (Convert.ToDouble(txtQuantidadeCaixa.Text) == 0)
                                txtQuantidadeCaixa.Text = (Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtValorUnitario.Text)).ToString();
                            else
                            {
                                // CasasDecimais is set to 4 before the derived unit price is
                                // assigned.
                                txtValorUnitario.CasasDecimais = 4;
                                txtValorUnitario.Text = (fTotal / Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();
                            }
                        }

                        // The total is rebuilt from the text now in the quantity and unit boxes,
                        // so all three agree as they are displayed.
                        var fTotalRecalculado = Convert.ToDouble(txtQuantidadeCaixa.Text) * Convert.ToDouble(txtValorUnitario.Text);
                        txtTotalItem.Text = fTotalRecalculado.ToString();
                    }
                }
            }

            // Balance is checked when the negative-quantity config is "1" or the product has
            // ControleEstoque 1. It is skipped when fTipoOperacao is 2 or fMovCFOP characters 1–3
            // are "922". Substring(1, 3) needs fMovCFOP to be at least 4 characters long, or it
            // throws.
            if ((Funcoes.glPedidoLojasConfig.QtdeNegativa == "1" || fTblProduto.Field<int>("ControleEstoque") == 1) && fTipoOperacao != 2 && fMovCFOP.Substring(1, 3) != "922")
            {
                var fSemSaldoPermitidoPedido = false;
                decimal QtdeAcaoSemSaldoPermitido = 0;

                // This branch applies only when ConsiderarPedidoBaixaEstoque is "1" and a TipoES
                // code is set. A TipoES whose Acao is 0 sets fSemSaldoPermitidoPedido, which sends
                // the check below to the full-quantity path.
                if (Funcoes.glGERALConfig.ConsiderarPedidoBaixaEstoque == "1")
                {
                    if (fTipoES > 0)
                    {
                        fTbl.OpenService("SELECT Acao FROM TipoES WHERE Codigo = " + fTipoES, "TipoES", "GERAL");

                        if (!(fTbl.EOF))
                        {
                            if (fTbl.Field<int>("Acao") == 0)
                            {
                                fSemSaldoPermitidoPedido = true;
                                fCmdSQL = "";
                                // Sums the quantity of this product already on the same movement.
                                // With fTipo "A", the row being edited is excluded through its
                                // Controle.
                                fCmdSQL += " SELECT SUM(ISNULL(Quantidade, 0)) AS Quantidade FROM MovimentoItem";
                                // The product code is formatted with the invariant culture, so the
                                // SQL literal always uses a dot as the decimal separator.
                                fCmdSQL += " WHERE ItemControle = " + fMovCtrl + " AND Produto = " + Convert.ToDouble(txtProduto.Text).ToString(CultureInfo.InvariantCulture);
                                if (fTipo == "A")
                                    fCmdSQL += " AND Controle <> " + fMovItemCtrl;

                                fTbl.OpenService(fCmdSQL, "MovimentoItem", "GERAL");
                                QtdeAcaoSemSaldoPermitido = fTbl.Field<decimal>("Quantidade");
                            }
                        }
                    }
                }

                // With fTipo "A", only growth over the saved quantity is checked. Example: saved
                // 5, now 8 checks a balance of 3; lowering to 4 skips the check entirely.
                if (fTipo == "A" && fSemSaldoPermitidoPedido == false)
                {
                    if (Funcoes.CDec(txtQuantidadeUn.Text) > fItemSalvoQtde)
                    {
                        if (!VerificaSaldoItem(Funcoes.CInt(txtProduto.Text), txtNomeProduto.Text, Funcoes.CDec(txtQuantidadeUn.Text) - fItemSalvoQtde, fTipoES, fTipoES, fMovCtrl))
                        {
                            txtQuantidadeCaixa.Focus();
                            return false;
                        }
                    }
                }
                else
                {
                    // Every other case checks the whole box quantity against the balance.
                    if (!VerificaSaldoItem(Funcoes.CInt(txtProduto.Text), txtNomeProduto.Text, Funcoes.CDec(txtQuantidadeCaixa.Text), fTipoES, fTipoES, fMovCtrl))
                    {
                        txtQuantidadeCaixa.Focus();
                        return false;
                    }
                }
            }

            // Tolerance is always checked. The discount check runs only when a discount value
            // exists or the unit price differs from fPrecoTabela.
            if (!VerificarTolerancia())
                return false;

            if (Convert.ToDouble(txtValorDesconto.Text) != 0 || !(Convert.ToDouble(txtValorUnitario.Text) == fPrecoTabela))
            {
                if (!VerificarDescontoItem())
                    return false;
            }

            string fDescicao;

            // With GravarUtilidadeDescricaoProduto "1", the description is name + space + utility,
            // cut to 100 characters. Example: 95 + 1 + 10 = 106 characters keeps the first 100.
            if (Funcoes.glVendaRapidaConfig.GravarUtilidadeDescricaoProduto == "1")
            {
                var fNomeUtilidade = txtNomeProduto.Text + " " + txtUtilidade.Text;
                var fTamToSubstring = Math.Min(fNomeUtilidade.Length, 100);
                fDescicao = fNomeUtilidade.Substring(0, fTamToSubstring);

            }
            else
                fDescicao = txtNomeProduto.Text;

            // Single quotes in the unit text are doubled so the value stays inside its SQL string
            // literals.
            var fUnidadeSql = cmbUnidade.Text.Replace("'", "''");

            fSql = "";
            // One batch fills @Descricao through ConcatenaTextoDescricaoProduto and reads the
            // unit's minimum and maximum (PlataformaMinVenda 0 or 2) and multiple
            // (PlataformaQtdMultiplo 0 or 2). It returns them as a single row. With no matching
            // ProdutoUnidade row the limits stay 0, which disables each check below.
            fSql += " DECLARE @Descricao VARCHAR(MAX) SET @Descricao = ''";
            fSql += " EXEC ConcatenaTextoDescricaoProduto " + fProduto + ", '" + fUnidadeSql + "', @Descricao";
            fSql += " DECLARE @QtdeMinVenda INT DECLARE @QtdeMaxVenda INT DECLARE @QtdMultiploVenda INT SET @QtdeMinVenda = 0 SET @QtdeMaxVenda = 0 SET @QtdMultiploVenda = 0";
            fSql += " SELECT @QtdeMinVenda = QtdMinVenda, @QtdeMaxVenda = QtdMaxVenda FROM ProdutoUnidade WHERE Produto = " + fProduto + " AND UN = '" + fUnidadeSql + "' AND PlataformaMinVenda IN (0, 2)";
            fSql += " SELECT @QtdMultiploVenda = QtdMultiploVenda FROM ProdutoUnidade WHERE Produto = " + fProduto + " AND UN = '" + fUnidadeSql + "' AND PlataformaQtdMultiplo IN(0, 2)";
            fSql += " SELECT @Descricao AS Descricao, @QtdeMinVenda AS QtdeMinVenda, @QtdeMaxVenda AS QtdeMaxVenda, @QtdMultiploVenda AS QtdMultiploVenda";
            fTbl.OpenService(fSql, "Produto", "GERAL");
            if (!(fTbl.EOF))
            {
                // The procedure's text is appended after the 100-character cut above.
                fDescicao += fTbl.Field<string>("Descricao");
                // A limit of 0 means no minimum. Example: minimum 6 with quantity 4 is rejected.
                if (fTbl.Field<int>("QtdeMinVenda") > 0 && fTbl.Field<int>("QtdeMinVenda") > Funcoes.CDec(txtQuantidadeCaixa.Text))
                {
                    MessageBox.Show("Produto exige quantidade mínima de " + fTbl.Field<string>("QtdeMinVenda") + " " + cmbUnidade.Text + " !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (txtQuantidadeCaixa.Enabled)
                        txtQuantidadeCaixa.Focus();
                    return false;
                }
                // A limit of 0 means no maximum. Example: maximum 10 with quantity 12 is rejected.
                if (fTbl.Field<int>("QtdeMaxVenda") > 0 && fTbl.Field<int>("QtdeMaxVenda") < Funcoes.CDec(txtQuantidadeCaixa.Text))
                {
                    MessageBox.Show("Produto exige quantidade máxima de " + fTbl.Field<string>("QtdeMaxVenda") + " " + cmbUnidade.Text + " !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (txtQuantidadeCaixa.Enabled)
                        txtQuantidadeCaixa.Focus();
                    return false;
                }
                if (fTbl.Field<int>("QtdMultiploVenda") > 0)
                {
                    // The quantity is a multiple when quantity / multiple has no fractional part.
                    // Example: 7 / 3 = 2.333, minus 2, is not 0, so it fails; 6 / 3 = 2, minus 2,
                    // is 0, so it passes.
                    if (Funcoes.CDec(txtQuantidadeCaixa.Text) / fTbl.Field<decimal>("QtdMultiploVenda") - Math.Truncate(Funcoes.CDec(txtQuantidadeCaixa.Text) / fTbl.Field<decimal>("QtdMultiploVenda")) != 0)
                    {
                        MessageBox.Show("A quantidade informada deve ser múltiplo de ( " + fTbl.Field<string>("QtdMultiploVenda").Replace(",", ".") + " )", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                        // Instead of rejecting outright, this opens the authorization dialog with
                        // code 25 and a key made of fMovCtrl followed by the product text. The
                        // dialog is modal.
                        var VarSenha = new FrmSenha()
                        {
                            pbCodigoAutorizacao = "25",
                            pbChave = fMovCtrl + txtProduto.Text,
                            pbTitulo = "Permissão para libera sem múltiplo",
                            pbOperacao = "AUTORIZACAO",
                            pbCtrlMov = fMovCtrl,
                            pbFormOrigemDescricao = "VendaRapidaItem",
                            pbFrmVendaRapidaItem = this
                        };
                        
                        VarSenha.ShowDialog();

                        // After the dialog closes, reads the newest OperadorAutorizacaoMov row for
                        // code 25 and the same key. A missing row, or Resposta 0 or 2, aborts the
                        // save; any other Resposta lets it continue.
                        fCmdSQL = "";
                        fCmdSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                        fCmdSQL += " FROM OperadorAutorizacaoMov";
                        fCmdSQL += " WHERE CodigoAutorizacao = 25 AND ChaveAutorizacao LIKE '" + fMovCtrl + txtProduto.Text.Replace("'", "''") + "'";
                        fCmdSQL += " ORDER BY Controle DESC";

                        fTbl.OpenService(fCmdSQL, "OperadorAutorizacaoMov", "GERAL");

                        if (!(fTbl.EOF))
                        {
                            if (fTbl.Field<int>("Resposta") == 0 || fTbl.Field<int>("Resposta") == 2)
                                return false;
                        }
                        else
                            return false;

                    }
                }
            }

            //---------------------------- Validar Campos para Comunicação com o Sevidor -----------------------------------

            var fCampoValidar = "";
            // Builds a SQL string expression of "@Name TYPE" entries joined by CHAR(27).
            // fValoresCampo below holds the values in the same twelve positions, so both lists
            // must change together.
            fCampoValidar += " '@Controle float ' + CHAR(27) ";
            fCampoValidar += " + '@Filial int ' + CHAR(27) ";
            fCampoValidar += " + '@DataPedido Date ' + CHAR(27) ";
            fCampoValidar += " + '@Produto FLOAT ' + CHAR(27) ";
            fCampoValidar += " + '@QuantidadeCaixa FLOAT ' + CHAR(27) ";
            fCampoValidar += " + '@UN VARCHAR(6) ' + CHAR(27) ";
            fCampoValidar += " + '@Forcli INT ' + CHAR(27) ";
            fCampoValidar += " + '@ValorUntiario MONEY ' + CHAR(27) ";
            fCampoValidar += " + '@ValorDesconto MONEY ' + CHAR(27) ";
            fCampoValidar += " + '@PercDesconto MONEY ' + CHAR(27) ";
            fCampoValidar += " + '@TotalItem MONEY ' + CHAR(27) ";
            fCampoValidar += " + '@FormaPgto INT ' + CHAR(27) ";

            var fValoresCampo = "";
            fValoresCampo += $" '{fMovCtrl}' + CHAR(27) ";
            fValoresCampo += $" + '{fFilialVenda}' + CHAR(27) ";
            // The order date is sent as yyyy/MM/dd.
            fValoresCampo += $" + '{Convert.ToDateTime(fDataPedido):yyyy/MM/dd}' + CHAR(27) ";
            fValoresCampo += $" + '{txtProduto.Text.Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{txtQuantidadeCaixa.Text.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{fUnidadeCadastro}' + CHAR(27) ";
            fValoresCampo += $" + '{fMovForcli}' + CHAR(27) ";
            fValoresCampo += $" + '{txtValorUnitario.Text.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{txtValorDesconto.Text.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{txtPercDesconto.Text.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{txtTotalItem.Text.ToString(System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''")}' + CHAR(27) ";
            fValoresCampo += $" + '{fMovFormaPgto}' + CHAR(27) ";

            // Server-side validation runs with a fresh GUID, the movement id, "PedidoCadastro", 2,
            // the operator and fTipo. A false result stops the save before any write.
            if (!(ValidarCampos.ValidarCamposSP(Guid.NewGuid().ToString(), fMovCtrl.ToString(), "PedidoCadastro", 2, Funcoes.glOperCodigo, fTipo, fCampoValidar, fValoresCampo)))
                return false;

            double fValorUnitario;

            var fTblItem = new Recordset();
            fTblItem.Clear();
            fTblItem.Add("Produto", fProduto);
            fTblItem.Add("Descricao", fDescicao, false);
            // Quantidade takes the unit-quantity box, and QuantidadeCaixa takes the box-quantity
            // field.
            fTblItem.Add("Quantidade", Convert.ToDouble(txtQuantidadeUn.Text));
            fTblItem.Add("QuantidadeCaixa", Convert.ToDouble(txtQuantidadeCaixa.Text));
            fValorUnitario = Convert.ToDouble(txtValorUnitario.Text);

            // When the unit price is still 0 but a total exists, the price is derived as total /
            // quantity, rounded to 10 decimals through string formatting. Example: 10 / 3 becomes
            // 3.3333333333.
            if (fValorUnitario == 0)
            {
                if (Convert.ToDouble(txtTotalItem.Text) > 0)
                {
                    if (Convert.ToDouble(txtQuantidadeCaixa.Text) > 0)
                    {
                        fValorUnitario = Convert.ToDouble((Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString("0.0000000000"));
                        // Tag holds the total text while the unit box is rewritten, and the total
                        // is restored from it right after.
                        txtTotalItem.Tag = txtTotalItem.Text;
                        txtValorUnitario.CasasDecimais = 5;
                        txtValorUnitario.Text = fValorUnitario.ToString();
                        txtTotalItem.Text = txtTotalItem.Tag.ToString();
                    }
                    else
                    {
                        // When the box quantity is not positive, the unit-quantity box is the
                        // divisor instead.
                        fValorUnitario = Convert.ToDouble((Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeUn.Text)).ToString("0.0000000000"));
                    }

                }
            }

            // The stored ValorUnitario is fValorUnitario only when both quantities match and there
            // is no discount. Otherwise it is total / unit quantity; for example, total 48 over 24
            // units gives 2.
            if (Convert.ToDouble(txtQuantidadeUn.Text) == Convert.ToDouble(txtQuantidadeCaixa.Text) && Convert.ToDouble(txtValorDesconto.Text) == 0)
                fTblItem.Add("ValorUnitario", fValorUnitario);
            else
                fTblItem.Add("ValorUnitario", Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeUn.Text));

            // With a discount, ValorUnitarioAux is total / box quantity, formatted by the
            // ToString(true, fCasasDecimais) extension and parsed back.
            if (Convert.ToDouble(txtValorDesconto.Text) > 0)
                fTblItem.Add("ValorUnitarioAux", Convert.ToDouble((Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString(true, fCasasDecimais)));
            else
                fTblItem.Add("ValorUnitarioAux", fValorUnitario);
            // The unit price is stored as typed, in addition to the computed values above.
            fTblItem.Add("ValorUnitarioInformado", Funcoes.CDec(txtValorUnitario.Text));
            fTblItem.Add("TotalItem", Funcoes.CDec(txtTotalItem.Text));
            fTblItem.Add("PercDesconto", Funcoes.CDec(txtPercDesconto.Text));
            fTblItem.Add("ValorDesconto", Funcoes.CDec(txtValorDesconto.Text));
            fTblItem.Add("CodAliq", fProdutoAliq);
            // The four product cost values are copied from fTblProduto as they are at save time.
            fTblItem.Add("ValorCustoRepos", fTblProduto.Field<decimal>("CustoReposicao"));
            fTblItem.Add("ValorCustoCompra", fTblProduto.Field<decimal>("CustoCompra"));
            fTblItem.Add("ValorCustoMedio", fTblProduto.Field<decimal>("CustoMedio"));
            fTblItem.Add("ValorCustoCompraInfo", fTblProduto.Field<decimal>("CustoCompraInformado"));
            fTblItem.Add("PrecoVenda", fPrecoTabela);
            fTblItem.Add("UN", fUnidadeCadastro, false);
            fTblItem.Add("ComissaoItem", fTblProduto.Field<decimal>("Comissao"));
            fTblItem.Add("NCM", fTblProduto.Field<string>("NCM"), false);

            if (lblPromocao.Visible)
                fTblItem.Add("NaoPermitirDesconto", 1); //--- Já que Tem promoção eu não posso fazer desconto
            else
                fTblItem.Add("NaoPermitirDesconto", 0); //--- Já que Não Tem promoção eu posso fazer desconto

            // SetarNaturezaItem gets fCFOP, the product's Tributario, Categoria, NCM, PrecoPauta
            // and IPI values, and the price per box as total / box quantity.
            fTblItem.Add("NaturezaItem", Funcoes.SetarNaturezaItem(fCFOP, fTblProduto.Field<string>("Tributario"), fTblProduto.Field<string>("Categoria"), fTblProduto.Field<string>("NCM"), Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text), fTblProduto.Field<double>("PrecoPauta"), fTblProduto.Field<double>("IPI"),0,0,0), false);

            fTblItem.Add("Tipo", fTipoES);
            Funcoes.glCommander.AtribuirDataOperador(fTblItem);
            fTblItem.Add("ItemControle", fMovCtrl);
            var fSqlTemp = "";

            // An fMovItemCtrl of 0 means a new item. Controle is added as the text "@Controle",
            // and the Replace removes its quotes so the statement uses the bare @Controle
            // variable.
            if (fMovItemCtrl == 0)
            {
                
                fTblItem.Add("Controle", "@Controle", false);
                fItem = 0;
                // The new item number is the movement's highest Item + 1. Example: items 1, 2 and
                // 5 give 6, and an empty movement gets 0 from ISNULL and so 1. fItem is also
                // passed to the lot/serial dialog.
                fTbl.OpenService("SELECT ISNULL(MAX(Item), 0) AS Item FROM MovimentoItem WHERE ItemControle = " + fMovCtrl, "MovimentoItem", "GERAL");
                if (!(fTbl.EOF))
                    fItem = fTbl.Field<int>("Item");
                fItem += 1;
                fTblItem.Add("Item", fItem);
                fSqlTemp = "INSERT INTO GERAL..MovimentoItem " + fTblItem.Insert(false).Replace("'@Controle'", "@Controle");
            }
            else
            {
                
                // An existing item is updated by its Controle. Item is not among the columns, so
                // the item keeps its position.
                fSqlTemp = "UPDATE GERAL..MovimentoItem " + fTblItem.Update(false) + " WHERE Controle = " + fMovItemCtrl;
            }

            // The returned id is used as the item's Controle from here on, and 0 is treated as a
            // failed write.
            long fMovItemNovoControle = Funcoes.ExecuteServiceID(fSqlTemp, "GERAL", Guid.NewGuid());

            if (fMovItemNovoControle == 0)
                return false;
            else
            {
                // Keeping the id in fMovItemCtrl makes the next save from this form an UPDATE of
                // this row instead of another INSERT.
                fMovItemCtrl = fMovItemNovoControle;

                // When the minimum-stock label is showing, a MovimentoItemFaltas row with
                // TipoFalta 1 is written. The label is then hidden, so the next save does not add
                // another shortage row.
                if (lblEstoqueMinimo.Visible)
                {
                    // fTblItem is cleared and reused, so none of the item's columns reach this
                    // insert.
                    fTblItem.Clear();
                    fTblItem.Add("ItemControle", fMovCtrl);
                    fTblItem.Add("Produto", fProduto);
                    fTblItem.Add("Quantidade", txtQuantidadeUn.Text, false);
                    fTblItem.Add("UN", fUnidadeCadastro, false);
                    fTblItem.Add("ValorUnitario", Convert.ToDouble(txtTotalItem.Text) / Convert.ToDouble(txtQuantidadeCaixa.Text));
                    fTblItem.Add("TipoFalta", 1);
                    Funcoes.glCommander.AtribuirDataOperador(fTblItem);
                    fTblItem.Add("Controle", "@Controle", false);
                    fSqlTemp = "INSERT INTO GERAL..MovimentoItemFaltas " + fTblItem.Insert(false).Replace("'@Controle'", "@Controle");
                    Funcoes.ExecuteServiceID(fSqlTemp, "GERAL", Guid.NewGuid());
                    lblEstoqueMinimo.Visible = false;
                }

                // After any item change, the vale-troco is restored, the movement's
                // MovimentoCondicaoPgto and NotaSaidaParcela rows go through Exclusao, and
                // ValorAcrescimo is set to 0. No payment split computed for the old items stays on
                // the movement.
                Funcoes.ValeTrocoRestaurar(fMovCtrl, Convert.ToInt32(Funcoes.glGERALConfig.CondPgtoValeCredito));
                Funcoes.ExecuteService(
                                "EXEC Exclusao 'GERAL', 'MovimentoCondicaoPgto', ' WHERE ItemControle = " + fMovCtrl + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService(
                                    "EXEC Exclusao 'GERAL', 'NotaSaidaParcela', ' WHERE Controle = " + fMovCtrl + "', " + Funcoes.glOperCodigo + ", 1", "GERAL", Guid.NewGuid());
                Funcoes.ExecuteService("UPDATE Movimento SET ValorAcrescimo = 0 WHERE Controle = " + fMovCtrl, "GERAL", Guid.NewGuid());

                // The lot/serial dialog opens when ControlarNumSerie is above 0 and not 3 or 4,
                // and the company's TipoEmpresaConfiguracao is not 8.
                if ((fTblProduto.Field<int>("ControlarNumSerie") > 0 && fTblProduto.Field<int>("ControlarNumSerie") != 3 && fTblProduto.Field<int>("ControlarNumSerie") != 4) && Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") != 8)
                {
                    // fSerieLancou is reset to false before the modal dialog opens.
                    fSerieLancou = false;
                    // The dialog gets the new item id and fValorUnitario, which may be the value
                    // derived above instead of the typed price.
                    var FrmLoteSerieSaida = new FrmLoteSerieSaida()
                    {
                        pbCtrlMov = fMovCtrl,
                        pbCtrlMovItem = fMovItemNovoControle,
                        pbProduto = fProduto,
                        pbQuantidade = Convert.ToDouble(txtQuantidadeUn.Text),
                        pbTotalItem = Funcoes.CDbl(txtTotalItem.Text),
                        pbValorUnitario = fValorUnitario,
                        pbItem = fItem,
                        pbFrmItem = this
                    };
                    FrmLoteSerieSaida.ShowDialog();
                }

                return true;
            }
        }

        #region Função

        /// <summary>
        /// Verifica Campos do Item
        /// </summary>
        /// <returns></returns>
        public bool Verifica_CamposItem()
        {
            // A quantity is fractional when it differs from its truncation. Example: 2.5 − 2 =
            // 0.5, so it is fractional.
            if (Funcoes.CDec(txtQuantidadeCaixa.Text) - Math.Truncate(Funcoes.CDec(txtQuantidadeCaixa.Text)) != 0)
            {
                // The unit "UN", after trimming and upper-casing, always rejects fractional
                // quantities without a database lookup.
                if (cmbUnidade.Text.Trim().ToUpper() == "UN")
                {
                    MessageBox.Show("Quantidade informada não pode ser fracionada !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtQuantidadeCaixa.Focus();
                    return false;
                }
                else
                {
                    // For other units, LivUnidadeMedida.SomenteInteiro 1 rejects fractions. A unit
                    // code with no row there allows them.
                    fTbl.OpenService("SELECT ISNULL(SomenteInteiro, 0) AS SomenteInteiro FROM LivUnidadeMedida WHERE Codigo = '" + cmbUnidade.Text.Replace("'", "''") + "'", "LivUnidadeMedida", "GERAL");

                    if (!(fTbl.EOF))
                    {
                        if (fTbl.Field<int>("SomenteInteiro") == 1)
                        {
                            MessageBox.Show("Quantidade informada não pode ser fracionada !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtQuantidadeCaixa.Focus();
                            return false;
                        }
                    }
                }
            }

            // When a customer is required, fForcli 0 is rejected, and a positive fForcli also
            // needs digits in fClienteDoc after SoNumeros. A negative fForcli passes both tests.
            if (fClienteObrigatorio == 1)
            {
                if (fForcli == 0)
                {
                    MessageBox.Show("Obrigatório informar cliente para movimentar este produto !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtQuantidadeCaixa.Focus();
                    return false;
                }
                else if (fForcli > 0)
                {
                    if (Funcoes.SoNumeros(fClienteDoc, "", false) == "")
                    {
                        MessageBox.Show("Obrigatório informar cliente com CNPJ/CPF para movimentar este produto !", "Gestor Comercial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            //---------------------------- Validar Campos para Comunicação com o Sevidor -----------------------------------

            var fCampoValidar = "";
            fCampoValidar += " '@Controle FLOAT ' + CHAR(27) ";
            fCampoValidar += " + '@Filial INT ' + CHAR(27) ";
            fCampoValidar += " + '@DataPedido DATE ' + CHAR(27) ";
            fCampoValidar += " + '@Produto FLOAT ' + CHAR(27) ";

            var fValoresCampo = "";
            fValoresCampo += $" '{fMovCtrl}' + CHAR(27) ";
            fValoresCampo += $" + '{fFilialVenda}' + CHAR(27) ";
            fValoresCampo += " + '" + fDataPedido.ToString("yyyy/MM/dd") + "' + CHAR(27) ";
            fValoresCampo += " + '" + txtProduto.Text.Replace("'", "''") + "' + CHAR(27) ";

            // Reaching this line means neither the fraction rule nor the customer rule rejected
            // the item.
            return true;
        }

        #endregion Função
    }
}
