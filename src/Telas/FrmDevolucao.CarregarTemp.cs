/*
 * Copies the items of one stock movement into a temporary table so they can be picked for a
 * return. The base chosen in cmbBase decides where items are read from, and the "CUPOMSMART" base
 * gets zero placeholders for the tax columns it does not select. Each item row is turned into
 * column/value pairs in fSQL, alongside the quantity already returned for that item, which comes
 * from a second query against the "GERAL" base. Rows that are fully returned can be hidden. The
 * shared fields fCmdSQL, fSQL, fTbl, fNaturezas and fTemp carry the state between these steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TextBox.Net;
using CentralCompumateCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmDevolucao : Form
    {
        /// <summary>
        /// Wraps a base name in square brackets and doubles any closing bracket so it can sit
        /// inside a bracketed identifier, e.g. "A]B" becomes "[A]]B]".
        /// </summary>
        private static string NomeBase(string nome)
        {
            return "[" + nome.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Reads the items whose ItemControle equals byCtrl and inserts one row into the temporary
        /// table fTemp for each item that passes the already-returned filter. At the end, zero
        /// QtdeDev values in that table are turned into NULL.
        /// </summary>
        private void CarregarTemp(double byCtrl)
        {
            // Reused for every secondary query in the loop. Each OpenService call replaces the
            // previous result, so values must be read before the next query is opened.
            Recordset with_1 = new Recordset();
            long wQtd = 0;
            bool wMostraLinha = false;

            // fCmdSQL holds the item query only until fTbl is opened. Inside the loop it is
            // rebuilt for each row's returned-quantity query.
            this.fCmdSQL = "";
            this.fCmdSQL = this.fCmdSQL + " SELECT Movimento.Controle AS ControleMovimento, MovimentoItem.Controle AS ControleItem, Movimento.Filial, Movimento.Data, Movimento.Nota, Movimento.Forcli, Forcli.Nome AS ForcliNome, Movimento.Representante,";
            this.fCmdSQL = this.fCmdSQL + " MovimentoItem.UN, MovimentoItem.Controle, MovimentoItem.Produto, MovimentoItem.Descricao, MovimentoItem.NaturezaItem, MovimentoItem.QuantidadeCaixa, MovimentoItem.TotalItem, MovimentoItem.ValorUnitarioAux, Produto.Unidade, Produto.QtdEstocagemAtacado,";
            this.fCmdSQL = this.fCmdSQL + " MovimentoItem.Quantidade, MovimentoItem.ValorDescontoRateio, MovimentoItem.ValorAcrescimoRateio, ValorCustoMedio, ValorCustoRepos, ValorCustoCompra, ValorCustoCompraInfo, MovimentoItem.PrecoVenda, MovimentoItem.AliqICM, MovimentoItem.AliqICMRed,";
            this.fCmdSQL = this.fCmdSQL + " ValorUnitario, MovimentoItem.BaseICM, MovimentoItem.ValorICM, Produto.Referencia, Movimento.ValorProdutos,";
            this.fCmdSQL = this.fCmdSQL + " MovimentoItem.ValorOutrosItem,";

            // For "CUPOMSMART" the tax, freight and payment columns are replaced by zero literals
            // with the same aliases. This keeps the unconditional Field reads in the loop working
            // for both kinds of base.
            if (cmbBase.Text != "CUPOMSMART")
            {
                this.fCmdSQL = this.fCmdSQL + " MovimentoItem.ValorFreteItem, MovimentoItem.ValorSeguroItem,";
                this.fCmdSQL = this.fCmdSQL + " Movimento.Pedido, Movimento.TipoCondPgto, MovimentoItemAux.pST, MovimentoItemAux.vBCSTRet, MovimentoItemAux.vICMSSTRet, MovimentoItemAux.pICMSST, Movimento.Transportadora, Movimento.Parcelas, MovimentoItem.AliqIPI, MovimentoItem.IPIUnidade,";
                this.fCmdSQL = this.fCmdSQL + " MovimentoItem.ValorICMSSubst, MovimentoItem.BaseICMSSubst, MovimentoItem.valorIPI, MovimentoItem.BaseIPI, MovimentoItem.PercMVA, MovimentoItem.PercICMSST, MovimentoItem.NumeroSerie, MovimentoItem.ValorDesconto, movimentoItem.PercICMDiferido, MovimentoItem.ValorICMDiferido,";
                this.fCmdSQL = this.fCmdSQL + " MovimentoItemAux.DIFALBaseCalcUFDestino, MovimentoItemAux.DIFALAliqICMSUFDestino, MovimentoItemAux.DIFALAliqICMSInterestadual, MovimentoItemAux.DIFALValorICMSUFDestino, MovimentoItemAux.DifalValorPobreza, MovimentoItemAux.DifalPercPobreza, movimento.ValorDesconto as ValorDescontoMovimento, MovimentoItem.valorIPIRateio,";
                this.fCmdSQL = this.fCmdSQL + " MovimentoItemAux.vBCFCP, MovimentoItemAux.pFCP, MovimentoItemAux.vFCP";


            }
            else
            {
                // ValorFreteItem and ValorSeguroItem have no placeholder here. That is why the
                // loop reads Frete and Seguro only when the base is not "CUPOMSMART".
                this.fCmdSQL = this.fCmdSQL + " 0 AS Pedido, 0 AS TipoCondPgto, 0 AS pST, 0 AS vBCSTRet, 0 AS vICMSSTRet, 0 AS pICMSST, 0 AS Transportadora, 0 AS Parcelas, 0 AS AliqIPI, 0 AS IPIUnidade, 0 AS ValorICMSSubst, 0 AS BaseICMSSubst,";
                this.fCmdSQL = this.fCmdSQL + " 0 AS valorIPI, 0 AS BaseIPI, 0 AS PercMVA, 0 AS PercICMSST, 0 AS NumeroSerie, 0 AS ValorDesconto, 0 as PercICMDiferido, 0 as ValorICMDiferido, 0 as DIFALBaseCalcUFDestino, 0 as DIFALAliqICMSUFDestino,";
                this.fCmdSQL = this.fCmdSQL + " 0 as DIFALAliqICMSInterestadual, 0 as DIFALValorICMSUFDestino, 0 as DifalValorPobreza, 0 as DifalPercPobreza, 0 AS valorIPIRateio, 0 as vBCFCP, 0 as pFCP, 0 as vFCP";
            }

            // Movimento, MovimentoItem and MovimentoItemAux are qualified with the bracketed base
            // name. Produto and Forcli are unqualified, so they resolve in whatever database the
            // connection uses.
            this.fCmdSQL = this.fCmdSQL + " FROM " + NomeBase(this.cmbBase.Text) + "..Movimento AS Movimento";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN " + NomeBase(this.cmbBase.Text) + "..MovimentoItem AS MovimentoItem ON Movimento.Controle = MovimentoItem.ItemControle";
            this.fCmdSQL = this.fCmdSQL + " INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
            this.fCmdSQL = this.fCmdSQL + " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";

            if (cmbBase.Text != "CUPOMSMART")
            {
                // The auxiliary join is a LEFT JOIN restricted to Tipo = 0, so items without an
                // auxiliary row are still returned.
                this.fCmdSQL = this.fCmdSQL + " LEFT JOIN " + NomeBase(this.cmbBase.Text) + "..MovimentoItemAux AS MovimentoItemAux ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem and MovimentoItemAux.Tipo = 0";
                // On this branch the control value is compared as a number. The "CUPOMSMART"
                // branch below compares it as quoted text.
                this.fCmdSQL = this.fCmdSQL + " WHERE ItemControle = " + byCtrl.ToString();
            }
            else
            {
                this.fCmdSQL = this.fCmdSQL + " WHERE ItemControle = '" + byCtrl.ToString() + "'";
            }

            long wProduto;
            // The product filter is applied only when the box holds a value other than "0" or
            // empty that parses as a long. Any other text loads all items of the movement.
            if (this.txtProduto.Text != "0" && this.txtProduto.Text != "" && long.TryParse(this.txtProduto.Text.Trim(), out wProduto))
                this.fCmdSQL = this.fCmdSQL + " AND MovimentoItem.Produto = " + wProduto.ToString();

            // The query runs against the base named in cmbBase. The loop walks it until EOF,
            // advancing with MoveNext at its end.
            fTbl.OpenService(this.fCmdSQL, "Movimento", cmbBase.Text);
            while (!this.fTbl.EOF)
            {
                // Cleared per row so each INSERT carries only the current item's columns.
                this.fSQL.Clear();

                // ForcliNome comes from a LEFT JOIN, so an item whose Forcli has no match reaches
                // Trim with no name.
                this.fSQL.Add("Agrupa", this.fTbl.Field<string>("ForcliNome").Trim(), false);

                // Numeric control values go to the Controle columns, and anything else (for
                // example a GUID string) goes to the *Guid columns.
                if (Funcoes.IsNumeric(fTbl.Field<string>("Controle")))
                {
                    this.fSQL.Add("Controle", this.fTbl.Field<double>("Controle"));
                    this.fSQL.Add("ControleMovimento", this.fTbl.Field<double>("ControleMovimento"));
                }
                else
                {
                    this.fSQL.Add("CtrlGuid", this.fTbl.Field<string>("Controle"), false);
                    this.fSQL.Add("CtrlMovimentoGuid", this.fTbl.Field<string>("ControleMovimento"), false);
                }

                if (Funcoes.IsNumeric(this.fTbl.Field<string>("ControleItem")))
                    this.fSQL.Add("ControleItem", this.fTbl.Field<double>("ControleItem"));
                else
                    this.fSQL.Add("ControleItemGuid", this.fTbl.Field<string>("ControleItem"), false);


                this.fSQL.Add("Filial", this.fTbl.Field<int>("Filial"));
                this.fSQL.Add("CFOP", this.fTbl.Field<string>("NaturezaItem"), false);
                this.fSQL.Add("Codigo", this.fTbl.Field<long>("Produto"));
                this.fSQL.Add("Nome", this.fTbl.Field<string>("ForcliNome"), false);
                // The description is trimmed and cut to at most 500 characters. Math.Min keeps
                // Substring in range for shorter text.
                this.fSQL.Add("Descricao", this.fTbl.Field<string>("Descricao").Trim().Substring(0, Math.Min(this.fTbl.Field<string>("Descricao").Trim().Length, 500)), false);
                this.fSQL.Add("UN", this.fTbl.Field<string>("UN"), false);

                this.fSQL.Add("tmpAliqIPI", this.fTbl.Field<string>("AliqIPI"), false);

                this.fSQL.Add("Nota", this.fTbl.Field<int>("Nota"));
                this.fSQL.Add("Pedido", this.fTbl.Field<int>("Pedido"));

                this.fSQL.Add("Data", this.fTbl.Field<DateTime>("Data"));
                this.fSQL.Add("Forcli", this.fTbl.Field<int>("Forcli"));
                this.fSQL.Add("Vendedor", this.fTbl.Field<int>("Representante"));

                this.fSQL.Add("ValorCustoMedio", this.fTbl.Field<decimal>("ValorCustoMedio"));
                this.fSQL.Add("ValorCustoRepos", this.fTbl.Field<decimal>("ValorCustoRepos"));
                this.fSQL.Add("ValorCustoCompra", this.fTbl.Field<decimal>("ValorCustoCompra"));
                this.fSQL.Add("ValorCustoCompraInfo", this.fTbl.Field<decimal>("ValorCustoCompraInfo"));

                this.fSQL.Add("PrecoVenda", this.fTbl.Field<decimal>("PrecoVenda"));

                this.fSQL.Add("AliqICM", this.fTbl.Field<decimal>("AliqICM"));
                this.fSQL.Add("AliqICMRed", this.fTbl.Field<decimal>("AliqICMRed"));

                this.fSQL.Add("ValorICMSSubst", this.fTbl.Field<decimal>("ValorICMSSubst"));
                this.fSQL.Add("BaseICMSSubst", this.fTbl.Field<decimal>("BaseICMSSubst"));

                this.fSQL.Add("ValorICMS", this.fTbl.Field<decimal>("ValorICM"));
                this.fSQL.Add("BaseICMS", this.fTbl.Field<decimal>("BaseICM"));

                this.fSQL.Add("ValorIPI", this.fTbl.Field<decimal>("ValorIPI"));
                this.fSQL.Add("BaseIPI", this.fTbl.Field<decimal>("BaseIPI"));
                this.fSQL.Add("ValorIPIRateio", this.fTbl.Field<decimal>("ValorIPIRateio"));

                this.fSQL.Add("BaseSTRet", this.fTbl.Field<decimal>("vBCSTRet"));
                this.fSQL.Add("PercentualSTRet", this.fTbl.Field<decimal>("pST"));
                this.fSQL.Add("ValorSTRet", this.fTbl.Field<decimal>("vICMSSTRet"));

                this.fSQL.Add("QtdVenda", 0);

                // The item's own PercICMSST is used when positive. Otherwise the auxiliary pICMSST
                // value is copied as text.
                if (this.fTbl.Field<decimal>("PercICMSST") > 0)
                    this.fSQL.Add("PercentualST", this.fTbl.Field<double>("PercICMSST"));
                else
                    this.fSQL.Add("PercentualST", this.fTbl.Field<string>("pICMSST"), false);
                
                this.fSQL.Add("MVA", this.fTbl.Field<decimal>("PercMVA"));

                // The discount is carried only when the configuration flag is "1" and the
                // operation combo is on index 1.
                if (Funcoes.glDevolucaoConfig.chkGerarDevolucaoSobreItensComDesconto == "1")
                {
                    if (this.cmbTipoOperacao.SelectedIndex == 1) // Saida
                        this.fSQL.Add("ValorDesconto", this.fTbl.Field<decimal>("ValorDesconto"));
                }

                int q = 0;

                // Box quantity drives the row when it is positive and the product unit is neither
                // M3 nor M2, compared in upper case.
                if (this.fTbl.Field<int>("QuantidadeCaixa") > 0 && (this.fTbl.Field<string>("Unidade").ToUpper() != "M3" && this.fTbl.Field<string>("Unidade").ToUpper() != "M2"))
                {
                    this.fSQL.Add("Qtde", this.fTbl.Field<int>("QuantidadeCaixa"));

                    // With the "without discount" flag, the item discount is added back before
                    // dividing per box. For example, TotalItem 90 plus ValorDesconto 10 over
                    // QuantidadeCaixa 2 gives 50. Otherwise the prorated discount is subtracted.
                    if (Funcoes.glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                        this.fSQL.Add("Valor", (this.fTbl.Field<decimal>("TotalItem") + this.fTbl.Field<decimal>("ValorDesconto")) / this.fTbl.Field<decimal>("QuantidadeCaixa"));
                    else
                        this.fSQL.Add("Valor", (this.fTbl.Field<decimal>("TotalItem") - this.fTbl.Field<decimal>("ValorDescontoRateio")) / this.fTbl.Field<decimal>("QuantidadeCaixa"));

                    // q is the sold quantity later compared with the quantity already returned.
                    q = this.fTbl.Field<int>("QuantidadeCaixa");

                    if (this.fTbl.Field<int>("QtdEstocagemAtacado") > 0)
                        this.fSQL.Add("QtdEstocagem", this.fTbl.Field<int>("QtdEstocagemAtacado"));
                    else
                        this.fSQL.Add("QtdEstocagem", 1);
                }
                else
                {
                    // This branch also covers M2/M3 items with a box quantity: Qtde takes the box
                    // count, but q below still takes Quantidade.
                    if (this.fTbl.Field<int>("QuantidadeCaixa") > 0)
                        this.fSQL.Add("Qtde", this.fTbl.Field<int>("QuantidadeCaixa"));
                    else
                        this.fSQL.Add("Qtde", this.fTbl.Field<int>("Quantidade"));

                    // When Quantidade is zero no Valor is added, which also avoids dividing by
                    // zero.
                    if (this.fTbl.Field<int>("Quantidade") > 0)
                    {
                        if (Funcoes.glDevolucaoConfig.GerarDevolucaoSobreItensSemDesconto == "1")
                        {
                            this.fSQL.Add("Valor", (this.fTbl.Field<decimal>("TotalItem") + this.fTbl.Field<decimal>("ValorDesconto")) / this.fTbl.Field<decimal>("Quantidade"));
                        }
                        else
                        {
                            // For example, TotalItem 100 minus ValorDescontoRateio 10, with
                            // QuantidadeCaixa 3, gives a Valor of 30.
                            if (this.fTbl.Field<int>("QuantidadeCaixa") > 0)
                                this.fSQL.Add("Valor", (this.fTbl.Field<decimal>("TotalItem") - this.fTbl.Field<decimal>("ValorDescontoRateio")) / this.fTbl.Field<decimal>("QuantidadeCaixa"));
                            else
                                this.fSQL.Add("Valor", (this.fTbl.Field<decimal>("TotalItem") - this.fTbl.Field<decimal>("ValorDescontoRateio")) / this.fTbl.Field<decimal>("Quantidade"));
                        }
                    }

                    this.fSQL.Add("QtdEstocagem", 1);

                    q = this.fTbl.Field<int>("Quantidade");
                }

                if (cmbBase.Text != "CUPOMSMART")
                {
                    this.fSQL.Add("Frete", this.fTbl.Field<decimal>("ValorFreteItem"));
                    this.fSQL.Add("Seguro", this.fTbl.Field<decimal>("ValorSeguroItem"));
                }


                this.fSQL.Add("Outros", this.fTbl.Field<decimal>("ValorOutrosItem"));
                this.fSQL.Add("Acrescimo", this.fTbl.Field<decimal>("ValorAcrescimoRateio"));

                this.fSQL.Add("ValorUnitarioBruto", this.fTbl.Field<decimal>("ValorUnitario"));

                this.fSQL.Add("tmpIPIUnidade", this.fTbl.Field<decimal>("IPIUnidade"));

                // Any positive number of installments forces TipoCondPgto to 1. Otherwise the
                // movement's own value is copied.
                if (this.fTbl.Field<int>("Parcelas") > 0)
                    this.fSQL.Add("TipoCondPgto", 1);
                else
                    this.fSQL.Add("TipoCondPgto", this.fTbl.Field<int>("tipoCondPgto"));

                // Spaces are stripped because the list is pasted inside an IN (...) clause below.
                this.fNaturezas = fNaturezas.Replace(" ", "");

                this.fCmdSQL = "";
                // Sums the quantity already returned for this item, using QuantidadeCaixa when
                // positive and Quantidade otherwise. ISNULL yields 0 when no linked rows exist.
                this.fCmdSQL = fCmdSQL + " SELECT ISNULL(SUM(CASE WHEN QuantidadeCaixa > 0 THEN QuantidadeCaixa ELSE Quantidade END), 0) AS Qtde";
                this.fCmdSQL = fCmdSQL + " FROM MovimentoItem";
                this.fCmdSQL = fCmdSQL + " INNER JOIN Movimento ON Movimento.Controle = MovimentoItem.ItemControle AND Movimento.Origem = 9";
                this.fCmdSQL = fCmdSQL + " INNER JOIN StatusPedido on Movimento.StatusPedido = StatusPedido.Codigo";
                this.fCmdSQL = fCmdSQL + " LEFT JOIN MovimentoItemVinculo ON MovimentoItem.Controle = MovimentoItemVinculo.ControleDoItem";
                this.fCmdSQL = this.fCmdSQL + " WHERE MovimentoItem.Produto = " + this.fTbl.Field<string>("Produto");

                // The link is matched on the numeric origin control or, for non-numeric values, on
                // the GUID column with single quotes doubled.
                if (Funcoes.IsNumeric(fTbl.Field<string>("ControleItem")))
                    this.fCmdSQL = this.fCmdSQL + " AND MovimentoItemVinculo.ControleDoItemOrigem = " + this.fTbl.Field<string>("ControleItem");
                else
                    this.fCmdSQL = this.fCmdSQL + " AND MovimentoItemVinculo.ControleDoItemOrigemGuid = '" + this.fTbl.Field<string>("ControleItem").Replace("'", "''") + "'";

                // The natureza filter is applied only when the list is not empty.
                if (this.fNaturezas != "")
                    this.fCmdSQL = this.fCmdSQL + " AND Movimento.Natureza IN (" + fNaturezas + ")";

                this.fCmdSQL = fCmdSQL + " AND StatusPedido.Tipo <> 4";

                // Reset per row so a row with no returned quantity never inherits the previous
                // row's value.
                wQtd = 0;

                // This query runs against "GERAL", not against the base the items were read from.
                with_1.OpenService(this.fCmdSQL, "#temp", "GERAL");
                if (!with_1.EOF)
                {
                    if (with_1.Field<long>("Qtde") > 0)
                    {
                        this.fSQL.Add("QtdeDevolvida", with_1.Field<long>("Qtde"));
                        wQtd = with_1.Field<long>("Qtde");
                    }
                }

                // With the checkbox off, a row is kept only while less has been returned than was
                // sold. For example, q = 10 and wQtd = 10 hides it, while wQtd = 4 keeps it.
                wMostraLinha = true;
                if (!this.chkMostrarJaDevolvidos.Checked)
                {
                    if (!(wQtd < q))
                        wMostraLinha = false;
                }

                if (wMostraLinha)
                {
                    this.fSQL.Add("Referencia", this.fTbl.Field<string>("Referencia"), false);
                    this.fSQL.Add("Transportadora", this.fTbl.Field<int>("Transportadora"));
                    this.fSQL.Add("NumeroSerie", this.fTbl.Field<string>("NumeroSerie"), false);
                    this.fSQL.Add("ValorProdutos", this.fTbl.Field<decimal>("ValorProdutos"));
                    this.fSQL.Add("PercICMDiferido", this.fTbl.Field<decimal>("PercICMDiferido"));
                    this.fSQL.Add("ValorICMDiferido", this.fTbl.Field<decimal>("ValorICMDiferido"));

                    this.fSQL.Add("BaseICMSDIFAL", this.fTbl.Field<decimal>("DIFALBaseCalcUFDestino"));
                    this.fSQL.Add("ValorICMSDIFAL", this.fTbl.Field<decimal>("DifalValorICMSUFDestino"));
                    this.fSQL.Add("AliqUFDestinoDIFAL", this.fTbl.Field<decimal>("DIFALAliqICMSUFDestino"));
                    this.fSQL.Add("AliqInterestadualDIFAL", this.fTbl.Field<decimal>("DIFALAliqICMSInterestadual"));
                    this.fSQL.Add("DifalValorPobreza", this.fTbl.Field<decimal>("DifalValorPobreza"));
                    this.fSQL.Add("DifalPercPobreza", this.fTbl.Field<decimal>("DifalPercPobreza"));

                    this.fSQL.Add("vBCFCP", this.fTbl.Field<decimal>("vBCFCP"));
                    this.fSQL.Add("pFCP", this.fTbl.Field<decimal>("pFCP"));
                    this.fSQL.Add("vFCP", this.fTbl.Field<decimal>("vFCP"));
                    
                    // Only when the base is not "CUPOMSMART", the operation is index 1, and the
                    // branch's Enquadramento is not 1, are the ICMS values taken again from that
                    // branch's book record.
                    if (cmbBase.Text != "CUPOMSMART" && this.cmbTipoOperacao.SelectedIndex == 1) // "Saida"
                    {
                        with_1.OpenService("SELECT Enquadramento FROM CRP0001..Filial WHERE Codigo = " + fTbl.Field<int>("Filial").ToString(), "#temp", "GERAL");

                        if (with_1.Field<int>("Enquadramento") != 1) // 1- Simples Nacional
                        {
                            // Finds the book company code for the item's branch. An empty result
                            // leaves the movement-based ICMS values as they are.
                            with_1.OpenService("SELECT Codigo FROM LIVEmpresa WHERE Filial = " + this.fTbl.Field<string>("Filial"), "LIVEmpresa", "GERAL");
                            if (!with_1.EOF)
                            {
                                // The database name is "LIV" plus the code padded to four digits,
                                // e.g. 7 gives "LIV0007". The code is read while the arguments are
                                // built, before this call replaces the result.
                                with_1.OpenService("SELECT vBC, pICMS, vICMS, CST, pDif, vICMSDif FROM LIV" + with_1.Field<int>("Codigo").ToString("0000") + "..MovimentoLivroProdutoXML AS MovimentoLivroProdutoXML WHERE ControleDoItemGeral = " + this.fTbl.Field<string>("ControleItem"), "MovimentoLivroProdutoXML", "LIV" + with_1.Field<int>("Codigo").ToString("0000"));
                                if (!with_1.EOF)
                                {                                    
                                    // Values are rounded to two decimals by formatting and parsing
                                    // them back with CDec.
                                    var wValorICMS = Funcoes.CDec(with_1.Field<decimal>("vICMS").ToString("0.00"));

                                    this.fSQL.Add("BaseICMS", Funcoes.CDec(with_1.Field<decimal>("vBC").ToString("0.00")));
                                    this.fSQL.Add("ValorICMS", wValorICMS);
                                    this.fSQL.Add("AliqICM",   with_1.Field<decimal>("pICMS"));
                                    this.fSQL.Add("PercICMDiferido", with_1.Field<decimal>("pDif"));

                                    // A recorded deferred ICMS value is used directly. Otherwise
                                    // it is derived as full ICMS on the base minus the ICMS
                                    // actually charged.
                                    if (with_1.Field<decimal>("vICMSDif") > 0)
                                    {
                                        this.fSQL.Add("ValorICMdiferido", Funcoes.CDec(with_1.Field<decimal>("vICMSDif").ToString("0.00")));
                                    }
                                    else
                                    {
                                        decimal vr  = Funcoes.CDec(with_1.Field<decimal>("vBC").ToString("0.00"));
                                        // For example, vBC 1000.00 at pICMS 18 gives vr1 180.00.
                                        // With vICMS 120.00, vr2 is 60.00.
                                        decimal vr1 = Funcoes.CDec(((vr * with_1.Field<decimal>("pICMS") / 100)).ToString("0.00"));
                                        decimal vr2 = Funcoes.CDec((vr1 - wValorICMS).ToString("0.00"));

                                        // When either value is zero only the deferred amount is
                                        // stored. This avoids a division by zero and a percentage
                                        // built from a zero difference.
                                        if (vr2 == 0 || vr1 == 0)
                                            this.fSQL.Add("ValorICMDiferido", vr2);
                                        else
                                        {
                                            this.fSQL.Add("ValorICMDiferido", vr2);
                                            // Continuing the example, 60 * 100 / 180 gives a
                                            // deferred percentage of 33.3333.
                                            this.fSQL.Add("PercICMDiferido", Funcoes.CDec((vr2 * 100 / vr1).ToString("0.0000")));
                                        }

                                    }
                                }
                            }
                        }
                    }

                    // The INSERT text is built from the pairs gathered in fSQL and executed with a
                    // new Guid on each call.
                    Funcoes.ExecuteService("INSERT INTO " + this.fTemp + this.fSQL.Insert(false),"TEMPORARIO", Guid.NewGuid());
                }

                // Advances only after all of the row's fields have been read.
                this.fTbl.MoveNext();
            }

            // Runs once after the loop, for every row inserted into fTemp.
            Funcoes.ExecuteService("UPDATE " + this.fTemp + " SET QtdeDev = NULL WHERE QtdeDev = 0","TEMPORARIO", Guid.NewGuid());
        }
    }
}
