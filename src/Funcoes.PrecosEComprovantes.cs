/*
 * Recalculates an order's item prices from its price list and prints payment and credit-voucher
 * slips. It also answers a few database questions through Recordset queries on the "GERAL" and
 * "CRP0001" services. AlterarPrecosConformeLista loads every item of an order and asks the
 * BuscaValorUnitario procedure for each price. For items that have Tipo 20 material rows it calls
 * AtualizarValorMaterias, which prices each material row, writes it back and returns the summed
 * total to the caller. The slip methods build plain text line by line, 48 columns wide for payment
 * slips and 64 for voucher slips, and hand the finished text to ImprimirTextoBinario. TextoSql and
 * ListaCodigosSql shape values before they are joined into SQL text.
 */
using System;
using Namtuk;
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {
        /// <summary>
        /// byControle is the order's Movimento.Controle, matched against
        /// MovimentoItem.ItemControle, so all item rows of that order are loaded and each one whose
        /// price resolves above zero is rewritten with new price, total and cost fields.
        /// </summary>
        public static void AlterarPrecosConformeLista(double byControle)
        {
            Recordset rstItem = new Recordset();
            Recordset rstTemp = new Recordset();
            Recordset rstGravar = new Recordset();


            string sql = "";
            // TemMaterial is '1' when the item has at least one MovimentoItemAux row with Tipo 20,
            // and NULL otherwise. The LEFT JOIN on ProdutoFilial keeps items that have no cost row
            // for the order's filial.
            sql += " SELECT Movimento.ListadePreco, Movimento.DataPedido, Movimento.Forcli, Movimento.Representante, Movimento.Convenio, Movimento.Filial, Movimento.FormaPgto, MovimentoItem.*,";
            sql += " (SELECT TOP 1 '1' AS Tem FROM MovimentoItemAux WHERE Tipo = 20 AND ControleDoItem = Movimentoitem.Controle) AS TemMaterial, Forcli.CodigoCidade AS ForcliCidade, Forcli.UF AS ForcliUF,";
            sql += " ProdutoFilial.CustoReposicao, ProdutoFilial.CustoCompra, ProdutoFilial.CustoMedio, ProdutoFilial.CustoCompraInformado";
            sql += " FROM Movimento";
            sql += " INNER JOIN MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
            sql += " INNER JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            sql += " LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = Movimento.Filial";
            sql += " WHERE MovimentoItem.ItemControle = " + byControle.ToString();

            rstItem.OpenService(sql, "#temp", "GERAL");

            // The TipoES lookup uses the Tipo of the first item row only, and the whole method
            // stops without touching any item when that TipoES code has no row.
            rstTemp.OpenService("SELECT PrecoSugestao FROM TipoES WHERE Codigo = " + rstItem.Field<int>("Tipo"), "TipoES", "GERAL");
            if (rstTemp.EOF) return;

            // A PrecoSugestao starting with "Preco" or "75" goes on silently. Any other value asks
            // the user, and answering No cancels the update for every item.
            if (rstTemp.Field<string>("PrecoSugestao").StartsWith("Preco", StringComparison.Ordinal) || rstTemp.Field<string>("PrecoSugestao").StartsWith("75", StringComparison.Ordinal))
            {
                //Se o TES da primeira nota for com preco de venda, segue.
            }
            else
            {
                if (MessageBox.Show("Este pedido usa uma CFOP cuja configuração não utiliza PREÇO DE VENDA. Atualizar valores assim mesmo ?", "Atenção",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            decimal vlrUnitario = 0;
            decimal vlrPrecoTabela = 0;
            decimal vlrQtd_Movimento = 0;
            decimal vlrValUnit = 0;

            while (!rstItem.EOF)
            {
                // The unit value is reset for each item so that a lookup that finds nothing leaves
                // it at 0, and the check further down then skips that item.
                vlrUnitario = 0;
                if (rstItem.Field<string>("TemMaterial") == "1")
                {
                    // rstItem is passed while it sits on the current item, since the helper reads
                    // the order fields from its current row. The helper returns the summed total
                    // of all materials, and dividing by the item's Quantidade turns that into a
                    // per-unit value: materials totalling 30.00 on an item of Quantidade 3 give
                    // 10.00.
                    Funcoes.AtualizarValorMaterias(rstItem.Field<string>("Controle"), rstItem, out vlrUnitario, out vlrPrecoTabela);
                    vlrUnitario = vlrUnitario / rstItem.Field<decimal>("Quantidade");
                }
                else
                {
                    Funcoes.glSql3 = "";
                    Funcoes.glSql3 += " DECLARE @byRetornaPrecoTabela MONEY";
                    Funcoes.glSql3 += " DECLARE @byRetornaValorUnitario MONEY";
                    // The procedure takes positional arguments and fills the two OUTPUT variables,
                    // which the final SELECT returns as a one-row result. Text arguments are
                    // quoted through TextoSql. In QuantidadeCaixa, commas become dots so that a
                    // decimal written with a comma reads as a SQL numeric literal.
                    Funcoes.glSql3 += " EXEC BuscaValorUnitario " + rstItem.Field<string>("Produto") + ", " + rstItem.Field<string>("ListaDePreco") + ", '" + TextoSql(rstItem.Field<string>("UN")) + "', " + Funcoes.DataPesquisa(rstItem.Field<string>("DataPedido")) + ", " + rstItem.Field<string>("Tipo") + ", " + rstItem.Field<string>("Forcli") + ", " + rstItem.Field<string>("Representante") + ", " + rstItem.Field<string>("Convenio") + ", " + rstItem.Field<string>("Filial") + ", " + rstItem.Field<string>("FormaPgto") + ", '" + TextoSql(rstItem.Field<string>("ForcliCidade")) + "', '" + TextoSql(rstItem.Field<string>("NaturezaItem")) + "', '" + TextoSql(rstItem.Field<string>("ForcliUF")) + "', 0, 0, " + rstItem.Field<string>("QuantidadeCaixa").Replace(",", ".") + ", 0, 0, @byRetornaPrecoTabela OUTPUT, @byRetornaValorUnitario OUTPUT";
                    Funcoes.glSql3 += " SELECT @byRetornaValorUnitario AS ValorUnitario, @byRetornaPrecoTabela AS PrecoTabela";
                    rstTemp.OpenService(Funcoes.glSql3, "#Temp", "GERAL");
                    if (!rstTemp.EOF)
                    {
                        vlrUnitario = rstTemp.Field<decimal>("ValorUnitario");
                        vlrPrecoTabela = rstTemp.Field<decimal>("PrecoTabela");
                    }
                }

                // Items whose price resolves to zero or less keep their stored values.
                if (vlrUnitario > 0)
                {
                    // The total is based on QuantidadeCaixa when it is positive and on Quantidade
                    // otherwise. The same divisor later derives ValorUnitario.
                    if (rstItem.Field<decimal>("QuantidadeCaixa") > 0) vlrQtd_Movimento = rstItem.Field<decimal>("QuantidadeCaixa"); else vlrQtd_Movimento = rstItem.Field<decimal>("Quantidade");

                    rstGravar.Clear();
                    rstGravar.Add("PrecoVenda", vlrPrecoTabela);
                    rstGravar.Add("ValorUnitarioAux", vlrUnitario);
                    rstGravar.Add("ValorUnitarioInformado", vlrUnitario);
                    // The total is formatted to two decimals and parsed back with CDec.
                    // ValorUnitario is then recomputed from that rounded total with five decimals,
                    // so unit times quantity matches the stored total. For a unit of 3.3333 and a
                    // quantity of 3: 9.9999 becomes 10.00, and ValorUnitario becomes 3.33333.
                    vlrValUnit = Funcoes.CDec((vlrUnitario * vlrQtd_Movimento).ToString("0.00"));
                    rstGravar.Add("TotalItem", vlrValUnit.ToString("0.00"), false);
                    rstGravar.Add("ValorUnitario", Funcoes.CDec((vlrValUnit / vlrQtd_Movimento).ToString("0.00000")));

                    // Cost fields are copied from the ProdutoFilial row of the order's filial at
                    // the time of the update.
                    rstGravar.Add("ValorCustoRepos", rstItem.Field<decimal>("CustoReposicao"));
                    rstGravar.Add("ValorCustoCompra", rstItem.Field<decimal>("CustoCompra"));
                    rstGravar.Add("ValorCustoMedio", rstItem.Field<decimal>("CustoMedio"));
                    rstGravar.Add("ValorCustoCompraInfo", rstItem.Field<decimal>("CustoCompraInformado"));

                    // AtribuirDataOperador runs before Update(true) builds the SET text, so
                    // whatever it adds to rstGravar goes into the same UPDATE.
                    Funcoes.glCommander.AtribuirDataOperador(rstGravar);
                    // Each item is updated by its own Controle in a separate ExecuteService call,
                    // and each call gets a new Guid.
                    Funcoes.ExecuteService("UPDATE MovimentoItem " + rstGravar.Update(true) + " WHERE Controle = " + rstItem.Field<string>("Controle"), "GERAL", Guid.NewGuid());
                }
                rstItem.MoveNext();
            }
        }
        /// <summary>
        /// byControle is a MovimentoItem.Controle. byTbl must be positioned on that same item's
        /// row, because list, date, client, representative, filial, payment and city values are
        /// read from its current row. byValor returns the sum of every material's unit price times
        /// quantity.
        /// </summary>
        public static void AtualizarValorMaterias(string byControle, Recordset byTbl, out decimal byValor, out decimal byPreco)
        {
            Recordset rstTemp = new Recordset();
            Recordset rstTutorial = new Recordset();
            Recordset rstGravar = new Recordset();
            decimal vlrTotal = 0;
            decimal vlrUnitario = 0;
            decimal vlrPrecoTabela = 0;

            string sql = "";
            sql += " SELECT MovimentoItemAux.Controle, Produto.Codigo AS Produto, Produto.Unidade AS UN, MovimentoItemAux.Quantidade AS Quantidade";
            sql += " FROM MovimentoItemAux";
            sql += " LEFT JOIN Produto ON Produto.Codigo = ProdutoMaterial";
            // Only Tipo 20 rows are priced, the same filter the caller's TemMaterial subquery
            // uses.
            sql += " WHERE Tipo = 20 AND ControleDoItem = " + byControle;
            rstTemp.OpenService(sql, "#temp", "GERAL");
            while (!rstTemp.EOF)
            {
                vlrUnitario = 0;
                vlrPrecoTabela = 0;

                sql = "";
                sql += " DECLARE @byRetornaPrecoTabela MONEY";
                sql += " DECLARE @byRetornaValorUnitario MONEY";
                // Unlike the call for plain items, Tipo and Convenio are passed as 0 and the
                // nature argument is the fixed literal '5102'. The quantity is the material row's
                // own quantity, written in invariant culture so the decimal separator is a dot.
                sql += " EXEC BuscaValorUnitario " + rstTemp.Field<string>("Produto") + ", " + byTbl.Field<string>("ListaDePreco") + ", '" + TextoSql(rstTemp.Field<string>("UN")) + "', '" + TextoSql(byTbl.Field<string>("DataPedido")) + "', 0, " + byTbl.Field<string>("Forcli") + ", " + byTbl.Field<string>("Representante") + ", 0, " + byTbl.Field<string>("FilialPadrao") + ", " + byTbl.Field<string>("FormaPgto") + ", " + byTbl.Field<string>("ForcliCidade") + ", '5102', '" + TextoSql(byTbl.Field<string>("ForcliUF")) + "', " + byTbl.Field<string>("PermitePromocao") + ", 0, " + rstTemp.Field<double>("Quantidade").ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0, @byRetornaPrecoTabela OUTPUT, @byRetornaValorUnitario OUTPUT";
                sql += " SELECT @byRetornaValorUnitario AS ValorUnitario, @byRetornaPrecoTabela AS PrecoTabela";
                rstTutorial.OpenService(sql, "#Temp", "GERAL");
                if (!rstTutorial.EOF)
                {
                    vlrUnitario = rstTutorial.Field<decimal>("ValorUnitario");
                    vlrPrecoTabela = rstTutorial.Field<decimal>("PrecoTabela");
                }

                // Each material row is written back with vlPrecoVenda set to the unit price and
                // vTotal set to unit times quantity. When the procedure returns no row, both are
                // written as 0.
                rstGravar.Clear();
                rstGravar.Add("vlPrecoVenda", vlrUnitario);
                rstGravar.Add("vTotal", vlrUnitario * rstTemp.Field<decimal>("Quantidade"));
                Funcoes.ExecuteService("UPDATE MovimentoItemAux " + rstGravar.Update(false) + " WHERE Controle = " + rstTemp.Field<string>("Controle"), "GERAL", Guid.NewGuid());

                //Somatorio dos itens de MovimentoItemAux para atualizar o valor do pai (MovimentoItem.)
                vlrTotal += vlrUnitario * rstTemp.Field<decimal>("Quantidade");
                rstTemp.MoveNext();
            }
            // With no material rows, byValor is 0 and byPreco is 0, so the caller's check skips
            // the item. With several rows, byPreco holds the table price of the last row read.
            byValor = vlrTotal;
            byPreco = vlrPrecoTabela;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, turning O'Neil
        /// into O''Neil. A null becomes an empty string.
        /// </summary>
        private static string TextoSql(string byValor)
        {
            return (byValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas and keeps only the parts that parse as whole numbers, rewriting each in
        /// invariant form. "12, x,007" becomes "12,7", and input with no valid part gives an empty
        /// string.
        /// </summary>
        private static string ListaCodigosSql(string byLista)
        {
            System.Collections.Generic.List<string> codigos = new System.Collections.Generic.List<string>();
            foreach (string parte in byLista.Split(','))
            {
                long codigo;
                if (long.TryParse(parte.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out codigo))
                    codigos.Add(codigo.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", codigos);
        }

        #region Boleto
        /// <summary>
        /// Returns true when the operator has an OperadorFilial row for this filial. It also
        /// returns true when the operator has no OperadorFilial rows at all. It returns false only
        /// when the operator has rows but none for byFilial.
        /// </summary>
        static public bool OperadorPermissaoFilial(int byOperador, int byFilial)
        {
            Recordset rstTemp = new Recordset();
            string sql = "";

            sql += " DECLARE @CodOperador INT";
            sql += " DECLARE @Operador INT";
            sql += " DECLARE @Filial INT";
            sql += " DECLARE @TemPermissao INT";
            sql += " SET @CodOperador = 0;";
            sql += " SET @Operador = " + byOperador.ToString() + ";";
            sql += " SET @Filial = " + byFilial.ToString() + ";";
            sql += " SET @TemPermissao = 0;";

            sql += " SELECT @CodOperador = CodOperador FROM OperadorFilial WHERE CodOperador = @Operador AND Filial = @Filial";
            // After a SELECT that assigns variables, @@ROWCOUNT holds the number of matching rows.
            // That count, not the assigned value, decides the branch.
            sql += " IF @@ROWCOUNT > 0 BEGIN";
            sql += "     SET @TemPermissao = 1;";
            sql += " END ELSE BEGIN";
            sql += "     SELECT @CodOperador = CodOperador FROM OperadorFilial WHERE CodOperador = @Operador";
            sql += "     IF @@ROWCOUNT = 0 BEGIN";
            sql += "         SET @TemPermissao = 1;";
            sql += "     END";
            sql += " END";

            sql += " SELECT @TemPermissao AS TemPermissao";

            rstTemp.OpenService(sql, "#temp", "GERAL");
            if (!rstTemp.EOF)
            {
                if (rstTemp.Field<int>("TemPermissao") == 1) return true;
            }
            return false;
        }

        #endregion
        #region Pagamento de Parcela
        /// <summary>
        /// There are two modes. With byCtrlParcela above zero, byCtrlTitulo is ignored: the parcel
        /// is only checked for existence, and one form opens with pbOpcaoCheque 0. Otherwise one
        /// modal form opens in turn for each parcel of the title whose TipoContas asks for cheque
        /// entry.
        /// </summary>
        public static void VerificarChequeDigitacao(double byCtrlTitulo, byte byRecPag, double byCtrlParcela = 0)
        {
            Recordset rstTitulo = new Recordset();
            string sql = "";

            if (byCtrlParcela > 0)
            {
                sql = "";
                sql += " SELECT TituloParcelas.Controle FROM TituloParcelas";
                sql += " WHERE TituloParcelas.Controle = " + byCtrlParcela.ToString();

                rstTitulo.OpenService(sql, "TituloParcelas", "CRP0001");
                if (rstTitulo.EOF) return;
                // ShowDialog blocks until the form closes, and the method returns right after,
                // without looking at the title's other parcels.
                FrmChequeDigitacao Frm_ChequeDigitacao = new FrmChequeDigitacao { pbRecPag = byRecPag, pbControle = byCtrlParcela, pbOpcaoCheque = 0 };
                Frm_ChequeDigitacao.ShowDialog();
                return;
            }

            //Recebimentos e Pagamentos Gerais
            sql = "";
            sql += " SELECT TituloParcelas.Controle FROM TituloParcelas";
            sql += " INNER JOIN Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle";
            sql += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            sql += " WHERE TipoContas.SolicitarDigitacaoCheque = 1 AND ControleTitulo = " + byCtrlTitulo.ToString();

            rstTitulo.OpenService(sql, "TituloParcelas", "CRP0001");
            if (rstTitulo.EOF) return;
            while (!rstTitulo.EOF)
            {
                FrmChequeDigitacao Frm_ChequeDigitacao = new FrmChequeDigitacao { pbRecPag = byRecPag, pbControle = rstTitulo.Field<double>("Controle") };
                Frm_ChequeDigitacao.ShowDialog();
                rstTitulo.MoveNext();
            }
        }

        /// <summary>
        /// Sums each parcel's entries as Valor times TipoAcao and keeps only parcels whose net is
        /// positive; byParcela 0 means all parcels. For example, parcel 1 with 100 at TipoAcao 1
        /// and 40 at -1 nets 60, while parcel 2 netting -5 is dropped by HAVING, so the result is
        /// 60.
        /// </summary>
        public static decimal ValorTituloEmAberto(decimal byCtrlTitulo, int byParcela)
        {
            Recordset rstTitulo = new Recordset();
            string sql = "";
            decimal vlrSaldoBase = 0;
            sql = "";
            sql += " SELECT Titulo, TituloParcelas.Parcela, SUM(Valor * TipoContas.TipoAcao) AS Saldo";
            sql += " FROM Titulo";
            sql += " INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo";
            sql += " INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
            sql += " WHERE ControleTitulo = " + byCtrlTitulo.ToString();
            if (byParcela > 0) sql += " AND Parcela = " + byParcela.ToString();
            sql += " GROUP BY Titulo.Controle, TituloParcelas.Parcela, Titulo";
            sql += " HAVING SUM(Valor * TipoContas.TipoAcao) > 0";
            rstTitulo.OpenService(sql, "#temp", "CRP0001");
            while (!rstTitulo.EOF)
            {
                vlrSaldoBase += rstTitulo.Field<decimal>("Saldo");
                rstTitulo.MoveNext();
            }
            return vlrSaldoBase;
        }

        /// <summary>
        /// Builds a 48-column payment slip. It shows either a single title-parcel line or, when
        /// byTitulos is given, a wrapped list of titles, and then prints it once.
        /// </summary>
        public static void ImprimirComprovantePgtoNaoFiscal(int byFilial, decimal byValor, decimal byTitulo, int byParcela, int byCliente, string byNomeCliente,
                                                            string byData, string byVcto, decimal byJuro, decimal byDesconto, string byTitulos = "", string byComentario = "")
        {
            string sTexto = "";

            int iLen = 48;

            sTexto = sTexto + Funcoes.Centralizar("*** P A G A M E N T O   D E   T I T U L O ***", iLen, false) + Environment.NewLine;
            sTexto = sTexto + new string('-', iLen) + Environment.NewLine;
            sTexto = sTexto + "Filial...: " + byFilial.ToString("00") + Environment.NewLine;
            if (byTitulos == "")
            {
                sTexto = sTexto + "Titulo...: " + byTitulo.ToString("000000") + "-" + byParcela.ToString("00") + Environment.NewLine;
            }
            else
            {
                byTitulos = byTitulos.Trim();
                string sTitulos = "Titulos..:  ";
                int iInicio = 1;
                int iFim = 0;
                // The list is cut into pieces about every 29 characters, starting from index 1.
                // When the character at a break index is a digit, the index walks back until it
                // isn't, so a number is not split across lines. The rest after the last break goes
                // on its own line.
                for (int iI = 29; iI < byTitulos.Length; iI += 29)
                {
                    if (byTitulos.Length > iI)
                    {
                        while (IsNumeric(byTitulos.Substring(iI, 1))) iI--;
                        sTitulos += byTitulos.Substring(iInicio, iI - iInicio).Trim();
                    }
                    else
                        sTitulos += byTitulos.Substring(iInicio, iI - iInicio);

                    sTexto = sTexto + Funcoes.CFixo(sTitulos, iLen) + Environment.NewLine;
                    iInicio += (iI - iInicio);
                    // Continuation lines start with 12 spaces, the width of "Titulos..:  ", so the
                    // codes line up under the first line.
                    sTitulos = new string(' ', 12);
                    iFim = iI;
                }
                sTexto = sTexto + Funcoes.CFixo(byTitulos.Substring(iInicio).Trim(), iLen) + Environment.NewLine;
            }
            sTexto = sTexto + Funcoes.CFixo("Cliente..: " + byCliente.ToString("0000000") + "  " + byNomeCliente, iLen) + Environment.NewLine;
            // The amount shown as paid is rounded to 2 decimals. When there is interest or
            // discount, the line above it shows byValor minus the interest plus the discount.
            decimal vlrPago = Funcoes.CDec(byValor.ToString("0.00"));
            if (byJuro > 0 || byDesconto > 0) sTexto = sTexto + Funcoes.CFixo("Valor....: " + (byValor - byJuro + byDesconto).ToString("###,##0.00"), iLen) + Environment.NewLine;
            if (byJuro > 0) sTexto = sTexto + Funcoes.CFixo("Juro.....: " + byJuro.ToString("###,##0.00"), iLen) + Environment.NewLine;
            if (byDesconto > 0) sTexto = sTexto + Funcoes.CFixo("Desconto.: " + byDesconto.ToString("###,##0.00"), iLen) + Environment.NewLine;
            sTexto = sTexto + Funcoes.CFixo("VALOR PG.: " + vlrPago.ToString("###,##0.00"), iLen) + Environment.NewLine;
            // The due date is printed only for a single title, since a list has no single due
            // date.
            if (byTitulos == "") sTexto = sTexto + Funcoes.CFixo("Venciment: " + byVcto, iLen) + Environment.NewLine;
            sTexto = sTexto + Funcoes.CFixo("Data Pgto: " + byData, iLen) + Environment.NewLine;
            sTexto = sTexto + new string('-', iLen) + Environment.NewLine;

            if (byComentario != "")
            {
                sTexto = sTexto + Funcoes.CFixo("Comentário: " + byComentario, iLen) + Environment.NewLine;
                sTexto = sTexto + new string('-', iLen) + Environment.NewLine;
            }



            ImprimirTextoBinario(sTexto, "", "", "", true, true, "", false);
        }

        /// <summary>
        /// Builds a 48-column slip for a paid parcel and prints it byVias times. Zero or the
        /// default -1 prints no copy.
        /// </summary>
        public static void ImprimirComprovantePgtoParcela(int byCliente, string byNomeCliente,decimal byLimiteCredito,
        decimal byTitulo, int byParcela, int byFilial, string byDataVcto, string byDataPgto, decimal byValorPago,
        string byTextoUnicoComprovante, decimal byJuro, decimal byDesconto = 0, int byVias = -1, decimal bySaldoTotal=0, string byTiposLiquidacao="")
        {
            string sTexto = "";

            int iLen = 48;

            sTexto += Funcoes.Centralizar("*** P A G A M E N T O   D E   T I T U L O ***", iLen, false) + Environment.NewLine;
            sTexto += new string('-', iLen) + Environment.NewLine;

            sTexto += Funcoes.CFixo("Cliente...: " + byCliente.ToString() + " - " + byNomeCliente, iLen) + Environment.NewLine;
            Recordset rstAutorizados = new Recordset();
            // Only the first authorized person found for the client is printed, and only when
            // ExtratoClienteImprimirAutorizados is "1".
            rstAutorizados.OpenService("SELECT TOP 1 Nome, Parentesco, Documento FROM ForCliAutorizados WHERE ForCli = " + byCliente.ToString(), "ForcliAutorizados", "GERAL");
            if (!rstAutorizados.EOF)
            {
                if (glGERALConfig.ExtratoClienteImprimirAutorizados == "1")
                {
                    sTexto += Funcoes.CFixo(rstAutorizados.Field<string>("Parentesco") + " - " + rstAutorizados.Field<string>("Nome"), iLen) + Environment.NewLine;
                    sTexto += Funcoes.CFixo("Documento: " + rstAutorizados.Field<string>("Documento"), iLen) + Environment.NewLine;
                }
            }


            // A non-blank byTextoUnicoComprovante replaces the whole title, dates and values
            // block. Only the optional final balance is added after it.
            if (byTextoUnicoComprovante.Trim() != "")
            {
                sTexto += byTextoUnicoComprovante;
                sTexto += Environment.NewLine;
                if (glGERALConfig.ExtratoClienteImprimirSaldoRecibo == "1")
                {
                    if (bySaldoTotal > 0) sTexto += Funcoes.CFixo("Saldo Final: " + bySaldoTotal.ToString("N2"), iLen) + Environment.NewLine;

                }
                sTexto += Environment.NewLine;
            }
            else
            {
                sTexto += new string('-', iLen) + Environment.NewLine;
                sTexto += "Titulo.....: " + byTitulo.ToString() + "/" + byParcela.ToString() + "    Filial: " + byFilial.ToString() + Environment.NewLine;
                sTexto += "Data Vcto..: " + byDataVcto + Environment.NewLine;
                sTexto += "Data Pgto..: " + byDataPgto + Environment.NewLine;
                if (byJuro > 0 || byDesconto > 0)
                {
                    // When title, parcel and due date are all known, the parcel value is read from
                    // the database, from rows of TipoContas.Grupo 1. Otherwise it is rebuilt from
                    // the payment: paid 105 with interest 7 and discount 2 shows 100.
                    if (byTitulo != 0 && byParcela != 0 && byDataVcto != "")
                    {
                        string x = "";
                        x += " SELECT Valor FROM TituloParcelas INNER JOIN Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo";
                        x += " WHERE TipoContas.Grupo = 1 AND Titulo.Titulo = " + byTitulo.ToString() + " AND TituloParcelas.Parcela = " + byParcela.ToString() + " AND Titulo.Forcli = " + byCliente.ToString() + " AND TituloParcelas.DataVcto = " + Funcoes.DataPesquisa(byDataVcto);
                        // rstAutorizados is reused here. Its earlier authorized-person row has
                        // already been used at this point.
                        rstAutorizados.OpenService(x, "#temp", "CRP0001");
                        sTexto += "R$ Parcela....: " + rstAutorizados.Field<decimal>("Valor").ToString("N2") + "(+)" + Environment.NewLine;
                    }
                    else
                    {
                        sTexto += "R$ Parcela....: " + (byValorPago - byJuro + byDesconto).ToString("N2") + "(+)" + Environment.NewLine;
                    }
                    if (byJuro > 0) sTexto += "R$ Juros......: " + byJuro.ToString("N2") + "(+)" + Environment.NewLine;
                    if (byDesconto > 0) sTexto += "R$ Desconto...: " + byDesconto.ToString("N2") + "(-)" + Environment.NewLine;
                }
                sTexto += "R$ Pago.......: " + byValorPago.ToString("N2") + Environment.NewLine;
                if (glGERALConfig.ExtratoClienteImprimirSaldoRecibo == "1")
                {
                    if (bySaldoTotal > 0) sTexto += "R$ Saldo Total: " + bySaldoTotal.ToString("N2") + Environment.NewLine;
                }
                if (byTiposLiquidacao != "")
                {
                    string sTiposLiq = "";
                    // The first character of byTiposLiquidacao is dropped before parsing, so
                    // ",3,5" becomes "3,5". Type names are then joined with ", ", and the trailing
                    // separator is cut when the line is printed.
                    string sCodigosLiq = ListaCodigosSql(byTiposLiquidacao.Substring(1, byTiposLiquidacao.Length - 1));
                    if (sCodigosLiq != "")
                    {
                        rstAutorizados.OpenService("SELECT Nome FROM TipoContas WHERE Codigo IN (" + sCodigosLiq + ")", "TipoContas", "CRP0001");
                        if (!rstAutorizados.EOF)
                        {
                            while (!rstAutorizados.EOF)
                            {
                                sTiposLiq += rstAutorizados.Field<string>("Nome") + ", ";
                                rstAutorizados.MoveNext();
                            }
                        }
                    }
                    if (sTiposLiq != "")
                        sTexto += "Modo Pgto..: " + sTiposLiq.Substring(0, sTiposLiq.Length - 2) + Environment.NewLine;

                }



                sTexto += new string('-', iLen) + Environment.NewLine;
            }
            // The credit block appears only when TerminalPDVLimiteDeCredito is "1" and the limit
            // is positive. Available credit is the limit minus BuscarSaldo's balance: 1000 minus
            // 350 shows 650.
            if (glGERALConfig.TerminalPDVLimiteDeCredito == "1") //limite de credito
            {
                if (byLimiteCredito > 0)
                {
                    decimal vClienteSaldo = 0;
                    vClienteSaldo = Funcoes.BuscarSaldo(byCliente, 0d, false);
                    sTexto += new string('.', iLen) + Environment.NewLine;
                    sTexto += Funcoes.CFixo("LIMITE DE CREDITO: ", 20, 1) + Funcoes.CFixo(byLimiteCredito.ToString("N2"), 17) + Environment.NewLine;
                    sTexto += Funcoes.CFixo("DEBITO (COMPRAS).: ", 20, 0) + Funcoes.CFixo(vClienteSaldo.ToString("N2"), 17) + Environment.NewLine;
                    sTexto += Funcoes.CFixo("SALDO............: ", 20, 0) + Funcoes.CFixo((byLimiteCredito - vClienteSaldo).ToString("N2"), 17) + Environment.NewLine;
                    sTexto += new string('.', iLen) + Environment.NewLine;
                }
            }
            for (int vVia = 1; vVia <= byVias; vVia++) { ImprimirTextoBinario(sTexto, "", "", "", true, true, "", false); }
        }
        #endregion
        #region Vale Troca
        /// <summary>
        /// The slip text comes entirely from GerarTextoImpValeCreditoNFCe. It is printed only when
        /// the returned text is non-empty, with the voucher number passed as the fourth argument.
        /// </summary>
        public static void MontarTextoValeCredito(double byNumVale)
        {
            Recordset rst = new Recordset();
            string sql = "";
            sql += $" DECLARE @NumVale BIGINT = {byNumVale}";
            sql += $" DECLARE @TextoImpressao NVARCHAR(4000) = ''";
            sql += $" EXEC GerarTextoImpValeCreditoNFCe @NumVale, @TextoImpressao OUTPUT";
            sql += $" SELECT @TextoImpressao AS Texto";
            rst.OpenService(sql, "ValeTroco", "GERAL");
            if (rst.EOF) return;
            if (rst.Field<string>("Texto") != "")
            {
                string texto = rst.Field<string>("Texto");
                ImprimirTextoBinario(texto, "", "", byNumVale.ToString(), true, false, "", false);
            }
        }
        /// <summary>
        /// Builds a 64-column voucher slip in C# from the ValeTroco row. When DevolvidoEmDinheiro
        /// is not 0, the title is a payment receipt. Otherwise GeradoPor 0 gives VALE PRESENTE and
        /// any other value gives VALE CREDITO.
        /// </summary>
        public static void MontarTextoValeCreditoBKP(double byNumVale)
        {
            Recordset rstVale = new Recordset();
            string sText = "";
            int iLen = 64;
            string sql = "";
            sql += " SELECT Forcli.Nome, Movimento.Pedido, ValeTroco.Valor, ValeTroco.Obs, Movimento.Controle, ValeTroco.GeradoPor,  ValeTroco.ValorUtilizado, ValeTroco.DevolvidoEmDinheiro, ValeTroco.DataVcto";
            sql += " FROM ValeTroco";
            sql += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            sql += " LEFT JOIN Forcli ON ValeTroco.Forcli = Forcli.Codigo";
            sql += " LEFT JOIN CRP0001..Filial AS Filial ON ValeTroco.Filial = Filial.Codigo";
            sql += " WHERE ValeTroco.NumVale = " + byNumVale.ToString();
            rstVale.OpenService(sql, "ValeTroco", "GERAL");
            if (rstVale.EOF) return;
            if (rstVale.Field<int>("DevolvidoEmDinheiro") == 0)
            {
                if (rstVale.Field<int>("GeradoPor") == 0)
                    sText += Funcoes.Centralizar("VALE PRESENTE", iLen, false) + Environment.NewLine;
                else
                    sText += Funcoes.Centralizar("VALE CREDITO", iLen, false) + Environment.NewLine;
            }
            else sText += Funcoes.Centralizar("COMPROVANTE PAGAMENTO", iLen, false) + Environment.NewLine;
            sText += new string('-', iLen) + Environment.NewLine;
            if (rstVale.Field<string>("Nome") != "")
                sText += Funcoes.CFixo("Cliente: " + rstVale.Field<string>("Nome"), iLen) + Environment.NewLine;
            int iPedido = rstVale.Field<int>("Pedido");
            if (iPedido > 0)
                sText += Funcoes.CFixo("Pedido: " + iPedido.ToString(), iLen) + Environment.NewLine;
            sText += Funcoes.CFixo("Nosso Controle de Credito: " + byNumVale.ToString(), iLen) + Environment.NewLine;
            // GeradoPor 4 always prints a "Data" line. Other vouchers print "Data Troca" only when
            // not refunded in cash, so a cash refund from any other source has no date line.
            if (rstVale.Field<int>("GeradoPor") == 4)
                sText += Funcoes.CFixo("Data: " + DateTime.Now.ToString("dd/MM/yyyy") + " as " + DateTime.Now.ToString("hh:mm"), iLen) + Environment.NewLine;
            else
            if (rstVale.Field<int>("DevolvidoEmDinheiro") == 0)
                sText += Funcoes.CFixo("Data Troca: " + DateTime.Now.ToString("dd/MM/yyyy") + " as " + DateTime.Now.ToString("hh:mm"), iLen) + Environment.NewLine;
            if (rstVale.Field<string>("DataVcto") != "")
                sText += Funcoes.CFixo("Data Vcto: " + rstVale.Field<string>("DataVcto"), iLen) + Environment.NewLine;
            // A cash refund shows ValorUtilizado, and any other voucher shows the full Valor.
            if (rstVale.Field<int>("DevolvidoEmDinheiro") == 0)
                sText += Funcoes.CFixo("Valor: " + rstVale.Field<decimal>("Valor").ToString("N2"), iLen) + Environment.NewLine;
            else
                sText += Funcoes.CFixo("Valor: " + rstVale.Field<decimal>("ValorUtilizado").ToString("N2"), iLen) + Environment.NewLine;
            // The observation is printed only when ValeCreditoImprimirObservacao is "1", and it
            // goes through QuebraLinha at the slip width.
            if (glGERALConfig.ValeCreditoImprimirObservacao == "1")
                sText += Funcoes.QuebraLinha("Obs: " + rstVale.Field<string>("Obs"), iLen, 0, 0) + Environment.NewLine;
            // GeradoPor 4 uses the gift text from configuration, and every other source uses the
            // general text. Each is added only when non-empty.
            if (rstVale.Field<int>("GeradoPor") == 4)
            {
                if (glGERALConfig.ValeCreditoTextoImprimirPresente != "")
                    sText += glGERALConfig.ValeCreditoTextoImprimirPresente + Environment.NewLine;
            }
            else
            {
                if (glGERALConfig.ValeCreditoTextoImprimir != "")
                    sText += glGERALConfig.ValeCreditoTextoImprimir + Environment.NewLine;
            }

            for (int iI = 1; iI <= 3; iI++) sText += new string(' ', iLen) + Environment.NewLine;
            // A voucher kept as credit gets one manager signature line. A cash refund gets two
            // 15-character lines side by side, for manager and client.
            if (rstVale.Field<int>("DevolvidoEmDinheiro") == 0)
            {
                sText += Funcoes.Centralizar(new string('_', 20), iLen, false) + Environment.NewLine;
                sText += Funcoes.Centralizar("Ass. Gerente", iLen, false) + Environment.NewLine;
            }
            else
            {
                sText += Funcoes.Centralizar(new string('_', 15) + new string(' ', 4) + new string('_', 15), iLen, false) + Environment.NewLine;
                sText += Funcoes.Centralizar(Funcoes.Centralizar("Ass. Gerente", 15, false) + new string(' ', 4) + Funcoes.Centralizar("Ass. Cliente", 15, false), iLen, false) + Environment.NewLine;
            }
            ImprimirTextoBinario(sText, "", "", byNumVale.ToString(), true, false, "", false);
        }
        #endregion
        #region Vale Desconto
        /// <summary>
        /// Same pattern as MontarTextoValeCredito, using GerarTextoImpValeCredito. The text is
        /// printed with the fifth argument false and no voucher number.
        /// </summary>
        public static void ImprimirCreditoDevolucao(double byNumVale)
        {
            Recordset rst = new Recordset();
            string sql = "";
            sql += $" DECLARE @NumVale BIGINT = {byNumVale}";
            sql += $" DECLARE @TextoImpressao NVARCHAR(4000) = ''";
            sql += $" EXEC GerarTextoImpValeCredito @NumVale, @TextoImpressao OUTPUT";
            sql += $" SELECT @TextoImpressao AS Texto";
            rst.OpenService(sql, "procGerarTextoImpValeCredito", "GERAL");
            if (rst.EOF) return;
            if (rst.Field<string>("Texto") != "")
            {
                string texto = rst.Field<string>("Texto");
                ImprimirTextoBinario(texto, "", "", "", false, false, "", false);
            }
        }
        /// <summary>
        /// Builds a 64-column credit slip headed by the filial name. ISNULL turns a missing client
        /// name into "", so the client line is skipped.
        /// </summary>
        public static void ImprimirCreditoDevolucaoBKP(double byNumVale)
        {
            Recordset rstVale = new Recordset();
            string sText = "";
            int iLen = 64;
            string sql = "";
            sql += " SELECT ISNULL(Forcli.Nome, '') AS Nome, Movimento.Pedido, ValeTroco.Valor, ValeTroco.Filial, ValeTroco.GeradoPor, Filial.Nome AS FilialNome";
            sql += " FROM ValeTroco";
            sql += " LEFT JOIN Movimento ON ValeTroco.ControleNotaEmissao = Movimento.Controle";
            sql += " LEFT JOIN Forcli ON ValeTroco.Forcli = Forcli.Codigo";
            sql += " LEFT JOIN CRP0001..Filial AS Filial ON ValeTroco.Filial = Filial.Codigo";
            sql += " WHERE ValeTroco.NumVale = " + byNumVale.ToString();
            rstVale.OpenService(sql, "ValeTroco", "GERAL");
            if (rstVale.EOF) return;
            int iPedido = rstVale.Field<int>("Pedido");
            string sFilialNome = rstVale.Field<string>("FilialNome");
            // A voucher with Filial 0 takes its header name from the Filial row whose Codigo
            // matches glTblEmp's Codigo on CRP0001.
            if (rstVale.Field<int>("Filial") == 0)
            {
                Recordset rstFilial = new Recordset();
                rstFilial.OpenService("SELECT Nome FROM Filial WHERE Codigo = " + glTblEmp.Field<string>("Codigo"), "Filial", "CRP0001");
                sFilialNome = rstFilial.Field<string>("Nome");
            }
            sText += Funcoes.Centralizar(sFilialNome, iLen, false) + Environment.NewLine;
            sText += new string('-', iLen) + Environment.NewLine;
            sText += Funcoes.Centralizar("VALE CREDITO", iLen, false) + Environment.NewLine;
            sText += new string('-', iLen) + Environment.NewLine;
            sText += new string(' ', iLen) + Environment.NewLine;
            if (rstVale.Field<string>("Nome") != "")
                sText += Funcoes.CFixo("Cliente: " + rstVale.Field<string>("Nome"), iLen) + Environment.NewLine;
            if (iPedido > 0)
                sText += Funcoes.CFixo("Pedido: " + iPedido.ToString(), iLen) + Environment.NewLine;
            sText += Funcoes.CFixo("Nosso Controle de Credito: " + byNumVale.ToString(), iLen) + Environment.NewLine;
            sText += Funcoes.CFixo("Data Troca: " + DateTime.Now.ToString("dd/MM/yyyy") + " as " + DateTime.Now.ToString("hh:mm"), iLen) + Environment.NewLine;
            sText += Funcoes.CFixo("Valor: " + rstVale.Field<decimal>("Valor").ToString("N2"), iLen) + Environment.NewLine;
            if (rstVale.Field<int>("GeradoPor") == 4)
            {
                if (glGERALConfig.ValeCreditoTextoImprimirPresente != "")
                    sText += glGERALConfig.ValeCreditoTextoImprimirPresente + Environment.NewLine;
            }
            else
            {
                if (glGERALConfig.ValeCreditoTextoImprimir != "")
                    sText += glGERALConfig.ValeCreditoTextoImprimir + Environment.NewLine;
            }

            for (int iI = 1; iI <= 3; iI++) sText += new string(' ', iLen) + Environment.NewLine;
            sText += Funcoes.Centralizar(new string('_', 20), iLen, false) + Environment.NewLine;
            sText += Funcoes.Centralizar("Ass. Gerente", iLen, false) + Environment.NewLine;
            // Five blank lines follow the signature block, after the three blank lines that come
            // before it.
            for (int iI = 1; iI <= 5; iI++) sText += new string(' ', iLen) + Environment.NewLine;
            ImprimirTextoBinario(sText, "", "", "", false, false, "", false);
        }
        #endregion
    }

}
