/*
 * Holds the filters and paging values for a logistics problem-claim search, serialized with
 * Newtonsoft.Json under explicit JSON keys. Single filters are strings. Waybill numbers, sending
 * stations and applying stations are passed as lists, so one request can cover several of each.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    /// <summary>
    /// Under default settings a null list is written as null and an empty list as an empty array,
    /// so the two reach the receiver as different values.
    /// </summary>
    public class ArbitrationWorrySearchCriterion
    {
        /// <summary>
        /// 理赔受理开始时间
        /// </summary>
        [JsonProperty("applyDateStart")]
        public string applyDateStart { get; set; }
        /// <summary>
        /// 理赔受理结束时间
        /// </summary>
        [JsonProperty("applyDateEnd")]
        public string applyDateEnd { get; set; }
        /// <summary>
        /// 大类
        /// </summary>
        [JsonProperty("applyType")]
        public string applyType { get; set; }
        /// <summary>
        /// 小类
        /// </summary>
        [JsonProperty("smallApplyType")]
        public string smallApplyType { get; set; }
        /// <summary>
        /// 受理网点
        /// </summary>
        [JsonProperty("sendStationId")]
        public string sendStationId { get; set; }
        /// <summary>
        /// 赔付状态
        /// </summary>
        [JsonProperty("payStateName")]
        public string payStateName { get; set; }
        /// <summary>
        /// 受理人
        /// </summary>
        [JsonProperty("applyerCode")]
        public string applyerCode { get; set; }
        /// <summary>
        /// 理赔处理状态
        /// </summary>
        [JsonProperty("state")]
        public string state { get; set; }
        /// <summary>
        /// 查询类型（接单部门查询 1:始发部门查询、2:受理部门查询）
        /// </summary>
        [JsonProperty("queryType")]
        public string queryType { get; set; }
        /// <summary>
        /// 运单信息列表
        /// </summary>
        [JsonProperty("waybillNoList")]
        public IList<string> waybillNoList { get; set; }
        /// <summary>
        /// 查询条数
        /// </summary>
        [JsonProperty("limit")]
        public string Limit { get; set; }

        /// <summary>
        /// As in ArbitrationConsultCriterion, the paging values are plain strings with no numeric
        /// or consistency check.
        /// </summary>
        [JsonProperty("morePage")]
        public string MorePage { get; set; }
        [JsonProperty("pageNo")]
        public string PageNo { get; set; }
        [JsonProperty("start")]
        public string Start { get; set; }
        [JsonProperty("total")]
        public string Total { get; set; }

        /// <summary>
        /// stationCode is a public field rather than a property. Newtonsoft.Json serializes public
        /// fields too, so it still appears under "stationCode" alongside the properties.
        /// </summary>
        [JsonProperty("stationCode")]
        public string stationCode;

        [JsonProperty("sendStationList")]
        public List<string> SendStationList { get; set; }
        /// <summary>
        /// ApplyerStationCode is a list despite its singular name, so its JSON key
        /// "applyerStationCode" carries an array. ArbitrationWorrySearch uses the same key for a
        /// single string.
        /// </summary>
        [JsonProperty("applyerStationCode")]
        public List<string> ApplyerStationCode { get; set; }

        /// <summary>
        /// 发件区域经理省编码
        /// </summary>
        [JsonProperty("sendRegionManagerCode")]
        public string SendRegionManagerCode { get; set; }
        /// <summary>
        /// 受理区域经理省编码
        /// </summary>
        [JsonProperty("applyerRegionManagerCode")]
        public string ApplyerRegionManagerCode { get; set; }

        /// <summary>
        /// 赔付原因
        /// </summary>
        [JsonProperty("payReason")]
        public string PayReason { get; set; }
        /// <summary>
        /// 撤销理赔原因
        /// </summary>
        [JsonProperty("revokeReason")]
        public string revokeReason { get; set; }
        /// <summary>
        /// 集中区域编码
        /// </summary>
        [JsonProperty("concentratAreaCode")]
        public string concentratAreaCode { get; set; }
    }
}
