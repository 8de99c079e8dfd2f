using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 结算来源 0-原始结算 1-手动结算 2-其他结算
    /// </summary>
    public enum SettleSource
    {
        /// <summary>
        ///系统结算
        /// </summary>
        [EnumDescription("系统结算")]
        SYSTEM = 0,

        /// <summary>
        /// 人工调整
        /// </summary>
        [EnumDescription("人工调整")]
        MANUAL = 1,

        /// <summary>
        ///其他结算
        /// </summary>
        [EnumDescription("其他结算")]
        OTHER = 2
    }
}
