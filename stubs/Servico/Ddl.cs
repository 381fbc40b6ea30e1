// Stand-in of SQL Server (part of stubs/Servico): CREATE TABLE in T-SQL made SQLite's: IDENTITY columns become
// INTEGER PRIMARY KEY AUTOINCREMENT, text columns compare without case (COLLATE NOCASE), DECIMAL / NUMERIC / MONEY
// columns take REAL affinity (DECIMAL REAL(18,2)), #temp tables go to the temp schema, CLUSTERED / ON [PRIMARY] /
// WITH (...) options are dropped, DEFAULT GETDATE() works.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Servico
{
    public static class Ddl
    {
        static Token P(string v) => new Token(TipoToken.Palavra, v);

        public static List<Token> CriarTabela(List<Token> t)
        {
            int a = t.FindIndex(x => x.S("("));
            if (a < 0) return t;
            int f = Reescrita.Fecha(t, a);
            var vCabeca = t.GetRange(0, a);
            // CREATE TABLE #x -> CREATE TEMP TABLE "#x"
            int vNome = vCabeca.Count - 1;
            if (vCabeca[vNome].Valor.StartsWith("#") && !vCabeca.Any(x => x.E("TEMP")))
                vCabeca.Insert(1, P("TEMP"));
            var vItens = Reescrita.Argumentos(t, a, f).Select(x => t.GetRange(x.Item1, x.Item2 - x.Item1)).ToList();
            bool vTemIdentidade = vItens.Any(i => i.Any(x => x.E("IDENTITY")));
            var vSaida = new List<List<Token>>();
            foreach (var vItem in vItens)
            {
                if (vItem.Count == 0) continue;
                var vLimpo = new List<Token>();
                for (int i = 0; i < vItem.Count; i++)
                {
                    var k = vItem[i];
                    if (k.E("CLUSTERED") || k.E("NONCLUSTERED")) continue;
                    if (k.E("WITH") && i + 1 < vItem.Count && vItem[i + 1].S("("))
                    {
                        i = Reescrita.Fecha(vItem, i + 1);
                        continue;
                    }
                    if (k.E("ON") && i + 1 < vItem.Count && (vItem[i + 1].E("[PRIMARY]") || vItem[i + 1].E("PRIMARY")))
                    {
                        i++;
                        continue;
                    }
                    // DEFAULT datetime('now',...) needs parentheses
                    if (k.E("DEFAULT") && i + 1 < vItem.Count && vItem[i + 1].Tipo == TipoToken.Palavra && vItem[i + 1].Valor.Contains("("))
                    {
                        vLimpo.Add(k);
                        vLimpo.Add(new Token(TipoToken.Simbolo, "("));
                        vLimpo.Add(vItem[i + 1]);
                        vLimpo.Add(new Token(TipoToken.Simbolo, ")"));
                        i++;
                        continue;
                    }
                    vLimpo.Add(k);
                }
                bool vRestricao = vLimpo[0].E("CONSTRAINT") || vLimpo[0].E("PRIMARY") || vLimpo[0].E("UNIQUE") || vLimpo[0].E("FOREIGN") || vLimpo[0].E("CHECK") || vLimpo[0].E("INDEX");
                if (vRestricao)
                {
                    if (vTemIdentidade && vLimpo.Any(x => x.E("PRIMARY")))
                    {
                        // the identity column is the key now: the old key stays unique
                        int p = vLimpo.FindIndex(x => x.E("PRIMARY"));
                        vLimpo[p] = P("UNIQUE");
                        vLimpo.RemoveAt(p + 1);
                    }
                    // Foreign keys and inline INDEX items are dropped, so SQLite neither enforces
                    // those references nor builds those indexes, unlike SQL Server, which does
                    // both for these clauses of CREATE TABLE.
                    if (vLimpo.Any(x => x.E("FOREIGN")) || vLimpo[0].E("INDEX")) continue;
                    vSaida.Add(vLimpo);
                    continue;
                }
                if (vLimpo.Any(x => x.E("IDENTITY")))
                {
                    // An IDENTITY column becomes the table's primary key here, and its seed and
                    // increment are dropped; in SQL Server, IDENTITY alone makes no key, and the
                    // declared PRIMARY KEY keeps that role.
                    vSaida.Add(new List<Token> { vLimpo[0], P("INTEGER"), P("PRIMARY"), P("KEY"), P("AUTOINCREMENT") });
                    continue;
                }
                if (vTemIdentidade)
                {
                    int p = vLimpo.FindIndex(x => x.E("PRIMARY"));
                    if (p > 0) { vLimpo[p] = P("UNIQUE"); vLimpo.RemoveAt(p + 1); }
                }
                // text column: COLLATE NOCASE
                if (vLimpo.Count > 1 && Reescrita.TipoEhTexto(vLimpo[1].Valor.Trim('[', ']')) && !vLimpo[1].E("UNIQUEIDENTIFIER") && !vLimpo.Any(x => x.E("COLLATE")))
                {
                    int p = 2;
                    if (p < vLimpo.Count && vLimpo[p].S("(")) p = Reescrita.Fecha(vLimpo, p) + 1;
                    vLimpo.Insert(p, P("COLLATE"));
                    vLimpo.Insert(p + 1, P("NOCASE"));
                }
                else
                {
                    int c = vLimpo.FindIndex(x => x.E("COLLATE"));
                    // Any named collation other than BINARY becomes NOCASE, so a column declared
                    // with a case-sensitive SQL Server collation compares here without case.
                    if (c > 0 && c + 1 < vLimpo.Count && !vLimpo[c + 1].E("NOCASE") && !vLimpo[c + 1].E("BINARY")) vLimpo[c + 1] = P("NOCASE");
                    // DECIMAL / NUMERIC / MONEY column: DECIMAL REAL(18,2), REAL affinity (74,00 stays 74.0, divided as a decimal)
                    if (vLimpo.Count > 1 && Resultado.TipoDeclarado(vLimpo[1].Valor.Trim('[', ']')) == typeof(decimal)) vLimpo.Insert(2, P("REAL"));
                }
                vSaida.Add(vLimpo);
            }
            var r = new List<Token>(vCabeca) { new Token(TipoToken.Simbolo, "(") };
            for (int i = 0; i < vSaida.Count; i++)
            {
                if (i > 0) r.Add(new Token(TipoToken.Simbolo, ","));
                r.AddRange(vSaida[i]);
            }
            r.Add(new Token(TipoToken.Simbolo, ")"));
            return r;
        }
    }
}
