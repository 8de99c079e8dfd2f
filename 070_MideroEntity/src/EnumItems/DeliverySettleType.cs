using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 派件结算类型
    /// </summary>
    public enum DeliverySettleType
    {
        /// <summary>
        /// 按签收操作员
        /// </summary>
        [EnumDescription("按签收操作员")]
        SignIn = 23,
        /// <summary>
        /// 按派送业务员
        /// </summary>
        [EnumDescription("按派送业务员")]
        SendPiece = 22
    }
}
