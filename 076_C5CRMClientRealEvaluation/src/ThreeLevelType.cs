using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// Third-level evaluation categories, numbered 101 to 112 without gaps. The values do not
    /// follow the TwolevelType scheme of 10, 20, 30 and 40, so no parent category can be derived
    /// from a number here. The link to a second level is kept only by display text: CanvassService
    /// and DeliveryService repeat the descriptions of the TwolevelType members of the same name.
    /// </summary>
    public enum ThreeLevelType : int
    {
        /// <summary>
        /// 电话受理
        /// </summary>
        [EnumDescription("电话受理")]
        CallAcceptance = 101,
        /// <summary>
        /// 上门时限
        /// </summary>
        [EnumDescription("上门时限")]
        DoorstepFrame = 102,
        /// <summary>
        /// 揽收质量
        /// </summary>
        [EnumDescription("揽收质量")]
        CanvassQuality=103,
        /// <summary>
        /// 揽收服务
        /// </summary>
        [EnumDescription("揽收服务")]
        CanvassService = 104,
        /// <summary>
        /// 快递费用
        /// </summary>
        [EnumDescription("快递费用")]
        ExpressFee = 105,
        /// <summary>
        /// 送达时限
        /// </summary>
        [EnumDescription("送达时限")]
        ArrivedFrame = 106,
        /// <summary>
        /// 送达质量
        /// </summary>
        [EnumDescription("送达质量")]
        ArrivedQuality = 107,
        /// <summary>
        /// 投递服务
        /// </summary>
        [EnumDescription("投递服务")]
        DeliveryService=108,
        /// <summary>
        /// 投递证实
        /// </summary>
        [EnumDescription("投递证实")]
        DeliveryConfirm = 109,
        /// <summary>
        /// 查询
        /// </summary>
        [EnumDescription("查询")]
        Query = 110,
        /// <summary>
        /// 问题件处理
        /// </summary>
        [EnumDescription("问题件处理")]
        ProblemExpressHandle = 111,
        /// <summary>
        /// 投诉
        /// </summary>
        [EnumDescription("投诉")]
        Complaint=112
    }
}
