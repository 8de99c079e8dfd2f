using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// Call record purposes start at zero, so an unset int field reads as Consult. The ExpressQuery
    /// label reads 快件查询 rather than its summary's 查件; display text follows the attribute.
    /// </summary>
    public enum TelRecordType
    {
        /// <summary>
        /// 咨询
        /// </summary>
        [EnumDescription("咨询")]
        Consult = 0,
        /// <summary>
        /// 投诉
        /// </summary>
        [EnumDescription("投诉")]
        Complaint = 1,
        /// <summary>
        /// 查件
        /// </summary>
        [EnumDescription("快件查询")]
        ExpressQuery = 2,
        /// <summary>
        /// 下单
        /// </summary>
        [EnumDescription("下单")]
        Order = 3,
        /// <summary>
        /// 撤单
        /// </summary>
        [EnumDescription("撤单")]
        CancelOrder = 4,
        /// <summary>
        /// 催单
        /// </summary>
        [EnumDescription("催单")]
        HurryOrder = 5

    }
}
