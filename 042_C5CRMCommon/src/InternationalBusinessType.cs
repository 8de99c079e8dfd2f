using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum InternationalBusinessType
    {
        /// <summary>
        /// 咨询
        /// </summary>
        [EnumDescription("咨询")]
        Consult = 0,
        /// <summary>
        /// 投诉
        /// </summary>
        [EnumDescription("投诉")]
        Complaint = 1,
        /// <summary>
        /// 快件查询
        /// </summary>
        [EnumDescription("快件查询")]
        ExpressQuery = 2,
        DBRYW = 3,
        GJYW = 4
    }
}
