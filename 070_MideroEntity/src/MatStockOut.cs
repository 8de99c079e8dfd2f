/*
 * Holds one stock-out record as a serializable model derived from BaseRequestModel: header values,
 * quantities and amounts, create/modify/audit/overrule details, settlement balances, and a list of
 * MatStockOutDetail rows. Every stored property is a plain get/set over its own backing field,
 * with no checks or conversions, so any value a caller assigns is kept exactly as given.
 * AuditFlagName is the only computed member. It reads stockOutAudit on each call and turns the
 * matching MatAuditState member into display text.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// Runtime serialization of this attribute's kind writes every private field, including the
    /// detail list. A serializer that needs the attribute can therefore handle this object only if
    /// MatStockOutDetail can be serialized too.
    /// </summary>
    [Serializable]
    public class MatStockOut : BaseRequestModel
    {
        private string _id;
        private string _stockOutNo;
        private string _stockOutName;
        /// <summary>
        /// Decimal fields start at zero when unset, so a zero price or amount cannot be told apart
        /// from a value that was never filled in.
        /// </summary>
        private decimal _materialPrice;
        private string _materialUnit;
        /// <summary>
        /// Nullable counts stay null until set, which keeps "not supplied" separate from a real
        /// zero.
        /// </summary>
        private int? _purchaseQty;
        private string _materialSpec;
        private int? _materialSpecQty;
        private int? _purchaseTopQty;
        private decimal _purchaseAmount;
        private int? _stockOutAudit;
        private int? _stockOutBillFlag;
        private int? _deleteFlag;
        /// <summary>
        /// Non-nullable dates default to DateTime.MinValue when never assigned, unlike the nullable
        /// audit and overrule times.
        /// </summary>
        private DateTime _createTime;
        private string _createOrgCode;
        private string _createUser;
        private DateTime _modifyTime;
        private string _modifyOrg;
        private string _modifyUser;
        private string _remark;
        private long _versionNo;
        /// <summary>
        /// No list is created here; details stays null until a caller assigns one, so readers must
        /// check for null before iterating.
        /// </summary>
        private List<MatStockOutDetail> _details;
        private string _settleCode;
        private decimal _paidAmount;
        private string _payType;
        private string _payTypeName;
        private string _auditUserCode;
        private string _auditUserName;
        /// <summary>
        /// The audit and overrule times are nullable, so null can mark a record that has not yet
        /// been audited or overruled.
        /// </summary>
        private DateTime? _auditTime;
        private string _overruleUserCode;
        private string _overruleUserName;
        private string _overruleReason;
        private DateTime? _overruleTime;
        private string _settleName;
        private decimal _lastAccountBalance;
        private decimal _dueCharges;
        private decimal _realCharges;
        private decimal _empBalance;
        private string _stockNo;
        private string _purchaseOrgName;
        private string _purchaseOrgCode;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string stockOutNo
        {
            get { return _stockOutNo; }
            set { _stockOutNo = value; }
        }
        public string stockOutName
        {
            get { return _stockOutName; }
            set { _stockOutName = value; }
        }
        public decimal materialPrice
        {
            get { return _materialPrice; }
            set { _materialPrice = value; }
        }
        public string materialUnit
        {
            get { return _materialUnit; }
            set { _materialUnit = value; }
        }
        public int? purchaseQty
        {
            get { return _purchaseQty; }
            set { _purchaseQty = value; }
        }
        public string materialSpec
        {
            get { return _materialSpec; }
            set { _materialSpec = value; }
        }
        public int? materialSpecQty
        {
            get { return _materialSpecQty; }
            set { _materialSpecQty = value; }
        }
        public int? purchaseTopQty
        {
            get { return _purchaseTopQty; }
            set { _purchaseTopQty = value; }
        }
        public decimal purchaseAmount
        {
            get { return _purchaseAmount; }
            set { _purchaseAmount = value; }
        }
        /// <summary>
        /// This raw integer is the only input to AuditFlagName; changing it changes the text that
        /// property returns.
        /// </summary>
        public int? stockOutAudit
        {
            get { return _stockOutAudit; }
            set { _stockOutAudit = value; }
        }
        public int? stockOutBillFlag
        {
            get { return _stockOutBillFlag; }
            set { _stockOutBillFlag = value; }
        }
        public int? deleteFlag
        {
            get { return _deleteFlag; }
            set { _deleteFlag = value; }
        }
        public DateTime createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        public string createOrgCode
        {
            get { return _createOrgCode; }
            set { _createOrgCode = value; }
        }
        public string createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        public DateTime modifyTime
        {
            get { return _modifyTime; }
            set { _modifyTime = value; }
        }
        public string modifyOrg
        {
            get { return _modifyOrg; }
            set { _modifyOrg = value; }
        }
        public string modifyUser
        {
            get { return _modifyUser; }
            set { _modifyUser = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public long versionNo
        {
            get { return _versionNo; }
            set { _versionNo = value; }
        }
        /// <summary>
        /// The setter keeps the reference it receives, so later changes the caller makes to that
        /// list show up in this object.
        /// </summary>
        public List<MatStockOutDetail> details
        {
            get { return _details; }
            set { _details = value; }
        }
        public string settleCode
        {
            get { return _settleCode; }
            set { _settleCode = value; }
        }
        public decimal paidAmount
        {
            get { return _paidAmount; }
            set { _paidAmount = value; }
        }
        /// <summary>
        /// Unlike the other properties, this name starts with a capital letter; code and name-based
        /// mappings must use PayType exactly as written.
        /// </summary>
        public string PayType
        {
            get { return _payType; }
            set { _payType = value; }
        }
        public string payTypeName
        {
            get { return _payTypeName; }
            set { _payTypeName = value; }
        }

        /// <summary>
        /// 审核标识
        /// </summary>
        public string AuditFlagName
        {
            get {
                // The nullable value is compared against each enum member cast to int. For
                // example, if stockOutAudit holds the integer of MatAuditState.Via, the result is
                // the text EnumDescription gives for Via. No setter or field exists, so the text
                // is worked out again on every read.
                switch (this.stockOutAudit) { 
                    case (int)MatAuditState.InAudit:
                        return EnumDescription.GetFieldText(MatAuditState.InAudit);
                    case (int)MatAuditState.Via:
                        return EnumDescription.GetFieldText(MatAuditState.Via);
                    case (int)MatAuditState.Reject:
                        return EnumDescription.GetFieldText(MatAuditState.Reject);
                    // A null stockOutAudit, or any number that matches none of the three listed
                    // states, gives null rather than an error, so callers must allow for a missing
                    // label.
                    default:
                        return null;
                }
            }
        }

        public string auditUserCode
        {
            get { return _auditUserCode; }
            set { _auditUserCode = value; }
        }
        public string auditUserName
        {
            get { return _auditUserName; }
            set { _auditUserName = value; }
        }
        public DateTime? auditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }
        public string overruleUserCode
        {
            get { return _overruleUserCode; }
            set { _overruleUserCode = value; }
        }
        public string overruleUserName
        {
            get { return _overruleUserName; }
            set { _overruleUserName = value; }
        }
        public string overruleReason
        {
            get { return _overruleReason; }
            set { _overruleReason = value; }
        }
        public DateTime? overruleTime
        {
            get { return _overruleTime; }
            set { _overruleTime = value; }
        }
        public string settleName
        {
            get { return _settleName; }
            set { _settleName = value; }
        }
        /// <summary>
        /// These balance and charge amounts are only stored here; nothing in this class works them
        /// out or checks that they agree with paidAmount or purchaseAmount.
        /// </summary>
        public decimal lastAccountBalance
        {
            get { return _lastAccountBalance; }
            set { _lastAccountBalance = value; }
        }
        public decimal dueCharges
        {
            get { return _dueCharges; }
            set { _dueCharges = value; }
        }
        public decimal realCharges
        {
            get { return _realCharges; }
            set { _realCharges = value; }
        }
        public decimal empBalance
        {
            get { return _empBalance; }
            set { _empBalance = value; }
        }

        /// <summary>
        /// stockNo is a separate field from stockOutNo, and the class never links or compares the
        /// two.
        /// </summary>
        public string stockNo
        {
            get { return _stockNo; }
            set { _stockNo = value; }
        }

        public string purchaseOrgName
        {
            get { return _purchaseOrgName; }
            set { _purchaseOrgName = value; }
        }

        public string purchaseOrgCode
        {
            get { return _purchaseOrgCode; }
            set { _purchaseOrgCode = value; }
        }
    }
}
