using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// Handling stage of a feedback item, from reported (0) through discussion (1) to closed (2).
    /// </summary>
    public enum FeedBackHandleType
    {
        /// <summary>
        /// 上报中
        /// </summary>
        [EnumDescription("上报中")]
        REPORT = 0,

        /// <summary>
        /// 交流中
        /// </summary>
        [EnumDescription("交流中")]
        Conduct = 1,

        /// <summary>
        /// 完结
        /// </summary>
        [EnumDescription("完结")]
        END = 2
    }
}
