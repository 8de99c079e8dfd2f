/*
 * Order tags spaced by ten: 10 is a loose single order, 20 is VIP, and 30 is a named
 * time-guaranteed service.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum OrderTag
    {
        [NORRAREL.Framework.Utility.EnumDescription("散单")]
        SanDan = 10,

        [NORRAREL.Framework.Utility.EnumDescription("VIP")]
        Vip = 20,
        [NORRAREL.Framework.Utility.EnumDescription("圆准达")]
        NorrarelZhunDa = 30
    }
}
