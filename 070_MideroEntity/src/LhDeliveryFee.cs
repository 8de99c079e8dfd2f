/*
 * A serializable record of one waybill's weights, charges, times, organisation and employee codes
 * and names, billing and audit flags, and free-form extension strings. Nearly every public
 * property is a plain get/set pair over one private field, with no validation and no side effects,
 * so callers can fill and read members in any order. Three read-only properties derive their
 * values on each read: BillingFlagName and SettOrgOpFlagFlagName turn an integer flag into enum
 * text through EnumDescription.GetFieldText, and inOpFee parses extend04 into a decimal. Only
 * count1 and singlecount start with explicit values; every other field starts at its type's
 * default.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Midero.Entity.EnumItems;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// With [Serializable], runtime serialization copies the private fields rather than the
    /// properties. Renaming, removing or retyping a field therefore changes the serialized shape
    /// even when the public property stays the same. The computed properties have no backing field,
    /// so they are never stored.
    /// </summary>
    [Serializable]
    public class LhDeliveryFee
    {
        /// <summary>
        /// DebuggerBrowsableState.Never hides each marked field from debugger variable windows, so
        /// the data shows up only through the public properties. count1 and singlecount carry no
        /// such attribute and stay visible in the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long autoid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string recordid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string waybillno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal chargeweight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal paydeliverycharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal receivexx1charge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qdorgcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qdyjsmcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string empno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string empname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime delivertime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime qdscantime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime qduploadtime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createtime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qckjsmcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qdempno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qdempname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal setforgcharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime setforgtime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string setforgcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int setForgFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime setForgBillingTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int setForgOpFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string setForgOpCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int setForgAuditFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string setForgAuditOpCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime setForgAuditTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long versionno;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ext01;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ext02;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ext03;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ext04;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ext05;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int billingflag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string remark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal aloneinamount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal bottomspptinamount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal secondthirdinamount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal totalamount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string setforgname;
        /// <summary>
        /// The initializer runs before the constructor body, so a new instance reports Count as 0.
        /// </summary>
        private int count1 = 0;
        /// <summary>
        /// The literal 1.00M keeps a scale of two, so a fresh instance's SingleCount formats as
        /// "1.00" rather than "1". The default is 1, not 0.
        /// </summary>
        private decimal singlecount = 1.00M;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qdorgname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string qckjsmname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sendorgname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string settsignorgcode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string settsignorgname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string billingName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string isdelay;

        public long autoId
        {
            // NoInlining stops the JIT from inlining this accessor, as it does for every accessor
            // and the constructor here. Each property access stays a real call and can appear as
            // its own frame in stack traces.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.autoid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.autoid = value;
            }
        }

        /// <summary>
        /// Backed by the field recordid. It is a separate value from autoId, and nothing links the
        /// two.
        /// </summary>
        public string id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.recordid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.recordid = value;
            }
        }

        public string waybillNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.waybillno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.waybillno = value;
            }
        }

        public decimal chargeWeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.chargeweight;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.chargeweight = value;
            }
        }

        public decimal payDeliveryCharge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.paydeliverycharge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.paydeliverycharge = value;
            }
        }

        public decimal receiveXx1Charge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.receivexx1charge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.receivexx1charge = value;
            }
        }

        public string signoffOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdorgcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdorgcode = value;
            }
        }

        /// <summary>
        /// Backed by qdyjsmcode.
        /// </summary>
        public string signoffSettleCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdyjsmcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdyjsmcode = value;
            }
        }

        public string deliveryEmpNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.empno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.empno = value;
            }
        }

        public string deliveryEmpName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.empname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.empname = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime deliveryTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.delivertime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.delivertime = value;
            }
        }

        public DateTime signoffScanTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdscantime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdscantime = value;
            }
        }

        public DateTime signoffUploadTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qduploadtime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qduploadtime = value;
            }
        }

        public DateTime createTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.createtime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.createtime = value;
            }
        }

        /// <summary>
        /// Backed by qckjsmcode.
        /// </summary>
        public string sendSettleCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qckjsmcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qckjsmcode = value;
            }
        }

        public string signoffEmpNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdempno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdempno = value;
            }
        }

        public string signoffEmpName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdempname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdempname = value;
            }
        }

        /// <summary>
        /// The settOrg properties map to the setforg and setForg fields. None of their setters
        /// checks the others, so code outside this class must keep a charge, time, code and flags
        /// consistent.
        /// </summary>
        public decimal settOrgCharge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setforgcharge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setforgcharge = value;
            }
        }

        public DateTime settOrgTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setforgtime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setforgtime = value;
            }
        }

        public string settOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setforgcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setforgcode = value;
            }
        }

        /// <summary>
        /// A plain int with no range enforced.
        /// </summary>
        public int settOrgFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgFlag = value;
            }
        }

        public DateTime settOrgBillingTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgBillingTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgBillingTime = value;
            }
        }

        /// <summary>
        /// Its value chooses the text returned by SettOrgOpFlagFlagName: 0 and 1 are mapped, and
        /// anything else gives an empty string.
        /// </summary>
        public int settOrgOpFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgOpFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgOpFlag = value;
            }
        }

        public string settOrgOpCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgOpCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgOpCode = value;
            }
        }

        /// <summary>
        /// A plain int, like the other flags, with no mapping to text in this class.
        /// </summary>
        public int settOrgAuditFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgAuditFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgAuditFlag = value;
            }
        }

        public string settOrgAuditOpCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgAuditOpCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgAuditOpCode = value;
            }
        }

        public DateTime settOrgAuditTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setForgAuditTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setForgAuditTime = value;
            }
        }

        /// <summary>
        /// A plain long. Nothing here increments it or compares it.
        /// </summary>
        public long versionNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.versionno;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.versionno = value;
            }
        }

        public string extend01
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ext01;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ext01 = value;
            }
        }

        public string extend02
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ext02;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ext02 = value;
            }
        }

        public string extend03
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ext03;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ext03 = value;
            }
        }

        /// <summary>
        /// The same storage inOpFee reads, so assigning a string here changes inOpFee immediately.
        /// For example, "3.50" gives 3.50.
        /// </summary>
        public string extend04
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ext04;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ext04 = value;
            }
        }

        public string extend05
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.ext05;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.ext05 = value;
            }
        }

        /// <summary>
        /// Any int is stored. BillingFlagName gives text only for 0 and 1.
        /// </summary>
        public int billingFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.billingflag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.billingflag = value;
            }
        }

        /// <summary>
        /// Backed by the field remark.
        /// </summary>
        public string memo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.remark = value;
            }
        }

        public decimal aloneInAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.aloneinamount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.aloneinamount = value;
            }
        }

        public decimal bottomSpptInAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.bottomspptinamount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.bottomspptinamount = value;
            }
        }

        public decimal secondThirdInAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.secondthirdinamount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.secondthirdinamount = value;
            }
        }

        /// <summary>
        /// Stored as given, not a sum of the three in-amount properties.
        /// </summary>
        public decimal totalAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.totalamount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.totalamount = value;
            }
        }

        public string settOrgName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.setforgname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.setforgname = value;
            }
        }

        /// <summary>
        /// Backed by count1, which starts at 0.
        /// </summary>
        public int Count
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.count1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.count1 = value;
            }
        }

        /// <summary>
        /// Backed by singlecount, which starts at 1.00 rather than 0.
        /// </summary>
        public decimal SingleCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.singlecount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.singlecount = value;
            }
        }

        public string signoffOrgName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qdorgname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qdorgname = value;
            }
        }

        /// <summary>
        /// Backed by qckjsmname.
        /// </summary>
        public string signoffSettleName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qckjsmname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qckjsmname = value;
            }
        }

        public string sendOrgName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sendorgname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sendorgname = value;
            }
        }

        public string settSignOrgCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.settsignorgcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.settsignorgcode = value;
            }
        }

        public string settSignOrgName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.settsignorgname;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.settsignorgname = value;
            }
        }

        /// <summary>
        /// Computed on every read and not stored, so it always reflects the current billingFlag
        /// value and is never serialized. Unmapped values give an empty string, not null.
        /// </summary>
        public string BillingFlagName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads through the billingFlag property rather than the field, so it takes the
                // same accessor path as any outside caller.
                switch (this.billingFlag)
                {
                    // Flag 0 maps to the BILLING_FAIL member of SendFeeBillingType. The returned
                    // text is whatever EnumDescription.GetFieldText produces for it.
                    case 0:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_FAIL);
                    // Flag 1 maps to BILLING_SUCCESS.
                    case 1:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_SUCCESS);
                    // Any other value gives "", for example 2 or -1.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Works like BillingFlagName but switches on settOrgOpFlag and maps to BillStatusType
        /// members. It is read-only and recomputed on each access.
        /// </summary>
        public string SettOrgOpFlagFlagName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (this.settOrgOpFlag)
                {
                    // 0 maps to NOTCREATED and 1 to CREATED. Any other value, such as 5, falls to
                    // the default and gives "".
                    case 0:
                        return EnumDescription.GetFieldText(BillStatusType.NOTCREATED);
                    case 1:
                        return EnumDescription.GetFieldText(BillStatusType.CREATED);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// A plain stored string, unrelated to BillingFlagName. It holds only what a caller
        /// assigns, and is null by default.
        /// </summary>
        public string BillingName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.billingName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.billingName = value;
            }
        }

        /// <summary>
        /// Derived on each read from extend04 and never stored. Writing to it is impossible;
        /// callers change it by setting extend04.
        /// </summary>
        public decimal inOpFee
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // IsNullOrEmpty sends null and "" to 0.00M, which has scale two. Any other text
                // goes to Convert.ToDecimal, which uses the current culture's number format.
                // "12.5" gives 12.5 in a culture whose decimal separator is ".". Whitespace-only
                // or non-numeric text such as "abc" throws FormatException, and a value beyond the
                // decimal range throws OverflowException.
                if (!string.IsNullOrEmpty(this.extend04))
                    return Convert.ToDecimal(this.extend04);
                else
                    return 0.00M;
            }
        }

        /// <summary>
        /// A string, not a bool. Nothing here parses or checks its contents.
        /// </summary>
        public string isDelay
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isdelay;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isdelay = value;
            }
        }

        /// <summary>
        /// Assigns nothing. A new instance holds null strings, zero numbers, DateTime.MinValue
        /// times, Count 0 and SingleCount 1.00 from the field initializers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhDeliveryFee()
        {
        }
    }
}
