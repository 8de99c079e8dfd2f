/*
 * File record for display, holding identity, path, type, size, raw bytes and upload details as
 * plain properties. Size and Data are set separately, so nothing here keeps Size equal to
 * Data.Length. isUpload is an integer flag.
 */
#region Using...

using System;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 申件文件信息展示类，门户专用;
    /// </summary>
    public class FileInfos
    {
        public int id { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public long Size { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// 是否上传成功
        /// </summary>
        public Int32 isUpload { get; set; }
        /// <summary>
        /// 转储编号
        /// </summary>
        public string voiceTransferId { get; set; }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 调用时间-格式年月日
        /// </summary>
        public string callTime { get; set; }
    }
}
