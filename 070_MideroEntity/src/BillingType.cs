using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 计费类型
    /// </summary>
    public enum BillingType
    {
        /// <summary>
        /// 正向计费
        /// </summary>
        [EnumDescription("正向计费")]
        FORWARD = 1,

                        /// <summary>
        /// 逆向计费
        /// </summary>
        [EnumDescription("逆向计费")]
        REVERSE = 2,
    }
}
