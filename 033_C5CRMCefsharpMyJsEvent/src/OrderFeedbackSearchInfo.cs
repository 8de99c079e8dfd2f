using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 运单反馈查询
    /// </summary>
    [Serializable]
    public class OrderFeedbackSearchInfo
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
        /// 订单创建开始时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderCreateTimeBegin")]
        public string orderCreateTimeBegin { get; set; }

        /// <summary>
        /// 订单创建结束时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderCreateTimeEnd")]
        public string orderCreateTimeEnd { get; set; }

        /// <summary>
        /// 查询下级组织
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isQuerySubOrg")]
        public string isQuerySubOrg { get; set; }

        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLogisticsCode")]
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// 反馈时间开始
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createTimeBegin")]
        public string createTimeBegin { get; set; }

        /// <summary>
        /// 反馈时间结束
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createTimeEnd")]
        public string createTimeEnd { get; set; }

        /// <summary>
        /// 反馈网点编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createStationCode")]
        public string createStationCode { get; set; }

        /// <summary>
        /// 反馈网点编码列表
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createStationCodeList")]
        public List<String> createStationCodeList { get; set; }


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
