/*
 * Holds one VourcherInfo entry as JSON-mapped strings with no logic. Every member is text,
 * including amounts, times, day counts and the export flag, so no parsing or range check happens
 * on read.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 小管家券
    /// </summary>
    [Serializable]
    public class VourcherInfo
    {

        /// <summary>
        /// 券码
        /// </summary>
        [JsonProperty(PropertyName = "ticketCode")]
        public string ticketCode { get; set; }

        /// <summary>
        /// Carries a second form of the code, under its own key, alongside ticketCode; nothing in
        /// this type links the two or derives one from the other.
        /// </summary>
        [JsonProperty(PropertyName = "ticketCodeEncrypt")]
        public string ticketCodeEncrypt { get; set; }

        /// <summary>
        /// 标准面额
        /// </summary>
        [JsonProperty(PropertyName = "ticketAmount")]
        public string ticketAmount { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "ticketStatus")]
        public string ticketStatus { get; set; }

        /// <summary>
        /// 激活状态
        /// </summary>
        [JsonProperty(PropertyName = "activationStatus")]
        public string activationStatus { get; set; }

        /// <summary>
        /// 激活时间
        /// </summary>
        [JsonProperty(PropertyName = "activationTime")]
        public string activationTime { get; set; }

        /// <summary>
        /// 激活起始时间
        /// </summary>
        [JsonProperty(PropertyName = "activationBeginTime")]
        public string activationBeginTime { get; set; }

        /// <summary>
        /// 激活截止时间
        /// </summary>
        [JsonProperty(PropertyName = "activationEndTime")]
        public string activationEndTime { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        [JsonProperty(PropertyName = "activationEffectiveDays")]
        public string activationEffectiveDays { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [JsonProperty(PropertyName = "ticketSourceName")]
        public string ticketSourceName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "remark")]
        public string remark { get; set; }

        /// <summary>
        /// Kept as a string like the activation times, so whatever date format arrives in the JSON
        /// passes through unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "ticketCreateTime")]
        public string ticketCreateTime { get; set; }

        [JsonProperty(PropertyName = "ticketCreateUserName")]
        public string ticketCreateUserName { get; set; }

        /// <summary>
        /// Nothing here orders this value against ticketCreateTime, since both are opaque strings.
        /// </summary>
        [JsonProperty(PropertyName = "ticketModifyTime")]
        public string ticketModifyTime { get; set; }

        /// <summary>
        /// Paired with ticketModifyTime; both are plain strings and either may be null
        /// independently.
        /// </summary>
        [JsonProperty(PropertyName = "ticketModifyUserName")]
        public string ticketModifyUserName { get; set; }
        /// <summary>
        /// 查询的券是否可以导出明文
        /// </summary>
        [JsonProperty(PropertyName = "isExportEn")]
        public string isExportEn { get; set; }
    }
}
