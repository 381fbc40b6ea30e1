/*
 * Manages the item-entry part of a quick-sale form. It loads a product and its units from the
 * database, fetches a unit price through the BuscaValorUnitario stored procedure, and keeps
 * quantity, unit price, discount and item total consistent while the user edits them.
 * BuscarProduto fills fTblProduto and calls CarregarUnidade; later handlers read fields from that
 * open row, so it has to be loaded before them. Text-changed and lost-focus handlers decide which
 * of the total, discount percent and discount value fields can be edited, based on whether
 * quantity and price are numeric and non-zero, and call CalcularTotalItem to derive the total
 * again. SQL is built as strings in the shared fields fSql and fCmdSQL, run through Recordset
 * objects, and text values are passed through EscaparTextoSql.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class frmVendaRapidaItem : Form
    {
        /// <summary>
        /// When the price field loses focus, a price of exactly "0" resets both discount fields.
        /// The discount fields are only considered while the total field is disabled, which the
        /// change handlers do only when quantity and price are both non-zero numbers.
        /// </summary>
        void TxtValorUnitario_LostFocus(System.Object sender, System.EventArgs e)
        {
            if (txtValorUnitario.Text == "0")
            {
                txtPercDesconto.SetaPadrao();
                txtValorDesconto.SetaPadrao();
            }
            if (!txtTotalItem.Enabled)
            {
                // Discount entry is opened when the operation allows it (fOperPermiteDesconto 1)
                // or the sale flag pbDescontoLiberado is 1 or 2. The single | operators evaluate
                // every operand.
                if (fOperPermiteDesconto == 1 | (fVendaRapida.pbDescontoLiberado == 1 | fVendaRapida.pbDescontoLiberado == 2))
                {
                    txtPercDesconto.Enabled = true;
                    txtValorDesconto.Enabled = true;
                    // fTecla is cleared in TxtValorUnitario_GotFocus and set in
                    // FrmVendaRapidaItem_KeyDown, so focus jumps to the percent field only when
                    // Enter was the last key pressed while in the price field.
                    if (fTecla == Keys.Enter & txtPercDesconto.Visible)
                        txtPercDesconto.Focus();
                }
                else
                {
                    txtPercDesconto.Enabled = false;
                    txtValorDesconto.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Clears the remembered key so that an Enter from an earlier field cannot trigger the jump
        /// in TxtValorUnitario_LostFocus, then tries to fill an empty price.
        /// </summary>
        void TxtValorUnitario_GotFocus(System.Object sender, System.EventArgs e)
        {
            fTecla = Keys.None;
            ValorUnitarioFocar();
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null is treated as an empty string.
        /// </summary>
        static string EscaparTextoSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Only fills the price when the field holds zero. The text must convert with
        /// Convert.ToDecimal, which throws on non-numeric input.
        /// </summary>
        void ValorUnitarioFocar()
        {
            // Se existe um valor digitado, nao faz nada aqui e ja sai...
            if (Convert.ToDecimal(txtValorUnitario.Text) > 0)
                return;

            // CondPgtoPermitiPromo comes from BuscarProduto's SQL, where it is already inverted:
            // it is 1 when the suggested payment condition has PermitirPrecoPromocional 0. So
            // fIgnorarPromocao 1 means that promotional prices are ignored.
            fIgnorarPromocao = 0;

            if (fTblProduto.Field<int>("CondPgtoPermitiPromo") != 0)
                fIgnorarPromocao = 1;

            // The early return has already handled positive values, so this lookup runs for
            // exactly zero and is skipped for negative prices.
            if (Convert.ToDecimal(txtValorUnitario.Text) == 0)
            {
                fCmdSQL = "";
                fCmdSQL += " DECLARE @ValorUnit MONEY;";
                fCmdSQL += " DECLARE @ListaPromocional MONEY;";
                // Arguments are positional. Quantity is converted to decimal and any comma is
                // replaced by a dot, so a box quantity of 1,5 in a comma-decimal culture reaches
                // SQL as 1.5. The date uses yyyy/MM/dd, and the price comes back through the
                // @ValorUnit output parameter.
                fCmdSQL += " EXEC BuscaValorUnitario " + Funcoes.SoNumeros(txtProduto.Text, "", false) + ", " + fListaPreco + ", '" + EscaparTextoSql(fUnidadeCadastro) + "', '" + fDataPedido.ToString("yyyy/MM/dd") + "', " + fTipoOperacaoTipoESMov + ", " + fMovForcli + ", " + fMovVendedor + ", 0, " + fFilialVenda + ", " + fMovFormaPgto + ", " + fForcliCidade + ", '', '" + EscaparTextoSql(fForcliUF) + "', " + fIgnorarPromocao + ", 0, " + Convert.ToDecimal(txtQuantidadeCaixa.Text).ToString().Replace(",", ".") + ", 0, 0, 0, @ValorUnit output;";
                // ISNULL turns an unset output into 0, so the batch returns a row of numbers even
                // when the procedure finds no price.
                fCmdSQL += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";
                fTbl.OpenService(fCmdSQL, "Produto", "GERAL");
                // Without a row, fValorTabela keeps whatever value it held before and is still
                // written to the field below.
                if (!fTbl.EOF)
                {
                    fValorTabela = fTbl.Field<double>("ValorUnitario");
                    fListaPromocional = fTbl.Field<int>("ListaPromocional");
                }
                // fPrecoTabela is read back from the field text rather than taken from
                // fValorTabela, so it holds the value as the field shows it. fPrecoDeLista records
                // the list price fetched here.
                txtValorUnitario.Text = fValorTabela.ToString();
                fPrecoTabela = Funcoes.CDbl(txtValorUnitario.Text);
                fPrecoDeLista = fValorTabela;
            };
        }
        /// <summary>
        /// Either value non-numeric or zero makes the total editable and locks the discounts; the
        /// user can then type a total and CalcularTotalItem derives the unit price from it.
        /// Example: quantity "2" and price "0" enable the total field.
        /// </summary>
        void TxtValorUnitario_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (!Funcoes.IsNumeric(txtQuantidadeCaixa.Text) | !Funcoes.IsNumeric(txtValorUnitario.Text))
            {
                txtTotalItem.Enabled = true;
                txtPercDesconto.Enabled = false;
                txtValorDesconto.Enabled = false;
            }
            else
            {
                if (Convert.ToDecimal(txtQuantidadeCaixa.Text) == 0 | Convert.ToDecimal(txtValorUnitario.Text) == 0)
                {
                    txtTotalItem.Enabled = true;
                    txtPercDesconto.Enabled = false;
                    txtValorDesconto.Enabled = false;
                }
                else
                    txtTotalItem.Enabled = false;
                // The recalculation runs only while the price field is enabled.
                if (txtValorUnitario.Enabled)
                {
                    CalcularTotalItem();
                }
            }
        }
        /// <summary>
        /// The local names do not match their contents: U_Precotabela starts as the item total,
        /// U_Porcentual is the unit price, U_INTEIRO the box quantity and U_Precovendido the
        /// discount percent. The result is written to txtTotalItem and, when a percent is set, to
        /// txtValorDesconto. All four fields must hold decimal text.
        /// </summary>
        void CalcularTotalItem()
        {
            decimal U_Precotabela = Convert.ToDecimal(txtTotalItem.Text);
            decimal U_Porcentual = Convert.ToDecimal(txtValorUnitario.Text);
            decimal U_INTEIRO = Convert.ToDecimal(txtQuantidadeCaixa.Text);
            decimal U_Precovendido = Convert.ToDecimal(txtPercDesconto.Text);
            // Product "0" means no product is loaded, so nothing is computed.
            if (txtProduto.Text == "0")
                return;
            // With neither a unit price nor a total there is nothing to derive either value from.
            if (U_Porcentual == 0 & U_Precotabela == 0)
                return;

            // Derives the unit price from a typed total. Example: total 25 and quantity 2 give
            // 12.5, shown with the field's CasasDecimais decimals. A zero quantity skips this
            // step.
            if (U_Porcentual == 0 & U_INTEIRO > 0 & U_Precotabela > 0)
            {
                U_Porcentual = U_Precotabela / U_INTEIRO;
                txtValorUnitario.Text = U_Porcentual.ToString("N" + txtValorUnitario.CasasDecimais);
            }

            // A positive price always rebuilds the gross total as price × quantity, replacing any
            // typed total.
            if (U_Porcentual > 0)
                U_Precotabela = U_Porcentual * U_INTEIRO;
            // Without a percent, the discount value already in txtValorDesconto is subtracted
            // unchanged at the end.
            if (U_Precovendido > 0)
            {
                // SE O CALCULO DO DESCONTO FOR NO ITEM, FAZ O ARREDONDAMENTO E MULTIPLICA PELA QUANTIDADE
                if (Funcoes.glNotaSaidaConfig.FormaCalculoDescontoItem == "0")
                {
                    // In mode "0" the unit price is discounted first and the whole amount is then
                    // formatted. Example: price 3.33, quantity 3, 5%: the discount is 0.1665 per
                    // unit and 9.99 − 3.1635×3 = 0.4995, shown as 0.50, which gives a total of
                    // 9.49.
                    decimal U_DescontoPONTO = U_Porcentual * U_Precovendido / 100;
                    decimal U_PrecoFINAL = U_Porcentual - U_DescontoPONTO;
                    txtValorDesconto.Text = (U_Precotabela - U_PrecoFINAL * U_INTEIRO).ToString("N2");
                }
                // SENAO, MULTIPLICA PELA QUANTIDADE E CALCULA O ARREDONDAMENTO
                else
                {
                    // In the other mode the per-unit discount is rounded before it is multiplied.
                    // With the same numbers, 0.1665 rounds to 0.17, giving 0.51 and a total of
                    // 9.48.
                    decimal U_DescontoPONTO2 = Math.Round(U_Porcentual * U_Precovendido / 100, 2);
                    txtValorDesconto.Text = (U_DescontoPONTO2 * U_INTEIRO).ToString("N2");
                }
            }

            // The net total is the gross total minus the discount field, read back after the N2
            // formatting above.
            txtTotalItem.Text = (U_Precotabela - Convert.ToDecimal(txtValorDesconto.Text)).ToString("N2");
        }
        void CmbUnidade_LostFocus(System.Object sender, System.EventArgs e)
        {
            // Clears the unit-changed flag, which CarregarUnidade also resets.
            fAlterouUnidade = false;

            // Converts the box quantity into base units for the selected unit through
            // Funcoes.CalcularQtdeConformeUnidade, using the digits of the product code.
            txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text, "", false), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();

            // Se tiver estoque minimo cadastrado, sempre chama
            if (fTblProduto.Field<double>("EstoqueMinimo") > 0)
            {
                // The label shows when current stock minus the quantity falls below the minimum,
                // e.g. current 12, minimum 10 and quantity 3 gives 9 < 10.
                lblEstoqueMinimo.Visible = fTblProduto.Field<double>("QuantidadeAtual") - Convert.ToDouble(txtQuantidadeUn.Text) < fTblProduto.Field<double>("EstoqueMinimo");
            }
        }
        /// <summary>
        /// Keeps the text the field held on leaving in its Tag property. It then applies the same
        /// enable rules as TxtValorUnitario_TextChanged, using double instead of decimal.
        /// </summary>
        void TxtQuantidadeCaixa_LostFocus(System.Object sender, System.EventArgs e)
        {
            txtQuantidadeCaixa.Tag = txtQuantidadeCaixa.Text;

            if (!Funcoes.IsNumeric(txtQuantidadeCaixa.Text) | !Funcoes.IsNumeric(txtValorUnitario.Text))
            {
                txtTotalItem.Enabled = true;
                txtPercDesconto.Enabled = false;
                txtValorDesconto.Enabled = false;
            }
            else
            {
                if (Convert.ToDouble(txtQuantidadeCaixa.Text) == 0 | Convert.ToDouble(txtValorUnitario.Text) == 0)
                {
                    txtTotalItem.Enabled = true;
                    txtPercDesconto.Enabled = false;
                    txtValorDesconto.Enabled = false;
                }
                else
                    txtTotalItem.Enabled = false;

                // Saving is enabled again whenever both values are numeric and fTipo is non-empty,
                // whether or not either value is zero. TxtQuantidadeCaixa_TextChanged disables it
                // on every edit.
                if (fTipo != "")
                {
                    cmdSalvar.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Each change disables saving until the field loses focus.
        /// </summary>
        void TxtQuantidadeCaixa_TextChanged(System.Object sender, System.EventArgs e)
        {
            cmdSalvar.Enabled = false;
            // Outside mode "A" the price and total are reset, so ValorUnitarioFocar fetches a new
            // price for the new quantity, which is passed to BuscaValorUnitario. In mode "A" the
            // price is kept unless the unit quantity is literally "0".
            if (fTipo != "A")
            {
                txtValorUnitario.SetaPadrao();
                txtTotalItem.SetaPadrao();
            }
            else
            {
                if (Convert.ToDecimal(txtQuantidadeUn.Text) == 0 & txtQuantidadeUn.Text == "0")
                    txtValorUnitario.SetaPadrao();
            }

            // The unit quantity is recomputed from the box quantity on every numeric change,
            // before the total is recalculated.
            if (!Funcoes.IsNumeric(txtQuantidadeCaixa.Text))
                return;
            // This call passes "0" as SoNumeros' second argument, where the other calls pass "".
            txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text, "0", false), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();
            CalcularTotalItem();
        }
        /// <summary>
        /// Handles keys for the whole form. F3 saves through whichever save button is visible, and
        /// pbIniciarVenda tells the sale which button was used. F4 opens the general lookup for the
        /// focused TextBoxEx. Escape closes the form.
        /// </summary>
        void FrmVendaRapidaItem_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (cmdSalvar.Visible)
                {
                    fVendaRapida.pbIniciarVenda = false;
                    Salvar();
                }
                else if (cmdSalvarVenda.Visible)
                {
                    fVendaRapida.pbIniciarVenda = true;
                    Salvar();
                }
            };

            if (e.KeyCode == Keys.F4)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx p)
                    Funcoes.ProcuraCadastroGeral(p, "", 1, "");
            };

            if (e.KeyCode == Keys.Escape)
                Close();
            // The key is remembered for TxtValorUnitario_LostFocus.
            fTecla = e.KeyCode;
            // Up acts as Shift+Tab and moves focus to the previous control, except in TextBoxEx
            // and ucData controls, which keep the arrow key. Setting Handled stops the focused
            // control from also processing it.
            if (fTecla == Keys.Up)
            {
                if (this.ActiveControl is TextBox.Net.TextBoxEx)
                {
                }
                else if (this.ActiveControl is UserControls.ucData)
                {
                }
                else
                {
                    e.Handled = true;
                    SendKeys.Send("+{TAB}");
                }
            }
        }

        void CmdFechar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Loads the product in one batch. If no row comes back, it shows a message, closes the
        /// form and returns false. The INNER JOINs mean that a product with no ProdutoFilial row
        /// for fFilialVenda, or with no matching GrupoProduto, returns no row, as the message says.
        /// </summary>
        bool BuscarProduto()
        {

            fSql = "";
            fSql += " DECLARE @Produto VARCHAR(20)";
            fSql += " DECLARE @UN VARCHAR(20)";
            fSql += " DECLARE @RegArquivo INT";
            fSql += " DECLARE @CtrlArquivo FLOAT";
            fSql += " DECLARE @ArquivoNome VARCHAR(MAX)";
            fSql += " DECLARE @fIgnorarPromo INT";
            fSql += " DECLARE @TemSemelhante INT";
            fSql += " SET @Produto = " + fProduto;
            fSql += " SET @UN = '" + EscaparTextoSql(fUNSelecionada) + "'";
            fSql += " SET @RegArquivo = 0";
            fSql += " SET @fIgnorarPromo = 0";
            fSql += " SET @TemSemelhante = 0";
            // Stores the Controle and Arquivo of a type-0 file of the product. MostrarDadosProduto
            // uses them to show an image, and the count below feeds the "1/N" label.
            fSql += " SELECT @CtrlArquivo = ISNULL(Controle, 0), @ArquivoNome = ISNULL(Arquivo, '') FROM ProdutoArquivo WHERE Tipo = 0 AND Produto = @Produto ORDER BY Tipo, Item DESC, Controle";
            fSql += " SELECT @RegArquivo = COUNT(*) FROM ProdutoArquivo WHERE Tipo = 0 AND Produto = @Produto";
            // If the suggested condition has no row, @fIgnorarPromo stays 0 and the IF then turns
            // it into 1. A permitted promotion (non-zero) becomes 0 and a forbidden one becomes 1.
            fSql += " SELECT @fIgnorarPromo = PermitirPrecoPromocional FROM CondicoesPgto WHERE Codigo = " + Funcoes.glVendaRapidaConfig.SugerirCondicaoPgto;
            fSql += " IF @fIgnorarPromo = 0 BEGIN SET @fIgnorarPromo = 1 END ELSE BEGIN SET @fIgnorarPromo = 0 END";
            fSql += " DECLARE @Referencia VARCHAR(100)";
            fSql += " DECLARE @GrupoPreco INT";
            fSql += " SELECT @Referencia = Referencia, @GrupoPreco = GrupoPreco FROM Produto WHERE Codigo = @Produto";
            fSql += " DECLARE @Reg INT";
            // The count includes the product itself, so TemSemelhante becomes 1 whenever the
            // product's own Referencia is non-empty. The next check does the same for a non-zero
            // GrupoPreco.
            fSql += " SELECT @Reg = COUNT(*) FROM Produto WHERE Referencia <> '' AND Referencia = @Referencia";
            fSql += " IF @Reg > 0 BEGIN SET @TemSemelhante = 1 END";
            fSql += " SELECT @Reg = COUNT(*) FROM Produto WHERE GrupoPreco <> 0 AND GrupoPreco = @GrupoPreco";
            fSql += " IF @Reg > 0 BEGIN SET @TemSemelhante = 1 END";
            fSql += " SELECT Produto.Codigo, Produto.Nome, TabelaPreco.Un, Produto.Utilidade, Produto.EXPrecoVenda, ProdutoFilial.QuantidadeAtual, Produto.QuantidadeTotal, ProdutoFilial.CustoReposicao, ProdutoFilial.CustoCompra, ProdutoFilial.CustoMedio, CustoCompraInformado,";
            fSql += " Produto.Aliq, ISNULL(Aliquota.Tributario, 'X') AS Tributario, Produto.AlterarNome, @CtrlArquivo AS ProdutoArquivoCtrl, @ArquivoNome AS ProdutoArquivoNome, @RegArquivo AS ProdutoArquivoCount, ProdutoFilial.EstoqueMinimo, Produto.ControleEstoque,";
            fSql += " Produto.Grupo, ISNULL(GrupoProduto.Nome, '') AS GrupoProdutoNome, ISNULL(ProdutoFilial.DataValidade, '') AS DataValidade, ProdutoFilial.Promocao, ProdutoFilial.Desconto, Produto.Inativo, Produto.BalancaTipo,";
            fSql += " Produto.ToleranciaInf, Produto.ToleranciaSup, Produto.NaoPermitirDesconto, ISNULL(ProdutoFilial.DataUltMovto, '') AS DataUltMovto, ISNULL(Item.Descricao, '') AS ItemDescricao, ProdutoFilial.CustoReposicao, ProdutoFilial.CustoCompra, ProdutoFilial.CustoMedio, ProdutoFilial.CustoCompraInformado,";
            fSql += " Produto.Categoria, Produto.NCM, Produto.PrecoPauta, Produto.IPI, Produto.Comissao, TabelaPreco.Preco, Produto.ControlarNumSerie, @TemSemelhante AS TemSemelhante, Produto.ClienteObrigatorio, @fIgnorarPromo AS CondPgtoPermitiPromo ";
            fSql += " FROM Produto";
            fSql += " INNER JOIN ProdutoFilial ON Produto.Codigo = ProdutoFilial.Produto AND ProdutoFilial.Filial = " + fFilialVenda.ToString();
            fSql += " INNER JOIN GrupoProduto ON Produto.Grupo = GrupoProduto.Codigo";
            // With no unit chosen, the price row is matched on the product's base Unidade;
            // otherwise it is matched on the chosen @UN. The LEFT JOIN keeps the product row even
            // when no price exists.
            if (fUNSelecionada == "")
            {
                fSql += " LEFT JOIN dbo.TabelaListaPreco(" + fListaPreco.ToString() + ", " + Funcoes.DataPesquisa(fHoje) + ", @Produto, @fIgnorarPromo) AS TabelaPreco ON Produto.Codigo = TabelaPreco.Produto AND Produto.Unidade = TabelaPreco.Un";
            }
            else
            {
                // Concidionar Un no ON
                fSql += " LEFT JOIN dbo.TabelaListaPreco(" + fListaPreco.ToString() + ", " + Funcoes.DataPesquisa(fHoje) + ", @Produto, @fIgnorarPromo) AS TabelaPreco ON Produto.Codigo = TabelaPreco.Produto";
                fSql += " AND TabelaPreco.Un = @UN";
            }
            fSql += " LEFT JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo AND Aliquota.Regiao = 1 AND Aliquota.ClassificacaoAliquota = 0 AND Aliquota.FilialAliq = 0";
            // Joins the existing movement item identified by fMovItemCtrl for its description;
            // with no match, ItemDescricao is ''.
            fSql += " LEFT JOIN MovimentoItem AS Item ON Item.Controle = " + fMovItemCtrl.ToString();
            fSql += " WHERE Produto.Codigo = @Produto";

            // fTblProduto stays open on this row and is read later by ValorUnitarioFocar,
            // CmbUnidade_LostFocus and MostrarDadosProduto.
            fTblProduto.OpenService(fSql, "Produto", "Geral");
            if (fTblProduto.EOF)
            {
                MessageBox.Show("Dados do Produto não encontrado, verificar os dados do grupo e dados na filial !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
                return false;
            }
            else
            {
                txtProduto.Text = fProduto.ToString();
                txtNomeProduto.Text = fTblProduto.Field<string>("Nome");
                txtQtdAtual.Text = fTblProduto.Field<string>("QuantidadeAtual");
                txtUtilidade.Text = fTblProduto.Field<string>("Utilidade");
                fProdutoAliq = fTblProduto.Field<double>("Aliq");
                fAliqTributario = fTblProduto.Field<string>("Tributario");
                fProdutoArquivoCtrl = fTblProduto.Field<double>("ProdutoArquivoCtrl");
                fProdutoArquivoNome = fTblProduto.Field<string>("ProdutoArquivoNome");
                fClienteObrigatorio = fTblProduto.Field<int>("ClienteObrigatorio");

                // The configuration value is used directly as a column name of the result, for
                // example CustoMedio. "Não Mostrar" or an empty value leaves the cost label
                // unchanged.
                if (Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "Não Mostrar" & Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens != "")
                    lblValorCusto.Text = fTblProduto.Field<decimal>(Funcoes.glPedidoLojasConfig.CustoProdutoTelaItens).ToString("N2");

                // ###########################
                // CARREGAR OS DADOS DA TABELA LISTA DE PREÇOS ############
                fIgnorarPromocao = 0;

                if (fTblProduto.Field<int>("CondPgtoPermitiPromo") != 0)
                    fIgnorarPromocao = 1;

                // #####################
                // Carregar a Unidade do Produto #####
                CarregarUnidade();

                // Se tiver un selecionado usa ela, senao usa a un inicial
                if (!string.IsNullOrEmpty(fUNSelecionada))
                {
                    // Varrer e buscar o item certo
                    for (int i = 0; i < cmbUnidade.Items.Count; i++)
                    {
                        // Pegar o item da lista e separar o que tem o traço antes do c/
                        string itemText = cmbUnidade.Items[i].ToString();
                        // Extracts the unit from the combo text built by CarregarUnidade: "CX -
                        // c/12" splits on the space to "CX", and the '-' split handles text with
                        // no space before the dash.
                        string itemUnidade = itemText.Split(new char[] { ' ' })[0].Split(new char[] { '-' })[0].Trim();

                        // Verificar se eh a un selecionada e selecionar
                        if (itemUnidade == fUNSelecionada)
                        {
                            cmbUnidade.SelectedIndex = i;
                            break;
                        }
                    }
                }

                // The UN column of the result is TabelaPreco.Un, so the unit comes from the
                // matched price row. This is the unit later sent to BuscaValorUnitario and to the
                // promotion lookup.
                fUnidadeCadastro = fTblProduto.Field<string>("UN");
                // #####################

                // #################################
                // Carregar Quantidade do Produto ####
                fBalancaTipo = fTblProduto.Field<string>("BalancaTipo");
                // Products weighed on a scale ("P") take the box quantity from the scale reading,
                // and only when it is stable. Other products derive the unit quantity from the box
                // quantity instead.
                if (fBalancaTipo == "P")
                {
                    if (Funcoes.glBalancaEstavel)
                    {
                        txtQuantidadeCaixa.Text = Funcoes.glPesoBalanca;
                    }
                }
                else
                    txtQuantidadeUn.Text = Funcoes.CalcularQtdeConformeUnidade(Funcoes.SoNumeros(txtProduto.Text, "", false), fUnidadeCadastro, Convert.ToDouble(txtQuantidadeCaixa.Text)).ToString();
                // #####################

                // Mostrar o lblSemelhante se tiver no produto
                if (fTblProduto.Field<int>("TemSemelhante") == 1)
                    cmdSemelhante.Visible = true;

                return true;
            }
        }

        /// <summary>
        /// Fills the unit combo in ascending Quantidade order. Quantity 1 shows the unit alone, and
        /// others show "UN - c/N". The selected row is the last one with SugerirNaVenda set, or
        /// index 0 when none is set. With no rows it warns and falls back to the product's UN
        /// column.
        /// </summary>
        void CarregarUnidade()
        {
            int i = 0;
            Recordset fTblProdUN = new Recordset();

            // Limpar o combo antes
            fAlterouUnidade = false;
            cmbUnidade.Items.Clear();

            string oCmdSql = "SELECT UN, Quantidade, SugerirNaVenda FROM ProdutoUnidade WHERE Produto = " + Funcoes.SoNumeros(txtProduto.Text, "", false) + " ORDER BY Quantidade";
            fTblProdUN.OpenService(oCmdSql, "Produto", "GERAL");
            if (!fTblProdUN.EOF)
            {
                while (!fTblProdUN.EOF)
                {
                    // Adiciona as Unidades
                    if (fTblProdUN.Field<int>("Quantidade") == 1)
                        cmbUnidade.Items.Add(fTblProdUN.Field<string>("UN"));
                    else
                        cmbUnidade.Items.Add(fTblProdUN.Field<string>("UN") + " - c/" + fTblProdUN.Field<int>("Quantidade").ToString());


                    // Verifica se a Padrão, para sugerir
                    if (fTblProdUN.Field<int>("SugerirNaVenda") != 0)
                        i = cmbUnidade.Items.Count - 1;

                    fTblProdUN.MoveNext();
                }
            }
            else
            {
                MessageBox.Show("Ops! Configurações da Unidade deste Produto não encontrada, verifique cadastro !", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (!fTblProduto.EOF)
                {
                    cmbUnidade.Items.Add(fTblProduto.Field<string>("UN"));
                }
            }

            if (cmbUnidade.Items.Count < 0)
            {
                return;
            }

            // Sugerir a Unidade Configurada antes
            cmbUnidade.SelectedIndex = i;
        }

        /// <summary>
        /// Starts from the company default. For operation type 1, a positive CFOP value replaces
        /// it; for other types, a non-zero operation TipoES replaces it. A tax class of "S" then
        /// forces 65 over every earlier choice.
        /// </summary>
        long BuscarTipoEstoque()
        {
            // Se não tiver configurado nada, vai pegar a configuração da empresa
            long TipoES = Funcoes.glTblEmp.Field<long>("CodTipoESPedidoVenda");

            // Busca do TipoEs da Operação
            if (fTipoOperacao == 1) // Nota Fiscal
            {
                if (fCFOPTipoES > 0)
                    TipoES = fCFOPTipoES;
            }
            else
            {  // PEDIDO OU ORCAMENTO
                if (fTipoOperacaoTipoESMov != 0)
                    TipoES = fTipoOperacaoTipoESMov;
            }

            // Caso seja Substituição G.UNico
            if (fAliqTributario == "S")
                TipoES = 65;

            return TipoES;
        }
        /// <summary>
        /// Shows promotion, price, stock and image details of the loaded product. The promotion
        /// lookup uses list 1 with today's date and fUnidadeCadastro. Without fUsaListaPreco the
        /// promotional price replaces the field's price. With it, the label is shown only for a
        /// positive promotional price, and its text is set to the "Não Permitida" wording only when
        /// the typed price differs.
        /// </summary>
        void MostrarDadosProduto()
        {
            DateTime dataAtual = DateTime.Now;
            lblPromocao.Visible = false;
            lblPromocao.Font = new Font("Segoe UI", 9);

            fTbl.OpenService("SELECT ListaOrigem, Preco FROM dbo.TabelaListaPreco(1, '" + dataAtual.ToString("yyyy/MM/dd") + "', " + fProduto + ", 0) WHERE ListaOrigem = 'Promocao' AND UN = '" + EscaparTextoSql(fUnidadeCadastro) + "'", "ListaPrecoItem", "GERAL");
            if (!fTbl.EOF)
            {
                double fPrecoPromocao = fTbl.Field<double>("Preco");

                // Atualiza o valor com a promoção
                if (!fUsaListaPreco)
                    txtValorUnitario.Text = fPrecoPromocao + "";
                else
                {
                    // Verifica se o usuario nao colocou o valor de promocao, se nao tiver coincidido, mostra o label
                    if (!(Convert.ToDouble(txtValorUnitario.Text) == fPrecoPromocao))
                    {
                        lblPromocao.Text = "Promoção R$ " + fPrecoPromocao.ToString("#,##0.00") + " Não Permitida";
                        lblPromocao.Font = new Font("Segoe UI", 8);
                    }

                    if (fPrecoPromocao > 0)
                        lblPromocao.Visible = true;
                }
            }

            // For an item that already has a total, the price is fetched again. Customer, city and
            // UF are passed only when fMovForcli is non-zero, and zeros or empty values are passed
            // otherwise.
            if (fTotalItem > 0)
            {
                // Quando o item ja foi adicionado, busca o valor da tabela pelo movimento, se tiver, atualiza
                fCmdSQL = "";
                fCmdSQL += " DECLARE @ValorUnit MONEY;";
                fCmdSQL += " DECLARE @ListaPromocional MONEY;";

                if (fMovForcli != 0)
                    fCmdSQL += " EXEC BuscaValorUnitario " + Funcoes.SoNumeros(txtProduto.Text, "", false) + ", " + fListaPreco + ", '" + EscaparTextoSql(fUnidadeCadastro) + "', '" + fDataPedido.ToString("yyyy/MM/dd") + "', " + fTipoOperacaoTipoESMov + ", " + fMovForcli + ", " + fMovVendedor + ", 0, " + fFilialVenda + ", " + fMovFormaPgto + ", " + fForcliCidade + ", '', '" + EscaparTextoSql(fForcliUF) + "', " + fIgnorarPromocao + ", 0, " + Convert.ToDecimal(txtQuantidadeCaixa.Text).ToString().Replace(",", ".") + ", 0, 0, 0, @ValorUnit output;";
                else
                    fCmdSQL += " EXEC BuscaValorUnitario " + Funcoes.SoNumeros(txtProduto.Text, "", false) + ", " + fListaPreco + ", '" + EscaparTextoSql(fUnidadeCadastro) + "', '" + fDataPedido.ToString("yyyy/MM/dd") + "', " + fTipoOperacaoTipoESMov + ", 0, " + fMovVendedor + ", 0, " + fFilialVenda + ", " + fMovFormaPgto + ", 0, '', '', " + fIgnorarPromocao + ", 0, " + Convert.ToDecimal(txtQuantidadeCaixa.Text).ToString().Replace(",", ".") + ", 0, 0, 0, @ValorUnit output;";

                fCmdSQL += " SELECT ISNULL(@ValorUnit, 0) AS ValorUnitario, ISNULL(@ListaPromocional, 0) AS ListaPromocional;";
                fTbl.OpenService(fCmdSQL, "Produto", "GERAL");
                if (!fTbl.EOF)
                {
                    fValorTabela = fTbl.Field<double>("ValorUnitario");
                    fListaPromocional = fTbl.Field<int>("ListaPromocional");
                }

                // -------------
                // AO ALTERAR UMA QUANTIDADE OU ITEM DEIXAVA O VALOR COMO 0 PORQUE OS CAMPOS UTILIZADOS BUSCA O TOTAL E A QTDE ZERADO, ISTO É CORRETO POIS ESTE ESTÁ APENAS ALTERANDO, MAS CAMPOS VOLTARAM E ESTÃO IGUAIS
                if (fPrecoTabela == 0)
                    fPrecoTabela = fValorTabela;

                // Seta os valores
                txtTotalItem.Text = fTotalItem + "";
                // The quantity is derived back from the total. Example: total 30 at price 12 gives
                // 2.500 (N3). It is skipped when the price is zero.
                if (fValorTabela != 0)
                    txtQuantidadeCaixa.Text = (fTotalItem / fValorTabela).ToString("N3");
                txtValorUnitario.Text = fValorTabela + "";
            }

            // Converte o valor, porque quando carrega os itens sem ser nota, ex pedido, fica virgula no campo
            fPrecoTabela = Convert.ToDouble(txtValorUnitario.Text);

            // The comparison is against the literal text "0,00", so a zero written in another
            // format does not match.
            if (txtValorUnitario.Text == "0,00")
                txtValorUnitario.Enabled = true;

            // Se a quantidade atual for 0, deixa o campo vermelho
            if (Convert.ToDouble(txtQtdAtual.Text) <= 0)
            {
                txtQtdAtual.BackColor = Color.Red;
                txtQtdAtual.ForeColor = Color.White;
            }

            // Carrega o grid de estoque, se tiver algum item
            GridEstoqueAtualizar();

            if (Funcoes.glVendaRapidaConfig.MostrarQtdeEntregaFutura == "1")
            {
                EntregaFutura();
            }

            // Verifica se tem alguma imagem cadastrada para mostrar o botao, porem nao fica mostrando direto
            if (fProdutoArquivoCtrl > 0)
            {
                VisualizarImagem(fProdutoArquivoNome);

                fNumImg = 1;
                if (fTblProduto.Field<int>("ProdutoArquivoCount") > 0)
                    lblImagemNum.Text = fNumImg + "/" + fTblProduto.Field<string>("ProdutoArquivoCount");

                picProduto.Visible = true;
                cmdImgBaixo.Visible = true;
                cmdImgCima.Visible = true;
                lblImagemNum.Visible = true;
            }
            else
            {
                fNumImg = 0;
                picProduto.Visible = false;
                cmdImgBaixo.Visible = false;
                cmdImgCima.Visible = false;
                lblImagemNum.Visible = false;
            }

            // Every type-0 file of the product is kept in fTblProdImg in Item order.
            fTblProdImg.OpenService("SELECT Arquivo FROM ProdutoArquivo WHERE Tipo = 0 AND Produto = " + fProduto + " ORDER BY Tipo, Item, Controle", "ProdutoArquivo", "GERAL");

            // fPrecoDeLista ends up as the unit price the field shows at the end of the method.
            fPrecoDeLista = Convert.ToDouble(txtValorUnitario.Text);
        }
        /// <summary>
        /// Shows the outstanding future-delivery quantity of the product. Operation 4 supplies the
        /// TipoES of future-delivery items. For each such item, the quantities of items linked to
        /// it through ControleOrigemItem whose TipoES has a non-zero Acao are subtracted, and only
        /// items still open are summed. Example: items of 10 with 7 delivered and 5 with 5
        /// delivered give 3.
        /// </summary>
        void EntregaFutura()
        {
            string produtoFiltro = Funcoes.SoNumeros(txtProduto.Text, "", false);

            fCmdSQL = "";
            fCmdSQL += " DECLARE @TipoES AS INTEGER, @Saldo AS FLOAT";
            fCmdSQL += " SET @TipoES = 0 SET @Saldo = 0";
            fCmdSQL += " SELECT @TipoES = TipoES FROM TipoOperacao WHERE Codigo = 4";
            fCmdSQL += " IF @TipoES > 0 BEGIN";
            fCmdSQL += "     SELECT @Saldo = SUM(MovimentoItem.Quantidade - ISNULL(MI.Qtd, 0))";
            fCmdSQL += "     FROM MovimentoItem";
            fCmdSQL += "     LEFT JOIN (";
            fCmdSQL += "        SELECT ControleOrigemItem, SUM(Quantidade) AS Qtd";
            fCmdSQL += "        FROM MovimentoItem";
            fCmdSQL += "        INNER JOIN TipoES ON MovimentoItem.Tipo = TipoES.Codigo AND TipoES.Acao <> 0";
            fCmdSQL += "        WHERE ControleOrigemItem > 0 AND Produto = " + produtoFiltro;
            fCmdSQL += "        GROUP BY ControleOrigemItem) AS MI ON MovimentoItem.Controle = MI.ControleOrigemItem";
            fCmdSQL += "     WHERE MovimentoItem.Tipo = @TipoES";
            fCmdSQL += "     AND MovimentoItem.Produto = " + produtoFiltro;
            fCmdSQL += "     AND MovimentoItem.Quantidade > ISNULL(MI.Qtd, 0)";
            fCmdSQL += " END";
            fCmdSQL += " SELECT @TipoES AS Tipo, @Saldo AS Saldo";

            fTbl.OpenService(fCmdSQL, "#EntregaFutura", "GERAL");
            if (!fTbl.EOF)
            {
                // A Tipo of 0 means operation 4 has no TipoES, so no balance was computed.
                if (fTbl.Field<int>("Tipo") == 0)
                {
                    MessageBox.Show("TipoES do Entrega Futura não configurada no Tipo Operação", "Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    lblEntregaFutura.Visible = false;
                    if (fTbl.Field<decimal>("Saldo") > 0)
                    {
                        lblEntregaFutura.Text = "Entrega Futura: " + fTbl.Field<decimal>("Saldo").ToString("N2");
                        lblEntregaFutura.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the named image from glURLImagens. Any load failure hides the picture box instead
        /// of raising.
        /// </summary>
        void VisualizarImagem(string byImgNome)
        {
            // Se tiver Imagem Nome vazio, vai carregar o ultimo item ?
            if (byImgNome != "")
            {
                try
                {
                    picProduto.Load(Funcoes.glURLImagens + byImgNome);
                    picProduto.Visible = true;
                }
                catch
                {
                    picProduto.Visible = false;
                }
            }
            else
            {
                // Verificar se o produto é 0, se for mostrar a última imagem cadastrada
                if (txtProduto.Text == "0")
                {
                    fTbl.OpenService("SELECT TOP 1 Arquivo FROM ProdutoArquivo WHERE Tipo = 0 AND Produto = " + txtProduto.Text + " ORDER BY Controle", "ProdutoArquivo", "GERAL");

                    // Se eh falso pois é um novo produto que ainda não tem imagem cadastrada, senão deu erro ao carregar caso não tiver imagem
                    if (!fTbl.EOF)
                    {
                        picProduto.Load(Funcoes.glURLImagens + fTbl.Field<string>("Arquivo"));
                        picProduto.Visible = true;
                    }
                }
            }
        }
    }
}
