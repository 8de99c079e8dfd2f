/*
 * Notify choice in which 0 means notify and 1 means do not notify, each with display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum IsNotice
    {
        [NORRAREL.Framework.Utility.EnumDescription("通知")]
        Notice = 0,
        [NORRAREL.Framework.Utility.EnumDescription("不通知")]
        NoNotice = 1,
    }
}
