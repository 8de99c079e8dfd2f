using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 物料变动类型枚举
    /// </summary>
    public enum MatChangesType
    {
        /// <summary>
        /// 月结出库
        /// </summary>
        [EnumDescription("月结出库")]
        月结出库 = 1
    }
}
