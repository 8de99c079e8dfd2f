using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 问题小类
    /// </summary>
    public enum ComplaintSmallProblem
    {
        /// <summary>
        /// 未按标准收费
        /// </summary> 
        [EnumDescription("未按标准收费")]
        NoNormalFee = 350,
        /// <summary>
        /// 派送额外费用
        /// </summary>
        [EnumDescription("派送额外费用")]
        SuperfluityFee = 351,
        /// <summary>
        /// 未提供发票
        /// </summary> 
        [EnumDescription("未提供发票")]
        NoInvoice = 352,
        /// <summary>
        /// COD未录签收
        /// </summary>
        [EnumDescription("COD未录签收")]
        NoLanShouSign = 217,
        /// <summary>
        /// COD未返款
        /// </summary>
        [EnumDescription("COD未返款")]
        NoTimelyRefunds = 216,

        /// <summary>
        /// COD收到假货
        /// </summary>
        [EnumDescription("COD收到假货")]
        ReceiveFake = 218,

        /// <summary>
        /// 表扬分公司客服
        /// </summary>
        [EnumDescription("表扬分公司客服")]
        PraiseCustomerServer = 206,

        /// <summary>
        /// 表扬分公司业务员
        /// </summary>
        [EnumDescription("表扬分公司业务员")]
        PraiseSalesman = 214,

        /// <summary>
        /// 表扬总部客服
        /// </summary>
        [EnumDescription("表扬总部客服")]
        PraiseHeadCustomerServer = 215,

        /// <summary>
        /// 错发
        /// </summary>
        [EnumDescription("错发")]
        SendError = 219,

        /// <summary>
        /// 电话下单投诉
        /// </summary>
        [EnumDescription("电话下单投诉")]
        PhoneSingleComplaint = 222,

        /// <summary>
        /// 短信投诉
        /// </summary>
        [EnumDescription("短信投诉")]
        PhoneMsgComlaint = 221,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        Others = 381,

        /// <summary>
        /// 超区（不派送范围）
        /// </summary>
        [EnumDescription("超区（不派送范围）")]
        OutArea = 220,
        /// <summary>
        /// 电话下单投诉其他
        /// </summary>
        [EnumDescription("电话下单投诉其他")]
        PhoneComplaintOthers = 138,
        /// <summary>
        /// 短信投诉其他
        /// </summary>
        [EnumDescription("短信投诉其他")]
        MsgComlaintOthers = 143,
        /// <summary>
        /// 中转操作错发
        /// </summary>
        [EnumDescription("中转操作错发")]
        TransitSendError = 341,
        /// <summary>
        /// 超区（不派送范围）小类
        /// </summary>
        [EnumDescription("超区（不派送范围）小类")]
        OutAreaNoStation = 370,
        /// <summary>
        /// 超区（不派送范围）小类
        /// </summary>
        [EnumDescription("超区（不派送范围）小类")]
        NoWaybillNum=204
    }
}
