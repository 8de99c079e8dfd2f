/*
 * Two rate origins, Shanghai international department (1) and Shenzhen (2), each with a display
 * text.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    public enum InternationalStandardRateOriginType
    {
        [NORRAREL.Framework.Utility.EnumDescription("上海国际部")]
        Shanghai = 1,
        [NORRAREL.Framework.Utility.EnumDescription("深圳")]
        Shenzhen = 2,
    }
}
