/*
 * Builds a 64-column text receipt for one sale row, found by its control number, prints it a
 * configured number of times and then marks the row as printed. A header query supplies customer,
 * payment and total data. Further queries list the items, the payment methods and, for some
 * payment kinds, the instalments through the shared fTbl2. Settings in Funcoes.glPedidoLojasConfig
 * and Funcoes.glVendaRapidaConfig decide which blocks, columns and footer parts appear. The shared
 * fields fCmdSQL and fTbl2 are overwritten during the call, so nothing may rely on their earlier
 * contents.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using PedidoLojas.Net;
using PedidoLojas.Net.Interfaces;
using System.Runtime.InteropServices.WindowsRuntime;
using CentralPix.Net;
using CentralDranolixCS = CentralCompumateCS;
using Microsoft.VisualBasic;

namespace PedidoLojas.Net.Telas
{
    public partial class FrmVendaRapida : Form, IOperacoes  
    {
        /// <summary>
        /// Returns false with nothing printed or updated when no Movimento row has Controle equal
        /// to byCtrl, and true otherwise. When bySomentePromissoria is true, the body s stays empty
        /// and the commitment term is skipped. The footer can then still hold the promissory note
        /// text or the signature block, and the row is still marked as printed.
        /// </summary>
        private bool ImpressaoPedidoNFCe(double byCtrl, bool bySomentePromissoria)
        {
            // Tbl holds the single header row and is read from here to the final UPDATE, so it
            // must not be moved or reopened in between.
            CentralDranolixCS.net.Recordset Tbl = new CentralDranolixCS.net.Recordset();

            // fCmdSQL is a shared field that every query in this method reuses, so each query
            // starts by resetting it to an empty string.
            fCmdSQL = "";
            fCmdSQL += " SELECT Movimento.Filial, Movimento.TipoOperacaoCod, Movimento.Pedido, Movimento.Forcli, Movimento.FormaPgto, CondicoesPgto.Nome AS FormaPgtoNome, CondicoesPgto.TipoContasJuroFin, CondicoesPgto.IndiceFormaPgto, CondicoesPgto.TipoContasEntrada, CondicoesPgto.Obs AS CondicoesPgtoObs,";
            fCmdSQL += " Movimento.Representante, Movimento.DataPedido, Movimento.Controle, Movimento.ValorProdutos, Movimento.ValorDesconto, Movimento.ValorAcrescimo, Movimento.ValorFrete, Movimento.ValorVale, Movimento.Observacao1, Movimento.Observacao2, MovimentoTexto.Texto AS MovimentoTexto, ";
            fCmdSQL += " Movimento.DataEntrega, Forcli.Nome AS ForcliNome, Forcli.RazaoSocial, Forcli.Endereco, Forcli.NumeroEndereco, Forcli.Bairro, Forcli.Cidade, Forcli.CEP, Forcli.UF, Forcli.TipoDocumento, Forcli.Documento, Forcli.Fone, Forcli.Grupo AS ForcliGrupo, ";
            fCmdSQL += " Filial.Nome AS FilialNome, Filial.Endereco, Filial.Bairro, Filial.Cidade, Filial.UF, Filial.Fone, Filial.Documento, Vendedor.Nome AS VendedorNome, Movimento.ValorDevolucao";

            fCmdSQL += " FROM Movimento";
            fCmdSQL += " LEFT JOIN CondicoesPgto ON Movimento.FormaPgto = CondicoesPgto.Codigo";
            // The two-dot name reads the branch table from the CRP0001 database rather than the
            // current one.
            fCmdSQL += " LEFT JOIN CRP0001..Filial AS Filial ON Movimento.Filial = Filial.Codigo";
            fCmdSQL += " LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo";
            fCmdSQL += " LEFT JOIN Vendedor ON Movimento.Representante = Vendedor.Codigo";
            // Only text rows whose origin is 'OBS ENTREGA' are joined, so MovimentoTexto holds the
            // delivery note. The LEFT JOIN keeps the header row when no such text exists.
            fCmdSQL += " LEFT JOIN MovimentoTexto ON Movimento.Controle = MovimentoTexto.ItemControle AND MovimentoTexto.OrigemDoTexto = 'OBS ENTREGA'";

            // byCtrl is written into the SQL through ToString, so the number is matched as literal
            // text.
            fCmdSQL += " WHERE Movimento.Controle = " + byCtrl.ToString();

            Tbl.OpenService(fCmdSQL, "#temp", "GERAL");

            // With no header row the method stops before building any text, so Impresso is left
            // unchanged.
            if (Tbl.EOF)
                return false;

            // iAuxOcultaDesconto, when nonzero, switches items to the stored price and, on the
            // quantity path, zeroes their discount. iAuxGerarProdGrupoClientes holds a customer
            // group code: when it is nonzero and equals the customer's group, the discount column
            // and the discount total line are left out. iForcliGrupo stays 0 when the sale has no
            // customer.
            int iAuxOcultaDesconto = 0;
            int iAuxGerarProdGrupoClientes = 0;
            int iForcliGrupo = 0;
            // An empty setting leaves the default 0. Any other value is parsed by Convert.ToInt32,
            // which throws FormatException on non-numeric text.
            if (Funcoes.glPedidoLojasConfig.OcultaDesconto != "")
                iAuxOcultaDesconto = Convert.ToInt32(Funcoes.glPedidoLojasConfig.OcultaDesconto);
            if (Funcoes.glPedidoLojasConfig.ImprimirSemDescontoGrupoCliente != "")
                iAuxGerarProdGrupoClientes = Convert.ToInt32(Funcoes.glPedidoLojasConfig.ImprimirSemDescontoGrupoCliente);

            // byColuns sets every separator length and every derived width, including byColuns -
            // 10 for payment rows and byColuns - 39 for instalment values, so changing it changes
            // those columns too.
            int byColuns = 64;
            string s;

            // The whole body, from the heading to the instalment table, is built only in full
            // mode; promissory-only mode jumps to the footer with s empty.
            if( !bySomentePromissoria )
            {
                string byTipo;
                // The title is chosen in two steps. A setting of "0" gives the order title and any
                // other value the quote title. Then the operation type can override it: 3 always
                // becomes the conditional title, and 2 gives an empty title under setting "1" or
                // the quote title otherwise.
                if( Funcoes.glPedidoLojasConfig.ImprimirPalavraOrcamentoNoPedido == "0" ) // Padrao
                    byTipo = "P E D I D O";
                else
                    byTipo = "O R C A M E N T O";

                string byNomeFormaPgto = Tbl.Field<string>("FormaPgtoNome");
                // Operation type 3 also replaces the payment name, so the "Forma Pg" line below
                // reads "Condicional" instead of the condition's name.
                if ( Tbl.Field<int>("TipoOperacaoCod") == 3)
                {
                    byTipo = "C O N D I C I O N A L";
                    byNomeFormaPgto = "Condicional";
                }
                if( Tbl.Field<int>("TipoOperacaoCod") == 2 )
                {
                    // With setting "1" and type 2 the title is empty, so the heading line carries
                    // only "    Nº " and the order number.
                    if( Funcoes.glPedidoLojasConfig.ImprimirPalavraOrcamentoNoPedido == "1" ) // Só
                        byTipo = "";
                    else
                        byTipo = "O R C A M E N T O";
                }

                s = "";
                s += Funcoes.Centralizar("D O C U M E N T O   N A O   F I S C A L", byColuns, false) + Environment.NewLine; // byColuns - porque é centralizado
                s += Funcoes.Centralizar(byTipo + "    Nº " + Tbl.Field<string>("Pedido"),byColuns,false) + Environment.NewLine; // byColuns - porque é centralizado

                s += new string('-', byColuns) + Environment.NewLine;

                // The date and operator text is given width 64 - 12 = 52, so together with the
                // "Impresso em " prefix the whole line is given width 64.
                s += Funcoes.CFixo("Impresso em " + Funcoes.CFixo(fHoje.ToString("dd/MM/yyyy") + "  " + fHoje.ToString("HH:mm") + " - Oper.: " + Funcoes.glOperCodigo.ToString(), byColuns - "Impresso em ".Length, 1), byColuns, 1) + Environment.NewLine;

                // The customer block appears only for a nonzero customer code. iForcliGrupo is
                // only assigned inside it, so group matching can succeed only for sales with a
                // customer.
                if (Tbl.Field<int>("Forcli") != 0)
                {
                    // ImprimirAssociado "0" prints the client label, using the short name, or the
                    // company name plus document when ImprimirRazaoSocial is not "0". Any other
                    // ImprimirAssociado value prints the associate label with the short name.
                    if (Funcoes.glPedidoLojasConfig.ImprimirAssociado == "0")
                    {
                        if (Funcoes.glPedidoLojasConfig.ImprimirRazaoSocial == "0")
                            s += Funcoes.QuebraLinha("Cliente.: " + Tbl.Field<string>("Forcli") + " - " + Tbl.Field<string>("ForcliNome"), byColuns, 0, 0) + Environment.NewLine;
                        else
                            s += Funcoes.QuebraLinha("Cliente.: " + Tbl.Field<string>("Forcli") + " - " + Tbl.Field<string>("RazaoSocial") + " - " + Tbl.Field<string>("Documento"), byColuns, 0, 0) + Environment.NewLine;
                    }
                    else
                    {
                        s += Funcoes.QuebraLinha("Associado: " + Tbl.Field<string>("Forcli") + " - " + Tbl.Field<string>("ForcliNome"), byColuns, 0, 0) + Environment.NewLine;
                    }

                    var byAux = "Endereco: " + Tbl.Field<string>("Endereco") + ", " + Tbl.Field<string>("NumeroEndereco") + " - " + Tbl.Field<string>("Bairro");
                    // The address is cut to at most byColuns characters before wrapping. A
                    // 70-character address keeps its first 64 characters and loses the rest rather
                    // than spilling onto a second line.
                    s += Funcoes.QuebraLinha(byAux.Substring(0, System.Math.Min(byAux.Length, byColuns)), byColuns, 0, 0) + Environment.NewLine;
                    s += Funcoes.QuebraLinha("Cidade.: " + Tbl.Field<string>("Cidade") + " - " + Tbl.Field<string>("UF"), byColuns, 0, 0) + Environment.NewLine;
                    // The phone line is skipped when the phone is an empty string.
                    if (Tbl.Field<string>("Fone") != "")
                        s += Funcoes.QuebraLinha("Telefone: " + Tbl.Field<string>("Fone"), byColuns, 0, 0) + Environment.NewLine;

                    // The document line appears only when the document contains digits.
                    // TipoDocumento 2 labels it CPF, and any other value labels it CNPJ.
                    if (Funcoes.SoNumeros(Tbl.Field<string>("Documento"), "", false) != "")
                    {
                        if (Tbl.Field<int>("TipoDocumento") == 2)
                            s += Funcoes.QuebraLinha("CPF: " + Tbl.Field<string>("Documento"), byColuns, 0, 0) + Environment.NewLine;
                        else
                            s += Funcoes.QuebraLinha("CNPJ: " + Tbl.Field<string>("Documento"), byColuns, 0, 0) + Environment.NewLine;
                    }

                    iForcliGrupo = Tbl.Field<int>("ForcliGrupo");
                }

                // The seller line needs a representative code greater than zero; code 0 prints
                // nothing.
                if (Tbl.Field<int>("Representante") > 0)
                    s += Funcoes.QuebraLinha("Vendedor: " + Tbl.Field<int>("Representante").ToString() + " - " + Tbl.Field<string>("VendedorNome"), byColuns, 0, 0) + Environment.NewLine;

                s += Funcoes.QuebraLinha("Forma Pg: " + byNomeFormaPgto, byColuns, 0, 0) + Environment.NewLine;
                s += Funcoes.QuebraLinha("Data: " + Tbl.Field<DateTime>("DataPedido").ToString("dd/MM/yyyy"), byColuns, 0, 0) + Environment.NewLine;
                s += new string('-', byColuns) + Environment.NewLine;

                // Column headings take two lines: code and description first, then the numeric
                // columns that each item's second line fills.
                s += "Codigo  Descricao" + Environment.NewLine;

                // For a customer in the configured group, the discount heading is dropped (widths
                // 7, 3, 9, 9). Otherwise it is kept (7, 3, 9, 8, 9). The item rows at the CFixo
                // calls below must follow the same condition so the values sit under their
                // headings.
                if (Tbl.Field<Int64>("Forcli") > 0)
                {
                    if (iAuxGerarProdGrupoClientes != 0 &&
                        iAuxGerarProdGrupoClientes == iForcliGrupo)
                    {
                        s += Funcoes.CFixo("Qtde", 7, 1) + " ";
                        s += Funcoes.CFixo("UN", 3, 0) + " ";
                        s += Funcoes.CFixo("R$ Unit", 9, 1) + " ";
                        s += Funcoes.CFixo("R$ Total", 9, 1);
                    }
                    else
                    {
                        s += Funcoes.CFixo("Qtde", 7, 1) + " ";
                        s += Funcoes.CFixo("UN", 3, 0) + " ";
                        s += Funcoes.CFixo("R$ Unit", 9, 1) + " ";
                        s += Funcoes.CFixo("R$ Desc", 8, 1) + " ";
                        s += Funcoes.CFixo("R$ Total", 9, 1);
                    }

                }
                else
                {
                    s += Funcoes.CFixo("Qtde", 7, 1) + " ";
                    s += Funcoes.CFixo("UN", 3, 0) + " ";
                    s += Funcoes.CFixo("R$ Unit", 9, 1) + " ";
                    s += Funcoes.CFixo("R$ Desc", 8, 1) + " ";
                    s += Funcoes.CFixo("R$ Total", 9, 1);
                }

                s += Environment.NewLine;
                s += new string('-', byColuns) + Environment.NewLine;

                // fPescRedut_X is an SQL fragment appended to the description expression when
                // extra fields go inside the description (setting "0"). Choosing Referencia and
                // Unidade, for example, yields MovimentoItem.Descricao + ' ' + Produto.Referencia
                // + ' ' + MovimentoItem.UN AS DescricaoProduto.
                string fPescRedut_X = "";

                if (Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressaoAbaixoDosItens == "0")
                {
                    // Strings.InStr is 1-based and returns 0 when the text is absent, so >= 1
                    // means the field name appears anywhere in the setting, compared
                    // case-sensitively under CompareMethod.Binary.
                    if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Referencia", CompareMethod.Binary) >= 1)
                        fPescRedut_X += " + ' ' + Produto.Referencia";
                    if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Unidade", CompareMethod.Binary) >= 1)
                        fPescRedut_X += " + ' ' + MovimentoItem.UN";
                    if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "NCM", CompareMethod.Binary) >= 1)
                        fPescRedut_X += " + ' ' + Produto.NCM";
                    if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Local", CompareMethod.Binary) >= 1)
                        fPescRedut_X += " + ' ' + ISNULL(ProdutoFilial.Local, '')";
                    if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Fornecedor", CompareMethod.Binary) >= 1)
                        fPescRedut_X += " + ' ' + ISNULL(Fornecedor.Nome, '')";
                }

                // Items are printed in their stored item order.
                string fOrdemAux_X = " ORDER BY MovimentoItem.Item";


                CentralDranolixCS.net.Recordset TblFG = new CentralDranolixCS.net.Recordset();
                // These accumulators sum the per-item discount and quantity as printed. The totals
                // section uses them after the loop.
                double byTotalDescontoPosti = 0;
                double byTotalQuantObtit = 0;

                fCmdSQL = "";
                fCmdSQL += " SELECT MovimentoItem.Produto, MovimentoItem.UN, MovimentoItem.QuantidadeCaixa, MovimentoItem.ValorUnitarioAux, MovimentoItem.ValorDesconto, MovimentoItem.Quantidade, ISNULL(MovimentoItemTexto.Texto, '') AS Texto,";
                fCmdSQL += " MovimentoItem.TotalItem, MovimentoItem.ValorUnitario, MovimentoItem.PrecoVendaAnalisado, MovimentoItem.ValorUnitarioInformado, MovimentoItem.Controle, ISNULL(ExpedicaoPedido.ControleDoItem, 0) AS ExpedicaoPedidoControleDoItem,";
                fCmdSQL += " MovimentoItem.Descricao " + fPescRedut_X + " AS DescricaoProduto, ISNULL(ProdutoFilial.Local,'') AS Local, Produto.Referencia, Produto.NCM, ISNULL(Fornecedor.Nome,'') AS FornecedorNome";
                fCmdSQL += " FROM MovimentoItem";
                fCmdSQL += " LEFT JOIN Produto ON MovimentoItem.Produto = Produto.Codigo";
                // Stock location comes only from the ProdutoFilial row of the sale's own branch.
                fCmdSQL += " LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = Produto.Codigo And ProdutoFilial.Filial = " + Tbl.Field<int>("Filial").ToString();
                fCmdSQL += " LEFT JOIN Forcli AS Fornecedor ON Produto.Fornecedor = Fornecedor.Codigo";
                // A matching ExpedicaoPedido row makes ExpedicaoPedidoControleDoItem nonzero,
                // which triggers the delivered marker under the item. ISNULL turns a missing match
                // into 0.
                fCmdSQL += " LEFT JOIN ExpedicaoPedido ON MovimentoItem.Controle = ExpedicaoPedido.ControleDoItem";
                fCmdSQL += " LEFT JOIN MovimentoItemTexto ON MovimentoItem.Controle = MovimentoItemTexto.ControleDoItem";
                // Items are linked to the header through ItemControle equal to the header's
                // Controle.
                fCmdSQL += " WHERE MovimentoItem.ItemControle = " + Tbl.Field<string>("Controle");
                fCmdSQL += fOrdemAux_X;

                TblFG.OpenService(fCmdSQL, "#temp", "GERAL");

                // With no items the loop is skipped and the totals below still print, with both
                // accumulators at 0.
                if (!TblFG.EOF)
                {
                    do
                    {
                        string byProduto = TblFG.Field<string>("DescricaoProduto");
                        // When extras go below the item (setting "1"), every occurrence of each
                        // chosen value is removed from the description, and then all hyphens are
                        // removed. For example, "Parafuso - REF12" with Referencia "REF12" becomes
                        // "Parafuso ", which is trimmed when printed. If the setting is neither
                        // "0" nor "1", no extras appear anywhere.
                        if (Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressaoAbaixoDosItens == "1")
                        {
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Referencia", CompareMethod.Binary) >= 1 && TblFG.Field<string>("Referencia").Trim() != "")
                                byProduto = byProduto.Replace(TblFG.Field<string>("Referencia"), "");
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Unidade", CompareMethod.Binary) >= 1 && TblFG.Field<string>("UN").Trim() != "")
                                byProduto = byProduto.Replace(TblFG.Field<string>("UN"), "");
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "NCM", CompareMethod.Binary) >= 1 && TblFG.Field<string>("NCM").Trim() != "")
                                byProduto = byProduto.Replace(TblFG.Field<string>("NCM"), "");
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Local", CompareMethod.Binary) >= 1 && TblFG.Field<string>("Local").Trim() != "")
                                byProduto = byProduto.Replace(TblFG.Field<string>("Local"), "");
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Fornecedor", CompareMethod.Binary) >= 1 && TblFG.Field<string>("FornecedorNome").Trim() != "")
                                byProduto = byProduto.Replace(TblFG.Field<string>("FornecedorNome"), "");

                            byProduto = byProduto.Replace("-", "");
                        }

                        // The product code gets width 7, followed by one space and the trimmed
                        // description, then the result is wrapped to the line width.
                        s += Funcoes.QuebraLinha(Funcoes.CFixo(TblFG.Field<string>("Produto"), 7, 0) + " " + byProduto.Trim(), byColuns, byColuns, 1) + Environment.NewLine;

                        double byQtde_X;
                        string s_UN = TblFG.Field<string>("UN");
                        double byValorUnitario_X;
                        double byTotalDesconto_X;

                        // The box path applies when QuantidadeCaixa > 0 and ValorUnitarioAux -
                        // ValorDesconto / QuantidadeCaixa > 0. Division binds first, so 10 - 4 / 2
                        // = 8 > 0 selects it. The && puts the division after the QuantidadeCaixa >
                        // 0 test, so it only runs once that test has passed.
                        if (TblFG.Field<double>("QuantidadeCaixa") > 0 && TblFG.Field<double>("ValorUnitarioAux") - TblFG.Field<double>("ValorDesconto") / TblFG.Field<double>("QuantidadeCaixa") > 0)
                        {
                            byQtde_X = TblFG.Field<double>("QuantidadeCaixa");

                            if (iAuxOcultaDesconto == 0)
                            {
                                // With a discount, the unit price shown is the pre-discount price
                                // per box. For example, TotalItem 16 and ValorDesconto 4 over 2
                                // boxes gives (16 + 4) / 2 = 10.
                                if (TblFG.Field<double>("ValorDesconto") > 0)
                                    byValorUnitario_X = (TblFG.Field<double>("TotalItem") + TblFG.Field<double>("ValorDesconto")) / TblFG.Field<double>("QuantidadeCaixa");
                                else
                                {
                                    // Stored price selection, repeated on the other two paths:
                                    // start from ValorUnitario. If PrecoVendaAnalisado is 2, use
                                    // ValorUnitarioAux when positive; for any other value, use
                                    // ValorUnitarioInformado when positive.
                                    byValorUnitario_X = TblFG.Field<double>("ValorUnitario");
                                    if (TblFG.Field<int>("PrecoVendaAnalisado") == 2)
                                    {
                                        if (TblFG.Field<double>("ValorUnitarioAux") > 0)
                                            byValorUnitario_X = TblFG.Field<double>("ValorUnitarioAux");
                                    }
                                    else
                                    {
                                        if (TblFG.Field<double>("ValorUnitarioInformado") > 0)
                                            byValorUnitario_X = TblFG.Field<double>("ValorUnitarioInformado");
                                    }
                                }

                                // For a customer in the configured group, the pre-discount box
                                // price is forced even when the item has no discount, because that
                                // layout prints no discount column.
                                if (Tbl.Field<double>("Forcli") > 0)
                                {
                                    if (iAuxGerarProdGrupoClientes != 0 &&
                                         iAuxGerarProdGrupoClientes == Tbl.Field<int>("ForcliGrupo"))
                                    {
                                        byValorUnitario_X = (TblFG.Field<double>("TotalItem") + TblFG.Field<double>("ValorDesconto")) / TblFG.Field<double>("QuantidadeCaixa");
                                    }
                                }
                            }
                            else
                            {
                                // With discount hiding on, the box path uses only the stored price
                                // selection, never the TotalItem-based price.
                                byValorUnitario_X = TblFG.Field<double>("ValorUnitario");
                                if (TblFG.Field<int>("PrecoVendaAnalisado") == 2)
                                {
                                    if (TblFG.Field<double>("ValorUnitarioAux") > 0)
                                        byValorUnitario_X = TblFG.Field<double>("ValorUnitarioAux");
                                }
                                else
                                {
                                    if (TblFG.Field<double>("ValorUnitarioInformado") > 0)
                                        byValorUnitario_X = TblFG.Field<double>("ValorUnitarioInformado");
                                }
                            }
                            // On the box path the item discount is always taken as stored,
                            // including when iAuxOcultaDesconto is set. On the quantity path that
                            // setting zeroes it instead.
                            byTotalDesconto_X = TblFG.Field<double>("ValorDesconto");
                        }
                        else
                        {
                            // The quantity path uses the plain quantity and the stored price
                            // selection.
                            byQtde_X = TblFG.Field<double>("Quantidade");
                            byValorUnitario_X = TblFG.Field<double>("ValorUnitario");
                            if (TblFG.Field<int>("PrecoVendaAnalisado") == 2)
                            {
                                if (TblFG.Field<double>("ValorUnitarioAux") > 0)
                                    byValorUnitario_X = TblFG.Field<double>("ValorUnitarioAux");
                            }
                            else
                            {
                                if (TblFG.Field<double>("ValorUnitarioInformado") > 0)
                                    byValorUnitario_X = TblFG.Field<double>("ValorUnitarioInformado");
                            }
                            if (iAuxOcultaDesconto == 0)
                                byTotalDesconto_X = TblFG.Field<double>("ValorDesconto");
                            else
                                byTotalDesconto_X = 0;
                        }
                        // These sums are built from the values shown on each row, so hidden
                        // discounts on the quantity path contribute 0.
                        byTotalDescontoPosti += byTotalDesconto_X;
                        byTotalQuantObtit += byQtde_X;

                        // Values use widths 7, 3, 9, then 8 for the optional discount, then 9,
                        // matching the heading line above.
                        s += Funcoes.CFixo(byQtde_X.ToString("#,##0.00"), 7, 1) + " ";
                        s += Funcoes.CFixo(s_UN, 3, 0) + " ";
                        s += Funcoes.CFixo(byValorUnitario_X.ToString("#,##0.00"), 9, 1) + " ";

                        // The discount column is skipped under the same group condition that
                        // dropped its heading, so both layouts stay aligned.
                        if (Tbl.Field<double>("Forcli") > 0)
                        {
                            if (iAuxGerarProdGrupoClientes != 0 &&
                                 iAuxGerarProdGrupoClientes == Tbl.Field<double>("ForcliGrupo"))
                            {
                            }
                            else
                                s += Funcoes.CFixo(byTotalDesconto_X, 8, 1) + " ";
                        }
                        else
                            s += Funcoes.CFixo(byTotalDesconto_X, 8, 1) + " ";

                        s += Funcoes.CFixo(TblFG.Field<double>("TotalItem").ToString("#,##0.00"), 9, 1) + Environment.NewLine;
                        if (TblFG.Field<double>("ExpedicaoPedidoControleDoItem") > 0)
                            s += "*** JA FOI ENTREGUE ***" + Environment.NewLine;

                        // In below-item mode each chosen extra gets its own labelled line, and
                        // only when its value is not blank.
                        if (Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressaoAbaixoDosItens == "1")
                        {
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Referencia", CompareMethod.Binary) >= 1 && TblFG.Field<string>("Referencia").Trim() != "")
                                s += "Referência: " + TblFG.Field<string>("Referencia") + Environment.NewLine;
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Unidade", CompareMethod.Binary) >= 1 && TblFG.Field<string>("UN").Trim() != "")
                                s += "Unidade: " + TblFG.Field<string>("UN") + Environment.NewLine;
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "NCM", CompareMethod.Binary) >= 1 && TblFG.Field<string>("NCM").Trim() != "")
                                s += "NCM: " + TblFG.Field<string>("NCM") + Environment.NewLine;
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Local", CompareMethod.Binary) >= 1 && TblFG.Field<string>("Local").Trim() != "")
                                s += "Local: " + TblFG.Field<string>("Local") + Environment.NewLine;
                            if (Strings.InStr(Funcoes.glVendaRapidaConfig.CamposAdicionaisImpressao, "Fornecedor", CompareMethod.Binary) >= 1 && TblFG.Field<string>("FornecedorNome").Trim() != "")
                                s += "Fornecedor: " + TblFG.Field<string>("FornecedorNome") + Environment.NewLine;
                        }
                        else
                        {
                            // Outside below-item mode, the location is still printed for company
                            // configuration type 9 when it is non-empty.
                            if (Funcoes.glTblEmp.Field<int>("TipoEmpresaConfiguracao") == 9)
                            {
                                if (TblFG.Field<string>("Local") != "")
                                    s += "Local: " + TblFG.Field<string>("Local");
                            }
                        }

                        // A setting of "1" inserts a blank line after each item.
                        if (Funcoes.glPedidoLojasConfig.LinhaEmBrancoEntreProdutos == "1")
                            s += Environment.NewLine;

                        TblFG.MoveNext();
                    } while (!TblFG.EOF);
                }
                s += new string('-', byColuns) + Environment.NewLine;

                // vTotal starts at ValorProdutos and ends as the amount to pay, while vTotalAux
                // only feeds the products line. For example, with ValorProdutos 90, item discounts
                // of 10 and no header discount, the products line shows 100, the discount line
                // shows 10 and A PAGAR stays 90, because that discount is already inside
                // ValorProdutos.
                double vTotal = Tbl.Field<double>("ValorProdutos");
                double vTotalAux = 0;
                // With any nonzero header discount, the products line shows ValorProdutos
                // unchanged.
                if (Tbl.Field<double>("ValorDesconto") != 0)
                    vTotalAux = vTotal;
                else
                {
                    if (byTotalDescontoPosti > 0)
                        vTotalAux = vTotal + byTotalDescontoPosti;
                    else
                        vTotalAux = vTotal;
                }
                // The value gets width 10 after the label, and the whole line is given width
                // byColuns.
                s += Funcoes.CFixo("TOTAL PRODUTOS " + Funcoes.CFixo(vTotalAux.ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                // The total quantity line appears only when DestacarQtdeTotalProdutos is "1".
                if (Funcoes.glVendaRapidaConfig.DestacarQtdeTotalProdutos == "1")
                    s += Funcoes.CFixo("TOTAL QUANTIDADES " + Funcoes.CFixo(byTotalQuantObtit.ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;


                // Each adjustment printed below, except the header discount, is added to vTotal
                // exactly as stored, so the stored sign decides whether it raises or lowers
                // A PAGAR. The header discount is subtracted.
                if (Tbl.Field<double>("ValorAcrescimo") > 0)
                {
                    // Surcharge and freight are printed and counted only when greater than zero.
                    s += Funcoes.CFixo("ENC.FINANC. " + Funcoes.CFixo(Tbl.Field<double>("ValorAcrescimo").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                    vTotal += Tbl.Field<double>("ValorAcrescimo");
                }

                if (Tbl.Field<double>("ValorFrete") > 0)
                {
                    s += Funcoes.CFixo("FRETE " + Funcoes.CFixo(Tbl.Field<double>("ValorFrete").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                    vTotal += Tbl.Field<double>("ValorFrete");
                }

                // Discount lines: none for a customer in the configured group. Otherwise a
                // positive header discount is printed and subtracted. When the header discount is
                // not positive, the summed item discounts are printed only, since ValorProdutos
                // already reflects them.
                if (Tbl.Field<Int64>("Forcli") > 0)
                {
                    if (iAuxGerarProdGrupoClientes != 0 && iAuxGerarProdGrupoClientes == iForcliGrupo)
                    {
                    }
                    else
                    {
                        if (Tbl.Field<double>("ValorDesconto") > 0)
                        {
                            s += Funcoes.CFixo("(-) DESCONTO " + Funcoes.CFixo(Tbl.Field<double>("ValorDesconto").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                            vTotal -= Tbl.Field<double>("ValorDesconto");
                        }
                        else
                        {
                            if (byTotalDescontoPosti > 0)
                                s += Funcoes.CFixo("(-) DESCONTO " + Funcoes.CFixo(byTotalDescontoPosti.ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                        }
                    }
                }
                else
                {
                    // A sale without a customer cannot match the group, so it always follows the
                    // ordinary discount rules.
                    if (Tbl.Field<double>("ValorDesconto") > 0)
                    {
                        s += Funcoes.CFixo("(-) DESCONTO " + Funcoes.CFixo(Tbl.Field<double>("ValorDesconto").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                        vTotal -= Tbl.Field<double>("ValorDesconto");
                    }
                    else
                    {
                        if (byTotalDescontoPosti > 0)
                            s += Funcoes.CFixo("(-) DESCONTO " + Funcoes.CFixo(byTotalDescontoPosti.ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                    }
                }

                // Unlike the surcharge and freight, the return and credit lines are printed for
                // any nonzero value, negative values included.
                if (Tbl.Field<double>("ValorDevolucao") != 0)
                {
                    s += Funcoes.CFixo("(-) DEVOL.MERC " + Funcoes.CFixo(Tbl.Field<double>("ValorDevolucao").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                    vTotal += Tbl.Field<double>("ValorDevolucao");
                }

                if (Tbl.Field<double>("ValorVale") != 0)
                {
                    s += Funcoes.CFixo("(-) VALE CREDITO " + Funcoes.CFixo(Tbl.Field<double>("ValorVale").ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                    vTotal += Tbl.Field<double>("ValorVale");
                }

                s += Funcoes.CFixo("A PAGAR " + Funcoes.CFixo(vTotal.ToString("###,##0.00"), 10, 1), byColuns, 1) + Environment.NewLine;
                s += new string('-', byColuns) + Environment.NewLine;

                // TblX lists the payment methods used on the sale; vTroco sums their change
                // amounts.
                CentralDranolixCS.net.Recordset TblX = new CentralDranolixCS.net.Recordset();
                double vTroco = 0;

                fCmdSQL = "";
                fCmdSQL += " SELECT CondicoesPgto.Nome,  MovimentoCondicaoPgto.Valor, MovimentoCondicaoPgto.Troco, MovimentoCondicaoPgto.ValorDesconto, MovimentoCondicaoPgto.ValorAcrescimo";
                fCmdSQL += " FROM MovimentoCondicaoPgto";
                fCmdSQL += " INNER JOIN CondicoesPgto ON CondicoesPgto.Codigo = MovimentoCondicaoPgto.CondicaoPgto";
                fCmdSQL += " WHERE ItemControle = " + Tbl.Field<string>("Controle");
                TblX.OpenService(fCmdSQL, "#temp", "GERAL");
                if (!TblX.EOF)
                {
                    do
                    {
                        // The column heading is written when AbsolutePosition is 0, and the change
                        // and separator lines when it equals RecordCount.
                        if (TblX.AbsolutePosition == 0)
                            s += Funcoes.CFixo("Forma Pgto", byColuns - 10, 0) + Funcoes.CFixo("Valor", 10, 1) + Environment.NewLine;

                        double vValorAtual = TblX.Field<double>("Valor");

                        // For a customer in the configured group, each payment is shown before its
                        // own discount or surcharge. Valor 95 with ValorDesconto 5 prints 100, and
                        // with no discount the surcharge is subtracted instead.
                        if (iAuxGerarProdGrupoClientes != 0 && iAuxGerarProdGrupoClientes == iForcliGrupo)
                        {
                            if (TblX.Field<double>("ValorDesconto") > 0)
                                vValorAtual += TblX.Field<double>("ValorDesconto");
                            else
                                vValorAtual -= TblX.Field<double>("ValorAcrescimo");
                        }

                        s += Funcoes.CFixo(TblX.Field<string>("Nome"), byColuns - 10, 0) + Funcoes.CFixo(vValorAtual.ToString("###,##0.00"), 10, 1) + Environment.NewLine;
                        // Change accumulates across all rows and is printed once, after the last
                        // row, only when positive.
                        vTroco += TblX.Field<double>("Troco");
                        if (TblX.AbsolutePosition == TblX.RecordCount)
                        {
                            if (vTroco > 0)
                                s += Funcoes.CFixo("Troco", byColuns - 10, 0) + Funcoes.CFixo(vTroco.ToString("###,##0.00"), 10, 1);
                            s += new string('-', byColuns) + Environment.NewLine;
                        }
                        TblX.MoveNext();
                    } while (!TblX.EOF);
                }

                string[] xAux_X;
                xAux_X = new string[999];

                // Payment condition notes print only under setting "1". They are split on
                // Environment.NewLine, and each line is trimmed and wrapped separately.
                if (Funcoes.glPedidoLojasConfig.ImprimirObsFormaPgto == "1")
                {
                    if (Tbl.Field<string>("CondicoesPgtoObs") != "")
                    {
                        xAux_X = Strings.Split(Tbl.Field<string>("CondicoesPgtoObs"), Environment.NewLine, -1, CompareMethod.Binary);
                        for (int j = 0; j < xAux_X.Length; j++)
                            s += Funcoes.QuebraLinha(xAux_X[j].Trim(), byColuns, byColuns, 1) + Environment.NewLine;
                    }
                }

                // Each observation block opens with its label followed by dashes filling the rest
                // of the line: 64 - 5 = 59.
                if (Tbl.Field<string>("Observacao1") != "")
                {
                    s += "OBS1 ";
                    s += new string('-', byColuns - Strings.Len("OBS1 ")) + Environment.NewLine;
                    s += Funcoes.QuebraLinha(Tbl.Field<string>("Observacao1"), byColuns, 0, 0);
                }
                if(Tbl.Field<string>("Observacao2") != "")
                {
                    s += "OBS2 ";
                    s += new string('-', byColuns - Strings.Len("OBS2 ")) + Environment.NewLine;
                    s += Funcoes.QuebraLinha(Tbl.Field<string>("Observacao2"), byColuns, 0, 0);
                }
                // The delivery date prints only when Funcoes.IsDate accepts the stored text, which
                // is printed as read.
                if (Funcoes.IsDate(Tbl.Field<string>("DataEntrega")))
                    s += "Data Entrega: " + Tbl.Field<string>("DataEntrega") + Environment.NewLine;


                // Each line of the delivery note gets the five-character "Obs: " prefix. Its wrap
                // call receives byColuns - 5 = 59, the room left after that prefix.
                if (Tbl.Field<string>("MovimentoTexto").Length > 0)
                {
                    xAux_X = Strings.Split(Tbl.Field<string>("MovimentoTexto"), Environment.NewLine, -1, CompareMethod.Binary);
                    for (int i = 0; i < xAux_X.Length; i++)
                        s += "Obs: " + Funcoes.QuebraLinha(xAux_X[i].Trim(),byColuns - 5, byColuns, 0) + Environment.NewLine;
                }

                // The closing separator depends on the delivery date alone, not on whether any
                // note lines were printed.
                if (Funcoes.IsDate(Tbl.Field<string>("DataEntrega")))
                    s += new string('-', byColuns) + Environment.NewLine;


                // The terminal message is added whenever Funcoes.glTermMsgCupom is not empty.
                if (Funcoes.glTermMsgCupom != "")
                    s += Funcoes.QuebraLinha(Funcoes.glTermMsgCupom, byColuns, 0, 0) + Environment.NewLine;

                // The instalment table is considered only for IndiceFormaPgto 2 or 8.
                if (Tbl.Field<byte>("IndiceFormaPgto") == 2 || Tbl.Field<byte>("IndiceFormaPgto") == 8) // Creário
                {
                    bool bAuxFG = true;

                    // The operator is asked only when PerguntarSeQuerImprimirParcelamento is "1";
                    // answering No skips the table.
                    if (Funcoes.glPedidoLojasConfig.PerguntarSeQuerImprimirParcelamento == "1")
                    {
                        if (MessageBox.Show("Imprimir Parcelamento ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            bAuxFG = false;
                    }

                    if (bAuxFG)
                    {
                        fCmdSQL = "";
                        fCmdSQL += " SELECT DataVcto, Valor, TipoContasGERAL.Nome AS NomeTipoContas, Grupo,";
                        // TipoContas 1, or the header's TipoContasEntrada, is labelled 'Entrada'.
                        // Any other row shows its instalment number converted to NVARCHAR(2).
                        fCmdSQL += " CASE TipoContas WHEN 1 THEN 'Entrada' WHEN " + Tbl.Field<string>("TipocontasEntrada") + " THEN 'Entrada' ELSE CONVERT(NVARCHAR(2), Parcela) END AS Tipo";
                        fCmdSQL += " FROM NotaSaidaParcela";
                        fCmdSQL += " LEFT JOIN TipoContasGERAL ON NotaSaidaParcela.TipoContas = TipoContasGERAL.Codigo";
                        // Rows with TipoContas 2 or the header's TipoContasJuroFin are left out.
                        fCmdSQL += " WHERE TipoContas <> 2 AND TipoContas <> " + Tbl.Field<string>("TipocontasJuroFin") + " AND Controle = " + Tbl.Field<string>("Controle");
                        fCmdSQL += " ORDER BY Parcela, Prazo, Datavcto, NotaSaidaParcela.Controle";

                        // fTbl2 is a shared recordset field. It is reused at the end of this
                        // method for the printed flag, which is why it is cleared there first.
                        fTbl2.OpenService(fCmdSQL, "#temp", "GERAL");
                        if (!fTbl2.EOF)
                        {
                            s += Environment.NewLine + Environment.NewLine;

                            s += new string('-', byColuns) + Environment.NewLine;
                            // The title gets byColuns - 2 = 62 so the two bars complete the line.
                            s += "|" + Funcoes.Centralizar("P A R C E L A M E N T O", byColuns - 2, false) + "|" + Environment.NewLine;
                            s += new string('-', byColuns) + Environment.NewLine;
                            // Column widths add up to byColuns: the bars, four separating spaces,
                            // 4 for Parc, 10 for the date, 20 for the
                            // description, and byColuns - 39 for the value. The rows below must
                            // use the same widths.
                            s += "|" + Funcoes.CFixo("Parc", 4, 1) + " " + Funcoes.CFixo("Data Vcto", 10, 0) + " " + Funcoes.CFixo("Descrição", 20, 0) + " " + Funcoes.CFixo("Valor", byColuns - 39, 1) + "|" + Environment.NewLine;
                            s += new string('-', byColuns) + Environment.NewLine;

                            do
                            {
                                // A numeric instalment label is formatted as two digits, so 3
                                // prints as 03; 'Entrada' is passed as it is.
                                if (Funcoes.IsNumeric(fTbl2.Field<string>("Tipo")))
                                    s += "|" + Funcoes.CFixo(Funcoes.Format(fTbl2.Field<string>("Tipo"), "00"), 4, 1) + " ";
                                else
                                    s += "|" + Funcoes.CFixo(fTbl2.Field<string>("Tipo"), 4, 1) + " ";
                                // The due date is printed only for Grupo 1; other rows show a run
                                // of dashes in its place.
                                if (fTbl2.Field<int>("Grupo") == 1)
                                    s += Funcoes.CFixo(fTbl2.Field<string>("DataVcto"), 10, 0) + " ";
                                else
                                    s += Funcoes.CFixo("----------", 10, 1) + " ";
                                s += Funcoes.CFixo(fTbl2.Field<string>("NomeTipoContas"), 20, 0) + " ";
                                // The value is read as decimal and given width byColuns - 39 = 25,
                                // matching the heading.
                                s += Funcoes.CFixo(fTbl2.Field<decimal>("Valor").ToString("###,##0.00"), byColuns - 39, 1) + "|" + Environment.NewLine;

                                // With setting "1" a separator follows every row, and the
                                // separator after the table is then skipped to avoid a doubled
                                // line.
                                if (Funcoes.glPedidoLojasConfig.ParcelamentoEspacoEntreLinhas == "1")
                                    s += new string('-', byColuns) + Environment.NewLine;

                                fTbl2.MoveNext();
                            } while (!fTbl2.EOF);

                            if (Funcoes.glPedidoLojasConfig.ParcelamentoEspacoEntreLinhas != "1")
                                s += new string('-', byColuns) + Environment.NewLine;
                        }
                    }
                }
            }
            else
                s = "";

            // sRodape is the footer appended after s on every printed copy.
            string sRodape = "";

            // The payment or commitment footer applies to IndiceFormaPgto 2 or 5 or operation type
            // 3; other sales use the delivery signature rule below.
            if (Tbl.Field<byte>("IndiceFormaPgto") == 2 || Tbl.Field<byte>("IndiceFormaPgto") == 5 || Tbl.Field<int>("TipoOperacaoCod") == 3) // Creário / Condicional
            {
                if( !bySomentePromissoria )
                {
                    // The commitment text is added only in full mode, for settings "1" or "2", and
                    // only when the text is non-empty.
                    if (Funcoes.glPedidoLojasConfig.ImpressaoTermoCompromisso == "1" || Funcoes.glPedidoLojasConfig.ImpressaoTermoCompromisso == "2")
                    {
                        string byAux = Funcoes.glPedidoLojasConfig.TextoTermoCompromisso;
                        if (byAux != "")
                        {
                            sRodape = Environment.NewLine + Environment.NewLine;
                            sRodape += Funcoes.QuebraLinha(byAux, byColuns, 0, 0) + Environment.NewLine;
                        }
                    }
                }

                // In full mode with promissory printing off ("0" or empty), a goods-received
                // signature block is added unless SemDeclaração holds another value.
                // Promissory-only calls, or promissory printing on, go to the note branch instead.
                if ((Funcoes.glPedidoLojasConfig.ImprimirNotaPromissoria == "0" || Funcoes.glPedidoLojasConfig.ImprimirNotaPromissoria == "") && !bySomentePromissoria)
                {
                    if (Funcoes.glVendaRapidaConfig.SemDeclaração == "0" || Funcoes.glVendaRapidaConfig.SemDeclaração == "")
                    {
                        sRodape += Environment.NewLine + Environment.NewLine;
                        sRodape += "ASS:" + Environment.NewLine;
                        sRodape += Funcoes.Centralizar("______________________________", byColuns, false) + Environment.NewLine;
                        sRodape += Funcoes.Centralizar("Recebimento de Mercadoria", byColuns, false) + Environment.NewLine;
                        sRodape += Environment.NewLine;
                    }
                }
                else
                {
                    // With no prompt configured the note is always added; otherwise it is added
                    // only if the operator answers Yes.
                    if (Funcoes.glPedidoLojasConfig.PerguntarSeQuerImprimirPromissoria == "0" || Funcoes.glPedidoLojasConfig.PerguntarSeQuerImprimirPromissoria == "")
                    {
                        sRodape += Environment.NewLine + Environment.NewLine;
                        // The note text is built by MontaTextoNotaPromissoria from the form name,
                        // the width and the sale's Controle.
                        sRodape += MontaTextoNotaPromissoria("frmVendaRapida", byColuns, Tbl.Field<double>("Controle"));
                    }
                    else
                    {
                        if (MessageBox.Show("Imprimir Promissória ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            sRodape += Environment.NewLine + Environment.NewLine;
                            sRodape += MontaTextoNotaPromissoria("frmVendaRapida", byColuns, Tbl.Field<double>("Controle"));
                        }
                    }
                }
            }
            else
            {
                // Other sales get the signature block for operation type 4 or for the configured
                // future-delivery payment condition. Here SemDeclaração must be exactly "0"; an
                // empty value does not qualify.
                if (Tbl.Field<int>("TipoOperacaoCod") == 4 || Funcoes.glGERALConfig.CondicaoPgtoPedidoGeradoPorEntregaFutura == Tbl.Field<string>("FormaPgto")) // Pedidos via Orçamento sem pagamento /(condicaoPgto 000 / FormaPagto não informada)
                {
                    if (Funcoes.glVendaRapidaConfig.SemDeclaração == "0")
                    {
                        sRodape += Environment.NewLine + Environment.NewLine;
                        sRodape += "ASS: " + Environment.NewLine;
                        sRodape += Funcoes.Centralizar("______________________________", byColuns, false) + Environment.NewLine;
                        sRodape += Funcoes.Centralizar("Recebimento de Mercadoria", byColuns, false) + Environment.NewLine;
                        sRodape += Environment.NewLine;
                    }
                }

            }

            // In full mode s always holds at least the heading, so printing runs. In
            // promissory-only mode it runs even when sRodape is empty.
            if( s != "" || bySomentePromissoria)
            {
                int byVias;
                // Conditional sales use their own copy count, and every other sale uses the
                // general one.
                if (Tbl.Field<int>("TipoOperacaoCod") == 3)
                    byVias = Convert.ToInt32(Funcoes.glVendaRapidaConfig.NumViaCondicional); // CONDICIONAL
                else
                    byVias = Convert.ToInt32(Funcoes.glVendaRapidaConfig.NumViasImpressao);

                // A configured count of 0 still prints one copy.
                if (byVias == 0)
                    byVias = 1;

                for (int iVias = 0; iVias < byVias; iVias++)
                {
                    // Both calls print the same text and differ only in the sixth argument, which
                    // follows NaoImprimirNFCE.
                    if (Funcoes.glVendaRapidaConfig.NaoImprimirNFCE == "1")
                        Funcoes.ImprimirTextoBinario(s + sRodape, "", "", "", true, true, "", false);
                    else
                        Funcoes.ImprimirTextoBinario(s + sRodape, "", "", "", true, false, "", false);
                }
            }
                

            // fTbl2 is cleared and refilled with Impresso = -1, and AtribuirDataOperador is
            // applied to it. Its Update(false) text then sits between the table name and the WHERE
            // clause.
            fTbl2.Clear();
            fTbl2.Add("Impresso", -1);
            Funcoes.glCommander.AtribuirDataOperador(fTbl2);
            // The row is marked as printed whenever the header was found, including
            // promissory-only calls. Each call passes a new Guid.
            Funcoes.ExecuteService("UPDATE Movimento " + fTbl2.Update(false) + " WHERE Controle = " + Tbl.Field<string>("Controle"), "GERAL", Guid.NewGuid());
            return true;
        }
    }
}
