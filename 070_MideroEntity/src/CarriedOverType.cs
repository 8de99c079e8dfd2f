using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 结转类型
    /// </summary>
    public enum CarriedoverType
    {
        /// <summary>
        /// 应付
        /// </summary>
        [EnumDescription("应付")]
        PAY =1,

        /// <summary>
        /// 应收
        /// </summary>
        [EnumDescription("应收")]
        RECEIVE =2,

        /// <summary>
        /// 实付
        /// </summary>
        [EnumDescription("实付")]
        REALPAY=3,

        /// <summary>
        /// 实收
        /// </summary>
        [EnumDescription("实收")]
        REALRECEIVE=4
    }
}
