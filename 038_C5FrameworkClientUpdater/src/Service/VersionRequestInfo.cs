using System.ServiceModel;
using System;
using System.IO;

namespace C5.Framework.Client.Updater.Service
{
    /// <summary>
    /// 下载文件请求参数
    /// </summary>
    [MessageContractAttribute]
    public class VersionRequestInfo
    {
        /// <summary>
        /// 系统版本
        /// </summary>
        [MessageBodyMember]
        public String Version { get; set; }
        /// <summary>
        /// 站点ID
        /// </summary>
        [MessageBodyMember]
        public String StationId { get; set; }
        /// <summary>
        /// 程序类型
        /// </summary>
        [MessageBodyMember]
        public String ProgramType { get; set; }
        /// <summary>
        /// 驱动类型
        /// </summary>
        [MessageBodyMember]
        public String DriveType { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        [MessageBodyMember]
        public String DeviceId { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        [MessageBodyMember]
        public String Path { get; set; }
        /// <summary>
        /// 安全签名
        /// </summary>
        [MessageBodyMember]
        public String AuthKey { get; set; }
        /// <summary>
        /// 指定站点更新
        /// </summary>
        [MessageBodyMember]
        public String NeedLoadStationId { get; set; }
        /// <summary>
        /// 指定工号更新
        /// </summary>
        [MessageBodyMember]
        public String NeedLoadUserCode { get; set; }
    }
}
