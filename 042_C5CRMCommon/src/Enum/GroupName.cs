using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 通话记录加特殊组
    /// </summary>
    public enum GroupName
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ToAll=0,
        /// <summary>
        /// 后台受理
        /// </summary>
        [EnumDescription("后台受理")]
        BackgroundProcess=1,
        /// <summary>
        /// 前台话务
        /// </summary>
        [EnumDescription("前台话务")]
        FrontDeskAgent=2,
        /// <summary>
        /// 电话下单
        /// </summary>
        [EnumDescription("电话下单")]
        TelephoneOrders3 = 3,
        /// <summary>
        /// 企业QQ
        /// </summary>
        [EnumDescription("企业QQ")]
        Bqq=4,
        /// <summary>
        /// 淘宝组
        /// </summary>
        [EnumDescription("淘宝组")]
        TaoBao=5,
        /// <summary>
        /// 实地质检组
        /// </summary>
        [EnumDescription("实地质检组")]
        FieldInspection = 6
    }
}
