using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 判定结果
    /// </summary>
    public enum DecisionResult
    {
        /// <summary>
        /// 有效
        /// </summary>
        [EnumDescription("有效")]
        Effective = 0,

        /// <summary>
        /// 无效
        /// </summary>
        [EnumDescription("无效")]
        Invalid = 1,
        Right = 2
    }
}
