using NORRAREL.Framework.Utility;

namespace C5.CRM.Common.Enum
{
    /// <summary>
    /// 考核状态
    /// </summary>
    public enum PunishState
    {
        /// <summary>
        /// 无考核
        /// </summary>
        [EnumDescription("无考核")]
        NoFine = 0,

        /// <summary>
        /// 已考核
        /// </summary>
        [EnumDescription("已考核")]
        Fine = 1

    }
}
