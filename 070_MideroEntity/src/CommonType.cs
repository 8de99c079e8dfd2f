using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 是否类型
    /// </summary>
    public enum CommonType
    {
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        yes = 1,

        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        no = 0
    }
}
