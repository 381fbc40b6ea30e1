// Stand-in of the store's web service and SQL Server: the console host.
//   mono stubs/Servico/bin/Debug/net48/Servico.exe [--porta 8089] [--dados <folder>] [--db <scripts folder>]
//                                                  [--exemplo <exemplo.sql>] [--verboso]
// The data folder (default: dados/ beside the exe) holds one SQLite file per database; a missing one is
// created from db/<NAME>.sql, and a new GERAL is loaded with stubs/Servico/exemplo.sql. Delete the folder
// to start again from the scripts.
// Serves http://127.0.0.1:<porta>/Servico.svc (BasicHttpBinding) until stopped; meanwhile the server-side workers
// (Trabalhos.cs: NF-e server, document server, registry look-up) answer the rows the program queues.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using PedidoLojas.Net.DranolixServico;

namespace Servico
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int vPorta = 8089;
            string vDados = null, vScripts = null, vExemplo = null;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string Prox() => i + 1 < args.Length ? args[++i] : "";
                if (a == "--porta" || a == "--port") vPorta = int.Parse(Prox());
                else if (a == "--dados" || a == "--data") vDados = Prox();
                else if (a == "--db") vScripts = Prox();
                else if (a == "--exemplo") vExemplo = Prox();
                else if (a == "--verboso" || a == "-v") Interpretador.Verboso = true;
                else
                {
                    Console.WriteLine("uso: mono Servico.exe [--porta 8089] [--dados <pasta>] [--db <pasta dos scripts>] [--exemplo <exemplo.sql>] [--verboso]");
                    return a == "--help" || a == "-h" ? 0 : 2;
                }
            }
            // the repository: stubs/Servico/bin/Debug/net48 -> five levels up
            string vBase = AppDomain.CurrentDomain.BaseDirectory;
            string vRepo = Path.GetFullPath(Path.Combine(vBase, "..", "..", "..", "..", ".."));
            if (!Directory.Exists(Path.Combine(vRepo, "db"))) vRepo = Directory.GetCurrentDirectory();
            vScripts = vScripts ?? Path.Combine(vRepo, "db");
            vExemplo = vExemplo ?? Path.Combine(vRepo, "stubs", "Servico", "exemplo.sql");
            vDados = vDados ?? Path.Combine(vBase, "dados");

            var vBancos = new Bancos(vDados, vScripts, vExemplo);
            vBancos.Iniciar();

            string vUrl = "http://127.0.0.1:" + vPorta + "/Servico.svc";
            var vBinding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            vBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            vBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            vBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            vBinding.ReaderQuotas.MaxDepth = 256;
            vBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            var vHost = new ServiceHost(new ServicoSql(vBancos), new Uri(vUrl));
            vHost.AddServiceEndpoint(typeof(IServico), vBinding, "");
            // each client connection counts as a session: no low ceiling
            var vLimites = vHost.Description.Behaviors.Find<System.ServiceModel.Description.ServiceThrottlingBehavior>();
            if (vLimites == null)
            {
                vLimites = new System.ServiceModel.Description.ServiceThrottlingBehavior();
                vHost.Description.Behaviors.Add(vLimites);
            }
            vLimites.MaxConcurrentCalls = 1000;
            vLimites.MaxConcurrentSessions = 10000;
            vLimites.MaxConcurrentInstances = 10000;
            vHost.Open();
            Trabalhos.Iniciar(vBancos);
            Console.WriteLine("Servico: ouvindo em " + vUrl + " (dados em " + Path.GetFullPath(vDados) + ")");
            var vFim = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; vFim.Set(); };
            vFim.WaitOne();
            vHost.Close();
            return 0;
        }
    }
}
