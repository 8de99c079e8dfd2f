using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 订单事实查询
    /// </summary>
    [Serializable]
    public class OrderSheetSearchInfo
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("businessType")]
        public string businessType { get; set; }

        /// <summary>
        /// 订单渠道编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderChannelCode")]
        public string orderChannelCode { get; set; }

        /// <summary>
        /// 寄件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderName")]
        public string senderName { get; set; }

        /// <summary>
        /// 寄件人固话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderPhone")]
        public string senderPhone { get; set; }

        /// <summary>
        /// 寄件人手机
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderMobile")]
        public string senderMobile { get; set; }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderAddress")]
        public string senderAddress { get; set; }

        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLogisticsCode")]
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// 寄件人省市区地区
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderProvinceCityCountryInfo")]
        public List<String> senderProvinceCityCountryInfo { get; set; }


        /// <summary>
        /// 寄件人省份
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderProvName")]
        public string senderProvName { get; set; }
        /// <summary>
        /// 寄件人城市
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderCityName")]
        public string senderCityName { get; set; }
        /// <summary>
        /// 寄件人区县
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderCountyName")]
        public string senderCountyName { get; set; }

        /// <summary>
        /// 小件员编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignUserCode")]
        public string assignUserCode { get; set; }


        /// <summary>
        /// 订单创建时间开始
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderCreateTimeBegin")]
        public string orderCreateTimeBegin { get; set; }

        /// <summary>
        /// 订单创建时间结束
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderCreateTimeEnd")]
        public string orderCreateTimeEnd { get; set; }

        /// <summary>
        /// 当前页大小选项
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pageSizeOption")]
        public List<int> pageSizeOption { get; set; }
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
