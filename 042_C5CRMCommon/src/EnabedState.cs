using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 禁用状态
    /// </summary>
    public enum EnabedState
    {
        /// <summary>
        /// 禁用
        /// </summary>
        [EnumDescription("已禁用")]
        Yes = 0 ,

        /// <summary>
        /// 不禁用
        /// </summary>
        [EnumDescription("未禁用")]
        No = 1
    }
}
