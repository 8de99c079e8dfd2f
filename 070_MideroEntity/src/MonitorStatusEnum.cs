using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 监控状态
    /// </summary>
    public enum MonitorStatusEnum
    {
        /// <summary>
        /// 揽收
        /// </summary>
        [EnumDescription("揽收")]
        scan=3,

        /// <summary>
        /// 中转中
        /// </summary>
        [EnumDescription("中转中")]
        transfer=4,

        /// <summary>
        /// 派送中
        /// </summary>
        [EnumDescription("派送中")]
        delivery=5,

        /// <summary>
        /// 异常签收
        /// </summary>
        [EnumDescription("异常签收")]
        signError=2,

        /// <summary>
        /// 未签收
        /// </summary>
        [EnumDescription("未签收")]
        noSign = 0,

        /// <summary>
        /// 签收
        /// </summary>
        [EnumDescription("签收")]
        sign=1,

        /// <summary>
        /// 取件
        /// </summary>
        [EnumDescription("取件")]
        taking = 6,

        /// <summary>
        /// 入柜
        /// </summary>
        [EnumDescription("入柜")]
        inCabinet = 7
    }
}
