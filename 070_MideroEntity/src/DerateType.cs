using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    ///减免类型
    /// </summary>
    public enum DerateType
    {
        /// <summary>
        /// 普通减免
        /// </summary>
        [EnumDescription("普通减免")]
        GeneralRelief = 0,

        /// <summary>
        /// 网点转让
        /// </summary>
        [EnumDescription("网点转让")]
        StationTransfer = 1
    }
}
