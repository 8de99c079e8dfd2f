namespace Midero.Entity
{
	using NORRAREL.Framework.Utility;

	/// <summary>
	/// 状态
	/// </summary>
	public enum StatusEnum
	{
		/// <summary>
		/// 启用
		/// </summary>
		[EnumDescription("启用")]
		VALID = 1,

		/// <summary>
		/// 禁用
		/// </summary>
		[EnumDescription("禁用")]
		INVALID = 0,
	}
}
