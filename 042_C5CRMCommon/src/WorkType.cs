using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 工单类型（ComplaintProblemInfo.ComplaintType）
    /// </summary>
    public enum WorkType
    {
        /// <summary>
        /// 一般投诉
        /// </summary>
        [EnumDescription("一般投诉")]
        COMPLAINT = 1
    }
}
