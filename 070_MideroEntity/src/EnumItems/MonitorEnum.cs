/*
 * Declares two numbered enums, a follow-up state and a monitor type, with each member carrying a
 * description attribute.
 */
using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 跟进枚举
    /// </summary>
    public enum FollowStateEnum
    {
        /// <summary>
        /// ALL is 10, which is outside the range 1–3 used by the concrete states.
        /// </summary>
        [EnumDescription("全部")] ALL = 10,
        [EnumDescription("已盘点")] FOLLOWEDUP = 1,
        [EnumDescription("待盘点")] TOBEFOLLOWEDUP = 2,
        [EnumDescription("无需盘点")] NEEDNOT = 3
    }

    /// <summary>
    /// 监控类型枚举
    /// </summary>
    public enum MonitorTypes
    {
        [EnumDescription("散单")] SD = 1,
        [EnumDescription("圆准达")] YZD = 2,
        [EnumDescription("国际件")] GJJ = 3,
        [EnumDescription("COD")] COD = 4,
        [EnumDescription("VIP")] VIP = 5,
    }
}
