/*
 * Holds one application against a reward, together with the records of the applicant, the manager
 * review, the department head review and the payout. It also exposes read-only display values
 * computed from those records. Stored properties are plain auto-properties that a caller fills,
 * for example from JSON through Newtonsoft.Json or from a query. Getter-only properties either
 * turn an integer status code into a Chinese label or read through the linked reward object and
 * its rule, falling back to an empty string or null when that link is missing. These getters are
 * public and most carry no JsonIgnore, so Newtonsoft.Json writes them out alongside the stored
 * values; when reading JSON it has no setter to fill them, so they stay computed.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace Midero.Entity
{
    /// <summary>
    /// The class has no behavior beyond getters. Every derived property recomputes on each read, so
    /// changing billItemStatus, any status code or reward at once changes what the label and
    /// pass-through properties return.
    /// </summary>
    public class PlRewardItemInfo
    {
        public string billNo
        {
            get;
            set;
        }
        /// <summary>
        /// billItemStatus is a non-nullable int, so it is always written out. The Ignore setting
        /// matters when reading: a JSON null is skipped instead of failing to convert, which leaves
        /// the default 0, and the label getters then treat that as the first state.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int billItemStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 0=未开始1=开始
        /// </summary>
        public string billItemStatusName
        {
            get
            {
                // billItemStatus cannot be null, so only codes other than 0 and 1 reach the
                // empty-string fallback; for example, a value of 2 yields "".
                switch (billItemStatus)
                {
                    case 0:
                        return "未开始";
                    case 1:
                        return "开始";
                }
                return "";
            }
        }

        /// <summary>
        /// As with billItemStatus, a JSON null is skipped when reading, so an unset time stays at
        /// DateTime's default (DateTime.MinValue) rather than becoming null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime billItemTime
        {
            get;
            set;
        }
        /// <summary>
        /// ID
        /// </summary>
        public int? id
        {
            get;
            set;
        }
        /// <summary>
        /// 悬赏ID
        /// </summary>
        public int? rewardId
        {
            get;
            set;
        }
        /// <summary>
        /// 站点代码
        /// </summary>
        public string stationCode
        {
            get;
            set;
        }
        /// <summary>
        /// 信息来源
        /// </summary>
        public string info
        {
            get;
            set;
        }
        /// <summary>
        /// 申达人姓名
        /// </summary>
        public string stationName
        {
            get;
            set;
        }
        /// <summary>
        /// 制单规则ID
        /// </summary>
        public int? ruleId
        {
            get;
            set;
        }
        /// <summary>
        /// 制单人部门
        /// </summary>
        public string ruleDepartment
        {
            get;
            set;

        }
        /// <summary>
        /// 发布名称
        /// </summary>
        public string publishName
        {
            get;
            set;
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string publishPhone
        {
            get;
            set;
        }
        /// <summary>
        /// 本次申请的，总申请
        /// </summary>
        public string applyAmount
        {
            // Kept as a string, so any total or comparison needs the caller to parse it first.
            get;
            set;
        }
        /// <summary>
        /// 申请状态 0：未回复；1：已回复
        /// </summary>
        public int? applyStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 回复状态
        /// </summary>
        public string applyStatusName
        {
            get
            {
                // applyStatus is nullable, and a null code matches neither case, so it falls
                // through to the empty string just like an unknown code such as 5.
                switch (applyStatus)
                {
                    case 0:
                        return "未回复";
                    case 1:
                        return "已回复";
                }
                return "";
            }
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? applyTime
        {
            get;
            set;
        }
        /// <summary>
        /// 申请人姓名
        /// </summary>
        public string applyUserName
        {
            get;
            set;
        }
        /// <summary>
        /// 申请人编号和applyUserName形成绑定关系
        /// </summary>
        public string applyUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// 附件分行
        /// </summary>
        public string applyFile
        {
            get;
            set;
        }
        /// <summary>
        /// 附件上传的文件服务器key
        /// </summary>
        public string applyFileTfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 附件上传文件服务器路径
        /// </summary>
        public string applyFileDfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 申请备注
        /// </summary>
        public string applyContent
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员审核 0：待审核；1：已审核
        /// </summary>
        public int? manageStatus
        {
            get;
            set;
        }

        public string manageStatusName
        {
            get
            {
                // Follows the same pattern as applyStatusName: 0 and 1 give the pending and
                // reviewed labels, while null or any other code gives the empty string.
                switch (manageStatus)
                {
                    case 0:
                        return "待审核";
                    case 1:
                        return "已审核";
                }
                return "";
            }
        }
        /// <summary>
        /// 管理员姓名
        /// </summary>
        public string manageUserName
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员编号和manageUserName绑定关系
        /// </summary>
        public string manageUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员审核时间
        /// </summary>
        public DateTime? manageTime
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员审核备注
        /// </summary>
        public string manageContent
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员审核附件
        /// </summary>
        public string manageFile
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员上传的文件服务器key
        /// </summary>
        public string manageFileTfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员上传文件服务器路径
        /// </summary>
        public string manageFileDfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 管理员审核金额，全额或不予
        /// </summary>
        public decimal? manageAmout
        {
            get;
            set;
        }
        /// <summary>
        /// 部门主管 0：待审核；1：已审核
        /// </summary>
        public int? headStatus
        {
            get;
            set;
        }

        public string headStatusName
        {
            get
            {
                switch (headStatus)
                {
                    case 0:
                        return "待审核";
                    case 1:
                        return "已审核";
                }
                return "";
            }
        }
        /// <summary>
        /// 主管姓名
        /// </summary>
        public string headUserName
        {
            get;
            set;
        }
        /// <summary>
        /// 主管编号和headUserName绑定关系
        /// </summary>
        public string headUserCode
        {
            get;
            set;
        }
        /// <summary>
        /// 主管审核时间
        /// </summary>
        public DateTime? headTime
        {
            get;
            set;
        }
        /// <summary>
        /// 主管备注
        /// </summary>
        public string headContent
        {
            get;
            set;
        }
        /// <summary>
        /// 主管审核附件
        /// </summary>
        public string headFile
        {
            get;
            set;
        }
        /// <summary>
        /// 主管上传的文件服务器key
        /// </summary>
        public string headFileTfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 主管上传文件服务器路径
        /// </summary>
        public string headFileDfsKey
        {
            get;
            set;
        }
        /// <summary>
        /// 最终可发放金额
        /// </summary>
        public decimal? amount
        {
            // Stored on its own; nothing in this class computes it from manageAmout or
            // chargeAmout, so the caller must set it.
            get;
            set;
        }
        public DateTime? createTime
        {
            get;
            set;
        }
        /// <summary>
        /// 关联悬赏信息（查询用）
        /// </summary>
        public PlRewardInfo reward
        {
            // Every pass-through getter below reads from this object. While it is null they return
            // their fallback instead of throwing, so callers can leave it unset when the linked
            // reward was not loaded.
            get;
            set;
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string department
        {
            get
            {
                // Both reward and its rule are checked because department is read from the rule.
                // If either link is missing the result is the empty string, not null.
                if (reward != null && reward.rule != null)
                {
                    return reward.rule.department;
                }
                return "";
            }

        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string label
        {
            get
            {
                if (reward != null && reward.rule != null)
                {
                    return reward.rule.label;
                }
                return "";
            }

        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public DateTime? deadline
        {
            get
            {
                // Unlike the string pass-throughs, this falls back to null rather than an empty
                // string, so a missing reward stays distinguishable from a real deadline value.
                if (reward != null)
                    return reward.deadline;
                return null;
            }

        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string phone
        {
            get
            {
                // When reward is loaded, whatever reward.phone holds is returned as is, including
                // null; the empty string is only the fallback for a missing reward.
                if (reward != null)
                    return reward.phone;
                return "";
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string paymentTypeName
        {
            get
            {
                // The inner and outer fallbacks both return the empty string. A missing reward or
                // rule gives the same result as a paymentType other than 0 or 1, so callers cannot
                // tell these cases apart from this value.
                if (reward != null && reward.rule != null)
                {
                    switch (reward.rule.paymentType)
                    {
                        case 0:
                            return "总行发放";
                        case 1:
                            return "分行发放";
                    }
                    return "";
                }
                return "";
            }

        }
        /// <summary>
        /// 申达人所属分行支付方式
        /// </summary>
        public string stationPaymentType
        {
            get
            {
                // Reads the same rule.paymentType as paymentTypeName, but pairs code 0 with the
                // branch-payout label and code 1 with the head-office-payout label.
                if (reward != null && reward.rule != null)
                {
                    switch (reward.rule.paymentType)
                    {
                        case 0:
                            return "分行发放";
                        case 1:
                            return "总行发放";
                    }
                    return "";
                }
                return "";
            }
        }
        /// <summary>
        /// 账单状态0:待复查 1:已复查
        /// </summary>
        public string billStatusName
        {
            get
            {
                // Keyed on billItemStatus rather than on a field of its own. Codes 0 and 1 both
                // give the same label, and any other code gives the empty string.
                switch (billItemStatus)
                {
                    case 0:
                        return "已生成";
                    case 1:
                        return "已生成";
                }
                return "";
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string internalUrl
        {
            get
            {
                // Returns the reward's value unchanged when reward is set, so a null there passes
                // straight through; internalTitle, internalMoudle and remark below follow the same
                // rule.
                if (reward != null)
                    return reward.internalUrl;
                return "";
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string internalTitle
        {
            get
            {
                if (reward != null)
                    return reward.internalTitle;
                return "";
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string internalMoudle
        {
            get
            {
                if (reward != null)
                    return reward.internalMoudle;
                return "";
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        public string remark
        {
            get
            {
                if (reward != null)
                    return reward.remark;
                return "";
            }
        }
        /// <summary>
        /// 是否已发放 （查询用）
        /// </summary>
        public int? chargeStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 是否已发放 （查询用）
        /// </summary>
        public string chargeStatusName
        {

            get
            {
                // chargeStatus is nullable, so an unset status yields the empty string; the two
                // labels are the same pair used for the manager and head review states.
                switch (chargeStatus)
                {
                    case 0:
                        return "待审核";
                    case 1:
                        return "已审核";
                }
                return "";
            }

        }
        /// <summary>
        /// 已发放人姓名
        /// </summary>
        public string chargeUserName
        {
            get;
            set;
        }
        /// <summary>
        /// 发放人编号和chargeUserName形成绑定关系
        /// </summary>
        public string chargeUserCode
        {

            get;
            set;
        }
        /// <summary>
        /// 发放时间
        /// </summary>
        public DateTime? chargeTime
        {

            get;
            set;
        }
        /// <summary>
        /// 发放备注
        /// </summary>
        public string chargeContent
        {

            get;
            set;
        }
        /// <summary>
        /// 发放附件
        /// </summary>
        public string chargeFile
        {

            get;
            set;
        }
        /// <summary>
        /// 上传的文件服务器key
        /// </summary>
        public string chargeFileTfsKey
        {

            get;
            set;
        }
        /// <summary>
        /// 发放路径
        /// </summary>
        public string chargeFileDfsKey
        {

            get;
            set;
        }
        /// <summary>
        /// 发放金额
        /// </summary>
        public decimal? chargeAmout
        {

            // Held as its own value alongside amount; no getter in this class derives one from the
            // other.
            get;
            set;
        }

        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        [JsonIgnore]
        public DateTime? startBizTime
        {
            get
            {
                // JsonIgnore keeps this time and endBizTime out of serialized output. The
                // conditional returns null when no reward is linked, so reading it never
                // dereferences a missing reward.
                return reward != null ? reward.startBizTime : null;
            }
        }
        /// <summary>
        ///关联悬赏信息（查询用）
        ///<summary>
        [JsonIgnore]
        public DateTime? endBizTime
        {
            get
            {
                return reward != null ? reward.endBizTime : null;
            }
        }
        /// <summary>
        /// 创建人分行机构代码
        /// </summary>
        public string branchCode
        {
            get;
            set;
        }
        /// <summary>
        /// 创建人分行机构名称
        /// </summary>
        public string branchName
        {
            get;
            set;
        }
        /// <summary>
        /// 本次申请的，所有总申请金额合计
        /// </summary>
        public string sumAmount
        {
            // Stored as a string like applyAmount. It is not summed here from any list, so the
            // caller supplies the total already formatted.
            get;
            set;
        }

        /// <summary>
        /// 所属分行机构代码(个人申诉查询用)
        /// </summary>
        public string appealStationCode
        {
            get;
            set;
        }
        /// <summary>
        /// 所属分行机构名称(个人申诉查询用)
        /// </summary>
        public string appealStationName
        {
            get;
            set;
        }
        /// <summary>
        /// 悬赏附件
        /// </summary>
        public IList<PlRewardItemFileInfo> rewardFileList
        {
            // Has no initializer, so it stays null until a caller assigns a list; check it before
            // iterating.
            get;
            set;
        }
        /// <summary>
        ///关联悬赏信息（查询用）
		///<summary>
		public string createStationName
        {
            get
            {
                // The inner null check only returns null in that case as well, so the result is
                // simply the reward's value or null. Unlike most pass-throughs here, the fallback
                // for a missing reward is null, not the empty string.
                if (reward != null && reward.createStationName != null)
                {
                    return reward.createStationName;
                }
                return null;
            }
        }
    }
}
