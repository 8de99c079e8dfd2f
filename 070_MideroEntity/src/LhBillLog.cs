/*
 * Holds one station's billing tally, made of identifying fields plus success and failure counts.
 * Two read-only properties are rebuilt from those counts on every read. billCount adds the two
 * counts, and billSuccessRate turns their ratio into a percentage string, so neither can drift
 * from the stored counts.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	/// <summary>
	/// Runtime serialization covers only the private fields. billCount and billSuccessRate have no
	/// backing fields, so after deserialization they are recomputed from the restored counts.
	/// </summary>
	[Serializable]
	public class LhBillLog
	{
		/// <summary>
		/// The backing fields are hidden from the debugger, so each value appears once, through its
		/// property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _createTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _stationCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _stationName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _billSuccessCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _billFailCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _province;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _failReason;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _provinceName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _stationType;

		public string id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._id = value;
			}
		}

		public DateTime createTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._createTime;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._createTime = value;
			}
		}

		public string stationCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stationCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stationCode = value;
			}
		}

		public string stationName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stationName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stationName = value;
			}
		}

		public int billSuccessCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billSuccessCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billSuccessCount = value;
			}
		}

		public int billFailCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billFailCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billFailCount = value;
			}
		}

		public string province
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._province;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._province = value;
			}
		}

		public string failReason
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._failReason;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._failReason = value;
			}
		}

		public string provinceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._provinceName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._provinceName = value;
			}
		}

		public int billCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Recomputed on each read and has no setter; for example, 8 successes and 2
				// failures give 10.
				return this.billSuccessCount + this.billFailCount;
			}
		}

		public string billSuccessRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Treats zero successes, including the case where both counts are zero, as a rate
				// of zero. Without this, dividing 0 by 0 would produce NaN instead of a
				// percentage.
				if (this.billSuccessCount != 0)
				{
					// The percent format multiplies by 100 and rounds to two decimals using the
					// current culture; for example, 3 successes and 1 failure give 3/4 = 0.75,
					// shown as 75.00%.
					return ((double)this.billSuccessCount * 1.0 / (double)this.billCount).ToString("0.00%");
				}
				// Uses the same format pattern, so the zero case has the same layout as a computed
				// rate, e.g. 0.00%.
				return 0.ToString("0.00%");
			}
		}

		public string stationType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stationType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stationType = value;
			}
		}

		/// <summary>
		/// Sets nothing, so strings start null, counts start at zero and createTime starts at
		/// DateTime.MinValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LhBillLog()
		{
		}
	}
}
