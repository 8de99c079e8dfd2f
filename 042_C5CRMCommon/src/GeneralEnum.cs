using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 接单人状态
    /// </summary>
    public enum AcceptUserStatus
    {
        /// <summary>
        /// 申请状态:0:正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 0,

        /// <summary>
        /// 申请状态:1:请假
        /// </summary>
        [EnumDescription("请假")]
        Leave = 1

    }

    /// <summary>
    /// 协助节点类型：主动协助的环节。
    /// </summary>
    public enum ActiveAssistReason
    {
        /// <summary>
        /// 超时未完结
        /// </summary>
        [EnumDescription("加盟公司工单超时未完结"),]
        OverTimeNotComplete = 1,

        /// <summary>
        /// 虚假完结
        /// </summary>
        [EnumDescription("虚假完结工单")]
        UnRealComplete = 2,

        /// <summary>
        /// 客户上门投诉
        /// </summary>
        [EnumDescription("客户上门(管省区、总部)投诉")]
        CustomerUpComplaint = 3,

        /// <summary>
        /// 系统申请协助
        /// </summary>
        [EnumDescription("系统申请协助工单")]
        SystemApplyAssist = 4,

        /// <summary>
        /// 超时未首次回复
        /// </summary>
        [EnumDescription("超时未首次回复")]
        OverNoReplyInfo = 5,

        /// <summary>
        /// 加盟公司工单超时未申请完结
        /// </summary>
        [EnumDescription("加盟公司工单超时未申请完结")]
        OverTimeNotApplyComplete = 6,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        OtherReason = 7,
        ApplyToDuty = 8,
        NewToDuty = 9,
        ProcessAttitude = 10,
        ProcessEfficiency = 11
    }

    /// <summary>
    /// 是否主动协助类型
    /// </summary>
    public enum ActiveAssistStatus
    {
        /// <summary>
        /// 是主动协助
        /// </summary>
        [EnumDescription("是")]
        IsActiveAssistStation = 0,

        /// <summary>
        /// 不是主动协助
        /// </summary>
        [EnumDescription("否")]
        NotActiveAssistStation = 1
    }

    /// <summary>
    /// 申诉状态
    /// </summary>
    public enum AppealStatusType
    {
        /// <summary>
        /// 未申诉
        /// </summary>
        [EnumDescription("未申诉")]
        NoAppeal = 0,


        /// <summary>
        /// 已申诉 
        /// </summary>
        [EnumDescription("已申诉")]
        AlreadyAppeal = 1,

        /// <summary>
        /// 申诉驳回 
        /// </summary>
        [EnumDescription("驳回")]
        rejectAppeal = 20,
        AppealStateType0 = 21,
        AppealStateType1 = 22,
        AppealStateType2 = 23,
        STATION_AGREE = 24,
        STATION_NO = 25
    }

    /// <summary>
    /// This enum runs parallel to AppealStatusType but has different codes. Here 2 means the appeal
    /// succeeded, while AppealStatusType uses 20 for a rejected appeal. Use the one that matches
    /// the stored column.
    /// </summary>
    public enum AppealStatusTypes
    {
        /// <summary>
        /// 未申诉
        /// </summary>
        [EnumDescription("未申诉")]
        Zero = 0,


        /// <summary>
        /// 已申诉 
        /// </summary>
        [EnumDescription("已申诉")]
        One = 1,

        /// <summary>
        /// 申诉成功 
        /// </summary>
        [EnumDescription("申诉成功")]
        Two = 2
    }


    /// <summary>
    /// 协助状态
    /// </summary>
    public enum AssistStatus
    {
        /// <summary>
        /// 未申请协助
        /// </summary>
        [EnumDescription("未申请协助")]
        NotAssisting = 10,

        /// <summary>
        /// 申请协助中
        /// </summary>
        [EnumDescription("申请协助中")]
        ApplyAssist = 20,

        /// <summary>
        /// 上级主动介入
        /// </summary>
        [EnumDescription("上级主动介入")]
        Assisting = 30,

        /// <summary>
        /// 上级主动抢单
        /// </summary>
        [EnumDescription("上级主动抢单")]
        GrabSingleAssist = 40
    }

    /// <summary>
    /// 升级申请后台、前台标识：1、前台升级申请；0、后台升级申请。
    /// </summary>
    public enum BeforeBackComplaintStationFlag
    {
        /// <summary>
        ///后台
        /// </summary>
        [EnumDescription("后台")]
        Back = 0,

        /// <summary>
        ///前台
        /// </summary>
        [EnumDescription("前台")]
        Before = 1,
    }

    /// <summary>
    /// 前台、后台枚举1代表前台，0代表后台
    /// </summary>
    public enum BeforeOrBack
    {
        /// <summary>
        ///后台
        /// </summary>
        [EnumDescription("后台")]
        Back = 0,

        /// <summary>
        ///前台
        /// </summary>
        [EnumDescription("前台")]
        Before = 1,
        UnDefined = 2,
        all = 3,
        [EnumDescription("当前")]
        当前 = 4
    }


    /// <summary>
    /// 业务类型 0咨询 1 投诉 2 快件查询 3催查件 4 问题件上报 5 下单
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// 咨询
        /// </summary>
        [EnumDescription("咨询")]
        Consult = 0,

        /// <summary>
        ///投诉
        /// </summary>
        [EnumDescription("投诉")]
        Complaint = 1,

        /// <summary>
        /// 快件查询
        /// </summary>
        [EnumDescription("快件查询")]
        ExpressQuery = 2,

        /// <summary>
        /// 催查件
        /// </summary>
        [EnumDescription("催查件")]
        Cuipiece = 3,

        /// <summary>
        /// 问题件上报
        /// </summary>
        [EnumDescription("问题件上报")]
        ExpIssuePut = 4,

        /// <summary>
        /// 下单
        /// </summary>
        [EnumDescription("下单")]
        Order = 5,
        ALL = 6,
        BUSINESS_PROBLEM = 7,
        Big = 8,
        CHECKING = 9,
        COMPLAINT = 10,
        COMPLAINT_TYPE = 11,
        CP = 12,
        CUSTOMER_COMPLAINT = 13,
        ComplaintConsult = 14,
        CrmProcess = 15,
        CustomerServiceComplaints = 16,
        Dispatch = 17,
        EPS = 18,
        Express = 19,
        GENERAL = 20,
        Inside = 21,
        NONE = 22,
        OP_ORDER = 23,
        OnlineService = 24,
        OrdinaryComplaint = 25,
        Outboud = 26,
        PENALTY = 27,
        PROBLEM_PIECE = 28,
        Problem = 29,
        PromiseTimeProblem = 30,
        StandardProduct = 31,
        TAOBAO = 32,
        TBRealBack = 33,
        TTS = 34,
        Transports = 35,
        Unknow = 36,
        WBundle = 37,
        Waybill = 38,
        ZBundle = 39,
        [EnumDescription("乡村带件")]
        乡村带件 = 40,
        [EnumDescription("区域调度")]
        区域调度 = 41,
        [EnumDescription("投诉")]
        投诉 = 42,
        [EnumDescription("时效类催查")]
        时效类催查 = 43,
        [EnumDescription("服务")]
        服务 = 44,
        [EnumDescription("派件")]
        派件 = 45,
        [EnumDescription("紧急件")]
        紧急件 = 46,
        [EnumDescription("线上投诉")]
        线上投诉 = 47,
        [EnumDescription("通用业务")]
        通用业务 = 48,
        [EnumDescription("问题件")]
        问题件 = 49
    }

    /// <summary>
    /// These values are stored codes. Both the third-party reply statuses and the merchant reply
    /// statuses share this one enum, with codes 1 to 5.
    /// </summary>
    public enum CainiaoReplyStatus
    {
        /// <summary>
        /// 已回复给第三方
        /// </summary>
        [EnumDescription("已回复给第三方")]
        ReplyToCainiao = 1,

        /// <summary>
        /// 未回复给第三方
        /// </summary>
        [EnumDescription("未回复给第三方")]
        NoReplyToCainiao = 2,

        /// <summary>
        /// 已回复给商家
        /// </summary>
        [EnumDescription("已回复给商家")]
        ReplyCaiNiaoShangJia = 3,

        /// <summary>
        /// 未回复给商家
        /// </summary>
        [EnumDescription("未回复给商家")]
        NotReplyCaiNiaoShangJia = 4,

        /// <summary>
        /// 申请商家完结
        /// </summary>
        [EnumDescription("申请商家完结")]
        CaiNiaoShangJiaComplete = 5
    }

    /// <summary>
    /// 来电类型 全部,"","--",未接来电,客户接听,座席接听,双方接听
    /// </summary>
    public enum CallAnswerType
    {
        /// <summary>
        /// 全部
        /// </summary>

        [EnumDescription("全部")]
        None = 0,
        /// <summary>
        /// 未接来电
        /// </summary>
        [EnumDescription("未接来电")]
        MissedCall = 1,
        /// <summary>
        /// 客户接听
        /// </summary>
        [EnumDescription("客户接听")]
        CustomerAnswer = 2,
        /// <summary>
        /// 座席接听
        /// </summary>
        [EnumDescription("座席接听")]
        SeatAnswer = 3,
        /// <summary>
        /// 双方接听
        /// </summary>
        [EnumDescription("双方接听")]
        BothSideAnswer = 4
    }

    /// <summary>
    /// 呼叫中心（厂商）枚举
    /// </summary>
    public enum CallCenterType
    {
        /// <summary>
        /// 集时通讯
        /// </summary>
        [EnumDescription("集时通讯")]
        JUSTCALL = 0,

        /// <summary>
        /// 天润融通
        /// </summary>
        [EnumDescription("天润")]
        TIANRUN = 1


    }

    /// <summary>
    /// 话务入口队列类型
    /// </summary>
    public enum CallQueueType
    {
        /// <summary>
        ///热线查件
        /// </summary>
        [EnumDescription("95500查件")]
        QueueExpress = 901,
        /// <summary>
        ///热线下单
        /// </summary>
        [EnumDescription("95500下单")]
        QueueOrder = 902,

        /// <summary>
        ///热线投诉
        /// </summary>
        [EnumDescription("95500投诉")]
        QueueComplaint = 903,

        /// <summary>
        ///888下单
        /// </summary>
        [EnumDescription("888下单")]
        QueueOrder888 = 904,
        /// <summary>
        ///888查件
        /// </summary>
        [EnumDescription("888查件")]
        QueueExpress888 = 905,

        /// <summary>
        ///888投诉
        /// </summary>
        [EnumDescription("888投诉")]
        QueueComplaint888 = 906,

        /// <summary>
        /// 海外业务咨询
        /// </summary>
        [EnumDescription("海外业务咨询")]
        QueueConsultAbroad = 907,

        /// <summary>
        /// 海外快件查询
        /// </summary>
        [EnumDescription("海外快件查询")]
        QueueExpressAbroad = 908,

        /// <summary>
        ///海外投诉建议
        /// </summary>
        [EnumDescription("海外投诉建议")]
        QueueComplaintAbroad = 909,

        /// <summary>
        /// 海外英语服务
        /// </summary>
        [EnumDescription("海外英语服务")]
        QueueEnglishServiceAbroad = 910,

        /// <summary>
        ///时效热线下单
        /// </summary>
        [EnumDescription("4000000001下单")]
        QueueTimingOrder = 911,

        /// <summary>
        /// 时效热线查件
        /// </summary>
        [EnumDescription("4000000001查件")]
        QueueTimingExpress = 912,

        /// <summary>
        /// 时效热线投诉
        /// </summary>
        [EnumDescription("4000000001投诉")]
        QueueTimingComplaint = 913,

        /// <summary>
        ///400热线下单
        /// </summary>
        [EnumDescription("4000000002下单")]
        OrderQueue = 914,
        /// <summary>
        /// 400热线查件
        /// </summary>
        [EnumDescription("4000000002查件")]
        ExpressQueue = 915,

        /// <summary>
        /// 400热线投诉
        /// </summary>
        [EnumDescription("4000000002投诉")]
        ComplaintQueue = 916,
        /// <summary>
        /// 400热线咨询
        /// </summary>
        [EnumDescription("4000000002咨询")]
        ConsultQueue = 917
    }

    /// <summary>
    /// 呼叫类型 呼入=01,呼出=02,分机互打=03
    /// </summary>
    public enum CallType
    {
        /// <summary>
        /// 呼入
        /// </summary>
        [EnumDescription("呼入")]
        CallIn = 1,
        /// <summary>
        /// 呼出
        /// </summary>
        [EnumDescription("呼出")]
        CallOut = 2,
        /// <summary>
        /// 分机互打
        /// </summary>
        [EnumDescription("分机互打")]
        CallEachOrther = 3

    }

    /// <summary>
    /// 来电记录表状态
    /// </summary>
    public enum CallerRecords
    {
        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        General = 0,
        /// <summary>
        /// 已撤销
        /// </summary>
        [EnumDescription("已撤销")]
        Undone = 1
    }

    /// <summary>
    /// 账单状态
    /// </summary>
    public enum ChargeBillState
    {
        /// <summary>
        /// 未提交
        /// </summary>
        [EnumDescription("未提交")]
        NotSubmit = 1,

        /// <summary>
        /// 无扣款
        /// </summary>
        [EnumDescription("无扣款")]
        NotCharge = 2,

        /// <summary>
        /// 已扣款
        /// </summary>
        [EnumDescription("已扣款")]
        PayOff = 3,

        /// <summary>
        /// 已提交待审核
        /// </summary>
        [EnumDescription("已提交")]
        AlreadySubmit = 4,

        /// <summary>
        /// 扣款失败
        /// </summary>
        [EnumDescription("扣款失败")]
        ChargeFailure = 5,

        /// <summary>
        /// 站点无扣款账户：账单无效
        /// </summary>
        [EnumDescription("无效账单")]
        StationInvalid = 6,

        /// <summary>
        /// 待扣款
        /// </summary>
        [EnumDescription("待扣款")]
        WaitPayOff = 7,

        /// <summary>
        /// 其他不处罚
        /// </summary>
        [EnumDescription("非扣款单")]
        NotPenalty = 8,
        C5DataBackfill = 9,
        ConfirmError = 10,
        ConfirmSuccess = 11,
        Deduction = 12,
        Init = 13,
        PushError = 14,
        UnderFinanceAudit = 15
    }

    /// <summary>
    /// 账单类型
    /// </summary>
    public enum ChargeBillType
    {
        /// <summary>
        /// 投诉考核
        /// </summary>
        [EnumDescription("投诉考核")]
        ComplaintPenaltyFee = 2,

        /// <summary>
        /// 淘宝二次申诉考核
        /// </summary>
        [EnumDescription("淘宝二次申诉考核")]
        TaoBaoComplaintPenaltyFee = 3,

        /// <summary>
        /// 淘宝首次投诉虚假签收考核
        /// </summary>
        [EnumDescription("淘宝首次投诉虚假签收考核")]
        TaoBaoFirstComplaintPenaltyFee = 4,

        /// <summary>
        /// 升级投诉考核
        /// </summary>
        [EnumDescription("升级投诉考核")]
        UpgradeComplaintPenaltyFee = 5,

        /// <summary>
        /// 首次有效考核
        /// </summary>
        [EnumDescription("首次有效考核")]
        FirstComplaintValidPenalty = 6,

        /// <summary>
        /// 二次投诉考核
        /// </summary>
        [EnumDescription("二次投诉考核")]
        SenondComplaintPenalty = 8,

        /// <summary>
        /// 下单手续费
        /// </summary>
        [EnumDescription("下单手续费")]
        OrderServiceCharge = 9,

        /// <summary>
        /// 催查件手续费
        /// </summary>
        [EnumDescription("催查件手续费")]
        ReminderServiceCharge = 10
    }

    /// <summary>
    /// 验次类型
    /// </summary>
    public enum CheckFlag
    {
        /// <summary>
        /// 未选中
        /// </summary>
        [EnumDescription("未选中")]
        UnCheck = 0,
        /// <summary>
        /// 选中
        /// </summary>
        [EnumDescription("选中")]
        Check = 1,
    }

    /// <summary>
    /// 理赔状态
    /// </summary>
    public enum ClaimState
    {
        /// <summary>
        /// 未理赔
        /// </summary>
        [EnumDescription("未理赔")]
        HaveNotClaim = 0,


        /// <summary>
        /// 不理赔
        /// </summary>
        [EnumDescription("不理赔")]
        NoClaim = 1,

        /// <summary>
        /// 理赔中
        /// </summary>
        [EnumDescription("理赔中")]
        ClaimProcess = 2,

        /// <summary>
        /// 已理赔
        /// </summary>
        [EnumDescription("已理赔")]
        AlreadyClaim = 3,

        /// <summary>
        /// 待先行赔付
        /// </summary>
        [EnumDescription("待先行赔付")]
        WaitClaim = 10,

        /// <summary>
        /// 已转先行赔付
        /// </summary>
        [EnumDescription("已转先行赔付")]
        AlreadyPrepament = 11,

        /// <summary>
        /// 待上传
        /// </summary>
        [EnumDescription("待上传")]
        WaitUpload = 20,

        /// <summary>
        /// 待审核
        /// </summary>
        [EnumDescription("待审核")]
        WaitInspect = 21,

        /// <summary>
        /// 理赔材料审核员已审核
        /// </summary>
        [EnumDescription("理赔材料审核员已审核")]
        DataInspect = 22,

        /// <summary>
        /// 省区主管已审核
        /// </summary>
        [EnumDescription("省区主管已审核")]
        LeaderInspect = 23,

        /// <summary>
        /// 审核通过
        /// </summary>
        [EnumDescription("审核通过")]
        InspectYes = 24,

        /// <summary>
        /// 审核驳回
        /// </summary>
        [EnumDescription("审核已驳回")]
        InspectReject = 25,

        /// <summary>
        /// 材料驳回
        /// </summary>
        [EnumDescription("材料驳回")]
        DataReject = 26,

        /// <summary>
        /// 审批撤销
        /// </summary>
        [EnumDescription("审批撤销")]
        InspectRevoke = 27,

        /// <summary>
        /// 会员撤销
        /// </summary>
        [EnumDescription("会员撤销")]
        AssociatorRevoke = 28,
    }

    /// <summary>
    /// 责任公司类型
    /// </summary>
    public enum CompanyType
    {
        /// <summary>
        /// 无责任公司
        /// </summary>
        [EnumDescription("无责任公司")]
        NoCompany = 0,

        /// <summary>
        /// 发件公司
        /// </summary>
        [EnumDescription("发件公司")]
        SendCompany = 1,

        /// <summary>
        /// 收件公司
        /// </summary>
        [EnumDescription("收件公司")]
        ReceiveCompany = 2,
    }

    /// <summary>
    /// 投诉处理环节投诉类型
    /// </summary>
    public enum ComplaintActionType
    {
        /// <summary>
        /// 判定成立
        /// </summary>
        [EnumDescription("判定成立")]
        ProcessSetUp = 12,

        /// <summary>
        /// 判定不成立
        /// </summary>
        [EnumDescription("判定不成立")]
        ProcessNoSetUp = 14
    }

    /// <summary>
    /// 投诉协助反馈意见
    /// </summary>
    public enum ComplaintAssistReason
    {
        /// <summary>
        /// 超时未申请完结
        /// </summary>
        [EnumDescription("超时未申请完结")]
        OverTimeNoApply = 10,

        /// <summary>
        /// 短信回访不满意
        /// </summary>
        [EnumDescription("短信回访不满意")]
        NotSatisfied = 20,

        /// <summary>
        /// 短信回访2小时内未回复
        /// </summary>
        [EnumDescription("短信回访2小时内未回复")]
        CustomerSmsNotReply = 30,

        /// <summary>
        /// 未解决客户问题
        /// </summary>
        [EnumDescription("未解决客户问题")]
        NotSolveProblem = 50,

        /// <summary>
        /// 二次投诉及以上
        /// </summary>
        [EnumDescription("二次投诉及以上")]
        ComplaintTwice = 51,

        /// <summary>
        /// 优先级别加急
        /// </summary>
        [EnumDescription("优先级别加急")]
        PriorLevelFast = 52,

        /// <summary>
        /// 超时未完结
        /// </summary>
        [EnumDescription("超时未完结")]
        OverTimeNotComplete = 53,

        /// <summary>
        /// 客户回访满意
        /// </summary>
        [EnumDescription("客户回访满意，取消介入")]
        CancelAssist = 40,

        /// <summary>
        /// 未解决客户问题手动介入
        /// </summary>
        [EnumDescription("未解决客户问题手动介入")]
        NotSolveProblemActive = 41,

        /// <summary>
        /// 介入前客户问题已解决
        /// </summary>
        [EnumDescription("介入前客户问题已解决(不收手续费)")]
        SolveProblemActive = 42
    }

    /// <summary>
    /// 协助状态
    /// </summary>
    public enum ComplaintAssistState
    {
        /// <summary>
        /// 已介入
        /// </summary>
        [EnumDescription("已介入")]
        AlreadyAssist = 0,

        /// <summary>
        /// 待介入
        /// </summary>
        [EnumDescription("待介入")]
        WaitAssist = 1,

        /// <summary>
        /// 取消介入
        /// </summary>
        [EnumDescription("取消介入")]
        CancleAssist = 2,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        OtherAssist = 3
    }

    /// <summary>
    /// The codes are 1 and 3 with no 2, so they follow stored values rather than a running
    /// sequence. Keep the numbers as they are when adding members.
    /// </summary>
    public enum ComplaintBackType
    {
        /// <summary>
        ///普通投诉
        /// </summary>
        [EnumDescription("普通投诉")]
        General = 1,

        /// <summary>
        ///升级投诉
        /// </summary>
        [EnumDescription("升级投诉")]
        Upgrade = 3
    }

    /// <summary>
    /// 问题二级分类
    /// </summary>
    public enum ComplaintBigProblem
    {
        /// <summary>
        /// 服务态度不良
        /// </summary>
        [EnumDescription("服务态度问题")]
        ServiceType = 301,

        /// <summary>
        /// 延误问题
        /// </summary>
        [EnumDescription("延误")]
        Delays = 302,

        /// <summary>
        /// 遗失问题
        /// </summary>
        [EnumDescription("遗失")]
        Lost = 304,

        /// <summary>
        /// 客户表扬
        /// </summary>
        [EnumDescription("客户表扬")]
        CusPraise = 402,

        /// <summary>
        /// 费用问题
        /// </summary>
        [EnumDescription("费用问题")]
        CostsProblem = 306,

        /// <summary>
        /// 代收货款
        /// </summary>
        [EnumDescription("代收货款")]
        CollectionFee = 442,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        OtherProblem = 309,

        /// <summary>
        /// 错发
        /// </summary>
        [EnumDescription("错发")]
        SendError = 305,

        /// <summary>
        /// 短信投诉
        /// </summary>
        [EnumDescription("短信投诉")]
        MsgComplaint = 282,

        /// <summary>
        /// 电话下单投诉
        /// </summary>
        [EnumDescription("电话下单投诉")]
        PhoneSingleComplaint = 262,

        /// <summary>
        /// 超区无网点
        /// </summary>
        [EnumDescription("超区无网点")]
        OutArea = 308,

        /// <summary>
        /// 代冒签收
        /// </summary>
        [EnumDescription("代冒签收")]
        SimulateSigin = 307,

        /// <summary>
        /// 虚假签收
        /// </summary>
        [EnumDescription("虚假签收")]
        UnRealSign = 542
    }

    /// <summary>
    /// 催查件类型
    /// </summary>
    public enum ComplaintCheckingType
    {
        /// <summary>
        /// 订单类催件
        /// </summary>
        [EnumDescription("订单类催件")]
        OrderCheckingType = 1,

        /// <summary>
        /// 运单类催件
        /// </summary>
        [EnumDescription("运单类催件")]
        WaybillCheckingType = 0
    }

    /// <summary>
    /// 转化率类型标识比较特殊，不能重复。
    /// </summary>
    public enum ComplaintConversionRateType
    {
        /// <summary>
        /// 咨询转化率
        /// </summary>
        [EnumDescription("咨询类转化率统计")]
        ConsultRate = 0,

        /// <summary>
        /// 催件转化率
        /// </summary>
        [EnumDescription("催件类转化率统计")]
        UrgeExpressRate = 1,

        /// <summary>
        /// 咨询+催件转化率：包含两个（咨询、催件）转化率的子集
        /// </summary>
        [EnumDescription("咨询催件类转化率统计")]
        ConsultAndUrgeExpressRate = 2,

        /// <summary>
        /// 投诉转化率
        /// </summary>
        [EnumDescription("投诉类转化率统计")]
        ComplaintRate = 3
    }

    /// <summary>
    /// 投诉次数
    /// </summary>
    public enum ComplaintCount
    {
        /// <summary>
        /// 1次
        /// </summary>
        [EnumDescription("1")]
        OneTimes = 1,

        /// <summary>
        /// 2次
        /// </summary>
        [EnumDescription("2")]
        TwoTimes = 2,

        /// <summary>
        /// 3次及以上
        /// </summary>
        [EnumDescription(">=3")]
        ThreeTimes = -3
    }

    /// <summary>
    /// 受理时客户标识
    /// </summary>
    public enum ComplaintCustomerType
    {
        /// <summary>
        /// 收件人
        /// </summary>
        [EnumDescription("收件人")]
        Receiver = 0,

        /// <summary>
        /// 发件人
        /// </summary>
        [EnumDescription("发件人")]
        Sender = 1,

        /// <summary>
        /// 第三方
        /// </summary>
        [EnumDescription("第三方")]
        ThirdParty = 2
    }
}
