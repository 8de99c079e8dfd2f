using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 签收时间超期类型
    /// </summary>
    public enum TimeOutType
    {

        /// <summary>
        /// 已超期
        /// </summary>
        [EnumDescription("已超期")]
        Back=0,
        /// <summary>
        /// 未超期
        /// </summary>
        [EnumDescription("未超期")]
        Before=1,
        ALL = 2,
        OVER_TIME = 3
    }
}
