using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// Duty confirmation flow in tens. 10 is awaiting the station and 20 to 30 is the appeal path.
    /// The confirmed end states are 50 to 70, 80 is a money adjustment, 90 is an accepted appeal,
    /// and 100 awaits head office.
    /// </summary>
    public enum StationDutyStatus
    {
        [NORRAREL.Framework.Utility.EnumDescription("等待网点确认")]
        WaitConfirm = 10,
        [NORRAREL.Framework.Utility.EnumDescription("申诉")]
        Appeal = 20,
        [NORRAREL.Framework.Utility.EnumDescription("驳回申诉")]
        Reject = 30,
        [NORRAREL.Framework.Utility.EnumDescription("已撤销")]
        Undone = 40,
        [NORRAREL.Framework.Utility.EnumDescription("已确认")]
        AlreadyConfirm = 50,
        [NORRAREL.Framework.Utility.EnumDescription("超期确认")]
        ExceedConfirm = 60,
        [NORRAREL.Framework.Utility.EnumDescription("强制确认")]
        ForcedConfirm = 70,
        [NORRAREL.Framework.Utility.EnumDescription("调整金额")]
        ReviseMoney = 80,
        [NORRAREL.Framework.Utility.EnumDescription("同意申诉")]
        AppealSuccess = 90,
        [NORRAREL.Framework.Utility.EnumDescription("待总部审核")]
        WaitHeadAudit = 100
    }
}
