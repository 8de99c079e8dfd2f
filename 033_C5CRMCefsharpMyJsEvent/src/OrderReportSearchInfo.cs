/*
 * Collects filter and paging fields for querying report records, serialized by Json.NET under keys
 * identical to the property names. checkFlag and reportType are strings here, while
 * OrderReportInfo stores the same-named values as int, so callers pass them as text. A single
 * acceptOrgCode sits beside an acceptOrgCodes list, and nothing here decides how they combine.
 * Time bounds stay unparsed strings.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// pageNo and limit are non-nullable ints, so leaving them unset sends 0 rather than omitting
    /// them. A string left null is still written as a null key under Json.NET's default settings.
    /// </summary>
    [Serializable]
    public class OrderReportSearchInfo
    {
        /// <summary>
        /// 审核状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty("checkFlag")]
        public string checkFlag { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("reportType")]
        public string reportType { get; set; }

        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLogisticsCode")]
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// 订单渠道类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderChannelType")]
        public string orderChannelType { get; set; }

        /// <summary>
        /// 订单渠道编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderChannelCode")]
        public string orderChannelCode { get; set; }

        /// <summary>
        /// 发货人手机
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderPhone")]
        public string senderPhone { get; set; }



        /// <summary>
        /// 查询下级组织报表数据
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isQuerySubOrg")]
        public string isQuerySubOrg { get; set; }

        /// <summary>
        /// 反馈开始时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("queryStartTime")]
        public string queryStartTime { get; set; }

        /// <summary>
        /// 反馈结束时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("queryEndTime")]
        public string queryEndTime { get; set; }

        /// <summary>
        /// 受理单位CODE
        /// </summary>
        [Newtonsoft.Json.JsonProperty("acceptOrgCode")]
        public string acceptOrgCode { get; set; }

        /// <summary>
        /// 受理单位CODE
        /// </summary>
        [Newtonsoft.Json.JsonProperty("acceptOrgCodes")]
        public List<string> acceptOrgCodes { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pageNo")]
        public int pageNo { get; set; }
        /// <summary>
        /// 默认每页显示记录数目
        /// </summary>
        [Newtonsoft.Json.JsonProperty("limit")]
        public int limit { get; set; }

    }
}
