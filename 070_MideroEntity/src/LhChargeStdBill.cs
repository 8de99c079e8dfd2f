/*
 * Carries one bill record with codes, four decimal amounts, begin, end and creation times, audit
 * details, four extend text slots and a remark. Every property but auditFlagName simply stores and
 * returns its field. auditFlagName is worked out on each read from auditFlag, turning 0 and 1 into
 * text taken from the AuditType enum through EnumDescription.GetFieldText, so it never goes out of
 * step with the flag.
 */
using System;
using System.Diagnostics;

namespace Midero.Entity
{
	public class LhChargeStdBill
	{
		/// <summary>
		/// autoId is a 64-bit long and reads 0 on a new instance until assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _autoId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _createOrgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _orgCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _billNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _feeType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _feeSource;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _settCode;

		/// <summary>
		/// The four amounts are decimal, so values keep exact base-10 digits, and each reads 0
		/// until set; no relation between due and real amounts is enforced here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _dueCharges;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _realCharges;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _duePaid;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _realPaid;

		/// <summary>
		/// DateTime is a struct, so an unset time reads DateTime.MinValue rather than null; the
		/// class does not check that beginTime precedes endTime.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _beginTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _endTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _createTime;

		/// <summary>
		/// auditFlag is a plain int with no range check; only 0 and 1 get text in auditFlagName.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _auditFlag;

		/// <summary>
		/// auditTime also reads DateTime.MinValue until set, and nothing ties it to auditFlag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _auditTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _auditUserCode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _auditUserName;

		/// <summary>
		/// The four extend fields are free text slots with no format or length rules applied here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _extend01;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _extend02;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _extend03;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _extend04;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _settName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _remark;

		public long autoId
		{
			get
			{
				return this._autoId;
			}
			set
			{
				this._autoId = value;
			}
		}

		public string createOrgCode
		{
			get
			{
				return this._createOrgCode;
			}
			set
			{
				this._createOrgCode = value;
			}
		}

		public string orgCode
		{
			get
			{
				return this._orgCode;
			}
			set
			{
				this._orgCode = value;
			}
		}

		public string billNo
		{
			get
			{
				return this._billNo;
			}
			set
			{
				this._billNo = value;
			}
		}

		public string feeType
		{
			get
			{
				return this._feeType;
			}
			set
			{
				this._feeType = value;
			}
		}

		public string feeSource
		{
			get
			{
				return this._feeSource;
			}
			set
			{
				this._feeSource = value;
			}
		}

		public string settCode
		{
			get
			{
				return this._settCode;
			}
			set
			{
				this._settCode = value;
			}
		}

		public decimal dueCharges
		{
			get
			{
				return this._dueCharges;
			}
			set
			{
				this._dueCharges = value;
			}
		}

		public decimal realCharges
		{
			get
			{
				return this._realCharges;
			}
			set
			{
				this._realCharges = value;
			}
		}

		public decimal duePaid
		{
			get
			{
				return this._duePaid;
			}
			set
			{
				this._duePaid = value;
			}
		}

		public decimal realPaid
		{
			get
			{
				return this._realPaid;
			}
			set
			{
				this._realPaid = value;
			}
		}

		public DateTime beginTime
		{
			get
			{
				return this._beginTime;
			}
			set
			{
				this._beginTime = value;
			}
		}

		public DateTime endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}

		public DateTime createTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this._createTime = value;
			}
		}

		public int auditFlag
		{
			get
			{
				return this._auditFlag;
			}
			set
			{
				this._auditFlag = value;
			}
		}

		public DateTime auditTime
		{
			get
			{
				return this._auditTime;
			}
			set
			{
				this._auditTime = value;
			}
		}

		/// <summary>
		/// Read-only and computed on every read, so it always matches the current auditFlag and has
		/// nothing to set or store.
		/// </summary>
		public string auditFlagName
		{
			get
			{
				// Example: auditFlag 0 gives the field text of AuditType.UnAudit, 1 gives that of
				// AuditType.Audit, and any other value such as 2 or -1 falls to the empty string.
				int num = this.auditFlag;
				string result;
				if (num != 0)
				{
					if (num != 1)
					{
						result = "";
					}
					else
					{
						result = NORRAREL.Framework.Utility.EnumDescription.GetFieldText(AuditType.Audit);
					}
				}
				else
				{
					result = NORRAREL.Framework.Utility.EnumDescription.GetFieldText(AuditType.UnAudit);
				}
				return result;
			}
		}

		/// <summary>
		/// auditUserCode and auditUserName are stored separately; setting one does not update the
		/// other.
		/// </summary>
		public string auditUserCode
		{
			get
			{
				return this._auditUserCode;
			}
			set
			{
				this._auditUserCode = value;
			}
		}

		public string auditUserName
		{
			get
			{
				return this._auditUserName;
			}
			set
			{
				this._auditUserName = value;
			}
		}

		public string extend01
		{
			get
			{
				return this._extend01;
			}
			set
			{
				this._extend01 = value;
			}
		}

		public string extend02
		{
			get
			{
				return this._extend02;
			}
			set
			{
				this._extend02 = value;
			}
		}

		public string extend03
		{
			get
			{
				return this._extend03;
			}
			set
			{
				this._extend03 = value;
			}
		}

		public string extend04
		{
			get
			{
				return this._extend04;
			}
			set
			{
				this._extend04 = value;
			}
		}

		public string settName
		{
			get
			{
				return this._settName;
			}
			set
			{
				this._settName = value;
			}
		}

		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				this._remark = value;
			}
		}
	}
}
