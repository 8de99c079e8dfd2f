/*
 * Holds one reward distribution record as it is exchanged through Newtonsoft.Json, with most IDs,
 * statuses and times nullable and mapped by explicit JSON names. Status codes are stored as
 * integers. Read-only companion properties turn each code into a display label and return an empty
 * string for any code they do not list. Department, label and payment type are not stored here but
 * read through the attached rule object, so they stay empty until rule is set.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 激励发放单Bean
    /// </summary>
    public class PlRewardInfo
    {

        /** 结算状态 */
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int billSettlementStatus { get; set; }

        /** 结算状态名称 */
        public string billSettStatusName
        {
            // billSettlementStatus is a non-nullable int, and Ignore skips null values when
            // reading. An absent or null JSON value therefore leaves it at 0, so this getter
            // returns the label for 0 rather than an empty string. Only codes other than 0 and 1
            // give "".
            get
            {
                switch (this.billSettlementStatus)
                {
                    case 0: return "未结算";
                    case 1: return "已结算";
                    default: return "";
                }
            }
        }

        /** 结算时间 */
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime billSettlementTime { get; set; }

        /** 创建时间 */
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime billCreateTime { get; set; }

        /** 创建状态 */
        [Newtonsoft.Json.JsonProperty("billCreateStatus")]
        public int? billCreateStatus { get; set; }

        /** 创建状态名称 */
        [Newtonsoft.Json.JsonIgnore]
        public string billCreateStatusName
        {
            // Comparing the nullable billCreateStatus to a constant is false when it is null, so a
            // missing status falls through every branch to the empty string. For example, null
            // gives "" and 2 gives the third label. Because of JsonIgnore, this label is not
            // written on serialization, unlike the other label getters.
            get
            {
                if (this.billCreateStatus == 0)
                {
                    return "待提交";
                }
                else if (this.billCreateStatus == 1)
                {
                    return "待审核";
                }
                else if (this.billCreateStatus == 2)
                {
                    return "已生效";
                }
                else return "";
            }
        }

        /** 激励单ID */
        [Newtonsoft.Json.JsonProperty("id")]
        public int? id { get; set; }

        /** 激励内部标题 */
        [Newtonsoft.Json.JsonProperty("internalTitle")]
        public string internalTitle { get; set; }

        /** 内部消息链接 */
        [Newtonsoft.Json.JsonProperty("internalUrl")]
        public string internalUrl { get; set; }


        /**
         * 内部消息模块
         */
        [Newtonsoft.Json.JsonProperty("internalMoudle")]
        public string internalMoudle { get; set; }

        /** 激励单激励规则ID */
        [Newtonsoft.Json.JsonProperty("ruleId")]
        public int? ruleId { get; set; }

        /** 激励单激励规则名称 */
        [Newtonsoft.Json.JsonProperty("ruleName")]
        public string ruleName { get; set; }

        /** 直接领导审核状态 */
        [Newtonsoft.Json.JsonProperty("headAudit")]
        public int? headAudit { get; set; }

        /** 管理员审核 */
        [Newtonsoft.Json.JsonProperty("manageAudit")]
        public int? manageAudit { get; set; }
        /// <summary>
        /// This property has only a getter and no JsonIgnore, so Newtonsoft writes it when
        /// serializing but cannot set it when reading. The switch on the nullable manageAudit sends
        /// null, like any code other than 0 or 1, to the empty-string default.
        /// </summary>
        public string manageAuditName
        {
            get
            {
                switch (this.manageAudit)
                {
                    case 0: return "未审核";
                    case 1: return "已通过";
                    default: return "";
                }
            }
        }
        /// <summary>
        /// With no JsonProperty attribute, this maps by its own member name; billStatusName derives
        /// its label from it.
        /// </summary>
        public int? billStatus { get; set; }
        /// <summary>
        /// Works the same way as manageAuditName: 0 and 1 have labels, and null or any other value
        /// gives "".
        /// </summary>
        public string billStatusName
        {
            get
            {
                switch (this.billStatus)
                {
                    case 0: return "未领取";
                    case 1: return "已领取";
                    default: return "";
                }
            }
        }


        /** 发放单过期时间 */
        [Newtonsoft.Json.JsonProperty("deadline")]
        public System.DateTime? deadline { get; set; }

        /**
         * 激励单业务开始产生的时间
         */
        [Newtonsoft.Json.JsonProperty("startBizTime")]
        public DateTime? startBizTime { get; set; }

        /**
         * 激励单业务结束产生的时间
         */
        [Newtonsoft.Json.JsonProperty("endBizTime")]
        public DateTime? endBizTime { get; set; }

        /** 接收人手机号 */
        [Newtonsoft.Json.JsonProperty("phone")]
        public string phone { get; set; }

        /** 发放单创建时间 */
        [Newtonsoft.Json.JsonProperty("createTime")]
        public System.DateTime? createTime { get; set; }

        /** 备注 */
        [Newtonsoft.Json.JsonProperty("remark")]
        public string remark { get; set; }

        /** 激励发放单内容 */
        [Newtonsoft.Json.JsonProperty("rewardItemList")]
        public IList<PlRewardItemInfo> rewardItemList { get; set; }

        /** 激励规则 */
        [Newtonsoft.Json.JsonProperty("rule")]
        public PlRewardRuleInfo rule { get; set; }

        /** 部门*/
        public string department
        {
            // Reads through rule and returns "" only when no rule is attached. When a rule is
            // present, the rule's own department value is returned unchanged.
            get
            {
                if (this.rule != null)
                    return this.rule.department;
                else
                    return "";
            }
        }

        /** 标签*/
        public string labels
        {
            // Exposes rule.label under the plural name labels, with the same empty-string fallback
            // when rule is null.
            get
            {
                if (this.rule != null)
                    return this.rule.label;
                else
                    return "";
            }
        }

        /** 激励类型 */
        public string paymentTypeName
        {
            // The payment type code lives on the rule, so two checks apply: no rule gives "", and
            // a rule whose code is neither 0 nor 1 also gives "".
            get
            {
                if (this.rule != null)
                {
                    switch (this.rule.paymentType)
                    {
                        case 0: return "个人";
                        case 1: return "团体";
                        default: return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        /** 创建人站点Code */
        public string createStationCode { get; set; }

        /** 创建人站点 */
        public string createStationName { get; set; }
    }
}
