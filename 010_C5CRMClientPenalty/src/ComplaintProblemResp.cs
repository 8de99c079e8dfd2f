/*
 * Holds one complaint as a flat set of properties, plus the nested objects b (BigProblemResp), s,
 * sc and cl (CrmClaimRecordResponse) and a list of ComplaintStationResp entries for the stations
 * involved. Several properties are derived rather than stored: the b* and bSmall* names copy a
 * field from a nested object or give null when it is absent, orderStateFinal prefers the claim
 * record's order state, and the isCheck and checkTimeOut helpers turn raw strings into flags.
 * Derived values read the nested objects on every get, so they follow whatever was assigned last.
 * Only lastReplyUserInfo keeps its own backing value.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// Most values are strings, even times, counts and flags, while several ids, states and counts
    /// are Nullable&lt;int&gt; and stay null until assigned.
    /// </summary>
    public class ComplaintProblemResp
    {
        public string customerAllName { get; set; }
        public string customerCode { get; set; }
        //追责记录
        public CrmClaimRecordResponse cl { get; set; }
        //新增单号状态：1正向单号、2是预分配单号
        public Nullable<int> newWayBillState { get; set; }
        public Nullable<int> wantedState { get; set; }
        /// <summary>
        /// 受理网点编码
        /// </summary>
        public string acceptStationCode { get; set; }
        /// <summary>
        /// 受理工号
        /// </summary>
        public string acceptUserCode { get; set; }
        /// <summary>
        /// 受理人工号前缀
        /// </summary>
        public string acceptUserMark { get; set; }
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string acceptUserName { get; set; }
        /// <summary>
        /// 投诉单申诉次数
        /// </summary>
        public string appealCount { get; set; }
        /// <summary>
        /// 申诉状态(3个状态)
        /// 用于 待处理投诉 （0未申诉,1申诉中,2客服受理通过）、历史投诉（0未申诉,1申诉中,2已查看）
        /// </summary>
        public string appealStatus { get; set; }

        public string arbitrationFlag { get; set; }
        /// <summary>
        /// 关联大问题类
        /// </summary>
        public BigProblemResp b { get; set; }

        /// <summary>
        /// 是否有效首次回复
        /// </summary>
        public string bFirstReplyEffective
        {
            // Reads b on every get, so the result follows any later change to b.
            get 
            {
                // A complaint without a linked big problem yields null instead of throwing.
                if (b != null)
                {
                    return b.firstReplyEffective;
                }
                return null;
            }
            // The setter ignores every assignment, so deserializing a value into this property has
            // no effect and the value always comes from b.
            set { }
        }

        /// <summary>
        /// 停表时长
        /// </summary>
        public string bCaseDuration
        {
            // Follows the same pattern as bFirstReplyEffective but reads b.caseDuration.
            get
            {
                if (b != null)
                {
                    return b.caseDuration;
                }
                // Returns null when b is missing, which a caller cannot tell apart from b holding
                // a null caseDuration.
                return null;
            }
            set { }
        }

        /// <summary>
        /// 网络问题类型
        /// </summary>
        public string bBigProblemName
        {
            // Reads b.problemName and does not depend on the stored bigProblemName below, so the
            // two can disagree.
            get
            {
                if (b != null)
                {
                    return b.problemName;
                }
                return null;
            }
            set { }
        }
        /// <summary>
        /// 问题来源
        /// </summary>
        public string problemSource { get; set; }

        /// <summary>
        /// 网络问题类型ID
        /// </summary>
        public Nullable<int> bigProblemId { get; set; }
        /// <summary>
        /// 网络问题类型
        /// </summary>
        public string bigProblemName { get; set; }
         /// <summary>
        /// 追责状态:0未追责1追责中2追责打回3应追未追
        /// </summary>
        public string claimState { get; set; }
        /// <summary>
        /// 追责时间
        /// </summary>
        public string claimTime { get; set; }
        /// <summary>
        /// 疑似价值
        /// </summary>
        public string claimValue { get; set; }
        /// <summary>
        /// 投诉详情
        /// </summary>
        public string complaintContent { get; set; }

        /// <summary>
        /// 投诉次数
        /// </summary>
        public Nullable<int> complaintCount { get; set; }
        /// <summary>
        /// 投诉省编码
        /// </summary>
        public string complaintProvCode { get; set; }
        /// <summary>
        /// 投诉省名称
        /// </summary>
        public string complaintProvName { get; set; }
        /// <summary>
        /// 投诉系数
        /// </summary>
        public string complaintScalar { get; set; }
        /// <summary>
        /// 投诉来源ID
        /// </summary>
        public Nullable<int> complaintSourceId { get; set; }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public string complaintSourceName { get; set; }
        /// <summary>
        /// 投诉网点编码
        /// </summary>
        public string complaintStationCode { get; set; }
        /// <summary>
        /// 投诉网点名称
        /// </summary>
        public string complaintStationName { get; set; }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public string complaintTime { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public Nullable<int> complaintType { get; set; }
        /// <summary>
        /// 受理网点编码
        /// </summary>
        public string complaintUserCode { get; set; }
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string complaintUserName { get; set; }
        /// <summary>
        /// 投诉人类型
        /// </summary>
        public Nullable<int> complaintUserType { get; set; }

        /// <summary>
        /// 反馈完成时间
        /// </summary>
        public string completeTime { get; set; }
        /// <summary>
        /// The creation audit fields are plain strings, and createTime is never parsed here.
        /// </summary>
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        ///客户姓名
        public string customerName { get; set; }
        public string customerOtherphone { get; set; }
        public string customerSex { get; set; }
        public string customerTel { get; set; }
        /// <summary>
        /// 处理结果查询
        /// </summary>
        public string decisionResult { get; set; }
        /// <summary>
        /// This deleteTag is a Nullable&lt;int&gt;, while BigProblemResp.deleteTag is a string.
        /// </summary>
        public Nullable<int> deleteTag { get; set; }
        /// <summary>
        /// 责任第一次处理时间
        /// </summary>
        public string dutyFirstReplyTime { get; set; }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string dutyProcessStationCode { get; set; }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string dutyProcessUserCode { get; set; }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string dutyProcessUserName { get; set; }
        public string dutyRpocessDate { get; set; }
        /// <summary>
        /// 认责状态:0未处理1已退回需修改2已确认责任
        /// </summary>
        public Nullable<int> dutyState { get; set; }

        /// <summary>
        /// 物品类型
        /// </summary>
        public Nullable<int> goodsType { get; set; }
        /// <summary>
        /// 物品大致价值：0~1000
        /// </summary>
        public string goodsValue { get; set; }
        /// <summary>
        /// This id is a string, while BigProblemResp.id is a Nullable&lt;int&gt;.
        /// </summary>
        public string id { get; set; }
        public Nullable<int> insuredflag { get; set; }
        public string isApplyAssist { get; set; }
        /// <summary>
        /// 是否立案
        /// </summary>
        public Nullable<int> isClaimOrder { get; set; }
        /// <summary>
        /// 是否有惩罚单
        /// </summary>
        public Nullable<int> isPunish { get; set; }
        public string isRemove { get; set; }
        public string isSendCalderen { get; set; }
        /// <summary>
        /// 是否二次投诉0不是二次投诉1是二次投诉
        /// </summary>
        public string isTwiceComplaint { get; set; }
        /// <summary>
        /// This Nullable&lt;int&gt; sits beside the string lastReplyStationCode, and
        /// lastReplyUserInfo tests only the code, never this value.
        /// </summary>
        public Nullable<int> lastReplyStation { get; set; }
        /// <summary>
        /// 最后回复网点编码
        /// </summary>
        public string lastReplyStationCode { get; set; }
        public string lastReplyStationName { get; set; }
        public string lastReplyTime { get; set; }
        public string lastReplyUserCode { get; set; }
        public string lastReplyUserName { get; set; }
        public string lastTreaterCode { get; set; }
        public string lastTreaterName { get; set; }
        public string lastTreaterType { get; set; }
        public string officeCode { get; set; }
        public string officeName { get; set; }
        public string orderChannelCode { get; set; }
        public string orderChannelName { get; set; }
        public string orderNo { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public Nullable<int> orderState { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public Nullable<int> orderStateFinal 
        {
            // The property has no setter, so it is read-only and a deserializer cannot fill it.
            get
            {
                // Nullable<int>.Equals(1) is true only when isClaimOrder holds the value 1. A null
                // or any other number skips the claim record.
                if (isClaimOrder.Equals(1))
                {
                    // The claim's order state wins only when cl exists and has a value. For
                    // example, isClaimOrder 1 with cl.orderState 5 and orderState 2 gives 5. With
                    // cl null it gives 2. With isClaimOrder 0 it gives 2 even if cl.orderState is
                    // 5.
                    if (cl != null && cl.orderState.HasValue)
                    {
                        return cl.orderState;
                    }
                }
                // When the claim record does not apply, the complaint's own orderState is
                // returned, null included.
                return orderState;
            }
        }
        /// <summary>
        /// 决策结果
        /// </summary>
        public string originalDecisionResult { get; set; }
        public string parentStationCode { get; set; }
        public string parentStationName { get; set; }
        public string pointOrderTime { get; set; }
        public string postCompleteTime { get; set; }
        public Nullable<int> priorLevel { get; set; }
        /// <summary>
        /// 处理网点编码
        /// </summary>
        public string processStationCode { get; set; }
        public string processTime { get; set; }
        /// <summary>
        /// 处理工号
        /// </summary>
        public string processUserCode { get; set; }
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string processUserName { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string productType { get; set; }
        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string productTypeName { get; set; }
        /// <summary>
        /// 质检状态
        /// </summary>
        public Nullable<int> qualityState { get; set; }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string receiveAddress { get; set; }
        /// <summary>
        /// 收货单位
        /// </summary>
        public string receiveCompany { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string receiveUserName { get; set; }
        /// <summary>
        /// 收件网点联系方式
        /// </summary>
        public string receiveUserTel { get; set; }
        /// <summary>
        /// 登记号码
        /// </summary>
        public string registerCode { get; set; }
        /// <summary>
        /// 登记网点编码
        /// </summary>
        public string registerStationCode { get; set; }
        public string registerStationType { get; set; }
        /// <summary>
        /// 登记人编码
        /// </summary>
        public string registerUserCode { get; set; }
        /// <summary>
        /// 登记人姓名
        /// </summary>
        public string registerUserName { get; set; }
        public string rejectReason { get; set; }
        public string remark { get; set; }
        public Nullable<int> reminders { get; set; }
        public string repealReason { get; set; }
        public string returnResolvedStatus { get; set; }
        /// <summary>
        /// 关联小问题类
        /// </summary>
        public SmallProblemResp s { get; set; }
        /// <summary>
        /// 网络小问题名称
        /// </summary>
        public string bSmallProblemName
        {
            // Reads s.problemName on each get and gives null when no small problem is linked. The
            // setter discards any value.
            get {
                if (s != null)
                {
                    return s.problemName;
                }
                return null;
            }
            set { }  
        }
        /// <summary>
        /// 关联小问题子类
        /// </summary>
        public SmallChildProblemResp sc { get; set; }
        /// <summary>
        /// 网络小问题名称
        /// </summary>
        public string bSmallChildProblemName
        {
            // Works like bSmallProblemName but reads sc, so the two names come from different
            // nested objects.
            get
            {
                if (sc != null)
                {
                    return sc.problemName;
                }
                return null;
            }
            set { }
        }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string sendAddress { get; set; }
        /// <summary>
        /// 发货单位
        /// </summary>
        public string sendCompany { get; set; }
        public string sendCalderenRemark { get; set; }
        public Nullable<int> serviceAttitudeCount { get; set; }
        /// <summary>
        /// 小问题子类ID
        /// </summary>

        public Nullable<int> smallChildProblemId { get; set; }
        /// <summary>
        /// 小问题子类
        /// </summary>
        public string smallChildProblemName { get; set; }
        /// <summary>
        /// 小问题大类ID
        /// </summary>
        public Nullable<int> smallProblemId { get; set; }
        /// <summary>
        /// 问题类型
        /// </summary>
        public string smallProblemName { get; set; }
        public Nullable<int> stateId { get; set; }
        public string stationIsFirstReply { get; set; }
        /// <summary>
        /// 责任网点
        /// </summary>
        public List<ComplaintStationResp> stationResponseList { get; set; }
        public string taobaoValue { get; set; }
        public string telRecordId { get; set; }
        /// <summary>
        /// 超时时间
        /// </summary>
        public string timeoutDate { get; set; }
        /// <summary>
        /// 超时状态:0按时1超时
        /// </summary>
        public string timeoutStatus { get; set; }
        public string typeCode { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
        public string upgradeToNorrarelTime { get; set; }
        /// <summary>
        /// 是否上传监控 0未上传 1已上传
        /// </summary>
        public string uploadMsg { get; set; }
        /// <summary>
        /// 上传监控结果 上传监控成功 上传监控失败
        /// </summary>
        public string uploadStatus { get; set; }

        /// <summary>
        /// 完成人CODE
        /// </summary>
        public string completeUserCode { get; set; }
        /// <summary>
        /// 完成人NAME
        /// </summary>
        public string completeUserName { get; set; }
        /// <summary>
        /// 完成人网点CODE
        /// </summary>
        public string completeStationCode { get; set; }
        /// <summary>
        /// 完成人网点NAME
        /// </summary>
        public string completeStationName { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 处理网点NAME
        /// </summary>
        public string processStationName { get; set; }

        /// <summary>
        /// Backing value for lastReplyUserInfo. It is returned only when lastReplyStationCode is
        /// null or empty, and it is kept while the computed form is shown.
        /// </summary>
        private string m_lastReplyUserInfo;
        /// <summary>
        /// 最后处理人信息
        /// </summary>
        public string lastReplyUserInfo
        {
            get
            {
                // The test is on the station code, while the result is built from the user code
                // and name. Null user fields concatenate as empty strings, so a station code with
                // no user data returns "：" alone.
                if (!string.IsNullOrEmpty(lastReplyStationCode))
                {
                    // Joins code and name with a full-width colon, so code "u1" and name "n1" give
                    // "u1：n1".
                    return lastReplyUserCode + "：" + lastReplyUserName;
                }
                else
                {
                    // Falls back to whatever value was last assigned, or null if none was.
                    return m_lastReplyUserInfo;
                }
            }
            set
            {
                // An assigned value is stored but shows only while lastReplyStationCode is null or
                // empty.
                m_lastReplyUserInfo = value;
            }

        }

        /// <summary>
        /// 首次回复时效倒计时
        /// </summary>
        public string firstStationReplyTimeout { get; set; }

        /// <summary>
        /// 处理时效剩余时间
        /// </summary>
        public string processTimeout { get; set; }

        /// <summary>
        /// 是否需要处理人审核
        /// </summary>
        public string isCheck { get; set; }

        /// <summary>
        /// 是否需要处理人审核
        /// </summary>
        public string isCheckValue 
        {
            get {
                // A null isCheck defaults to "1". An empty string is not defaulted and is returned
                // as it is.
                if (isCheck == null)
                {
                    return "1";
                }
                else
                    return isCheck;
            }
            // The setter discards assignments, so isCheckValue always reflects isCheck.
            set {}
        }
        /// <summary>
        /// 审核超时剩余时间
        /// </summary>
        public string checkTimeOut { get; set; }
        /// <summary>
        /// Turns the remaining review time in checkTimeOut into a flag: 0 while time remains, 1
        /// otherwise. The setter discards values.
        /// </summary>
        public Nullable<int> isCheckTimeOut {
            get 
            { 
                // A null checkTimeOut counts as timed out and returns 1.
                if (checkTimeOut!=null)
                {
                    // When checkTimeOut is not null it must parse as an Int32. For example, "15"
                    // gives 0, while "0" and "-3" give 1. A non-numeric or out-of-range string
                    // makes Convert.ToInt32 throw FormatException or OverflowException out of the
                    // getter.
                    if (Convert.ToInt32(checkTimeOut) > 0)
                    {
                        return 0;
                    }
                    else if (Convert.ToInt32(checkTimeOut) == 0)
                    {
                        return 1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                    return 1;
            }
            set { }
        }
        /// <summary>
        /// 审核时第一次处理时间
        /// </summary>
        public string checkFirstReplyTime { get; set; }

        /// <summary>
        /// 审核提交时间
        /// </summary>
        public string checkUpdateTime { get; set; }
    }

    /// <summary>
    /// Describes one station's part in a complaint, as held in
    /// ComplaintProblemResp.stationResponseList. It covers assist requests, appeal status,
    /// liability codes, processing fields and several Nullable&lt;int&gt; flags.
    /// </summary>
    public class ComplaintStationResp
    {
        /// <summary>
        /// 上级网点编码
        /// </summary>
        public string fatherLevelCode { get; set; }
        public string acceptAssistStationCode { get; set; }
        /// <summary>
        /// This appealStatus is a Nullable&lt;int&gt;, while ComplaintProblemResp.appealStatus is a
        /// string.
        /// </summary>
        public Nullable<int> appealStatus { get; set; }
        public string applyAssistStationCode { get; set; }
        public string applyAssistTime { get; set; }
        public string applyAssistUserCode { get; set; }
        public string applyAssistUserName { get; set; }
        public Nullable<int> complaintFlag { get; set; }
        public string complaintId { get; set; }
        public string complaintStationCode { get; set; }
        public string complaintTime { get; set; }
        public string createStationName { get; set; }
        public string createTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public Nullable<int> deleteTag { get; set; }
        /// <summary>
        /// 上级网点编码
        /// </summary>
        public string fatherLevelId { get; set; }
        public string firstReplyTime { get; set; }
        /// <summary>
        /// This is the station entry's own id, and complaintId links the entry back to its
        /// complaint.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 不可抗拒原因
        /// </summary>
        public Nullable<int> irresistibleReason { get; set; }
        public string isActivedAssist { get; set; }
        /// <summary>
        /// This is a Nullable&lt;int&gt;, while the complaint-level isApplyAssist is a string.
        /// </summary>
        public Nullable<int> isApplyAssist { get; set; }
        /// <summary>
        /// 是否需要强制调度
        /// </summary>
        public Nullable<int> isHandle { get; set; }
        /// <summary>
        /// 是否需要处理人审核
        /// </summary>
        public Nullable<int> isCheck { get; set; }
        public string liablityManageCode { get; set; }
        /// <summary>
        /// 责任片区编码(区域)
        /// </summary>
        public string liablityProvinceCode { get; set; }
        public string liablityStationCode { get; set; }
        public string processStationCode { get; set; }
        public string processTime { get; set; }
        public string processUserCode { get; set; }
        public string processUserName { get; set; }
        public Nullable<int> registerStationFlag { get; set; }
        public string remark { get; set; }
        public Nullable<int> reminders { get; set; }
        public Nullable<int> sendStationFlag { get; set; }
        /// <summary>
        /// This serviceAttitudeCount is a string, but on ComplaintProblemResp it is a
        /// Nullable&lt;int&gt;.
        /// </summary>
        public string serviceAttitudeCount { get; set; }
        public Nullable<int> setUpFlag { get; set; }
        public string stationType { get; set; }
        public Nullable<int> transportReason { get; set; }
        public Nullable<int> unclearDuty { get; set; }
        public string updateStationName { get; set; }
        public string updateTime { get; set; }
        public string updateUserCode { get; set; }
        public string updateUserName { get; set; }
    }
}
