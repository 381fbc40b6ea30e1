/*
 * Defines the two message contracts for a paged open-client call, one for the request and one for
 * the reply. Each contract is wrapped in an element named after its class in the tempuri
 * namespace. Each class has an empty constructor, so a message can be built and then filled field
 * by field, and a constructor that sets every field at once.
 */
using System;
using System.ServiceModel;

namespace PedidoLojas.Net.DranolixServico
{
    /// <summary>
    /// Request message of IServico.OpenClientPage: the same parameters as OpenClient plus the page
    /// wanted (page, qtde rows per page) and rowCount, which travels both ways (ref parameter of the
    /// client call).
    /// </summary>
    [MessageContract(WrapperName = "OpenClientPage", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class OpenClientPageRequest
    {
        /// <summary>
        /// The Order values set the position of each element inside the wrapper. Changing or
        /// renumbering them changes the message layout that the other end reads.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string userName;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string password;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public int bykey;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public Guid byGuid;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string bySql;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 5)]
        public string byTable;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 6)]
        public string byDataBase;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 7)]
        public int byTimeOut;

        /// <summary>
        /// page and qtde are longs, unlike the int bykey and byTimeOut. Nothing here checks their
        /// range.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 8)]
        public long page;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 9)]
        public long qtde;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 10)]
        public long rowCount;

        public OpenClientPageRequest()
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name. The parameters follow the Order
        /// values 0 to 10, so a positional call lines up with the wire order.
        /// </summary>
        public OpenClientPageRequest(string userName, string password, int bykey, Guid byGuid, string bySql, string byTable, string byDataBase, int byTimeOut, long page, long qtde, long rowCount)
        {
            this.userName = userName;
            this.password = password;
            this.bykey = bykey;
            this.byGuid = byGuid;
            this.bySql = bySql;
            this.byTable = byTable;
            this.byDataBase = byDataBase;
            this.byTimeOut = byTimeOut;
            this.page = page;
            this.qtde = qtde;
            this.rowCount = rowCount;
        }
    }

    /// <summary>
    /// Response message of IServico.OpenClientPage: the page's payload (the same format as
    /// OpenClient's) and the total number of rows of the query.
    /// </summary>
    [MessageContract(WrapperName = "OpenClientPageResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class OpenClientPageResponse
    {
        /// <summary>
        /// The page comes back as raw bytes, and rowCount is returned next to it at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public byte[] OpenClientPageResult;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public long rowCount;

        public OpenClientPageResponse()
        {
        }

        /// <summary>
        /// Sets both reply fields in wire order, payload first.
        /// </summary>
        public OpenClientPageResponse(byte[] OpenClientPageResult, long rowCount)
        {
            this.OpenClientPageResult = OpenClientPageResult;
            this.rowCount = rowCount;
        }
    }
}
