/*
 * Reasons a case was not assessed, 1 to 5: special keyword, returned piece, overseas piece, a
 * station with no responsibility, or a waybill number not issued by the company.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum PunishReason
    {
        [NORRAREL.Framework.Utility.EnumDescription("特殊字段未考核")]
        SpecialKeyWord = 1,
        [NORRAREL.Framework.Utility.EnumDescription("退回件未考核")]
        ReturnExpress = 2,
        [NORRAREL.Framework.Utility.EnumDescription("海外件未考核")]
        ForeignExpress = 3,
        [NORRAREL.Framework.Utility.EnumDescription("无责任网点未考核")]
        NoDutyStation = 4,
        [NORRAREL.Framework.Utility.EnumDescription("非恒远单号未考核")]
        NotNorrarelWaybillNo = 5
    }
}
