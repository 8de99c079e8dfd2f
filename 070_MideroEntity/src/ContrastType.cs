using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 区分对比枚举
    /// </summary>
    public enum ContrastType
    {
        /// <summary>
        /// 按省份差异对比
        /// </summary>
        [EnumDescription("按目的地省份对比")]
        Privince = 1,

        /// <summary>
        /// 按金额差异对比
        /// </summary>
        [EnumDescription("按金额差异对比")]
        Amount = 2,

        /// <summary>
        /// 按重量差异对比
        /// </summary>
        [EnumDescription("按重量差异对比")]
        Weight = 3
    }
}
