using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉/咨询状态（StateId）
    /// </summary>
    public enum ComplaintState
    {
        /// <summary>
        /// 处理中（已跟催）
        /// </summary>
        [EnumDescription("处理中")]
        Pending = (int)ComplaintProcessStatus.Processing,

        /// <summary>
        /// 已完结
        /// </summary>
        [EnumDescription("已完结")]
        Completed = (int)ComplaintProcessStatus.Finish
    }
}
