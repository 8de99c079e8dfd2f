using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
	/// <summary>
    /// 结算状态
	/// </summary>
	public enum SettleType
	{
        /// <summary>
        ///未结算
        /// </summary>
        [EnumDescription("未结算")]
        No = 0,

        /// <summary>
        /// 已结算
        /// </summary>
        [EnumDescription("已结算")]
        Yes = 1
    }
}
