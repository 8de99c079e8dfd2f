/*
 * Request body whose C# names differ from its JSON keys: WayBillNo maps to waybillNo, NowStationId
 * to currentOrgCode, and PJStationId to sendOrgCode.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Service.Contract.Model
{
    [Serializable]
    public class HttpReceiverQueryReqsInfo
    {
        [JsonProperty("waybillNo")]
        public string WayBillNo { get; set; }
        /// <summary>
        /// 当前的网点ID
        /// </summary>
        [JsonProperty("currentOrgCode")]
        public string NowStationId { get; set; }
        /// <summary>
        /// 派件的网点ID
        /// </summary>
        [JsonProperty("sendOrgCode")]
        public string PJStationId { get; set; }
    }
}
