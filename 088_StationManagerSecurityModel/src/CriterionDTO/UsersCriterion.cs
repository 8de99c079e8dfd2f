using System;

namespace StationManager.Security.Model.CriterionDTO
{
	/// <summary>
	/// 用户信息
	/// </summary>
	[Serializable]
	public class UsersCriterion
	{
		string userCode;
		string userName;
		/// <summary>
		/// An int that defaults to 0 when unset, so a query that never sets it still carries 0 as a
		/// state value.
		/// </summary>
		int state;
		/// <summary>
		/// A plain string with no default; it stays null unless the caller fills it in.
		/// </summary>
		string stationCode;

		/// <summary>
		/// 用户代码
		/// </summary>
		public string UserCode
		{
			get
			{
				return userCode;
			}

			set
			{
				userCode = value;
			}
		}

		/// <summary>
		/// 用户名称
		/// </summary>
		public string UserName
		{
			get
			{
				return userName;
			}

			set
			{
				userName = value;
			}
		}

		/// <summary>
		/// 是否有效
		/// </summary>
		public int State
		{
			get
			{
				return state;
			}

			set
			{
				state = value;
			}
		}

		/// <summary>
		/// 站点编码
		/// </summary>
		/// 当前登陆站点
		public string StationCode
		{
			get
			{
				return stationCode;
			}

			set
			{
				stationCode = value;
			}
		}
	}
}
