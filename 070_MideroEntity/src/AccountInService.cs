using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 在途账户方向枚举
    /// </summary>
    public enum AccountInService
    {
        /// <summary>
        /// 开通
        /// </summary>
        [EnumDescription("开通")]
        OPEN = 1,

        /// <summary>
        /// 关闭
        /// </summary>
        [EnumDescription("关闭")]
        CLOSE = 2,
        [EnumDescription("正常")]
        正常 = 3,
        [EnumDescription("禁用")]
        禁用 = 4
    }
}
