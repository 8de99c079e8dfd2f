using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Bill generation filter. ALL = -1 is only for queries; stored rows hold 0 or 1.
    /// </summary>
    public enum BillStatusType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        ALL = -1,

        /// <summary>
        /// 未生成
        /// </summary>
        [EnumDescription("未生成")]
        NOTCREATED = 0,

        /// <summary>
        /// 已生成
        /// </summary>
        [EnumDescription("已生成")]
        CREATED = 1,
        HAVEBILL = 2
    }
}
