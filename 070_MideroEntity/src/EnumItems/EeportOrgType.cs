using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
	/// <summary>
	/// 职能
	/// </summary>
	public enum EeportOrgType
	{
		/// <summary>
		/// 全部
		/// </summary>
		[EnumDescription("全部")]
		ALL = 0,

		/// <summary>
		/// 中心
		/// </summary>
		[EnumDescription("中心")]
		Org =1,

        /// <summary>
        /// 网点
        /// </summary>
        [EnumDescription("网点")]
        BRANCH = 2
    }
}
