using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 公式状态
    /// </summary>
    public enum FeeFormulaStatus
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        All=0,

        /// <summary>
        /// 启用
        /// </summary>
        [EnumDescription("启用")]
        Enabled=1,

        /// <summary>
        /// 禁用
        /// </summary>
        [EnumDescription("禁用")]
        Disabled=2
    }
}
