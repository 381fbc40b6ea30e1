/*
 * Collects shared static helpers that check or change store-credit vouchers (ValeTroco), payments,
 * discount and surcharge rules, operator permissions, fiscal nature and reporting dates. It also
 * holds plain text, e-mail, calendar, color and registry utilities. Most database helpers build a
 * T-SQL batch by string concatenation, run it against the GERAL database through
 * Recordset.OpenService or ExecuteService, and then read a single result row or walk rows with
 * EOF/MoveNext. Several methods read shared globals such as glOperCodigo, glTerminalCodigo,
 * glGERALConfig and the filial data, and SetarTipoAcesso writes glTipoAcesso. GerarValePresente
 * chains several helpers: it numbers and inserts a voucher, lays out a receipt with Centralizar
 * and QuebraLinha, and prints it through ImprimirTextoBinario.
 */
using CentralCompumateCS.net;
using CentralNFe.Net;
using ExtensionMethods;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static CentralCompumateCS.net.Commander;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {
        /// <summary>
        /// Reverses voucher effects tied to a movement, but only when the movement has a payment
        /// line whose condition is the voucher-credit code given. Vouchers the movement consumed
        /// have their return data cleared, and vouchers it emitted are deleted. If no such payment
        /// line exists, nothing is changed.
        /// </summary>
        public static void ValeTrocoRestaurar(Double byCtrlMov, Int32 byCodigoPgtoValeCredito)
        {
            var lbTemp = new Recordset();
            var rsTemp = new Recordset();
            var wColumns = new Recordset();
            // The row only proves that the payment line exists; the ItemControle read back from it
            // equals byCtrlMov, because byCtrlMov is the filter.
            lbTemp.OpenService("SELECT ItemControle FROM MovimentoCondicaoPgto WHERE ItemControle = " + byCtrlMov + " AND CondicaoPgto = " + byCodigoPgtoValeCredito, "MovimentoCondicaoPgto", "GERAL");        // byCtrlMov here is a actually Controle field
            if (!lbTemp.EOF)
            {
                // restore and wipe ValeTroco.ControleNotaRetorno
                rsTemp.OpenService("SELECT * FROM ValeTroco WHERE ControleNotaRetorno = " + lbTemp.Field<String>("ItemControle"), "MovimentoCondicaoPgto", "GERAL");
                // Only vouchers whose ControleNotaRetorno points to this movement are reset; with
                // none, the reset is skipped but the deletion below still runs.
                if (!rsTemp.EOF)
                {
                    // The Recordset is used here only as a column/value list for the SET clause.
                    // All return fields go back to zero and DataRetorno to null, so the vouchers
                    // read as not redeemed.
                    wColumns.Clear();
                    wColumns.Add("DataRetorno", "null", true);
                    wColumns.Add("CaixaRetorno", 0);
                    wColumns.Add("FilialRetorno", 0);
                    wColumns.Add("OperadorRetorno", 0);
                    wColumns.Add("ControleNotaRetorno", 0);
                    wColumns.Add("ValorUtilizado", 0);
                    // Runs on the finished list just before Update(false) renders it into the
                    // UPDATE text.
                    glCommander.AtribuirDataOperador(wColumns);
                    ExecuteService("UPDATE GERAL..ValeTroco " + wColumns.Update(false) + " WHERE ControleNotaRetorno = " + lbTemp.Field<String>("ItemControle"), "GERAL", Guid.NewGuid());
                }
                // remove ValeTroco
                ExecuteService("DELETE FROM ValeTroco WHERE ControleNotaEmissao = " + byCtrlMov, "GERAL", Guid.NewGuid());
            }
        }


        /// <summary>
        /// Decides whether an operator may consult (0), alter (1) or pick new (2) for an order
        /// status within a profile, and optionally warns the user when the answer is no.
        /// </summary>
        public static Boolean OperadorStatusPermissaoTipo(Int32 byCodigoOperador, Int32 byCodigoStatus, Int32 byConsultar0_Alterar1_Novo2, Boolean byMostrarMensagem = true, Int32 byPerfil = 0)
        {
            // Status 0 and the global operator 99999 always pass. The second test checks
            // glOperCodigo, not byCodigoOperador.
            if (byCodigoStatus == 0 || glOperCodigo == 99999)
                return true;

            String SQL = "";
            Recordset lbTemp = new Recordset();
            Boolean lbRetorno = false;

            SQL += " DECLARE @Contador INTEGER";
            SQL += " DECLARE @OperadorStatusPedido INTEGER";
            SQL += " SET @Contador = 0";
            SQL += " SET @OperadorStatusPedido = 0";
            // Counts restriction rows across all operators for the profile. A count of zero means
            // the profile is unrestricted and everyone passes.
            SQL += " SELECT @Contador = COUNT(*) FROM OperadorStatusPedido INNER JOIN StatusPedido ON OperadorStatusPedido.StatusCodigo = StatusPedido.Codigo WHERE StatusPedido.Perfil = " + byPerfil;
            // The variable stays 0 unless this operator has a row for the same status and access
            // type, so a non-zero value means granted.
            SQL += " Select @OperadorStatusPedido = Operador from OperadorStatusPedido WHERE Operador = " + byCodigoOperador + " AND Tipo = " + byConsultar0_Alterar1_Novo2 + " AND StatusCodigo = " + byCodigoStatus;
            SQL += " SELECT @Contador AS Contador, @OperadorStatusPedido AS OperadorStatusPedido";

            lbTemp.OpenService(SQL, "#TEMP", "GERAL");

            // An empty result leaves lbRetorno false, which is treated as a refusal and shows the
            // message.
            if (!lbTemp.EOF)
            {
                // operador sem restrição
                if (lbTemp.Field<Int32>("Contador") == 0)
                    return true;

                // operador com restrição
                if (lbTemp.Field<Int32>("OperadorStatusPedido") == 0)
                    lbRetorno = false;
                else
                    lbRetorno = true;
            }

            if (!lbRetorno)
            {
                // Builds the warning from the access type, e.g. type 1 gives "Operador não tem
                // permissão para 'ALTERAR' neste Status". A type outside 0..2 leaves the quotes
                // empty.
                String lsMsg = "Operador não tem permissão para '";

                if (byConsultar0_Alterar1_Novo2 == 0)
                    lsMsg += "CONSULTAR";
                if (byConsultar0_Alterar1_Novo2 == 1)
                    lsMsg += "ALTERAR";
                if (byConsultar0_Alterar1_Novo2 == 2)
                    lsMsg += "selecionar NOVO";
                lsMsg += "' neste Status";

                if (byMostrarMensagem)
                {
                    MessageBox.Show(lsMsg, "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // The result is the same whether or not the message is shown; byMostrarMensagem only
            // controls the dialog.
            return lbRetorno;
        }



        /// <summary>
        /// Recebe como parâmetro DOUBLE para simular um CTRL de BIG INT do SQL
        /// </summary>
        /// <param name="byCtrl"></param>
        public static Boolean JaTemPagamento(Double byCtrl, String byWHEREAdicional = "")
        {
            // Asks the stored procedure TemPagamento whether the control has a payment, reading
            // its answer from an OUTPUT parameter.
            Recordset rsTemp = new Recordset();
            String SQL = "";

            SQL += " DECLARE @TemPagamento INT";
            SQL += " EXEC TemPagamento 'CRP0001', " + byCtrl + ", @TemPagamento OUTPUT";
            // Extra text is appended after the OUTPUT argument as further procedure arguments. The
            // caller must pass it already formatted as SQL, e.g. a quoted string.
            if (byWHEREAdicional.Trim() != "")
            {
                SQL += ", " + byWHEREAdicional;
            }
            SQL += " SELECT @TemPagamento AS TemPagamento";

            rsTemp.OpenService(SQL, "#temp", "GERAL");
            if (!rsTemp.EOF)
            {
                // Only the value 1 counts as paid; any other value, or no row, returns false.
                if (rsTemp.Field<Int32>("TemPagamento") == 1)
                    return true;
            }

            return false;
        }


        public static Boolean BoletoVinculado(Double byCtrl)
        {
            // Unlike JaTemPagamento, this reads the procedure's RETURN value (EXEC @var = proc)
            // instead of an OUTPUT parameter, and true means exactly 1.
            Recordset rsTemp = new Recordset();
            String SQL = "";

            SQL += " DECLARE @BoletoVinculado INT";
            SQL += " EXEC @BoletoVinculado = BoletoVinculado 'CRP0001', " + byCtrl;
            SQL += " SELECT @BoletoVinculado AS BoletoVinculado";

            rsTemp.OpenService(SQL, "#temp", "GERAL");
            if (!rsTemp.EOF)
            {
                if (rsTemp.Field<Int32>("BoletoVinculado") == 1)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// if byRetornarCodigo == 0 retorn desconto ou acrescimo
        /// if byRetornarCodigo == 1 retorn ID
        /// </summary>
        /// <param name="by_0Desc_1Acre"></param>
        /// <param name="byCliente"></param>
        /// <param name="byVendedor"></param>
        /// <param name="byProduto"></param>
        /// <param name="byGrupo"></param>
        /// <param name="byCondPgto"></param>
        /// <param name="byRetornarCodigo"></param>
        /// <param name="byUF"></param>
        /// <returns></returns>
        public static Double DescontoAcrescimoItem(Byte by_0Desc_1Acre, Int64 byCliente, Int64 byVendedor, Double byProduto, Int64 byGrupo, Int64 byCondPgto, Byte byRetornarCodigo = 0, String byUF = "")
        {
            // Finds the first DescontoVendedor rule that fits the item's client, seller, product,
            // group, payment condition and UF. It returns that rule's Desconto or Acrescimo, or
            // its Controle when byRetornarCodigo is 1, and 0 when no rule fits. The first query
            // fetches client and product attributes; the second fetches candidate rules ordered by
            // priority; the loop rejects rules whose filled columns disagree.
            Recordset rsTemp = new Recordset();
            String SQL = "";

            SQL += " DECLARE @ProdutoCateg INT";
            SQL += " DECLARE @ForcliTipoDoc INT";
            SQL += " DECLARE @ForcliProdutorRural INT";
            SQL += " DECLARE @GrupoNivel VARCHAR(MAX)";
            SQL += " SET @ProdutoCateg = 0";
            SQL += " SET @ForcliTipoDoc = 0";
            SQL += " SET @ForcliProdutorRural = 0";
            SQL += " SET @GrupoNivel = ''";
            // Each SELECT only assigns when a row exists, so a missing product, client or group
            // leaves the defaults 0 or '' set above.
            SQL += " SELECT @ProdutoCateg = Categoria FROM Produto WHERE Codigo = " + byProduto;
            SQL += " SELECT @ForcliTipoDoc = TipoDocumento, @ForcliProdutorRural = ProdutorRural FROM Forcli WHERE Codigo = " + byCliente;
            SQL += " SELECT @GrupoNivel = Nivel FROM GrupoProduto WHERE Codigo = " + byGrupo;
            SQL += " SELECT @ProdutoCateg AS ProdutoCateg, @ForcliTipoDoc AS ForcliTipoDoc, @ForcliProdutorRural AS ForcliProdutorRural, @GrupoNivel AS GrupoNivel";
            rsTemp.OpenService(SQL, "#temp", "GERAL");

            // The batch always yields one row, because it selects variables rather than table
            // rows, so these reads do not need an EOF check.
            Int32 wncliTipoDoc = rsTemp.Field<Int32>("ForcliTipoDoc");
            // The client flag is turned into the text "Sim"/"Não" because the rule column
            // ProdutorRural is compared as text in the loop.
            String wcliProdutorRural = "Não";
            if (rsTemp.Field<Int32>("ForcliProdutorRural") == 1)
                wcliProdutorRural = "Sim";

            String wGrupoNivel = rsTemp.Field<String>("GrupoNivel");

            SQL = "";
            SQL += " SELECT DescontoVendedor.*, ISNULL(GrupoProduto.Nivel, '') AS NivelConfigurado";
            SQL += " FROM DescontoVendedor";
            SQL += " LEFT JOIN GrupoProduto ON DescontoVendedor.Grupo = GrupoProduto.Codigo";
            // Picks rules that define a non-negative value for the requested kind, so a rule can
            // serve discounts, surcharges or both.
            if (by_0Desc_1Acre == 0)     // Descontos
                SQL += " WHERE Desconto >= 0";
            else
                SQL += " WHERE Acrescimo >= 0";

            // Joins each supplied key (positive number or non-empty UF) with OR, then cuts the
            // trailing OR and closes the parenthesis. With no key at all, the filter is dropped
            // entirely. Otherwise a rule is fetched only if it names at least one of the keys, so
            // rules with every key column empty are left out.
            String lsWHERE = "";
            lsWHERE += " AND (";
            if (byCliente > 0)
                lsWHERE += " Cliente = " + byCliente + " OR ";
            if (byVendedor > 0)
                lsWHERE += " Vendedor = " + byVendedor + " OR ";
            if (byProduto > 0)
                lsWHERE += " Produto = " + byProduto + " OR ";
            if (byGrupo > 0)
                lsWHERE += " Grupo = " + byGrupo + " OR ";
            if (byCondPgto > 0)
                lsWHERE += " CondicaoPgto = " + byCondPgto + " OR ";
            if (byUF != "")
                lsWHERE += " UF = '" + EscaparSQL(byUF) + "' OR ";
            // remove the OR from the last condition
            if (lsWHERE == " AND (")
                lsWHERE = "";
            else
                lsWHERE = lsWHERE.Substring(1, lsWHERE.Length - 4) + ")";

            // add WHERE of ProdutoCateg
            if (rsTemp.Field<Int32>("ProdutoCateg") > 0)
                lsWHERE += " AND (DescontoVendedor.CategoriaProduto = -1 OR DescontoVendedor.CategoriaProduto = " + rsTemp.Field<String>("ProdutoCateg") + ") ";

            // When the product has a category, rules must have CategoriaProduto -1 (any) or that
            // category; this is why the loop does not check the category again.
            SQL += lsWHERE;
            // Within the same Prioridade, DESC puts rules with a filled key before rules with 0 or
            // empty in that column, so the more specific rule is tested first.
            SQL += " ORDER BY Prioridade, Cliente DESC, Vendedor DESC, UF DESC, Produto DESC, Grupo DESC, CondicaoPgto DESC";

            rsTemp.OpenService(SQL, "#temp", "GERAL");

            // Because the first fitting row returns at once, the ORDER BY decides which rule wins.
            while (!rsTemp.EOF)
            {
                // Each filled column on the rule (positive number or non-empty text) must equal
                // the input; empty columns act as wildcards.
                Boolean lbContinua = true;

                // Cliente
                if (rsTemp.Field<Int32>("Cliente") > 0)
                {
                    if (rsTemp.Field<Int64>("Cliente") != byCliente)
                        lbContinua = false;
                }

                // Vendedor
                if (rsTemp.Field<Int32>("Vendedor") > 0)
                {
                    if (rsTemp.Field<Int64>("Vendedor") != byVendedor)
                        lbContinua = false;
                }

                // UF
                if (rsTemp.Field<String>("UF") != "")
                {
                    if (rsTemp.Field<String>("UF") != byUF)
                        lbContinua = false;
                }

                // Produto
                if (rsTemp.Field<Int32>("Produto") > 0)
                {
                    if (rsTemp.Field<Double>("Produto") != byProduto)
                        lbContinua = false;
                }

                // TipoDocumento      0=Nenhum  1=CPF    2=CNPJ
                if (rsTemp.Field<Int32>("TipoDocumento") > 0)
                {
                    // TipoDocumento is matched against the client's document type read earlier,
                    // not against a parameter.
                    if (rsTemp.Field<Int32>("TipoDocumento") != wncliTipoDoc)
                        lbContinua = false;
                }

                // ProdutorRural
                if (rsTemp.Field<String>("ProdutorRural") != "")
                {
                    if (rsTemp.Field<String>("ProdutorRural") != wcliProdutorRural)
                        lbContinua = false;
                }

                // Grupo
                if (rsTemp.Field<Int32>("Grupo") > 0 && lbContinua)
                {
                    // A group rule does not compare group codes. It matches by level range and
                    // fails when the item's group has no level. For example, if the configured
                    // level yields 12, the upper bound is built from the level text with 9999
                    // appended, giving 129999, so an item level yielding 123 fits but 13 does not.
                    lbContinua = false;
                    if (wGrupoNivel != "")
                    {
                        // Nivel
                        if (Convert.ToDouble(SoNumeros(wGrupoNivel)) >= Convert.ToDouble(SoNumeros(rsTemp.Field<String>("NivelConfigurado"))) && Convert.ToDouble(SoNumeros(wGrupoNivel)) <= Convert.ToDouble(SoNumeros(rsTemp.Field<String>("NivelConfigurado") + "9999")))
                            lbContinua = true;
                    }
                }

                // CondicaoPgto
                if (rsTemp.Field<Int32>("CondicaoPgto") > 0)
                {
                    // The condition check runs after the group check and can still reject a rule
                    // the group range accepted.
                    if (rsTemp.Field<Int32>("CondicaoPgto") != byCondPgto)
                        lbContinua = false;
                }

                // CATEGORIA já comparado na Query

                // achou
                if (lbContinua)
                {
                    // byRetornarCodigo 0 returns the rule's value for the kind requested; any
                    // other value returns its Controle key.
                    if (byRetornarCodigo == 0)
                    {
                        if (by_0Desc_1Acre == 0)
                            return rsTemp.Field<Double>("Desconto");
                        else
                            return rsTemp.Field<Double>("Acrescimo");
                    }
                    else
                    {
                        return rsTemp.Field<Double>("Controle");
                    }
                }

                rsTemp.MoveNext();
            }

            // Zero means no rule fitted, which callers cannot tell apart from a rule whose value
            // is 0.
            return 0;
        }


        /// <summary>
        /// Asks the stored procedure VerificaDataBase whether a date is allowed for the filial and
        /// module code (0 to 4 per the parameter name); returns true only when the procedure
        /// reports no message.
        /// </summary>
        public static Boolean VerificaDataBase(Int32 byFilial, Byte by_0Fat_1Est_2CC_3CTB_4LIV, String byData, Byte byComMSG = 1)
        {
            // A text that is not a date returns false without querying the database or showing
            // anything.
            if (!IsDate(byData)) return false;

            Recordset rsTemp = new Recordset();
            String SQL = "";

            SQL += " DECLARE @Msg NVARCHAR(4000)";
            // The date is sent month-first, e.g. 31/01 of a year becomes '01/31/yyyy'.
            SQL += " EXEC VerificaDataBase 'CRP0001'," + byFilial + "," + by_0Fat_1Est_2CC_3CTB_4LIV + ",'" + Convert.ToDateTime(byData).ToString("MM/dd/yyyy") + "', " + byComMSG + ", @Msg OUTPUT";
            SQL += " SELECT @Msg AS Mensagem";
            rsTemp.OpenService(SQL, "#temp", "GERAL");
            if (!rsTemp.EOF)
            {
                // Any non-empty message blocks the date. The text FALSE, in any case, blocks it
                // silently, and any other text is shown to the user first.
                if (rsTemp.Field<String>("Mensagem") != "")
                {
                    if (rsTemp.Field<String>("Mensagem").ToUpper() != "FALSE")
                    {
                        MessageBox.Show(rsTemp.Field<String>("Mensagem"), "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// byCtrlNotaRetorno é o Movimento.Controle
        /// </summary>
        /// <param name="byCtrlNotaRetorno"></param>
        public static void ValeCreditoExcluir(String byCtrlNotaRetorno)
        {
            // For each voucher redeemed against the movement, clears its return fields, runs the
            // Exclusao procedure on vouchers emitted by the same movement, and sets the movement's
            // ValorVale to 0. With no redeemed voucher, nothing runs.
            Recordset rsTemp = new Recordset();
            Recordset rstmp = new Recordset();

            // Vouchers are handled in NumVale order; rstmp drives the loop while rsTemp is reused
            // as the column list for each UPDATE.
            rstmp.OpenService("SELECT NumVale FROM ValeTroco WHERE ControleNotaRetorno = " + byCtrlNotaRetorno + " ORDER BY NumVale", "ValeTroco", "GERAL");
            while (!rstmp.EOF)
            {
                // Unlike ValeTrocoRestaurar, this reset also zeroes TerminalRetorno.
                rsTemp.Clear();
                rsTemp.Add("DataRetorno", "null", true);
                rsTemp.Add("CaixaRetorno", 0);
                rsTemp.Add("TerminalRetorno", 0);
                rsTemp.Add("FilialRetorno", 0);
                rsTemp.Add("OperadorRetorno", 0);
                rsTemp.Add("ControleNotaRetorno", 0);
                rsTemp.Add("ValorUtilizado", 0);
                glCommander.AtribuirDataOperador(rsTemp);
                ExecuteService("UPDATE ValeTroco " + rsTemp.Update(false) + " WHERE NumVale = " + rstmp.Field<String>("NumVale"), "GERAL", Guid.NewGuid());
                // The WHERE clause is passed as a quoted text argument, so byCtrlNotaRetorno must
                // not contain quotes. The same exclusion is sent again on every loop pass.
                ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', 'WHERE ControleNotaEmissao = " + byCtrlNotaRetorno + "', " + glOperCodigo + ", 1", "GERAL", Guid.NewGuid());

                rsTemp.Clear();
                rsTemp.Add("ValorVale", 0);
                glCommander.AtribuirDataOperador(rsTemp);
                // ValorVale on the movement is set to 0 once per voucher; the end result is the
                // same for one voucher or many.
                ExecuteService("UPDATE Movimento " + rsTemp.Update(false) + " WHERE Controle = " + byCtrlNotaRetorno, "GERAL", Guid.NewGuid());

                rstmp.MoveNext();
            }
        }


        /// <summary>
        /// Gets an item's fiscal nature code from the SetaNaturezaItem procedure. It returns an
        /// empty string when the procedure reports an error or gives no row.
        /// </summary>
        public static String SetarNaturezaItem(String byNaturezaOrigem, String byTributario, String byComercioIndustria, String byNCM, Double byValorUnitario, Double byPrecoPauta, Double byPercIPI, Int32 byForcli, Double byProduto = 0, Double byControle = 0)
        {
            Recordset lbTemp = new Recordset();
            String SQL = "";

            SQL += " DECLARE @Mensagem NVARCHAR(MAX)";
            SQL += " DECLARE @SetaNaturezaItem NVARCHAR(50)";
            // T-SQL OUTPUT parameters also carry their value into the call, so a positive
            // byControle reaches the procedure through @Mensagem.
            if (byControle > 0)
            {
                SQL += " SET @Mensagem = '" + byControle + "'";
            }
            // Decimal values use the invariant culture so the separator is always a dot whatever
            // the user's regional settings; text values have their quotes doubled by EscaparSQL.
            SQL += " EXEC SetaNaturezaItem '" + EscaparSQL(byNaturezaOrigem) + "', '" + EscaparSQL(byTributario) + "', '" + EscaparSQL(byComercioIndustria) + "', '" + EscaparSQL(byNCM) + "', " + byValorUnitario.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + byPrecoPauta.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + byPercIPI.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + byForcli + ", " + byProduto + ", @Mensagem OUTPUT, @SetaNaturezaItem OUTPUT";
            SQL += " SELECT ISNULL(@Mensagem, '') AS Mensagem, @SetaNaturezaItem AS SetaNaturezaItem";
            lbTemp.OpenService(SQL, "Produto", "GERAL");
            if (!lbTemp.EOF)
            {
                // Whatever non-blank text the procedure leaves in @Mensagem is shown as an error
                // and the nature is discarded.
                if (lbTemp.Field<String>("Mensagem").Trim() != "")
                {
                    MessageBox.Show("Erro em SetaNaturezaItem " + lbTemp.Field<String>("Mensagem"), "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return "";
                }
                else
                    return lbTemp.Field<String>("SetaNaturezaItem");
            }
            else
                return "";
        }



        /// <summary>
        /// 
        /// Return = ID123
        /// 
        /// Uso: (procedimento somente SQL-Server)
        /// 
        /// Abra a tabela temporária: (No Formulário)
        /// 
        ///     Dim rsTemp As New Recordset
        ///     Dim fCtrl As Double = 10
        ///     Dim fSQL As String
        ///         
        ///     fSQL = "SELECT TOP 1 * FROM EntradaCorreiosEntregue WHERE EncomendaControle = " & fCtrl
        ///     'rsTemp.OpenService fSQL, SelectTempID("(EncomendaControle double not null)", True), "GERAL"                         'Cria tabela temporária no BD GERAL
        ///     rsTemp.OpenService fSQL, SelectTempID("(EncomendaControle double not null)", False), "TEMPORARIO"                     'Cria tabela temporária no BD TEMPORARIO
        /// 
        /// 
        /// Consulte a tabela temporária: (Classe de Comunicação)
        /// 
        /// Usar_BD_Temporario = False
        ///     FROM ID123
        /// 
        /// Usar_BD_Temporario = True             (Opcional)
        ///     FROM TEMPORARIO..ID123
        /// 
        /// </summary>
        /// <param name="byColunasTabela"></param>
        /// <param name="byUsar_BD_Temporario"></param>
        /// <returns></returns>
        public static String SelectTempID(String byColunasTabela, Boolean byUsar_BD_Temporario = false)
        {
            // Reserves a unique name by inserting a row into GERAL..Temp tagged with the terminal,
            // builds "ID" plus the new identity, and creates a table with that name and the given
            // column list in the chosen database. For example, identity 123 with "(Campo int)"
            // creates table ID123 (Campo int) and returns "ID123".
            Recordset rsTemp = new Recordset();
            String lsRetorno = "";

            // Despite its name, lsTabela holds the database (connection) name used for both the
            // insert batch and the CREATE TABLE.
            String lsTabela = "GERAL";
            if (byUsar_BD_Temporario)
                lsTabela = "TEMPORARIO";

            String SQL = "";
            SQL += " SET NOCOUNT ON;";
            // SET NOCOUNT ON keeps the insert's row count from being returned ahead of the SELECT,
            // so the recordset reads the NewID row.
            SQL += " INSERT INTO GERAL..Temp (Usuario) VALUES ('" + glTerminalCodigo + "');";
            // SCOPE_IDENTITY returns the identity from this batch only, so concurrent terminals
            // get different names.
            SQL += " SELECT 'ID' + CONVERT(VARCHAR(MAX), SCOPE_IDENTITY()) AS NewID;";
            rsTemp.OpenService(SQL, "#temp", lsTabela);
            if (!rsTemp.EOF)
                lsRetorno = rsTemp.Field<String>("NewID");

            // The table is created in the same database as the batch, so callers must query it
            // through the same database.
            ExecuteService("CREATE TABLE " + lsRetorno + " " + byColunasTabela, lsTabela, Guid.NewGuid());
            return lsRetorno;
        }


        /// <summary>
        /// Tamanho do texto na linha byTamLinha.
        /// if byCFixo_se_vazio = false then RETURN NOTHING if byTexto.Trim().Length == 0
        /// </summary>
        /// <param name="byTexto"></param>
        /// <param name="byTamLinha"></param>
        /// <returns></returns>
        public static String Centralizar(String byTexto, Int32 byTamLinha, Boolean byCFixo_se_vazio = false)
        {
            // Centers trimmed text in a line of byTamLinha characters. Blank text returns "" or,
            // with byCFixo_se_vazio, a line of spaces.
            String lsRetorno = "";

            if (byTexto.Trim().Length == 0)
            {
                if (byCFixo_se_vazio)
                    lsRetorno = Strings.Space(byTamLinha);
                return lsRetorno;
            }

            // Integer division puts the odd space on the right via CFixo. For example, "ABC" in 10
            // gives 7 spare, 3 spaces each side (9 chars), and CFixo is given width 10.
            Int32 liTamanho = byTamLinha - byTexto.Trim().Length;
            Int32 li = Convert.ToInt32(liTamanho / 2);
            String lsTexto;
            if (li > 0)
                lsTexto = Strings.Space(li) + byTexto.Trim() + Strings.Space(li);
            else
                lsTexto = byTexto.Trim();

            // When the text is as long as the line or longer, li is not positive and the trimmed
            // text goes straight to CFixo with the line width.
            lsRetorno = CFixo(lsTexto, byTamLinha);

            return lsRetorno;
        }





        /// <summary>
        /// byAlinhamento_T_N  0=Troca_quando_preenchido  1=Nunca_troca  2=CENTRALIZAR
        /// </summary>
        /// <param name="byTexto"></param>
        /// <param name="byTamanhoTexto"></param>
        /// <param name="byTamanhoLinha"></param>
        /// <param name="byAlinhamento_T_N"></param>
        /// <returns></returns>
        public static String QuebraLinha(String byTexto, Int32 byTamanhoTexto, Int32 byTamanhoLinha = 0, Byte byAlinhamento_T_N = 0)
        {
            // Breaks text into pieces of byTamanhoTexto characters per source line, placing each
            // piece in a line of byTamanhoLinha characters with the chosen alignment. Pieces are
            // joined with line breaks.
            String[] lsLinhas = new String[999];
            String lsTexto = "";

            // Existing line breaks are kept: each source line is cut separately, and an empty line
            // gives no piece.
            lsLinhas = Strings.Split(byTexto, Environment.NewLine);
            for (Int32 x = 0; x < lsLinhas.Length; x++)
            {
                // A zero line width means the line is as wide as the piece.
                if (byTamanhoLinha == 0)
                    byTamanhoLinha = byTamanhoTexto;

                // A piece starting with a space skips that space by moving y forward by one, which
                // also shifts every later cut on that line by one character.
                for (Int32 y = 0; y < lsLinhas[x].Length; y += byTamanhoTexto)
                {
                    if (lsTexto != "")
                        lsTexto += Environment.NewLine;

                    // if starts with ' ', remove and go to next character, otherwise there won't be ability to keep the aligment from the left (' ')
                    if (lsLinhas[x].Substring(y, 1) == " ")
                        y++;

                    // When piece and line width differ: a piece starting at 1 (leading space
                    // skipped) is added as is; mode 0 pads on the left to right-align; mode 1 pads
                    // on the right; any other mode centers. When they are equal, CFixo sizes the
                    // piece with the alignment code. For example, "ABCDEFGHIJ" with width 4 gives
                    // "ABCD", "EFGH", "IJ".
                    if (byTamanhoTexto != byTamanhoLinha)
                        if (y == 1 && byTamanhoTexto != byTamanhoLinha)       // if first line since we see " " at begining of line, char was removed ealier, and a subsequent break automatically causes " " at begining because code above says: if previous line ends with no "space" in it, add a space
                            lsTexto += lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length - y, byTamanhoTexto));
                        else
                        if (byAlinhamento_T_N == 0)
                            lsTexto += Strings.Space(byTamanhoLinha - byTamanhoTexto) + lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length - y, byTamanhoTexto));
                        else
                        if (byAlinhamento_T_N == 1)
                            if (y + byTamanhoTexto < lsLinhas[x].Length)
                                lsTexto += lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length, byTamanhoTexto)) + Strings.Space(byTamanhoLinha - byTamanhoTexto);
                            else
                                lsTexto += lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length, lsLinhas[x].Length - y)) + Strings.Space(byTamanhoLinha - byTamanhoTexto);
                        else
                            // CENTRALIZAR
                                lsTexto += Funcoes.Centralizar(lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length - y, byTamanhoTexto)), byTamanhoLinha);
                    else
                        if (y + byTamanhoTexto < lsLinhas[x].Length)
                        lsTexto += CFixo(lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length, byTamanhoTexto)), byTamanhoLinha, byAlinhamento_T_N);
                    else
                        lsTexto += CFixo(lsLinhas[x].Substring(y, Math.Min(lsLinhas[x].Length, lsLinhas[x].Length - y)), byTamanhoLinha, byAlinhamento_T_N);

                    // Trimming the whole accumulated text after each piece removes any leading
                    // spaces at its start and any trailing spaces the latest piece ends with.
                    lsTexto = lsTexto.Trim();      // houve caso onde estava enviando como primeiro character um " " que estava aumentando a impressão em 1 linha
                }
            }
            return lsTexto;
        }




        /// <summary>
        /// Loads the current operator's access flags for a form of the ESTOQUE system into
        /// glTipoAcesso, falling back to "0000" when nothing is found or the flags are empty.
        /// </summary>
        public static void SetarTipoAcesso(String byForm)
        {
            Recordset rsTemp = new Recordset();
            // The default is set before the query so a form with no row also ends with "0000".
            glTipoAcesso = "0000";
            // Links operator schema, system and form tables. ISNULL turns a missing TipoAcesso
            // into '' so the check below can map it to the default.
            String SQL = "SELECT ISNULL(Formulario.TipoAcesso, '') AS TipoAcesso FROM Sistemas INNER JOIN ((Formulario LEFT JOIN CadProg ON Formulario.CODPROG = CadProg.Codigo) INNER JOIN OperadorEsquema ON (Formulario.ESQUEMA = OperadorEsquema.Esquema) AND (Formulario.SISTEMA = OperadorEsquema.Sistema)) ON  Sistemas.Nome = OperadorEsquema.Sistema  where CodOperador = " + glOperCodigo + " and cadprog.formulario = '" + EscaparSQL(byForm) + "' and formulario.sistema = 'ESTOQUE'";
            rsTemp.OpenService(SQL, "#temp", "GERAL");
            if (!rsTemp.EOF)
            {
                if (rsTemp.Field<String>("TipoAcesso") == "")
                    glTipoAcesso = "0000";
                else
                    glTipoAcesso = rsTemp.Field<String>("TipoAcesso");
            }
        }




        /// <summary>
        /// Checks a list of e-mail addresses separated by commas or semicolons, showing the first
        /// bad address and returning false. An empty list or only blank entries returns true.
        /// </summary>
        public static Boolean VerificarEmail(String byEmail)
        {
            String[] lsEmails = new String[99];

            // remove eventual ';' para proceder à separação
            byEmail = byEmail.Replace(";", ",");

            // Semicolons are turned into commas first so both separators split the same way.
            lsEmails = Strings.Split(byEmail, ",");
            for (Int32 x = 0; x < lsEmails.Length; x++)
            {
                lsEmails[x] = lsEmails[x].Trim();
                // Each trimmed entry must contain @ and a dot and no space; blank entries between
                // separators are skipped.
                if (lsEmails[x] != "")
                {
                    // check @
                    if (lsEmails[x].IndexOf("@") == -1)
                    {
                        MessageBox.Show("E-mail Inválido !" + Environment.NewLine + lsEmails[x], "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // check .
                    if (lsEmails[x].IndexOf(".") == -1)
                    {
                        MessageBox.Show("E-mail Inválido !" + Environment.NewLine + lsEmails[x], "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // check space 
                    if (lsEmails[x].IndexOf(" ") > -1)
                    {
                        MessageBox.Show("E-mail Inválido !" + Environment.NewLine + lsEmails[x], "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // check vírgula 
                    if (lsEmails[x].IndexOf(",") > -1)
                    {
                        MessageBox.Show("E-mail Inválido !" + Environment.NewLine + lsEmails[x], "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    // check ponto-vírgula 
                    if (lsEmails[x].IndexOf(";") > -1)
                    {
                        MessageBox.Show("E-mail Inválido !" + Environment.NewLine + lsEmails[x], "Nortevia", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Returns the number of days in a month, 0 for a month above 12, and 0 for month 0 since
        /// that slot is never set.
        /// </summary>
        public static Byte DiasDoMes(Int32 byMes, Int32 byAno)
        {
            Byte[] Ndias = new Byte[13];
            if (byMes > 12) return 0;
            Ndias[1] = 31;
            // February has 29 days in any year divisible by 4 and 28 otherwise.
            if (byAno % 4 == 0)
                Ndias[2] = 29;
            else
                Ndias[2] = 28;

            Ndias[3] = 31;
            Ndias[4] = 30;
            Ndias[5] = 31;
            Ndias[6] = 30;
            Ndias[7] = 31;
            Ndias[8] = 31;
            Ndias[9] = 30;
            Ndias[10] = 31;
            Ndias[11] = 30;
            Ndias[12] = 31;

            // A negative month indexes outside the array and throws.
            return Ndias[byMes];
        }


        /// <summary>
        /// Turns a decimal color number stored as text into a Color by reading it as an OLE (BGR)
        /// value. For example, "255" gives red; non-numeric text gives white.
        /// </summary>
        public static Color ConverterCorDecimal(String byCorDecimal)
        {
            if (int.TryParse(byCorDecimal, out int wlCorInt))
            {
                Color wlCorcor = ColorTranslator.FromOle(wlCorInt);
                return wlCorcor;
            }
            else
            {
                return Color.White;
            }
        }


        /// <summary>
        /// Vai puxar as informações da PermissaoForm para Public
        /// </summary>
        /// <param name="byPermissao"></param>
        /// <param name="byTela"></param>
        /// <returns></returns>
        public static Boolean VerificaPermissaoPublic(Int32 byPermissao, String byTela, Int32 byOperador)
        {
            // Returns true when the form has the given permission code in a schema linked to the
            // operator, i.e. when the query returns any row.
            Recordset rsTemp = new Recordset();
            String SQL = "";

            SQL += " SELECT FormularioPermissao.Formulario";
            SQL += " FROM OperadorEsquema";
            SQL += " INNER JOIN Formulario ON OperadorEsquema.Esquema = Formulario.Esquema";
            SQL += " INNER JOIN CadProg ON CadProg.Codigo = Formulario.CodProg";
            SQL += " INNER JOIN FormularioPermissao ON FormularioPermissao.Esquema = Formulario.Esquema AND CadProg.Formulario = FormularioPermissao.Formulario";
            SQL += " WHERE CadProg.Formulario = '" + EscaparSQL(byTela) + "' AND FormularioPermissao.CodigoPermissao = " + byPermissao;
            // An operator of 0 or less falls back to the logged-in operator.
            if (byOperador > 0)
                SQL += " AND OperadorEsquema.CodOperador = " + byOperador;
            else
                SQL += " AND OperadorEsquema.CodOperador = " + glOperCodigo;

            rsTemp.OpenService(SQL, "#temp", "GERAL");
            if (rsTemp.EOF)
                return false;
            else
                return true;
        }



        /// <summary>
        /// Tests only for a null reference; DBNull.Value and empty strings return false.
        /// </summary>
        public static Boolean IsNull(Object variavel)
        {
            return variavel == null;
        }


        /// <summary>
        /// Stores the last chosen text for a combo box under HKEY_CURRENT_USER. CreateSubKey opens
        /// the key or creates it when missing.
        /// </summary>
        public static void SalvarUltimaSelecaoComboBox(String byKeyPath, String byComboBoxKey, String byUltimaSelecao)
        {
            RegistryKey wRegistro = Registry.CurrentUser.CreateSubKey(byKeyPath);
            if (wRegistro != null)
            {
                wRegistro.SetValue(byComboBoxKey, byUltimaSelecao);
                wRegistro.Close();
            }
        }


        /// <summary>
        /// Restores a combo box selection saved by SalvarUltimaSelecaoComboBox by comparing the
        /// saved text with each item's DisplayMember property read through reflection. A match sets
        /// SelectedValue from the item's ValueMember.
        /// </summary>
        public static void CarregarUltimaSelecaoComboBoxBKPx(ComboBox byCombo, String byKeyPath, String byComboBoxKey)
        {
            RegistryKey wRegistro = Registry.CurrentUser.OpenSubKey(byKeyPath);
            if (wRegistro != null)
            {
                String UltimaSelecaoSalva = wRegistro.GetValue(byComboBoxKey) as String;
                if (!String.IsNullOrEmpty(UltimaSelecaoSalva))
                {
                    foreach (var item in byCombo.Items)
                    {
                        // Both members are looked up by property name on each item's type. Items
                        // without both properties are skipped.
                        var propInfoValue = item.GetType().GetProperty(byCombo.ValueMember);
                        var propInfoDisplay = item.GetType().GetProperty(byCombo.DisplayMember);

                        if (propInfoValue != null && propInfoDisplay != null)
                        {
                            var value = propInfoValue.GetValue(item, null);
                            var displayValue = propInfoDisplay.GetValue(item, null);

                            // Comparar o DisplayMember com a última seleção salva
                            if (displayValue != null && displayValue.ToString() == UltimaSelecaoSalva)
                            {
                                // Stops at the first item whose display text matches exactly, case
                                // included.
                                byCombo.SelectedValue = value;
                                break;
                            }
                        }
                    }
                }
                // If no value was selected, falls back to selecting the saved string itself as the
                // item, which suits combo boxes holding plain strings.
                if (byCombo.SelectedValue == null)
                    byCombo.SelectedItem = UltimaSelecaoSalva;

                wRegistro.Close();
            }
        }

        /// <summary>
        /// Restores a saved combo box selection by text search instead of reflection, then falls
        /// back to the saved string as the item. Nothing happens if the key is missing.
        /// </summary>
        public static void CarregarUltimaSelecaoComboBox(ComboBox byCombo, String byKeyPath, String byComboBoxKey)
        {
            RegistryKey wRegistro = Registry.CurrentUser.OpenSubKey(byKeyPath);
            if (wRegistro != null)
            {
                String UltimaSelecaoSalva = wRegistro.GetValue(byComboBoxKey) as String;
                if (!String.IsNullOrEmpty(UltimaSelecaoSalva))
                {
                    // FindString picks the first item whose text starts with the saved text,
                    // ignoring case. It returns -1 when none does, which clears the selection.
                    byCombo.SelectedIndex = byCombo.FindString(UltimaSelecaoSalva);
                }
                if (byCombo.SelectedValue == null)
                    byCombo.SelectedItem = UltimaSelecaoSalva;

                wRegistro.Close();
            }
        }



        /// <summary>
        /// byTexto in base64
        /// </summary>
        /// <param name="byTexto"></param>
        public static Boolean ImprimirTextoBinario(String byTexto, String byCtrlNota = "", String byTitulo = "", String byBarra = "", Boolean byImprimirCabecalhoRodape = true, Boolean byVisualizar = false, String byConteudoTipo = "", Boolean bySomenteGravar = false)
        {
            // Hands base64 text to PDFNFCeNovo, built from the logged-in operator, terminal and
            // filial globals, which writes a file and returns its name. It then prints that file
            // on the terminal's non-fiscal printer or shows it when byVisualizar is set.
            var wlNFCePDF = new PDFNFCeNovo(glOperCodigo, glOperNome, glTerminalCodigo,
                                            glFilialNome, glFilialDoc, glFilialIE, glFilialEndereco, glFilialEndNum,
                                            glFilialBairro, glFilialCidade, glFilialUF, glFilialFone, glFilialLogoBase64,
                                            2);
            String lsArquivo = wlNFCePDF.ImprimirTextoBinario(byTexto, byTitulo, byBarra, byImprimirCabecalhoRodape);

            // An empty file name skips printing; the method still returns true.
            if (lsArquivo != "")
            {
                // Impressão do PDF
                var wlPDF = new NFCePDF();
                wlPDF.MontarPDF(lsArquivo, byVisualizar, glTermImpressoraNaoFiscal, glFilialLogoBase64, "", "", true, false);
                wlPDF.Dispose();
            }
            return true;
        }




        /// <summary>
        /// Algoritmo:
        /// Gerar Vale Presente
        /// Capturar numero sequencial 
        /// Com o seq obter o numVale
        /// Gravar o ValeTroco
        /// Chamar Função de Impressão passando o texto desejado
        /// </summary>
        /// <param name="byValor"></param>
        /// <param name="byControle"></param>
        /// <param name="byFilial"></param>
        /// <param name="byPedido"></param>
        /// <returns></returns>
        public static Double GerarValePresente(Double byValor, Double byControle, Int32 byFilial, Int32 byPedido)
        {
            // Creates a gift voucher (GeradoPor 4) for a control, replacing any gift voucher
            // already emitted for it. It numbers the voucher per filial, inserts it, optionally
            // prints a 60-column receipt, and returns the voucher number.
            Recordset rs = new Recordset();

            // The existence check looks at any voucher of the control, but the exclusion removes
            // only those with GeradoPor 4.
            rs.OpenService("SELECT ValeTroco.NumVale FROM ValeTroco WHERE ControleNotaEmissao = " + byControle, "ValeTroco", "GERAL");
            if (!rs.EOF)
                ExecuteService("EXEC Exclusao 'GERAL', 'ValeTroco', ' WHERE GeradoPor = 4 AND ControleNotaEmissao = " + byControle + "', " + glOperCodigo + ", 1", "GERAL", Guid.NewGuid());

            // Numbers are the filial code followed by six digits. For example, filial 3 uses
            // 3000001 to 3999999, and filial 12 uses 12000001 to 12999999.
            Int64 Inicio = Convert.ToInt64(byFilial + "000001");
            Int64 Fim = Convert.ToInt64(byFilial + "999999");
            rs.OpenService("SELECT ISNULL(MAX(NumVale), 0) NumVale FROM ValeTroco WHERE NumVale BETWEEN " + Inicio + " AND " + Fim, "ValeTroco", "GERAL");
            // The first voucher of a filial gets the range start. Otherwise it is the highest
            // number plus one, e.g. 3000041 gives 3000042.
            Int64 wSeq = rs.Field<Int64>("NumVale");
            if (wSeq == 0)                                  // Jamais foi lançado Vale Credito
                wSeq = Convert.ToInt64(byFilial + "000001");
            else
                wSeq++;    // Já tem Vale Credito com sequência

            DateTime DataAtual = System.DateTime.Now;
            Recordset rsVale = new Recordset();
            rsVale.Clear();
            // The date is stored without its time part by formatting and parsing back only the
            // day.
            rsVale.Add("Data", CDate(DataAtual.ToString("dd/MM/yyyy")));
            rsVale.Add("ECF", 0);
            rsVale.Add("Terminal", 1);
            rsVale.Add("Filial", byFilial);
            rsVale.Add("Valor", byValor);
            rsVale.Add("Forcli", 0);
            rsVale.Add("ControleNotaEmissao", byControle);
            rsVale.Add("OperadorEmissao", glOperCodigo);
            rsVale.Add("GeradoPor", 4);
            rsVale.Add("DevolvidoEmDinheiro", 0);
            glCommander.AtribuirDataOperador(rsVale);
            rsVale.Add("NumVale", wSeq);
            ExecuteServiceID("INSERT INTO ValeTroco " + rsVale.Insert(false), "GERAL", Guid.NewGuid());




            // Printing runs only when the configuration value is exactly "1"; the voucher is
            // stored either way.
            if (glGERALConfig.DevolucaoPedidoImprimirCreditoDevolucao == "1")
            {
                // IMPRESSÃO VALE PRESENTE
                String wTextoPresente = "";
                Int32 wTamLinha = 60;
                // Every line is laid out for 60 columns. Extra text configured for the voucher is
                // wrapped by QuebraLinha unless the setting is "0".
                wTextoPresente += Funcoes.Centralizar("V A L E    P R E S E N T E", wTamLinha) + Environment.NewLine;     // Linha: 1
                wTextoPresente += new String('-', wTamLinha) + Environment.NewLine;               // Linha: 2
                wTextoPresente += "Nosso Controle de Crédito: " + wSeq + Environment.NewLine;     // Linha: 3
                wTextoPresente += "Pedido: " + byPedido + Environment.NewLine;                    // Linha: 4
                wTextoPresente += "Data..: " + DataAtual.ToString("dd/MM/yyyy") + " as " + DataAtual.ToString("hh:mm") + Environment.NewLine;     // Linha: 5
                wTextoPresente += "Valor.: " + byValor.ToString("N2") + Environment.NewLine;      // Linha: 6

                // if "Texto Adicional" was informed
                if (glGERALConfig.ValeCreditoTextoImprimirPresente != "0")
                    wTextoPresente += Funcoes.QuebraLinha(glGERALConfig.ValeCreditoTextoImprimirPresente, wTamLinha) + Environment.NewLine;

                // espaço em branco
                for (int x = 1; x <= 4; x++)
                    wTextoPresente += new String(' ', wTamLinha) + Environment.NewLine;            // Linha: vazia

                // Four blank lines leave room for the manager's signature above a centered 20-dash
                // rule.
                wTextoPresente += Funcoes.Centralizar(new String('-', 20), wTamLinha) + Environment.NewLine;

                // Assinatura
                wTextoPresente += Funcoes.Centralizar("Ass. Gerente", wTamLinha) + Environment.NewLine;

                // BRANCO
                for (int x = 1; x <= 1; x++)
                    wTextoPresente += new String(' ', wTamLinha) + Environment.NewLine;            // Linha: vazia

                // The receipt is passed as plain text even though ImprimirTextoBinario documents
                // its input as base64.
                Funcoes.ImprimirTextoBinario(wTextoPresente);
            }

            // The number is returned whether or not the receipt was printed.
            return wSeq;
        }


        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. D'Água becomes
        /// D''Água. Null becomes an empty string.
        /// </summary>
        private static String EscaparSQL(String byTexto)
        {
            return (byTexto ?? "").Replace("'", "''");
        }
    }
}
