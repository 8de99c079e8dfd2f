/*
 * Lists the kinds of organisation unit, from head office to sub-department, and tags each with
 * display text through EnumDescription.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// Values are implicit, so HEAD is 0 and SUB_DEPARTMENT is 5; reordering members changes any
    /// stored numbers.
    /// </summary>
    public enum OrgType
    {
        /// <summary>
        /// 总公司
        /// </summary>
        [EnumDescription("总公司")]HEAD,

        /// <summary>
        /// 管区
        /// </summary>
        [EnumDescription("管区")]MANAGE_AREA,

        /// <summary>
        /// 省区
        /// </summary>
        [EnumDescription("省区")]REGION_MANAGE,

        /// <summary>
        /// 转运中心
        /// </summary>
        [EnumDescription("转运中心")]TRANSFER_CENTER,

        /// <summary>
        /// 分公司
        /// </summary>
        [EnumDescription("分公司")]BRANCH,

        /// <summary>
        /// 分部
        /// </summary>
        [EnumDescription("分部")]SUB_DEPARTMENT,
    }
}
