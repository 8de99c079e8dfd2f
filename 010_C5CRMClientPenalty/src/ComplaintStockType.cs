/*
 * Complaint stock type; Scalar, value 1, is the only member.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉存量类型
    /// </summary>
    public enum ComplaintStockType
    {
        [EnumDescription("标量")]
        Scalar = 1
    }
}
