using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 打单状态
    /// </summary>
    public enum PrinterOrderStatus
    {
        /// <summary>
        /// 未预览
        /// </summary>
        [EnumDescription("未预览")]
        NotAppeal = 0,

        /// <summary>
        /// 已预览
        /// </summary>
        [EnumDescription("已预览")]
        AlreadyAppeal = 1,

        /// <summary>
        /// 已打单
        /// </summary>
        [EnumDescription("已打单")]
        DaDan = 2,

        /// <summary>
        /// 中转中
        /// </summary>
        [EnumDescription("中转中")]
        ZhongZhuang = 3,

        /// <summary>
        /// 已签收
        /// </summary>
        [EnumDescription("已签收")]
        SignIn = 4,

        /// <summary>
        /// 已取消
        /// </summary>
        [EnumDescription("已取消")]
        Cancel = 5,
    }
}
