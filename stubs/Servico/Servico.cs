// Stand-in of the store's web service (Servico.svc, contract src/DranolixServico/IServico.cs) and of the SQL Server
// it fronts. OpenClient / OpenClientPage run the batch and return the first result set as the payload the
// program's Recordset reads; ExecuteClient runs it; ExecuteClientID runs it and returns the new key. A statement
// that cannot run comes back as a FaultException with the error text. The other operations are not used by the
// program and answer with a NotSupported fault.
using System;
using System.Data;
using System.ServiceModel;
using System.Threading.Tasks;
using PedidoLojas.Net.DranolixServico;

namespace Servico
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple,
                     IncludeExceptionDetailInFaults = true, Namespace = "http://tempuri.org/")]
    public class ServicoSql : IServico
    {
        readonly Bancos fBancos;
        internal static readonly object fTrava = new object();

        public ServicoSql(Bancos byBancos) { fBancos = byBancos; }

        Sessao Rodar(string bySql, string byDataBase, Guid byGuid, string byOperacao)
        {
            if (Interpretador.Verboso)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + byOperacao + " [" + byDataBase + "] " + bySql);
            Sessao vSessao = null;
            try
            {
                var vTempo = System.Diagnostics.Stopwatch.StartNew();
                vSessao = new Sessao(fBancos, byDataBase);
                new Interpretador(vSessao).Executar(bySql ?? "");
                if (Interpretador.Verboso) Console.WriteLine("    (" + vTempo.ElapsedMilliseconds + " ms)");
                return vSessao;
            }
            catch (Exception ex)
            {
                vSessao?.Dispose();
                string vMsg = ex is ErroSql || ex is Mono.Data.Sqlite.SqliteException ? ex.Message : ex.GetType().Name + ": " + ex.Message;
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " ERRO " + byOperacao + " [" + byDataBase + "] " + vMsg + Environment.NewLine + "    SQL: " + bySql);
                throw new FaultException(vMsg);
            }
        }

        public byte[] OpenClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            lock (fTrava)
                using (var s = Rodar(bySql, byDataBase, byGuid, "OpenClient"))
                    return Resultado.Empacotar(s.Resultado ?? new DataTable(), byTable);
        }

        public OpenClientPageResponse OpenClientPage(OpenClientPageRequest request)
        {
            lock (fTrava)
                using (var s = Rodar(request.bySql, request.byDataBase, request.byGuid, "OpenClientPage"))
                {
                    var vTab = s.Resultado ?? new DataTable();
                    long vTotal = vTab.Rows.Count;
                    long vQtde = request.qtde;
                    if (vQtde > 0)
                    {
                        long vPagina = Math.Max(1, request.page);
                        var vPag = vTab.Clone();
                        for (long i = (vPagina - 1) * vQtde; i < Math.Min(vTotal, vPagina * vQtde); i++)
                            vPag.ImportRow(vTab.Rows[(int)i]);
                        vTab = vPag;
                    }
                    return new OpenClientPageResponse { OpenClientPageResult = Resultado.Empacotar(vTab, request.byTable), rowCount = vTotal };
                }
        }

        public void ExecuteClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            lock (fTrava)
                using (Rodar(bySql, byDataBase, byGuid, "ExecuteClient")) { }
        }

        public long ExecuteClientID(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            lock (fTrava)
                using (var s = Rodar(bySql, byDataBase, byGuid, "ExecuteClientID"))
                {
                    // the key given to @Controle; else the identity of an INSERT; else the value the batch selects;
                    // else a fresh key (callers treat 0 as failure)
                    if (s.ControleAlocado != null) return (long)s.ControleAlocado.Value;
                    if (s.Inseriu && s.UltimaIdentidade > 0 && s.Resultado == null) return s.UltimaIdentidade;
                    if (s.Resultado != null && s.Resultado.Rows.Count > 0 && s.Resultado.Columns.Count > 0)
                    {
                        var v = FuncoesSqlite.ParaNumero(s.Resultado.Rows[0][0]);
                        if (v != null) return (long)v.Value;
                    }
                    return (long)new Interpretador(s).NovoControle();
                }
        }

        // the task-based twins run the same work; a fault travels inside the task
        static Task<T> Tarefa<T>(Func<T> byAcao)
        {
            try { return Task.FromResult(byAcao()); }
            catch (Exception ex) { var t = new TaskCompletionSource<T>(); t.SetException(ex); return t.Task; }
        }

        public Task<OpenClientPageResponse> OpenClientPageAsync(OpenClientPageRequest request) => Tarefa(() => OpenClientPage(request));

        public Task<byte[]> OpenClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
            => Tarefa(() => OpenClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));

        public Task ExecuteClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
            => Tarefa(() => { ExecuteClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut); return 0; });

        public Task<long> ExecuteClientIDAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
            => Tarefa(() => ExecuteClientID(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));

        static FaultException NaoSuportado(string byOp) => new FaultException("NotSupported: " + byOp + " is not served by this stand-in.");

        public byte[] OpenServer(string userName, string password, string bySql, string byTabela) => throw NaoSuportado("OpenServer");
        public Task<byte[]> OpenServerAsync(string userName, string password, string bySql, string byTabela) => throw NaoSuportado("OpenServer");
        public void PutServer(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) => throw NaoSuportado("PutServer");
        public Task PutServerAsync(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount) => throw NaoSuportado("PutServer");
        public void ExecuteServer(string userName, string password, string byComando) => throw NaoSuportado("ExecuteServer");
        public Task ExecuteServerAsync(string userName, string password, string byComando) => throw NaoSuportado("ExecuteServer");
        public void PutFile(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) => throw NaoSuportado("PutFile");
        public Task PutFileAsync(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile) => throw NaoSuportado("PutFile");
    }
}
