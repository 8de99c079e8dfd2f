using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 美国结算状态
    /// </summary>
 public enum StatusType
    {

        /// <summary>
        /// 启用
        /// </summary>
        [EnumDescription("启用")]
        Enabled = 0,

        /// <summary>
        /// 禁用
        /// </summary>
        [EnumDescription("禁用")]
        Disabled = 1,
    }
}
