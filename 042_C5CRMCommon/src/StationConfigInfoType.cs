/*
 * Station configuration kind in which 0 is database and 1 is call centre; JustCall (2) has no
 * display text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum StationConfigInfoType
    {
        [NORRAREL.Framework.Utility.EnumDescription("数据库配置")]
        database = 0,
        [NORRAREL.Framework.Utility.EnumDescription("呼叫中心配置")]
        callcenter = 1,
        JustCall = 2
    }
}
