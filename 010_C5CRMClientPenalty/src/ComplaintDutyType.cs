/*
 * Round of duty assessment for a complaint: first is 1, second is 2.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉考核次数
    /// </summary>
    public enum ComplaintDutyType
    {
        [EnumDescription("首次考核")]
        FirstDuty = 1,
        [EnumDescription("二次考核")]
        SecondDuty = 2
    }
}
