using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 账户往来账查询方式
    /// </summary>
    public enum AccountQueryType
    {
        /// <summary>
        /// 明细
        /// </summary>
        [EnumDescription("明细")]
        DETAIL = 1,

        /// <summary>
        /// 汇总
        /// </summary>
        [EnumDescription("汇总")]
        TOTAL = 2
    }
}
