/*
 * Carries query filter values, a date range plus two code strings and an integer child type, on
 * top of whatever BaseRequestModel supplies; every property simply stores and returns its backing
 * field with no validation.
 */
using System;
using System.Diagnostics;

namespace Midero.Entity
{
	public class BaseCritertion : BaseRequestModel
	{
		/// <summary>
		/// Backing fields are hidden from debugger variable windows so only the properties show
		/// there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _startDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _endDate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _orgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _settCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _childType;

		public DateTime startDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				_startDate = value;
			}
		}

		public DateTime endDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
			}
		}

		public string orgCode
		{
			get
			{
				return _orgCode;
			}
			set
			{
				_orgCode = value;
			}
		}

		public string settCode
		{
			get
			{
				return _settCode;
			}
			set
			{
				_settCode = value;
			}
		}

		public int childType
		{
			get
			{
				return _childType;
			}
			set
			{
				_childType = value;
			}
		}
	}
}
