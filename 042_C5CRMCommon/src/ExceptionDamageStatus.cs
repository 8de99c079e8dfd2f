using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 异常件/破损件状态
    /// </summary>
    public enum ExceptionDamageStatus
    {
        /// <summary>
        /// 处理中
        /// </summary>
        [EnumDescription("处理中")]
        Processing = 30,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Finish = 60,

        /// <summary>
        /// 未处理
        /// </summary>
        [EnumDescription("未处理")]
        Untreated = 110,
        TimeOut = 111
    }
}
