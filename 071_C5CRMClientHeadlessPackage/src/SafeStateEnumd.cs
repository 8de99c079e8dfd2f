using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 认领状态
    /// </summary>
    public enum ClaimState
    {
        /// <summary>
        /// 未认领
        /// </summary>
        [EnumDescription("未认领")]
        NoClaim = 0,

        /// <summary>
        /// 已认领
        /// </summary>
        [EnumDescription("已认领")]
        Claimed = 1,

        /// <summary>
        /// 已确认
        /// </summary>
        [EnumDescription("已确认")]
        Confirmed = 2,

        // 列表着色与"我方认领"查询所用的名称(未列入下拉框)
        WaitHandle = NoClaim,
        Processing = Claimed,
        Finish = Confirmed
    }

    /// <summary>
    /// 物品类型
    /// </summary>
    public enum GoodsType
    {
        /// <summary>
        /// 服饰
        /// </summary>
        [EnumDescription("服饰")]
        Dress = 1,

        /// <summary>
        /// 鞋靴
        /// </summary>
        [EnumDescription("鞋靴")]
        Shoes = 2,

        /// <summary>
        /// 食品
        /// </summary>
        [EnumDescription("食品")]
        Foods = 3,

        /// <summary>
        /// 箱包
        /// </summary>
        [EnumDescription("箱包")]
        Bags = 4,

        /// <summary>
        /// 文具
        /// </summary>
        [EnumDescription("文具")]
        Stationery = 5,

        /// <summary>
        /// 化妆品
        /// </summary>
        [EnumDescription("化妆品")]
        Cosmetics = 6,

        /// <summary>
        /// 电子数码产品
        /// </summary>
        [EnumDescription("电子数码产品")]
        DigitalProduct = 7,

        /// <summary>
        /// 电器
        /// </summary>
        [EnumDescription("电器")]
        Appliance = 8,

        /// <summary>
        /// 药品
        /// </summary>
        [EnumDescription("药品")]
        Drug = 9,

        /// <summary>
        /// 电子数码配件
        /// </summary>
        [EnumDescription("电子数码配件")]
        DigitalAccessories = 10,

        /// <summary>
        /// 首饰饰品
        /// </summary>
        [EnumDescription("首饰饰品")]
        Jewelry = 11,

        /// <summary>
        /// 文件
        /// </summary>
        [EnumDescription("文件")]
        File = 12,

        /// <summary>
        /// 其他
        /// </summary>
        [EnumDescription("其他")]
        OtherProduct = 13
    }

    /// <summary>
    /// 寻物查找地点
    /// </summary>
    public enum FindPlaceStatus
    {
        /// <summary>
        /// 进港口
        /// </summary>
        [EnumDescription("进港口")]
        Arrival = 1,

        /// <summary>
        /// 拆包口
        /// </summary>
        [EnumDescription("拆包口")]
        Unpacking = 2,

        /// <summary>
        /// 出港口
        /// </summary>
        [EnumDescription("出港口")]
        Departure = 3,

        /// <summary>
        /// 流水线
        /// </summary>
        [EnumDescription("流水线")]
        Flowline = 4
    }

    /// <summary>
    /// 补充物品
    /// </summary>
    public enum ProcessStatus
    {
        /// <summary>
        /// 未完善
        /// </summary>
        [EnumDescription("未完善")]
        Perfect = 1,

        /// <summary>
        /// 已完善
        /// </summary>
        [EnumDescription("已完善")]
        Imperfect = 2
    }
}
