// Stand-in of SQL Server (part of stubs/Servico): the databases. Each database the program names (GERAL, CRP0001,
// TEMPORARIO, DIVERSOS, DOCE, LMC0001, BIDranolix, POCKET, ...) is one SQLite file in the data folder, created on
// start from db/<NAME>.sql when missing (tables; CREATE PROCEDURE / FUNCTION bodies are kept and run by the
// interpreter), then loaded with stubs/Servico/exemplo.sql. Also answers INFORMATION_SCHEMA / sys.* / OBJECT_ID
// look-ups from SQLite's catalog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Servico
{
    public class Bancos
    {
        readonly string fPastaDados;
        readonly string fPastaScripts;
        readonly string fExemplo;

        public readonly HashSet<string> Nomes = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "GERAL", "CRP0001", "TEMPORARIO", "DIVERSOS", "DOCE", "LMC0001", "BIDRANOLIX", "POCKET", "NFE", "CUPOM", "PRODUCAONOVO" };

        public readonly Dictionary<string, Procedimento> Procedimentos = new Dictionary<string, Procedimento>(StringComparer.OrdinalIgnoreCase);

        public HashSet<string> ColunasTexto = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> ColunasData = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> ColunasNumero = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, int> EscalaColunas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public Bancos(string byPastaDados, string byPastaScripts, string byExemplo)
        {
            fPastaDados = Path.GetFullPath(byPastaDados);
            fPastaScripts = byPastaScripts;
            fExemplo = byExemplo;
            Directory.CreateDirectory(fPastaDados);
            FuncoesSqlite.Registrar();
        }

        public string NomeBanco(string byNome)
        {
            string n = (byNome ?? "").Trim().Trim('[', ']');
            if (n == "") n = "GERAL";
            n = n.ToUpperInvariant();
            // Any well-formed name is accepted and gets its file on first use, while SQL Server
            // raises this error for every database that does not exist.
            if (!Regex.IsMatch(n, @"^[A-Z0-9_]+$")) throw new ErroSql("Database '" + byNome + "' does not exist.");
            Nomes.Add(n);
            return n;
        }

        public bool Conhecido(string byNome) => Nomes.Contains(byNome) || Regex.IsMatch(byNome, @"^(LIV|CRP|LMC|EST)\d{4}$", RegexOptions.IgnoreCase);

        public string Arquivo(string byNome) => Path.Combine(fPastaDados, byNome.ToUpperInvariant() + ".db");

        public SqliteConnection Abrir(string byNome)
        {
            var c = new SqliteConnection("Data Source=" + Arquivo(byNome) + ";Version=3;Default Timeout=30");
            c.Open();
            return c;
        }

        // ------------------------------------------------------------------ start
        public void Iniciar()
        {
            var vCriados = new List<string>();
            var vScripts = Directory.Exists(fPastaScripts) ? Directory.GetFiles(fPastaScripts, "*.sql").OrderBy(x => x).ToList() : new List<string>();
            foreach (var s in vScripts) Nomes.Add(Path.GetFileNameWithoutExtension(s).ToUpperInvariant());
            // the GERAL script first: its procedures (RetornaID) serve the others
            vScripts = vScripts.OrderBy(x => Path.GetFileNameWithoutExtension(x).Equals("GERAL", StringComparison.OrdinalIgnoreCase) ? 0 : 1).ThenBy(x => x).ToList();
            foreach (var vScript in vScripts)
            {
                string vBanco = Path.GetFileNameWithoutExtension(vScript).ToUpperInvariant();
                bool vNovo = !File.Exists(Arquivo(vBanco));
                if (vNovo) vCriados.Add(vBanco);
                RodarScript(vScript, vBanco, vNovo);
            }
            if (vCriados.Contains("GERAL") && File.Exists(fExemplo))
            {
                Console.WriteLine("Servico: carregando " + fExemplo);
                using (var s = new Sessao(this, "GERAL"))
                    foreach (var vParte in Partes(File.ReadAllText(fExemplo)))
                        new Interpretador(s).Executar(vParte);
            }
            CatalogoMudou();
        }

        static IEnumerable<string> Partes(string byTexto) =>
            Regex.Split(byTexto, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(x => x.Trim() != "");

        void RodarScript(string byArquivo, string byBanco, bool byCriarTabelas)
        {
            var vData = File.GetLastWriteTime(byArquivo);
            Sessao vSessao = null;
            try
            {
                foreach (var vParte in Partes(File.ReadAllText(byArquivo)))
                {
                    var t = Lexico.Ler(vParte);
                    if (t.Count == 0) continue;
                    if (t.Count > 1 && t[0].E("CREATE") && (t[1].E("PROCEDURE") || t[1].E("PROC") || t[1].E("FUNCTION")))
                    {
                        var p = Procedimento.Ler(t, byBanco, vData);
                        // Procedures are keyed by name alone, so one of the same name in a later
                        // script replaces the earlier one, while SQL Server keeps one per
                        // database.
                        Procedimentos[p.Nome] = p;
                        continue;
                    }
                    if (!byCriarTabelas) continue;
                    if (vSessao == null)
                    {
                        Console.WriteLine("Servico: criando " + Arquivo(byBanco) + " de " + byArquivo);
                        vSessao = new Sessao(this, byBanco);
                    }
                    new Interpretador(vSessao).Executar(vParte);
                }
                if (byCriarTabelas && vSessao == null)
                    using (Abrir(byBanco)) { }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro no script " + byArquivo + ": " + ex.Message, ex);
            }
            finally
            {
                vSessao?.Dispose();
            }
        }

        // ------------------------------------------------------------------ text columns (for '+')
        public void CatalogoMudou()
        {
            var vTexto = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var vNumero = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var vData = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var vEscalas = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);   // -1: not DECIMAL(p, s) alike in every table
            foreach (var f in Directory.GetFiles(fPastaDados, "*.db"))
            {
                try
                {
                    using (var c = new SqliteConnection("Data Source=" + f + ";Version=3"))
                    {
                        c.Open();
                        foreach (var (tab, col, tipo) in Colunas(c, "main"))
                        {
                            var t = Resultado.TipoDeclarado(tipo);
                            if (t == typeof(string)) vTexto.Add(col); else vNumero.Add(col);
                            if (t == typeof(DateTime)) vData.Add(col);
                            int e = Resultado.Escala(tipo);
                            vEscalas[col] = vEscalas.TryGetValue(col, out var x) && x != e ? -1 : e;
                        }
                    }
                }
                catch { }
            }
            // Columns that are numbers (not dates) in every table that has them.
            var vSoNumero = new HashSet<string>(vNumero, StringComparer.OrdinalIgnoreCase);
            vSoNumero.ExceptWith(vData);
            vSoNumero.ExceptWith(vTexto);
            vTexto.ExceptWith(vNumero);
            ColunasTexto = vTexto;
            ColunasData = vData;
            ColunasNumero = vSoNumero;
            EscalaColunas = vEscalas;
        }

        static List<(string, string, string)> Colunas(SqliteConnection c, string bySchema)
        {
            var r = new List<(string, string, string)>();
            var vTabelas = new List<string>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM " + bySchema + ".sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%'";
                using (var rd = cmd.ExecuteReader()) while (rd.Read()) vTabelas.Add(rd.GetString(0));
            }
            foreach (var t in vTabelas)
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA " + bySchema + ".table_info('" + t.Replace("'", "''") + "')";
                    using (var rd = cmd.ExecuteReader()) while (rd.Read()) r.Add((t, rd.GetString(1), rd.IsDBNull(2) ? "" : rd.GetString(2)));
                }
            return r;
        }

        // ------------------------------------------------------------------ catalog views
        static long IdObjeto(string byBanco, string byNome)
        {
            uint h = 2166136261;
            foreach (char ch in (byBanco + "." + byNome).ToUpperInvariant()) { h ^= ch; h *= 16777619; }
            // Ids come from a hash of database and name, so they stay the same across runs and two
            // names can share one; SQL Server assigns ids when objects are created.
            return (h & 0x3FFFFFFF) + 1000;
        }

        /// <summary>Rewrites INFORMATION_SCHEMA.*, sys.* and OBJECT_ID(...) into queries on temp catalog tables.</summary>
        public List<Token> Catalogo(Sessao bySessao, List<Token> t)
        {
            bool vTem = false;
            for (int i = 0; i < t.Count; i++)
                if (t[i].E("INFORMATION_SCHEMA") || t[i].E("SysObjects") || (t[i].E("sys") && i + 1 < t.Count && t[i + 1].S(".")) || (t[i].E("OBJECT_ID") && i + 1 < t.Count && t[i + 1].S("(")))
                { vTem = true; break; }
            if (!vTem) return t;
            var r = new List<Token>();
            var vBancos = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { bySessao.BancoPrincipal };
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                bool vIs = k.E("INFORMATION_SCHEMA") || k.E("sys");
                if (vIs && i + 2 < t.Count && t[i + 1].S(".") && t[i + 2].Tipo == TipoToken.Palavra)
                {
                    string vBanco = bySessao.BancoPrincipal;
                    if (r.Count >= 2 && r[r.Count - 1].S(".") && Conhecido(r[r.Count - 2].Valor))
                    {
                        vBanco = NomeBanco(r[r.Count - 2].Valor);
                        r.RemoveRange(r.Count - 2, 2);
                    }
                    vBancos.Add(vBanco);
                    string vVisao = t[i + 2].Valor.Trim('[', ']').ToUpperInvariant();
                    string b = "'" + vBanco + "'";
                    string vSql;
                    switch ((k.E("sys") ? "SYS." : "IS.") + vVisao)
                    {
                        case "IS.TABLES": vSql = "(SELECT banco AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'V' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM temp.cat_objetos WHERE type IN ('U','V') AND banco = " + b + ")"; break;
                        // IS_NULLABLE is always YES here, and the default and length are always
                        // NULL, whatever the table declares, unlike SQL Server.
                        case "IS.COLUMNS": vSql = "(SELECT banco AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, tabela AS TABLE_NAME, name AS COLUMN_NAME, column_id AS ORDINAL_POSITION, data_type AS DATA_TYPE, 'YES' AS IS_NULLABLE, NULL AS COLUMN_DEFAULT, NULL AS CHARACTER_MAXIMUM_LENGTH FROM temp.cat_colunas WHERE banco = " + b + ")"; break;
                        case "IS.ROUTINES": vSql = "(SELECT banco AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE FROM temp.cat_objetos WHERE type IN ('P','FN') AND banco = " + b + ")"; break;
                        case "SYS.OBJECTS": case "SYS.ALL_OBJECTS": vSql = "(SELECT * FROM temp.cat_objetos WHERE banco = " + b + ")"; break;
                        case "SYS.TABLES": vSql = "(SELECT * FROM temp.cat_objetos WHERE type = 'U' AND banco = " + b + ")"; break;
                        case "SYS.VIEWS": vSql = "(SELECT * FROM temp.cat_objetos WHERE type = 'V' AND banco = " + b + ")"; break;
                        case "SYS.PROCEDURES": vSql = "(SELECT * FROM temp.cat_objetos WHERE type = 'P' AND banco = " + b + ")"; break;
                        case "SYS.COLUMNS": case "SYS.ALL_COLUMNS": vSql = "(SELECT * FROM temp.cat_colunas WHERE banco = " + b + ")"; break;
                        // Only the views listed above are answered; other INFORMATION_SCHEMA and
                        // sys views that exist in SQL Server throw here.
                        default: throw new ErroSql("Invalid object name '" + k.Valor + "." + vVisao + "'.");
                    }
                    r.AddRange(Lexico.Ler(vSql));
                    i += 2;
                    continue;
                }
                // the old catalog view [DB.]dbo.SysObjects, answered as sys.objects
                if (k.E("SysObjects"))
                {
                    string vBanco = bySessao.BancoPrincipal;
                    if (r.Count >= 2 && r[r.Count - 1].S(".") && (r[r.Count - 2].E("dbo") || r[r.Count - 2].S("."))) r.RemoveAt(r.Count - 1);
                    if (r.Count >= 1 && r[r.Count - 1].E("dbo")) r.RemoveAt(r.Count - 1);
                    if (r.Count >= 2 && r[r.Count - 1].S(".") && Conhecido(r[r.Count - 2].Valor)) { vBanco = NomeBanco(r[r.Count - 2].Valor); r.RemoveRange(r.Count - 2, 2); }
                    vBancos.Add(vBanco);
                    r.AddRange(Lexico.Ler("(SELECT name, object_id AS id, type AS xtype, type, create_date AS crdate FROM temp.cat_objetos WHERE banco = '" + vBanco + "')"));
                    continue;
                }
                if (k.E("OBJECT_ID") && i + 1 < t.Count && t[i + 1].S("("))
                {
                    int f = Reescrita.Fecha(t, i + 1);
                    var vArgs = Reescrita.Argumentos(t, i + 1, f);
                    // Only the first argument is read, so a type given second, as in
                    // OBJECT_ID('t', 'U'), does not filter here as it does in SQL Server.
                    var vPrimeiro = t.GetRange(vArgs[0].Item1, vArgs[0].Item2 - vArgs[0].Item1);
                    if (vPrimeiro.Count == 1 && vPrimeiro[0].Tipo == TipoToken.Texto)
                    {
                        var vPartes = vPrimeiro[0].Valor.Split('.').Select(x => x.Trim('[', ']')).ToList();
                        string vNomeObj = vPartes.Last();
                        string vBanco = vPartes.Count >= 3 && vPartes[0] != "" ? vPartes[0] : bySessao.BancoPrincipal;
                        if (vNomeObj.StartsWith("#")) vBanco = "TEMPDB";
                        else vBanco = NomeBanco(vBanco);
                        vBancos.Add(vBanco);
                        r.AddRange(Lexico.Ler("(SELECT object_id FROM temp.cat_objetos WHERE banco = '" + vBanco + "' AND name = '" + vNomeObj.Replace("'", "''") + "')"));
                    }
                    else
                    {
                        // A name that is not a literal is matched against every database as a
                        // whole string, without splitting off the database or schema part.
                        r.AddRange(Lexico.Ler("(SELECT object_id FROM temp.cat_objetos WHERE name = "));
                        r.AddRange(vPrimeiro);
                        r.Add(new Token(TipoToken.Simbolo, ")"));
                    }
                    i = f;
                    continue;
                }
                r.Add(k);
            }
            foreach (var b in vBancos) if (b != "TEMPDB") bySessao.Anexar(b);
            MontarCatalogo(bySessao);
            return r;
        }

        void MontarCatalogo(Sessao bySessao)
        {
            var c = bySessao.Conexao;
            void Sql(string s) { using (var cmd = c.CreateCommand()) { cmd.CommandText = s; cmd.ExecuteNonQuery(); } }
            Sql("DROP TABLE IF EXISTS temp.cat_objetos");
            Sql("DROP TABLE IF EXISTS temp.cat_colunas");
            var vSchemas = new List<(string schema, string banco)>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA database_list";
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        string s = rd.GetString(1);
                        vSchemas.Add((s, s == "main" ? bySessao.BancoPrincipal : s == "temp" ? "TEMPDB" : s.ToUpperInvariant()));
                    }
            }
            var vObjetos = new List<(string banco, string nome, string tipo, string data)>();
            var vColunas = new List<(string banco, string tabela, string nome, int id, string tipo)>();
            foreach (var (s, b) in vSchemas)
            {
                var vCols = Colunas(c, s);
                var vTipos = new Dictionary<string, string>();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, type FROM " + s + ".sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%'";
                    using (var rd = cmd.ExecuteReader()) while (rd.Read()) vTipos[rd.GetString(0)] = rd.GetString(1) == "view" ? "V" : "U";
                }
                foreach (var kv in vTipos)
                {
                    if (kv.Key.StartsWith("cat_")) continue;
                    // create_date and modify_date take the database file's write time, not the
                    // object's creation time as in SQL Server.
                    vObjetos.Add((b, kv.Key, kv.Value, File.Exists(Arquivo(b)) ? FuncoesSqlite.Iso(File.GetLastWriteTime(Arquivo(b))) : FuncoesSqlite.Iso(DateTime.Now)));
                }
                int n = 0;
                string vAnt = null;
                foreach (var (tab, col, tipo) in vCols)
                {
                    if (tab.StartsWith("cat_")) continue;
                    if (tab != vAnt) { n = 0; vAnt = tab; }
                    vColunas.Add((b, tab, col, ++n, tipo.Split('(', ' ')[0].ToLowerInvariant()));
                }
            }
            foreach (var p in Procedimentos.Values)
                vObjetos.Add((p.Banco, p.Nome, p.Funcao ? "FN" : "P", FuncoesSqlite.Iso(p.Data)));
            Sql("CREATE TEMP TABLE cat_objetos (banco TEXT COLLATE NOCASE, name TEXT COLLATE NOCASE, object_id INTEGER, type TEXT COLLATE NOCASE, type_desc TEXT, schema_id INTEGER, create_date DATETIME, modify_date DATETIME)");
            Sql("CREATE TEMP TABLE cat_colunas (banco TEXT COLLATE NOCASE, tabela TEXT COLLATE NOCASE, object_id INTEGER, name TEXT COLLATE NOCASE, column_id INTEGER, data_type TEXT)");
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "INSERT INTO temp.cat_objetos VALUES (@b, @n, @id, @t, @td, 1, @d, @d)";
                foreach (var o in vObjetos)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqliteParameter("@b", o.banco));
                    cmd.Parameters.Add(new SqliteParameter("@n", o.nome));
                    cmd.Parameters.Add(new SqliteParameter("@id", IdObjeto(o.banco, o.nome)));
                    cmd.Parameters.Add(new SqliteParameter("@t", o.tipo));
                    cmd.Parameters.Add(new SqliteParameter("@td", o.tipo == "U" ? "USER_TABLE" : o.tipo == "V" ? "VIEW" : o.tipo == "P" ? "SQL_STORED_PROCEDURE" : "SQL_SCALAR_FUNCTION"));
                    cmd.Parameters.Add(new SqliteParameter("@d", o.data));
                    cmd.ExecuteNonQuery();
                }
                cmd.CommandText = "INSERT INTO temp.cat_colunas VALUES (@b, @tb, @id, @n, @ci, @dt)";
                foreach (var o in vColunas)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqliteParameter("@b", o.banco));
                    cmd.Parameters.Add(new SqliteParameter("@tb", o.tabela));
                    cmd.Parameters.Add(new SqliteParameter("@id", IdObjeto(o.banco, o.tabela)));
                    cmd.Parameters.Add(new SqliteParameter("@n", o.nome));
                    cmd.Parameters.Add(new SqliteParameter("@ci", (long)o.id));
                    cmd.Parameters.Add(new SqliteParameter("@dt", o.tipo));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
