/*
 * Defines the two shapes of a daily collect-rate report. DailyCollectRateReportInfo is one result
 * row: organisation codes and names plus counts and rates for each stage.
 * DailyCollectRateReportSearchInfo is the query, with channel filters, a date range, an
 * organisation filter and paging. Neither class holds logic, so values pass through exactly as
 * they are set or deserialized.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Unlike the search class, this class has no JsonProperty attributes, so any name-based
    /// binding depends on these exact camelCase and snake_case property names. Renaming one changes
    /// its wire name.
    /// </summary>
    public class DailyCollectRateReportInfo
    {
        /// <summary>
        /// The report date stays a string, and nothing here parses or validates it.
        /// </summary>
        public string rptDate { get; set; }
        public string channelCode { get; set; }
        public string channelName { get; set; }
        public string orderType { get; set; }
        /// <summary>
        /// Each organisation level is held as a code and a display name, and nothing here ties a
        /// code to its name.
        /// </summary>
        public string orgCode { get; set; }
        public string orgName { get; set; }
        public string branchCode { get; set; }
        public string branchName { get; set; }
        public string regionCode { get; set; }
        public string regionName { get; set; }
        public string prov_code { get; set; }
        public string prov_name { get; set; }
        public string managementCode { get; set; }
        public string managementName { get; set; }
        /// <summary>
        /// Counts are non-nullable ints, so a missing value reads as 0 rather than null.
        /// </summary>
        public int orderQty { get; set; }
        public int reality_qty { get; set; }
        public int acceptQty { get; set; }
        public int takingQty { get; set; }
        /// <summary>
        /// Rates like this one are strings, so any percentage formatting comes from the source;
        /// nothing here computes it from the counts.
        /// </summary>
        public string takingRateDay { get; set; }
        public int unreceiving { get; set; }
        public int accept_in30min_qty { get; set; }
        public string in30acceptRate { get; set; }
        public int accept_on30max_qty { get; set; }
        public int taking_in2hour_qty { get; set; }
        public string taking_in2hourRate { get; set; }
        public int taking_in4hour_qty { get; set; }
        public int taking_in12hour_qty { get; set; }
        public int taking_in24hour_qty { get; set; }
        public int taking_in48hour_qty { get; set; }
        public int untakingQty { get; set; }
        public int clientcancelqty { get; set; }
        public int clientcausedelay { get; set; }
        /// <summary>
        /// takingRate is an int, unlike the other rates.
        /// </summary>
        public int takingRate { get; set; }
        public string tak_emp_code { get; set; }
        public string tak_emp_name { get; set; }
        public string accept_emp_code { get; set; }
        public string accept_emp_name { get; set; }
    }
    /// <summary>
    /// 日常收件率查询
    /// </summary>
    [Serializable]
    public class DailyCollectRateReportSearchInfo
    {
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
        /// 查询开始时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("startDate")]
        public string startDate { get; set; }

        /// <summary>
        /// 查询结束时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("endDate")]
        public string endDate { get; set; }

        /// <summary>
        /// 查询下级组织报表数据
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isQuerySubOrg")]
        public string isQuerySubOrg { get; set; }

        /// <summary>
        /// 操作网点批次
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orgCode")]
        public string orgCode { get; set; }

        /// <summary>
        /// 操作网点批次集合
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orgCodeList")]
        public List<string> orgCodeList { get; set; }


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
