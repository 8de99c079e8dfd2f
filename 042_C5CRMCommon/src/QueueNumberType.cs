/*
 * Phone queue choices: 0 is business consultation and parcel query, 1 is a named dedicated line,
 * and 2 is complaints and suggestions.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum QueueNumberType
    {
        [NORRAREL.Framework.Utility.EnumDescription("业务咨询与快件查询")]
        ConsultAndQuery = 0,
        [NORRAREL.Framework.Utility.EnumDescription("上海恒远速递（电信888）")]
        ThereEight = 1,
        [NORRAREL.Framework.Utility.EnumDescription("投诉建议")]
        ComplaintProposal = 2
    }
}
