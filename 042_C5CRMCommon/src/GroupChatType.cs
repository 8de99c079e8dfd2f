using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 通知记录类型
    /// </summary>
    public enum GroupChatType
    {
        /// <summary>
        /// 2.3.1 登录通知 和 问题件、投诉、催件添加通知记录时候，问题件是官网录入的问题件
        /// </summary>
        [EnumDescription("问题件")]
        ProblemPiece = 1,
        /// <summary>
        /// 2.3.1 登录通知 和 问题件、投诉、催件添加通知记录时候
        /// </summary>
        [EnumDescription("投诉")]
        Complaint = 2,
        /// <summary>
        /// 2.3.1 登录通知 和 问题件、投诉、催件添加通知记录时候
        /// </summary>
        [EnumDescription("催件")]
        Urge = 3,
        /// <summary>
        /// 2.3.1 登录通知 和 问题件、投诉、催件添加通知记录时候
        /// </summary>
        [EnumDescription("仲裁")]
        Arbitration = 4
    }
}
