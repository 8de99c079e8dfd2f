using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Port direction: outbound is 1 and inbound is 2, not 0 and 1.
    /// </summary>
    public enum InOutType
    {
        /// <summary>
        /// 出港
        /// </summary>
        [EnumDescription("出港")]
        Out = 1,

        /// <summary>
        /// 进港
        /// </summary>
        [EnumDescription("进港")]
        IN = 2
    }
}
