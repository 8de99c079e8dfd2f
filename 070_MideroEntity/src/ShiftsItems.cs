/*
 * Delivery shift filter: 1, 2 and 3 are the first, second and third dispatch rounds, -1 the whole
 * day.
 */
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 班次类型 1一派 2二派 3三派
    /// </summary>
    public enum ShiftsItems
    {
        [EnumDescription("全天")]
        ALL = -1,
        [EnumDescription("一派")]
        ONESEND = 1,
        [EnumDescription("二派")]
        TWOSEND = 2,
        [EnumDescription("三派")]
        THREESEND = 3
    }
}
