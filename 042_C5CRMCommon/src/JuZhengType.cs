using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 举证类型
    /// </summary>
    public enum JuZhengType
    {
        /// <summary>
        /// 核实发件运费金额
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实发件运费金额")]
        CainiaoReminderBill = 508001,

        /// <summary>
        /// 核实发件运费金额
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实发件运费金额")]
        CainiaoReminderBillNew = 1000003099,

        /// <summary>
        /// 收件人未收到货，核实派送情况
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人未收到货，核实派送情况")]
        OtherReminderBill = 506002,

        /// <summary>
        /// 收件人未收到货，核实派送情况
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人未收到货，核实派送情况")]
        OtherReminderBillNew = 1000002721,

        /// <summary>
        /// 收件人已经收到货物，核实是否当面验货
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人已经收到货物，核实是否当面验货")]
        HeShiDangMianYanShou = 1025003,

        /// <summary>
        /// 收件人已经收到货物，核实是否当面验货
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人已经收到货物，核实是否当面验货")]
        HeShiDangMianYanShouNew = 1000002720,

        /// <summary>
        /// 收件人拒签是否有理由
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人拒签是否有理由")]
        ReceiverHasReason = 1029001,

        /// <summary>
        /// 收件人拒签是否有理由
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("收件人拒签是否有理由")]
        ReceiverHasReasonNew = 1000003101,

        /// <summary>
        /// 核实物流验货证明真实性
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实物流验货证明真实性")]
        WuLiuIsReally = 1025004,

        /// <summary>
        /// 核实物流验货证明真实性
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实物流验货证明真实性")]
        WuLiuIsReallyNew = 1000003100,

        /// <summary>
        /// 异常CP单号
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常CP单号")]
        YiChangCPWaybillNo = 1026002,

        /// <summary>
        /// 异常CP单号
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常CP单号")]
        YiChangCPWaybillNoNew = 1000003102,

        /// <summary>
        /// 核实收件人是否授权签收
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实收件人是否授权签收")]
        WuLiuReceiverAgree = 1000004488,

        /// <summary>
        /// 核实签收
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实签收")]
        VerifyReceive = 10258007,

        /// <summary>
        /// 核实签收
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("核实签收")]
        VerifyReceiveNew = 1000002715,

        /// <summary>
        /// 物流停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流停滞")]
        WuLiuStop = 10270005,

        /// <summary>
        /// 物流停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流停滞")]
        WuLiuStopNew = 1000002718,

        /// <summary>
        /// 催派件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("催派件")]
        UrgeTransfer = 10234001,

        /// <summary>
        /// 催派件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("催派件")]
        UrgeTransferNew = 1000002716,

        /// <summary>
        /// 催派件（菜鹿同步）
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("催派件")]
        UrgeTransferCaiNiao = 411001,

        /// <summary>
        /// 催派件（菜鹿同步）
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("催派件")]
        UrgeTransferCaiNiaoNew = 1000000052,

        /// <summary>
        /// 包裹破损
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("包裹破损")]
        PackageBreakage = 10280002,

        /// <summary>
        /// 包裹破损
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("包裹破损")]
        PackageBreakageNew = 1000002713,

        /// <summary>
        /// 修改地址
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("修改地址")]
        ModifyAddress = 10274003,

        /// <summary>
        /// 修改地址
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("修改地址")]
        ModifyAddressNew = 1000002717,

        /// <summary>
        /// 拦截退回咨询
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("拦截退回咨询")]
        InterceptionReturnConsult = 10279004,

        /// <summary>
        /// 拦截退回咨询
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("拦截退回咨询")]
        InterceptionReturnConsultNew = 1000002712,

        /// <summary>
        /// 要求送货上门
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("要求送货上门")]
        RequestHome = 10270004,

        /// <summary>
        /// 异常协同-派送停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-派送停滞")]
        ExceptionDeliverStop = 11736003,

        /// <summary>
        /// 异常协同-派送停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-派送停滞")]
        ExceptionDeliverStopNew = 1000007622,

        /// <summary>
        /// 异常协同-揽收停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-揽收停滞")]
        ExceptionConnectStop = 11737004,

        /// <summary>
        /// 异常协同-揽收停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-揽收停滞")]
        ExceptionConnectStopNew = 1000007619,

        /// <summary>
        /// 修改信息
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("修改信息")]
        ExceptionUpdateInfo = 11738003,

        /// <summary>
        /// 修改信息
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("修改信息")]
        ExceptionUpdateInfoNew = 1000007627,

        /// <summary>
        /// 物流核实-信息核实
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流核实-信息核实")]
        ExceptionInfoVerify = 11738004,

        /// <summary>
        /// 物流核实-信息核实
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流核实-信息核实")]
        ExceptionInfoVerifyNew = 1000007624,

        /// <summary>
        /// 物流核实-核实签收
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流核实-核实签收")]
        ExceptionVerifySign = 11743002,

        /// <summary>
        /// 物流核实-核实签收
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("物流核实-核实签收")]
        ExceptionVerifySignNew = 1000007623,

        /// <summary>
        /// 异常协同-中转停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-中转停滞")]
        ExceptionTransferStop = 11742002,

        /// <summary>
        /// 异常协同-中转停滞
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("异常协同-中转停滞")]
        ExceptionTransferStopNew = 1000007620,

        /// <summary>
        /// 丢包/破损
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("丢包/破损")]
        ExceptionLostBroke = 11742003,
        /// <summary>
        /// 丢包/破损
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("丢包/破损")]
        ExceptionLostBrokeNew = 1000007630,

        /// <summary>
        /// 隐私面单-信息核实
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("隐私面单-信息核实")]
        PrivateNumberInfoChek = 11793001,

        /// <summary>
        /// 隐私面单-信息核实
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("隐私面单-信息核实")]
        PrivateNumberInfoChekNew = 1000009700

    }
}
