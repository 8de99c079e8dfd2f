using System.ServiceModel;

namespace C5.Framework.Client.Updater.Service
{
    /// <summary>
    /// 升级文件服务
    /// </summary>
    [ServiceContract]
    public interface IUpdateService
    {
        /// <summary>
        /// 小文件直接下载
        /// </summary>
        /// <param name="versionRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        UpdateFileInfo GetFile(VersionRequestInfo versionRequestInfo);
        /// <summary>
        /// 文件打包下载
        /// </summary>
        /// <param name="versionRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        UpdateFileInfo GetFileCompress(VersionRequestInfo versionRequestInfo);
    }
}
