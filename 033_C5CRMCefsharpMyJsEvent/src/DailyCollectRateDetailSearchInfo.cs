using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;

namespace C5.CRM.Cefsharp.MyJsEvent
{
	/// <summary>
	/// Detail search. pageNo and limit are non-nullable ints, so they are sent as 0 when not set.
	/// </summary>
	[Serializable]
	public class DailyCollectRateDetailSearchInfo
    {

        /// <summary>
        ///下单渠道代码大类
        /// </summary>
        /// <returns></returns>
        [JsonProperty("orderChannelType")]
        public string orderChannelType { get; set; }

        /// <summary>
        ///下单渠道代码
        /// </summary>
        /// <returns></returns>
        [JsonProperty("orderChannelCode")]
        public string orderChannelCode { get; set; }

        /// <summary>
        ///开始时间
        /// </summary>
        /// <returns></returns>
        [JsonProperty("startDate")]
        public string startDate { get; set; }

        /// <summary>
        ///结束时间
        /// </summary>
        /// <returns></returns>
        [JsonProperty("endDate")]
        public string endDate { get; set; }

        /// <summary>
        ///报表类型
        /// </summary>
        /// <returns></returns>
        [JsonProperty("type")]
        public string type { get; set; }

        /// <summary>
        ///节点
        /// </summary>
        /// <returns></returns>
        [JsonProperty("flag")]
        public string flag { get; set; }

        /// <summary>
        ///查询网点
        /// </summary>
        /// <returns></returns>
        [JsonProperty("chooseOrgCode")]
        public string chooseOrgCode { get; set; }

        /// <summary>
        ///线路编码
        /// </summary>
        /// <returns></returns>
        [JsonProperty("lineType")]
        public string lineType { get; set; }

        /// <summary>
        ///所点击的网点
        /// </summary>
        /// <returns></returns>
        [JsonProperty("orgCode")]
        public string orgCode { get; set; }

        /// <summary>
        ///所点击的网点列表
        /// </summary>
        /// <returns></returns>
        [JsonProperty("orgCodeList")]
        public List<string> orgCodeList { get; set; }

        /// <summary>
        ///属性下单渠道代码大类
        /// </summary>
        /// <returns></returns>
        [JsonProperty("propOrderChannelType")]
        public string propOrderChannelType { get; set; }
        /// <summary>
        ///属性下单渠道代码
        /// </summary>
        /// <returns></returns>
        [JsonProperty("propOrderChannelCode")]
        public string propOrderChannelCode { get; set; }

        /// <summary>
        ///pageNo
        /// </summary>
        /// <returns></returns>
        [JsonProperty("pageNo")]
        public int pageNo { get; set; }

        /// <summary>
        ///limit
        /// </summary>
        /// <returns></returns>
        [JsonProperty("limit")]
        public int limit { get; set; }
    }
}
