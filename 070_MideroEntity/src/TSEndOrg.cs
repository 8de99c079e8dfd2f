/*
 * Holds one record pairing a Group_code with an Org_code, plus Org_type, Org_name, creation
 * details, a delete flag and a version number, as nine private fields behind properties that store
 * and return values unchanged. Unlike TMdmOrg its fields carry no debugger attribute, so they show
 * beside the properties in debugger windows. Group_code has the same name and type as in
 * TSStartGroup, though nothing here checks that a matching group exists.
 */
using System;

namespace Midero.Entity
{
	/// <summary>
	/// TSEndOrg:实体类
	/// </summary>
	[Serializable()]
	public class TSEndOrg
	{
		/// <summary>
		/// Sets nothing, so callers assign each property in turn; a runtime serializer restores the
		/// fields without running this constructor.
		/// </summary>
		public TSEndOrg()
		{
		}

		#region Model
		private string _Group_code;
		private string _Org_code;
		private string _Org_type;
		/// <summary>
		/// A non-nullable DateTime, so an unset value reads DateTime.MinValue; nothing here fills
		/// it with the current time.
		/// </summary>
		private DateTime _Create_time;
		private string _Create_user_code;
		private string _Create_org_code;
		private string _Org_name;
		/// <summary>
		/// An int, not a bool, so any number is stored; a new instance starts at 0.
		/// </summary>
		private int _Delete_flag;
		/// <summary>
		/// A decimal that starts at 0m and keeps fractional values, unlike the long versionNo in
		/// TMdmOrg.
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

		public string Org_code
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Org_code;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Org_code = value;
			}
		}

		public string Org_type
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Org_type;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Org_type = value;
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

		public string Org_name
		{
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _Org_name;
			}
			[System.Runtime.CompilerServices.MethodImpl(
				System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_Org_name = value;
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
		/// The getter returns the stored decimal unchanged; nothing here increments it when other
		/// properties are set.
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
