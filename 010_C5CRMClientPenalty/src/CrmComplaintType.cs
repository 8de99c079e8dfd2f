/*
 * Complaint business types numbered 100 to 102; 其他投诉 uses its Chinese label as the identifier
 * itself.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉业务类型(与 ComplaintType 的取值不重叠)
    /// </summary>
    public enum CrmComplaintType
    {
        [EnumDescription("其他投诉")]
        其他投诉 = 100,
        [EnumDescription("定时达")]
        DinShop = 101,
        [EnumDescription("企业商城")]
        EnterpriseMallGrdCp = 102
    }
}
