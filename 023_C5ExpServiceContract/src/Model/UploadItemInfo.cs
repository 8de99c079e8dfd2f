/*
 * Counts of pending, successful and failed uploads for one named table or business kind, shaped
 * for data-contract serialization and for display through DisplayName labels.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    [DataContract]
    public class UploadItemInfo
    {
        /// <summary>
        /// 业务名
        /// </summary>
        [DataMember(Name = "TableName")]
        [DisplayName("业务类型")]
        public String TableName { get; set; }
        /// <summary>
        /// 未上传的数量
        /// </summary>
        [DataMember(Name = "Count")]
        [DisplayName("未上传")]
        public int Count { get; set; }
        /// <summary>
        /// 上传成功的数量
        /// </summary>
        [DataMember(Name = "UploadCount")]
        [DisplayName("上传成功")]
        public int UploadCount { get; set; }
        /// <summary>
        /// 上传失败的数量
        /// </summary>
        [DataMember(Name = "UploadErrorCount")]
        [DisplayName("上传失败")]
        public int UploadErrorCount { get; set; }

        /// <summary>
        /// ItemType has no DataMember attribute inside a DataContract class. Data-contract and
        /// Json.NET serialization therefore both skip it, and it exists only in memory.
        /// </summary>
        public Type ItemType { get; set; }
    }
}
