using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 模块类型枚举
    /// </summary>
    public enum ModuleType
    {
        /// <summary>
        /// 中转费价格设置
        /// </summary>
        [EnumDescription("中转费价格设置")]
        FEEBILING = 2,

        /// <summary>
        /// 计费参数设置
        /// </summary>
        [EnumDescription("计费参数设置")]
        BILINGPARAM = 3,

        /// <summary>
        /// 中转费计费明细
        /// </summary>
        [EnumDescription("中转费计费明细")]
        BILINGDETAIL = 4,

        /// <summary>
        /// 绑定结算对象
        /// </summary>
        [EnumDescription("绑定结算对象")]
        BANDINGSETTCODE = 5,

        /// <summary>
        /// 中转费删除明细
        /// </summary>
        [EnumDescription("中转费删除明细")]
        BILINGDELETE = 6
    }
}
