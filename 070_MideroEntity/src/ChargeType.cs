using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费类型
    /// </summary>
    public enum ChargeType
    {
        /// <summary>
        /// 本地数据计费
        /// </summary>
        [EnumDescription("本地数据计费")]
        LOCAL_DATA = 0,

        /// <summary>
        /// 一站式计费
        /// </summary>
        [EnumDescription("一站式(账单)计费")]
        EXCEL_FILE = 1,

        /// <summary>
        /// 一站式计费
        /// </summary>
        [EnumDescription("一站式(本地未扫描)")]
        STATION_NO_SCAN = 2
    }
}
