/*
 * Purpose of a phone call: 11 is ordering, 12 is self-service voice query, and 13 is complaint or
 * enquiry.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum PhoneTurnType
    {
        [NORRAREL.Framework.Utility.EnumDescription("下单")]
        Order = 11,
        [NORRAREL.Framework.Utility.EnumDescription("IVR自助查询")]
        IVRSearch = 12,
        [NORRAREL.Framework.Utility.EnumDescription("投诉咨询")]
        Complaint = 13
    }
}
