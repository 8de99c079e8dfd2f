namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Order feedback row. There are no JsonProperty attributes, so the property names are the JSON
    /// keys.
    /// </summary>
    public class OrderFeedbackInfo
    {
        /// <summary>
        /// 受理部门编码
        /// </summary>
        public string acceptOrgCode { get; set; }

        /// <summary>
        /// 受理部门名称
        /// </summary>
        public string acceptOrgName { get; set; }

        /// <summary>
        /// 受理时间
        /// </summary>
        public string acceptTime { get; set; }

        /// <summary>
        /// 反馈网点编码
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 反馈网点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 反馈时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 反馈人工号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 反馈人姓名
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// Int, so a JSON null here throws during deserialization and a missing key gives 0.
        /// </summary>
        public int deleteTag { get; set; }

        /// <summary>
        /// 反馈内容
        /// </summary>
        public string feedback { get; set; }

        /// <summary>
        /// The record id is a string and is not parsed.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 订单渠道编码
        /// </summary>
        public string orderChannelCode { get; set; }

        /// <summary>
        /// 订单渠道名称
        /// </summary>
        public string orderChannelName { get; set; }

        /// <summary>
        /// 订单渠道类型
        /// </summary>
        public string orderChannelType { get; set; }

        /// <summary>
        /// 订单创建时间
        /// </summary>
        public string orderCreateTime { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// Kept beside orderLogisticsCode; the two are separate fields and may differ.
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 修改网点编号
        /// </summary>
        public string updateStationCode { get; set; }

        /// <summary>
        /// 修改网点名称
        /// </summary>
        public string updateStationName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string updateTime { get; set; }

        /// <summary>
        /// 修改人编号
        /// </summary>
        public string updateUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string updateUserName { get; set; }
    }
}
