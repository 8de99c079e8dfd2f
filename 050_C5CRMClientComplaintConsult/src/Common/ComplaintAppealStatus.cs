using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉网点申诉状态（取 AppealStatusType 的值）
    /// </summary>
    public enum ComplaintAppealStatus
    {
        NoAppealEnum = AppealStatusType.NoAppeal,
        RejectEnum = AppealStatusType.rejectAppeal
    }

    /// <summary>
    /// 投诉类型（ComplaintProblemInfo.ComplaintType：1 = 普通投诉）
    /// </summary>
    public enum ComplaintTypeEnum
    {
        ComplaintEnum = 1,
        Complain = 1
    }
}
