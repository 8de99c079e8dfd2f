using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 发送消息级别
    /// </summary>
    public enum IntNoticeLevel
    {
        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 0,
        /// <summary>
        /// 重要
        /// </summary>
        [EnumDescription("重要")]
        Important = 1,
        Urgent = 2
    }
}
