using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 历史单查询类型
    /// </summary>
    public enum HistoryQueryType
    {
        /// <summary>
        /// 账单号码
        /// </summary>
        [EnumDescription("账单号查询")]
        BILL_NO = 1,

        /// <summary>
        /// 运单号
        /// </summary>
        [EnumDescription("运单号查询")]
        WAY_NO = 2,

        /// <summary>
        /// 结算对象
        /// </summary>
        [EnumDescription("结算对象查询")]
        SELL_OBJ = 3
    }
}
