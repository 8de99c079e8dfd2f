using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 首次回复状态
    /// </summary>
    public enum FirstReplyState
    {
        /// <summary>
        /// 未做首次回复
        /// </summary>
        [EnumDescription("未做首次回复")]
        NotFirstReply = 0,

        /// <summary>
        /// 已做首次回复
        /// </summary>
        [EnumDescription("已做首次回复")]
        AlreadyFirstReply = 1

    }
}
