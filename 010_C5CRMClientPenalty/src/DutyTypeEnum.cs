/*
 * Each member takes its number from a DutyType member, so casting between the two enums keeps
 * meanings aligned; change the numbers in DutyType, not here.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 考核类型(取值同 DutyType)
    /// </summary>
    public enum DutyTypeEnum
    {
        [EnumDescription("无责")]
        NO_DUTY = DutyType.NO,
        [EnumDescription("首次有效考核")]
        FIRST_APPEAL = DutyType.FirstValidPunish,
        [EnumDescription("二次申诉考核")]
        SECOND_APPEAL = DutyType.SecondValidPunish,
        [EnumDescription("驿站保护期免考核")]
        FIRST_APPEAL_NO_DUTY = DutyType.YiZhanProtectNoPunish
    }
}
