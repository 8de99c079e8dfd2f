using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 报表时限状态
    /// </summary>
    public enum EeportTimeType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = 0,

        /// <summary>
        /// 5
        /// </summary>
        [EnumDescription("5")]
        FIVE = 5,

        /// <summary>
        /// 10
        /// </summary>
        [EnumDescription("10")]
        TEN = 10,

        /// <summary>
        /// 30
        /// </summary>
        [EnumDescription("30")]
        THIRTY = 30,

        /// <summary>
        /// 60
        /// </summary>
        [EnumDescription("60")]
        SIXTY = 60
    }
}
