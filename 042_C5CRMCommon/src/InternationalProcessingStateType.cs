using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 处理状态类型
    /// </summary>
    public enum InternationalProcessingStateType
    {
        /// <summary>
        /// 待跟进
        /// </summary>
        [EnumDescription("待跟进")]
        ToBeFollowedUp = 1,
        /// <summary>
        /// 完结
        /// </summary>
        [EnumDescription("完结")]
        Closed = 2,
        Complete = 3,
        Temporary = 4
    }
}
