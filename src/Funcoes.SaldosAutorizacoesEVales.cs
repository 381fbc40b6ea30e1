/*
 * Looks up customer balances and accounting accounts, lays out and prints fixed-width text,
 * allocates customer codes, handles operator authorizations, writes credit vouchers, aligns
 * WinForms controls and resolves product codes, all as static members of Funcoes. Most methods
 * build SQL text and run it through Recordset.OpenService or ExecuteService against the GERAL or
 * CRP0001 database. Shared state comes from globals such as glGERALConfig, glOperCodigo, glTblEmp,
 * glNumValesUtilizados and glAutorizado, which is read back after the FrmSenha dialog closes.
 * Justifica relies on VerificaTamanhoDasLinhas to split overlong words first.
 * VerificarAutorizacao_Alterar_Excluir calls SenhaAutorizacao and then SenhaAutorizacaoMarcaUsado.
 */
using CentralCompumateCS.net;
using ExtensionMethods;
using PedidoLojas.Net.Telas;
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using Point = System.Drawing.Point;

namespace PedidoLojas.Net
{
    public static partial class Funcoes
    {
        /// <summary>
        /// Sums every parcel value of the customer's titles with RecPag = 0, each multiplied by its
        /// account type's TipoAcao, so types with a negative factor subtract and types with 0 add
        /// nothing. For example, parcels of 100 with TipoAcao 1 and 30 with TipoAcao -1 give 70.
        /// ISNULL gives 0 when no parcel matches. A byCtrl above zero leaves out titles whose
        /// ControleNota equals it.
        /// </summary>
        public static decimal BuscarSaldo(long byForcli, double byCtrl = 0, bool byFuncaoLimiteCredito = false)
        {
            Recordset tblPesquisa = new Recordset();
            string lsFiliais = "";

            // The configured value is pasted unchanged into IN (...), so it must already be a
            // comma-separated list of branch codes; when it is empty, or the flag is false, every
            // branch counts.
            if (byFuncaoLimiteCredito) lsFiliais = glGERALConfig.FiliaisLimiteCredito;

            string lsSql;
            lsSql = "";
            lsSql += " SELECT ISNULL(SUM(Valor *TipoContas.TipoAcao), 0) AS Saldo";
            lsSql += " FROM Titulo INNER JOIN (TituloParcelas INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo) ON Titulo.Controle = TituloParcelas.ControleTitulo";
            lsSql += " WHERE Titulo.Forcli = " + byForcli.ToString() + " AND Titulo.RecPag = 0";

            if (lsFiliais != "") lsSql += " AND Titulo.Filial IN (" + lsFiliais + ") ";
            if (byCtrl > 0) lsSql += " AND Titulo.ControleNota <> " + byCtrl.ToString();

            tblPesquisa.OpenService(lsSql, "Titulo", "CRP0001");

            // The aggregate query yields a single row, so this reads the Saldo of that row.
            if (!tblPesquisa.EOF)
                return tblPesquisa.Field<decimal>("Saldo");
            else
                return 0;
        }

        /// <summary>
        /// Returns the accounting account linked to a customer or supplier for a given Tipo,
        /// preferring the row for byFilial and falling back to the row with branch 0 or NULL. When
        /// the ForcliCTB table does not exist, 0 is returned without querying it.
        /// </summary>
        public static long BuscarContaForcli(int byTipo, int byForcli, int byFilial = 0)
        {
            Recordset tblDados = new Recordset();

            // Probes the system catalog first, so databases without ForcliCTB never run the second
            // query.
            tblDados.OpenService("SELECT * FROM dbo.SysObjects WHERE Name = 'ForcliCTB'", "dbo.SysObjects", "GERAL");

            if (tblDados.EOF)
                return 0;

            // The CASE ranks rows 0 for the exact branch, 1 for branch 0 or NULL, and 2 for any
            // other branch, so the best candidate comes first. With byFilial 3 and rows for
            // branches 0 and 5, the branch-0 account is returned; with only a branch-5 row, the
            // result is 0. With byFilial 0, the exact row and the default row are the same row.
            tblDados.OpenService("DECLARE @Filial INT = " + byFilial.ToString() + " SELECT Conta, ISNULL(Filial, 0) AS Filial FROM ForcliCTB WHERE Tipo =  " + byTipo.ToString() + " AND Forcli = " + byForcli.ToString() +
                " ORDER BY CASE WHEN ISNULL(Filial, 0) = @Filial THEN 0 WHEN ISNULL(Filial, 0) = 0 THEN 1 ELSE 2 END", "ForcliCTB", "GERAL");

            if (!tblDados.EOF)
            {
                // Rows come exact branch first, then branch 0, so only the first row is examined.
                // An exact branch match or a branch-0 row (valid for all branches) gives its
                // account, and anything else gives 0.
                if (tblDados.Field<int>("Filial") == byFilial)
                    return tblDados.Field<int>("Conta");

                if (tblDados.Field<int>("Filial") == 0)
                    return tblDados.Field<int>("Conta");
            }

            return 0;
        }

        /// <summary>
        /// Wraps a paragraph into lines no wider than byNumeroColunas and pads each line that was
        /// closed because the next word did not fit with extra spaces between words; the first line
        /// is indented by byEspacoPrimeiraLinha spaces. Words with an index below
        /// byQtdePalavrasNaoJustifica are collected into lsbLinhaNaoJustifica, and padding starts
        /// searching after that prefix; a line whose last word is still inside that count gets no
        /// padding. Closed lines end with Environment.NewLine, while the last line keeps its
        /// trailing space and has no line break.
        /// </summary>
        public static string Justifica(string byParagrafo, int byNumeroColunas, int byEspacoPrimeiraLinha, int byQtdePalavrasNaoJustifica)
        {
            string[] lsArrPalavras, lsArrLinhas = new string[1];
            int viIdxArrLinhas = 0;
            var lsbLinhaAtual = new  StringBuilder();
            var lsbLinhaNaoJustifica = new StringBuilder();
            string espaco = new string(' ', byEspacoPrimeiraLinha);

            // Remove espaços em branco no início e no final do parágrafo
            byParagrafo = byParagrafo.Trim();

            // Verifica se alguma palavra do parágrafo é maior que o número de colunas
            byParagrafo = VerificaTamanhoDasLinhas(byParagrafo, byNumeroColunas);

            // Divide o parágrafo em palavras
            lsArrPalavras = byParagrafo.Split(' ');

            // The indentation is glued to the first word, so it counts toward the first line's
            // width and is rebuilt when the lines are joined. Two spaces in a row in the paragraph
            // give an empty word, which adds one more space to the line.
            if (byEspacoPrimeiraLinha > 0)
                lsArrPalavras[0] = espaco + lsArrPalavras[0];

            // Loop através das palavras
            for (int i = 0; i < lsArrPalavras.Length; i++)
            {
                // Se a palavra atual mais o comprimento da linha atual é menor que o número de colunas
                if (lsbLinhaAtual.Length + lsArrPalavras[i].Length < byNumeroColunas)
                {
                    // Adiciona a palavra atual à linha atual
                    lsbLinhaAtual.Append(lsArrPalavras[i] + " ");

                    // Se o índice da palavra atual for menor que a quantidade de palavras que não devem ser justificadas
                    if (i < byQtdePalavrasNaoJustifica)
                    {
                        // Adiciona a palavra atual à linha que não deve ser justificada
                        lsbLinhaNaoJustifica.Append(lsArrPalavras[i] + " ");
                    }
                }
                else
                {
                    // Certifica-se de que a linha atual não está vazia
                    if (lsbLinhaAtual.Length > 0)
                    {
                        // Padding begins after the collected non-justified prefix; with no such
                        // words the search starts at index 1.
                        var insertPosition = lsbLinhaNaoJustifica.Length > 0 ? lsbLinhaNaoJustifica.Length : 1;
                        // The trailing space appended after each word is counted here, so after
                        // TrimEnd the visible line is one short of byNumeroColunas. With 10
                        // columns and words aa bb cc dd, the words aa, bb and cc fit in 9
                        // characters including the trailing space, and dd does not because 9 + 2
                        // is not below 10. One space is therefore inserted, and the stored line is
                        // "aa  bb cc".
                        int QtdadeEspacosRestante = byNumeroColunas - lsbLinhaAtual.Length;
                        int posicao = insertPosition;

                        // Stepping back also makes i the index of the last word placed on this
                        // line, which is the value the non-justified check below tests.
                        i--;

                        // Distribui uniformemente os espaços extras na linha
                        for (int j = 1; j <= QtdadeEspacosRestante; j++)
                        {
                            // Each pass searches from posicao, so extra spaces go into successive
                            // gaps from left to right.
                            posicao = lsbLinhaAtual.ToString().IndexOf(' ', posicao);

                            // Reaching the trailing space, or finding no space, restarts the
                            // search at insertPosition, so a line needing more spaces than it has
                            // gaps gets another round from the left. On a one-word line the search
                            // lands on the trailing space itself, and TrimEnd removes what is
                            // inserted there.
                            if (posicao == -1 || posicao == lsbLinhaAtual.Length - 1)
                            {
                                posicao = insertPosition;
                                posicao = lsbLinhaAtual.ToString().IndexOf(' ', posicao);
                            }

                            // Só insere espaços fora do intervalo de palavras que não devem ser justificadas
                            if (i >= byQtdePalavrasNaoJustifica && posicao != -1)
                            {
                                lsbLinhaAtual.Insert(posicao, ' ');
                                // Skips both the inserted space and the original one, so the next
                                // search finds the following gap rather than the same one.
                                posicao += 2;
                            }
                        }
                        // Na próxima linha entra a palavra que não coube na linha atual, por isso o i--
                        Array.Resize(ref lsArrLinhas, lsArrLinhas.Length + 1);
                        // The array was grown just before storing, so one empty slot always
                        // remains for the unfinished line written after the loop.
                        lsArrLinhas[viIdxArrLinhas] = lsbLinhaAtual.ToString().TrimEnd() + Environment.NewLine;
                        viIdxArrLinhas++;
                        // Limpa a linha atual
                        lsbLinhaAtual.Clear();
                    }
                    else
                    {
                        // A palavra é maior que o número de colunas. Isso está causando truncamento.
                        string message = "Existem textos maiores que a quantidade de caracteres disponíveis para uma linha. " +
                             string.Format("Estes textos com problemas foram quebrados em {0} caracteres.", byNumeroColunas) +
                             "\n\nNo parágrafo: \n" + byParagrafo;

                        // This branch is reached when the current line is empty and the next word
                        // does not fit. That word is put on the line by itself, so it is kept; the
                        // next word starts a new line.
                        MessageBox.Show(message, "Vendexa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Chunks exactly byNumeroColunas long, as made by
                        // VerificaTamanhoDasLinhas, arrive here because 0 + 10 is not below 10 on
                        // a 10-column line. A 25-letter word at 10 columns becomes chunks of 10,
                        // 10 and 5, and the two full chunks each show the warning. Such a line is
                        // already longer than byNumeroColunas, so the padding loop adds nothing to
                        // it.
                        lsbLinhaAtual.Append(lsArrPalavras[i] + " ");
                    }
                }
            }

            // The last line is stored as built, without padding or TrimEnd.
            lsArrLinhas[viIdxArrLinhas] = lsbLinhaAtual.ToString();

            // Combina todas as linhas das lsbLinhaAtual para formar a saída final
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < lsArrLinhas.Length; i++)
            {
                if (i == 0)
                {
                    // The first line is rebuilt as the indentation followed by everything after
                    // its first byEspacoPrimeiraLinha characters.
                    result.Append(espaco + lsArrLinhas[i].Substring(byEspacoPrimeiraLinha));
                }
                else
                {
                    result.Append(lsArrLinhas[i]);
                }
            }

            return result.ToString();

        }

        /// <summary>
        /// Splits every space-separated word longer than byNumeroColunas into pieces of at most
        /// that length, joined by spaces, and leaves other words untouched. For example, 4 columns
        /// and "abcdefghij" give "abcd efgh ij". After one pass every piece fits, so the second
        /// pass finds nothing and returns. Text with no long word comes back unchanged on the first
        /// pass.
        /// </summary>
        public static string VerificaTamanhoDasLinhas(string byParagrafo, int byNumeroColunas)
        {
            string[] lsArrPalavras;
            bool lbPalavraMaiorQueColuna;
            do
            {
                lbPalavraMaiorQueColuna = false;
                lsArrPalavras = byParagrafo.Split(' ');
                for (int i = 0; i < lsArrPalavras.Length; i++)
                {
                    if (lsArrPalavras[i].Length > byNumeroColunas)
                    {
                        lbPalavraMaiorQueColuna = true;
                        StringBuilder newPalavra = new StringBuilder();
                        // j advances by byNumeroColunas, and Math.Min cuts the final piece to the
                        // characters that are left.
                        for (int j = 0; j < lsArrPalavras[i].Length; j += byNumeroColunas)
                        {
                            // Divide a palavra em sublinhas com um comprimento máximo de byNumeroColunas e as adiciona em uma linha
                            if (newPalavra.Length == 0)
                            {
                                newPalavra.Append(lsArrPalavras[i].Substring(j, Math.Min(byNumeroColunas, lsArrPalavras[i].Length - j)));

                            }
                            else
                            {
                                newPalavra.Append(" " + lsArrPalavras[i].Substring(j, Math.Min(byNumeroColunas, lsArrPalavras[i].Length - j)));
                            }
                        }

                        lsArrPalavras[i] = newPalavra.ToString();
                    }
                }

                // Rejoining with single spaces turns the pieces into separate words for the next
                // split.
                if (lbPalavraMaiorQueColuna)
                {
                    byParagrafo = String.Join(" ", lsArrPalavras);
                }
                else
                {
                    return byParagrafo;
                }

            } while (lbPalavraMaiorQueColuna);

            return byParagrafo;
        }

        /// <summary>
        /// Builds a plain-text installment listing for one title and sends it to
        /// ImprimirTextoBinario. The customer, title number and total are taken from the first row
        /// of the query. Each parcel whose type is in TipoContasGeral Grupo 1 then becomes one
        /// table row, ordered by type and due date.
        /// </summary>
        public static void ImprimirCarneNaoFiscal(string byCtrlTitulo)
        {
            string text = "";
            int coluna = 60;
            Recordset tblDados = new Recordset();
            string sqlComando = "";

            sqlComando += " SELECT Titulo.Forcli, Forcli.Nome, Titulo.Titulo, Titulo.ValorTitulo, Parcelas.DataVcto, Parcelas.Parcela, TipoContas.TipoAcao,";
            sqlComando += " TipoContasGeral.Nome AS NomeTipoContas, Parcelas.Valor";
            sqlComando += " FROM Titulo";
            sqlComando += " INNER JOIN GERAL..Forcli AS Forcli ON Titulo.Forcli = Forcli.Codigo";
            sqlComando += " INNER JOIN TituloParcelas AS Parcelas ON Titulo.Controle = Parcelas.ControleTitulo";
            sqlComando += " INNER JOIN TipoContas ON TipoContas.Codigo = Parcelas.Tipo";
            sqlComando += " INNER JOIN GERAL..TipoContasGeral AS TipoContasGeral on Parcelas.Tipo = TipoContasGeral.Codigo";
            // LiteralSql writes a numeric control without quotes and quotes any other text.
            sqlComando += " WHERE Titulo.Controle = " + LiteralSql(byCtrlTitulo) + " AND TipoContasGeral.Grupo = 1";
            sqlComando += " ORDER BY Parcelas.Tipo, Parcelas.DataVcto";

            tblDados.OpenService(sqlComando, "#temp", "CRP0001");

            text += Centralizar("***   C A R N Ê   ***", coluna, false) + Environment.NewLine;
            text += new string('-', coluna) + Environment.NewLine;
            text += "Cliente: " + tblDados.Field<int>("Forcli").ToString("000000") + " " + CFixo(tblDados.Field<string>("Nome"), 31, 0) + Environment.NewLine;
            text += "CARNE N: " + tblDados.Field<int>("Titulo").ToString("000000") + " " + CFixo("Valor Total: " + tblDados.Field<decimal>("ValorTitulo").ToString("N2"), 31, 1) + Environment.NewLine;
            text += Environment.NewLine;
            text += "---------------------------------" + Environment.NewLine;
            text += "|**** F O R M A   P A G T O ****|" + Environment.NewLine;
            text += "---------------------------------" + Environment.NewLine;
            text += "|Parcela    Data Vcto      Valor|" + Environment.NewLine;
            text += "---------------------------------" + Environment.NewLine;

            while (!tblDados.EOF)
            {
                text += "|" + CFixo(tblDados.Field<string>("Parcela"), 10, 0) + " ";

                // The due date is printed unless the type has TipoAcao 0 and its upper-cased name
                // contains neither CARTAO nor CARTÃO. InStr returns a 1-based position, or 0 when
                // the text is absent, so < 1 means not found. A TipoAcao 0 type named CARTÃO still
                // shows its date, while a TipoAcao 0 type named DINHEIRO gets ten blanks.
                if (!(tblDados.Field<int>("TipoAcao") == 0 && Strings.InStr(tblDados.Field<string>("NomeTipoContas").ToUpper(), "CARTAO", Microsoft.VisualBasic.CompareMethod.Binary) < 1) ||
                Strings.InStr(tblDados.Field<string>("NomeTipoContas").ToUpper(), "CARTÃO", Microsoft.VisualBasic.CompareMethod.Binary) >= 1)
                    text += CFixo(tblDados.Field<DateTime>("DataVcto").ToString("dd/MM/yyyy"), 10, 0) + " ";
                else
                    text += new string(' ', 10) + " ";

                // The bar, widths 10, 1, 10, 1 and 9, and the closing bar add up to the 33
                // characters of the separator lines.
                text += CFixo(tblDados.Field<decimal>("Valor").ToString("N2"), 9, 1) + "|" + Environment.NewLine;
                text += "---------------------------------" + Environment.NewLine;

                tblDados.MoveNext();
            }

            text += Environment.NewLine;

            ImprimirTextoBinario(text, "", "", "", true, true, "", false);
        }

        /// <summary>
        /// Picks the lowest free customer code at or after the configured next code and saves it as
        /// the new configured value. With per-branch inclusion set to "1", the range is the company
        /// code followed by five digits, so company 12 gives 1200000 to 1299999; otherwise the
        /// range is 0 to 99999999. A start outside the range moves to the range start, and 0
        /// becomes 1.
        /// </summary>
        public static long ProximoCliente()
        {
            long liProxCliente = 1;
            long liClienteInicial = 0;
            long liClienteFinal = 0;

            if (glGERALConfig.ClienteINCLUSAOCLIENTEFILIAL == "1")
            {
                liClienteInicial = CLng(glTblEmp.Field<string>("Codigo") + "00000");
                liClienteFinal = CLng(glTblEmp.Field<string>("Codigo") + "99999");
            }
            else
            {
                liClienteInicial = 0;
                liClienteFinal = 99999999;
            }

            liProxCliente = CLng(glGERALConfig.ClientePROXIMOCLIENTE);

            if (liProxCliente < liClienteInicial || liProxCliente > liClienteFinal)
                liProxCliente = liClienteInicial;

            if (liProxCliente == 0)
                liProxCliente = 1;

            Recordset tblCliente = new Recordset();

            // Each pass asks Forcli for the candidate and stops at the first code that has no row.
            while (true)
            {
                tblCliente.OpenService("SELECT Codigo FROM Forcli WHERE Codigo = " + liProxCliente.ToString(), "Forcli", "GERAL");

                if (tblCliente.EOF)
                    break;

                liProxCliente++;
            }

            // The saved value is the returned code itself, so until a customer with that code
            // exists, the next call returns the same code.
            GravaEntradaPadrao("ClientePROXIMOCLIENTE", liProxCliente.ToString());

            return liProxCliente;
        }

        /// <summary>
        /// Returns true at once unless the operator has an OperadorCampos row with Situacao 3 for
        /// field byOpcao on screen byTela, so only such marked fields need authorization. For a
        /// marked field, SenhaAutorizacao must answer "OK"; the movement for this code and key is
        /// then stamped as used unless byMarcarComoRespostaUsada is false, and true is returned.
        /// Any other answer returns false.
        /// </summary>
        public static bool VerificarAutorizacao_Alterar_Excluir(string byCodigoAutorizacao, string byChave, string byOpcao, string byTexto, string byTela, bool byMarcarComoRespostaUsada = true)
        {
            Recordset tblAutorizacao = new Recordset();
            tblAutorizacao.OpenService(String.Format("SELECT Campo FROM OperadorCampos WHERE Situacao = 3 AND Campo = '{0}' AND FormularioDLL = '{1}' AND Operador = {2}", (byOpcao ?? "").Replace("'", "''"), (byTela ?? "").Replace("'", "''"), glOperCodigo), "OperadorCampos", "GERAL");

            if (!tblAutorizacao.EOF)
            {
                string lsResposta = SenhaAutorizacao(byCodigoAutorizacao, byChave, byTexto, byTela);

                if (lsResposta == "OK")
                {
                    if (byMarcarComoRespostaUsada)
                    {
                        SenhaAutorizacaoMarcaUsado(byCodigoAutorizacao, byChave);
                    }
                }
                else
                {
                    string lsComandoSQL = "";
                    lsComandoSQL += " SELECT Controle, OperadorSolicitado, Resposta";
                    lsComandoSQL += " FROM OperadorAutorizacaoMov";
                    // LIKE treats % and _ in byChave as wildcards, so such a key can match other
                    // keys; single quotes are doubled.
                    lsComandoSQL += " WHERE CodigoAutorizacao = " + LiteralSql(byCodigoAutorizacao) + " AND ChaveAutorizacao like '" + (byChave ?? "").Replace("'", "''") + "'";
                    // Descending Resposta puts the highest answer first, so the warning appears
                    // only when that highest value is 0 or 2. A row with Resposta 1 hides pending
                    // or denied rows, and when there is no row at all, false is returned silently.
                    lsComandoSQL += " ORDER BY Resposta DESC";

                    tblAutorizacao.OpenService(lsComandoSQL, "OperadorAutorizacaoMov", "GERAL");

                    if (!tblAutorizacao.EOF)
                    {
                        if (tblAutorizacao.Field<int>("Resposta") == 0 || tblAutorizacao.Field<int>("Resposta") == 2)
                        {
                            MessageBox.Show("Autorização AGUARDANDO/NEGADA !", "Alteração não Autorizada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }

                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Answers "OK" at once when the operator has a nonzero OperadorAutorizacao entry for the
        /// authorization. A numeric byCodigoAutorizacao is matched by CodigoAutorizacao, and
        /// anything else by NomeAutorizacao. In that case a movement row with Resposta 1, already
        /// stamped as used, is inserted, and byComandoSQL runs afterwards when it is given.
        /// Otherwise the FrmSenha dialog is shown modally, and its result comes back through
        /// glAutorizado, which callers compare with "OK".
        /// </summary>
        public static string SenhaAutorizacao(string byCodigoAutorizacao, string byChave, string byInfoAdicional, string byTela, string byComandoSQL = "")
        {
            Recordset tblAutorizacao = new Recordset();
            Recordset tblMov = new Recordset();

            string lsComandoSQL = "";
            lsComandoSQL += " SELECT * FROM OperadorAutorizacao";
            lsComandoSQL += String.Format(" WHERE Valor <> 0 AND Operador = {0}", glOperCodigo);

            if (IsNumeric(byCodigoAutorizacao))
                lsComandoSQL += " AND CodigoAutorizacao = " + LiteralSql(byCodigoAutorizacao);
            else
                lsComandoSQL += " AND NomeAutorizacao = '" + (byCodigoAutorizacao ?? "").Replace("'", "''") + "'";

            tblAutorizacao.OpenService(lsComandoSQL, "OperadorAutorizacao", "GERAL");

            if (!tblAutorizacao.EOF)
            {
                tblMov.Clear();
                tblMov.Add("DataSolicitacao", "GETDATE()", true);
                tblMov.Add("OperadorSolicitante", glOperCodigo);
                tblMov.Add("OperadorSolicitado", glOperCodigo);
                tblMov.Add("ChaveAutorizacao", byChave, false);
                tblMov.Add("infoAdicional", byInfoAdicional, false);
                tblMov.Add("Resposta", 1);
                // The value is stored as given, so when a name was passed the movement holds the
                // name, and later lookups through LiteralSql quote it the same way.
                tblMov.Add("CodigoAutorizacao", byCodigoAutorizacao, false);
                tblMov.Add("Obs", "Autorizado automaticamente pelo proprio usuario", false);
                tblMov.Add("RespostaUsada", "GETDATE()", true);
                tblMov.Add("ComandoSQL", byComandoSQL, false);

                glCommander.AtribuirDataOperador(tblMov);

                // Insert(false) quotes the placeholder like any other text; the Replace turns
                // '@Controle' back into the bare name, so the statement uses the variable rather
                // than a string.
                tblMov.Add("Controle", "@Controle", false);

                ExecuteServiceID("INSERT INTO OperadorAutorizacaoMov " + tblMov.Insert(false).Replace("'@Controle'", "@Controle"), "GERAL", Guid.NewGuid());

                // The extra command runs only after the movement is inserted; on failure the
                // message is shown, the exception propagates, and the movement row stays.
                if (byComandoSQL != "")
                {
                    try
                    {
                        ExecuteService(byComandoSQL, "GERAL", Guid.NewGuid());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + Environment.NewLine + "Comando: " + byComandoSQL, "Erro de Programação", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        throw;
                    }
                }

                return "OK";
            }
            else
            {
                // Cleared first, so the value returned reflects only what is set while the dialog
                // is open.
                glAutorizado = "";

                FrmSenha FrmSenha = new FrmSenha()
                {
                    pbCodigoAutorizacao = byCodigoAutorizacao,
                    pbChave = byChave,
                    pbTitulo = byInfoAdicional,
                    pbOperacao = "AUTORIZACAO",
                    pbCtrlMov = 0,
                    pbFormOrigemDescricao = byTela,
                };

                FrmSenha.ShowDialog();

                return glAutorizado;
            }
        }

        /// <summary>
        /// Stamps RespostaUsada with the server time on every movement for this code and key that
        /// has not been used yet. Rows already stamped, such as self-authorized ones, keep their
        /// time. byChave is matched with LIKE, as in the lookup in
        /// VerificarAutorizacao_Alterar_Excluir.
        /// </summary>
        public static void SenhaAutorizacaoMarcaUsado(string byCodigoAutorizacao, string byChave)
        {
            Recordset tblAutorizacao = new Recordset();

            tblAutorizacao.Clear();
            tblAutorizacao.Add("RespostaUsada", "GETDATE()", true);

            glCommander.AtribuirDataOperador(tblAutorizacao);
            ExecuteService("UPDATE OperadorAutorizacaoMov " + tblAutorizacao.Update(false) +
                " WHERE CodigoAutorizacao = " + LiteralSql(byCodigoAutorizacao) + " AND ChaveAutorizacao LIKE '" +
                (byChave ?? "").Replace("'", "''") + "' AND RespostaUsada IS NULL", "GERAL", Guid.NewGuid());
        }

        /// <summary>
        /// Builds an SQL literal from a value. Trimmed text that parses as a decimal in invariant
        /// culture is written back unquoted in invariant form, and anything else is wrapped in
        /// single quotes with inner quotes doubled. For example, " 12.50 " gives 12.50, "-3" gives
        /// -3, "1,5" gives '1,5' because NumberStyles.Float allows no group separators, and ab'c
        /// gives 'ab''c'. A null value is treated as empty text.
        /// </summary>
        private static string LiteralSql(string byValor)
        {
            string lsValor = (byValor ?? "").Trim();

            if (decimal.TryParse(lsValor, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal ldValor))
                return ldValor.ToString(CultureInfo.InvariantCulture);

            return "'" + lsValor.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns a key kept through RegistryHelper. When the stored value is empty, a new GUID is
        /// generated and saved, so later calls return the same value.
        /// </summary>
        public static string BuscarRegistro()
        {
            string lsRegistro = RegistryHelper.GetSetting("PedidoSmart_Registro", "Chave", "");

            if (lsRegistro.Equals(""))
            {
                lsRegistro = Guid.NewGuid().ToString();
                RegistryHelper.SaveSetting("PedidoSmart_Registro", "Chave", lsRegistro);
            }

            return lsRegistro;
        }

        /// <summary>
        /// Returns the Quantidade recorded for a module and branch. When the modules table is
        /// missing from GERAL, or holds no rows, the batch answers 10000. Otherwise it returns the
        /// row whose Documento and Serie match the branch's Documento and RemotoSerie in CRP0001,
        /// and 0 when no row matches.
        /// </summary>
        public static long VerificarModulosContrato(eModulosContrato byModulo, int byFilial)
        {
            string lsSQL = "";
            Recordset tblDados = new Recordset();

            lsSQL += "IF NOT EXISTS (SELECT * FROM GERAL.INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = N'dbo' AND TABLE_NAME = N'CompumateModulosContrato') ";
            lsSQL += "BEGIN ";
            lsSQL += "    SELECT 10000 AS Quantidade; ";
            lsSQL += "END ";
            lsSQL += "ELSE ";
            lsSQL += "BEGIN ";
            lsSQL += "    IF NOT EXISTS (SELECT * FROM CompumateModulosContrato) ";
            lsSQL += "    BEGIN ";
            lsSQL += "        SELECT 10000 AS Quantidade; ";
            lsSQL += "    END ";
            lsSQL += "    ELSE ";
            lsSQL += "    BEGIN ";
            lsSQL += "        SELECT Quantidade FROM CompumateModulosContrato ";
            lsSQL += "        INNER JOIN CRP0001.dbo.Filial AS Filial ON CompumateModulosContrato.Documento = Filial.Documento ";
            lsSQL += "        AND CompumateModulosContrato.Serie = Filial.RemotoSerie ";
            // The enum is written as its integer value, so the Modulo column is compared with the
            // numeric member values.
            lsSQL += String.Format("        WHERE CompumateModulosContrato.Modulo = {0} AND Filial.Codigo = {1}; ", (int)byModulo, byFilial);
            lsSQL += "    END ";
            lsSQL += "END";

            tblDados.OpenService(lsSQL, "CompumateModulosContrato", "GERAL");

            if (tblDados.EOF) return 0;

            return tblDados.Field<long>("Quantidade");
        }

        /// <summary>
        /// Returns false with a warning when a required customer field is missing or the customer
        /// does not exist. The checks run in the order UF, Cidade, Endereço, CEP, Tipo Documento,
        /// Documento, then Razão Social or Nome. Each failure overwrites lCampo, so the message
        /// names only the last failing field: with UF and CEP both blank, it reports CEP.
        /// </summary>
        public static bool BoletoVerificaClienteCompleto(long byCodCli)
        {
            Recordset tblCliente = new Recordset();
            string lCampo = "";
            string lMensagem;
            string lNome;
            bool lChecado = true;

            tblCliente.OpenService("SELECT TipoDocumento, Documento, CEP, Nome, RazaoSocial, Endereco, Cidade, UF, EnderecoComplemento, NumeroEndereco, Fone FROM Forcli WHERE codigo = " + byCodCli.ToString(), "Forcli", "GERAL");

            if (!tblCliente.EOF)
            {
                if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("UF")))
                {
                    lChecado = false;
                    lCampo = "UF";
                }

                if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("Cidade")))
                {
                    lChecado = false;
                    lCampo = "Cidade";
                }

                if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("Endereco")))
                {
                    lChecado = false;
                    lCampo = "Endereço";
                }

                // The masked placeholder made of underscores counts as an empty CEP.
                if ((tblCliente.Field<string>("CEP") == "_____-___") || (string.IsNullOrWhiteSpace(tblCliente.Field<string>("CEP"))))
                {
                    lChecado = false;
                    lCampo = "CEP";
                }

                // TipoDocumento 3 is rejected as well as a blank one.
                if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("TipoDocumento")) || Convert.ToInt32(tblCliente.Field<string>("TipoDocumento")) == 3)
                {
                    lChecado = false;
                    lCampo = "Tipo Documento";
                }

                if (SoNumeros((tblCliente.Field<string>("Documento") ?? "").Trim(), "", false) == "")
                {
                    lChecado = false;
                    lCampo = "Documento";
                }


                // A blank TipoDocumento becomes 0 and takes the non-1 branch, which checks Nome;
                // type 1 with an empty or masked document requires RazaoSocial instead.
                int tipoDocumento = string.IsNullOrWhiteSpace(tblCliente.Field<string>("TipoDocumento")) ? 0 : Convert.ToInt32(tblCliente.Field<string>("TipoDocumento").Trim());
                string documentoConteudo = (tblCliente.Field<string>("Documento") ?? "").Trim();

                if (tipoDocumento == 1)
                {
                    if (documentoConteudo == "__.___.___/____-__" || documentoConteudo == "")
                    {
                        if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("RazaoSocial")))
                        {
                            lChecado = false;
                            lCampo = "Razão Social";
                        }
                    }
                }
                else
                {
                    if (documentoConteudo == "___.___.___-__" || documentoConteudo == "")
                    {
                        if (string.IsNullOrWhiteSpace(tblCliente.Field<string>("Nome")))
                        {
                            lChecado = false;
                            lCampo = "Nome";
                        }
                    }
                }


                lNome = (tblCliente.Field<string>("Nome") ?? "").Trim();

                if (!lChecado)
                {
                    // The dialog is shown again each time Cancel is pressed, so only OK closes it;
                    // the result stays false either way.
                    while (true)
                    {
                        DialogResult result = MessageBox.Show((String.Format("Cliente {0} - {1}\n{2} inválido no cadastro.", byCodCli, lNome, lCampo)), "Mensagem", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.OK)
                            break;
                    }
                }
            }
            else
            {

                // The same loop runs for a missing customer, and false is returned after OK.
                while (true)
                {
                    DialogResult result = MessageBox.Show(string.Format("Cliente {0} não encontrado!", byCodCli), "Mensagem", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.OK)
                        break;
                }

                lChecado = false;
            }

            return lChecado;
        }

        /// <summary>
        /// Creates a credit voucher through the GravarValeCredito procedure. It passes branch,
        /// customer, terminal, caixa 0, value, issuing note control, operator and the used-voucher
        /// list. The new number comes back through an OUTPUT variable selected at the end of the
        /// batch. It is returned as a double, or 0 when no row comes back, and may be printed
        /// depending on configuration.
        /// </summary>
        public static double GravarVale(double byValor, long byForcli, double byCtrl, int byFilial, bool byGravarEImprimir = true)
        {
            Recordset tblGerarVale = new Recordset();
            double NovoValeGerado = 0;
            string lComando = "";

            #region ProcedureGravarValeCredito

            lComando = "";

            lComando = lComando + " DECLARE @Filial INT = " + byFilial.ToString();
            lComando = lComando + " DECLARE @Forcli INT = " + byForcli.ToString();
            lComando = lComando + " DECLARE @Terminal INT = " + glTerminalCodigo.ToString();
            lComando += " DECLARE @Caixa INT = 0";
            // InvariantCulture keeps a dot as the decimal separator in the SQL, so 12.5 stays 12.5
            // whatever the machine culture.
            lComando = lComando + " DECLARE @Valor DECIMAL(24,10) = " + byValor.ToString(CultureInfo.InvariantCulture);
            lComando = lComando + " DECLARE @ControleNotaEmissao FLOAT = " + byCtrl.ToString();
            lComando = lComando + " DECLARE @OperadorEmissao INT = " + glOperCodigo.ToString();
            // The used-voucher list goes as one quoted string with its quotes doubled; a null list
            // becomes empty text.
            lComando = lComando + " DECLARE @ValesUtilizados VARCHAR(MAX) = '" + (glNumValesUtilizados ?? "").Replace("'", "''") + "'";
            lComando += " DECLARE @NumValeGerado BIGINT = 0";
            lComando += " EXEC GravarValeCredito @Filial, @Forcli, @Terminal, @Caixa, @Valor, @ControleNotaEmissao, @OperadorEmissao, @ValesUtilizados, @NumValeGerado OUTPUT";
            lComando += " SELECT @NumValeGerado AS ValeGerado";

            #endregion

            tblGerarVale.OpenService(lComando, "procGravarValeCredito", "GERAL");

            if (!tblGerarVale.EOF)
                NovoValeGerado = tblGerarVale.Field<long>("ValeGerado");

            #region ImprimirCreditoDevolucao 

            // Printing happens only when DevolucaoPedidoImprimirCreditoDevolucao is "1" and
            // byGravarEImprimir is true. Mode "0" prints the voucher, mode "2" builds the voucher
            // text, and any other mode does neither.
            if (glGERALConfig.DevolucaoPedidoImprimirCreditoDevolucao == "1" && byGravarEImprimir)
            {
                switch (glGERALConfig.ValeCreditoConfiguraModoImpressao)
                {
                    case "0":
                        ImprimirCreditoDevolucao(NovoValeGerado);
                        break;
                    case "2":
                        MontarTextoValeCredito(NovoValeGerado);
                        break;
                    default:
                        break;
                }
            }

            #endregion

            return NovoValeGerado;
        }

        /// <summary>
        /// Writes a voucher directly into ValeTroco with a number computed here from that table. A
        /// branch's numbers run from the branch code followed by 000001 to the branch code followed
        /// by 999999, so branch 7 uses 7000001 to 7999999. The next number is the highest in that
        /// range plus one, or the first of the range when none exists yet. The same printing rules
        /// as in GravarVale follow the insert.
        /// </summary>
        public static double GravarValeBKP(double byValor, long byForcli, double byCtrl, int byFilial, bool byGravarEImprimir = true)
        {
            Recordset tblGerarVale = new Recordset();
            Recordset tblVales = new Recordset();
            long liNumValeMin = Convert.ToInt64(byFilial.ToString() + "000001");
            long liNumValeMax = Convert.ToInt64(byFilial.ToString() + "999999");

            double NovoValeGerado = 0;

            tblGerarVale.OpenService("SELECT ISNULL(MAX(NumVale), 0) AS MaxNumVale FROM ValeTroco WHERE NumVale BETWEEN " + liNumValeMin.ToString() + " AND " + liNumValeMax.ToString(), "ValeTroco", "GERAL");

            if (!tblGerarVale.EOF)
                NovoValeGerado = tblGerarVale.Field<long>("MaxNumVale");


            if (NovoValeGerado == 0)
                NovoValeGerado = Convert.ToInt64(byFilial.ToString() + "000001");
            else
                NovoValeGerado = NovoValeGerado + 1;


            tblVales.Clear();
            tblVales.Add("Data", CDate(DateTime.Now.ToString("dd/MM/yyyy")));
            tblVales.Add("Terminal", glTerminalCodigo);
            tblVales.Add("Caixa", 0);
            tblVales.Add("Filial", byFilial);
            tblVales.Add("Valor", byValor);
            tblVales.Add("Forcli", byForcli);
            tblVales.Add("ControleNotaEmissao", byCtrl);
            tblVales.Add("OperadorEmissao", glOperCodigo);
            tblVales.Add("GeradoPor", 2);

            if (glNumValesUtilizados != "")
            {
                string lsObs = "";

                // Each comma-separated number is trimmed and turned into a literal by LiteralSql,
                // so "701, 702" becomes 701, 702 inside IN (...).
                string lsValesUtilizados = string.Join(", ", (glNumValesUtilizados ?? "").Split(',').Select(LiteralSql));

                // Grouping by NumVale and Obs gives one row per voucher and note with its latest
                // due date. Descending order puts the highest-numbered voucher first, and that
                // row's due date becomes the new voucher's.
                tblGerarVale.OpenService("SELECT NumVale, Obs, MAX(DataVcto) AS DataVcto FROM ValeTroco WHERE NumVale IN (" + lsValesUtilizados + ") GROUP BY NumVale, Obs ORDER BY NumVale DESC", "ValeTroco", "GERAL");

                if (!tblGerarVale.EOF)
                {
                    tblGerarVale.Field<DateTime>("DataVcto");
                    DateTime dataVcto = tblGerarVale.Field<DateTime>("DataVcto");
                    // When ValeCreditoModoVctoNovoVale is "1" and ValeCreditoDiasValidade is
                    // neither empty nor "0", the due date is instead today plus that many days.
                    if (glGERALConfig.ValeCreditoModoVctoNovoVale == "1" && glGERALConfig.ValeCreditoDiasValidade != "" && glGERALConfig.ValeCreditoDiasValidade != "0")
                        dataVcto = DateTime.Now.AddDays(CInt(glGERALConfig.ValeCreditoDiasValidade));

                    tblVales.Add("DataVcto", Convert.ToDateTime(dataVcto.ToString("dd/MM/yyyy")));

                    // The notes of the used vouchers are joined as "Obs ref.: number" entries
                    // separated by commas.
                    while (!tblGerarVale.EOF)
                    {
                        if (lsObs != "")
                            lsObs += ", " + tblGerarVale.Field<string>("Obs") + " ref.: " + tblGerarVale.Field<string>("NumVale");
                        else
                            lsObs += tblGerarVale.Field<string>("Obs") + " ref.: " + tblGerarVale.Field<string>("NumVale");

                        tblGerarVale.MoveNext();
                    }

                    // Longer notes are cut to 197 characters plus "...", giving exactly 200.
                    if (!string.IsNullOrEmpty(lsObs) && lsObs.Length > 200)
                        lsObs = lsObs.Substring(0, 197) + "...";
                }

                // When no used voucher is found, Obs is added empty and no DataVcto is set.
                tblVales.Add("Obs", lsObs, false);
            }

            tblVales.Add("NumVale", NovoValeGerado);

            glCommander.AtribuirDataOperador(tblVales);

            ExecuteService("INSERT INTO ValeTroco " + tblVales.Insert(false), "GERAL", Guid.NewGuid());

            if (glGERALConfig.DevolucaoPedidoImprimirCreditoDevolucao == "1" && byGravarEImprimir)
            {
                switch (glGERALConfig.ValeCreditoConfiguraModoImpressao)
                {
                    case "0":
                        ImprimirCreditoDevolucao(NovoValeGerado);
                        break;
                    case "2":
                        MontarTextoValeCredito(NovoValeGerado);
                        break;
                    default:
                        break;
                }
            }
            return NovoValeGerado;
        }

        /// <summary>
        /// Sizes the target to its text and moves it so its right edge lines up with the
        /// reference's right edge; labels and buttons also get right-aligned text. With a reference
        /// Right of 300 and text 80 pixels wide, Left becomes 220. A null control on either side
        /// leaves everything unchanged.
        /// </summary>
        public static void AjustarObjetoDireita(Control byObjetoAlvo, Control byObjetoReferencia)
        {
            if (byObjetoAlvo == null || byObjetoReferencia == null)
                return;

            byObjetoAlvo.AutoSize = true;

            if (byObjetoAlvo is Label label)
            {
                label.TextAlign = ContentAlignment.MiddleRight;
            }
            else if (byObjetoAlvo is Button button)
            {
                button.TextAlign = ContentAlignment.MiddleRight;
            }

            // TextRenderer measures with the control's own font, so the width follows the rendered
            // text in pixels.
            Size textSize = TextRenderer.MeasureText(byObjetoAlvo.Text, byObjetoAlvo.Font);

            byObjetoAlvo.Width = textSize.Width;

            byObjetoAlvo.Left = byObjetoReferencia.Right - byObjetoAlvo.Width;
        }

        /// <summary>
        /// Uses the same sizing as AjustarObjetoDireita, but the target takes the reference's Left
        /// and its text is left-aligned.
        /// </summary>
        public static void AjustarObjetoEsquerda(Control byObjetoAlvo, Control byObjetoReferencia)
        {
            if (byObjetoAlvo == null || byObjetoReferencia == null)
                return;

            byObjetoAlvo.AutoSize = true;

            if (byObjetoAlvo is Label label)
            {
                label.TextAlign = ContentAlignment.MiddleLeft;
            }
            else if (byObjetoAlvo is Button button)
            {
                button.TextAlign = ContentAlignment.MiddleLeft;
            }

            Size textSize = TextRenderer.MeasureText(byObjetoAlvo.Text, byObjetoAlvo.Font);

            byObjetoAlvo.Width = textSize.Width;

            byObjetoAlvo.Left = byObjetoReferencia.Left;
        }
        /// <summary>
        /// Places the target just left of the reference with byMargem pixels between them. With a
        /// reference Left of 200, a text width of 80 and a margin of 5, Left becomes 115, so the
        /// target ends at 195.
        /// </summary>
        public static void PosicionarAntesDoObjeto(Control byObjetoAlvo, Control byObjetoReferencia, int byMargem = 5)
        {
            if (byObjetoAlvo == null || byObjetoReferencia == null)
                return;

            byObjetoAlvo.AutoSize = true;

            if (byObjetoAlvo is Label label)
                label.TextAlign = ContentAlignment.MiddleRight;
            else if (byObjetoAlvo is Button button)
                button.TextAlign = ContentAlignment.MiddleRight;

            Size textSize = TextRenderer.MeasureText(byObjetoAlvo.Text, byObjetoAlvo.Font);
            byObjetoAlvo.Width = textSize.Width;

            byObjetoAlvo.Left = byObjetoReferencia.Left - byObjetoAlvo.Width - byMargem;
        }

        /// <summary>
        /// Resolves typed text to a product code through the ProcuraProduto procedure for the
        /// current company. When the procedure asks for the search list, the list opens filtered by
        /// reference, alternative code or alternative note containing the text. The picked code is
        /// returned, or the text itself when MontaListaSQL returns false; otherwise the Produto
        /// output is returned. "0" comes back when the batch yields no row.
        /// </summary>
        public static string ProcurarProduto(string byProduto)
        {
            Recordset tblProduto = new Recordset();

            // Apostrophes are removed because the text is placed inside quoted literals, both in
            // the procedure call and in the list filter.
            string lsProduto = byProduto.Replace("'", "");

            string sqlComando = "";
            sqlComando += " DECLARE @CodigoProduto VARCHAR(50), @Lista INT, @EAN VARCHAR(20), @Achou INT";
            sqlComando += " EXEC ProcuraProduto " + glTblEmp.Field<string>("Codigo") + ", '" + lsProduto + "', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT, @Achou OUTPUT";
            sqlComando += " SELECT @CodigoProduto AS Produto, @Lista AS AbrirListaPesquisa, @EAN AS EAN";

            tblProduto.OpenService(sqlComando, "#temp", "GERAL");

            if (!tblProduto.EOF)
            {
                if (tblProduto.Field<int>("AbrirListaPesquisa") != 0)
                {
                    if (Pesquisar.MontaListaSQL("PRODUTOS", " Referencia LIKE '%" + lsProduto + "%' OR Produto.Codigo IN (SELECT Produto FROM CodigoAlternativo WHERE Obs LIKE '%" + lsProduto + "%' OR Codigo LIKE '%" + lsProduto + "%' )", "GERAL"))
                        lsProduto = Pesquisar.pbCodigo;
                }
                else
                    lsProduto = tblProduto.Field<string>("Produto");

                return lsProduto;
            }
            else
                return "0";
        }
    }
}
