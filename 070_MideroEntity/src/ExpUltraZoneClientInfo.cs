/*
 * Holds one summary row that adds summed count, amount and weight, a row number, and bill and
 * audit details to ExpUltraInfo. Most properties just read or write their own private field with
 * no checks. Two read-only properties, Bill_Status and Audti_flag, turn the integer codes in
 * BillStatus and auditFlag into display text through EnumDescription.GetFieldText. Both fall back
 * to the same lookup result when the code is not recognised.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
	/// <summary>
	/// There is no constructor, so the numeric fields start at zero, the strings at null and
	/// billTime at DateTime.MinValue until they are assigned.
	/// </summary>
	public class ExpUltraZoneClientInfo : ExpUltraInfo
	{
		/// <summary>
		/// DebuggerBrowsableState.Never hides each backing field from debugger variable windows, so
		/// a debugger shows the properties instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _billStatus;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _code;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _sumCount;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _sumAmount;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _sumWeight;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _rowNumber;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _billNo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _auditFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _auditUser;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _billTime;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _billUser;

		/// <summary>
		/// This is the raw status code; only 0 and 1 are given named text by Bill_Status, and the
		/// setter accepts any int.
		/// </summary>
		public int BillStatus
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billStatus;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billStatus = value;
			}
		}

		/// <summary>
		/// Bill_Status has no backing field and is recomputed from BillStatus on every get, so a
		/// change to BillStatus shows up at once.
		/// </summary>
		public string Bill_Status
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				switch (this.BillStatus)
				{
					// For example, BillStatus 0 gives the field text of BillStatusType.NOTCREATED,
					// and BillStatus 1 gives the text of CREATED.
					case 0:
						return EnumDescription.GetFieldText(BillStatusType.NOTCREATED);
					case 1:
						return EnumDescription.GetFieldText(BillStatusType.CREATED);
					default:
						// Any other code, such as -1 or 2, returns this lookup result instead of
						// throwing.
						return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3184);
				}
			}
		}

		public string code
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._code = value;
			}
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._name = value;
			}
		}

		public int SumCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sumCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sumCount = value;
			}
		}

		public decimal SumAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sumAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sumAmount = value;
			}
		}

		public decimal SumWeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sumWeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sumWeight = value;
			}
		}

		public long RowNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._rowNumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._rowNumber = value;
			}
		}

		public string Bill_no
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billNo = value;
			}
		}

		/// <summary>
		/// This raw audit code feeds Audti_flag, where 1 and 0 are the only values that are mapped.
		/// </summary>
		public int auditFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._auditFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._auditFlag = value;
			}
		}

		/// <summary>
		/// Audti_flag is read-only and derived on each get: 1 gives the text of
		/// AdjustStatusType.AUDIT and 0 gives UNAUDIT.
		/// </summary>
		public string Audti_flag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				switch (this.auditFlag)
				{
					case 1:
						return EnumDescription.GetFieldText(AdjustStatusType.AUDIT);
					case 0:
						return EnumDescription.GetFieldText(AdjustStatusType.UNAUDIT);
					default:
						// This uses the same lookup key as the default in Bill_Status, so an
						// unknown audit code and an unknown bill status show identical text.
						return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3184);
				}
			}
		}

		public string auditUser
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._auditUser;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._auditUser = value;
			}
		}

		/// <summary>
		/// billTime is a value type, so it cannot be null; an unset time reads as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime billTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billTime = value;
			}
		}

		public string billUser
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billUser;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billUser = value;
			}
		}
	}
}
