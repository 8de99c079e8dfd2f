using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 监控汇总类型
    /// </summary>
    public enum MonitorSummaryType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        total = 0,

        /// <summary>
        /// 支付宝件
        /// </summary>
        [EnumDescription("支付宝件")]
        alipay = 1,

        /// <summary>
        /// 圆准达
        /// </summary>
        [EnumDescription("圆准达件")]
        orangePromise = 2,

        /// <summary>
        /// 区域件
        /// </summary>
        [EnumDescription("区域件")]
        region = 3,

        /// <summary>
        /// 代收到付件
        /// </summary>
        [EnumDescription("代收到付件")]
        replaceToPay = 5,

        /// <summary>
        /// 中心错分件
        /// </summary>
        [EnumDescription("中心错分件")]
        centerMismatch = 6,
        ALL = 7,
        CND = 8,
        COD = 9,
        HKJ = 10,
        QYJ = 11,
        ZFB = 12,
        all = 13
    }

}
