using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Adjustment filter state. ALL = -1 is only a query option meaning no filter, never a stored
    /// state.
    /// </summary>
    public enum AdjustMentState
    {
        /// <summary>
        /// 未调整
        /// </summary>
        [EnumDescription("未调整")]
        NOTAUDITED = 0,

        /// <summary>
        /// 已调整
        /// </summary>
        [EnumDescription("已调整")]
        AUDITED =1, 

        /// <summary>
        /// 全部账单
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1
    }
}
