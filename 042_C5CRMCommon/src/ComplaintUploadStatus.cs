using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 系统分发状态
    /// </summary>
    public enum ComplaintUploadStatus
    {
            /// <summary>
        /// 未分流
        /// </summary>
        [EnumDescription("未分流")]
        NotSplit =0,

        /// <summary>
        /// 分流成功
        /// </summary>
        [EnumDescription("分流成功")]
        SplitSuccess = 1,

        /// <summary>
        /// 分流失败
        /// </summary>
        [EnumDescription("分流失败")]
        SplitFailed = 2
    }
}
