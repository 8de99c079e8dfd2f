using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 删除标记
    /// </summary>
    public enum DeleteFlag
    {
        /// <summary>
        /// 未删除
        /// </summary>
        [EnumDescription("未删除")]
        UnDelete = 0,

        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Delete = 1
    }
}
