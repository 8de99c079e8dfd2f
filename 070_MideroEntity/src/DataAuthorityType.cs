using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 查询权限类型
    /// </summary>
    public enum DataAuthorityType
    {
        /// <summary>
        /// 私有查询
        /// </summary>
        [EnumDescription("私有")]
        PRIVATE = 2,

        /// <summary>
        /// 公有查询
        /// </summary>
        [EnumDescription("公有")]
        PUBLIC = 1
    }
}
