using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 通知的范围(本人，本网点，下属网点)
    /// </summary>
    public enum NoticeRange
    {
        /// <summary>
        /// 本人
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("本人")]
        SelfUser = 1,
        /// <summary>
        /// 本网点
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("本网点")]
        SelfStation = 2,
        /// <summary>
        /// 下属网点
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("下属网点")]
        BelongStation = 3
    }
}
