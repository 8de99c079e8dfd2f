/*
 * Scope of a statistics query, from the whole network (0) down through management area, transfer
 * centre, province and city to branch company (5). Values 6 to 11 use Chinese identifiers for
 * network, branch company, sub-branch, province region, management area and transfer centre.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 统一决策 数据统计类型
    /// </summary>
    public enum StatisticsType
    {
        [NORRAREL.Framework.Utility.EnumDescription("全网")]
        All = 0,
        [NORRAREL.Framework.Utility.EnumDescription("管理区")]
        ManageArea = 1,
        [NORRAREL.Framework.Utility.EnumDescription("分拨中心")]
        TransferCenter = 2,
        [NORRAREL.Framework.Utility.EnumDescription("省份")]
        Province = 3,
        [NORRAREL.Framework.Utility.EnumDescription("城市")]
        City = 4,
        [NORRAREL.Framework.Utility.EnumDescription("分公司")]
        Branch = 5,
        /// <summary>
        /// 全网 (6) and All (0) share a display text but remain separate values.
        /// </summary>
        [EnumDescription("全网")]
        全网 = 6,
        [EnumDescription("分公司")]
        分公司 = 7,
        [EnumDescription("分部")]
        分部 = 8,
        [EnumDescription("省区")]
        省区 = 9,
        [EnumDescription("管区")]
        管区 = 10,
        [EnumDescription("转运中心")]
        转运中心 = 11
    }
}
