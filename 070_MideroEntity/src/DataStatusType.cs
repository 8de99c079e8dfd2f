using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    ///有效状态类型
    /// </summary>
    public enum DataStatusType
    {
        /// <summary>
        /// 有效
        /// </summary>
        [EnumDescription("有效")]
        Enabled = 1,

        /// <summary>
        /// 无效
        /// </summary>
        [EnumDescription("无效")]
        Disabled = 0
    }
}
