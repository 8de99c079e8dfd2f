/*
 * Processing states of a complaint record, numbered as plain integers rather than in flow order.
 * The first block, 20 to 130, carries display text. From 131 to 215 runs a block of undescribed
 * names numbered one apart. From 216 to 250 come Chinese identifiers that repeat their own
 * descriptions. Several descriptions and several spellings appear on more than one member under
 * different numbers, so code that compares states must name the exact member it means.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉处理信息表
    /// </summary>
    public enum ComplaintProcessStatus
    {
        /// <summary>
        /// 等待审核
        /// </summary>
        [EnumDescription("等待审核")]
        WaitAudit = 20,

        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 30,

        /// <summary>
        /// 已回复第三方
        /// </summary>
        [EnumDescription("已回复第三方")]
        ReplayToCaiNiao = 35,

        /// <summary>
        /// 申请完结
        /// </summary>
        [EnumDescription("申请完结")]
        ApplyFinish = 40,

        ///<summary>
        /// 系统申请完结
        /// </summary>
        [EnumDescription("系统申请完结")]
        SystemApplyFinish = 45,

        /// <summary>
        /// 已驳回
        /// </summary>
        [EnumDescription("已驳回")]
        Repeal = 50,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Finish = 60,

        /// <summary>
        /// 系统完结
        /// </summary>
        [EnumDescription("系统完结")]
        SysFinish = 65,

        /// <summary>
        /// 无效投诉
        /// </summary>
        [EnumDescription("无效投诉")]
        Reject = 70,

        /// <summary>
        /// 菜鸟小二已回复
        /// </summary>
        [EnumDescription("菜鸟已回复")]
        CaiNiaoReplay = 80,

        /// <summary>
        /// 客服已回复邮政(平台回复菜鸟)（融合版新增）
        /// </summary>
        [EnumDescription("已回复邮政")]
        AlreadyReply = 90,
        /// <summary>
        /// 邮政已结案（融合版新增）
        /// </summary>
        [EnumDescription("邮政已结案")]
        PostComplete = 100,
        /// <summary>
        /// 未处理（融合版新增）
        /// </summary>
        [EnumDescription("未处理")]
        Untreated = 110,

        /// <summary>
        /// 菜鸟小二已回复商家
        /// </summary>
        [EnumDescription("已回复商家")]
        ReplyCaiNiaoShangJia = 120,

        /// <summary>
        /// 商家申请完结
        /// </summary>
        [EnumDescription("申请商家完结")]
        CaiNiaoShangJiaComplete = 130,
        /// <summary>
        /// Members 131 to 215 are listed in ordinal name order and numbered consecutively from
        /// here. None of them has an EnumDescription attribute. Placing a new name alphabetically
        /// and renumbering would change which member every later integer maps to, so a new member
        /// needs a fresh value after 250.
        /// </summary>
        ADDED = 131,
        Appealing = 132,
        Assist = 133,
        Audit = 134,
        /// <summary>
        /// BACK (135) and Back (136) differ only in case. So do CANCEL/Cancel,
        /// PROCESSING/Processing, REJECT/Reject and REPEAL/Repeal elsewhere in this enum. A
        /// case-insensitive name parse can land on either member of such a pair.
        /// </summary>
        BACK = 135,
        Back = 136,
        CANCEL = 137,
        CLOSE = 138,
        CLOSE1 = 139,
        COMPLAINED = 140,
        COMPLAINT_PROCESS_PROCESSING = 141,
        COMPLAINT_PROCESS_REJUDGE = 142,
        /// <summary>
        /// The suffixes 20 to 70 are not the values. COMPLAINT_PROC_STATUS_20 is 143 and
        /// COMPLAINT_PROC_STATUS_70 is 148, so casting 20 to this enum yields WaitAudit, not this
        /// member.
        /// </summary>
        COMPLAINT_PROC_STATUS_20 = 143,
        COMPLAINT_PROC_STATUS_30 = 144,
        COMPLAINT_PROC_STATUS_40 = 145,
        COMPLAINT_PROC_STATUS_50 = 146,
        COMPLAINT_PROC_STATUS_60 = 147,
        COMPLAINT_PROC_STATUS_70 = 148,
        COMPLAINT_SUSPENDED = 149,
        CSReply = 150,
        Cancel = 151,
        Canceled = 152,
        Central = 153,
        CheckClose = 154,
        Closed = 155,
        Cold = 156,
        Complaint = 157,
        ComplaintClose = 158,
        Complete = 159,
        Completed = 160,
        DISPATCH = 161,
        DealComplete = 162,
        Dealing = 163,
        DeptCompleted = 164,
        DownAcceptMsg = 165,
        DownBackNoSatisfied = 166,
        END = 167,
        FILED = 168,
        FindGoods = 169,
        /// <summary>
        /// Finished (170) is a separate value from Finish (60); a check written against one does
        /// not match the other.
        /// </summary>
        Finished = 170,
        FinishedCommunicate = 171,
        FirstAccept = 172,
        FormalComplaint = 173,
        HANDLED = 174,
        HandleMsg = 175,
        HeadCompleted = 176,
        Hectoring = 177,
        INCENTIVE_SCORE = 178,
        INVALID = 179,
        InTransit = 180,
        LATERCANCEL = 181,
        ManualInvalid = 182,
        NOVALIDATE = 183,
        NoApply = 184,
        NotOut = 185,
        NotifyKf = 186,
        PROCESSED = 187,
        PROCESSING = 188,
        PendingMsg = 189,
        ProcessClosed = 190,
        Processed = 191,
        ProcessingMsg = 192,
        Progressing = 193,
        REJECT = 194,
        REPEAL = 195,
        RETURN = 196,
        RegistrationMsg = 197,
        Rejected = 198,
        SUBMIT_ORDER = 199,
        Save = 200,
        SendDown = 201,
        Settle = 202,
        StationCompleted = 203,
        TIMEOUT = 204,
        TIMEOUTPROCESSED = 205,
        UNRESOLVED = 206,
        UNRESOLVED_COMPLAINT_RETURN = 207,
        UNRESOLVED_COMPLAINT_TO_OTHER = 208,
        VALIDATED = 209,
        VerificationMessageEnd = 210,
        WaitChoose = 211,
        WaitCommitFiling = 212,
        WaitforAllStaffDetail = 213,
        WaitforTeamverification = 214,
        WatiVerify = 215,
        /// <summary>
        /// The Chinese-named members from 216 to 250 repeat text already used above. 处理中 (218)
        /// shares its description with Processing (30), and 已驳回 (236) shares its description with
        /// Repeal (50), so turning a description back into a member has two candidates.
        /// </summary>
        [EnumDescription("修改重派")]
        修改重派 = 216,
        [EnumDescription("前台申请赔偿")]
        前台申请赔偿 = 217,
        /// <summary>
        /// Compare with Processing (30) and PROCESSING (188): three members with three different
        /// integers.
        /// </summary>
        [EnumDescription("处理中")]
        处理中 = 218,
        [EnumDescription("处理完成")]
        处理完成 = 219,
        [EnumDescription("已作废")]
        已作废 = 220,
        [EnumDescription("已办结")]
        已办结 = 221,
        [EnumDescription("已反馈")]
        已反馈 = 222,
        [EnumDescription("已受理")]
        已受理 = 223,
        [EnumDescription("已回访")]
        已回访 = 224,
        [EnumDescription("已处理")]
        已处理 = 225,
        [EnumDescription("已处理已反馈")]
        已处理已反馈 = 226,
        [EnumDescription("已处理未完成")]
        已处理未完成 = 227,
        [EnumDescription("已完成")]
        已完成 = 228,
        [EnumDescription("已接单")]
        已接单 = 229,
        [EnumDescription("已接单待处理")]
        已接单待处理 = 230,
        [EnumDescription("已撤回")]
        已撤回 = 231,
        [EnumDescription("已撤消")]
        已撤消 = 232,
        [EnumDescription("已改派")]
        已改派 = 233,
        [EnumDescription("已登记")]
        已登记 = 234,
        [EnumDescription("已退回")]
        已退回 = 235,
        [EnumDescription("已驳回")]
        已驳回 = 236,
        [EnumDescription("待下发")]
        待下发 = 237,
        [EnumDescription("待反馈")]
        待反馈 = 238,
        [EnumDescription("待受理")]
        待受理 = 239,
        [EnumDescription("待审核")]
        待审核 = 240,
        [EnumDescription("待指派")]
        待指派 = 241,
        [EnumDescription("报表同步中")]
        报表同步中 = 242,
        [EnumDescription("撤销")]
        撤销 = 243,
        [EnumDescription("未受理")]
        未受理 = 244,
        [EnumDescription("未回复")]
        未回复 = 245,
        [EnumDescription("未申请完成")]
        未申请完成 = 246,
        [EnumDescription("正常终止")]
        正常终止 = 247,
        [EnumDescription("求助终止")]
        求助终止 = 248,
        [EnumDescription("终结")]
        终结 = 249,
        /// <summary>
        /// 驳回 (250) is distinct from 已驳回 (236), REJECT (194) and Reject (70), and it is the highest
        /// value in the enum.
        /// </summary>
        [EnumDescription("驳回")]
        驳回 = 250
    }
}
