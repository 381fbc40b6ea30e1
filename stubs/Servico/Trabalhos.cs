// Stand-in of the store's server-side workers that the program waits on through tables (part of stubs/Servico):
// once a second, under the service's lock, the NF-e server (ServidorNFe.cs), the document server (DocServer.cs),
// the registry look-up (ConsultaCadastro.cs), the Smart POS (SmartPOS.cs) and the GTIN look-up (ConsultaGTIN.cs) each
// do their work from the rows they find in GERAL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace Servico
{
    public static class Trabalhos
    {
        static Timer fTimer;
        static readonly object fRodando = new object();
        static readonly Dictionary<string, string> fUltimoErro = new Dictionary<string, string>();

        public static void Iniciar(Bancos byBancos)
        {
            fTimer = new Timer(x => Rodar(byBancos), null, 1000, 1000);
        }

        static void Rodar(Bancos byBancos)
        {
            if (!Monitor.TryEnter(fRodando)) return;
            try
            {
                lock (ServicoSql.fTrava)
                    using (var s = new Sessao(byBancos, "GERAL"))
                    {
                        Trabalhar("NF-e", () => ServidorNFe.Trabalhar(s));
                        Trabalhar("DocServer", () => DocServer.Trabalhar(s));
                        Trabalhar("ConsultaCadastro", () => ConsultaCadastro.Trabalhar(s));
                        Trabalhar("SmartPOS", () => SmartPOS.Trabalhar(s));
                        Trabalhar("ConsultaGTIN", () => ConsultaGTIN.Trabalhar(s));
                    }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Servico: trabalhos: " + ex.Message);
            }
            finally
            {
                Monitor.Exit(fRodando);
            }
        }

        // a failing worker says so once per message, not once a second
        static void Trabalhar(string byNome, Action byAcao)
        {
            try
            {
                byAcao();
                fUltimoErro.Remove(byNome);
            }
            catch (Exception ex)
            {
                if (fUltimoErro.TryGetValue(byNome, out var m) && m == ex.Message) return;
                fUltimoErro[byNome] = ex.Message;
                Console.WriteLine("Servico: " + byNome + ": " + ex.Message);
            }
        }

        // ------------------------------------------------------------------ SQLite with parameters
        public static DataTable Ler(Sessao bySessao, string bySql, params object[] byValores)
        {
            using (var cmd = Comando(bySessao, bySql, byValores))
            using (var r = cmd.ExecuteReader())
                return Resultado.Ler(r);
        }

        public static void Executar(Sessao bySessao, string bySql, params object[] byValores)
        {
            using (var cmd = Comando(bySessao, bySql, byValores))
                cmd.ExecuteNonQuery();
        }

        /// <summary>bySql names its values @p0, @p1... in the order given.</summary>
        static SqliteCommand Comando(Sessao bySessao, string bySql, object[] byValores)
        {
            var cmd = bySessao.Conexao.CreateCommand();
            cmd.CommandText = bySql;
            for (int i = 0; i < byValores.Length; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, byValores[i] is DateTime d ? FuncoesSqlite.Iso(d) : byValores[i] ?? DBNull.Value));
            return cmd;
        }

        public static string Texto(DataRow byLinha, string byColuna) =>
            byLinha == null || !byLinha.Table.Columns.Contains(byColuna) || byLinha[byColuna] is DBNull ? "" : FuncoesSqlite.ParaTexto(byLinha[byColuna]);

        public static double Numero(DataRow byLinha, string byColuna) =>
            byLinha == null || !byLinha.Table.Columns.Contains(byColuna) ? 0 : FuncoesSqlite.ParaNumero(byLinha[byColuna]) ?? 0;

        public static string Digitos(string byTexto) => new string((byTexto ?? "").Where(char.IsDigit).ToArray());
    }
}
