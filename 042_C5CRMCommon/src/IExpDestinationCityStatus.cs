using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 目的城市启用禁用状态
    /// </summary>
    public enum IExpDestinationCityStatus
    {
        /// <summary>
        /// 启用
        /// </summary>
        [EnumDescription("启用")]
        Enabled = 0,
        /// <summary>
        /// 禁用
        /// </summary>
        [EnumDescription("禁用")]
        Disabled = 1
    }
}
