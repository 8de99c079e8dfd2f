using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 纠错类型枚举
    /// </summary>
    public enum ErrorCorrectType
    {
        /// <summary>
        /// 纠错成功
        /// </summary>
        [EnumDescription("纠错成功")]
        Success = 1,

        /// <summary>
        /// 纠错失败
        /// </summary>
        [EnumDescription("纠错失败")]
        Fail = -1
    }
}
