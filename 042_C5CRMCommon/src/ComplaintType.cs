using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 投诉类型
    /// </summary>
    public enum ComplaintType
    {
        /// <summary>
        /// 普通投诉
        /// </summary>
        [EnumDescription("普通投诉")]
        General = 1,

        /// <summary>
        /// 淘宝投诉
        /// </summary>
        [EnumDescription("淘宝投诉")]
        TaoBao = 2,

        /// <summary>
        /// 投诉升级
        /// </summary>
        [EnumDescription("升级投诉")]
        Upgrade = 3
    }
}
