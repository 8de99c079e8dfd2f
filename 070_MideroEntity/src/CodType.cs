using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 代收到付方式
    /// </summary>
    public enum CodType
    {
        /// <summary>
        /// 代收
        /// </summary>
        [EnumDescription("代收")]
        COD = 1,

        /// <summary>
        /// 到付
        /// </summary>
        [EnumDescription("到付")]
        FC = 2
    }
}
