using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 登记部门身份类型
    /// </summary>
    public enum RegisterStationType
    {
        /// <summary>
        /// 总公司
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("总公司")]
        HEAD = 10,
        /// <summary>
        /// 管理区
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("管理区")]
        MANAGE_AREA = 20,
        /// <summary>
        /// 省区
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("省区")]
        REGION_MANAGE = 30,
        /// <summary>
        /// 分公司
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("分公司")]
        BRANCH = 40,
        Create = 41,
        Head = 42,
        ManageArea = 43,
        RegionManage = 44
    }
}
