using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 航班管理状态
    /// </summary>
    public enum IExpFlightManagementStatus
    {
        /// <summary>
        /// 未录入
        /// </summary>
        [EnumDescription("未录入")]
        IExpFlightManagementStatus10 = 10,
        /// <summary>
        /// 录入中
        /// </summary>
        [EnumDescription("录入中")]
        IExpFlightManagementStatus20 = 20,
        /// <summary>
        /// 已汇总
        /// </summary>
        [EnumDescription("已汇总")]
        IExpFlightManagementStatus30 = 30
    }
}
