/*
 * Tells a malfunction report (0) apart from a malfunction repair (1).
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    public enum ProblemType
    {
        [EnumDescription("故障上报")]MalfunctionReport,
        [EnumDescription("故障处理")]MalfunctionRepair
    }
}
