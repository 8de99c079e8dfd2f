namespace CRM.Service.ArbitrationOffice.Contract
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// 消息提醒类
    /// </summary>
    public class AMessageReminding
    {
        /// <summary>
        /// AppKey值
        /// </summary>
        [JsonProperty("appKey")]
        public string AppKey { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        [JsonProperty("msgType")]
        public int MsgType { get; set; }

        /// <summary>
        /// 消息列表
        /// </summary>
        [JsonProperty("ytops")]
        public List<ArbitrationMessageReminding> ArbitrationMessageRemindingInfo { get; set; }

        /// <summary>
        /// 是否弹出框
        /// </summary>
        [JsonProperty("notify4PC")]
        public bool Notify4PC { get; set; }

        /// <summary>
        /// 是否APP弹框消息
        /// </summary>
        [JsonProperty("notify4App")]
        public bool Notify4App { get; set; }
    }

    /// <summary>
    /// One message entry; int fields default to 0 when absent, so 0 and unset cannot be told apart.
    /// </summary>
    public class ArbitrationMessageReminding
    {
        /// <summary>
        /// 消息内容
        /// </summary>
        [JsonProperty("content")]
        public string Content { get; set; }
        /// <summary>
        /// 转换类型
        /// </summary>
        [JsonProperty("forwardType")]
        public int ForwardType { get; set; }
        /// <summary>
        /// 转换值
        /// </summary>
        [JsonProperty("forwardValue")]
        public string ForwardValue { get; set; }
        /// <summary>
        /// 延迟离开时间
        /// </summary>
        [JsonProperty("offDelay")]
        public int OffDelay { get; set; }
        /// <summary>
        /// 离开模式
        /// </summary>
        [JsonProperty("offMode")]
        public int OffMode { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        [JsonProperty("priority")]
        public int Priority { get; set; }
        /// <summary>
        /// 结果重试
        /// </summary>
        [JsonProperty("retries")]
        public int Retries { get; set; }
        /// <summary>
        /// 定时开始
        /// </summary>
        [JsonProperty("schedule")]
        public int Schedule { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }
        /// <summary>
        /// 网点编码
        /// </summary>
        [JsonProperty("toStationCodes")]
        public List<string> ToStationCodes { get; set; }
        /// <summary>
        /// 消息源的类型
        /// </summary>
        [JsonProperty("type")]
        public int Type { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }
    }

    /// <summary>
    /// Single-station form; despite the plural name ToStationCodes holds one code under
    /// "toStationCode".
    /// </summary>
    public class AMessageRemindingInfo
    {
        /// <summary>
        /// 消息内容
        /// </summary>
        [JsonProperty("content")]
        public string Content { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        [JsonProperty("toStationCode")]
        public string ToStationCodes { get; set; }
    }
}
