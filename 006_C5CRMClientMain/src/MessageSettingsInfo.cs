using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.Main
{
    [Serializable]
    public class HttpMessageSettingsRespInfo
    {
        /// <summary>
        /// Null when the response has no "configs" key; Json.NET leaves the list unset rather than
        /// creating an empty one.
        /// </summary>
        [JsonProperty("configs")]
        public List<MessageSettingsInfo> configs { get; set; }

    }

    [Serializable]
    public class MessageSettingsInfo
    {
        /// <summary>
        /// 业务模块类型
        /// </summary>
        [JsonProperty("msgType")]
        public int msgType { get; set; } 
        /// <summary>
        /// 提醒音效
        /// </summary>
        [JsonProperty("sound")]
        public string sound { get; set; }
        /// <summary>
        /// 子业务类型
        /// </summary>
        [JsonProperty("subType")]
        public string subType { get; set; }
        /// <summary>
        /// 是否自动关闭
        /// </summary>
        [JsonProperty("autoClose")]
        public int autoClose { get; set; }
        /// <summary>
        /// 是否自动关闭描述
        /// </summary>
        public string autoCloseDesc { get; set; }
        /// <summary>
        /// 是否提示
        /// </summary>
        [JsonProperty("remind")]
        public bool remind { get; set; }
        /// <summary>
        /// 子业务类型描述
        /// </summary>
        [JsonProperty("subTypeDesc")]
        public string subTypeDesc { get; set; }
        /// <summary>
        /// 模块类型描述
        /// </summary>
        [JsonProperty("msgTypeDesc")]
        public string msgTypeDesc { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty("title")]
        public string title { get; set; }
        /// <summary>
        /// 副标题
        /// </summary>
        [JsonProperty("secTitle")]
        public string secTitle { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [JsonProperty("content")]
        public string content { get; set; }
        /// <summary>
        /// 跳转类型
        /// </summary>
        [JsonProperty("forwardType")]
        public string forwardType { get; set; }
        /// <summary>
        /// 跳转值
        /// </summary>
        [JsonProperty("forwardValue")]
        public string forwardValue { get; set; }
        /// <summary>
        /// 模板编码
        /// </summary>
        [JsonProperty("template")]
        public string template { get; set; }
        /// <summary>
        /// 是否合并处理
        /// </summary>
        [JsonProperty("merge")]
        public bool merge { get; set; }


    }
}
