/*
 * Describes one order row with Json.NET key names. It holds the logistics code and waybill number,
 * the assigned user and department each as a code and name, the assignment and order creation
 * times, and the sender's name and address.
 */
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// All ten members are strings, times included, so binding does no date parsing or validation,
    /// and an absent key leaves null. Each JsonProperty name equals its property name, so renaming
    /// a C# property leaves the wire key unchanged.
    /// </summary>
    [Serializable]
    public class OrderSheetInfo
    {
        /// <summary>
        /// 运单号/协议客户订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderLogisticsCode")]
        public string orderLogisticsCode { get; set; }

        /// <summary>
        /// 运单编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("waybillNo")]
        public string waybillNo { get; set; }

        /// <summary>
        /// 派件员编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignUserCode")]
        public string assignUserCode { get; set; }

        /// <summary>
        /// 派件员名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignUserName")]
        public string assignUserName { get; set; }

        /// <summary>
        /// 派件时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignTime")]
        public string assignTime { get; set; }

        /// <summary>
        /// 订单创建时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderCreateTime")]
        public string orderCreateTime { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderName")]
        public string senderName { get; set; }

        /// <summary>
        /// 发件人地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("senderAddress")]
        public string senderAddress { get; set; }

        /// <summary>
        /// 派件部门编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignOrgCode")]
        public string assignOrgCode { get; set; }
        /// <summary>
        /// 派件部门名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assignOrgName")]
        public string assignOrgName { get; set; }










    }
}
