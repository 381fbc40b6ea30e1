using System;
using System.ServiceModel;
using System.Threading;
using System.ServiceModel.Channels;
using PedidoLojas.Net.DranolixServico;

namespace CompumateServico
{
    /// <summary>
    /// Client of the data service (contract DranolixServico.IServico, SOAP 1.1 over
    /// BasicHttpBinding). Funcoes.glServico points at the store's server and Funcoes.glServCompumate
    /// at the address of the client endpoint in the program's .config file.
    /// </summary>
    public partial class ServicoClient : ClientBase<IServico>
    {
        #region Construtores
        /// <summary>
        /// Uses the client endpoint of the .config file with this name.
        /// </summary>
        public ServicoClient(string byEndpointConfigurationName)
            : base(byEndpointConfigurationName)
        {
        }

        public ServicoClient(Binding byBinding, EndpointAddress byEndereco)
            : base(byBinding, byEndereco)
        {
        }
        #endregion

        #region CriarBinding
        /// <summary>
        /// BasicHttpBinding with room for large result sets (2 GB messages and arrays) and long
        /// timeouts, since a query may take minutes on a busy server.
        /// </summary>
        public static BasicHttpBinding CriarBinding()
        {
            var vBinding = new BasicHttpBinding();
            vBinding.MaxReceivedMessageSize = int.MaxValue;
            vBinding.MaxBufferSize = int.MaxValue;
            vBinding.MaxBufferPoolSize = int.MaxValue;
            vBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            vBinding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            vBinding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            vBinding.ReaderQuotas.MaxDepth = 64;
            vBinding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            vBinding.OpenTimeout = TimeSpan.FromMinutes(1);
            vBinding.CloseTimeout = TimeSpan.FromMinutes(1);
            vBinding.SendTimeout = TimeSpan.FromMinutes(20);
            vBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            return vBinding;
        }
        #endregion

        #region Operacoes
        /// <summary>
        /// Runs a query and returns its result as the payload that Recordset.GetString and
        /// SetXMLDecompress read.
        /// </summary>
        public byte[] OpenClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return SemContexto(() => Channel.OpenClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        /// <summary>
        /// Runs a query and returns the rows of page number page, qtde rows a page; rowCount
        /// receives the total number of rows of the query.
        /// </summary>
        public byte[] OpenClientPage(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut, long page, long qtde, ref long rowCount)
        {
            var vRequest = new OpenClientPageRequest(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut, page, qtde, rowCount);
            OpenClientPageResponse vResponse = SemContexto(() => Channel.OpenClientPage(vRequest));
            rowCount = vResponse.rowCount;
            return vResponse.OpenClientPageResult;
        }

        /// <summary>
        /// Runs a batch that returns nothing.
        /// </summary>
        public void ExecuteClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            SemContexto(() => { Channel.ExecuteClient(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut); return 0; });
        }

        /// <summary>
        /// Runs a batch and returns the key it produced (the new @Controle of an insert).
        /// </summary>
        public long ExecuteClientID(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut)
        {
            return SemContexto(() => Channel.ExecuteClientID(userName, password, bykey, byGuid, bySql, byTable, byDataBase, byTimeOut));
        }

        /// <summary>
        /// Makes the call with no synchronization context: Mono's client waits for ever for a
        /// reply that it would post to the Windows Forms context of the waiting thread.
        /// </summary>
        private static T SemContexto<T>(Func<T> byChamada)
        {
            SynchronizationContext vContexto = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return byChamada();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(vContexto);
            }
        }
        #endregion
    }
}
