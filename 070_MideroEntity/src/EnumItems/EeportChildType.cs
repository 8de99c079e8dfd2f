using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 报表下级操作状态
    /// </summary>
    public enum EeportChildType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,

        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        NO = 0,

        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        YES = 1
    }
}
