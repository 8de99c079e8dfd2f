/*
 * Holds one SMS template record as exchanged in JSON: its key, name and content, plus the results
 * of two audits, one by a business department and one by headquarters, each with auditor, opinion,
 * station, status and time. Newtonsoft.Json maps each property by the explicit name in its
 * JsonProperty attribute, so renaming a C# property leaves the JSON key unchanged.
 */
using System;

namespace C5.CRM.Client.ShotMessage.Model
{
    /// <summary>
    /// All members are auto-properties with no validation, so any combination of values, including
    /// nulls, can be set or deserialized.
    /// </summary>
    public class SmsTemplateInfo
    {
        /// <summary>
        /// 总部审核人编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditorCode")]
        public string hqAuditorCode
        {
            set;
            get;
        }
        /// <summary>
        /// 总部审核人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditorName")]
        public string hqAuditorName
        {
            set;
            get;
        }
        /// <summary>
        /// 总部审核意见
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditOpinion")]
        public string hqAuditOpinion
        {
            set;
            get;
        }
        /// <summary>
        /// 总部审核站点编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditStationCode")]
        public string hqAuditStationCode
        {
            set;
            get;
        }
        /// <summary>
        /// 总部审核状态   10==>通过 20==>不通过
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditStatus")]
        public string hqAuditStatus
        {
            // The codes are held as text, so checks must compare against the strings "10" and
            // "20", not integers, unlike the int? status field.
            set;
            get;
        }
        /// <summary>
        /// 总部审核时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hqAuditTime")]
        public DateTime hqAuditTime
        {
            // Being a non-nullable DateTime, this stays at default(DateTime) when the JSON omits
            // the key, and cannot mark a missing time the way manageAuditTime can.
            set;
            get;
        }
        /// <summary>
        /// 主键ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id")]
        public string id
        {
            set;
            get;
        }
        /// <summary>
        /// 总部数据是否被del   0==>正常 2==>isdel
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isDeleted")]
        public Nullable<int> isDeleted
        {
            // Nullable, so an absent or null value is distinct from 0; a deletion check must
            // handle null separately from the 0 and 2 codes.
            set;
            get;
        }
        /// <summary>
        /// 营业部审核人编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageAuditorCode")]
        public string manageAuditorCode
        {
            set;
            get;
        }
        /// <summary>
        /// 营业部审核人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageAuditorName")]
        public string manageAuditorName
        {
            set;
            get;
        }
        /// <summary>
        /// 营业部审核意见
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageAuditOpinion")]
        public string manageAuditOpinion
        {
            set;
            get;
        }
        /// <summary>
        /// 营业部审核状态   10==>通过。20==>不通过
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageAuditStatus")]
        public string manageAuditStatus
        {
            set;
            get;
        }
        /// <summary>
        /// 营业部审核时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageAuditTime")]
        public Nullable<System.DateTime> manageAuditTime
        {
            // Null here means no business-department audit time was supplied.
            set;
            get;
        }
        /// <summary>
        /// 营业部审核站点编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manageStationCode")]
        public string manageStationCode
        {
            set;
            get;
        }
        /// <summary>
        /// 总部数据状态  10==>待总部审核 20==>总部审核不通过 30==>总部审核通过
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public Nullable<int> status
        {
            // Held as int?, so comparisons use the numeric codes 10, 20 and 30 directly, while
            // null means no status was supplied.
            set;
            get;
        }
        /// <summary>
        /// 短信内容
        /// </summary>
        [Newtonsoft.Json.JsonProperty("templateContent")]
        public string templateContent
        {
            set;
            get;
        }
        /// <summary>
        /// 模板名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("templateName")]
        public string templateName
        {
            set;
            get;
        }
        /// <summary>
        /// 扩展字段1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("extend1")]
        public string extend1
        {
            // The three extension fields carry free-form strings with no rule in this class; their
            // meaning is set by whoever fills them.
            get;
            set;
        }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("extend2")]
        public string extend2
        {
            get;
            set;
        }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("extend3")]
        public string extend3
        {
            get;
            set;
        }
    }
}
