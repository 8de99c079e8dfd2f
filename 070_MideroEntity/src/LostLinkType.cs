using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Lost-link filter. The values 1710 and 1740 are stored codes, and ALL = -1 means no filter.
    /// </summary>
    public enum LostLinkType
    {

        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,
        /// <summary>
        /// 应签未签
        /// </summary>
        [EnumDescription("应签未签")]
        YQWQ=1710,

        /// <summary>
        /// 应派未派
        /// </summary>
        [EnumDescription("应派未派")]
        YPWP=1740
    }
}
