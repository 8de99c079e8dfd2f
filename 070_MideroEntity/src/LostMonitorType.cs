using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// Lost-item monitor category: suspected lost, awaiting arbitration, ordinary delay, with codes
    /// 1 to 3.
    /// </summary>
    public enum LostMonitorType
    {
        /// <summary>
        /// 疑似遗失件
        /// </summary>
        [EnumDescription("疑似遗失")]
        SuspectedLost = 1,

        /// <summary>
        /// 待仲裁遗失件
        /// </summary>
        [EnumDescription("待仲裁遗失")]
        Aitration = 2,

        /// <summary>
        /// 普通延误件
        /// </summary>
        [EnumDescription("普通延误")]
        Urge = 3
    }
}
