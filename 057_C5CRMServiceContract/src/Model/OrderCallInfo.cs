using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// call回调来源模型
    /// </summary>
    public class OrderCallInfo
    {
        /// <summary>
        /// 事件
        /// </summary>
        [JsonProperty(PropertyName = "event")]
        public string @event { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string customer_name { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string customer_address { get; set; }
        /// <summary>
        /// 下单渠道
        /// </summary>
        public string order_channel { get; set; }
        /// <summary>
        /// 省份编码
        /// </summary>
        public string prov_code { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string prov_name { get; set; }
        /// <summary>
        /// 城市编码
        /// </summary>
        public string city_code { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string city_name { get; set; }
        /// <summary>
        /// 区县编码
        /// </summary>
        public string town_code { get; set; }
        /// <summary>
        /// 区县
        /// </summary>
        public string town_name { get; set; }
        /// <summary>
        /// 物品
        /// </summary>
        public string goods_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string customer_sex { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string waybill_no { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string phone { get; set; }
    }
}
