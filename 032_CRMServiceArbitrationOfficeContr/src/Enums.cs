using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 二次申诉部门
    /// </summary>
    public enum TwoAppealDepartment
    {
        /// <summary>
        /// 遗失
        /// </summary>
        [EnumDescription("遗失组")]
        LostGroup = 1,

        /// <summary>
        /// 延误
        /// </summary>
        [EnumDescription("延误组")]
        DelayGroup = 4,
    }

    /// <summary>
    /// 网点上报小类
    /// </summary>
    public enum BigType
    {
        #region 遗失
        /// <summary>
        /// 派送遗失
        /// </summary>
        [EnumDescription("派送遗失", 1)]
        Deliverylost = 30,

        /// <summary>
        /// 中转遗失
        /// </summary>
        [EnumDescription("中转遗失", 1)]
        TransferLoss = 31,
        #endregion

        #region 投诉小类

        /// <summary>
        /// 内件破损
        /// </summary>
        [EnumDescription("内件破损", 1)]
        PiecesOfBroken = 32,

        /// <summary>
        /// 内件短少
        /// </summary>
        [EnumDescription("内件短少", 1)]
        Contents = 33,

        /// <summary>
        /// 其它
        /// </summary>
        [EnumDescription("其它", 1)]
        Other = 34, 
        #endregion

        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销", 1)]
        Revoke =35,

        #region  延误
        /// <summary>
        /// 派送延误
        /// </summary>
        [EnumDescription("派送延误", 4)]
        DeliveryDelay = 36,

        /// <summary>
        /// 中转延误
        /// </summary>
        [EnumDescription("中转延误", 4)]
        TransitDelay = 37,

        #endregion

        #region 费用
        /// <summary>
        /// 谎报问题件
        /// </summary>
        [EnumDescription("谎报问题件", 4)]
        ProblemOfFalse = 38,

        /// <summary>
        /// 虚假签收
        /// </summary>
        [EnumDescription("虚假签收", 4)]
        FalseReceipt = 40,

        /// <summary>
        /// 私自退件
        /// </summary>
        [EnumDescription("私自退件", 4)]
        PrivateReturn = 41,

        /// <summary>
        /// 签单返还
        /// </summary>
        [EnumDescription("签单返还", 4)]
        Grossreturn = 42,

        /// <summary>
        /// 问题件处理不规范
        /// </summary>
        [EnumDescription("问题件处理不规范", 4)]
        TreatmentIsNotStandard = 43,

        /// <summary>
        /// 退件延误
        /// </summary>
        [EnumDescription("退件延误", 4)]
        DelayedReturn = 44,
        #endregion
    }

    /// <summary>
    /// 心愿单状态
    /// </summary>
    public enum BillState
    {
        #region 超期偿

        /// <summary>
        /// 待发起
        /// </summary>
        [EnumDescription("待发起")]
        WaitHand = 1,
        /// <summary>
        /// 发起中
        /// </summary>
        [EnumDescription("发起中")]
        Sending = 2,
        /// <summary>
        /// 发起失败
        /// </summary>
        [EnumDescription("发起失败")]
        SendFail = 3,
        /// <summary>
        /// 赔付中
        /// </summary>
        [EnumDescription("赔付中")]
        Paying = 4,
        /// <summary>
        /// 赔付失败
        /// </summary>
        [EnumDescription("赔付失败")]
        FailPay = 5,
        /// <summary>
        /// 已赔付
        /// </summary>
        [EnumDescription("已赔付")]
        SuccessPay = 6,
        /// <summary>
        /// 暂无赔付记录
        /// </summary>
        [EnumDescription("暂无赔付记录")]
        NoPayNote = 7, 

        #endregion
        Deleted = 8,
        NotConfirmed = 9
    }

    /// <summary>
    /// 现金券状态
    /// </summary>
    public enum BillStatues
    {
        /// <summary>
        /// 网点代码已删除
        /// </summary>
        [EnumDescription("网点代码已删除")]
        UnUsed = 1,
        /// <summary>
        /// 网点代码无结算职能
        /// </summary>
        [EnumDescription("网点代码无结算职能")]
        UnSettle = 2,
        /// <summary>
        /// 处理金额为无效数字
        /// </summary>
        [EnumDescription("处理金额为无效数字")]
        ErrorNum = 3,
        /// <summary>
        /// 处理金额不对等
        /// </summary>
        [EnumDescription("处理金额不对等")]
        NotEqual = 4,
        /// <summary>
        /// 赔进金额大于赔出金额
        /// </summary>
        [EnumDescription("赔进金额大于赔出金额")]
        OutLessThanIn = 5,
        /// <summary>
        /// 重复工单
        /// </summary>
        [EnumDescription("重复工单")]
        NotPrimary = 6,
        /// <summary>
        /// 收支公司有误
        /// </summary>
        [EnumDescription("收支公司有误")]
        ErrorStation = 7,
        /// <summary>
        /// 其他失败原因
        /// </summary>
        [EnumDescription("其他失败原因")]
        OtherError = 8,
        /// <summary>
        /// 提交成功
        /// </summary>
        [EnumDescription("提交成功")]
        Success = 9,
        /// <summary>
        /// 同单号同类型同一时间不允许重复上账
        /// </summary>
        [EnumDescription("同单号同类型同一时间不允许重复上账")]
        REPEATED = 23,
        AuditorPass = 24,
        AuditorReject = 25,
        BossPass = 26,
        BossReject = 27,
        InApplication = 28,
        Intercept = 29,
        Reject = 30,
        Settled = 31,
        SubmitPunish = 32,
        SubmitReward = 33,
        WaitAuditorHandle = 34,
        WaitBossHandle = 35
    }
    /// <summary>
    /// Identifies a button by number. Select is its only member, so any other number cast to this
    /// type has no named member.
    /// </summary>
    public enum ButtonControl
    {
        /// <summary>
        /// The description is the literal text "Select", not a Chinese label like the other enums.
        /// Code that shows EnumDescription text will show this word as it is.
        /// </summary>
        [EnumDescription("Select")]
        Select = 1,
    }

    /// <summary>
    /// 投诉通道类型
    /// </summary>
    public enum ComplaintChannelType
    {
        /// <summary>
        /// 催件
        /// </summary>
        [EnumDescription("催件")]
        Expediting = 3,

        /// <summary>
        /// 投诉
        /// </summary>
        [EnumDescription("投诉")]
        Complaint = 1,

        /// <summary>
        /// 理赔
        /// </summary>
        [EnumDescription("理赔")]
        SettlementOfClaims = 6,
    }

    /// <summary>
    /// 表示缓存类型的枚举。
    /// </summary>
    public enum CrmCacheType
    {
        /// <summary>
        /// 快件内容类型
        /// </summary>
        ExpressContentInfo = 1,

        /// <summary>
        /// 大客户类型
        /// </summary>
        EffectiveTypeInfo = 2,

        /// <summary>
        /// 客户信息
        /// </summary>
        CustomerInfo = 3,

        /// <summary>
        /// 员工部门
        /// </summary>
        EmployeeOrgInfo = 4,

        /// <summary>
        /// 扫描规则
        /// </summary>
        ScanRuleInfo = 5,

        /// <summary>
        /// 数据字典
        /// </summary>
        DictInfo = 6,

        /// <summary>
        /// 地区信息
        /// </summary>
        DistrictInfo = 7,

        /// <summary>
        /// 组织信息
        /// </summary>
        OrganizationInfo = 8,

        /// <summary>
        /// 字典信息
        /// </summary>
        AoDictInfo = 9,

        /// <summary>
        /// 自动化基础信息，包括错发件小分类、责任划分
        /// </summary>
        AutomaticBaseInfo = 10,
    }

    /// <summary>
    /// 星级
    /// </summary>
    public enum CustomerStarLevel
    {
        /// <summary>
        /// 一星
        /// </summary>
        [EnumDescription("一星")]
        One = 1,

        /// <summary>
        /// 二星
        /// </summary>
        [EnumDescription("二星")]
        Two = 2,

        /// <summary>
        /// 三星
        /// </summary>
        [EnumDescription("三星")]
        Three = 3,

        /// <summary>
        /// 四星
        /// </summary>
        [EnumDescription("四星")]
        Four = 4,

        /// <summary>
        /// 大客户双赢合同
        /// </summary>
        [EnumDescription("大客户权益")]
        Five = 5,
        FiveStar = 6,
        FiveStars = 7
    }

    /// <summary>
    /// 报关类型
    /// </summary>
    public enum CustomsExamine
    {
        /// <summary>
        /// 快件报关
        /// </summary>
        [EnumDescription("快件报关")]
        FastPiece = 1,

        /// <summary>
        /// 正式报关
        /// </summary>
        [EnumDescription("正式报关")]
        Formal = 2,
    }

    /// <summary>
    /// 截件业务类型
    /// </summary>
    public enum CutOffBizType
    {
        /// <summary>
        /// 截件
        /// </summary>
        [EnumDescription("截件")]
        CutOffPiece = 202001,
    }

    /// <summary>
    /// 截件处理结果状态
    /// </summary>
    public enum CutOffResultState
    {
        /// <summary>
        /// 同意截件
        /// </summary>
        [EnumDescription("同意截件")]
        Agree = 1,

        /// <summary>
        /// 拒绝截件
        /// </summary>
        [EnumDescription("拒绝截件")]
        Disagree = 2,
    }

    /// <summary>
    /// 截件处理状态
    /// </summary>
    public enum CutOffState
    {
        /// <summary>
        /// Processing keeps the number 12 used by HandleType, InsuredState and ProcessState. A
        /// stored cut-off state can then be compared with those enums by value, so keep the numbers
        /// aligned if any of them changes.
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 12,
        /// <summary>
        /// Complete is 14, the same as the completion value in HandleType, ProcessHandleState,
        /// ProcessLiabilitysState and ProcessState. Invalid (15) has no counterpart in those enums.
        /// </summary>
        [EnumDescription("已完成")]
        Complete = 14,
        /// <summary>
        /// 无效
        /// </summary>
        [EnumDescription("无效")]
        Invalid = 15,
    }

    /// <summary>
    ///  部门
    /// </summary>
    public enum Department
    {

        /// <summary>
        /// 遗失
        /// </summary>
        [EnumDescription("遗失组")]
        LostGroup = 1,

        /// <summary>
        /// 费用
        /// </summary>
        [EnumDescription("费用组")]
        CostGroup = 3,

        /// <summary>
        /// 延误
        /// </summary>
        [EnumDescription("延误组")]
        DelayGroup = 4,

        /// <summary>
        /// 错发
        /// </summary>
        [EnumDescription("错发组")]
        EmailGroup = 2,
    }

    /// <summary>
    /// 引责人（主体责任人）
    /// </summary>
    public enum Departs
    {
        
        /// <summary>
        /// 遗失
        /// </summary>
        [EnumDescription("遗失组")]
        LostGroup = 1,

        /// <summary>
        /// 费用
        /// </summary>
        [EnumDescription("费用组")]
        CostGroup = 3,

        /// <summary>
        /// 延误
        /// </summary>
        [EnumDescription("延误组")]
        DelayGroup = 4,
    }

    /// <summary>
    /// 数字字典类型枚举
    /// </summary>
    public enum DictType
    {
        /// <summary>
        /// 仲裁问题件上报类型
        /// </summary>
        [EnumDescription("仲裁问题件上报类型")]
        ApplyType = 10,

        /// <summary>
        /// 错发问题件上报类型
        /// </summary>
        [EnumDescription("错发问题件上报类型")]
        ProcessType = 11,

        /// <summary>
        /// 物品类型
        /// </summary>
        [EnumDescription("物品类型")]
        TypesGoods = 12,

        /// <summary>
        /// 按件类型
        /// </summary>
        [EnumDescription("按件类型")]
        AccordingType = 13,

        /// <summary>
        /// 常用语配置
        /// </summary>
        [EnumDescription("常用语配置")]
        CommonLanguage = 14,

        /// <summary>
        /// 管理区配置
        /// </summary>
        [EnumDescription("管理区配置")]
        ConfigurationManagementDistrict = 15,

        /// <summary>
        /// 超期顺延参数配置
        /// </summary>
        [EnumDescription("超期顺延参数配置")]
        OverConfirmConfig = 16,

        /// <summary>
        /// 错发件驳回原因
        /// </summary>
        [EnumDescription("错发件驳回原因")]
        WrongPiecesRejectedReasons = 17,

        /// <summary>
        /// 拒绝截件原因配置
        /// </summary>
        [EnumDescription("拒绝截件原因配置")]
        RejectCutOffReason = 18,

        /// <summary>
        /// 仲裁遗失问题件小类
        /// </summary>
        [EnumDescription("遗失问题件上报小类")]
        SmallApplyType = 19,

        /// <summary>
        /// 海外数据币种类型
        /// </summary>
        [EnumDescription("海外数据币种类型")]
        CurrencyType=20,

        /// <summary>
        /// 仲裁遗失问题件大类
        /// </summary>
        [EnumDescription("上报大类")]
        BigApplyType = 21,

        /// <summary>
        /// 撤销类型
        /// </summary>
        [EnumDescription("撤销类型")]
        RevokeType = 22,

        /// <summary>
        /// 协商撤销类型
        /// </summary>
        [EnumDescription("协商撤销类型")]
        ConsultRevokeType = 23,
        ArbitrageHandleReasons = 24,
        GoodType = 25,
        ManageArea = 26,
        NetworkDealPointBack = 27,
        REVOKE_TYPE = 28,
        RejectCutOff = 29,
        ReportedType = 30,
        SIGN_TYPE = 31
    }

    /// <summary>
    /// 导出类型
    /// </summary>
    public enum DownType
    {
        /// <summary>
        /// 审核
        /// </summary>
        CheckFile,

        /// <summary>
        /// 下载
        /// </summary>
        DownLoad,
        CollectingNumber = 2,
        DOWNED = 3,
        DOWNING = 4,
        Default = 5,
        Download = 6,
        IsDown = 7
    }

    /// <summary>
    /// 满意度评价  true已评价
    /// </summary>
    public enum EvaluateState
    {

        /// <summary>
        /// Yes is 0, so it is the default value of this enum. A field or property of this type that
        /// is never assigned reads as "已评价", not "未评价".
        /// </summary>
        [EnumDescription("已评价")]
        Yes = 0,
        /// <summary>
        /// No is 1. Any test for the unevaluated state must compare with 1, not with 0.
        /// </summary>
        [EnumDescription("未评价")]
        No = 1,
    }
    
    /// <summary>
    /// 满意度评价项目
    /// </summary>
    public enum EvaluateType
    {
        /// <summary>
        /// 准确度高：能够精准把握案例实质，依据《仲裁制度》公平公正的作出裁决。
        /// </summary>
        [EnumDescription("准确度高：能够精准把握案例实质，依据《仲裁制度》公平公正的作出裁决。")]
        Accuracy=10001,
        /// <summary>
        /// 时效快：能够用最短的时间作出准确的裁决
        /// </summary>
        [EnumDescription("时效快：能够用最短的时间作出准确的裁决。")]
        TimeLiness=10002,
        /// <summary>
        /// 业务精：业务知识广，分析问题准，熟知公司管理规定
        /// </summary>
        [EnumDescription("业务精：业务知识广，分析问题准，熟知公司管理规定。")]
        Business =10003,
        /// <summary>
        /// 易沟通：准确获知需求，不推诿、不拖延、能够及时作出反馈
        /// </summary>
        [EnumDescription("易沟通：准确获知需求，不推诿、不拖延、能够及时作出反馈。")]
        Communicate =10004,
        /// <summary>
        /// 态度好：耐心倾听，不急不躁，积极主动的处理问题
        /// </summary>
        [EnumDescription("态度好：耐心倾听，不急不躁，积极主动的处理问题。")]
        Attitude=10005,
    }

    /// <summary>
    /// 物品类型
    /// </summary>
    public enum GoodTypecs
    {
        /// <summary>
        /// 物品
        /// </summary>
        [EnumDescription("物品")]
        Goods = 0,

        /// <summary>
        /// 文件
        /// </summary>
        [EnumDescription("文件")]
        File = 1
    }

    /// <summary>
    /// "截件"、"仲裁"、"错发件"、"保价"、理赔相关、"标记"处理状态
    /// </summary>
    public enum HandleType
    {
        #region 错发
        /// <summary>
        /// 上报中
        /// </summary>
        [EnumDescription("上报中")]
        Reporting = 11,

        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 12,

        /// <summary>
        /// 驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject =13,

        /// <summary>
        /// 完成
        /// </summary>
        [EnumDescription("完成")]
        Complete = 14, 

        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销")]
        Revoke = 16,
        #endregion

        /// <summary>
        /// 同意结算
        /// </summary>
        [EnumDescription("同意结算")]
        Settlement =27


    }

    /// <summary>
    /// 保价问题件上报模块
    /// </summary>
    public interface ISendWaybillNoSoa
    {
        /// <summary>
        /// Takes a batch of waybill numbers in one call and returns a single string for the whole
        /// array, not one result per number.
        /// </summary>
        string digestInfo(string[] waybillNo);
    }

    /// <summary>
    /// 保价问题件状态
    /// </summary>
    public enum InsuredState
    {

        #region 错发
        /// <summary>
        /// 等待初审
        /// </summary>
        [EnumDescription("等待初审")]
        WaitForTrial = 8,

        /// <summary>
        /// 等待复审
        /// </summary>
        [EnumDescription("等待复审")]
        WaitForReview = 7,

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
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Complete = 14,

        /// <summary>
        /// 等待分公司审核
        /// </summary>
        [EnumDescription("等待分公司审核")]
        WaitForCompany = 9,

        /// <summary>
        /// 审核未通过
        /// </summary>
        [EnumDescription("审核未通过")]
        AuditNotPass = 10,

        #endregion
    }

    /// <summary>
    /// 按件类型
    /// </summary>
    public enum ItemNumberType
    {
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        Yes = 0,

        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        No = 1 
    }

    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityDecisionType
    {
        /// <summary>
        /// 错发-同意赔付
        /// </summary>
        [EnumDescription("同意赔付")]
        AgreeCompensation = 0,

        /// <summary>
        /// 错发-向发件方申诉-索赔金额不对
        /// </summary>
        [EnumDescription("向发件方申诉-索赔金额不对")]
        ClaimantPriceWrong = 13,

        /// <summary>
        /// 仲裁-已理赔发件方
        /// </summary>
        [EnumDescription("已理赔发件示通")]
        ClaimedToNORRAREL = 21,

        /// <summary>
        /// 仲裁-已理赔商家
        /// </summary>
        [EnumDescription("已理赔商家")]
        ClaimedToBusiness = 22,

        /// <summary>
        /// 错发-向发件方申诉-非我责任
        /// </summary>
        [EnumDescription("向发件方申诉-非我责任")]
        NotMyLiability = 11,
    }

    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityDecisionType_AI
    {
         /// <summary>
        /// 错发-同意赔付
        /// </summary>
        [EnumDescription("同意赔付")]
        AgreeCompensation = 0,

        /// <summary>
        /// 错发-向发件方申诉-索赔金额不对
        /// </summary>
        [EnumDescription("向发件方申诉-索赔金额不对")]
        ClaimantPriceWrong = 13,

        /// <summary>
        /// 错发-向发件方申诉-客户已收到
        /// </summary>
        [EnumDescription("向发件方申诉-客户已收到")]
        CustomerReceived = 14,

        /// <summary>
        /// 错发-向发件方申诉-快件退回
        /// </summary>
        [EnumDescription("向发件方申诉-快件退回")]
        ExpressReturn = 15,

        /// <summary>
        /// 仲裁-已理赔发件方
        /// </summary>
        [EnumDescription("已理赔发件示通")]
        ClaimedToNORRAREL = 21,

        /// <summary>
        /// 仲裁-已理赔商家
        /// </summary>
        [EnumDescription("已理赔商家")]
        ClaimedToBusiness = 22,

        /// <summary>
        /// 错发-向发件方申诉-非我责任
        /// </summary>
        [EnumDescription("向发件方申诉-非我责任")]
        NotMyLiability = 11,
    }

    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityDecisionType_YCZHD
    {
        /// <summary>
        /// 错发-同意赔付
        /// </summary>
        [EnumDescription("同意赔付")]
        AgreeCompensation = 0,

        /// <summary>
        /// 错发-向发件方申诉-索赔金额不对
        /// </summary>
        [EnumDescription("向发件方申诉-索赔金额不对")]
        ClaimantPriceWrong = 13,
        /// <summary>
        /// 错发-向发件方申诉-非我责任
        /// </summary>
        [EnumDescription("向发件方申诉-非我责任")]
        NotMyLiability = 11,
        /// <summary>
        /// 遗失-发件方撤销
        /// </summary>
        [EnumDescription("撤销")]
        FaJianRevoke = 20,

    }

    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityDecisionType_YS
    {
        /// <summary>
        /// 错发-同意赔付
        /// </summary>
        [EnumDescription("同意赔付")]
        AgreeCompensation = 0,

        /// <summary>
        /// 错发-向发件方申诉-索赔金额不对
        /// </summary>
        [EnumDescription("向发件方申诉-索赔金额不对")]
        ClaimantPriceWrong = 13,
        /// <summary>
        /// 错发-向发件方申诉-错发件（客户已收到）
        /// </summary>
        [EnumDescription("向发件方申诉-客户已收到")]
        CustomerReceived= 14,

        /// <summary>
        /// 错发-向发件方申诉-错发件（快件退回）
        /// </summary>
        [EnumDescription("向发件方申诉-快件退回")]
        ExpressReturn = 15,

        /// <summary>
        /// 仲裁-已理赔发件方
        /// </summary>
        [EnumDescription("已理赔发件示通")]
        ClaimedToNORRAREL = 21,

        /// <summary>
        /// 仲裁-已理赔商家
        /// </summary>
        [EnumDescription("已理赔商家")]
        ClaimedToBusiness = 22,

        /// <summary>
        /// 错发-向发件方申诉-非我责任
        /// </summary>
        [EnumDescription("向发件方申诉-非我责任")]
        NotMyLiability = 11,
    }
    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityDecisionType_YSZHD
    {
        /// <summary>
        /// 错发-同意赔付
        /// </summary>
        [EnumDescription("同意赔付")]
        AgreeCompensation = 0,
        /// <summary>
        /// 遗失-发件方撤销
        /// </summary>
        [EnumDescription("撤销")]
        FaJianRevoke = 20,       

        /// <summary>
        /// 仲裁-已理赔发件方
        /// </summary>
        [EnumDescription("已理赔发件示通")]
        ClaimedToNORRAREL = 21,

       /// <summary>
       /// 仲裁-已理赔商家
       /// </summary>
        [EnumDescription("已理赔商家")]
        ClaimedToBusiness = 22,
    }

    /// <summary>
    ///  当前处理状态（此状态只做判断使用，原本服务接口状态48 ）
    /// </summary>
    public enum LiabilityHandleState
    {
        /// <summary>
        /// 驳回申诉
        /// </summary>
        [EnumDescription("驳回申诉")]
        Reject = 0,

        /// <summary>
        /// 修改金额
        /// </summary>
        [EnumDescription("修改金额")]
        Modify = 1,
        /// <summary>
        /// 同意结算
        /// </summary>
        [EnumDescription("同意结算")]
        Confirm = 2,


   
    }

    /// <summary>
    /// 疑似责任方确认维度(预处理状态）
    /// </summary>
    public enum LiabilityReplyState
    {
       /// <summary>
       /// These reply states run from 41 to 47 and are separate from LiabilityState. LiabilityState
       /// also uses 41 (LiPeiWanJieRevoke) and 42 (LiPeiWanJieSendRevoke) with other meanings, so a
       /// stored number must be read with the enum it was written from.
       /// </summary>
       [EnumDescription("确认")]
        Confirmation = 41,
       /// <summary>
       /// Appeal is 42 here, but 22 in LiabilityState and ProcessLiabilitysState. Converting
       /// between them has to map by name, not by number.
       /// </summary>
       [EnumDescription("申诉")] 
       Appeal = 42,
       /// <summary>
       /// Reject is 43 here, but 0 in LiabilityHandleState and 13 in HandleType. It is not
       /// interchangeable with either.
       /// </summary>
       [EnumDescription("驳回")] 
       Reject = 43,
       /// <summary>
       /// Revoke is 44 here, while LiabilityState.Revoke is 24 and HandleType.Revoke and
       /// ProcessState.Revoke are 16.
       /// </summary>
       [EnumDescription("撤销")] 
       Revoke = 44,
       /// <summary>
       /// OverdueConfirmation (45) is the reply-side counterpart of ExtendedValidation (25) in
       /// LiabilityState. The two have the same description but different numbers.
       /// </summary>
       [EnumDescription("超期确认")] 
       OverdueConfirmation = 45,
       /// <summary>
       /// The description "仲裁确认" is the confirmation made by arbitration. The member name does not
       /// say that, so search by the description text when tracing it.
       /// </summary>
       [EnumDescription("仲裁确认")] 
       TheConfirmation = 46,
       /// <summary>
       /// AdjustmentMoney (47) is the highest reply value. It has no trailing comma, so a new
       /// member added after it needs one.
       /// </summary>
       [EnumDescription("调整奖罚金额")] 
       AdjustmentMoney = 47,
       Approved = 48,
       Approved1 = 49,
       Approved2 = 50,
       Close = 51,
       Modify = 52,
       Reply = 53,
       Responsibility = 54,
       Responsibility1 = 55,
       Responsibility2 = 56,
       Revoked = 57,
       [EnumDescription("力证不成立")]
       力证不成立 = 58,
       [EnumDescription("力证成立")]
       力证成立 = 59,
       [EnumDescription("同意赔付")]
       同意赔付 = 60,
       [EnumDescription("处理完成")]
       处理完成 = 61,
       [EnumDescription("申请受理")]
       申请受理 = 62,
       [EnumDescription("等待超时")]
       等待超时 = 63,
       [EnumDescription("达成赔付意向")]
       达成赔付意向 = 64,
       [EnumDescription("驳回申请")]
       驳回申请 = 65,
    }

    /// <summary>
    /// 处理状态
    /// </summary>
    public enum LiabilityState
    {
        #region 管理区“遗失状态”字段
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
        /// 责任方主动赔付结束
        /// </summary>
        [EnumDescription("责任方主动赔付完结")]
        LiabilityActivePF = 32,

        /// <summary>
        /// 待仲裁处理
        /// </summary>
        [EnumDescription("待仲裁处理")]
        WaitArbitrationHandle = 33,

        /// <summary>
        /// 超时未处理赔付完结
        /// </summary>
        [EnumDescription("超时未处理赔付完结")]
        OvertimeUnprocessedEnd = 34,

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

        #endregion

        /// <summary>
        /// 包装退回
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

        #region 管理区“疑似责任方”表内的状态
        /// <summary>
        /// 等待网点确认
        /// </summary>
        [EnumDescription("等待网点确认")]
        WaitForStation = 20,

        /// <summary>
        /// 已确认
        /// </summary>
        [EnumDescription("已确认")]
        Confirmed = 21,

        /// <summary>
        /// 申诉
        /// </summary>
        [EnumDescription("申诉")]
        Appeal = 22,

        /// <summary>
        /// 等待仲裁确认
        /// </summary>
        [EnumDescription("等待仲裁确认")]
        WaitForArbitration = 23,

        /// <summary>
        /// 撤销
        /// </summary>
        [EnumDescription("撤销")]
        Revoke = 24,

        /// <summary>
        /// 超期确认
        /// </summary>
        [EnumDescription("超期确认")]
        ExtendedValidation = 25,

        /// <summary>
        /// 驳回申诉
        /// </summary>
        [EnumDescription("驳回申诉")]
        DismissAppeal = 26, 
        #endregion
        AoClosed = 43,
        AoConfirmWait = 44,
        AoOpenWait = 45,
        ArbitrationPassed = 46,
        ArbitrationRejected = 47,
        BackWailbill = 48,
        CenterClosed = 49,
        CenterConfirmWait = 50,
        CenterReopen = 51,
        CenterWait = 52,
        DeemedProcessed = 53,
        Handling = 54,
        INPUTED = 55,
        OverTimeProcessed = 56,
        StationReplied = 57,
        VerbalHearing = 58
    }

    /// <summary>
    /// 疑似责任方添加状态
    /// </summary>
    public enum LiabilityUserState
    {
        /// <summary>
        /// 未添加
        /// </summary>
        [EnumDescription("未添加")]
        NoAdd = 0,

        /// <summary>
        /// 已添加
        /// </summary>
        [EnumDescription("已添加")]
        Add = 1,
    }

    /// <summary>
    /// 管理区枚举
    /// </summary>
    public enum ManagementDistrict
    {
        /// <summary>
        /// 总公司
        /// </summary>
        [EnumDescription("总公司")]
        Hd = 999999,

        /// <summary>
        /// 华中管理区
        /// </summary>
        [EnumDescription("华中管理区")]
        Hz = 270901,

        /// <summary>
        /// 华南管理区
        /// </summary>
        [EnumDescription("华南管理区")]
        Hn = 200908,

        /// <summary>
        /// 华北管理区
        /// </summary>
        [EnumDescription("华北管理区")]
        Hb = 100903,

        /// <summary>
        /// 东北管理区
        /// </summary>
        [EnumDescription("东北管理区")]
        Db = 240905,

        /// <summary>
        /// 西北管理区
        /// </summary>
        [EnumDescription("西北管理区")]
        Xb = 290904,

        /// <summary>
        /// 西南管理区
        /// </summary>
        [EnumDescription("西南管理区")]
        Xn = 280901,

        /// <summary>
        /// 山东管理区
        /// </summary>
        [EnumDescription("山东管理区")]
        Sd = 531905,
    }

    /// <summary>
    /// 超时顺延类型
    /// </summary>
    public enum OverConfirmType
    {
        /// <summary>
        /// 仲裁问题件首次上报
        /// </summary>
        [EnumDescription("仲裁问题件首次上报顺延参数")]
        ArbitrationFirst = 0,

        /// <summary>
        /// 仲裁问题件进行一次申诉
        /// </summary>
        [EnumDescription("仲裁问题件一次申诉顺延参数")]
        ArbitrationOnce = 1,

        /// <summary>
        /// 仲裁问题件进行二次申诉
        /// </summary>
        [EnumDescription("仲裁问题件二次申诉顺延参数")]
        ArbitrationTwice = 2,
    }

    /// <summary>
    /// 赔付类型
    /// </summary>
    public enum PayState
    {
        /// <summary>
        /// 预赔付
        /// </summary>
        [EnumDescription("预赔付")]
        AdvancePayment =1,

        /// <summary>
        /// 确认赔
        /// </summary>
        [EnumDescription("确认赔")]
        CostPrice = 2,
    }

    /// <summary>
    /// 赔付对象类型
    /// </summary>
    public enum PaymentObjectInfo
    {
        /// <summary>
        /// 收件客户
        /// </summary>
        [EnumDescription("收件客户")]
        ReceivingCustomer = 101,

        /// <summary>
        /// 发件客户
        /// </summary>
        [EnumDescription("发件客户")]
        SendingClient = 102,

        /// <summary>
        /// 发件网点
        /// </summary>
        [EnumDescription("发件网点")]
        SendingStation = 103,
    }

    /// <summary>
    /// 预赔付原因 1确认件丢失但价值不确定,2不确定件是否丢失币继续寻找
    /// </summary>
    public enum PrePaymentReason
    {
        /// <summary>
        /// 确认件丢失但价值不确定
        /// </summary>
        [EnumDescription("确认遗失，不确定价值")]
        ReasonOne = 1,

        /// <summary>
        /// 不确定件是否丢失币继续寻找
        /// </summary>
        [EnumDescription("不确定遗失，继续寻找（举证）")]
        ReasonOneTwo = 2,
    }

    /// <summary>
    /// "截件"、"仲裁"、"错发件"、"保价"、"理赔"、"标记"处理状态
    /// </summary>
    public enum ProcessHandleState
    {
        /// <summary>
        /// 完成
        /// </summary>
        [EnumDescription("完成")]
        Complete = 14,

        /// <summary>
        /// 永久驳回
        /// </summary>
        [EnumDescription("永久驳回")]
        PermanentReject = 6,
    }

    /// <summary>
    /// 责任确认处理状态
    /// </summary>
    public enum ProcessLiabilitysState
    {
        #region 管理区“疑似责任方”表内的状态
        /// <summary>
        /// 等待网点确认
        /// </summary>
        [EnumDescription("等待网点确认")]
        WaitForStation = 20,

        /// <summary>
        /// 已确认
        /// </summary>
        [EnumDescription("已确认")]
        Confirmed = 21,

        /// <summary>
        /// 完成
        /// </summary>
        [EnumDescription("完成")]
        Complete = 14,

        /// <summary>
        /// 申诉
        /// </summary>
        [EnumDescription("申诉")]
        Appeal = 22,

        /// <summary>
        /// 超期确认（系统超期）
        /// </summary>
        [EnumDescription("超期确认")]
        ExtendedValidation = 25,

        /// <summary>
        /// 永久驳回（责任纠纷）
        /// </summary>
        [EnumDescription("永久驳回")]
        PermanentReject = 6, 
        #endregion

    }

    /// <summary>
    /// 截件处理状态
    /// </summary>
    public enum ProcessState
    {

        #region 错发
        /// <summary>
        /// 上报中
        /// </summary>
        [EnumDescription("上报中")]
        Reporting = 11,

        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 12,

        /// <summary>
        /// 完成
        /// </summary>
        [EnumDescription("完成")]
        Complete = 14,

        /// <summary>
        /// 已撤销
        /// </summary>
        [EnumDescription("已撤销")]
        Revoke = 16,

        /// <summary>
        /// 永久驳回
        /// </summary>
        [EnumDescription("永久驳回")]
        PermanentReject = 6,
        #endregion
        ExamineAndApprove = 17
    }

    /// <summary>
    /// 接口返回值
    /// </summary>
    public enum RetvalState
    {
        /// <summary>
        /// Success is 0, which is also the default value. A RetvalState that is never set reads as
        /// success, so failures must always be assigned explicitly.
        /// </summary>
        [EnumDescription("成功")]
        Success = 0,
        /// <summary>
        /// These numbers are the return codes sent across the service boundary. Clients compare
        /// them by value, so renumbering or reusing a code changes what existing callers see.
        /// </summary>
        [EnumDescription("核心库查无此数据")]
        DataNotExist = 1,
		/// <summary>
		/// The description is the text shown to the user. It says the data changed state and the
		/// operation did not succeed, so the caller is expected to reload and try again.
		/// </summary>
		[EnumDescription("数据状态发生变化，操作不成功")]
        DataNeedUpdate = 2,
		/// <summary>
		/// Returned when the message format is wrong. It is kept apart from DataNotExist, so a bad
		/// request is not reported as missing data.
		/// </summary>
		[EnumDescription("报文格式错误")]
        ContentWrong = 3,
        /// <summary>
        /// 上报的单重复已经上报过需要管理人员撤销才能再次上报
        /// </summary>
		[EnumDescription("此运单号已上报过，请勿重复上报")]
        RepeatedProblemApply = 4,
        /// <summary>
        /// 运单号：{0}曾撤销过，您确定还要上报
        /// </summary>
		[EnumDescription("运单号：{0}曾撤销过，您确定还要上报？")]
        HadRevokeProblemApply = 5,
		/// <summary>
		/// {0} is a placeholder in the description. Callers must format it with the station code,
		/// or the user sees the raw braces. Other descriptions in this enum with {0} follow the
		/// same rule; most take the waybill number.
		/// </summary>
		[EnumDescription("当前{0}网点已存在,不能重复添加")]
        RepeatedLiabilitysStation = 6,
        /// <summary>
        /// Shown when an action needs at least one penalty station and none has been added yet.
        /// </summary>
        [EnumDescription("请先添加罚款网点")]
        RequireLiabilitysStation = 7,
        /// <summary>
        /// Shown when a penalty station is to be revoked before one has been entered.
        /// </summary>
        [EnumDescription("请输入罚款网点后在撤销该罚款网点")]
        BeforeRevokeRequireLiabilitysStation = 8,
        /// <summary>
        /// Keeps total rewards at or below total penalties. For example, rewards of 120 against
        /// penalties of 100 give this code, while 100 against 100 does not.
        /// </summary>
        [EnumDescription("奖励总额不能高于处罚总额")]
        RewardsHigherThanPunishment = 9,
        /// <summary>
        /// 运单号：{0}已经上报保价问题件
        /// </summary>
        [EnumDescription("运单号：{0}已经上报保价问题件")]
        InsuredProblemHadAReport = 10,
        /// <summary>
        /// 运单号：{0}已经上报仲裁问题件
        /// </summary>
        [EnumDescription("运单号：{0}已经上报仲裁问题件")]
        ArbitrationOfficeProblemHadAReport = 11,
        /// <summary>
        /// 运单号：{0}仲裁小组已经受理,不能修改审核信息
        /// </summary>
        [EnumDescription("运单号：{0}仲裁小组已经受理,不能修改审核信息")]
        InsuredApplyNotInReporting = 12,
        /// <summary>
        /// 保价问题件不能做驳回操作
        /// </summary>
        [EnumDescription("保价问题件不能做驳回操作")]
        InsuredCannotReject = 13,
        /// <summary>
        /// 版本不是最新，请更新
        /// </summary>
        [EnumDescription("当前版本不是最新版本，请更新")]
        UpdateSystem = 14,
        /// <summary>
        /// 上报单号已经撤销过2次，不允许继续上报 
        /// </summary>
        [EnumDescription("该件撤销过2次，不允许上报")]
        MuchRevoke = 15,
        /// <summary>
        /// 上报次数超过5次，不允许上报（解决死循环的情况，最多只允许上报5次） 
        /// </summary>
        [EnumDescription("该件超过上报次数，不允许上报")]
        UpRepeatTwo=16,

        /// <summary>
        /// 此单主动撤销，无法再次申报
        /// </summary>
        [EnumDescription("此单主动撤销，无法再次申报")]
        ConsultRevocation=17,

        /// <summary>
        /// 该责任网点不是派件或下车网点,系统帮您输入正确责任网点
        /// </summary>
        [EnumDescription("该责任网点不是派件或下车网点,系统帮您输入正确责任网点：")]
        UpdateStation = 18,

        /// <summary>
        /// 派件或下车网点为分部，系统帮您输入正确责任网点
        /// </summary>
        [EnumDescription("派件或下车网点为分部，系统帮您输入正确责任网点：")]
        UpdateCompany = 19,

        /// <summary>
        /// 此件已经派送，无法截件
        /// </summary>
        [EnumDescription("此件已经派送，无法截件")]
        SendExpress = 20,

        /// <summary>
        /// 此件已超时，无法截件，请重新查询更新当前数据
        /// </summary>
        [EnumDescription("此件已超时，无法截件，请重新查询更新当前数据")]
        TimeOut = 21,

        /// <summary>
        /// 此单时间差提示内容
        /// </summary>
        [EnumDescription("此件距离揽收时间已有{0},您确定还要上报？")]
        TimeDifferenceNotice = 22,

        /// <summary>
        /// 当前条件查询条数{0},您确定还要撤销
        /// </summary>
        [EnumDescription("当前条件查询条数{0},您确定还要撤销吗？")]
        ShGRevoke = 23,

        /// <summary>
        /// 此件客户已在淘宝平台投诉虚假签收，请勿重复投诉。
        /// </summary>
        [EnumDescription("此件客户已在淘宝平台投诉虚假签收，请勿重复投诉。")]
        NotApply = 24,

        /// <summary>
        /// 89开头12位电子面单不得发起仲裁。
        /// </summary>
        [EnumDescription("89开头12位示通电子面单不得发起仲裁。")]
        NotReport=25,

        /// <summary>
        /// 此网点已经在总部进行异常报备，请勿上报该司
        /// </summary>
        [EnumDescription("此网点已经在总部进行异常报备，请勿上报该司")]
        ExceptioReportingNotApply=26,

        /// <summary>
        /// 上报网点在总部异常报备，该件揽收在异常时间内不允许上报
        /// </summary>
        [EnumDescription("上报网点在总部异常报备，该件揽收在异常时间内不允许上报")]
        NotReportingNotApply=27,

        /// <summary>
        /// 运单号：{0}是保价问题件并且非永久驳回，请选择保价仲裁
        /// </summary>
        [EnumDescription("运单号：{0}是保价问题件并且非永久驳回，请选择保价仲裁")]
        InsuredProblemNoRejectForever=28,

        /// <summary>
        /// 该件保价永久驳回,请选择是否保价“否”或更换运单号。
        /// </summary>
        [EnumDescription("该件保价永久驳回，请选择是否保价“否”")]
        ProblemApplyCheckRight=29,


        /// <summary>
        /// 该件属于海外件，请找管理人员联系海外客服上报
        /// </summary>
        [EnumDescription("该件属于海外件，请找管理人员联系海外客服上报")]
        HaiWaiArbitration = 30,

        /// <summary>
        /// 系统更新提示
        /// </summary>
        [EnumDescription("当前系统版本不对，请退出重新登录获取更新,否则将无法上报仲裁")]
        SystemUpdate = 31,

        /// <summary>
        /// 前置协商上报类型不允许修改成非前置协商类型
        /// </summary>
        [EnumDescription("前置协商上报类型不允许修改成非前置协商类型")]
        UpdateType = 32,

        /// <summary>
        /// 协商驳回之后重新提交小类前缀提示
        /// </summary>
        [EnumDescription("运单号：{0}曾协商驳回，您确定还要上报？")]
        ConsultReject = 33,

        /// <summary>
        /// 上报失败
        /// </summary>
        [EnumDescription("上报失败")]
        Fail = 34,
        
        /// <summary>
        /// 修改失败
        /// </summary>
        [EnumDescription("修改失败")]
        UpdataFail = 35,

        /// <summary>
        /// 非购买方或购买方下属单位禁止申报
        /// </summary>
        [EnumDescription("非购买方或购买方下属单位禁止申报")]
        SendStationSubmitFail = 36,

        /// <summary>
        /// 超期面单无效
        /// </summary>
        [EnumDescription("面单超期无效，无法申报仲裁")]
        MaterialOutTime = 37,

        /// <summary>
        /// MAC被限制上报
        /// </summary>
        [EnumDescription("您当前登录的电脑已被禁用")]
        MacEnabled = 38,

        /// <summary>
        /// 单号规则限制上报
        /// </summary>
        [EnumDescription("您上报该类型单号已被禁止上报仲裁")]
        WaybillNoRuleEnabled = 39,

        /// <summary>
        /// 网点规则限制上报
        /// </summary>
        [EnumDescription("您当前所属的网点已被禁止上报仲裁")]
        StationCodeRuleEnabled = 40,

        /// <summary>
        /// 小类规则限制上报
        /// </summary>
        [EnumDescription("您上报的问题小类已被禁止上报")]
        TypeRuleEnabled = 41,

        /// <summary>
        /// 阻止上报时间段
        /// </summary>
        [EnumDescription("当前时间段内禁止操作仲裁数据")]
        RestTime = 42,

        /// <summary>
        /// 阻止上报虚拟单号
        /// </summary>
        [EnumDescription("您当前上报单号为虚拟单号，不允许上报仲裁")]
        VIRTUALWAYBILLNO = 43,

        /// <summary>
        /// 验证账户信息，不一致时，提示文案
        /// </summary>
        [EnumDescription("账户信息不匹配，请与上报时的账户信息保持一致")]
        AccountError = 44,

        /// <summary>
        /// 当前上报单号，疑似责任网点不能为空
        /// </summary>
        [EnumDescription("当前上报单号，疑似责任网点不能为空")]
        LiabilityIsNotNull = 45,

        /// <summary>
        /// 该单号不允许修改账户信息、责任信息和金额信息
        /// </summary>
        [EnumDescription("该单号不允许修改账户信息、责任信息和金额信息")]
        NotUpdtae = 46,

        /// <summary>
        /// 上报24小时后不允许修改
        /// </summary>
        [EnumDescription("上报24小时后不允许修改")]
        TimeOutError = 47,

        /// <summary>
        /// 超过24小时不允许修改
        /// </summary>
        [EnumDescription("超过24小时后不允许修改")]
        TimeOutErrorR = 48,

        /// <summary>
        /// 超过3天不允许修改
        /// </summary>
        [EnumDescription("超过3天后不允许修改上报")]
        UpdateReportTimeOut = 49,

        /// <summary>
        /// 该件只有一次修改机会
        /// </summary>
        [EnumDescription("该件只有一次修改机会，不允许修改")]
        NotUpdate = 50,

        /// <summary>
        /// 该件协商转正式仲裁不允许修改
        /// </summary>
        [EnumDescription("该件协商转正式仲裁不允许修改")]
        ConsultToArbitration = 51,

        /// <summary>
        /// 该件协商转正式仲裁
        /// </summary>
        [EnumDescription("该件协商转正式仲裁，不允许修改")]
        ConsultNotUpdate = 52,

        /// <summary>
        /// 撤销后24小时后不允许再上报
        /// </summary>
        [EnumDescription("撤销24小时后不允许再上报")]
        RevokeTimeOutError = 53,

        /// <summary>
        /// 该单号账户信息异常，不允许修改
        /// </summary>
        [EnumDescription("该单号账户信息异常，不允许修改")]
        NotUpdateAccount = 54,

        /// <summary>
        /// 该单号货物价值或参考价值异常，不允许修改
        /// </summary>
        [EnumDescription("该单号货物价值或参考价值异常，不允许修改")]
        NotUpdateWorth = 55,

        /// <summary>
        /// 疑似责任网点异常，不允许修改
        /// </summary>
        [EnumDescription("疑似责任网点异常，不允许修改")]
        NotUpdateLiabilityStation = 56,

        /// <summary>
        /// 该单号客户实际收到日期异常，不允许转延误
        /// </summary>
        [EnumDescription("该单号客户实际收到日期/末端操作日期为空不允许转延误")]
        YanWuNotUpdate = 57,

        /// <summary>
        /// 已提交财务的账单明细不做更改
        /// </summary>
        [EnumDescription("已提交财务的账单明细不做更改")]
        CanNotOperate = 58,

         /// <summary>
        /// 赔出不允许添加网点：总公司、速递总务
        /// </summary>
        [EnumDescription("赔出不允许添加网点：总公司、速递总务")]
         CanNotAdd = 59,

        /// <summary>
        /// 此单号禁止申报仲裁
        /// </summary>
        [EnumDescription("此单号禁止申报仲裁")]
        CanNotReport = 60,
        AReportUpdateResultIsNotNull = 61,
        AddAwardOrPunishmentOverStepPrice = 62,
        AreDuplicate = 63,
        AreeStationExceptionDuplicate = 64,
        DataNull = 65,
        DataUpdate = 66,
        InParaError = 67,
        InsureRejectNotUpdate = 68,
        InsuredApplyNoAdd = 69,
        InsuredIsExsitNotNew = 70,
        IsHave = 71,
        NoPermissions = 72,
        NotData = 73,
        ParameterError = 74,
        ParameterRrror = 75,
        ProblemAReportIsMoreThanDate = 76,
        ProblemLiabilityNotFindValue = 77,
        PunishmentNoStationReplyOrStationApply = 78,
        SaveArbitrationIsNotFind = 79,
        SaveArbitrationIsOperation = 80,
        SelectWaybillNoByTaobao = 81,
        StateErrorByZhu = 82,
        WaybillNoExist = 83,
        WaybillNoForceUpdate = 84
    }

    /// <summary>
    /// 撤销状态
    /// </summary>
    public enum RevokeReasonType
    {
        /// <summary>
        /// 已遗失-上传理赔凭证
        /// </summary>
        [EnumDescription("已遗失-上传理赔凭证")]
        HadLoss = 1,

        /// <summary>
        /// 未遗失-上传收货凭证
        /// </summary>
        [EnumDescription("未遗失-上传收货凭证")]
        NotLost = 2
    }

    /// <summary>
    /// 奖惩类型
    /// </summary>
    public enum RewardPunsihState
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
        Punsih = 1,
    }

    /// <summary>
    /// 有权限人员类型
    /// </summary>
    public enum RightsType
    {
        /// <summary>
        /// 总公司
        /// </summary>
        [EnumDescription("总公司")]
        Head = 1,
    }

    /// <summary>
    /// 手续费类型
    /// </summary>
    public enum ServiceChargeType
    {
        /// <summary>
        /// 仲裁手续费
        /// </summary>
        [EnumDescription("仲裁手续费")]
        ArbitrationPrice = 1,

        /// <summary>
        /// 仲裁无忧手续费
        /// </summary>
        [EnumDescription("仲裁无忧手续费")]
        ArbitrationWorryPrice =2,

        /// <summary>
        /// 仲裁保证金
        /// </summary>
        [EnumDescription("仲裁保证金")]
        ArbitrationBond =3,

        /// <summary>
        /// 遗失公诉未响应处罚
        /// </summary>
        [EnumDescription("遗失公诉未响应处罚")]
        PenaltyPrice=4
    }

    /// <summary>
    /// 面单类型
    /// </summary>
    public enum SurfaceType
    {
        /// <summary>
        /// 非VIP面单
        /// </summary>
        [EnumDescription("非VIP面单")]
        NoVIP = 3,

        /// <summary>
        /// VIP面单
        /// </summary>
        [EnumDescription("VIP面单")]
        VIP = 4 
    }

    /// <summary>
    /// 运输类型
    /// </summary>
    public enum TransportType
    {
        /// <summary>
        /// 第三方运输
        /// </summary>
        [EnumDescription("第三方运输")]
        ThirdPartyTransport = 10,

        /// <summary>
        /// 公司网络车
        /// </summary>
        [EnumDescription("公司网络车")]
        CompanyCar = 11,

        /// <summary>
        /// 航空
        /// </summary>
        [EnumDescription("航空")]
        Aviation = 12,

        /// <summary>
        /// 其他方式
        /// </summary>
        [EnumDescription("其他类型")]
        OtherTypesOf = 13
    }

    /// <summary>
    /// 导入状态
    /// </summary>
    public enum UploadStatus
    {
        /// <summary>
        /// 未上传
        /// </summary>
        [EnumDescription("未上传")]
        WaitForSend = 0,

        /// <summary>
        /// 成功
        /// </summary>
        [EnumDescription("成功")]
        Success = 1,

         /// <summary>
        /// 上传失败
        /// </summary>
        [EnumDescription("上传失败")]
        Fail = 2,
        /// <summary>
        /// NoSend (3) marks a row rejected as invalid data. It is kept separate from Fail (2), an
        /// upload that failed, and from WaitForSend (0), a row that has not been uploaded yet.
        /// WaitForSend is the default value.
        /// </summary>
        [EnumDescription("无效数据")]
        NoSend=3
    }
}
