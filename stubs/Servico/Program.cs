// Stand-in of the store's web service and SQL Server: the console host.
//   mono stubs/Servico/bin/Debug/net48/Servico.exe [--porta 8089] [--dados <folder>] [--db <scripts folder>]
//                                                  [--exemplo <exemplo.sql>] [--verboso]
// The data folder (default: dados/ beside the exe) holds one SQLite file per database; a missing one is
// created from db/<NAME>.sql, and a new GERAL is loaded with stubs/Servico/exemplo.sql. Delete the folder
// to start again from the scripts.
// Serves http://127.0.0.1:<porta>/Servico.svc (BasicHttpBinding) until stopped; meanwhile the server-side workers
// (Trabalhos.cs: NF-e server, document server, registry look-up, Smart POS, GTIN look-up) answer the rows the program queues.
using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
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
            bool vNovo = !File.Exists(vBancos.Arquivo("GERAL"));
            vBancos.Iniciar();
            // a new data folder: the sample's authorised notes get what the NF-e server writes when it authorises one
            if (vNovo)
                using (var s = new Sessao(vBancos, "GERAL"))
                    ServidorNFe.Completar(s);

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

            // the binding's own HTTP channel, served by Atender: Mono's ServiceHost takes one channel per call
            // and sleeps 100 ms before taking the next, so back-to-back calls waited ~90 ms each
            var vOuvinte = vBinding.BuildChannelListener<IReplyChannel>(new Uri(vUrl));
            vOuvinte.Open();
            // Mono's client sends "Expect: 100-continue" and the body at once; the "100 Continue" the listener writes
            // first then held the reply back (Nagle) until the client's delayed ACK, ~40 ms a call. The connections
            // take TCP_NODELAY from the listening socket of Mono's HttpListener (EndPointManager, not public).
            var vPortas = typeof(System.Net.HttpListener).Assembly.GetType("System.Net.EndPointManager")
                .GetField("ip_to_endpoints", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null) as System.Collections.Hashtable;
            foreach (System.Collections.Hashtable vPorIp in vPortas.Values)
                foreach (var vEscuta in vPorIp.Values)
                    ((System.Net.Sockets.Socket)vEscuta.GetType().GetField("sock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vEscuta)).NoDelay = true;
            var vCanal = vOuvinte.AcceptChannel();
            vCanal.Open();
            var vServico = new ServicoSql(vBancos);
            new Thread(() => Atender(vCanal, vServico)) { IsBackground = true }.Start();
            Trabalhos.Iniciar(vBancos);
            Console.WriteLine("Servico: ouvindo em " + vUrl + " (dados em " + Path.GetFullPath(vDados) + ")");
            var vFim = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; vFim.Set(); };
            vFim.WaitOne();
            vOuvinte.Close();
            return 0;
        }

        /// <summary>Answers the calls of the channel one after another as ServiceHost would: each operation's
        /// DataContractSerializer formatter reads the parameters and writes the reply; an exception goes back as
        /// the InternalServiceFault with its ExceptionDetail that Mono's dispatcher sends.</summary>
        static void Atender(IReplyChannel byCanal, ServicoSql byServico)
        {
            var vContrato = ContractDescription.GetContract(typeof(IServico), typeof(ServicoSql));
            var vRuntime = new EndpointDispatcher(new EndpointAddress(byCanal.LocalAddress.Uri), vContrato.Name, vContrato.Namespace).DispatchRuntime;
            var vOperacoes = new Dictionary<string, KeyValuePair<MethodInfo, IDispatchMessageFormatter>>();
            foreach (var vOp in vContrato.Operations)
            {
                // Mono lists each Task twin as an operation of its own under the same action: the plain one answers
                if (vOp.SyncMethod == null || typeof(System.Threading.Tasks.Task).IsAssignableFrom(vOp.SyncMethod.ReturnType)) continue;
                var vDespacho = new DispatchOperation(vRuntime, vOp.Name, vOp.Messages[0].Action, vOp.Messages[1].Action);
                IOperationBehavior vFormato = vOp.Behaviors.Find<DataContractSerializerOperationBehavior>() ?? new DataContractSerializerOperationBehavior(vOp);
                vFormato.ApplyDispatchBehavior(vOp, vDespacho);
                vOperacoes[vDespacho.Action] = new KeyValuePair<MethodInfo, IDispatchMessageFormatter>(vOp.SyncMethod, vDespacho.Formatter);
            }
            while (true)
            {
                if (!byCanal.TryReceiveRequest(TimeSpan.FromHours(1), out RequestContext vPedido) || vPedido == null) continue;
                try
                {
                    Message vMsg = vPedido.RequestMessage, vResposta;
                    try
                    {
                        if (!vOperacoes.TryGetValue(vMsg.Headers.Action ?? "", out var vOp))
                            throw new ActionNotSupportedException("Action '" + vMsg.Headers.Action + "' did not match any operations in the target contract");
                        var vArgs = new object[vOp.Key.GetParameters().Length];
                        vOp.Value.DeserializeRequest(vMsg, vArgs);
                        vResposta = vOp.Value.SerializeReply(vMsg.Version, new object[0], vOp.Key.Invoke(byServico, vArgs));
                    }
                    catch (Exception ex)
                    {
                        if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                        vResposta = Message.CreateMessage(vMsg.Version, new FaultCode("InternalServiceFault", "http://schemas.microsoft.com/ws/2005/05/addressing/none"),
                                                          ex.Message, new ExceptionDetail(ex), vMsg.Headers.Action);
                    }
                    vPedido.Reply(vResposta);
                    vPedido.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Servico: " + ex.Message);
                    vPedido.Abort();
                }
            }
        }
    }
}
