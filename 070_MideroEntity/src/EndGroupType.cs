using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 终端目的组类型
    /// </summary>
    public enum EndGroupType
    {
        /// <summary>
        /// 系统目的组
        /// </summary>
        [EnumDescription("系统目的组")]
        SystemOrg = 2,

        /// <summary>
        /// 特殊目的组
        /// </summary>
        [EnumDescription("特殊目的组")]
        CustomOrg = 1
    }
}
