/*
 * Holds one group record, with its Group_code, Group_name and Belong_org_code plus creation and
 * modification details, a Remark, a delete flag and a version number, as twelve private fields
 * behind properties that store and return values unchanged. No property keeps the create and
 * modify fields consistent, so Modify_time can be earlier than Create_time or left at
 * DateTime.MinValue. Group_code has the same name and type as in TSEndOrg, and any pairing of the
 * two records is done outside this class.
 */
using System;

namespace Midero.Entity
{
	/// <summary>
	/// TSStartGroup:实体类
	/// </summary>
	[Serializable()]
	public class TSStartGroup
	{
		/// <summary>
		/// Assigns nothing, so strings start null, Delete_flag and Version_no start at 0 and both
		/// times start at DateTime.MinValue.
		/// </summary>
		public TSStartGroup()
		{
		}

		#region Model
		private string _Group_code;
		private string _Group_name;
		/// <summary>
		/// A free string; nothing here checks it against any TSEndOrg.Org_code or TMdmOrg.code.
		/// </summary>
		private string _Belong_org_code;
		private DateTime _Create_time;
		private string _Create_user_code;
		private string _Create_org_code;
		/// <summary>
		/// Kept separate from Create_time; no setter copies one into the other or stamps the
		/// current time.
		/// </summary>
		private DateTime _Modify_time;
		private string _Modify_org_code;
		private string _Modify_user_code;
		/// <summary>
		/// May hold null or text of any length, as the setter does no checks.
		/// </summary>
		private string _Remark;
		/// <summary>
		/// An int, not a bool, so any number is stored as given.
		/// </summary>
		private int _Delete_flag;
		/// <summary>
		/// A decimal like TSEndOrg.Version_no, so values copy between the two without conversion.
		/// </summary>
		private decimal _Version_no;
		public string Group_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Group_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Group_code = value;
			}
		}

		public string Group_name
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Group_name;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Group_name = value;
			}
		}

		public string Belong_org_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Belong_org_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Belong_org_code = value;
			}
		}

		public DateTime Create_time
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Create_time;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Create_time = value;
			}
		}

		public string Create_user_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Create_user_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Create_user_code = value;
			}
		}

		public string Create_org_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Create_org_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Create_org_code = value;
			}
		}

		public DateTime Modify_time
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Modify_time;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Modify_time = value;
			}
		}

		public string Modify_org_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Modify_org_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Modify_org_code = value;
			}
		}

		public string Modify_user_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Modify_user_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Modify_user_code = value;
			}
		}

		public string Remark
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Remark;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Remark = value;
			}
		}

		public int Delete_flag
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Delete_flag;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Delete_flag = value;
			}
		}

		/// <summary>
		/// Get and set pass the decimal through as is; nothing here bumps it when the Modify fields
		/// change.
		/// </summary>
		public decimal Version_no
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Version_no;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Version_no = value;
			}
		}
		#endregion Model

	}
}
