using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 话务部_快递件货物类型
    /// </summary>
    public enum GoodsType
    {
        /// <summary>
        /// 电子产品
        /// </summary>
        [EnumDescription("电子产品")]
        ElectronicProduct = 1,
        /// <summary>
        /// 服饰鞋帽
        /// </summary>
        [EnumDescription("服饰鞋帽")]
        ShoesAndHats = 2,
        /// <summary>
        /// 食品
        /// </summary>
        [EnumDescription("食品")]
        Food = 3,
        /// <summary>
        /// 文件
        /// </summary>
        [EnumDescription("文件")]
        File = 4,
        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        OtherProduct = 5
    }
}
