/*
 * Names target kinds by stored int; only the first three members, 10 to 30, carry EnumDescription
 * labels.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum TargetType
    {
        [EnumDescription("网点")]
        Station = 10,
        [EnumDescription("投诉类型")]
        ComplaintType = 20,
        [EnumDescription("问题类型")]
        BigProblem = 30,
        COMPLAINTORIGINAL_TARGET = 31,
        NORRAREL_COMPLAINT_TARGET = 32,
        STATION_COMPLAINT_TARGET = 33
    }
}
