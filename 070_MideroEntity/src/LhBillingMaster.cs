/*
 * Carries one settlement row of billing counts, weights, amounts and audit state, plus display
 * strings derived on read from stored codes and flags. billCount and billRate are plain stored
 * values here rather than being computed, so callers must keep them consistent with the success
 * and failure figures. listMaster lets a row hold child rows of the same type, so rows can nest.
 * The settlement-type text is looked up through EnumDescription over ChargeType, while the
 * audit-status text is chosen by a local switch.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
	public class LhBillingMaster
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createOrgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _settCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _settName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _billCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _weight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _billSuccessCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _checkCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _unCheckCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _billAmount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _billWeight;

		/// <summary>
		/// Declared decimal, while the success count is int, so sums or ratios that mix the two
		/// need a conversion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _billFailCount;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _billFailWeight;

		/// <summary>
		/// Expected to hold a fraction, because billRateString multiplies by 100: 0.9234 displays
		/// as 92.34%, while 92.34 would display as 9234.00%.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _billRate;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _settleType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _collectCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _collectName;

		/// <summary>
		/// Holds child rows of the same type. It stays null until assigned because the constructor
		/// creates no list, so readers must check it before iterating.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<LhBillingMaster> _listMaster;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _auditFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _billingCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _originSettName;

		public string createOrgCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._createOrgCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._createOrgCode = value;
			}
		}

		public string settCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._settCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._settCode = value;
			}
		}

		public string settName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._settName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._settName = value;
			}
		}

		public int billCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billCount = value;
			}
		}

		public decimal weight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._weight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._weight = value;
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

		public int checkCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._checkCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._checkCount = value;
			}
		}

		public int unCheckCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._unCheckCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._unCheckCount = value;
			}
		}

		public decimal billAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billAmount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billAmount = value;
			}
		}

		public decimal billWeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billWeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billWeight = value;
			}
		}

		public decimal billFailCount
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

		public decimal billFailWeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billFailWeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billFailWeight = value;
			}
		}

		public double billRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billRate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billRate = value;
			}
		}

		public string billRateString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Formats with two decimals in the current culture; for example, a billRate of 0.5
				// gives 50.00% and 0 gives 0.00%.
				return this.billRate.ToString("0.00%");
			}
		}

		public int settleType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._settleType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._settleType = value;
			}
		}

		public string settTypeName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A null or empty settCode yields the unknown text whatever settleType holds, so
				// the code check comes before the type.
				if (!string.IsNullOrEmpty(this.settCode))
				{
					// Only 1 and 0 map to ChargeType members; any other value, for example 2,
					// falls through to the unknown text.
					switch (this.settleType)
					{
					case 1:
						// The label is taken from EnumDescription.GetFieldText for the enum member
						// rather than from a literal in this class.
						return EnumDescription.GetFieldText(ChargeType.EXCEL_FILE);
					case 0:
						return EnumDescription.GetFieldText(ChargeType.LOCAL_DATA);
					default:
						return "未知";
					}
				}
				return "未知";
			}
		}

		public string collectCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._collectCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._collectCode = value;
			}
		}

		public string collectName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._collectName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._collectName = value;
			}
		}

		public List<LhBillingMaster> listMaster
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._listMaster;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._listMaster = value;
			}
		}

		/// <summary>
		/// A preformatted string with no DateTime field behind it, so nothing in this class parses
		/// or validates it.
		/// </summary>
		public string createTimeStr { get; set; }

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

		public string CollectStatusName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Maps 1 and 0 to the audited and not-audited labels. Any other auditFlag,
				// negatives included, returns an empty string, unlike settTypeName, which falls
				// back to the unknown text.
				switch (this.auditFlag)
				{
				case 1:
					return "已审核";
				case 0:
					return "未审核";
				default:
					return "";
				}
			}
		}

		public string billingCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._billingCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._billingCode = value;
			}
		}

		/// <summary>
		/// Stored beside settName; nothing in this class links or copies one to the other.
		/// </summary>
		public string OriginSettName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._originSettName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._originSettName = value;
			}
		}

		/// <summary>
		/// 总部费用
		/// </summary>
		public decimal hqFee { get; set; }

		/// <summary>
		/// 总部费用合计
		/// </summary>
		public decimal hqFeeAll { get; set; }

		/// <summary>
		/// 是否符合均重规则（0 否）
		/// </summary>
		public int averageFlag { get; set; }

		/// <summary>
		/// Initializes nothing, so strings and listMaster start null and numbers start at zero. As
		/// a result, a new row reads as not audited, and once settCode is set its settleType of 0
		/// resolves to LOCAL_DATA.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LhBillingMaster()
		{
		}
	}
}
