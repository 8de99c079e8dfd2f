using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 有效性标识
    /// </summary>
    public enum ValidFlag
    {
        /// <summary>
        /// 有效
        /// </summary>
        [EnumDescription("有效")]
        Yes = 0,
        /// <summary>
        /// 无效
        /// </summary>
        [EnumDescription("无效")]
        No = 1,
    }
}
