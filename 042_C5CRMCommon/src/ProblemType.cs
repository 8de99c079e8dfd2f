using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 问题件类型（问题大类的 COMPLAINT_TYPE）
    /// </summary>
    public enum ProblemType
    {
        /// <summary>
        /// 客户投诉
        /// </summary>
        [EnumDescription("客户投诉")]
        ClientComplaint = (int)ComplaintType.客户投诉
    }
}
