using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 数据来源类型
    /// </summary>
    public enum DataSourceEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        All = 1,

        /// <summary>
        /// 操作数据
        /// </summary>
        [EnumDescription("操作数据")]
        StationScan = 0,

        /// <summary>
        /// 漏扫描
        /// </summary>
        [EnumDescription("漏扫描")]
        OneStopScan = 2
    }
}
