/*
 * Urge states numbered 1 to 8. Only 1 to 4 carry an EnumDescription, and zero, the default, names
 * no member.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 督办状态
    /// </summary>
    public enum UrgeState
    {
        [EnumDescription("未督办")]
        UnUrge = 1,

        [EnumDescription("督办待处理")]
        WaitProcess = 2, 

        [EnumDescription("督办已处理")]
        HadProcess = 3,

        [EnumDescription("督办超时")]
        UrgeTimeOut = 4,
        DO_NOT_DEAL_WITH = 5,
        HASURGED = 6,
        HandleIng = 7,
        Overtime = 8
    }
}
