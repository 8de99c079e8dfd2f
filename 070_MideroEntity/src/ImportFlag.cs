using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Import flag: 0 not imported, 1 imported, so a default value means not yet imported.
    /// </summary>
    public enum ImportFlag
    {
        /// <summary>
        /// 未导入
        /// </summary>
        [EnumDescription("未导入")]
        UNIMPORT = 0,

        /// <summary>
        /// 已导入
        /// </summary>
        [EnumDescription("已导入")]
        IMPORTED = 1
    }
}
