/*
 * WCF service contract: a client sends a VersionRequestInfo and gets back an UpdateFileInfo
 * through either of two operations.
 */
using System.ServiceModel;
using System.Security.Cryptography;
using C5.Framework.Client.Updater.Service;
using C5.Framework.Client.Updater.AppLoading;

namespace C5.Framework.Client.Updater.Service
{
    [ServiceContract]
    public interface IUpdateService
    {
        /// <summary>
        /// 获取服务器文件
        /// </summary>
        /// <param name="versionRequestInfo">版本请求信息</param>
        [OperationContract]
        UpdateFileInfo GetFile(VersionRequestInfo versionRequestInfo);
        /// <summary>
        /// Separate operation that shares GetFile's request and result types.
        /// </summary>
        [OperationContract]
        UpdateFileInfo GetFileCompress(VersionRequestInfo versionRequestInfo);
    }
}
