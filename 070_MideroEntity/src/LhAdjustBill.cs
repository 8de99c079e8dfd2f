/*
 * Holds one adjustment bill record as a serializable object: codes, a piece count, an amount,
 * status flags, and who created, modified, audited or revoked it and when. Each stored value sits
 * in a private field behind a plain get/set property, with no validation, conversion or change
 * notification. The constructor sets the four timestamps to 1 January 1900, so an instance that is
 * never given those times still holds that date rather than DateTime.MinValue. Two read-only
 * properties turn integer codes into display text on every read: CarriedOverName from
 * carriedoverType and AdjustStatusName from adjustStatus. The remaining Pascal-case properties are
 * plain stored strings that nothing in this class fills in.
 */
namespace Midero.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// The attribute lets formatters that honour SerializableAttribute write every field below,
    /// including the _billNos list. It says nothing about the fields of BaseRequestModel, which
    /// need their own marking.
    /// </summary>
    [Serializable]
    public class LhAdjustBill : BaseRequestModel
    {

        /// <summary>
        /// Backing field for id; it starts as null because no constructor or initializer assigns
        /// it.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _id;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _billNo;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _settCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _waybillNo;
        /// <summary>
        /// Backing field for pcs; it defaults to 0 and accepts any int, including negative values.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pcs;
        /// <summary>
        /// Holds the code that CarriedOverName reads. Only 1, 2, 3 and 4 map to text; the default 0
        /// yields an empty string.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _carriedoverType;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _feeType;
        /// <summary>
        /// Decimal keeps the amount exact in base ten, so sums of values such as 0.1 do not drift
        /// the way double would.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _amount;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUserCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createOrgCode;
        /// <summary>
        /// Set to 1900-01-01 by the constructor rather than left at the default of 0001-01-01.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _createTime;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUserCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyOrgCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _modifyTime;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _auditUserCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _auditOrgCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _auditTime;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _revokeUserCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _revokeOrgCode;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime _revokeTime;
        /// <summary>
        /// Holds the code that AdjustStatusName reads. 0, 1 and 2 map to distinct texts, and the
        /// default 0 already reads as the unaudited text.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _adjustStatus;
        /// <summary>
        /// Plain int with no range check, so any value a caller sets is kept as given.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _deleteFlag;
        /// <summary>
        /// A long counter that is stored as given; no method here increments it.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _versionNo;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _revokeReason;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _remark;
        /// <summary>
        /// A boolean flag that is false until set and is not linked to adjustStatus anywhere in
        /// this class.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isAuditBill;
        /// <summary>
        /// Null until a caller assigns a list; the constructor does not create one, so code reading
        /// billNos must handle null.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _billNos;
        /// <summary>
        /// Backing field for SettName; nothing here derives it from _settCode.
        /// </summary>
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _settName;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _feeName;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createUserName;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _modifyUserName;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _auditUserName;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _revokeUserName;

        /// <summary>
        /// The identifier is held as a string, so no numeric format is enforced and null is
        /// accepted.
        /// </summary>
        public string id
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._id;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// A single bill number; billNos further down holds a list of them, and the two are not
        /// kept in step by this class.
        /// </summary>
        public string billNo
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._billNo;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._billNo = value;
            }
        }

        public string settCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._settCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._settCode = value;
            }
        }

        /// <summary>
        /// Stored independently of billNo; the class does not check that the two refer to the same
        /// record.
        /// </summary>
        public string waybillNo
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._waybillNo;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._waybillNo = value;
            }
        }

        /// <summary>
        /// The setter stores the value as given, so zero or negative counts pass through unchanged.
        /// </summary>
        public int pcs
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._pcs;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._pcs = value;
            }
        }

        /// <summary>
        /// Changing this value immediately changes what CarriedOverName returns, because that text
        /// is computed on each read and not cached.
        /// </summary>
        public int carriedoverType
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._carriedoverType;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._carriedoverType = value;
            }
        }

        public string feeType
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._feeType;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._feeType = value;
            }
        }

        /// <summary>
        /// The sign is not restricted, so negative adjustments are stored as given.
        /// </summary>
        public decimal amount
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._amount;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._amount = value;
            }
        }

        public string createUserCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createUserCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createUserCode = value;
            }
        }

        public string createOrgCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createOrgCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createOrgCode = value;
            }
        }

        /// <summary>
        /// A freshly built instance reports 1900-01-01 00:00 with DateTimeKind.Unspecified here
        /// until a caller assigns a real time.
        /// </summary>
        public DateTime createTime
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createTime;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createTime = value;
            }
        }

        public string modifyUserCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyUserCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyUserCode = value;
            }
        }

        public string modifyOrgCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyOrgCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyOrgCode = value;
            }
        }

        /// <summary>
        /// Like createTime, this starts at 1900-01-01, and nothing in this class updates it when
        /// other properties change.
        /// </summary>
        public DateTime modifyTime
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyTime;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyTime = value;
            }
        }

        public string auditUserCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._auditUserCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._auditUserCode = value;
            }
        }

        public string auditOrgCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._auditOrgCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._auditOrgCode = value;
            }
        }

        /// <summary>
        /// Starts at 1900-01-01. A test against DateTime.MinValue to detect "never audited" would
        /// not match that default.
        /// </summary>
        public DateTime auditTime
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._auditTime;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._auditTime = value;
            }
        }

        public string revokeUserCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._revokeUserCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._revokeUserCode = value;
            }
        }

        public string revokeOrgCode
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._revokeOrgCode;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._revokeOrgCode = value;
            }
        }

        /// <summary>
        /// Starts at 1900-01-01 and is not tied to revokeUserCode or revokeReason; each is set
        /// separately.
        /// </summary>
        public DateTime revokeTime
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._revokeTime;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._revokeTime = value;
            }
        }

        /// <summary>
        /// Setting a value outside 0 to 2 is allowed; AdjustStatusName then falls back to the
        /// unaudited text.
        /// </summary>
        public int adjustStatus
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._adjustStatus;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._adjustStatus = value;
            }
        }

        public int deleteFlag
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._deleteFlag;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._deleteFlag = value;
            }
        }

        /// <summary>
        /// Stored and returned as given; any optimistic-concurrency use has to be done by the
        /// caller.
        /// </summary>
        public long versionNo
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._versionNo;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._versionNo = value;
            }
        }

        public string revokeReason
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._revokeReason;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._revokeReason = value;
            }
        }

        public string remark
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._remark;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// Independent of adjustStatus, so a status of 1 does not set this flag and the flag does
        /// not change the status.
        /// </summary>
        public bool isAuditBill
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isAuditBill;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._isAuditBill = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list reference itself, so adding to or removing from the
        /// returned list changes this object's contents.
        /// </summary>
        public List<string> billNos
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._billNos;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._billNos = value;
            }
        }

        /// <summary>
        /// Every instance starts with the same four timestamps; all other fields keep their type
        /// defaults (null, 0 or false).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhAdjustBill()
        {
            // The values are assigned through the property setters, which only store them, so the
            // order of these four lines does not matter.
            this.auditTime = new DateTime(1900, 1, 1);
            this.createTime = new DateTime(1900, 1, 1);
            this.modifyTime = new DateTime(1900, 1, 1);
            this.revokeTime = new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// Plain stored text. Assigning settCode does not update it, so callers must fill it in
        /// separately.
        /// </summary>
        public string SettName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._settName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._settName = value;
            }
        }

        /// <summary>
        /// Computed on every read from carriedoverType, with no setter and no backing field, so it
        /// always reflects the current code. For example, carriedoverType 3 returns the text for
        /// CarriedoverType.REALPAY.
        /// </summary>
        public string CarriedOverName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The cases are listed as 1, 2, 4, 3. Order in a switch on constants does not
                // affect which branch runs, so 4 still maps to REALRECEIVE and 3 to REALPAY.
                switch (this.carriedoverType)
                {
                    case 1:
                        // The text comes from EnumDescription.GetFieldText for the enum member, so
                        // changing the wording is done on CarriedoverType and not here.
                        return EnumDescription.GetFieldText(CarriedoverType.PAY);

                    case 2:
                        return EnumDescription.GetFieldText(CarriedoverType.RECEIVE);

                    case 4:
                        return EnumDescription.GetFieldText(CarriedoverType.REALRECEIVE);

                    case 3:
                        return EnumDescription.GetFieldText(CarriedoverType.REALPAY);
                }
                // Any code outside 1 to 4, including the default 0, yields an empty string rather
                // than an exception or a fallback label.
                return "";
            }
        }

        /// <summary>
        /// Stored text that is not derived from feeType; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public string FeeName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._feeName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._feeName = value;
            }
        }

        /// <summary>
        /// Holds a display name next to createUserCode; setting one does not change the other.
        /// </summary>
        public string CreateUserName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._createUserName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._createUserName = value;
            }
        }

        /// <summary>
        /// Computed on every read from adjustStatus and has no setter. For example, a status of 2
        /// gives the REVOKED text, and a status of 5 gives the UNAUDIT text.
        /// </summary>
        public string AdjustStatusName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Unlike CarriedOverName, this switch never produces an empty string, because the
                // fallthrough after it also returns a label.
                switch (this.adjustStatus)
                {
                    case 0:
                        // The default status 0 of a new instance lands here, so a fresh bill
                        // displays as unaudited.
                        return EnumDescription.GetFieldText(AdjustStatusType.UNAUDIT);

                    case 1:
                        return EnumDescription.GetFieldText(AdjustStatusType.AUDIT);

                    case 2:
                        return EnumDescription.GetFieldText(AdjustStatusType.REVOKED);
                }
                // Any unlisted value, such as -1 or 3, is shown as unaudited instead of raising an
                // error, so a bad status in stored data is not surfaced here.
                return EnumDescription.GetFieldText(AdjustStatusType.UNAUDIT);
            }
        }

        /// <summary>
        /// A plain stored name; it is not looked up from modifyUserCode.
        /// </summary>
        public string ModifyUserName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._modifyUserName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._modifyUserName = value;
            }
        }

        /// <summary>
        /// Set separately from auditUserCode; each stays null until a caller assigns it.
        /// </summary>
        public string AuditUserName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._auditUserName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._auditUserName = value;
            }
        }

        /// <summary>
        /// Stored text kept apart from revokeUserCode, revokeReason and revokeTime, which a caller
        /// has to fill in together if they should match.
        /// </summary>
        public string RevokeUserName
        {
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._revokeUserName;
            }
            [CompilerGenerated]
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._revokeUserName = value;
            }
        }
    }
}
