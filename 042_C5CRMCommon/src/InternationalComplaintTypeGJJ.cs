using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 国际投诉类型
    /// </summary>
    public enum InternationalComplaintTypeGJJ
    {
        /// <summary>
        /// 普通投诉
        /// </summary>
        [EnumDescription("普通投诉")]
        General = 1,
        /// <summary>
        /// 申请升级
        /// </summary>
        [EnumDescription("菜鸟升级投诉")]
        CaiNiaoUpgrade = 2,
        /// <summary>
        /// 升级
        /// </summary>
        [EnumDescription("升级投诉")]
        Upgrade = 3
    }
}
