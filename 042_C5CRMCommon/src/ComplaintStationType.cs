using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 当前处理人类型,或下一级处理人类型
    /// </summary>
    public enum ComplaintStationType
    {
        /// <summary>
        /// 网点
        /// </summary>
        [EnumDescription("网点")]
        Station=0,
        /// <summary>
        /// 管理区
        /// </summary>
        [EnumDescription("管理区")]
        Zone=1,
        /// <summary>
        /// 总公司
        /// </summary>
        [EnumDescription("总公司")]
        Headquarters=2
    }
}
