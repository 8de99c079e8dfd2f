using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 数据来源
    /// </summary>
    public enum BoundDataSource
    {
        /// <summary>
        /// 绑定结算对象
        /// </summary>
        [EnumDescription("绑定结算对象")]
        REBINDING = 0,

        /// <summary>
        /// 未录入数据绑定
        /// </summary>
        [EnumDescription("未录入数据绑定")]
        UNbOUNDEDDATA = 1
    }
}
