using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 删除状态
    /// </summary>
    public enum DeleteStatus
    {
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Y = 10,

        /// <summary>
        /// 未删除
        /// </summary>
        [EnumDescription("未删除")]
        N = 20
    }
}
