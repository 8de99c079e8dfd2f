/*
 * Holds one row of cash-on-delivery sign-off and settlement data as a plain mutable object, with
 * one private backing field and one public property for each column. Callers fill it through the
 * setters and read it back through the getters; no method checks the values or keeps any two
 * fields in step. The settable properties only store and return. The read-only `*Name` properties
 * are worked out on every read: each turns a numeric or string status code into display text,
 * either from a fixed Chinese literal or from `EnumDescription.GetFieldText` on an enum member.
 * Nothing is cached, so a label always reflects the code field's value at the moment it is read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using NORRAREL.Framework.Utility;
using Midero.Entity.EnumItems;

namespace Midero.Entity {
    /// <summary>
    /// There is no constructor, so a new instance starts with .NET defaults: null strings, zero
    /// numbers and `DateTime.MinValue` dates. Any derived label read before the code fields are set
    /// is computed from those defaults.
    /// </summary>
    public class LhStlCodSignDetails {
        /// <summary>
        /// `DebuggerBrowsable(Never)` hides this field from debugger variable and watch windows, so
        /// only the matching property shows there. The same attribute sits on every backing field
        /// below and has no effect on runtime behaviour.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _autoId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _createOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _waybillNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _sendOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _deliveryOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _opUserCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _sendCustomerCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _settleCustomerCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _customerTypeCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _customerTypeName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _initialCodAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _actualCodAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _senderCodYsCharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _senderCodYfCharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _delivererCodCharge;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _codFee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _quantity;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _weight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _paymentStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _paymentType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _confirmFlg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _currencyType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _exchangeRate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _signoffTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _signoffOrgCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _signoffEmpNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _signoffUploadTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _recordTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _deliveryScanTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _collectInTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _paymentTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _billCreateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _recvCustFeeBillCreateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _posAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _posYfSendFee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _posTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _settCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _billingCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matOrg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matEmp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matCus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _lhStlAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _lhStlAmountRatioFee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _lhStlAmountFixedFee;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillNo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lhBillCreateTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillCreateUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lhBillAuditTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillAuditStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillAuditUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _lhCollectAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lhCollectAmountTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhCollectAmountUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhCollectAmountStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhCollectAmountRemark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createDbTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _inOutType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _receDueType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _extend1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _extend2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _extend3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _extend4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _extend5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _billingFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _remark;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _priceType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jgBackStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _cusBackStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jgBillStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _jgBillAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _jgBillTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _jgBackTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _jgBackAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _cusBackTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _cusBackAmount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _cusBackCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _paymentTypeName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _createOrgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _settName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _billingName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _deliveryOrgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _sendOrgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _sendCustomerName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _signoffOrgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matOrgName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matEmpName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _matCusName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _lhBillCreateUserName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _opUserName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _settleCustomerName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _signoffEmpName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _cusBackName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _settOrMoney;
        /// <summary>
        /// Every accessor in this class is marked `NoInlining`, so the JIT always emits a real call
        /// instead of copying the getter or setter body into the caller. Behaviour is the same as a
        /// plain auto-property, and the same pattern repeats for every property below.
        /// </summary>
        public long autoId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _autoId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _autoId = value;
            }
        }
        
        public String createOrgCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _createOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _createOrgCode = value;
            }
        }
        
        /// <summary>
        /// Stores whatever string is given, including null or an empty string; no format or
        /// uniqueness rule is applied here.
        /// </summary>
        public String waybillNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _waybillNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _waybillNo = value;
            }
        }
        
        public String sendOrgCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _sendOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _sendOrgCode = value;
            }
        }
        
        public String deliveryOrgCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _deliveryOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _deliveryOrgCode = value;
            }
        }
        
        public String opUserCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _opUserCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _opUserCode = value;
            }
        }
        
        public String sendCustomerCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _sendCustomerCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _sendCustomerCode = value;
            }
        }
        
        public String settleCustomerCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _settleCustomerCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _settleCustomerCode = value;
            }
        }
        
        public String customerTypeCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _customerTypeCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _customerTypeCode = value;
            }
        }
        
        public String customerTypeName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _customerTypeName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _customerTypeName = value;
            }
        }
        
        /// <summary>
        /// This property and the other COD amount properties take any `double`, including negative
        /// numbers, `NaN` and infinities, with no rounding.
        /// </summary>
        public double initialCodAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _initialCodAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _initialCodAmount = value;
            }
        }
        
        public double actualCodAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _actualCodAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _actualCodAmount = value;
            }
        }
        
        public double senderCodYsCharge {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _senderCodYsCharge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _senderCodYsCharge = value;
            }
        }
        
        public double senderCodYfCharge {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _senderCodYfCharge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _senderCodYfCharge = value;
            }
        }
        
        public double delivererCodCharge {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _delivererCodCharge;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _delivererCodCharge = value;
            }
        }
        
        public double codFee {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _codFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _codFee = value;
            }
        }
        
        /// <summary>
        /// Accepts any `int`; zero and negative counts are stored as given.
        /// </summary>
        public int quantity {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _quantity;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _quantity = value;
            }
        }
        
        public double weight {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _weight;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _weight = value;
            }
        }
        
        /// <summary>
        /// Setting this does not change `paymentStatusName`, which depends on `lhBillStatus`.
        /// </summary>
        public String paymentStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _paymentStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _paymentStatus = value;
            }
        }
        
        public String paymentType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _paymentType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _paymentType = value;
            }
        }
        
        /// <summary>
        /// The setter takes any string, but `confirmFlgName` later parses it. A non-numeric value
        /// stored here is only noticed when that label is read.
        /// </summary>
        public String confirmFlg {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _confirmFlg;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _confirmFlg = value;
            }
        }
        
        public String currencyType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _currencyType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _currencyType = value;
            }
        }
        
        public double exchangeRate {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _exchangeRate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _exchangeRate = value;
            }
        }
        
        /// <summary>
        /// A plain `DateTime` with no `Kind` handling; it is returned exactly as it was set.
        /// </summary>
        public DateTime signoffTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffTime = value;
            }
        }
        
        public String signoffOrgCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffOrgCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffOrgCode = value;
            }
        }
        
        public String signoffEmpNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffEmpNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffEmpNo = value;
            }
        }
        
        public DateTime signoffUploadTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffUploadTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffUploadTime = value;
            }
        }
        
        public DateTime recordTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _recordTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _recordTime = value;
            }
        }
        
        public DateTime deliveryScanTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _deliveryScanTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _deliveryScanTime = value;
            }
        }
        
        public DateTime collectInTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _collectInTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _collectInTime = value;
            }
        }
        
        public DateTime createTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _createTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _createTime = value;
            }
        }
        
        public DateTime paymentTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _paymentTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _paymentTime = value;
            }
        }
        
        public DateTime billCreateTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _billCreateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _billCreateTime = value;
            }
        }
        
        public DateTime recvCustFeeBillCreateTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _recvCustFeeBillCreateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _recvCustFeeBillCreateTime = value;
            }
        }
        
        public double posAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _posAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _posAmount = value;
            }
        }
        
        public double posYfSendFee {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _posYfSendFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _posYfSendFee = value;
            }
        }
        
        public DateTime posTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _posTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _posTime = value;
            }
        }
        
        public String settCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _settCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _settCode = value;
            }
        }
        
        public String billingCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _billingCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _billingCode = value;
            }
        }
        
        public String matOrg {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matOrg;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matOrg = value;
            }
        }
        
        public String matEmp {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matEmp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matEmp = value;
            }
        }
        
        public String matCus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matCus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matCus = value;
            }
        }
        
        /// <summary>
        /// The total and its two fee parts are set one by one; changing one never updates the
        /// others.
        /// </summary>
        public double lhStlAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhStlAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhStlAmount = value;
            }
        }
        
        public double lhStlAmountRatioFee {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhStlAmountRatioFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhStlAmountRatioFee = value;
            }
        }
        
        public double lhStlAmountFixedFee {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhStlAmountFixedFee;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhStlAmountFixedFee = value;
            }
        }
        
        public String lhBillNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillNo = value;
            }
        }
        
        public DateTime lhBillCreateTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillCreateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillCreateTime = value;
            }
        }
        
        /// <summary>
        /// Setting this changes two labels at once, `lhBillStatusName` and `paymentStatusName`.
        /// </summary>
        public String lhBillStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillStatus = value;
            }
        }
        
        public String lhBillCreateUser {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillCreateUser;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillCreateUser = value;
            }
        }
        
        public DateTime lhBillAuditTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillAuditTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillAuditTime = value;
            }
        }
        
        /// <summary>
        /// The value set here is parsed on every read of `lhBillAuditStatusName`.
        /// </summary>
        public String lhBillAuditStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillAuditStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillAuditStatus = value;
            }
        }
        
        public String lhBillAuditUser {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillAuditUser;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillAuditUser = value;
            }
        }
        
        public double lhCollectAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhCollectAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhCollectAmount = value;
            }
        }
        
        public DateTime lhCollectAmountTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhCollectAmountTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhCollectAmountTime = value;
            }
        }
        
        public String lhCollectAmountUser {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhCollectAmountUser;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhCollectAmountUser = value;
            }
        }
        
        /// <summary>
        /// `lhCollectAmountStatusName` compares this value as exact text.
        /// </summary>
        public String lhCollectAmountStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhCollectAmountStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhCollectAmountStatus = value;
            }
        }
        
        public String lhCollectAmountRemark {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhCollectAmountRemark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhCollectAmountRemark = value;
            }
        }
        
        public DateTime createDbTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _createDbTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _createDbTime = value;
            }
        }
        
        /// <summary>
        /// Any `int` is accepted; `inOutTypeName` labels only 1 and 2.
        /// </summary>
        public int inOutType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _inOutType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _inOutType = value;
            }
        }
        
        public int receDueType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _receDueType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _receDueType = value;
            }
        }
        
        public String extend1 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _extend1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _extend1 = value;
            }
        }
        
        public String extend2 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _extend2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _extend2 = value;
            }
        }
        
        /// <summary>
        /// Typed as `DateTime`, so callers cannot assign null or text here.
        /// </summary>
        public DateTime extend3 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _extend3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _extend3 = value;
            }
        }
        
        public String extend4 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _extend4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _extend4 = value;
            }
        }
        
        public String extend5 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _extend5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _extend5 = value;
            }
        }
        
        /// <summary>
        /// `billingFlagName` labels only 0 and 1; other values are stored but give an empty label.
        /// </summary>
        public int billingFlag {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _billingFlag;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _billingFlag = value;
            }
        }
        
        public String remark {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _remark;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _remark = value;
            }
        }
        
        public int priceType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _priceType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _priceType = value;
            }
        }
        
        /// <summary>
        /// Only 0 and 1 have labels in `jgBackStatusName`.
        /// </summary>
        public int jgBackStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBackStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBackStatus = value;
            }
        }
        
        public int cusBackStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _cusBackStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _cusBackStatus = value;
            }
        }
        
        public int jgBillStatus {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBillStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBillStatus = value;
            }
        }
        
        /// <summary>
        /// A `decimal` amount; mixing it with the `double` amounts needs an explicit conversion.
        /// </summary>
        public decimal jgBillAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBillAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBillAmount = value;
            }
        }
        
        public DateTime jgBillTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBillTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBillTime = value;
            }
        }
        
        public DateTime jgBackTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBackTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBackTime = value;
            }
        }
        
        public decimal jgBackAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _jgBackAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _jgBackAmount = value;
            }
        }
        
        public DateTime cusBackTime {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _cusBackTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _cusBackTime = value;
            }
        }
        
        public decimal cusBackAmount {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _cusBackAmount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _cusBackAmount = value;
            }
        }
        
        public String cusBackCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _cusBackCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _cusBackCode = value;
            }
        }
        
        /// <summary>
        /// Get-only and worked out on each read from `billingFlag`. With no setter, a binder or
        /// deserializer that writes properties cannot assign it.
        /// </summary>
        public String billingFlagName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Example: `billingFlag` = 1 returns the text for
                // `SendFeeBillingType.BILLING_SUCCESS`, while 5 falls through to the default.
                switch (billingFlag) {
                    case 0:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_FAIL);
                    case 1:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_SUCCESS);
                    // Unknown flags, including negative values, give an empty string, never null.
                    default:
                        return "";
                }
            }
        }
        
        /// <summary>
        /// Get-only label for `inOutType`. The codes are checked in the order 2 then 1: 2 gives the
        /// `InOutType.IN` text and 1 gives the `InOutType.Out` text.
        /// </summary>
        public String inOutTypeName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                switch (inOutType) {
                    case 2:
                        return EnumDescription.GetFieldText(InOutType.IN);
                    case 1:
                        return EnumDescription.GetFieldText(InOutType.Out);
                    // 0, which is the default, and any other value give an empty string.
                    default:
                        return "";
                }
            }
        }
        
        /// <summary>
        /// Get-only label for `receDueType`: 1 gives the `CodType.COD` text and 2 gives the
        /// `CodType.FC` text.
        /// </summary>
        public String receDueTypeName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                switch (receDueType) {
                    case 1:
                        return EnumDescription.GetFieldText(CodType.COD);
                    case 2:
                        return EnumDescription.GetFieldText(CodType.FC);
                    default:
                        return "";
                }
            }
        }
        
        /// <summary>
        /// Worked out from `lhBillStatus`, not from `paymentStatus`.
        /// </summary>
        public String paymentStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Calling `Equals` on the literal keeps a null `lhBillStatus` from throwing; null
                // simply fails both checks and ends in "". The comparison is exact and ordinal, so
                // "2" matches and " 2" does not.
                if ("2".Equals(lhBillStatus)) {
                    return "已开票";
                }
                else if ("0".Equals(lhBillStatus)) {
                    // Reached only when `lhBillStatus` is exactly "0".
                    return "未开票";
                }
                else return "";
            }
        }
        
        /// <summary>
        /// Unlike the `*Name` properties that decode a code, this one is a plain stored value set
        /// by the caller. It does not follow changes to `paymentType`.
        /// </summary>
        public String paymentTypeName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _paymentTypeName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _paymentTypeName = value;
            }
        }
        
        /// <summary>
        /// Parses `lhBillStatus` with `Convert.ToInt32` on each check. A null status parses as 0,
        /// so the `NOTCREATED` text is returned. Text that is not a whole number, such as "A",
        /// throws `FormatException` out of the getter, and values beyond the `int` range throw
        /// `OverflowException`.
        /// </summary>
        public String lhBillStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Example: "1" gives the `BillStatusType.CREATED` text; "2" parses but matches
                // neither branch and gives "".
                if (1 == Convert.ToInt32(lhBillStatus)) {
                    return EnumDescription.GetFieldText(BillStatusType.CREATED);
                }
                else if (Convert.ToInt32(lhBillStatus) == 0) {
                    return EnumDescription.GetFieldText(BillStatusType.NOTCREATED);
                }
                else return "";
            }
        }
        
        /// <summary>
        /// Stored display text for `createOrgCode`, filled by the caller.
        /// </summary>
        public String createOrgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _createOrgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _createOrgName = value;
            }
        }
        
        public String settName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _settName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _settName = value;
            }
        }
        
        /// <summary>
        /// Works like `lhBillStatusName`, but on `lhBillAuditStatus`: 1 gives the `AUDIT` text and
        /// 0 or null gives the `UNAUDIT` text. Non-numeric text throws from the getter.
        /// </summary>
        public String lhBillAuditStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Leading or trailing spaces are accepted by `Convert.ToInt32`, so " 1 " still
                // matches here.
                if (1 == Convert.ToInt32(lhBillAuditStatus)) {
                    return EnumDescription.GetFieldText(SendFeeAuditStatusType.AUDIT);
                }
                else if (Convert.ToInt32(lhBillAuditStatus) == 0) {
                    return EnumDescription.GetFieldText(SendFeeAuditStatusType.UNAUDIT);
                }
                else return "";
            }
        }
        
        public String billingName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _billingName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _billingName = value;
            }
        }
        
        public String deliveryOrgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _deliveryOrgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _deliveryOrgName = value;
            }
        }
        
        public String sendOrgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _sendOrgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _sendOrgName = value;
            }
        }
        
        public String sendCustomerName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _sendCustomerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _sendCustomerName = value;
            }
        }
        
        public String signoffOrgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffOrgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffOrgName = value;
            }
        }
        
        public String matOrgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matOrgName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matOrgName = value;
            }
        }
        
        public String matEmpName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matEmpName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matEmpName = value;
            }
        }
        
        public String matCusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _matCusName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _matCusName = value;
            }
        }
        
        public String lhBillCreateUserName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _lhBillCreateUserName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _lhBillCreateUserName = value;
            }
        }
        
        public String opUserName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _opUserName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _opUserName = value;
            }
        }
        
        public String settleCustomerName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _settleCustomerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _settleCustomerName = value;
            }
        }
        
        public String signoffEmpName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _signoffEmpName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _signoffEmpName = value;
            }
        }
        
        /// <summary>
        /// Maps the codes 0 to 8 of `confirmFlg` to the matching `ConfirmType` member names and
        /// returns the text `GetFieldText` gives for each one. Any other number gives "". A null
        /// flag parses as 0, so it gets the first label, and non-numeric text throws.
        /// </summary>
        public String confirmFlgName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // The branches are tested in order, and each one parses `confirmFlg` again. For
                // "4", the checks for 0, 1, 2 and 3 fail before the fifth branch returns.
                if (Convert.ToInt32(confirmFlg) == 0) {
                    return EnumDescription.GetFieldText(ConfirmType.转总公司);
                }
                else if (1 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.总公司确认);
                }
                else if (2 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.总公司撤销);
                }
                else if (3 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.转分公司);
                }
                else if (4 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.分公司驳回);
                }
                else if (5 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.未发确认函或已删除);
                }
                else if (6 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.网点确认客户);
                }
                else if (7 == Convert.ToInt32(confirmFlg)) {
                    return EnumDescription.GetFieldText(ConfirmType.总公司驳回客户);
                }
                else if (8 == Convert.ToInt32(confirmFlg)) {
                    // Code 8 is the last one mapped; "9" or "-1" parse fine but fall through to
                    // the empty string.
                    return EnumDescription.GetFieldText(ConfirmType.总公司确认客户);
                }
                else return "";
            }
        }
        
        /// <summary>
        /// Uses fixed Chinese literals instead of an enum lookup: 0 gives "未回退" and 1 gives "已回退".
        /// Any other `jgBackStatus` gives "".
        /// </summary>
        public String jgBackStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (jgBackStatus == 0) {
                    return "未回退";
                }
                else if (jgBackStatus == 1) {
                    return "已回退";
                }
                else return "";
            }
        }
        
        /// <summary>
        /// Same mapping as `jgBackStatusName`, applied to `cusBackStatus`; changing one text means
        /// changing both if they are to stay the same.
        /// </summary>
        public String cusBackStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (cusBackStatus == 0) {
                    return "未回退";
                }
                else if (cusBackStatus == 1) {
                    return "已回退";
                }
                else return "";
            }
        }
        
        /// <summary>
        /// A stored name set by the caller, separate from the computed `cusBackStatusName`.
        /// </summary>
        public String cusBackName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _cusBackName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _cusBackName = value;
            }
        }
        
        /// <summary>
        /// A plain stored `int`; nothing in this class reads it.
        /// </summary>
        public int settOrMoney {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _settOrMoney;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                _settOrMoney = value;
            }
        }
        
        /// <summary>
        /// String `==` compares values and handles null, so a null `lhCollectAmountStatus` returns
        /// "" without throwing.
        /// </summary>
        public String lhCollectAmountStatusName {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Exact text match: "2" gives "已开票" but "02" does not, unlike the
                // `Convert.ToInt32` parsing used by `lhBillStatusName`.
                if (lhCollectAmountStatus == "2") {
                    return "已开票";
                }
                else if (lhCollectAmountStatus == "0") {
                    // Only the exact text "0" reaches this label; anything else left over gives
                    // the empty string.
                    return "未开票";
                }
                else return "";
            }
        }
    }
}
