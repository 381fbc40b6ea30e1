// Stand-in of SQL Server (part of stubs/Servico): rewrites one T-SQL statement, token by token, into the SQLite
// spelling: DB..Table / DB.dbo.Table, ISNULL, GETDATE, TOP n, CONVERT/CAST, VARCHAR(MAX), LEN/LEFT/RIGHT/SUBSTRING,
// DATEADD/DATEDIFF, SCOPE_IDENTITY, WITH (NOLOCK), '+' between strings, SELECT alias = expr, date literals in ISO
// form, unnamed result columns named Column1, Column2... as SQL Server's adapter names them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Servico
{
    public class Reescrita
    {
        /// <summary>Tells whether a variable holds text (declared CHAR/VARCHAR/...).</summary>
        public Func<string, bool> VariavelTexto = v => false;

        /// <summary>Column names declared as text in the databases (for '+' between columns).</summary>
        public HashSet<string> ColunasTexto = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Column names declared as dates: a date literal compared with or stored in one is made ISO.</summary>
        public HashSet<string> ColunasData = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> ColunasNumero = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The scale of DECIMAL(p, s) columns and variables (-1: none), for their text ("2.10").</summary>
        public Dictionary<string, int> EscalaColunas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        public Func<string, int> EscalaVariavel = v => -1;

        public HashSet<string> Bancos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The call's database: SQLite knows it as main, so its name as a prefix is dropped.</summary>
        public string BancoPrincipal = "";

        static readonly HashSet<string> FuncoesTexto = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "LTRIM","RTRIM","TRIM","UPPER","LOWER","SUBSTRING","SUBSTR","LEFT","RIGHT","SQLLEFT","SQLRIGHT","REPLACE","REPLICATE",
            "SPACE","STR","FORMAT","CHAR","NCHAR","CONCAT","QUOTENAME","DATENAME","STRFTIME","NEWID","NORMDATE","DATETIME","DATE"
        };

        static readonly HashSet<string> TiposTexto = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "VARCHAR","NVARCHAR","CHAR","NCHAR","TEXT","NTEXT","SYSNAME","UNIQUEIDENTIFIER" };

        static readonly HashSet<string> TiposData = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "DATETIME","DATE","SMALLDATETIME","DATETIME2","TIME" };

        public static bool TipoEhTexto(string byTipo) => TiposTexto.Contains(byTipo);
        public static bool TipoEhData(string byTipo) => TiposData.Contains(byTipo);

        static Token P(string v) => new Token(TipoToken.Palavra, v);
        static Token Sb(string v) => new Token(TipoToken.Simbolo, v);

        public static int Fecha(IList<Token> t, int byAbre)
        {
            int d = 0;
            for (int i = byAbre; i < t.Count; i++)
            {
                if (t[i].S("(")) d++;
                else if (t[i].S(")")) { d--; if (d == 0) return i; }
            }
            return t.Count - 1;
        }

        static int Abre(IList<Token> t, int byFecha)
        {
            int d = 0;
            for (int i = byFecha; i >= 0; i--)
            {
                if (t[i].S(")")) d++;
                else if (t[i].S("(")) { d--; if (d == 0) return i; }
            }
            return 0;
        }

        /// <summary>Argument ranges [ini, fim) between the parentheses at byAbre and byFecha.</summary>
        public static List<(int, int)> Argumentos(IList<Token> t, int byAbre, int byFecha)
        {
            var vLista = new List<(int, int)>();
            int d = 0, vIni = byAbre + 1;
            for (int i = byAbre + 1; i < byFecha; i++)
            {
                if (t[i].S("(")) d++;
                else if (t[i].S(")")) d--;
                else if (d == 0 && t[i].S(",")) { vLista.Add((vIni, i)); vIni = i + 1; }
            }
            if (byFecha > byAbre + 1) vLista.Add((vIni, byFecha));
            return vLista;
        }

        static List<Token> Sub(IList<Token> t, int a, int b) => t.Skip(a).Take(b - a).ToList();

        // ------------------------------------------------------------------ whole statement
        public string Sql(List<Token> byTokens, bool byNomearColunas = false)
        {
            var t = Preparar(byTokens);
            if (byNomearColunas) NomearColunas(t);
            return Lexico.Juntar(t);
        }

        public List<Token> Preparar(List<Token> byTokens)
        {
            var t = Nomes(byTokens);
            t = XmlPath(t);
            t = Funcoes(t);
            Top(t);
            AliasIgual(t);
            Concatenacao(t);
            NormalizarDatas(t);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo == TipoToken.Variavel && t[i].Valor.StartsWith("@@"))
                {
                    if (t[i].Valor.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                        t[i] = P("last_insert_rowid()");
                    else
                        t[i] = new Token(TipoToken.Variavel, "@_g_" + t[i].Valor.Substring(2).ToUpperInvariant());
                }
            }
            AtualizarComJuncao(t);
            // DELETE Tbl WHERE -> DELETE FROM Tbl WHERE ; TRUNCATE TABLE x -> DELETE FROM x
            if (t.Count > 1 && t[0].E("DELETE") && !t[1].E("FROM") && !t[1].E("TOP"))
                t.Insert(1, P("FROM"));
            if (t.Count > 1 && t[0].E("TRUNCATE") && t[1].E("TABLE"))
            {
                t[0] = P("DELETE");
                t[1] = P("FROM");
            }
            return t;
        }

        /// <summary>UPDATE T SET ... FROM T [INNER] JOIN U ON c [joins] [WHERE w] -> UPDATE T SET ... FROM U [joins] WHERE (c) AND (w);
        /// with the target named by its alias, UPDATE a SET ... FROM T [AS] a ... -> UPDATE T AS a SET ... FROM U ... (SQLite's
        /// UPDATE ... FROM leaves the target out of FROM).</summary>
        static void AtualizarComJuncao(List<Token> t)
        {
            if (t.Count < 6 || !t[0].E("UPDATE")) return;
            string vAlvo = t[1].Valor;
            int d = 0, vFrom = -1;
            for (int i = 2; i < t.Count; i++)
            {
                if (t[i].S("(")) d++;
                else if (t[i].S(")")) d--;
                else if (d == 0 && t[i].E("FROM")) { vFrom = i; break; }
                // SET T.col = ... (the target's name or alias before the column): SQLite takes the column alone
                else if (d == 0 && (t[i - 1].E("SET") || t[i - 1].S(",")) && i + 3 < t.Count && t[i + 1].S(".") && t[i + 3].S("=")
                         && t[i].Valor.Equals(vAlvo, StringComparison.OrdinalIgnoreCase))
                    t.RemoveRange(i, 2);
            }
            if (vFrom < 0 || vFrom + 3 >= t.Count) return;
            // a: the last token of the target in FROM; r: the statement up to FROM
            int a = vFrom + 1;
            List<Token> r;
            if (t[a].Valor.Equals(vAlvo, StringComparison.OrdinalIgnoreCase))
                r = t.GetRange(0, vFrom + 1);
            else
            {
                while (a < t.Count && !(t[a].Valor.Equals(vAlvo, StringComparison.OrdinalIgnoreCase) && (a + 1 == t.Count || t[a + 1].E("INNER") || t[a + 1].E("JOIN") || t[a + 1].E("WHERE")))) a++;
                if (a >= t.Count || a == vFrom + 1) return;
                r = new List<Token> { t[0] };
                r.AddRange(t.GetRange(vFrom + 1, a - vFrom - 1).Where(x => !x.E("AS")));
                r.Add(P("AS"));
                r.AddRange(t.GetRange(1, vFrom - 1));
                if (a + 1 == t.Count || t[a + 1].E("WHERE"))
                {
                    // no join: UPDATE a SET ... FROM T [AS] a [WHERE w] -> UPDATE T AS a SET ... [WHERE w]
                    r.AddRange(t.GetRange(a + 1, t.Count - a - 1));
                    t.Clear();
                    t.AddRange(r);
                    return;
                }
                r.Add(t[vFrom]);
            }
            int j = a + 1;
            if (t[j].E("INNER")) j++;
            if (!t[j].E("JOIN")) return;
            int vOn = -1, vFim = t.Count, vWhere = -1;
            d = 0;
            for (int i = j + 1; i < t.Count; i++)
            {
                if (t[i].S("(")) d++;
                else if (t[i].S(")")) d--;
                else if (d == 0 && t[i].E("ON") && vOn < 0) vOn = i;
                else if (d == 0 && vOn > 0 && vFim == t.Count && (t[i].E("INNER") || t[i].E("LEFT") || t[i].E("JOIN"))) vFim = i;
                else if (d == 0 && t[i].E("WHERE")) { vWhere = i; break; }
            }
            if (vOn < 0) return;
            if (vWhere >= 0 && vFim > vWhere) vFim = vWhere;
            r.AddRange(t.GetRange(j + 1, vOn - j - 1));
            r.AddRange(t.GetRange(vFim, (vWhere < 0 ? t.Count : vWhere) - vFim));
            r.Add(P("WHERE"));
            r.Add(Sb("("));
            r.AddRange(t.GetRange(vOn + 1, vFim - vOn - 1));
            r.Add(Sb(")"));
            if (vWhere >= 0)
            {
                r.Add(P("AND"));
                r.Add(Sb("("));
                r.AddRange(t.GetRange(vWhere + 1, t.Count - vWhere - 1));
                r.Add(Sb(")"));
            }
            t.Clear();
            t.AddRange(r);
        }

        // ------------------------------------------------------------------ names and hints
        List<Token> Nomes(List<Token> byTokens)
        {
            var t = new List<Token>();
            for (int i = 0; i < byTokens.Count; i++)
            {
                var k = byTokens[i];
                // WITH (NOLOCK) / (NOLOCK)
                if (k.S("(") && i + 1 < byTokens.Count && (byTokens[i + 1].E("NOLOCK") || byTokens[i + 1].E("READUNCOMMITTED") || byTokens[i + 1].E("ROWLOCK") || byTokens[i + 1].E("UPDLOCK") || byTokens[i + 1].E("HOLDLOCK") || byTokens[i + 1].E("READPAST") || byTokens[i + 1].E("INDEX")))
                {
                    int f = Fecha(byTokens, i);
                    if (t.Count > 0 && t[t.Count - 1].E("WITH")) t.RemoveAt(t.Count - 1);
                    i = f;
                    continue;
                }
                // COLLATE Latin1_General_CI_AI / SQL_Latin1_...: SQL Server's collations; text already compares without case,
                // an accent-insensitive one (_AI) compares without accents too (FuncoesSqlite.CSemAcento); LIKE ignores
                // collations: x COLLATE .._AI [NOT] LIKE y -> semacento(x) [NOT] LIKE semacento(y)
                if (k.E("COLLATE") && i + 1 < byTokens.Count && (byTokens[i + 1].Valor.StartsWith("Latin1_", StringComparison.OrdinalIgnoreCase) || byTokens[i + 1].Valor.StartsWith("SQL_", StringComparison.OrdinalIgnoreCase)))
                {
                    int l = i + 2 < byTokens.Count && byTokens[i + 2].E("NOT") ? i + 3 : i + 2;
                    if (byTokens[i + 1].Valor.EndsWith("_AI", StringComparison.OrdinalIgnoreCase) && l + 1 < byTokens.Count && byTokens[l].E("LIKE"))
                    {
                        t.InsertRange(InicioOperando(t, t.Count - 1), new[] { P("semacento"), Sb("(") });
                        t.Add(Sb(")"));
                        t.AddRange(byTokens.GetRange(i + 2, l - i - 1));
                        int f = FimOperando(byTokens, l + 1);
                        while (f < byTokens.Count && byTokens[f].S("+")) f = FimOperando(byTokens, f + 1);
                        t.Add(P("semacento"));
                        t.Add(Sb("("));
                        t.AddRange(Nomes(byTokens.GetRange(l + 1, f - l - 1)));
                        t.Add(Sb(")"));
                        i = f - 1;
                        continue;
                    }
                    if (byTokens[i + 1].Valor.EndsWith("_AI", StringComparison.OrdinalIgnoreCase)) { t.Add(k); t.Add(P("SEMACENTO")); }
                    i++;
                    continue;
                }
                // FROM* (the grid's paging marker)
                if (k.S("*") && t.Count > 0 && t[t.Count - 1].E("FROM") && i + 1 < byTokens.Count && byTokens[i + 1].Tipo == TipoToken.Palavra)
                    continue;
                // DB..Table -> DB.Table
                if (k.S(".") && i + 1 < byTokens.Count && byTokens[i + 1].S("."))
                {
                    t.Add(k);
                    i++;
                    continue;
                }
                // x.dbo. -> x.  ;  dbo.X -> X (not after a dot)
                if ((k.E("dbo") || k.E("[dbo]")) && i + 1 < byTokens.Count && byTokens[i + 1].S("."))
                {
                    if (t.Count > 0 && t[t.Count - 1].S("."))
                    {
                        i++;
                        continue;
                    }
                    i++;
                    continue;
                }
                // MAIN..Table / MAIN.dbo.Table -> Table (not MAIN.Column, where MAIN is a table's alias)
                if (k.Tipo == TipoToken.Palavra && k.Valor.Trim('[', ']').Equals(BancoPrincipal, StringComparison.OrdinalIgnoreCase) && i + 2 < byTokens.Count && byTokens[i + 1].S(".")
                    && (byTokens[i + 2].S(".") || byTokens[i + 2].E("dbo") || byTokens[i + 2].E("[dbo]")) && !(t.Count > 0 && t[t.Count - 1].S(".")))
                {
                    i++;
                    while (i + 1 < byTokens.Count && byTokens[i + 1].S(".")) i++;
                    if (i + 2 < byTokens.Count && (byTokens[i + 1].E("dbo") || byTokens[i + 1].E("[dbo]")) && byTokens[i + 2].S(".")) i += 2;
                    continue;
                }
                // VARCHAR(MAX) -> TEXT
                if (k.Tipo == TipoToken.Palavra && i + 3 < byTokens.Count && byTokens[i + 1].S("(") && byTokens[i + 2].E("MAX") && byTokens[i + 3].S(")"))
                {
                    t.Add(P(k.Upper.Contains("BINARY") ? "BLOB" : "TEXT"));
                    i += 3;
                    continue;
                }
                // [GERAL] -> GERAL etc. for database names
                if (k.Tipo == TipoToken.Palavra && k.Valor.StartsWith("[") && Bancos.Contains(k.Valor.Trim('[', ']')))
                {
                    t.Add(P(k.Valor.Trim('[', ']')));
                    continue;
                }
                t.Add(k);
            }
            return t;
        }

        // ------------------------------------------------------------------ FOR XML PATH('')
        /// <summary>(SELECT expr [AS [text()]] FROM ... [ORDER BY ...] FOR XML PATH('') [, TYPE])[.value('.[1]', 'type')],
        /// the idiom that joins the rows' texts, -> (SELECT group_concat(_x, '') FROM (SELECT expr AS _x FROM ... ORDER BY ...)).</summary>
        static List<Token> XmlPath(List<Token> t)
        {
            for (int vVolta = 0; vVolta < 20; vVolta++)
            {
                int x = -1;
                for (int i = 0; i + 5 < t.Count; i++)
                    if (t[i].E("FOR") && t[i + 1].E("XML") && t[i + 2].E("PATH") && t[i + 3].S("(")) { x = i; break; }
                if (x < 0) return t;
                // the parenthesis the subquery opens
                int d = 0, vAbre = -1;
                for (int j = x - 1; j >= 0; j--)
                {
                    if (t[j].S(")")) d++;
                    else if (t[j].S("(")) { if (d == 0) { vAbre = j; break; } d--; }
                }
                if (vAbre < 0 || !t[vAbre + 1].E("SELECT")) return t;
                int vFecha = Fecha(t, vAbre);
                int vFim = vFecha;
                // .value('.[1]', 'VARCHAR(MAX)') after it
                if (vFim + 3 < t.Count && t[vFim + 1].S(".") && t[vFim + 2].E("value") && t[vFim + 3].S("("))
                    vFim = Fecha(t, vFim + 3);
                var vItens = ItensSelect(t, vAbre + 1, out int vFimLista);
                var vExpr = new List<Token>();
                foreach (var (a, b) in vItens)
                {
                    int e = b;
                    if (b - a >= 3 && t[b - 2].E("AS")) e = b - 2;
                    if (vExpr.Count > 0) vExpr.Add(Sb("+"));
                    vExpr.AddRange(Sub(t, a, e));
                }
                var r = Lexico.Ler("( SELECT group_concat ( _x , '' ) FROM ( SELECT");
                r.AddRange(vExpr);
                r.AddRange(Lexico.Ler("AS _x"));
                r.AddRange(Sub(t, vFimLista, x));
                r.Add(Sb(")"));
                r.Add(Sb(")"));
                t = Sub(t, 0, vAbre).Concat(r).Concat(Sub(t, vFim + 1, t.Count)).ToList();
            }
            return t;
        }

        // ------------------------------------------------------------------ functions
        List<Token> Funcoes(List<Token> t)
        {
            var r = new List<Token>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                bool vChamada = k.Tipo == TipoToken.Palavra && i + 1 < t.Count && t[i + 1].S("(") && !(r.Count > 0 && r[r.Count - 1].S("."));
                if (!vChamada)
                {
                    if (k.E("CURRENT_TIMESTAMP")) { r.Add(P("datetime('now','localtime')")); continue; }
                    r.Add(k);
                    continue;
                }
                int a = i + 1, f = Fecha(t, a);
                var vArgs = Argumentos(t, a, f);
                List<Token> Arg(int n) => n < vArgs.Count ? Funcoes(Sub(t, vArgs[n].Item1, vArgs[n].Item2)) : new List<Token>();
                string u = k.Upper;
                switch (u)
                {
                    case "ISNULL":
                        r.Add(P("IFNULL"));
                        var vIsNull = vArgs.Select((x, n) => Arg(n)).ToList();
                        // SQL Server reads '' as the date 1900-01-01 when the first argument is a date column
                        if (vIsNull.Count == 2 && ColunaData(t, vArgs[0].Item2 - 1) && vIsNull[1].Count == 1 && vIsNull[1][0].Tipo == TipoToken.Texto && vIsNull[1][0].Valor == "")
                            vIsNull[1] = new List<Token> { new Token(TipoToken.Texto, "1900-01-01 00:00:00") };
                        // ... and as the number 0 when it is a number column
                        else if (vIsNull.Count == 2 && vArgs[0].Item2 - 1 >= 0 && t[vArgs[0].Item2 - 1].Tipo == TipoToken.Palavra && ColunasNumero.Contains(t[vArgs[0].Item2 - 1].Valor.Trim('[', ']'))
                                 && vIsNull[1].Count == 1 && vIsNull[1][0].Tipo == TipoToken.Texto && vIsNull[1][0].Valor == "")
                            vIsNull[1] = new List<Token> { new Token(TipoToken.Numero, "0") };
                        r.AddRange(Envolver(vIsNull));
                        i = f;
                        continue;
                    case "GETDATE":
                    // GETUTCDATE is rewritten to the local time here, unlike SQL Server, which
                    // returns the current UTC date and time.
                    case "GETUTCDATE":
                    case "SYSDATETIME":
                    case "CURRENT_TIMESTAMP":
                        {
                            // GETDATE() - n / + n : days
                            if (f + 2 < t.Count && (t[f + 1].S("-") || t[f + 1].S("+")) && t[f + 2].Tipo == TipoToken.Numero)
                            {
                                r.Add(P("datetime('now','localtime','" + t[f + 1].Valor + t[f + 2].Valor + " days')"));
                                i = f + 2;
                            }
                            else
                            {
                                r.Add(P("datetime('now','localtime')"));
                                i = f;
                            }
                            continue;
                        }
                    case "SCOPE_IDENTITY":
                    // IDENT_CURRENT's table argument is ignored and the connection's last inserted
                    // rowid is returned, while SQL Server returns the last identity value made for
                    // the named table by any session or scope.
                    case "IDENT_CURRENT":
                        r.Add(P("last_insert_rowid()"));
                        i = f;
                        continue;
                    case "NEWID":
                        r.Add(P("newid()"));
                        i = f;
                        continue;
                    case "LEN": r.Add(P("sqllen")); break;
                    // DATALENGTH becomes SQLite's length, which counts the characters of a text
                    // value, while SQL Server counts bytes (two per character for NCHAR and
                    // NVARCHAR).
                    case "DATALENGTH": r.Add(P("length")); break;
                    case "LEFT": r.Add(P("sqlleft")); break;
                    case "RIGHT": r.Add(P("sqlright")); break;
                    case "SUBSTRING": r.Add(P("substr")); break;
                    case "CEILING": r.Add(P("sqlceiling")); break;
                    case "FLOOR": r.Add(P("sqlfloor")); break;
                    case "DATEADD":
                    case "DATEDIFF":
                    case "DATEPART":
                    case "DATENAME":
                        {
                            r.Add(P(u.ToLowerInvariant()));
                            var vLista = vArgs.Select((x, n) => Arg(n)).ToList();
                            if (vLista.Count > 0 && vLista[0].Count == 1 && vLista[0][0].Tipo == TipoToken.Palavra)
                                vLista[0] = new List<Token> { new Token(TipoToken.Texto, vLista[0][0].Valor.ToLowerInvariant()) };
                            r.AddRange(Envolver(vLista));
                            i = f;
                            continue;
                        }
                    case "SPLIT":
                        if (vArgs.Count == 2)
                        {
                            // GERAL..Split(text, sep) -> one row per item (column Items)
                            var vSplit = Lexico.Ler("(SELECT trim(value) AS Items FROM json_each('[\"' || replace(replace(");
                            vSplit.AddRange(Arg(0));
                            vSplit.AddRange(Lexico.Ler(", '\"', ''), "));
                            vSplit.AddRange(Arg(1));
                            vSplit.AddRange(Lexico.Ler(", '\",\"') || '\"]'))"));
                            r.AddRange(vSplit);
                            i = f;
                            continue;
                        }
                        r.Add(k);
                        break;
                    case "IIF":
                        {
                            r.Add(P("CASE")); r.Add(P("WHEN")); r.AddRange(Arg(0)); r.Add(P("THEN")); r.AddRange(Arg(1)); r.Add(P("ELSE")); r.AddRange(Arg(2)); r.Add(P("END"));
                            i = f;
                            continue;
                        }
                    case "CONVERT":
                    case "TRY_CONVERT":
                        {
                            // CONVERT(type, expr [, style])
                            var vTipo = Sub(t, vArgs[0].Item1, vArgs[0].Item2);
                            var vExpr = Arg(1);
                            string vNomeTipo = vTipo.Count > 0 ? vTipo[0].Valor.Trim('[', ']') : "";
                            string vEstilo = vArgs.Count > 2 ? Lexico.Juntar(Sub(t, vArgs[2].Item1, vArgs[2].Item2)) : "";
                            r.AddRange(Converter(vNomeTipo, vTipo, vExpr, vEstilo));
                            i = f;
                            continue;
                        }
                    case "CAST":
                    case "TRY_CAST":
                        {
                            // CAST(expr AS type)
                            int vAs = -1, d = 0;
                            for (int j = a + 1; j < f; j++)
                            {
                                if (t[j].S("(")) d++;
                                else if (t[j].S(")")) d--;
                                else if (d == 0 && t[j].E("AS")) vAs = j;
                            }
                            if (vAs > 0)
                            {
                                var vExpr = Funcoes(Sub(t, a + 1, vAs));
                                var vTipo = Sub(t, vAs + 1, f);
                                r.AddRange(Converter(vTipo[0].Valor.Trim('[', ']'), vTipo, vExpr, ""));
                                i = f;
                                continue;
                            }
                            r.Add(k);
                            break;
                        }
                    default:
                        r.Add(k);
                        break;
                }
                // generic call: rewrite the arguments
                r.AddRange(Envolver(vArgs.Select((x, n) => Arg(n)).ToList()));
                i = f;
            }
            return r;
        }

        static List<Token> Envolver(List<List<Token>> byArgs)
        {
            var r = new List<Token> { Sb("(") };
            for (int n = 0; n < byArgs.Count; n++)
            {
                if (n > 0) r.Add(Sb(","));
                r.AddRange(byArgs[n]);
            }
            r.Add(Sb(")"));
            return r;
        }

        List<Token> Converter(string byTipo, List<Token> byTipoTokens, List<Token> byExpr, string byEstilo)
        {
            var r = new List<Token>();
            string u = byTipo.ToUpperInvariant();
            if (TipoEhData(u))
            {
                r.Add(P(u == "DATE" ? "normdia" : "normdate"));
                r.AddRange(Envolver(new List<List<Token>> { byExpr }));
                return r;
            }
            if (TipoEhTexto(u))
            {
                string vFormato = null;
                // Only the styles listed here get a date format. Any other style is ignored and
                // the value goes through the plain text conversion, unlike SQL Server, which
                // formats the value by the style it is given.
                switch (byEstilo.Trim())
                {
                    case "103": vFormato = "%d/%m/%Y"; break;
                    case "3": vFormato = "%d/%m/%y"; break;
                    case "101": vFormato = "%m/%d/%Y"; break;
                    case "102": vFormato = "%Y.%m.%d"; break;
                    case "111": vFormato = "%Y/%m/%d"; break;
                    case "112": vFormato = "%Y%m%d"; break;
                    case "108": vFormato = "%H:%M:%S"; break;
                    case "120": vFormato = "%Y-%m-%d %H:%M:%S"; break;
                    case "23": vFormato = "%Y-%m-%d"; break;
                    case "104": vFormato = "%d.%m.%Y"; break;
                    case "105": vFormato = "%d-%m-%Y"; break;
                }
                // length VARCHAR(n): cut as SQL Server does
                int vTam = 0;
                if (byTipoTokens.Count >= 4 && byTipoTokens[1].S("(") && byTipoTokens[2].Tipo == TipoToken.Numero)
                    int.TryParse(byTipoTokens[2].Valor, out vTam);
                var vDentro = new List<Token>();
                if (vFormato != null)
                {
                    vDentro.Add(P("strftime"));
                    vDentro.AddRange(Envolver(new List<List<Token>> { new List<Token> { new Token(TipoToken.Texto, vFormato) }, byExpr }));
                }
                else
                {
                    // a DECIMAL(p, s) column or variable: with its s decimals
                    var k = byExpr[byExpr.Count - 1];
                    int vEscala = byExpr.Count == 1 && k.Tipo == TipoToken.Variavel ? EscalaVariavel(k.Valor) : -1;
                    if ((byExpr.Count == 1 || byExpr.Count == 3 && byExpr[1].S(".")) && k.Tipo == TipoToken.Palavra && !EscalaColunas.TryGetValue(k.Valor.Trim('[', ']'), out vEscala)) vEscala = -1;
                    var vArgs = new List<List<Token>> { byExpr };
                    if (vEscala >= 0) vArgs.Add(new List<Token> { new Token(TipoToken.Numero, vEscala.ToString()) });
                    vDentro.Add(P("sqltexto"));
                    vDentro.AddRange(Envolver(vArgs));
                }
                if (vTam > 0)
                {
                    r.Add(P("substr"));
                    r.AddRange(Envolver(new List<List<Token>> { vDentro, new List<Token> { new Token(TipoToken.Numero, "1") }, new List<Token> { new Token(TipoToken.Numero, vTam.ToString()) } }));
                }
                else
                    r.AddRange(vDentro);
                return r;
            }
            // DECIMAL(p, s): rounded to s decimals
            int vEscalaTipo = Resultado.Escala(Lexico.Juntar(byTipoTokens));
            if (vEscalaTipo >= 0)
            {
                r.Add(P("sqldecimal"));
                r.AddRange(Envolver(new List<List<Token>> { Converter("FLOAT", new List<Token> { P("FLOAT") }, byExpr, ""), new List<Token> { new Token(TipoToken.Numero, vEscalaTipo.ToString()) } }));
                return r;
            }
            string vSqlite;
            switch (u)
            {
                case "INT": case "INTEGER": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT":
                    vSqlite = "INTEGER"; break;
                case "FLOAT": case "REAL":
                    vSqlite = "REAL"; break;
                case "VARBINARY": case "BINARY": case "IMAGE":
                    vSqlite = "BLOB"; break;
                default:
                    vSqlite = "NUMERIC"; break;
            }
            r.Add(P(vSqlite == "INTEGER" ? "sqlint" : "CAST"));
            if (vSqlite == "INTEGER")
            {
                r.AddRange(Envolver(new List<List<Token>> { byExpr }));
                return r;
            }
            r.Add(Sb("("));
            r.AddRange(byExpr);
            r.Add(P("AS"));
            r.Add(P(vSqlite == "NUMERIC" ? "REAL" : vSqlite));
            r.Add(Sb(")"));
            return r;
        }

        // ------------------------------------------------------------------ TOP n -> LIMIT n
        static void Top(List<Token> t)
        {
            for (int vVolta = 0; vVolta < 50; vVolta++)
            {
                int s = -1, p = -1;
                for (int i = 0; i + 1 < t.Count; i++)
                {
                    if (t[i].E("SELECT") || t[i].E("DISTINCT") || t[i].E("ALL"))
                    {
                        if (t[i + 1].E("TOP")) { s = i; p = i + 1; break; }
                    }
                }
                if (p < 0) return;
                int vSel = s;
                while (vSel > 0 && !t[vSel].E("SELECT")) vSel--;
                List<Token> vN;
                int vFimTop;
                if (t[p + 1].S("("))
                {
                    int f = Fecha(t, p + 1);
                    vN = Sub(t, p + 1, f + 1);
                    vFimTop = f;
                }
                else
                {
                    vN = new List<Token> { t[p + 1] };
                    vFimTop = p + 1;
                }
                int vRemover = vFimTop - p + 1;
                // TOP n PERCENT is cut here to a plain LIMIT n, which keeps n rows, unlike SQL
                // Server, which returns n percent of the rows.
                if (vFimTop + 1 < t.Count && t[vFimTop + 1].E("PERCENT")) vRemover++;
                // WITH TIES is dropped without replacement, so rows that tie with the last kept
                // row on the ORDER BY are not added, unlike SQL Server, which returns them too.
                if (vFimTop + 2 < t.Count && t[vFimTop + 1].E("WITH") && t[vFimTop + 2].E("TIES")) vRemover += 2;
                t.RemoveRange(p, vRemover);
                // end of this SELECT
                int d = 0, vFim = t.Count;
                for (int i = vSel + 1; i < t.Count; i++)
                {
                    if (t[i].S("(")) d++;
                    else if (t[i].S(")")) { if (d == 0) { vFim = i; break; } d--; }
                    else if (d == 0 && (t[i].E("UNION") || t[i].E("EXCEPT") || t[i].E("INTERSECT") || t[i].S(";"))) { vFim = i; break; }
                }
                var vLimit = new List<Token> { P("LIMIT") };
                vLimit.AddRange(vN);
                t.InsertRange(vFim, vLimit);
            }
        }

        // ------------------------------------------------------------------ select list
        /// <summary>Items [ini, fim) of the select list that starts after the SELECT at bySelect.</summary>
        public static List<(int, int)> ItensSelect(IList<Token> t, int bySelect, out int byFimLista)
        {
            int i = bySelect + 1;
            while (i < t.Count && (t[i].E("DISTINCT") || t[i].E("ALL"))) i++;
            if (i + 1 < t.Count && t[i].E("TOP"))
            {
                i = t[i + 1].S("(") ? Fecha(t, i + 1) + 1 : i + 2;
                if (i < t.Count && t[i].E("PERCENT")) i++;
                if (i + 1 < t.Count && t[i].E("WITH") && t[i + 1].E("TIES")) i += 2;
            }
            var vItens = new List<(int, int)>();
            int d = 0, vIni = i;
            byFimLista = t.Count;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.S("(")) d++;
                else if (k.S(")")) { if (d == 0) { byFimLista = i; break; } d--; }
                else if (d == 0 && (k.E("FROM") || k.E("WHERE") || k.E("GROUP") || k.E("ORDER") || k.E("HAVING") || k.E("UNION") || k.E("EXCEPT") || k.E("INTERSECT") || k.E("INTO") || k.E("LIMIT") || k.S(";")))
                { byFimLista = i; break; }
                else if (d == 0 && k.S(",")) { vItens.Add((vIni, i)); vIni = i + 1; }
            }
            if (byFimLista > vIni) vItens.Add((vIni, byFimLista));
            return vItens;
        }

        static void AliasIgual(List<Token> t)
        {
            for (int s = 0; s < t.Count; s++)
            {
                if (!t[s].E("SELECT")) continue;
                var vItens = ItensSelect(t, s, out _);
                for (int n = vItens.Count - 1; n >= 0; n--)
                {
                    var (a, b) = vItens[n];
                    if (b - a >= 3 && t[a].Tipo == TipoToken.Palavra && t[a + 1].S("=") && !t[a].E("CASE"))
                    {
                        var vAlias = t[a];
                        t.RemoveRange(a, 2);
                        t.Insert(b - 2, P("AS"));
                        t.Insert(b - 1, vAlias);
                    }
                }
            }
        }

        static readonly HashSet<string> PalavrasFim = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "END", "NULL" };

        /// <summary>Names the unnamed expressions of the first SELECT Column1, Column2...</summary>
        public static void NomearColunas(List<Token> t)
        {
            int s = t.FindIndex(x => x.E("SELECT"));
            if (s < 0) return;
            var vItens = ItensSelect(t, s, out _);
            int vNum = 0;
            var vNovos = new List<(int, string)>();
            foreach (var (a, b) in vItens)
            {
                if (b <= a) continue;
                bool vNomeado;
                if (b - a == 1)
                    vNomeado = t[a].Tipo == TipoToken.Palavra || t[a].S("*");
                else if (t[b - 2].E("AS"))
                    vNomeado = true;
                else if (t[b - 1].Tipo == TipoToken.Palavra && !PalavrasFim.Contains(t[b - 1].Valor) && (t[b - 2].Tipo == TipoToken.Palavra || t[b - 2].S(")") || t[b - 2].Tipo == TipoToken.Texto || t[b - 2].Tipo == TipoToken.Numero || t[b - 2].Tipo == TipoToken.Variavel))
                    vNomeado = true;   // expr alias / t.col (dotted below)
                else if (t[b - 1].S("*"))
                    vNomeado = true;
                else
                    vNomeado = false;
                // dotted column reference: a.b or a.b.c
                if (!vNomeado || (b - a >= 3 && t[b - 2].S(".")))
                {
                    bool vPonto = true;
                    for (int j = a; j < b; j++)
                        if (!((j - a) % 2 == 0 ? (t[j].Tipo == TipoToken.Palavra || t[j].S("*")) : t[j].S("."))) vPonto = false;
                    if (vPonto) vNomeado = true;
                    else if (b - a >= 3 && t[b - 2].S(".")) vNomeado = false;
                }
                if (!vNomeado)
                {
                    vNum++;
                    vNovos.Add((b, "Column" + vNum));
                }
            }
            for (int n = vNovos.Count - 1; n >= 0; n--)
            {
                t.Insert(vNovos[n].Item1, P("AS"));
                t.Insert(vNovos[n].Item1 + 1, P("[" + vNovos[n].Item2 + "]"));
            }
        }

        // ------------------------------------------------------------------ '+' between strings -> ||
        void Concatenacao(List<Token> t)
        {
            for (int vVolta = 0; vVolta < 3; vVolta++)
            {
                bool vMudou = false;
                for (int i = 1; i < t.Count - 1; i++)
                {
                    if (!t[i].S("+")) continue;
                    var p = t[i - 1];
                    if (p.S("(") || p.S(",") || p.S("=") || p.Tipo == TipoToken.Simbolo && !p.S(")") || p.E("SELECT") || p.E("THEN") || p.E("ELSE") || p.E("WHEN") || p.E("AND") || p.E("OR") || p.E("RETURN"))
                        continue;   // unary plus
                    int vEsqIni = InicioOperando(t, i - 1);
                    int vDirFim = FimOperando(t, i + 1);
                    if (Texto(t, vEsqIni, i) || Texto(t, i + 1, vDirFim))
                    {
                        t[i] = Sb("||");
                        vMudou = true;
                    }
                }
                if (!vMudou) break;
            }
        }

        static int InicioOperando(List<Token> t, int byFim)
        {
            int i = byFim;
            if (t[i].S(")"))
            {
                i = Abre(t, i);
                if (i > 0 && t[i - 1].Tipo == TipoToken.Palavra) i--;
            }
            else if (t[i].E("END"))
            {
                int d = 0;
                for (int j = i; j >= 0; j--)
                {
                    if (t[j].E("END")) d++;
                    else if (t[j].E("CASE")) { d--; if (d == 0) { i = j; break; } }
                }
            }
            while (i >= 2 && t[i - 1].S(".") && t[i - 2].Tipo == TipoToken.Palavra) i -= 2;
            return i;
        }

        static int FimOperando(List<Token> t, int byIni)
        {
            int i = byIni;
            if (i >= t.Count) return i;
            if (t[i].E("CASE"))
            {
                int d = 0;
                for (int j = i; j < t.Count; j++)
                {
                    if (t[j].E("CASE")) d++;
                    else if (t[j].E("END")) { d--; if (d == 0) return j + 1; }
                }
                return t.Count;
            }
            if (t[i].S("(")) return Fecha(t, i) + 1;
            while (i + 2 < t.Count && t[i].Tipo == TipoToken.Palavra && t[i + 1].S(".") && t[i + 2].Tipo == TipoToken.Palavra) i += 2;
            if (i + 1 < t.Count && t[i].Tipo == TipoToken.Palavra && t[i + 1].S("(")) return Fecha(t, i + 1) + 1;
            return i + 1;
        }

        bool Texto(List<Token> t, int a, int b)
        {
            if (b <= a) return false;
            if (b - a == 1)
            {
                var k = t[a];
                if (k.Tipo == TipoToken.Texto) return true;
                if (k.Tipo == TipoToken.Variavel) return VariavelTexto(k.Valor);
                if (k.Tipo == TipoToken.Palavra) return ColunasTexto.Contains(k.Valor.Trim('[', ']'));
                return false;
            }
            if (t[a].E("CASE"))
            {
                for (int j = a; j < b - 1; j++)
                    if ((t[j].E("THEN") || t[j].E("ELSE")) && (t[j + 1].Tipo == TipoToken.Texto || (t[j + 1].Tipo == TipoToken.Variavel && VariavelTexto(t[j + 1].Valor))))
                        return true;
                return false;
            }
            if (t[a].S("("))
            {
                int d = 0;
                for (int j = a; j < b; j++)
                {
                    if (t[j].S("(")) d++;
                    else if (t[j].S(")")) d--;
                    else if (d == 1 && t[j].S("||")) return true;
                }
                int vFim = FimOperando(t, a + 1);
                return vFim < b && Texto(t, a + 1, vFim);
            }
            // dotted name
            if (t[b - 1].Tipo == TipoToken.Palavra && b - a >= 3 && t[b - 2].S("."))
                return ColunasTexto.Contains(t[b - 1].Valor.Trim('[', ']'));
            if (t[a].Tipo == TipoToken.Palavra && a + 1 < b && t[a + 1].S("("))
            {
                string u = t[a].Upper;
                if (FuncoesTexto.Contains(u) || u == "SQLTEXTO") return true;
                if (u == "IFNULL" || u == "COALESCE" || u == "NULLIF")
                {
                    int f = Fecha(t, a + 1);
                    foreach (var (x, y) in Argumentos(t, a + 1, f))
                        if (Texto(t, x, FimOperando(t, x)) && FimOperando(t, x) == y) return true;
                    return false;
                }
                if (u == "SUBSTR") return true;
            }
            return false;
        }

        // ------------------------------------------------------------------ dates
        static bool Comparacao(Token k) => k.S("=") || k.S("<") || k.S(">") || k.S("<=") || k.S(">=") || k.S("<>") || k.S("!=") || k.E("BETWEEN");

        bool ColunaData(List<Token> t, int i) => i >= 0 && i < t.Count && t[i].Tipo == TipoToken.Palavra && ColunasData.Contains(t[i].Valor.Trim('[', ']'));

        /// <summary>Date literals compared with, or stored in, a date column are written 'yyyy-MM-dd HH:mm:ss'.</summary>
        void NormalizarDatas(List<Token> t)
        {
            var vPosicoes = new HashSet<int>();
            // INSERT INTO t (c1, c2) VALUES (v1, v2)
            if (t.Count > 3 && t[0].E("INSERT"))
            {
                int a = t.FindIndex(x => x.S("("));
                int v = t.FindIndex(x => x.E("VALUES"));
                if (a > 0 && v > a)
                {
                    int f = Fecha(t, a);
                    var vCols = Argumentos(t, a, f).Select(x => t[x.Item2 - 1].Valor.Trim('[', ']')).ToList();
                    for (int p = v + 1; p < t.Count && t[p].S("("); )
                    {
                        int g = Fecha(t, p);
                        var vArgs = Argumentos(t, p, g);
                        for (int n = 0; n < vArgs.Count && n < vCols.Count; n++)
                            if (vArgs[n].Item2 - vArgs[n].Item1 == 1 && ColunasData.Contains(vCols[n])) vPosicoes.Add(vArgs[n].Item1);
                        p = g + 1;
                        if (p < t.Count && t[p].S(",")) p++;
                    }
                }
            }
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Tipo != TipoToken.Texto) continue;
                bool vData = vPosicoes.Contains(i);
                if (!vData && i >= 2 && Comparacao(t[i - 1])) vData = ColunaData(t, i - 2);
                if (!vData && i >= 2 && t[i - 1].E("AND"))
                    for (int j = i - 2; j >= 1 && j >= i - 5; j--)
                        if (t[j].E("BETWEEN")) { vData = ColunaData(t, j - 1); break; }
                if (!vData && i + 2 < t.Count && Comparacao(t[i + 1])) vData = ColunaData(t, i + 2) && !(i + 3 < t.Count && t[i + 3].S("."));
                if (!vData && i + 4 < t.Count && Comparacao(t[i + 1]) && t[i + 3].S(".")) vData = ColunaData(t, i + 4);
                if (!vData) continue;
                string d = NormalizarData(t[i].Valor);
                if (d != null) t[i] = new Token(TipoToken.Texto, d);
            }
        }

        static readonly Regex RxIso = new Regex(@"^(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?$");
        static readonly Regex RxBr = new Regex(@"^(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d+))?)?)?$");

        /// <summary>'yyyy-MM-dd HH:mm:ss' for a text that is a date, null otherwise.</summary>
        public static string NormalizarData(string byTexto)
        {
            if (byTexto == null || byTexto.Length < 8 || byTexto.Length > 30) return null;
            int y, mo, d, h = 0, mi = 0, s = 0;
            var m = RxIso.Match(byTexto);
            if (m.Success)
            {
                y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value);
            }
            else
            {
                m = RxBr.Match(byTexto);
                if (!m.Success) return null;
                int p1 = int.Parse(m.Groups[1].Value), p2 = int.Parse(m.Groups[2].Value);
                y = int.Parse(m.Groups[3].Value);
                if (p1 > 12) { d = p1; mo = p2; } else { mo = p1; d = p2; }
            }
            if (m.Groups[4].Success) { h = int.Parse(m.Groups[4].Value); mi = int.Parse(m.Groups[5].Value); }
            if (m.Groups[6].Success) s = int.Parse(m.Groups[6].Value);
            if (mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(Math.Max(1, Math.Min(9999, y)), mo) || h > 23 || mi > 59 || s > 59) return null;
            return new DateTime(y, mo, d, h, mi, s).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
