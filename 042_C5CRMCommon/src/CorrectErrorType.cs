using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 违规类型
    /// </summary>
    public enum CorrectErrorType
    {
        /// <summary>
        /// 虚假完结
        /// </summary>
        [EnumDescription("虚假完结")]
        FalseComplete = 1,
        /// <summary>
        /// 虚假申请完结
        /// </summary>
        [EnumDescription("虚假申请完结")]
        FalseApplyComplete = 2,
        /// <summary>
        /// 回复不规范
        /// </summary>
        [EnumDescription("回复不规范")]
        ReplyNoSpecification = 3,

        /// <summary>
        /// 首次回复不及时
        /// </summary>
        [EnumDescription("首次回复不及时")]
        FirstReplyNotInTime = 4
    }
}
