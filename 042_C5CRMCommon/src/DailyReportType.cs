using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 日报类型
    /// </summary>
    public enum DailyReportType
    {
        /// <summary>
        /// 888统计表
        /// </summary>
        [EnumDescription("888")]
        Type888 = 888,

        /// <summary>
        /// 95554统计表
        /// </summary>
        [EnumDescription("95554")]
        Type95554 = 95554
    }
}
