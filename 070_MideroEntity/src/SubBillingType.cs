namespace Midero.Entity
{
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// 计费业务类型
    /// </summary>
    public enum SubBillingType
    {
        /// <summary>
        /// 取件任务
        /// </summary>
        [EnumDescription("取件业务员")]
        TakingEmp = 1,

        /// <summary>
        /// 物料发放
        /// </summary>
        [EnumDescription("物料发放组织")]
        MatEmp = 2
    }
}
