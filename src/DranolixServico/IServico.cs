using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace PedidoLojas.Net.DranolixServico
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "DranolixServico.IServico")]
    public interface IServico
    {
        [OperationContract(Action = "http://tempuri.org/IServico/OpenClientPage", ReplyAction = "http://tempuri.org/IServico/OpenClientPageResponse")]
        OpenClientPageResponse OpenClientPage(OpenClientPageRequest request);

        [OperationContract(Action = "http://tempuri.org/IServico/OpenClientPage", ReplyAction = "http://tempuri.org/IServico/OpenClientPageResponse")]
        Task<OpenClientPageResponse> OpenClientPageAsync(OpenClientPageRequest request);

        [OperationContract(Action = "http://tempuri.org/IServico/OpenClient", ReplyAction = "http://tempuri.org/IServico/OpenClientResponse")]
        byte[] OpenClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/OpenClient", ReplyAction = "http://tempuri.org/IServico/OpenClientResponse")]
        Task<byte[]> OpenClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteClient", ReplyAction = "http://tempuri.org/IServico/ExecuteClientResponse")]
        void ExecuteClient(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteClient", ReplyAction = "http://tempuri.org/IServico/ExecuteClientResponse")]
        Task ExecuteClientAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteClientID", ReplyAction = "http://tempuri.org/IServico/ExecuteClientIDResponse")]
        long ExecuteClientID(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteClientID", ReplyAction = "http://tempuri.org/IServico/ExecuteClientIDResponse")]
        Task<long> ExecuteClientIDAsync(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut);

        [OperationContract(Action = "http://tempuri.org/IServico/OpenServer", ReplyAction = "http://tempuri.org/IServico/OpenServerResponse")]
        byte[] OpenServer(string userName, string password, string bySql, string byTabela);

        [OperationContract(Action = "http://tempuri.org/IServico/OpenServer", ReplyAction = "http://tempuri.org/IServico/OpenServerResponse")]
        Task<byte[]> OpenServerAsync(string userName, string password, string bySql, string byTabela);

        [OperationContract(Action = "http://tempuri.org/IServico/PutServer", ReplyAction = "http://tempuri.org/IServico/PutServerResponse")]
        void PutServer(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount);

        [OperationContract(Action = "http://tempuri.org/IServico/PutServer", ReplyAction = "http://tempuri.org/IServico/PutServerResponse")]
        Task PutServerAsync(string userName, string password, Guid byGuid, int byKey, byte[] byRetorno, long byRowCount);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteServer", ReplyAction = "http://tempuri.org/IServico/ExecuteServerResponse")]
        void ExecuteServer(string userName, string password, string byComando);

        [OperationContract(Action = "http://tempuri.org/IServico/ExecuteServer", ReplyAction = "http://tempuri.org/IServico/ExecuteServerResponse")]
        Task ExecuteServerAsync(string userName, string password, string byComando);

        [OperationContract(Action = "http://tempuri.org/IServico/PutFile", ReplyAction = "http://tempuri.org/IServico/PutFileResponse")]
        void PutFile(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile);

        [OperationContract(Action = "http://tempuri.org/IServico/PutFile", ReplyAction = "http://tempuri.org/IServico/PutFileResponse")]
        Task PutFileAsync(string userName, string password, int byKey, string byName, string byPath, string byDateTime, byte[] byFile);
    }
}
