// Stand-in of SQL Server (part of stubs/Servico): the small T-SQL interpreter. It cuts a batch into statements
// (also statements glued without separators), keeps DECLAREd variables (bound as SQLite parameters), runs
// SET / SELECT @v = ..., IF / ELSE / BEGIN / END, IF [NOT] EXISTS, WHILE / BREAK / CONTINUE, BEGIN TRY / CATCH,
// cursors (DECLARE c CURSOR FOR, OPEN, FETCH NEXT ... INTO, @@FETCH_STATUS, CLOSE, DEALLOCATE), table variables,
// EXEC of the procedures in db/*.sql with OUTPUT parameters, EXEC('...') / sp_executesql, RAISERROR / THROW,
// and hands every other statement, rewritten, to SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace Servico
{
    // ---------------------------------------------------------------------------------------- statements
    public abstract class Comando { }

    public class CmdBloco : Comando { public List<Comando> Itens = new List<Comando>(); }

    public class CmdSe : Comando { public List<Token> Condicao; public Comando Entao; public Comando Senao; }

    public class CmdEnquanto : Comando { public List<Token> Condicao; public Comando Corpo; }

    public class CmdTente : Comando { public Comando Tente; public Comando Captura; }

    public class CmdSimples : Comando { public List<Token> Tokens; }

    public class ErroSql : Exception { public ErroSql(string byMsg) : base(byMsg) { } }

    class Retorno : Exception { public object Valor; }
    class Quebra : Exception { }
    class Continua : Exception { }

    public static class Analisador
    {
        static readonly HashSet<string> Inicio = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","EXEC","EXECUTE","OPEN","FETCH",
            "CLOSE","DEALLOCATE","CREATE","DROP","ALTER","TRUNCATE","PRINT","RETURN","BREAK","CONTINUE","COMMIT","ROLLBACK","GO",
            "RAISERROR","THROW","USE","WAITFOR","MERGE","WITH"
        };

        public static CmdBloco Analisar(List<Token> t)
        {
            var vBloco = new CmdBloco();
            int i = 0;
            while (true)
            {
                while (i < t.Count && (t[i].S(";") || t[i].E("GO"))) i++;
                if (i >= t.Count) break;
                vBloco.Itens.Add(Comando(t, ref i));
            }
            return vBloco;
        }

        static Comando Comando(List<Token> t, ref int i)
        {
            while (i < t.Count && t[i].S(";")) i++;
            if (i >= t.Count) return new CmdBloco();
            var k = t[i];
            if (k.E("BEGIN") && !(i + 1 < t.Count && (t[i + 1].E("TRAN") || t[i + 1].E("TRANSACTION") || t[i + 1].E("DISTRIBUTED"))))
            {
                bool vTry = i + 1 < t.Count && t[i + 1].E("TRY");
                i += vTry ? 2 : 1;
                var vBloco = Bloco(t, ref i);
                if (!vTry) return vBloco;
                if (i < t.Count && t[i].E("TRY")) i++;
                while (i < t.Count && t[i].S(";")) i++;
                var vTente = new CmdTente { Tente = vBloco, Captura = new CmdBloco() };
                if (i + 1 < t.Count && t[i].E("BEGIN") && t[i + 1].E("CATCH"))
                {
                    i += 2;
                    vTente.Captura = Bloco(t, ref i);
                    if (i < t.Count && t[i].E("CATCH")) i++;
                }
                return vTente;
            }
            if (k.E("IF"))
            {
                i++;
                var vSe = new CmdSe { Condicao = Condicao(t, ref i) };
                vSe.Entao = Comando(t, ref i);
                int j = i;
                while (j < t.Count && t[j].S(";")) j++;
                if (j < t.Count && t[j].E("ELSE"))
                {
                    i = j + 1;
                    vSe.Senao = Comando(t, ref i);
                }
                return vSe;
            }
            if (k.E("WHILE"))
            {
                i++;
                var vEnq = new CmdEnquanto { Condicao = Condicao(t, ref i) };
                vEnq.Corpo = Comando(t, ref i);
                return vEnq;
            }
            if (k.E("ELSE") || k.E("END"))
                throw new ErroSql("Incorrect syntax near '" + k.Valor + "'.");
            return new CmdSimples { Tokens = Simples(t, ref i) };
        }

        static CmdBloco Bloco(List<Token> t, ref int i)
        {
            var vBloco = new CmdBloco();
            while (true)
            {
                while (i < t.Count && t[i].S(";")) i++;
                if (i >= t.Count) throw new ErroSql("Incorrect syntax: BEGIN without END.");
                if (t[i].E("END")) { i++; break; }
                vBloco.Itens.Add(Comando(t, ref i));
            }
            return vBloco;
        }

        static List<Token> Condicao(List<Token> t, ref int i)
        {
            int vIni = i, d = 0, c = 0;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.S("(")) d++;
                else if (k.S(")")) d--;
                else if (d == 0 && k.Tipo == TipoToken.Palavra)
                {
                    if (k.E("CASE")) c++;
                    else if (k.E("END") && c > 0) c--;
                    else if (c == 0 && Inicio.Contains(k.Valor) && !(i > 0 && t[i - 1].S("."))) break;
                }
            }
            return t.GetRange(vIni, i - vIni);
        }

        static List<Token> Simples(List<Token> t, ref int i)
        {
            int vIni = i;
            string vTipo = t[i].Upper;
            if (vTipo == "CREATE" && i + 1 < t.Count && (t[i + 1].E("PROCEDURE") || t[i + 1].E("PROC") || t[i + 1].E("FUNCTION") || t[i + 1].E("TRIGGER") || t[i + 1].E("VIEW")))
            {
                int vFim = t.Count;
                for (int j = i; j < t.Count; j++) if (t[j].E("GO")) { vFim = j; break; }
                var r = t.GetRange(i, vFim - i);
                i = vFim;
                return r;
            }
            int d = 0, c = 0;
            bool vSet = false, vValues = false, vSelect = false;
            for (i++; i < t.Count; i++)
            {
                var k = t[i];
                if (k.S("(")) { d++; continue; }
                if (k.S(")")) { d--; continue; }
                if (d > 0) continue;
                if (k.S(";")) break;
                if (k.Tipo != TipoToken.Palavra) continue;
                string u = k.Upper;
                if (u == "CASE") { c++; continue; }
                if (u == "END") { if (c > 0) { c--; continue; } break; }
                if (u == "ELSE") { if (c > 0) continue; break; }
                if (u == "VALUES") { vValues = true; continue; }
                if (!Inicio.Contains(u)) continue;
                var p = t[i - 1];
                if (p.S(".")) continue;
                if (u == "SELECT")
                {
                    if (p.E("UNION") || p.E("ALL") || p.E("EXCEPT") || p.E("INTERSECT")) continue;
                    if (vTipo == "INSERT" && !vValues && !vSelect) { vSelect = true; continue; }
                    if (vTipo == "DECLARE" && p.E("FOR")) continue;
                    if (vTipo == "CREATE" && p.E("AS")) continue;
                    if (vTipo == "WITH") continue;
                }
                if (u == "SET" && vTipo == "UPDATE" && !vSet) { vSet = true; continue; }
                if ((u == "EXEC" || u == "EXECUTE") && vTipo == "INSERT" && !vValues && !vSelect) { vSelect = true; continue; }
                if (u == "UPDATE" && p.E("FOR")) continue;
                if (u == "WITH" && !p.S(")")) continue;
                if (u == "WITH") continue;
                if ((u == "DROP" || u == "SET") && vTipo == "ALTER") continue;
                break;
            }
            return t.GetRange(vIni, i - vIni);
        }
    }

    // ---------------------------------------------------------------------------------------- procedures
    public class Parametro
    {
        public string Nome;
        public string Tipo;
        public int Tamanho;
        public int Escala = -1;            // DECIMAL(p, s): s (Resultado.Escala)
        public List<Token> Padrao;
        public bool Saida;
    }

    public class Procedimento
    {
        public string Nome;
        public string Banco;
        public bool Funcao;
        public List<Parametro> Parametros = new List<Parametro>();
        public CmdBloco Corpo;
        public DateTime Data;
        public string TipoRetorno;             // scalar function
        public string TabelaRetorno;           // RETURNS @t TABLE (...)
        public List<Token> DefinicaoTabela;
        public bool Inline;                    // RETURNS TABLE AS RETURN (SELECT ...)
        public List<Token> SelectInline;

        public bool Tabela => Funcao && (Inline || TabelaRetorno != null);

        /// <summary>CREATE PROC[EDURE] name [(] @p type [= x] [OUTPUT], ... [)] AS body</summary>
        public static Procedimento Ler(List<Token> t, string byBanco, DateTime byData)
        {
            var p = new Procedimento { Banco = byBanco, Data = byData };
            int i = 1;
            p.Funcao = t[i].E("FUNCTION");
            i++;
            // name: [db.][dbo.]name
            string vNome = t[i].Valor;
            while (i + 1 < t.Count && t[i + 1].S("."))
            {
                i += 2;
                if (i < t.Count && t[i].S(".")) i++;
                vNome = t[i].Valor;
            }
            p.Nome = vNome.Trim('[', ']');
            i++;
            bool vParen = i < t.Count && t[i].S("(");
            if (vParen) i++;
            while (i < t.Count && t[i].Tipo == TipoToken.Variavel)
            {
                var vPar = new Parametro { Nome = t[i].Valor };
                i++;
                if (t[i].E("AS")) i++;
                vPar.Tipo = t[i].Valor.Trim('[', ']').ToUpperInvariant();
                int vTipo = i++;
                if (i < t.Count && t[i].S("("))
                {
                    int f = Reescrita.Fecha(t, i);
                    if (t[i + 1].Tipo == TipoToken.Numero) int.TryParse(t[i + 1].Valor, out vPar.Tamanho);
                    i = f + 1;
                }
                vPar.Escala = Resultado.Escala(Lexico.Juntar(t, vTipo, i));
                if (i < t.Count && t[i].S("="))
                {
                    int vIni = ++i, d = 0;
                    while (i < t.Count && !(d == 0 && (t[i].S(",") || t[i].S(")") || t[i].E("AS") || t[i].E("OUTPUT") || t[i].E("OUT"))))
                    {
                        if (t[i].S("(")) d++;
                        if (t[i].S(")")) d--;
                        i++;
                    }
                    vPar.Padrao = t.GetRange(vIni, i - vIni);
                }
                while (i < t.Count && (t[i].E("OUTPUT") || t[i].E("OUT") || t[i].E("READONLY")))
                {
                    if (!t[i].E("READONLY")) vPar.Saida = true;
                    i++;
                }
                p.Parametros.Add(vPar);
                if (i < t.Count && t[i].S(",")) i++;
            }
            if (vParen && i < t.Count && t[i].S(")")) i++;
            if (p.Funcao && i < t.Count && t[i].E("RETURNS"))
            {
                // RETURNS type [ (n) ] | RETURNS @t TABLE (...) | RETURNS TABLE
                i++;
                if (t[i].Tipo == TipoToken.Variavel)
                {
                    p.TabelaRetorno = t[i].Valor;
                    int a = i + 2, f = Reescrita.Fecha(t, a);
                    p.DefinicaoTabela = t.GetRange(i + 1, f - i);
                    i = f + 1;
                }
                else if (t[i].E("TABLE"))
                {
                    p.Inline = true;
                    i++;
                }
                else
                {
                    p.TipoRetorno = t[i].Valor.Trim('[', ']').ToUpperInvariant();
                    i++;
                    if (i < t.Count && t[i].S("(")) i = Reescrita.Fecha(t, i) + 1;
                }
            }
            while (i < t.Count && t[i].E("WITH"))
            {
                i += 2;
            }
            if (i < t.Count && t[i].E("AS")) i++;
            if (p.Inline)
            {
                // RETURN ( SELECT ... ) / RETURN SELECT ...
                int a = t.FindIndex(i, x => x.E("RETURN")) + 1;
                var vSel = t.GetRange(a, t.Count - a);
                while (vSel.Count > 0 && vSel[vSel.Count - 1].S(";")) vSel.RemoveAt(vSel.Count - 1);
                if (vSel.Count > 1 && vSel[0].S("(") && Reescrita.Fecha(vSel, 0) == vSel.Count - 1) vSel = vSel.GetRange(1, vSel.Count - 2);
                p.SelectInline = vSel;
                p.Corpo = new CmdBloco();
                return p;
            }
            p.Corpo = Analisador.Analisar(t.GetRange(i, t.Count - i));
            return p;
        }
    }

    // ---------------------------------------------------------------------------------------- variables, cursors
    public class Variavel
    {
        public string Tipo = "";
        public int Tamanho;
        public int Escala = -1;     // DECIMAL(p, s): s (Resultado.Escala)
        public object Valor;
        public string TabelaTemp;   // table variable: the temp table that holds it
    }

    public class Cursor
    {
        public List<Token> Select;
        public DataTable Dados;
        public int Posicao;
    }

    // ---------------------------------------------------------------------------------------- session
    /// <summary>One call of the service: one SQLite connection with the call's database as main.</summary>
    public class Sessao : IDisposable
    {
        public readonly Bancos Bancos;
        public readonly SqliteConnection Conexao;
        public readonly string BancoPrincipal;
        public readonly HashSet<string> Anexados = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, Cursor> Cursores = new Dictionary<string, Cursor>(StringComparer.OrdinalIgnoreCase);
        public DataTable Resultado;
        public DataTable UltimoResultado;
        public long RowCount;
        public long FetchStatus = -1;
        public double? ControleAlocado;
        public long UltimaIdentidade;
        public bool Inseriu;
        int fTempSeq;

        public Sessao(Bancos byBancos, string byBanco)
        {
            Bancos = byBancos;
            BancoPrincipal = byBancos.NomeBanco(byBanco);
            Conexao = byBancos.Abrir(BancoPrincipal);
            Anexados.Add(BancoPrincipal);
            if (!BancoPrincipal.Equals("GERAL", StringComparison.OrdinalIgnoreCase)) Anexar("GERAL");
        }

        public void Dispose() => Conexao.Dispose();

        public void Anexar(string byBanco)
        {
            string vNome = Bancos.NomeBanco(byBanco);
            if (Anexados.Contains(vNome)) return;
            string vArquivo = Bancos.Arquivo(vNome);
            using (var cmd = Conexao.CreateCommand())
            {
                cmd.CommandText = "ATTACH DATABASE '" + vArquivo.Replace("'", "''") + "' AS " + vNome;
                cmd.ExecuteNonQuery();
            }
            Anexados.Add(vNome);
        }

        /// <summary>Attaches every known database the tokens name as DB.x.</summary>
        public void AnexarCitados(List<Token> t)
        {
            for (int i = 0; i + 1 < t.Count; i++)
                if (t[i].Tipo == TipoToken.Palavra && t[i + 1].S(".") && !(i > 0 && t[i - 1].S(".")))
                {
                    string n = t[i].Valor.Trim('[', ']');
                    if (Bancos.Conhecido(n)) Anexar(n);
                }
        }

        public string NovoNomeTemp() => "tv_" + (++fTempSeq) + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    /// <summary>Runs statements in one variable scope (a batch, a procedure body or dynamic SQL).</summary>
    public class Interpretador
    {
        readonly Sessao fSessao;
        readonly Dictionary<string, Variavel> fVars = new Dictionary<string, Variavel>(StringComparer.OrdinalIgnoreCase);
        readonly Reescrita fReescrita;
        public static bool Verboso;

        public Interpretador(Sessao bySessao)
        {
            fSessao = bySessao;
            fReescrita = new Reescrita
            {
                ColunasTexto = bySessao.Bancos.ColunasTexto,
                ColunasData = bySessao.Bancos.ColunasData,
                ColunasNumero = bySessao.Bancos.ColunasNumero,
                Bancos = bySessao.Bancos.Nomes,
                BancoPrincipal = bySessao.BancoPrincipal,
                VariavelTexto = v => fVars.TryGetValue(v, out var x) && Reescrita.TipoEhTexto(x.Tipo),
                EscalaColunas = bySessao.Bancos.EscalaColunas,
                EscalaVariavel = v => fVars.TryGetValue(v, out var x) ? x.Escala : -1
            };
        }

        public Dictionary<string, Variavel> Variaveis => fVars;

        // ------------------------------------------------------------------ entry points
        public void Executar(string bySql)
        {
            var t = Lexico.Ler(bySql);
            // @Controle used and not declared: a new key from RetornaID, as the service gives it
            bool vUsa = t.Any(x => x.Tipo == TipoToken.Variavel && x.Valor.Equals("@Controle", StringComparison.OrdinalIgnoreCase));
            bool vDeclara = false;
            for (int i = 0; i + 1 < t.Count; i++)
                if (t[i].E("DECLARE") && t[i + 1].Valor.Equals("@Controle", StringComparison.OrdinalIgnoreCase)) vDeclara = true;
            if (vUsa && !vDeclara)
            {
                double vNovo = NovoControle();
                fVars["@Controle"] = new Variavel { Tipo = "FLOAT", Valor = vNovo };
                fSessao.ControleAlocado = vNovo;
            }
            Executar(Analisador.Analisar(t));
        }

        public double NovoControle()
        {
            var vSub = new Interpretador(fSessao);
            vSub.fVars["@Controle"] = new Variavel { Tipo = "FLOAT" };
            vSub.Executar(Analisador.Analisar(Lexico.Ler("EXEC RetornaID @Controle OUTPUT")));
            return Convert.ToDouble(vSub.fVars["@Controle"].Valor ?? 0.0, CultureInfo.InvariantCulture);
        }

        public void Executar(Comando c)
        {
            switch (c)
            {
                case CmdBloco b:
                    foreach (var x in b.Itens) Executar(x);
                    break;
                case CmdSe s:
                    if (Condicao(s.Condicao)) Executar(s.Entao);
                    else if (s.Senao != null) Executar(s.Senao);
                    break;
                case CmdEnquanto w:
                    for (int n = 0; Condicao(w.Condicao); n++)
                    {
                        // A loop is stopped with an error after a million passes in this stub,
                        // while SQL Server puts no limit on WHILE.
                        if (n > 1000000) throw new ErroSql("WHILE sem fim.");
                        try { Executar(w.Corpo); }
                        catch (Quebra) { break; }
                        catch (Continua) { }
                    }
                    break;
                case CmdTente tc:
                    try { Executar(tc.Tente); }
                    catch (ErroSql) { Executar(tc.Captura); }
                    catch (SqliteException) { Executar(tc.Captura); }
                    break;
                case CmdSimples sm:
                    Simples(sm.Tokens);
                    break;
            }
        }

        // ------------------------------------------------------------------ simple statements
        void Simples(List<Token> t)
        {
            if (t.Count == 0) return;
            string u = t[0].Upper;
            switch (u)
            {
                case "DECLARE": Declarar(t); return;
                case "SET": Atribuir(t); return;
                case "SELECT":
                case "WITH":
                    Selecionar(t); return;
                case "EXEC":
                case "EXECUTE": Exec(t, 1); return;
                case "OPEN": Abrir(t); return;
                case "FETCH": Buscar(t); return;
                case "CLOSE":
                    if (t.Count > 1 && fSessao.Cursores.TryGetValue(t[1].Valor, out var vCur)) vCur.Dados = null;
                    return;
                case "DEALLOCATE":
                    if (t.Count > 1) fSessao.Cursores.Remove(t[1].Valor);
                    return;
                // PRINT sends nothing, COMMIT and ROLLBACK neither keep nor undo any work, and
                // WAITFOR returns at once in this stub, unlike SQL Server, which returns PRINT
                // messages to the client, rolls back changes on ROLLBACK and pauses on WAITFOR.
                case "PRINT":
                case "COMMIT":
                case "ROLLBACK":
                case "GO":
                case "WAITFOR":
                    return;
                case "USE":
                    // the database stays main; its tables are reached by their plain names once attached
                    if (t.Count > 1 && fSessao.Bancos.Conhecido(t[1].Valor.Trim('[', ']'))) fSessao.Anexar(t[1].Valor.Trim('[', ']'));
                    return;
                // No transaction is opened in this stub, so every statement stays written at once,
                // while SQL Server holds changes after BEGIN TRAN until COMMIT or ROLLBACK.
                case "BEGIN":   // BEGIN TRAN
                    return;
                case "RETURN":
                    throw new Retorno { Valor = t.Count > 1 ? Avaliar(t.GetRange(1, t.Count - 1)) : null };
                case "BREAK": throw new Quebra();
                case "CONTINUE": throw new Continua();
                case "RAISERROR":
                    {
                        int a = 1;
                        if (t[a].S("(")) a++;
                        int f = a, d = 0;
                        while (f < t.Count && !(d == 0 && t[f].S(","))) { if (t[f].S("(")) d++; if (t[f].S(")")) d--; f++; }
                        // Every RAISERROR ends the statement and jumps to CATCH in this stub, with
                        // the message text taken unformatted, while SQL Server treats severities
                        // up to 10 as informational, does not jump to CATCH for them, and fills
                        // the %d and %s placeholders from the remaining arguments.
                        throw new ErroSql(FuncoesSqlite.ParaTexto(Avaliar(t.GetRange(a, Math.Min(f, t.Count) - a))) ?? "");
                    }
                case "THROW":
                    {
                        // THROW number, 'message', state
                        var vPartes = Reescrita.Argumentos(t, 0, t.Count);
                        // A THROW without arguments raises an error whose message is just "THROW"
                        // in this stub, while SQL Server rethrows the error that the enclosing
                        // CATCH block caught.
                        throw new ErroSql(vPartes.Count > 1 ? FuncoesSqlite.ParaTexto(Avaliar(t.GetRange(vPartes[1].Item1, vPartes[1].Item2 - vPartes[1].Item1))) : "THROW");
                    }
                case "CREATE":
                    if (t.Count > 1 && (t[1].E("PROCEDURE") || t[1].E("PROC") || t[1].E("FUNCTION")))
                    {
                        var p = Procedimento.Ler(t, fSessao.BancoPrincipal, DateTime.Now);
                        fSessao.Bancos.Procedimentos[p.Nome] = p;
                        return;
                    }
                    // CREATE TRIGGER is accepted and dropped in this stub, so no trigger ever
                    // fires, while SQL Server creates a trigger that runs on the matching INSERT,
                    // UPDATE or DELETE.
                    if (t.Count > 1 && t[1].E("TRIGGER"))
                        return;
                    if (t.Count > 2 && t[1].E("TABLE"))
                    {
                        ExecutarSql(Ddl.CriarTabela(fReescrita.Preparar(SubstituirTabelasVar(t))), t, false);
                        return;
                    }
                    ExecutarNaoConsulta(t);
                    return;
                case "INSERT":
                    {
                        // INSERT ... EXEC proc
                        int vExec = t.FindIndex(x => x.E("EXEC") || x.E("EXECUTE"));
                        if (vExec > 0)
                        {
                            var vAntes = fSessao.Resultado;
                            fSessao.Resultado = null;
                            Exec(t, vExec + 1);
                            var vTab = fSessao.Resultado;
                            fSessao.Resultado = vAntes;
                            InserirTabela(t.GetRange(0, vExec), vTab);
                            return;
                        }
                        ExecutarNaoConsulta(t);
                        return;
                    }
                default:
                    ExecutarNaoConsulta(t);
                    return;
            }
        }

        void Declarar(List<Token> t)
        {
            int i = 1;
            while (i < t.Count)
            {
                var vNome = t[i];
                i++;
                if (i < t.Count && t[i].E("AS")) i++;
                if (vNome.Tipo == TipoToken.Palavra && i < t.Count && (t[i].E("CURSOR") || t[i].E("INSENSITIVE") || t[i].E("SCROLL")))
                {
                    int f = t.FindIndex(i, x => x.E("FOR"));
                    fSessao.Cursores[vNome.Valor] = new Cursor { Select = t.GetRange(f + 1, t.Count - f - 1) };
                    return;
                }
                if (i >= t.Count) break;
                var v = new Variavel { Tipo = t[i].Valor.Trim('[', ']').ToUpperInvariant() };
                int vTipo = i++;
                if (v.Tipo == "TABLE")
                {
                    int f = Reescrita.Fecha(t, i);
                    v.TabelaTemp = fSessao.NovoNomeTemp();
                    var vDdl = new List<Token> { new Token(TipoToken.Palavra, "CREATE"), new Token(TipoToken.Palavra, "TABLE"), new Token(TipoToken.Palavra, "#" + v.TabelaTemp) };
                    vDdl.AddRange(t.GetRange(i, f - i + 1));
                    fVars[vNome.Valor] = v;
                    ExecutarSql(Ddl.CriarTabela(fReescrita.Preparar(vDdl)), vDdl, false);
                    i = f + 1;
                }
                else
                {
                    if (i < t.Count && t[i].S("("))
                    {
                        int f = Reescrita.Fecha(t, i);
                        if (t[i + 1].Tipo == TipoToken.Numero) int.TryParse(t[i + 1].Valor, out v.Tamanho);
                        i = f + 1;
                    }
                    v.Escala = Resultado.Escala(Lexico.Juntar(t, vTipo, i));
                    fVars[vNome.Valor] = v;
                    if (i < t.Count && t[i].S("="))
                    {
                        int vIni = ++i, d = 0;
                        while (i < t.Count && !(d == 0 && t[i].S(",")))
                        {
                            if (t[i].S("(")) d++;
                            if (t[i].S(")")) d--;
                            i++;
                        }
                        Definir(vNome.Valor, Avaliar(t.GetRange(vIni, i - vIni)));
                    }
                }
                if (i < t.Count && t[i].S(",")) i++;
                else break;
            }
        }

        void Atribuir(List<Token> t)
        {
            if (t.Count < 2 || t[1].Tipo != TipoToken.Variavel)
                return;   // SET NOCOUNT ON, SET DATEFORMAT ... : nothing to do here
            string vNome = t[1].Valor;
            if (t.Count > 2 && t[2].Tipo == TipoToken.Simbolo && t[2].Valor.Length == 2 && t[2].Valor[1] == '=')
            {
                // SET @v += x
                var vExpr = new List<Token> { t[1], new Token(TipoToken.Simbolo, t[2].Valor.Substring(0, 1)) };
                vExpr.Add(new Token(TipoToken.Simbolo, "("));
                vExpr.AddRange(t.GetRange(3, t.Count - 3));
                vExpr.Add(new Token(TipoToken.Simbolo, ")"));
                Definir(vNome, Avaliar(vExpr));
                return;
            }
            Definir(vNome, Avaliar(t.GetRange(3, t.Count - 3)));
        }

        public void Definir(string byNome, object byValor)
        {
            if (!fVars.TryGetValue(byNome, out var v))
                throw new ErroSql("Must declare the scalar variable \"" + byNome + "\".");
            v.Valor = Converter(byValor, v.Tipo, v.Tamanho, v.Escala);
        }

        public static object Converter(object byValor, string byTipo, int byTamanho, int byEscala = -1)
        {
            if (byValor == null || byValor is DBNull) return null;
            switch (byTipo)
            {
                case "INT": case "INTEGER": case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT":
                    {
                        if (byValor is bool b) return b ? 1L : 0L;
                        var n = FuncoesSqlite.ParaNumero(byValor);
                        if (n == null) throw new ErroSql("Conversion failed when converting the value '" + byValor + "' to data type " + byTipo.ToLowerInvariant() + ".");
                        // Text such as '1.5' or '1,5' is truncated to 1 in this stub, and a BIT
                        // keeps any whole number, while SQL Server fails to convert such text to
                        // an integer type and turns every nonzero value into 1 for BIT.
                        return (long)Math.Truncate(n.Value);
                    }
                case "FLOAT": case "REAL": case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY":
                    {
                        if (byValor is bool b) return b ? 1.0 : 0.0;
                        var n = FuncoesSqlite.ParaNumero(byValor);
                        if (n == null) throw new ErroSql("Error converting data type varchar to " + byTipo.ToLowerInvariant() + ".");
                        return byEscala < 0 ? n.Value : FuncoesSqlite.Decimal(n.Value, byEscala);
                    }
                case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2":
                    {
                        var d = FuncoesSqlite.ParaData(byValor);
                        return d == null ? null : FuncoesSqlite.Iso(byTipo == "DATE" ? d.Value.Date : d.Value);
                    }
                case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "TEXT": case "NTEXT": case "SYSNAME": case "UNIQUEIDENTIFIER":
                    {
                        string s = FuncoesSqlite.ParaTexto(byValor);
                        if (byTamanho > 0 && s.Length > byTamanho) s = s.Substring(0, byTamanho);
                        // A CHAR or VARCHAR declared without a length keeps the whole text, and
                        // other values up to 30 characters, in this stub, while SQL Server gives
                        // such a declared variable a length of 1 and keeps the 30 only for CAST
                        // and CONVERT.
                        if (byTipo == "VARCHAR" || byTipo == "NVARCHAR" || byTipo == "CHAR" || byTipo == "NCHAR")
                            if (byTamanho == 0 && s.Length > 30 && !(byValor is string)) s = s.Substring(0, 30);
                        return s;
                    }
                default:
                    if (byValor is DateTime dt) return FuncoesSqlite.Iso(dt);
                    if (byValor is decimal m) return (double)m;
                    if (byValor is bool bo) return bo ? 1L : 0L;
                    if (byValor is int i32) return (long)i32;
                    return byValor;
            }
        }

        // ------------------------------------------------------------------ SELECT
        void Selecionar(List<Token> t)
        {
            if (t[0].E("SELECT"))
            {
                var vItens = Reescrita.ItensSelect(t, 0, out int vFimLista);
                // SELECT @v = expr, @w = expr FROM ...
                if (vItens.Count > 0 && t[vItens[0].Item1].Tipo == TipoToken.Variavel && vItens[0].Item2 - vItens[0].Item1 >= 3 && t[vItens[0].Item1 + 1].S("="))
                {
                    var vNomes = new List<string>();
                    var vNova = new List<Token>(t.GetRange(0, vItens[0].Item1));
                    for (int n = 0; n < vItens.Count; n++)
                    {
                        var (a, b) = vItens[n];
                        if (n > 0) vNova.Add(new Token(TipoToken.Simbolo, ","));
                        vNomes.Add(t[a].Valor);
                        vNova.AddRange(t.GetRange(a + 2, b - a - 2));
                    }
                    vNova.AddRange(t.GetRange(vFimLista, t.Count - vFimLista));
                    var vTab = Consultar(vNova, false);
                    if (vTab.Rows.Count > 0)
                    {
                        var vLinha = vTab.Rows[vTab.Rows.Count - 1];
                        for (int n = 0; n < vNomes.Count; n++) Definir(vNomes[n], vLinha[n]);
                    }
                    fSessao.RowCount = vTab.Rows.Count;
                    return;
                }
                // SELECT ... INTO #t FROM ...
                if (vFimLista < t.Count && t[vFimLista].E("INTO"))
                {
                    var vNome = t[vFimLista + 1];
                    var vNova = new List<Token> { new Token(TipoToken.Palavra, "CREATE"), new Token(TipoToken.Palavra, vNome.Valor.StartsWith("#") ? "TEMP" : ""), new Token(TipoToken.Palavra, "TABLE"), vNome, new Token(TipoToken.Palavra, "AS") };
                    vNova.AddRange(t.GetRange(0, vFimLista));
                    vNova.AddRange(t.GetRange(vFimLista + 2, t.Count - vFimLista - 2));
                    ExecutarNaoConsulta(vNova);
                    return;
                }
            }
            var vRes = Consultar(t, true);
            fSessao.RowCount = vRes.Rows.Count;
            fSessao.UltimoResultado = vRes;
            if (fSessao.Resultado == null) fSessao.Resultado = vRes;
        }

        // ------------------------------------------------------------------ EXEC
        void Exec(List<Token> t, int i)
        {
            // EXEC p ... WITH RECOMPILE: the option asks for a new plan, nothing to do here
            if (t.Count > i + 1 && t[t.Count - 1].E("RECOMPILE") && t[t.Count - 2].E("WITH")) t = t.GetRange(0, t.Count - 2);
            // EXEC ('...' + @x) / EXEC (@sql)
            if (i < t.Count && t[i].S("("))
            {
                int f = Reescrita.Fecha(t, i);
                string vTexto = FuncoesSqlite.ParaTexto(Avaliar(t.GetRange(i + 1, f - i - 1)));
                new Interpretador(fSessao).Executar(vTexto ?? "");
                return;
            }
            if (i < t.Count && t[i].Tipo == TipoToken.Variavel && i + 1 < t.Count && t[i + 1].S("(") == false && !(i + 1 < t.Count && t[i + 1].S("=")))
            {
                // EXEC @sql  (a variable holding the name is not used by the program)
                new Interpretador(fSessao).Executar(FuncoesSqlite.ParaTexto(Valor(t[i].Valor)) ?? "");
                return;
            }
            string vRetorno = null;
            if (i + 1 < t.Count && t[i].Tipo == TipoToken.Variavel && t[i + 1].S("="))
            {
                vRetorno = t[i].Valor;
                i += 2;
            }
            // name: [db.][dbo.]name
            string vNome = t[i].Valor;
            while (i + 1 < t.Count && t[i + 1].S("."))
            {
                i += 2;
                if (i < t.Count && t[i].S(".")) i++;
                vNome = t[i].Valor;
            }
            vNome = vNome.Trim('[', ']');
            i++;
            // arguments
            var vArgs = new List<(string nome, List<Token> valor, bool saida)>();
            while (i < t.Count)
            {
                int vIni = i, d = 0;
                while (i < t.Count && !(d == 0 && t[i].S(",")))
                {
                    if (t[i].S("(")) d++;
                    if (t[i].S(")")) d--;
                    i++;
                }
                var vArg = t.GetRange(vIni, i - vIni);
                if (i < t.Count) i++;
                if (vArg.Count == 0) continue;
                string vNomePar = null;
                bool vSaida = false;
                if (vArg.Count >= 3 && vArg[0].Tipo == TipoToken.Variavel && vArg[1].S("="))
                {
                    vNomePar = vArg[0].Valor;
                    vArg = vArg.GetRange(2, vArg.Count - 2);
                }
                if (vArg.Count > 1 && (vArg[vArg.Count - 1].E("OUTPUT") || vArg[vArg.Count - 1].E("OUT")))
                {
                    vSaida = true;
                    vArg = vArg.GetRange(0, vArg.Count - 1);
                }
                vArgs.Add((vNomePar, vArg, vSaida));
            }

            if (vNome.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var vSub = new Interpretador(fSessao);
                string vSql = FuncoesSqlite.ParaTexto(ValorArg(vArgs[0].valor)) ?? "";
                if (vArgs.Count > 1)
                {
                    string vDef = FuncoesSqlite.ParaTexto(ValorArg(vArgs[1].valor)) ?? "";
                    var vDecl = Lexico.Ler("DECLARE " + System.Text.RegularExpressions.Regex.Replace(vDef, @"\b(OUTPUT|OUT)\b", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase));
                    vSub.Declarar(vDecl);
                    for (int n = 2; n < vArgs.Count; n++)
                    {
                        string vPar = vArgs[n].nome ?? vSub.fVars.Keys.ElementAtOrDefault(n - 2);
                        if (vPar != null) vSub.Definir(vPar, ValorArg(vArgs[n].valor));
                    }
                    vSub.Executar(Analisador.Analisar(Lexico.Ler(vSql)));
                    for (int n = 2; n < vArgs.Count; n++)
                        if (vArgs[n].saida && vArgs[n].valor.Count == 1 && vArgs[n].valor[0].Tipo == TipoToken.Variavel)
                        {
                            string vPar = vArgs[n].nome ?? vSub.fVars.Keys.ElementAtOrDefault(n - 2);
                            Definir(vArgs[n].valor[0].Valor, vSub.fVars[vPar].Valor);
                        }
                }
                else
                    vSub.Executar(vSql);
                return;
            }

            if (!fSessao.Bancos.Procedimentos.TryGetValue(vNome, out var p))
                throw new ErroSql("Could not find stored procedure '" + vNome + "'.");
            if (Verboso) Console.WriteLine("  EXEC " + p.Nome);
            var vInt = new Interpretador(fSessao);
            var vLigacao = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // param -> caller variable (OUTPUT)
            foreach (var vPar in p.Parametros)
                vInt.fVars[vPar.Nome] = new Variavel { Tipo = vPar.Tipo, Tamanho = vPar.Tamanho, Escala = vPar.Escala };
            for (int n = 0; n < vArgs.Count; n++)
            {
                var a = vArgs[n];
                Parametro vPar = a.nome != null ? p.Parametros.FirstOrDefault(x => x.Nome.Equals(a.nome, StringComparison.OrdinalIgnoreCase))
                                                : (n < p.Parametros.Count ? p.Parametros[n] : null);
                if (vPar == null) throw new ErroSql("Procedure or function " + p.Nome + " has too many arguments specified.");
                if (a.valor.Count == 1 && a.valor[0].E("DEFAULT"))
                    continue;
                vInt.Definir(vPar.Nome, ValorArg(a.valor));
                if (a.saida && a.valor.Count == 1 && a.valor[0].Tipo == TipoToken.Variavel) vLigacao[vPar.Nome] = a.valor[0].Valor;
            }
            foreach (var vPar in p.Parametros)
            {
                bool vDado = vArgs.Select((a, n) => a.nome != null ? a.nome.Equals(vPar.Nome, StringComparison.OrdinalIgnoreCase) : n == p.Parametros.IndexOf(vPar)).Any(x => x)
                             && !vArgs.Any(a => a.valor.Count == 1 && a.valor[0].E("DEFAULT") && (a.nome == null || a.nome.Equals(vPar.Nome, StringComparison.OrdinalIgnoreCase)));
                // An OUTPUT parameter with no default may be left out in this stub, while SQL
                // Server raises the same "expects parameter" error for it as for any other
                // parameter.
                if (!vDado)
                {
                    if (vPar.Padrao != null) vInt.Definir(vPar.Nome, ValorArg(vPar.Padrao));
                    else if (!vPar.Saida) throw new ErroSql("Procedure or function '" + p.Nome + "' expects parameter '" + vPar.Nome + "', which was not supplied.");
                }
            }
            object vValorRetorno = 0L;
            try { vInt.Executar(p.Corpo); }
            catch (Retorno r) { vValorRetorno = r.Valor ?? 0L; }
            foreach (var kv in vLigacao) Definir(kv.Value, vInt.fVars[kv.Key].Valor);
            if (vRetorno != null) Definir(vRetorno, vValorRetorno);
        }

        object ValorArg(List<Token> byArg)
        {
            if (byArg.Count == 1)
            {
                var k = byArg[0];
                if (k.Tipo == TipoToken.Variavel && !k.Valor.StartsWith("@@")) return Valor(k.Valor);
                if (k.Tipo == TipoToken.Texto) return Reescrita.NormalizarData(k.Valor) ?? k.Valor;
                if (k.E("NULL")) return null;
                if (k.Tipo == TipoToken.Palavra) return k.Valor.Trim('[', ']');   // bare identifier: a name
            }
            return Avaliar(byArg);
        }

        object Valor(string byNome)
        {
            if (!fVars.TryGetValue(byNome, out var v)) throw new ErroSql("Must declare the scalar variable \"" + byNome + "\".");
            return v.Valor;
        }

        // ------------------------------------------------------------------ cursors
        void Abrir(List<Token> t)
        {
            string vNome = t[t.Count - 1].Valor;
            if (!fSessao.Cursores.TryGetValue(vNome, out var c)) throw new ErroSql("A cursor with the name '" + vNome + "' does not exist.");
            c.Dados = Consultar(c.Select, false);
            c.Posicao = 0;
        }

        void Buscar(List<Token> t)
        {
            int i = 1;
            while (i < t.Count && (t[i].E("NEXT") || t[i].E("FROM") || t[i].E("GLOBAL"))) i++;
            string vNome = t[i].Valor;
            if (!fSessao.Cursores.TryGetValue(vNome, out var c) || c.Dados == null) throw new ErroSql("The cursor '" + vNome + "' is not open.");
            int vInto = t.FindIndex(x => x.E("INTO"));
            if (c.Posicao >= c.Dados.Rows.Count)
            {
                fSessao.FetchStatus = -1;
                return;
            }
            var vLinha = c.Dados.Rows[c.Posicao++];
            fSessao.FetchStatus = 0;
            if (vInto > 0)
            {
                int n = 0;
                for (int j = vInto + 1; j < t.Count; j++)
                    if (t[j].Tipo == TipoToken.Variavel) Definir(t[j].Valor, vLinha[n++]);
            }
        }

        // ------------------------------------------------------------------ INSERT ... EXEC
        void InserirTabela(List<Token> byInsert, DataTable byDados)
        {
            if (byDados == null) return;
            foreach (DataRow r in byDados.Rows)
            {
                var vSql = new List<Token>(byInsert) { new Token(TipoToken.Palavra, "VALUES"), new Token(TipoToken.Simbolo, "(") };
                var vTemp = new Interpretador(fSessao);
                for (int n = 0; n < byDados.Columns.Count; n++)
                {
                    if (n > 0) vSql.Add(new Token(TipoToken.Simbolo, ","));
                    string vPar = "@_ins" + n;
                    vTemp.fVars[vPar] = new Variavel { Valor = Converter(r[n], "", 0) };
                    vSql.Add(new Token(TipoToken.Variavel, vPar));
                }
                vSql.Add(new Token(TipoToken.Simbolo, ")"));
                foreach (var kv in fVars) if (!vTemp.fVars.ContainsKey(kv.Key)) vTemp.fVars[kv.Key] = kv.Value;
                vTemp.ExecutarNaoConsulta(vSql);
            }
        }

        // ------------------------------------------------------------------ evaluation
        public object Avaliar(List<Token> byExpr)
        {
            if (byExpr.Count == 1 && byExpr[0].Tipo == TipoToken.Variavel && !byExpr[0].Valor.StartsWith("@@")) return Valor(byExpr[0].Valor);
            var t = new List<Token> { new Token(TipoToken.Palavra, "SELECT") };
            t.AddRange(byExpr);
            var vTab = Consultar(t, false);
            return vTab.Rows.Count > 0 ? vTab.Rows[0][0] : null;
        }

        bool Condicao(List<Token> byCond)
        {
            var t = new List<Token> { new Token(TipoToken.Palavra, "SELECT"), new Token(TipoToken.Palavra, "CASE"), new Token(TipoToken.Palavra, "WHEN"), new Token(TipoToken.Simbolo, "(") };
            t.AddRange(byCond);
            t.Add(new Token(TipoToken.Simbolo, ")"));
            t.AddRange(Lexico.Ler("THEN 1 ELSE 0 END"));
            var vTab = Consultar(t, false);
            return vTab.Rows.Count > 0 && Convert.ToInt64(vTab.Rows[0][0]) == 1;
        }

        // ------------------------------------------------------------------ SQLite
        List<Token> SubstituirTabelasVar(List<Token> t)
        {
            List<Token> r = null;
            for (int i = 0; i < t.Count; i++)
                if (t[i].Tipo == TipoToken.Variavel && fVars.TryGetValue(t[i].Valor, out var v) && v.TabelaTemp != null)
                {
                    if (r == null) r = new List<Token>(t);
                    r[i] = new Token(TipoToken.Palavra, "#" + v.TabelaTemp);
                }
            return r ?? t;
        }

        List<Token> Preparar(List<Token> t)
        {
            t = SubstituirTabelasVar(t);
            fSessao.AnexarCitados(t);
            t = fSessao.Bancos.Catalogo(fSessao, t);
            t = Aplicar(t);
            t = Funcoes(t);
            return t;
        }

        // ------------------------------------------------------------------ OUTER / CROSS APPLY
        static readonly HashSet<string> PalavrasJuncao = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE","INNER","LEFT","RIGHT","FULL","JOIN","ON","GROUP","ORDER","CROSS","OUTER","UNION","HAVING","WITH","FOR","SELECT"
        };

        /// <summary>FROM ... OUTER|CROSS APPLY (SELECT ...) [AS] X: SQLite has no lateral join. The applied query is run
        /// once per distinct value of the outer columns it names (over the FROM clause before it), into a temp table
        /// keyed by those values, which is then joined: LEFT JOIN (OUTER) / JOIN (CROSS) X ON the keys. Naming no outer
        /// column, it is a plain join ON 1.</summary>
        List<Token> Aplicar(List<Token> t)
        {
            if (!t.Any(x => x.E("APPLY"))) return t;
            t = new List<Token>(t);
            for (int a = 0; a + 1 < t.Count; a++)
            {
                if (!((t[a].E("OUTER") || t[a].E("CROSS")) && t[a + 1].E("APPLY"))) continue;
                bool vExterna = t[a].E("OUTER");
                // the FROM clause before it, at the same depth
                int vFrom = -1, d = 0;
                for (int j = a - 1; j >= 0; j--)
                {
                    if (t[j].S(")")) d++;
                    else if (t[j].S("(")) { if (d == 0) break; d--; }
                    else if (d == 0 && t[j].E("FROM")) { vFrom = j; break; }
                }
                if (vFrom < 0) throw new ErroSql("Incorrect syntax near 'APPLY'.");
                int vIniFrom = vFrom + 1;
                if (vIniFrom < a && t[vIniFrom].S("*")) vIniFrom++;
                var vExterno = t.GetRange(vIniFrom, a - vIniFrom);
                // the applied query: (SELECT ...) or a table function F(args)
                int p = a + 2, vFimSub;
                List<Token> vSub;
                if (t[p].S("("))
                {
                    vFimSub = Reescrita.Fecha(t, p);
                    vSub = t.GetRange(p + 1, vFimSub - p - 1);
                }
                else
                {
                    int q = p;
                    while (q < t.Count && !t[q].S("(")) q++;
                    vFimSub = Reescrita.Fecha(t, q);
                    vSub = Lexico.Ler("SELECT * FROM");
                    vSub.AddRange(t.GetRange(p, vFimSub - p + 1));
                }
                int vPosAlias = vFimSub + 1;
                if (vPosAlias < t.Count && t[vPosAlias].E("AS")) vPosAlias++;
                var vAlias = t[vPosAlias];
                // outer columns named in it: Q.Col where Q is a name of the outer FROM clause and not of its own
                var vNomesFora = new HashSet<string>(vExterno.Where(x => x.Tipo == TipoToken.Palavra).Select(x => x.Valor.Trim('[', ']')), StringComparer.OrdinalIgnoreCase);
                var vNomesDentro = NomesDefinidos(vSub);
                var vRefs = new List<List<Token>>();
                var vSubVar = new List<Token>();
                for (int j = 0; j < vSub.Count; j++)
                {
                    if (j + 2 < vSub.Count && vSub[j].Tipo == TipoToken.Palavra && vSub[j + 1].S(".") && vSub[j + 2].Tipo == TipoToken.Palavra
                        && !(j > 0 && vSub[j - 1].S(".")) && !(j + 3 < vSub.Count && (vSub[j + 3].S(".") || vSub[j + 3].S("(")))
                        && vNomesFora.Contains(vSub[j].Valor.Trim('[', ']')) && !vNomesDentro.Contains(vSub[j].Valor.Trim('[', ']')))
                    {
                        string vChave = (vSub[j].Valor.Trim('[', ']') + "." + vSub[j + 2].Valor.Trim('[', ']')).ToUpperInvariant();
                        int n = vRefs.FindIndex(x => (x[0].Valor.Trim('[', ']') + "." + x[2].Valor.Trim('[', ']')).ToUpperInvariant() == vChave);
                        if (n < 0) { n = vRefs.Count; vRefs.Add(vSub.GetRange(j, 3)); }
                        vSubVar.Add(new Token(TipoToken.Variavel, "@_ap" + n));
                        j += 2;
                        continue;
                    }
                    vSubVar.Add(vSub[j]);
                }
                var vNovo = Lexico.Ler(vExterna ? "LEFT JOIN" : "INNER JOIN");
                if (vRefs.Count == 0)
                {
                    vNovo.Add(new Token(TipoToken.Simbolo, "("));
                    vNovo.AddRange(vSub);
                    vNovo.Add(new Token(TipoToken.Simbolo, ")"));
                    vNovo.AddRange(Lexico.Ler("AS"));
                    vNovo.Add(vAlias);
                    vNovo.AddRange(Lexico.Ler("ON 1 = 1"));
                }
                else
                {
                    // the distinct outer values
                    var vDistintos = Lexico.Ler("SELECT DISTINCT");
                    for (int n = 0; n < vRefs.Count; n++)
                    {
                        if (n > 0) vDistintos.Add(new Token(TipoToken.Simbolo, ","));
                        vDistintos.AddRange(vRefs[n]);
                    }
                    vDistintos.Add(new Token(TipoToken.Palavra, "FROM"));
                    vDistintos.AddRange(vExterno);
                    var vValores = Consultar(vDistintos, false);
                    // the applied query once per value, into one table keyed _apk0, _apk1...
                    var vSubInt = new Interpretador(fSessao);
                    foreach (var kv in fVars) vSubInt.fVars[kv.Key] = kv.Value;
                    for (int n = 0; n < vRefs.Count; n++) vSubInt.fVars["@_ap" + n] = new Variavel();
                    var vResultados = new List<(DataRow, DataTable)>();
                    foreach (DataRow vLinha in vValores.Rows)
                    {
                        for (int n = 0; n < vRefs.Count; n++) vSubInt.fVars["@_ap" + n] = new Variavel { Valor = Converter(vLinha[n], "", 0) };
                        vResultados.Add((vLinha, vSubInt.Consultar(vSubVar, false)));
                    }
                    if (vResultados.Count == 0) vResultados.Add((null, vSubInt.Consultar(vSubVar, false)));
                    // the columns' types from a run that gave rows
                    var vColunas = vResultados.Select(x => x.Item2).FirstOrDefault(x => x.Rows.Count > 0) ?? vResultados[0].Item2;
                    string vTemp = fSessao.NovoNomeTemp();
                    var vCriar = new System.Text.StringBuilder("CREATE TEMP TABLE \"#" + vTemp + "\" (");
                    for (int n = 0; n < vRefs.Count; n++) vCriar.Append("_apk" + n + ", ");
                    for (int n = 0; n < vColunas.Columns.Count; n++)
                        vCriar.Append((n > 0 ? ", " : "") + "[" + vColunas.Columns[n].ColumnName + "] " + TipoSqlite(vColunas.Columns[n].DataType));
                    vCriar.Append(")");
                    using (var cmd = fSessao.Conexao.CreateCommand())
                    {
                        cmd.CommandText = vCriar.ToString();
                        cmd.ExecuteNonQuery();
                    }
                    int vTotal = vRefs.Count + vColunas.Columns.Count;
                    string vInserir = "INSERT INTO \"#" + vTemp + "\" VALUES (" + string.Join(", ", Enumerable.Range(0, vTotal).Select(n => "@v" + n)) + ")";
                    foreach (var (vLinha, vDados) in vResultados)
                        foreach (DataRow r in vDados.Rows)
                            using (var cmd = fSessao.Conexao.CreateCommand())
                            {
                                cmd.CommandText = vInserir;
                                for (int n = 0; n < vTotal; n++)
                                {
                                    object v = n < vRefs.Count ? vLinha[n] : r[n - vRefs.Count];
                                    cmd.Parameters.Add(new SqliteParameter("@v" + n, Converter(v, "", 0) ?? DBNull.Value));
                                }
                                cmd.ExecuteNonQuery();
                            }
                    vNovo.Add(new Token(TipoToken.Palavra, "#" + vTemp));
                    vNovo.AddRange(Lexico.Ler("AS"));
                    vNovo.Add(vAlias);
                    vNovo.Add(new Token(TipoToken.Palavra, "ON"));
                    for (int n = 0; n < vRefs.Count; n++)
                    {
                        if (n > 0) vNovo.Add(new Token(TipoToken.Palavra, "AND"));
                        vNovo.Add(vAlias);
                        vNovo.Add(new Token(TipoToken.Simbolo, "."));
                        vNovo.Add(new Token(TipoToken.Palavra, "_apk" + n));
                        vNovo.Add(new Token(TipoToken.Palavra, "IS"));
                        vNovo.AddRange(vRefs[n]);
                    }
                }
                t.RemoveRange(a, vPosAlias + 1 - a);
                t.InsertRange(a, vNovo);
                a += vNovo.Count - 1;
            }
            return t;
        }

        static string TipoSqlite(Type byTipo)
        {
            if (byTipo == typeof(int) || byTipo == typeof(short) || byTipo == typeof(byte)) return "INT";
            if (byTipo == typeof(long)) return "BIGINT";
            if (byTipo == typeof(decimal)) return "DECIMAL REAL";
            if (byTipo == typeof(double) || byTipo == typeof(float)) return "FLOAT";
            if (byTipo == typeof(DateTime)) return "DATETIME";
            if (byTipo == typeof(byte[])) return "BLOB";
            if (byTipo == typeof(bool)) return "BIT";
            return "TEXT";
        }

        /// <summary>The table names and aliases a query defines after FROM / JOIN.</summary>
        static HashSet<string> NomesDefinidos(List<Token> s)
        {
            var r = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int j = 0; j + 1 < s.Count; j++)
            {
                if (!(s[j].E("FROM") || s[j].E("JOIN"))) continue;
                int k = j + 1;
                if (s[k].S("("))
                    k = Reescrita.Fecha(s, k) + 1;
                else
                {
                    // [db.][dbo.]name, db..name
                    while (k + 1 < s.Count && s[k + 1].S("."))
                    {
                        k++;
                        while (k + 1 < s.Count && s[k].S(".") && s[k + 1].S(".")) k++;
                        k++;
                    }
                    if (k < s.Count) r.Add(s[k].Valor.Trim('[', ']'));
                    k++;
                    if (k < s.Count && s[k].S("(")) k = Reescrita.Fecha(s, k) + 1;
                }
                if (k < s.Count && s[k].E("AS")) k++;
                if (k < s.Count && s[k].Tipo == TipoToken.Palavra && !PalavrasJuncao.Contains(s[k].Valor)) r.Add(s[k].Valor.Trim('[', ']'));
            }
            return r;
        }

        // ------------------------------------------------------------------ functions of db/*.sql
        /// <summary>dbo.F(args) of a scalar function -> udf('F', args); FROM [dbo.]T(args) of a table function ->
        /// a temp table filled by running T.</summary>
        List<Token> Funcoes(List<Token> t)
        {
            var vProcs = fSessao.Bancos.Procedimentos;
            if (!t.Any(x => x.Tipo == TipoToken.Palavra && vProcs.TryGetValue(x.Valor.Trim('[', ']'), out var p0) && p0.Funcao)) return t;
            var r = new List<Token>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Tipo == TipoToken.Palavra && i + 1 < t.Count && t[i + 1].S("(") && vProcs.TryGetValue(k.Valor.Trim('[', ']'), out var p) && p.Funcao)
                {
                    // drop the qualifiers already copied: DB . dbo . / dbo . / DB . .
                    while (r.Count >= 2 && r[r.Count - 1].S(".") && (r[r.Count - 2].Tipo == TipoToken.Palavra || r[r.Count - 2].S(".")))
                    {
                        r.RemoveAt(r.Count - 1);
                        if (r[r.Count - 1].Tipo == TipoToken.Palavra) r.RemoveAt(r.Count - 1);
                    }
                    int f = Reescrita.Fecha(t, i + 1);
                    var vArgs = Reescrita.Argumentos(t, i + 1, f).Select(x => Funcoes(t.GetRange(x.Item1, x.Item2 - x.Item1))).ToList();
                    if (p.Tabela)
                    {
                        r.Add(new Token(TipoToken.Palavra, "#" + ExecutarFuncaoTabela(p, vArgs.Select(ValorArg).ToList())));
                    }
                    else
                    {
                        r.Add(new Token(TipoToken.Palavra, "udf"));
                        r.Add(new Token(TipoToken.Simbolo, "("));
                        r.Add(new Token(TipoToken.Texto, p.Nome));
                        foreach (var a in vArgs)
                        {
                            r.Add(new Token(TipoToken.Simbolo, ","));
                            r.AddRange(a);
                        }
                        r.Add(new Token(TipoToken.Simbolo, ")"));
                    }
                    i = f;
                    continue;
                }
                r.Add(k);
            }
            return r;
        }

        Interpretador PrepararFuncao(Procedimento p, IList<object> byValores)
        {
            var vInt = new Interpretador(fSessao);
            for (int n = 0; n < p.Parametros.Count; n++)
            {
                var vPar = p.Parametros[n];
                vInt.fVars[vPar.Nome] = new Variavel { Tipo = vPar.Tipo, Tamanho = vPar.Tamanho, Escala = vPar.Escala };
                if (n < byValores.Count && !(byValores[n] is string s && s.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase)))
                    vInt.Definir(vPar.Nome, byValores[n]);
                else if (vPar.Padrao != null)
                    vInt.Definir(vPar.Nome, vInt.ValorArg(vPar.Padrao));
            }
            return vInt;
        }

        string ExecutarFuncaoTabela(Procedimento p, List<object> byValores)
        {
            var vInt = PrepararFuncao(p, byValores);
            if (p.Inline)
            {
                string vNome = fSessao.NovoNomeTemp();
                var vSql = new List<Token> { new Token(TipoToken.Palavra, "CREATE"), new Token(TipoToken.Palavra, "TEMP"), new Token(TipoToken.Palavra, "TABLE"),
                                             new Token(TipoToken.Palavra, "#" + vNome), new Token(TipoToken.Palavra, "AS") };
                vSql.AddRange(p.SelectInline);
                vInt.ExecutarNaoConsulta(vSql);
                return vNome;
            }
            var vDecl = new List<Token> { new Token(TipoToken.Palavra, "DECLARE"), new Token(TipoToken.Variavel, p.TabelaRetorno) };
            vDecl.AddRange(p.DefinicaoTabela);
            vInt.Declarar(vDecl);
            try { vInt.Executar(p.Corpo); }
            catch (Retorno) { }
            return vInt.fVars[p.TabelaRetorno].TabelaTemp;
        }

        /// <summary>Runs a scalar function of db/*.sql (called through udf('name', args...) from SQLite).</summary>
        public object ExecutarFuncaoEscalar(string byNome, IList<object> byValores)
        {
            if (!fSessao.Bancos.Procedimentos.TryGetValue(byNome, out var p)) throw new ErroSql("Cannot find function '" + byNome + "'.");
            var vInt = PrepararFuncao(p, byValores);
            object v = null;
            try { vInt.Executar(p.Corpo); }
            catch (Retorno r) { v = r.Valor; }
            return Converter(v, p.TipoRetorno ?? "", 0);
        }

        public DataTable Consultar(List<Token> t, bool byNomear)
        {
            FuncoesSqlite.Atual = this;
            t = Preparar(t);
            var vTokens = fReescrita.Preparar(t);
            if (byNomear) Reescrita.NomearColunas(vTokens);
            using (var cmd = Comando(vTokens))
            {
                try
                {
                    using (var r = cmd.ExecuteReader())
                        return Resultado.Ler(r);
                }
                catch (SqliteException ex)
                {
                    throw new ErroSql(MensagemSqlite(ex) + " [" + cmd.CommandText + "]");
                }
            }
        }

        void ExecutarNaoConsulta(List<Token> t)
        {
            t = Preparar(t);
            var vTokens = fReescrita.Preparar(t);
            if (vTokens.Count > 2 && vTokens[0].E("CREATE") && vTokens[1].E("TABLE"))
                vTokens = Ddl.CriarTabela(vTokens);
            ExecutarSql(vTokens, t, true);
        }

        void ExecutarSql(List<Token> byTokens, List<Token> byOriginal, bool byContar)
        {
            FuncoesSqlite.Atual = this;
            using (var cmd = Comando(byTokens))
            {
                try
                {
                    long n = cmd.ExecuteNonQuery();
                    if (byContar) fSessao.RowCount = n;
                    if (byOriginal.Count > 0 && byOriginal[0].E("INSERT"))
                    {
                        fSessao.Inseriu = true;
                        using (var c2 = fSessao.Conexao.CreateCommand())
                        {
                            c2.CommandText = "SELECT last_insert_rowid()";
                            // This takes SQLite's last inserted rowid, so it is set even after an
                            // insert into a table with no identity column, while SQL Server's
                            // @@IDENTITY becomes NULL when the statement touched no table with an
                            // identity column.
                            fSessao.UltimaIdentidade = Convert.ToInt64(c2.ExecuteScalar());
                        }
                    }
                    if (byOriginal.Count > 1 && (byOriginal[0].E("INSERT") || byOriginal[0].E("UPDATE")))
                        Arredondar(byTokens);
                    if (byOriginal.Count > 1 && (byOriginal[0].E("CREATE") || byOriginal[0].E("ALTER") || byOriginal[0].E("DROP")))
                        fSessao.Bancos.CatalogoMudou();
                }
                catch (SqliteException ex)
                {
                    throw new ErroSql(MensagemSqlite(ex) + " [" + cmd.CommandText + "]");
                }
            }
        }

        /// <summary>After an INSERT / UPDATE: the DECIMAL(p, s) columns of the table written keep s decimals, as SQL Server
        /// stores them (9.999999999999986 is 10.00).</summary>
        void Arredondar(List<Token> t)
        {
            int i = t[1].E("INTO") ? 2 : 1;
            string vEsquema = i + 2 < t.Count && t[i + 1].S(".") ? t[i].Sql() + "." : "", vTabela = t[vEsquema == "" ? i : i + 2].Sql();
            var vColunas = new List<(string, int)>();
            using (var cmd = fSessao.Conexao.CreateCommand())
            {
                cmd.CommandText = "PRAGMA " + vEsquema + "table_info(" + vTabela + ")";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        if (Resultado.Escala(Convert.ToString(r[2])) is int e && e >= 0) vColunas.Add(("\"" + r.GetString(1) + "\"", e));
                if (vColunas.Count == 0) return;
                cmd.CommandText = "UPDATE " + vEsquema + vTabela + " SET " + string.Join(", ", vColunas.Select(c => c.Item1 + " = sqldecimal(" + c.Item1 + ", " + c.Item2 + ")"))
                    + " WHERE " + string.Join(" OR ", vColunas.Select(c => c.Item1 + " <> round(" + c.Item1 + ", " + c.Item2 + ")"));
                cmd.ExecuteNonQuery();
            }
        }

        static string MensagemSqlite(SqliteException ex)
        {
            string m = ex.Message.Replace("SQLite error", "").Trim();
            return m.Replace("\r", " ").Replace("\n", " ").Trim();
        }

        SqliteCommand Comando(List<Token> byTokens)
        {
            var cmd = fSessao.Conexao.CreateCommand();
            cmd.CommandText = Lexico.Juntar(byTokens);
            if (Verboso) Console.WriteLine("  sqlite> " + cmd.CommandText);
            var vFeitos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var k in byTokens)
            {
                if (k.Tipo != TipoToken.Variavel || !vFeitos.Add(k.Valor)) continue;
                object v;
                if (k.Valor.StartsWith("@_g_"))
                {
                    switch (k.Valor.Substring(4))
                    {
                        case "ROWCOUNT": v = fSessao.RowCount; break;
                        case "FETCH_STATUS": v = fSessao.FetchStatus; break;
                        case "IDENTITY": v = fSessao.UltimaIdentidade; break;
                        // @@ERROR, @@TRANCOUNT and @@NESTLEVEL are always 0 in this stub, while
                        // SQL Server gives the error number of the previous statement, the count
                        // of open transactions and the depth of procedure nesting.
                        case "ERROR": case "TRANCOUNT": case "NESTLEVEL": v = 0L; break;
                        // These are fixed values in this stub, while SQL Server gives the real
                        // session id and the name of the server.
                        case "SPID": v = 55L; break;
                        case "SERVERNAME": v = "SERVICO"; break;
                        default: v = null; break;
                    }
                }
                else if (fVars.TryGetValue(k.Valor, out var x))
                    v = x.Valor;
                else
                    throw new ErroSql("Must declare the scalar variable \"" + k.Valor + "\".");
                cmd.Parameters.Add(new SqliteParameter(k.Valor, v ?? DBNull.Value));
            }
            return cmd;
        }
    }
}
