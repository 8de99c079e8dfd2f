using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// The numbers here are stored and compared, so keep existing values when adding members.
    /// EnumDescription supplies the display text.
    /// </summary>
    public enum ArbitrationPerfectType
    {
        /// <summary>
        ///  人工
        /// </summary>
        [EnumDescription("人工补充完整")]
        Artificial = 1,
        /// <summary>
        /// 智能
        /// </summary>
        [EnumDescription("智能获取完整")]
        Intelligence = 2,
        /// <summary>
        /// 获取不全
        /// </summary>
        [EnumDescription("获取不全")]
        Value = 3,
        COMPENSATING = 4,
        INCLUDE_TAPE_TYPE = 5,
        NEW = 6
    }

    /// <summary>
    /// Values 1 to 11 identify where an arbitration was reported. Append new channels rather than
    /// renumbering.
    /// </summary>
    public enum ArbitrationApplyChannel
    {
        /// <summary>
        ///  传统
        /// </summary>
        [EnumDescription("传统仲裁")]
        Report = 1,
        /// <summary>
        /// 公诉延误转遗失
        /// </summary>
        [EnumDescription("公诉延误转遗失")]
        ToLost = 2,
        /// <summary>
        /// 公诉遗失转延误
        /// </summary>
        [EnumDescription("公诉遗失转延误")]
        ToDelay = 3,
        /// <summary>
        /// 网点管家app上报
        /// </summary>
        [EnumDescription("网点管家app上报")]
        KehuApp=4,
        /// <summary>
        /// 行者小件员上报
        /// </summary>
        [EnumDescription("行者小件员上报")]
        SmallClerk=5,
        /// <summary>
        /// 快速赔付类型修改产生
        /// </summary>
        [EnumDescription("快速赔付转类型")]
        FastChangeType=6,
        /// <summary>
        /// 客户管家产解-客户管家页面上方
        /// </summary>
        [EnumDescription("客户管家界面上报")]
        CustomPageReport=7,
        /// <summary>
        /// 客户管家产解-圆钉专属群上报
        /// </summary>
        [EnumDescription("客户管家圆钉专属群上报")]
        CustomRoundNailReport = 8,

        /// <summary>
        /// 网点管家GPT（APP上报）
        /// </summary>
        [EnumDescription("网点管家GPT(APP上报)")]
        WDGJ_GPT_APP=9,
        /// <summary>
        /// 网点管家GPT（pc上报）
        /// </summary>
        [EnumDescription("网点管家GPT(PC上报)")]
        WDGJ_GPT_PC = 10,
        /// <summary>
        /// 驾驶舱GPT（APP上报）
        /// </summary>
        [EnumDescription("驾驶舱GPT(APP上报")]
        JSC_GPT_APP = 11,
    }

    /// <summary>
    /// Values are not sequential and are not in order: 99, 102, 81, 61, 62, 91, 31, 21, 10. Lookups
    /// must go by value, not by position.
    /// </summary>
    public enum AccurateArrivalVipType
    {
        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        QiTa = 99,
        /// <summary>
        /// 一票多件
        /// </summary>
        [EnumDescription("一单多件")]
        YiPiaoDuoJian = 102,
        /// <summary>
        /// 同城特快
        /// </summary>
        [EnumDescription("同城特快")]
        TCT = 81,
        /// <summary>
        /// 抖音保障
        /// </summary>
        [EnumDescription("抖音保障")]
        VDY=61,
        /// <summary>
        /// 快手保障
        /// </summary>
        [EnumDescription("快手保障")]
        VKS = 62,
        /// <summary>
        /// 航空件
        /// </summary>
        [EnumDescription("航空件")]
        HKJ = 91,
        /// <summary>
        /// VIP
        /// </summary>
        [EnumDescription("VIP")]
        VIP=31,
        /// <summary>
        /// 圆准达
        /// </summary>
        [EnumDescription("圆准达")]
        Yuan=21,
        /// <summary>
        /// 散单
        /// </summary>
        [EnumDescription("散单")]
        SD = 10,
    }

    /// <summary>
    /// 超时赔偿
    /// </summary>
    public enum ArbitrationWorryState
    {
        /// <summary>
        /// 预赔付待发件方完善
        /// </summary>
        [EnumDescription("预赔付待发件方完善")]
        InApplication = 1,
        /// <summary>
        /// 已赔付待发件方确认
        /// </summary>
        [EnumDescription("已赔付待发件方确认")]
        ToBeConfirmed = 2,
        /// <summary>
        /// 正式上报
        /// </summary>
        [EnumDescription("正式上报")]
        Reporting = 3,
        /// <summary>
        /// 超时未完善系统撤销
        /// </summary>
        [EnumDescription("超时未完善系统撤销")]
        OvertimeRevoke = 4,
        /// <summary>
        /// 无责撤销申请中
        /// </summary>
        [EnumDescription("无责撤销申请中")]
        RevokeApply =5,
        /// <summary>
        /// 同意完结
        /// </summary>
        [EnumDescription("同意完结")]
        End=6,
        /// <summary>
        /// 撤销完结
        /// </summary>
        [EnumDescription("撤销完结")]
        RevokeEnd=7,
        /// <summary>
        /// 超时未审核系统撤销
        /// </summary>
        [EnumDescription("超时未审核系统撤销")]
        AutomaticClosure=8,
        /// <summary>
        /// 超时不确认系统撤销
        /// </summary>
        [EnumDescription("超时未确认系统撤销")]
        OvertimeNotConfirmed=9,
        /// <summary>
        /// 发件方已完善
        /// </summary>
        [EnumDescription("发件方已完善")]
        ApplyStationPerfect=10,
        /// <summary>
        /// 发件方放弃完结
        /// </summary>
        [EnumDescription("放弃完结")]
        ApplyStationRemovk=11,
        /// <summary>
        /// 理赔完结
        /// </summary>
        [EnumDescription("理赔完结")]
        SettlementOfClaimsEnd=12,
        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销")]
        Revoke=13,
    }

    /// <summary>
    /// State codes are not contiguous. They run from 9 to 42 with gaps at 19, 22 and 24 to 26 and
    /// are declared out of order. Keep each number as it is, because stored records use these
    /// numbers.
    /// </summary>
    public enum ApplyState
    {
        /// <summary>
        /// 等待责任方确认
        /// </summary>
        [EnumDescription("等待责任方确认")]
        WaitForLiability = 30,
        /// <summary>
        /// 等待发件方确认
        /// </summary>
        [EnumDescription("等待发件方确认")]
        WaitForSend = 31,
        /// <summary>
        /// 责任方主动赔付完结
        /// </summary>
        [EnumDescription("责任方主动赔付完结")]
        LiabilityActivePF = 32,
        /// <summary>
        /// 待仲裁处理
        /// </summary>
        [EnumDescription("待仲裁处理")]
        WaitArbitrationHandle=33,
        /// <summary>
        /// 超时未处理赔付完结
        /// </summary>
        [EnumDescription("超时未处理赔付完结")]
        OvertimeUnprocessedEnd=34,
        /// <summary>
        /// 发件方撤销
        /// </summary>
        [EnumDescription("发件方撤销")]
        SendRevoke = 35,
        /// <summary>
        /// 同意改价完结
        /// </summary>
        [EnumDescription("同意改价完结")]
        SendAgreeWithEnd = 36,
        /// <summary>
        /// 超时不处理系统撤销
        /// </summary>
        [EnumDescription("超时不处理系统撤销")]
        SendTimeOutRevoke = 37,
        /// <summary>
        /// 待责任方退回
        /// </summary>
        [EnumDescription("待责任方退回")]
        waitLiabilityReturn = 38,
        /// <summary>
        /// 已退回系统撤销
        /// </summary>
        [EnumDescription("已退回系统撤销")]
        requrnRevoke = 39,
        /// <summary>
        /// 超时未退回赔付完结
        /// </summary>
        [EnumDescription("超时未退回赔付完结")]
        outTimeComplete = 40,
        /// <summary>
        /// 理赔完成撤销
        /// </summary>
        [EnumDescription("理赔完成撤销")]
        LiPeiWanJieRevoke = 41,
        /// <summary>
        /// 理赔完成发件方撤销
        /// </summary>
        [EnumDescription("理赔完成发件方撤销")]
        LiPeiWanJieSendRevoke = 42,

        /// <summary>
        /// 正式上报
        /// </summary>
        [EnumDescription("正式上报")]
        Reporting =11,
        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 12,
        /// <summary>
        /// 驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject = 13,
        /// <summary>
        /// 完成
        /// </summary>
        [EnumDescription("完成")]
        Complete = 14,
        /// <summary>
        /// 等待审批
        /// </summary>
        [EnumDescription("等待审批")]
        Approve = 15,
        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销")]
        Revoke=16,
        /// <summary>
        /// 理赔完成
        /// </summary>
        [EnumDescription("理赔完成")]
        ClaimsCompleted = 17,
        /// <summary>
        /// 等待分公司审核
        /// </summary>
        [EnumDescription("等待分公司审核")]
        WaitForCompany = 9,
        /// <summary>
        /// 审核未通过
        /// </summary>
        [EnumDescription("审核未通过")]
        AuditNotPass=10,
        /// <summary>
        /// 协商撤销
        /// </summary>
        [EnumDescription("协商撤销")]
        ConsultRevoke = 18,

        /// <summary>
        /// 协商驳回
        /// </summary>
        [EnumDescription("协商驳回")]
        ConsultReject = 20,

        /// <summary>
        /// 协商中
        /// </summary>
        [EnumDescription("协商中")]
        Consulting = 21,

        /// <summary>
        /// 协商系统撤销
        /// </summary>
        [EnumDescription("协商系统撤销")]
        SystemRevoke = 23,

        /// <summary>
        /// 同意结算
        /// </summary>
        [EnumDescription("同意结算")]
        Settlement = 27,

        /// <summary>
        /// 待发件方完善
        /// </summary>
        [EnumDescription("待发件方完善")]
        TobePerfected = 28,
        AFTER_SERVICE_REJECT_APPLY = 43,
        APPLY_ARBITRATION = 44,
        APPLY_ARBITRATION_ADDINFO = 45,
        APPLY_MATERIEL = 46,
        APPLY_MATERIEL_EXPRESSED = 47,
        APPLY_OPERATION_REVOKE = 48,
        APPLY_UNSPECIFIED_REJECT = 49,
        APPLY_WAIT_PAY_ARBITRATION = 50,
        APPLY_WAIT_PAY_ARBITRATION_ADDINFO = 51,
        AgreedReject = 52,
        Arbitrage = 53,
        ArbitrageOffice = 54,
        ArbitrationReply = 55,
        AuditReject = 56,
        DEFECT_ARBITRATION_REJECT = 57,
        InReview = 58,
        InReviewDelay = 59,
        InReviewNoReject = 60,
        InReviewReject = 61,
        IssueInStation = 62,
        IssueInStationCheck = 63,
        Pending = 64,
        Raise = 65,
        RejectForever = 66,
        RejectedAgain = 67,
        ReturnReply = 68,
        ReturnVisitFailure = 69,
        ReturnVisitPositive = 70,
        ReturnVisitReject = 71,
        ReviewDelayed = 72,
        Revoked = 73,
        TransferToFormal = 74,
        Unsolved = 75,
        [EnumDescription("处理中")]
        处理中 = 76,
        [EnumDescription("已提交上级")]
        已提交上级 = 77,
        [EnumDescription("已撤销")]
        已撤销 = 78,
        [EnumDescription("已自处理")]
        已自处理 = 79,
        [EnumDescription("已退回")]
        已退回 = 80,
        [EnumDescription("待抢单")]
        待抢单 = 81,
        [EnumDescription("待自处理")]
        待自处理 = 82,
        [EnumDescription("待退回")]
        待退回 = 83,
        [EnumDescription("新投诉")]
        新投诉 = 84,
        [EnumDescription("重新处理")]
        重新处理 = 85,
        [EnumDescription("问题件处理")]
        问题件处理 = 86,
        [EnumDescription("驳回待操作")]
        驳回待操作 = 87
    }
    /// <summary>
    /// The first appeal is 1 and the second appeal is 2.
    /// </summary>
    public enum AppealReportType
    {
        /// <summary>
        /// 一次申诉
        /// </summary>
        [EnumDescription("一次申诉")]
        Once = 1,
        /// <summary>
        /// 二次申诉
        /// </summary>
        [EnumDescription("二次申诉")]
        Twice = 2
    }


    /// <summary>
    /// Reward is 0, so an unset ArbitrationType field defaults to Reward.
    /// </summary>
    public enum ArbitrationType
    {
        /// <summary>
        /// 赔进
        /// </summary>
        [EnumDescription("赔进")]
        Reward = 0,
        /// <summary>
        /// 赔出
        /// </summary>
        [EnumDescription("赔出")]
        Punishment = 1,
    }


    /// <summary>
    /// Shares names with ArbitrationApplyChannel, but it is a separate type with its own values.
    /// </summary>
    public enum ApplyChannel
    {
        /// <summary>
        /// 传统协商
        /// </summary>
        [EnumDescription("传统协商")]
        Report = 1,
        /// <summary>
        /// 公诉延误转协商
        /// </summary>
        [EnumDescription("公诉延误转协商")]
        ToLost = 2
    }


    /// <summary>
    /// 评价不满意原因
    /// </summary>
    public enum AoEvaNotSatisfiedReason
    {
        /// <summary>
        /// 系统便捷性
        /// </summary>
        [EnumDescription("系统便捷性")]
        ConvenientSystem = 1,
        /// <summary>
        /// 责任方配合度
        /// </summary>
        [EnumDescription("责任方配合度")]
        LiabilityCoordinate = 2,
        /// <summary>
        /// 责任判定
        /// </summary>
        [EnumDescription("责任判定")]
        liabilityDetermine = 3,
        /// <summary>
        /// 价值争议
        /// </summary>
        [EnumDescription("价值争议")]
        ValueDisputes = 4,
        /// <summary>
        /// 总部服务态度
        /// </summary>
        [EnumDescription("总部服务态度")]
        HeadAttitude = 5,

        /// <summary>
        /// 工单受理时效
        /// </summary>
        [EnumDescription("工单受理时效")]
        WorkOrderAgeing = 6,
    }

    /// <summary>
    /// 大客户问题件类型
    /// </summary>
    public enum BigApplyType
    {
        /// <summary>
        /// 快件遗失
        /// </summary>
        [EnumDescription("快件遗失")]
        KuaiJianYishi = 2060,

        /// <summary>
        /// 遗失件超有效申报期限
        /// </summary>
        [EnumDescription("遗失件超有效申报期限")]
        InApplication = 2677,
       
    }

    /// <summary>
    /// 仲裁来源渠道
    /// </summary>
    public enum ArbitrationApplySource
    {
        /// <summary>
        /// 大客户快速赔付
        /// </summary>
        [EnumDescription("大客户快速赔付")]
        FastCompensation = 8,

        /// <summary>
        /// 小金额快速赔付
        /// </summary>
        [EnumDescription("小金额快速赔付")]
        SmallFC = 9,

        /// <summary>
        /// 主动干预
        /// </summary>
        [EnumDescription("主动干预")]
        ActiveIntervention = 10,
        /// <summary>
        /// 直通总部快速理赔
        /// </summary>
        [EnumDescription("直通总部快速理赔")]
        CustomerReport = 11,

        /// <summary>
        /// 协商仲裁
        /// </summary>
        [EnumDescription("协商仲裁")]
        Consult = 1,

        /// <summary>
        /// 传统仲裁
        /// </summary>
        [EnumDescription("传统仲裁")]
        Arbitration = 2,
        /// <summary>
        /// 无忧仲裁
        /// </summary>
        [EnumDescription("无忧仲裁")]
        Worry = 3,
        /// <summary>
        /// 公诉仲裁
        /// </summary>
        [EnumDescription("公诉仲裁")]
        SystenArbitration = 4,

        /// <summary>
        /// 保价仲裁
        /// </summary>
        [EnumDescription("保价仲裁")]
        InsuredArbitration = 5,
        /// <summary>
        /// 客户工单
        /// </summary>
        [EnumDescription("客户工单")]
        CustomerOrder = 7,
        /// <summary>
        /// 其他仲裁
        /// </summary>
        [EnumDescription("其他仲裁")]
        OtherdArbitration = 0,
        BagArbitration = 12,
        ClaimFeeUploadSecondAppeal = 13,
        CompensationFeeUploadSecondAppeal = 14,
        DiffMoneyTransfer = 15,
        ESM = 16,
        ESMAutomaticUpload = 17,
        ExtraChargeUploadSecondAppeal = 18,
        HuopeiArbitration = 19,
        NetworkFeedbackFeeUploadSecondAppeal = 20,
        NewArbitration = 21,
        [EnumDescription("表单上报")]
        表单上报 = 22
    }

}
