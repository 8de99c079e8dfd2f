/*
 * Seven states numbered 0 to 6, each with a description. Reporting, being 0, is what an unset
 * field of this type holds. Each number is explicit, so reordering the members leaves their values
 * unchanged.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 错件申请单的状态
    /// </summary>
    public enum WrongPiecesState
    {
        [EnumDescription("上报中")]
        Reporting = 0,

        [EnumDescription("处理中")]
        Processing = 1,

        [EnumDescription("已驳回")]
        Reject = 2,

        [EnumDescription("已完成")]
        Complete = 3,

        [EnumDescription("已撤销")]
        Revoke = 4,

        [EnumDescription("理赔完成")]
        ClaimsCompleted = 5,

        [EnumDescription("永久驳回")]
        PermanentReject = 6 
    }
}
