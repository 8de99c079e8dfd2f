/*
 * Lists every state an arbitration record can take, with a display text for each through
 * EnumDescription. Values run from 1 to 16 with no gaps. Any code that casts integers to this enum
 * depends on these exact numbers, so renumbering or reordering changes what those integers mean.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 仲裁单状态
    /// </summary>
    public enum ArbitrationState
    {
        /// <summary>
        /// No member has the value 0, so an uninitialized ArbitrationState holds an unnamed value.
        /// </summary>
        [EnumDescription("仲裁发起")]
        ArbitrationInitiation = 1,

        [EnumDescription("上诉")]
        Arraignment = 2,

        [EnumDescription("区域评估鉴定")]
        AreaEvaluateAppraisal = 3,

        [EnumDescription("总部评估鉴定")]
        CCNTEValueAppraisal = 4,

        [EnumDescription("暂停通知")]
        SuspendNotification = 5,

        [EnumDescription("已撤销")]
        Cancel = 6,

        [EnumDescription("重罚商业结果录入")]
        CommercialBad = 7,

        [EnumDescription("重罚实名制结果录入")]
        RealNameBad = 8,

        [EnumDescription("被动完善")]
        PerfectPassive = 9,

        [EnumDescription("判定有责")]
        JudgeHaveResponsibility = 10,

        [EnumDescription("终止运单理赔退回网点")]
        TerminationUnitNetBack = 11,

        [EnumDescription("终止运单理赔退回快递员")]
        TerminationUnitDealerBack = 12,

        [EnumDescription("理赔失败")]
        InsuredFailure = 13,

        [EnumDescription("理赔成功")]
        InsuredSuccess = 14,

        [EnumDescription("未投保")]
        NotInsured = 15,

        [EnumDescription("已投保")]
        Insured = 16
    }
}
