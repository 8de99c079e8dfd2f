namespace Midero.Entity
{
	using NORRAREL.Framework.Utility;

	/// <summary>
	/// 操作员状态
	/// </summary>
	public enum UserStatus
	{
		/// <summary>
		/// 全部
		/// </summary>
		[EnumDescription("全部")]
		ALL = 0,
		/// <summary>
		/// 启用
		/// </summary>
		[EnumDescription("启用")]
		VALID = 1,

		/// <summary>
		/// 禁用
		/// </summary>
		[EnumDescription("禁用")]
		INVALID = 2,
	}
}
