using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 导出类型
    /// </summary>
    public enum DownLoadType
    {
        /// <summary>
        /// 中转费导出
        /// </summary>
        [EnumDescription("中转费导出")]
        FeeBiling = 1,

        /// <summary>
        /// 派送费导出
        /// </summary>
        [EnumDescription("派费导出")]
        DeliveryBuildBill = 2,

        /// <summary>
        /// 时效考核账单明细
        /// </summary>
        [EnumDescription("时效考核账单明细导出")]
        EffectiveDetails = 4,

        /// <summary>
        /// 成本利润账单明细
        /// </summary>
        [EnumDescription("客户利润明细导出")]
        CostDetails = 3,

        /// <summary>
        /// T-4时效明细导出
        /// </summary>
        [EnumDescription("T-4时效明细导出")]
        EffectiveT4Details = 5,

        /// <summary>
        /// 未实名报表导出
        /// </summary>
        [EnumDescription("未实名报表导出")]
        UnNameReport = 6
    }
}
