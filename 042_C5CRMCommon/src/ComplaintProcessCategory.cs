/*
 * Complaint progress categories. Values 10, 15 and 20 carry display text, 21 to 25 carry none, and
 * 26 to 28 use Chinese identifiers.
 */
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉进展
    /// </summary>
    public enum ComplaintProcessCategory
    {
        /// <summary>
        /// 未处理
        /// </summary>
        [EnumDescription("未处理")]
        UnProcess = 10,  

        /// <summary>
        /// 待处理（融合版新增）
        /// </summary>
        [EnumDescription("待处理")]
        Process = 15,    

        /// <summary>
        /// 已完成
        /// </summary>
        [EnumDescription("已完成")]
        Finish = 20,
        /// <summary>
        /// Approve through manageArea (21 to 25) have no EnumDescription attribute, so no display
        /// text is defined for them here.
        /// </summary>
        Approve = 21,
        BackApprove = 22,
        Complaint = 23,
        ValidProcessCatagory = 24,
        manageArea = 25,
        [EnumDescription("信件")]
        信件 = 26,
        [EnumDescription("外请服务商")]
        外请服务商 = 27,
        [EnumDescription("待依批办")]
        待依批办 = 28
    }
}
