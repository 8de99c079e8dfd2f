/*
 * A WCF contract for sending a file's bytes to the server with its knowledge-library record, and
 * for reading a stored file's bytes back by name.
 */
using C5.CRM.Service.Contract.Model;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;

namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 客户端发送文件到服务器端
    /// </summary>
    [ServiceContract]
    public interface IUploadFileService
    {
        /// <summary>
        /// The whole file goes in one byte array together with its record.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<KnowledgeLibraryInfo> Upload(KnowledgeLibraryInfo info, byte[] btFile);
        /// <summary>
        /// Faults are declared as WcfServiceFault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WcfServiceFault))]
        ResponseMessage<byte[]> GetFileByteData(string filename);
    }
}
