using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 组织结构类型
    /// </summary>
    public enum StatisticsOrgType
    {
        /// <summary>
        /// 总公司
        /// </summary>
        [EnumDescription("总公司")]
        HEAD,
        /// <summary>
        /// 管区
        /// </summary>
        [EnumDescription("管区")]
        MANAGE_AREA,
        /// <summary>
        /// 省区
        /// </summary>
        [EnumDescription("省区")]
        REGION_MANAGE,
        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]
        TRANSFER_CENTER,
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT
    }

    /// <summary>
    /// 组织结构类型(管区)
    /// </summary>
    public enum StatisticsOrgTypeForMA
    {
        /// <summary>
        /// 管区
        /// </summary>
        [EnumDescription("管区")]
        MANAGE_AREA = 1,
        /// <summary>
        /// 省区
        /// </summary>
        [EnumDescription("省区")]
        REGION_MANAGE,
        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]
        TRANSFER_CENTER,
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT
    }

    /// <summary>
    /// 组织结构类型(省区)
    /// </summary>
    public enum StatisticsOrgTypeForRM
    {
        /// <summary>
        /// 省区
        /// </summary>
        [EnumDescription("省区")]
        REGION_MANAGE = 2,
        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]
        TRANSFER_CENTER,
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT
    }

    /// <summary>
    /// 组织结构类型(转运中心)
    /// </summary>
    public enum StatisticsOrgTypeForTC
    {
        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]
        TRANSFER_CENTER = 3,
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT
    }

    /// <summary>
    /// 组织结构类型(分公司)
    /// </summary>
    public enum StatisticsOrgTypeForB
    {
        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]
        BRANCH = 4,
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT
    }

    /// <summary>
    /// 组织结构类型(分部)
    /// </summary>
    public enum StatisticsOrgTypeForSD
    {
        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]
        SUB_DEPARTMENT = 5
    }
}
