using Newtonsoft.Json;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Serializes the picture list under picBase64, the same key CompensatePic uses for a single
    /// string.
    /// </summary>
    public class CompensateInfo
    {
        /// <summary>
        /// 问题件编号
        /// </summary>
        [JsonProperty("applyId")]
        public string ApplyID { get; set; }

        /// <summary>
        /// 下行赔偿图片集合
        /// </summary>
        [JsonProperty("picBase64")]
        public List<string> CompensatePicList;

    }

    /// <summary>
    /// 上传时返回的
    /// </summary>
    public class CompensatePic
    {

        /// <summary>
        /// Base64位字符串
        /// </summary>
        [JsonProperty("picBase64")]
        public string PicByte { get; set; }
    }

    /// <summary>
    /// 上传后返回的对象
    /// </summary>
    public class UploadPic
    {
        /// <summary>
        /// 文件名
        /// </summary>
        [JsonProperty("file")]
        public string fileName { get; set; }
    }

    /// <summary>
    /// 消息实体
    /// </summary>
    public class MessageBody
    {
        /// <summary>
        /// 返回data
        /// </summary>
        public bodyJson data { get; set; }
        /// <summary>
        /// 返回消息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 返回状态码
        /// </summary>
        public string status { get; set; }

    }

    /// <summary>
    /// 返回链接
    /// </summary>
    public class bodyJson
    {
        /// <summary>
        /// 获取文件的URL
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// 获取文件的快速URL
        /// </summary>
        public string fastUrl { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public string fileSize { get; set; }

        /// <summary>
        /// 文件编号（上传服务返回）
        /// </summary>
        public string id { get; set; }

    }
}
