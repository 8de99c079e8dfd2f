using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    /// <summary>
    /// 报表环节
    /// </summary>
    public enum EeportLinkType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = 0,

        /// <summary>
        /// 催办
        /// </summary>
        [EnumDescription("催办")]
        URGE = 1,

        /// <summary>
        /// 遗失
        /// </summary>
        [EnumDescription("遗失")]
        LOSS = 2,

        /// <summary>
        /// 仲裁
        /// </summary>
        [EnumDescription("仲裁")]
        ARBIT = 3
    }
}
