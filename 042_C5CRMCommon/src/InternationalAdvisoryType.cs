using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{  /// <summary>
    /// 咨询类型
    /// </summary>
    public enum InternationalAdvisoryType
    {
        /// <summary>
        /// 咨询
        /// </summary>
        [EnumDescription("咨询")]
        Consult = 0,
        /// <summary>
        /// 快件查询
        /// </summary>
        [EnumDescription("快件查询")]
        ExpressQuery = 2,
        NoWaybillAdvice = 3,
        WaybillAdvice = 4
    }
}
