using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// Bill generation progress. 0 means in progress, so a default or unset value reads as still
    /// generating.
    /// </summary>
    public enum BillingCreateStatusItem
    {
        /// <summary>
        /// 正在生成中
        /// </summary>
        [EnumDescription("正在生成中")]
        CREATEING = 0,

        /// <summary>
        /// 生成账单出错
        /// </summary>
        [EnumDescription("生成账单出错")]
        CREATEERROR = 1,

        /// <summary>
        /// 已生成账单
        /// </summary>
        [EnumDescription("已生成账单")]
        CREATED = 2
    }
}
