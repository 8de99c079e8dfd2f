using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
	/// <summary>
	///	返回结果的状态值
	/// </summary>
	public enum ResultMapStatus
	{
		/// <summary>
		/// 程序返回正常
		/// </summary>
		[EnumDescription("程序返回正常")]
		StatusSuccess = 200,
		/// <summary>
		/// 程序出错
		/// </summary>
		[EnumDescription("502")]
		StatusFailed502 = 502,
		/// <summary>
		/// 程序出错
		/// </summary>
		[EnumDescription("400")]
		StatusFailed400 = 400,
		/// <summary>
		/// 登录超时
		/// </summary>
		[EnumDescription("登录超时")]
		StatusFailed9095 = 9095
	}
}
