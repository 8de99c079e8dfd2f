using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 优先级类型
    /// </summary>
    public enum InternationalPriorLevelType
    {
        /// <summary>
        /// 普通
        /// </summary>
        [EnumDescription("普通")]
        General = 1,
        /// <summary>
        /// 优先
        /// </summary>
        [EnumDescription("优先")]
        Priority = 2
    }
}
