using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 问题件信息
    /// </summary>
    [Serializable]
    public class IssueExpressInfo
    {

        /// <summary>
        /// 问题件单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("issueId")]
        public string issueId { get; set; }


        /// <summary>
        /// 邮件号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mailNo")]
        public string mailNo { get; set; }

        /// <summary>
        /// 问题件所属运单
        /// </summary>
        [Newtonsoft.Json.JsonProperty("waybillNo")]
        public string waybillNo { get; set; }


        /// <summary>
        /// 问题件大类编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bigCode")]
        public string bigCode { get; set; }


        /// <summary>
        /// 问题件小类编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("smallCode")]
        public string smallCode { get; set; }


        /// <summary>
        /// 问题件描述
        /// </summary>
        [Newtonsoft.Json.JsonProperty("description")]
        public string description { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createtime")]
        public string createtime { get; set; }


        /// <summary>
        /// 小件员编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customerCode")]
        public string customerCode { get; set; }


        /// <summary>
        /// 小件员名字
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customerName")]
        public string customerName { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("receiverAddress")]
        public string receiverAddress { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("receiverName")]
        public string receiverName { get; set; }


        /// <summary>
        /// 收件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("receiverPhone")]
        public string receiverPhone { get; set; }


        /// <summary>
        /// 问题件状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string status { get; set; }


        /// <summary>
        /// 问题件类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("type")]
        public string type { get; set; }


        /// <summary>
        /// 图片
        /// </summary>
        [Newtonsoft.Json.JsonProperty("imgInf")]
        public List<string> imgInf { get; set; }

    }
}
