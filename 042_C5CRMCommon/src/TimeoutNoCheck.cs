using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 超时未核实场景
    /// </summary>
    public enum TimeoutNoCheck
    {
        /// <summary>
        /// 超时0.5小时
        /// </summary>
        [EnumDescription("超时0.5小时")]
        TimeOutHalfAnHour=0,
        /// <summary>
        /// 超时1小时
        /// </summary>
        [EnumDescription("超时1小时")]
        TimeOutAnHour=1,
        /// <summary>
        /// 超时2小时
        /// </summary>
        [EnumDescription("超时2小时")]
        TimeOutTwoHour=2,
        HalfHour = 3,
        OneHour = 4
    }
}
