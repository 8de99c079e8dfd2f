/*
 * Holds one serializable zone-list record: identifiers, creator details, piece, weight and amount
 * totals, audit state, a start and end time window, a delete flag and a version number. Every
 * property reads and writes its backing field unchanged, so totals and flags are whatever the
 * caller last set. AuditName is the only computed member; it turns auditFlag into display text
 * through EnumDescription each time it is read.
 */
using System;
using System.Diagnostics;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
	/// <summary>
	/// Runtime serialization works on the private fields, so renaming or retyping a backing field
	/// changes the serialized form.
	/// </summary>
	[Serializable]
	public class ExpUltraZoneList
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _code;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _billingNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _userType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _createTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createOrgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createUserCode;

		/// <summary>
		/// Totals are stored values, not derived from any item list; nothing in this class keeps
		/// them consistent with other data.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _totalPcs;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _totalWeight;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _totalAmount;

		/// <summary>
		/// Only 0 and 1 get their own text in AuditName; any other value is still stored but reads
		/// back as the fallback text.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _auditFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _auditTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _auditUserCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _startTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _endTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _remark;

		/// <summary>
		/// This is only a flag; setting it removes nothing, and readers must check it themselves.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _deleteFlag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _versionNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _destContent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _receiverAddr;

		public string id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string code
		{
			get
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string billingNo
		{
			get
			{
				return _billingNo;
			}
			set
			{
				_billingNo = value;
			}
		}

		public int userType
		{
			get
			{
				return _userType;
			}
			set
			{
				_userType = value;
			}
		}

		/// <summary>
		/// An unset DateTime property reads as DateTime.MinValue rather than null, so an unset time
		/// looks like that date.
		/// </summary>
		public DateTime createTime
		{
			get
			{
				return _createTime;
			}
			set
			{
				_createTime = value;
			}
		}

		public string createOrgCode
		{
			get
			{
				return _createOrgCode;
			}
			set
			{
				_createOrgCode = value;
			}
		}

		public string createUserCode
		{
			get
			{
				return _createUserCode;
			}
			set
			{
				_createUserCode = value;
			}
		}

		public int totalPcs
		{
			get
			{
				return _totalPcs;
			}
			set
			{
				_totalPcs = value;
			}
		}

		public decimal totalWeight
		{
			get
			{
				return _totalWeight;
			}
			set
			{
				_totalWeight = value;
			}
		}

		public decimal totalAmount
		{
			get
			{
				return _totalAmount;
			}
			set
			{
				_totalAmount = value;
			}
		}

		public int auditFlag
		{
			get
			{
				return _auditFlag;
			}
			set
			{
				_auditFlag = value;
			}
		}

		public DateTime auditTime
		{
			get
			{
				return _auditTime;
			}
			set
			{
				_auditTime = value;
			}
		}

		public string auditUserCode
		{
			get
			{
				return _auditUserCode;
			}
			set
			{
				_auditUserCode = value;
			}
		}

		public DateTime startTime
		{
			get
			{
				return _startTime;
			}
			set
			{
				_startTime = value;
			}
		}

		public DateTime endTime
		{
			get
			{
				return _endTime;
			}
			set
			{
				_endTime = value;
			}
		}

		public string remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}

		public bool deleteFlag
		{
			get
			{
				return _deleteFlag;
			}
			set
			{
				_deleteFlag = value;
			}
		}

		public long versionNo
		{
			get
			{
				return _versionNo;
			}
			set
			{
				_versionNo = value;
			}
		}

		public string destContent
		{
			get
			{
				return _destContent;
			}
			set
			{
				_destContent = value;
			}
		}

		public string receiverAddr
		{
			get
			{
				return _receiverAddr;
			}
			set
			{
				_receiverAddr = value;
			}
		}

		/// <summary>
		/// Read-only and recomputed on every get; with no backing field it always reflects
		/// auditFlag at the moment of reading.
		/// </summary>
		public string AuditName
		{
			get
			{
				// For example, auditFlag = 1 yields the AUDIT field text of
				// SendFeeAuditStatusType, and 0 yields the UNAUDIT text.
				switch (auditFlag)
				{
				case 1:
					return EnumDescription.GetFieldText(EnumItems.SendFeeAuditStatusType.AUDIT);
				case 0:
					return EnumDescription.GetFieldText(EnumItems.SendFeeAuditStatusType.UNAUDIT);
				default:
					// Any other flag value, such as 2 or -1, falls through to a separate fixed
					// text looked up by a numeric key.
					return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3184);
				}
			}
		}
	}
}
