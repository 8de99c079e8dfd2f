/*
 * Stores one station's part in a complaint: the parent station, handling, responsibility, assist
 * requests, replies, review results and outbound call data. Most properties only read and write a
 * backing field. A few read-only properties build display text on each read from the current
 * values. Some pass an int code to EnumDisplayHelper.GetEnumDisplayText with a named enum type.
 * Others map codes to fixed labels or format AssistPercent. Since nothing is cached, setting the
 * underlying value is enough, and no call order is needed.
 */
using System.Collections.Generic;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    public class ComplaintStationInfo : CrmExtendInfo
    {
        #region fields

        /// <summary>
        /// The m_-prefixed reference and nullable fields start as null, which keeps "not set"
        /// distinct from 0 or an empty string.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        private string m_fatherLevelId;
        private string m_fatherStationName;
        private string m_fatherStationCode;
        private int? m_complaintFlag;
        private int? m_sendStationFlag;
        private string m_complaintStationCode;
        private string m_complaintStationName;
        private string m_processUserCode;
        private string m_processUserName;
        private System.DateTime? m_processTime;
        private string m_processStationCode;
        private string m_stationType;
        private int? m_setUpFlag;
        private string m_remark;
        private int? m_deleteTag;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private System.DateTime? m_updateTime;
        private string m_liablityStationCode;
        private string m_liablityStationName;
        /// <summary>
        /// These fields are non-nullable ints, so a new instance reads 0. An unset value cannot be
        /// told apart from an explicit 0, and their display properties receive 0 in that case.
        /// </summary>
        private int reminders;
        private int transportReason;
        private int irresistibleReason;
        private int unClearDuty;
        private int isHandle;
        private int appealStatus;
        /// <summary>
        /// Non-nullable DateTime fields start as DateTime.MinValue, not null. The class never
        /// checks that ComplaintTimeStart precedes ComplaintTimeEnd.
        /// </summary>
        private System.DateTime complainttimeStart;
        private System.DateTime complainttimeEnd;
        private string m_applyAssistUserCode;
        private string m_applyAssistUserName;
        private string m_applyAssistStationCode;
        private System.DateTime? m_applyAssistTime;
        private string m_acceptAssistStationCode;
        private int? m_isApplyAssist;
        private string m_liablityProvinceCode;
        private string m_liablityManageCode;
        private System.DateTime? m_complaintTime;
        private int? m_registerStationFlag;
        private System.DateTime? m_firstReplyTime;
        private int? m_isActivedAssist;
        private int? m_activeAssistReason;
        /// <summary>
        /// The list is not created here and stays null until a caller assigns one, so adding to
        /// ActiveAssistList on a fresh instance throws.
        /// </summary>
        private List<ComplaintStationAssistInfo> m_activeAssistList;
        private string m_replyContent;
        /// <summary>
        /// The underscore-prefixed nullable ints hold the correction and duty codes exactly as
        /// given. The class checks none of them against the codes listed in their summaries.
        /// </summary>
        private int? _correctErrorType;
        private int? _stationDutyType;
        private int? _dutyReplyType;
        private System.DateTime? _dutyReplyTime;

        #endregion

        #region Properties

        /// <summary>
        /// 投诉站点ID标识
        /// </summary>
        public string LhReceiveSendDay { get; set; }

        /// <summary>
        /// 投诉站点ID标识
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }


        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }


        /// <summary>
        /// 上级站点ID
        /// </summary>
        public string FatherLevelId
        {
            get { return m_fatherLevelId; }
            set { m_fatherLevelId = value; }
        }

        /// <summary>
        /// The parent station name and code are stored separately from FatherLevelId, and setting
        /// one fills in neither of the others.
        /// </summary>
        public string FatherStationName
        {
            get { return m_fatherStationName; }
            set { m_fatherStationName = value; }
        }
        public string FatherStationCode
        {
            get { return m_fatherStationCode; }
            set { m_fatherStationCode = value; }
        }

        /// <summary>
        /// 是否是投诉站点标志
        /// </summary>
        public int? ComplaintFlag
        {
            get { return m_complaintFlag; }
            set { m_complaintFlag = value; }
        }

        /// <summary>
        /// Read-only and recomputed on every read from the nullable ComplaintFlag.
        /// EnumDisplayHelper decides what text comes back for null or for a code outside
        /// ComplaintStationFlag.
        /// </summary>
        public string ComplaintFlagName
        {
            get { return EnumDisplayHelper.GetEnumDisplayText<ComplaintStationFlag>(ComplaintFlag); }
        }

        /// <summary>
        /// 是否是派件站标志
        /// </summary>
        public int? SendStationFlag
        {
            get { return m_sendStationFlag; }
            set { m_sendStationFlag = value; }
        }

        /// <summary>
        /// Read-only and built from SendStationFlag through the StationFlag enum. There is no
        /// setter, so change SendStationFlag to change this text.
        /// </summary>
        public string SendStationFlagName
        {
            get { return EnumDisplayHelper.GetEnumDisplayText<StationFlag>(SendStationFlag); }
        }

        /// <summary>
        /// 投诉站点编码
        /// </summary>
        public string ComplaintStationCode
        {
            get { return m_complaintStationCode; }
            set { m_complaintStationCode = value; }
        }


        /// <summary>
        /// 投诉站点名称
        /// </summary>
        public string ComplaintStationName
        {
            get { return m_complaintStationName; }
            set { m_complaintStationName = value; }
        }


        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }


        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }


        /// <summary>
        /// 投诉处理时间
        /// </summary>
        public System.DateTime? ProcessTime
        {
            get { return m_processTime; }
            set { m_processTime = value; }
        }


        /// <summary>
        /// 处理站点
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }


        /// <summary>
        /// 站点类型
        /// </summary>
        public string StationType
        {
            get { return m_stationType; }
            set { m_stationType = value; }
        }


        /// <summary>
        /// 是否已创建工单
        /// </summary>
        public int? SetUpFlag
        {
            get { return m_setUpFlag; }
            set { m_setUpFlag = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }


        /// <summary>
        /// 删除标志
        /// </summary>
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }


        /// <summary>
        /// 修改处理人名称
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }


        /// <summary>
        /// UpdateUserName is stored apart from UpdateUserCode; setting the code never fills in the
        /// name.
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }


        /// <summary>
        /// 修改站点
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }


        /// <summary>
        /// 更新时间
        /// </summary>
        public System.DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }


        /// <summary>
        /// 责任站点
        /// </summary>
        public string LiablityStationCode
        {
            get { return m_liablityStationCode; }
            set { m_liablityStationCode = value; }
        }
        /// <summary>
        /// 责任站点名称
        /// </summary>
        public string LiablityStationName
        {
            get
            {
                return m_liablityStationName;
            }
            set { m_liablityStationName = value; }
        }
        /// <summary>
        /// 签收时限
        /// </summary>
        public int AppealStatus
        {
            get { return appealStatus; }
            set { appealStatus = value; }
        }
        /// <summary>
        /// 签收时限
        /// </summary>
        public string AppealStatusName
        {
            // AppealStatus is non-nullable, so the helper always gets an int, and gets 0 when the
            // status was never set.
            get { return EnumDisplayHelper.GetEnumDisplayText<AppealStatusType>(AppealStatus); }
        }

        /// <summary>
        /// 是否处理
        /// </summary>
        public int IsHandle
        {
            get { return isHandle; }
            set { isHandle = value; }
        }
        /// <summary>
        /// 是否处理
        /// </summary>
        public string IsHandleName
        {
            // Text comes from IsHandle through IsHandleFlag; an unset IsHandle is passed as 0.
            get { return EnumDisplayHelper.GetEnumDisplayText<IsHandleFlag>(IsHandle); }
        }
        /// <summary>
        /// 是否催件
        /// </summary>
        public int Reminders
        {
            get { return reminders; }
            set { reminders = value; }
        }
        /// <summary>
        /// 是否催件
        /// </summary>
        public string RemindersName
        {
            // Text comes from Reminders through RemindersType, with 0 for an instance that never
            // had Reminders set.
            get { return EnumDisplayHelper.GetEnumDisplayText<RemindersType>(Reminders); }
        }

        /// <summary>
        /// 是否运输原因
        /// </summary>
        public int TransportReason
        {
            get { return transportReason; }
            set { transportReason = value; }
        }
        /// <summary>
        /// 是否不可抗拒原因
        /// </summary>
        public int IrresistibleReason
        {
            get { return irresistibleReason; }
            set { irresistibleReason = value; }
        }
        /// <summary>
        /// 责任不清
        /// </summary>
        public int UnClearDuty
        {
            get { return unClearDuty; }
            set { unClearDuty = value; }
        }

        /// <summary>
        /// 是否欠时限时间
        /// </summary>
        public System.DateTime ComplaintTimeStart
        {
            // The getter returns DateTime.MinValue when the start time was never set.
            get { return complainttimeStart; }
            set { complainttimeStart = value; }
        }
        /// <summary>
        /// 是否欠时限时间
        /// </summary>
        public System.DateTime ComplaintTimeEnd
        {
            get { return complainttimeEnd; }
            set { complainttimeEnd = value; }
        }

        /// <summary>
        /// 申请协办人编号
        /// </summary>
        public string ApplyAssistUserCode
        {
            get { return m_applyAssistUserCode; }
            set { m_applyAssistUserCode = value; }
        }


        /// <summary>
        /// 申请协办人姓名
        /// </summary>
        public string ApplyAssistUserName
        {
            get { return m_applyAssistUserName; }
            set { m_applyAssistUserName = value; }
        }


        /// <summary>
        /// 申请协办站点号码
        /// </summary>
        public string ApplyAssistStationCode
        {
            get { return m_applyAssistStationCode; }
            set { m_applyAssistStationCode = value; }
        }


        /// <summary>
        /// 申请协办时间
        /// </summary>
        public System.DateTime? ApplyAssistTime
        {
            get { return m_applyAssistTime; }
            set { m_applyAssistTime = value; }
        }


        /// <summary>
        /// 协办站点编号
        /// </summary>
        public string AcceptAssistStationCode
        {
            get { return m_acceptAssistStationCode; }
            set { m_acceptAssistStationCode = value; }
        }


        /// <summary>
        /// 是否申请协办
        /// </summary>
        public int? IsApplyAssist
        {
            get { return m_isApplyAssist; }
            set { m_isApplyAssist = value; }
        }

        /// <summary>
        /// 是否申请协办标志
        /// </summary>
        public string StringIsApplyAssist
        {
            // Only an exact 0 yields 是. Null compares false under lifted equality, so null and
            // every other value yield 否. For example, 1 gives 否 and 0 gives 是.
            get
            {
                if (IsApplyAssist == 0)
                {
                    return "是";
                }
                return "否";
            }
        }

        /// <summary>
        /// 责任省区编号
        /// </summary>
        public string LiablityProvinceCode
        {
            get { return m_liablityProvinceCode; }
            set { m_liablityProvinceCode = value; }
        }


        /// <summary>
        /// 责任营业部编码
        /// </summary>
        public string LiablityManageCode
        {
            get { return m_liablityManageCode; }
            set { m_liablityManageCode = value; }
        }

        /// <summary>
        /// 投诉时间
        /// </summary>
        public System.DateTime? ComplaintTime
        {
            get
            {
                return m_complaintTime;
            }
            set
            {
                m_complaintTime = value;
            }
        }
        /// <summary>
        /// 登记完工站点标识
        /// </summary>
        public int? RegisterStationFlag
        {
            get
            {
                return m_registerStationFlag;
            }
            set
            {
                m_registerStationFlag = value;
            }
        }
        /// <summary>
        /// 首次回复时间
        /// </summary>
        public System.DateTime? FirstReplyTime
        {
            get
            {
                return m_firstReplyTime;
            }
            set
            {
                m_firstReplyTime = value;
            }
        }
        /// <summary>
        /// 是否主动申请协办
        /// </summary>
        public int? IsActivedAssist
        {
            get { return m_isActivedAssist; }
            set { m_isActivedAssist = value; }
        }

        /// <summary>
        /// 是否主动申请协办标志
        /// </summary>
        public string StringIsActivedAssist
        {
            get
            {
                // Uses the same mapping as StringIsApplyAssist: IsActivedAssist of 0 gives 是,
                // while null, 1 or any other value gives 否.
                if (IsActivedAssist == 0)
                {
                    return "是";
                }
                return "否";
            }
        }

        /// <summary>
        /// 责任重新判责原因
        /// </summary>
        public int? ActiveAssistReason
        {
            get { return m_activeAssistReason; }
            set { m_activeAssistReason = value; }
        }

        /// <summary>
        /// 升级处理结果
        /// </summary>
        public List<ComplaintStationAssistInfo> ActiveAssistList
        {
            // Returns the stored list itself, not a copy, so a caller that adds or removes items
            // changes this object's list.
            get { return m_activeAssistList; }
            set { m_activeAssistList = value; }
        }

        /// <summary>
        /// 站点一级回复内容
        /// </summary>
        public string ReplyContent
        {
            get { return m_replyContent; }
            set { m_replyContent = value; }
        }

        /// <summary>
        /// 整改错误类型 1）录入错误；2）服务态度；3）工作敷衍 4）判责错误
        /// </summary>
        public int? CorrectErrorType
        {
            get { return _correctErrorType; }
            set { _correctErrorType = value; }
        }
        /// <summary>
        /// 责任类型1）主要责任 2）次要责任3）免责
        /// </summary>
        public int? StationDutyType
        {
            // StationDutyTypeName reads this value, so changing it changes that label on the next
            // read.
            get { return _stationDutyType; }
            set { _stationDutyType = value; }
        }

        public string StationDutyTypeName
        {
            get
            {
                // Maps 0 to 主要责任, 1 to 次要责任, and everything else to 无, including null and 2. Each
                // branch returns a fixed literal.
                if (StationDutyType == 0)
                {
                    return "主要责任";
                }
                else if (StationDutyType == 1)
                {
                    return "次要责任";
                }
                else
                {
                    return "无";
                }
            }
        }

        /// <summary>
        /// 责任回复类型（1-无责回复 2-有责回复）
        /// </summary>
        public int? DutyReplyType
        {
            // Stored as given; nothing here ties DutyReplyType to DutyReplyTime or requires both
            // to be set together.
            get { return _dutyReplyType; }
            set { _dutyReplyType = value; }
        }
        /// <summary>
        /// 责任回复时间
        /// </summary>
        public System.DateTime? DutyReplyTime
        {
            get { return _dutyReplyTime; }
            set { _dutyReplyTime = value; }
        }
        /// <summary>
        /// 申报处理结果
        /// </summary>
        public string DeclareState { get; set; }
        /// <summary>
        /// 审核结果
        /// </summary>
        public int? ApproveStatus { get; set; } 
        
        #region 客户信赖

        /// <summary>
        /// 协办比例
        /// </summary>
        public int? AssistPercent { get; set; }

        #endregion

        /// <summary>
        /// 投诉  内部：协办比例  外部：申报处理结果  
        /// </summary>
        public string AssistPercentValue
        {
            get
            {
                // The null check matters because a null int? concatenated with "%" yields "%"
                // alone. Returning "" here keeps an unset percentage blank.
                if (AssistPercent == null)
                {
                    return "";
                }
                // Zero is shown as "0" with no percent sign, while 40 becomes "40%".
                if (AssistPercent == 0)
                {
                    return "0";
                }
                // Any non-null, non-zero value gets "%" appended with no clamping, so -5 gives
                // "-5%" and 150 gives "150%".
                return AssistPercent + "%";
            }
        }

        /// <summary>
        /// 审核说明
        /// </summary>
        public string ApproveDesc { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public System.DateTime? ApproveTime { get; set; }

        /// <summary>
        /// 多重投诉：表示当前站点要求回复的问题类型名称，例如：操作——实物破损
        /// </summary>
        public string complaintBigTypeName { get; set; }
        /// <summary>
        /// 多重投诉：表示当前站点要求回复的问题类型名称，例如：操作
        /// </summary>
        public string complaintBigTypeCode { get; set; }
        /// <summary>
        /// 多重投诉：表示当前站点要求回复的问题类型名称，例如：实物破损
        /// </summary>
        public string complaintSmallTypeName { get; set; }
        /// <summary>
        /// 多重投诉：表示当前站点要求回复的问题类型名称，例如：实物破损
        /// </summary>
        public string complaintSmallTypeCode { get; set; }
        /// <summary>
        /// 多重投诉：表示当前站点要求回复的问题类型名称，例如：操作——实物破损
        /// </summary>
        public List<Dictionary<string, object>> complaintTypeSplitList { get; set; }

        /// <summary>
        /// 集中处理网点名称
        /// </summary>
        public string CentralizeAreaName { get; set; }

        /// <summary>
        /// 集中处理网点编码
        /// </summary>
        public string CentralizeAreaCode { get; set; }

        /// <summary>
        /// 是否外呼
        /// </summary>
        public int? HaveOutCall { get; set; }
        
        /// <summary>
        /// 外呼时间
        /// </summary>
        public System.DateTime? OutCallTime { get; set; }
        
        /// <summary>
        /// 是否有效通话
        /// </summary>
        public int? IsValidConnect { get; set; }

        /// <summary>
        /// 通话时间
        /// </summary>
        public System.DateTime? PhoneConnectTime { get; set; }

        #endregion
    }
}
