/*
 * Scan source filter for statistics: 310 and 171 equal OpCode's pickup and unloading scans, -1
 * means all.
 */
namespace Midero.Entity
{
    using NORRAREL.Framework.Utility;
    /// <summary>
    /// 统计类型
    /// </summary>
    public enum ScanDataFromType
    {
        [EnumDescription("全部")]
        ALL = -1,
        [EnumDescription("揽收扫描")]
        LANSHOU = 310,
        [EnumDescription("下车扫描")]
        GETOFF = 171
    }
}
