using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 处理状态类型
    /// </summary>
    public enum InternationalProcessingStateTotal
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
        /// <summary>
        /// 次日跟进
        /// </summary>
        [EnumDescription("次日跟进")]
        FollowTheNextDay=3,
        /// <summary>
        /// 3日跟进
        /// </summary>
        [EnumDescription("3日跟进")]
        ThreeDayFollowUp = 4,

        /// <summary>
        /// 5日跟进
        /// </summary>
        [EnumDescription("5日跟进")]
        FiveDayFollowUp = 5,

        /// <summary>
        /// 7日跟进
        /// </summary>
        [EnumDescription("7日跟进")]
        SevenDayFollowUp = 6,
        Temporary = 7,
        [EnumDescription("未受理")]
        未受理 = 8
    }
}
