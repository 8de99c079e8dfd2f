/*
 * Identifies a claim attachment picture for a request, with JSON names fixed by JsonProperty.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// Marked Serializable; in JSON, Id travels as picId while the other properties keep camel-case
    /// names from their attributes.
    /// </summary>
    [Serializable]
    public class ClaimAttachRequestInfo
    {
        /// <summary>
        /// 图片ID
        /// </summary>
        [JsonProperty("picId")]
        public string Id { get; set; }
        /// <summary>
        /// 理赔ID
        /// </summary>
        [JsonProperty("claimId")]
        public string ClaimId { get; set; }
        /// <summary>
        /// 图片类型(0代表签收单，1代表物品照，2其它照)
        /// </summary>
        [JsonProperty("bigProblemId")]
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }
    }
}
