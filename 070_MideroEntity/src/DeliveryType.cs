using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 派送面单类型
    /// </summary>
    public enum DeliveryType
    {
        /// <summary>
        /// 按签收操作员
        /// </summary>
        [EnumDescription("按签收操作员")]
        Sign = 23,

        /// <summary>
        /// 按派送业务员
        /// </summary>
        [EnumDescription("按派送业务员")]
        Delivery = 22
    }
}
