/*
 * Lifecycle of a station's duty assignment, stepping by tens: waiting for confirmation (10),
 * appeal, appeal rejected, revoked, confirmed, confirmed after expiry, forced confirmation, amount
 * adjusted, appeal accepted, and waiting for head office review (100). Values from 101 to 131
 * follow one apart without display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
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
        WaitHeadAudit = 100,
        /// <summary>
        /// Each member here is a distinct value, so code that compares against ReviseMoney (80)
        /// does not match ADJUSTED_IN_AMOUNT (101).
        /// </summary>
        ADJUSTED_IN_AMOUNT = 101,
        AGREED_APPEALED = 102,
        APPEALED = 103,
        APPEAL_REJECTED = 104,
        AppealNoResponsibility = 105,
        AppealProcess = 106,
        CONFIRMED = 107,
        DUTY_APPEALING = 108,
        DUTY_NOTIFY_COMPLETE = 109,
        EXPIRED_CONFIRM = 110,
        FORCE_CONFIRM = 111,
        HaveBeIntercepted = 112,
        HaveRegisted = 113,
        NOT_CONFIRM = 114,
        NeedProcess = 115,
        NotLeaderProcess = 116,
        OutTimeRegister = 117,
        REVOKED = 118,
        Reregister = 119,
        /// <summary>
        /// STATION_DUTY_STATUS10 to STATION_DUTY_STATUS90 hold 120 to 128, not the numbers in their
        /// names; for example, STATION_DUTY_STATUS50 is 124 while AlreadyConfirm is 50.
        /// </summary>
        STATION_DUTY_STATUS10 = 120,
        STATION_DUTY_STATUS20 = 121,
        STATION_DUTY_STATUS30 = 122,
        STATION_DUTY_STATUS40 = 123,
        STATION_DUTY_STATUS50 = 124,
        STATION_DUTY_STATUS60 = 125,
        STATION_DUTY_STATUS70 = 126,
        STATION_DUTY_STATUS80 = 127,
        STATION_DUTY_STATUS90 = 128,
        ScalarResponsibility = 129,
        WAITING_FOR_CHECK = 130,
        WithoutResponsibilit = 131
    }
}
