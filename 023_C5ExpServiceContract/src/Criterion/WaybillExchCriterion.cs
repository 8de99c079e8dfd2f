/*
 * Holds the data of a waybill exchange as a serializable object derived from ModelBase. It covers
 * the exchange type and number, the carrier, the HS number, service and content codes, and origin
 * and destination sites with names and address. It also holds goods, weight and the exchange
 * amount, reference and actual receivable and payable fees, sending and exchange settlement sites,
 * and a total quantity. Each value sits in a private field behind a plain get/set property with a
 * DataMember name equal to the property name. The class has no methods, so any arithmetic on fees,
 * weights or quantities happens in code that reads these properties.
 */
using NORRAREL.Framework.Wcf.Channel.WebService.ProxyEntity;
using C5.Exp.Service.Contract.Model;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
	/// <summary>
	/// Adds only data properties to ModelBase and overrides nothing.
	/// </summary>
	public class WaybillExchCriterion: C5.Exp.Service.Contract.Model.ModelBase
    {
        /// <summary>
        /// The exchange type is a free string code. The class does not restrict it to a fixed set,
        /// so null, empty or unknown codes are stored as given.
        /// </summary>
        private string _exchangeWaybillType;
        [DataMember(Name = "ExchangeWaybillType")]
        [DisplayName("换单类型")]
        public string ExchangeWaybillType
        {
            get
            {
                return this._exchangeWaybillType;
            }
            set
            {
                this._exchangeWaybillType = value;
            }
        }
        /// <summary>
        /// Carrier code and carrier name are separate values. Setting the code does not look up or
        /// clear the name, so callers keep the pair consistent themselves.
        /// </summary>
        private string _carrierNo;
        [DataMember(Name = "CarrierNo")]
        [DisplayName("承运商代码")]
        public string CarrierNo
        {
            get
            {
                return this._carrierNo;
            }
            set
            {
                this._carrierNo = value;
            }
        }
        private string _carrierName;
        [DataMember(Name = "CarrierName")]
        [DisplayName("承运商名称")]
        public string CarrierName
        {
            get
            {
                return this._carrierName;
            }
            set
            {
                this._carrierName = value;
            }
        }
        /// <summary>
        /// The exchange waybill number is stored as a string, so leading zeros and non-digit
        /// characters survive unchanged.
        /// </summary>
        private string _exchangeWaybillNo;
        [DataMember(Name = "ExchangeWaybillNo")]
        [DisplayName("换单号码")]
        public string ExchangeWaybillNo
        {
            get
            {
                return this._exchangeWaybillNo;
            }
            set
            {
                this._exchangeWaybillNo = value;
            }
        }
        /// <summary>
        /// The HS number is a string rather than a number, so a code that starts with 0 keeps that
        /// digit, which a numeric type would drop.
        /// </summary>
        private string _hsNo;
        [DataMember(Name = "HsNo")]
        [DisplayName("HS编号")]
        public string HsNo
        {
            get
            {
                return this._hsNo;
            }
            set
            {
                this._hsNo = value;
            }
        }
        /// <summary>
        /// Service and content codes use the same names and DataMember names as in the inbound
        /// criterion class, so values can be copied between the two by name.
        /// </summary>
        private string _effectiveTypeCode;
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("派送时效")]
        public string EffectiveTypeCode
        {
            get
            {
                return this._effectiveTypeCode;
            }
            set
            {
                this._effectiveTypeCode = value;
            }
        }
        private string _expressContentCode;
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get
            {
                return this._expressContentCode;
            }
            set
            {
                this._expressContentCode = value;
            }
        }
        /// <summary>
        /// Origin and destination each come as a code and name pair. Nothing fills a name from its
        /// code, so either member of a pair may be null while the other is set.
        /// </summary>
        private string _sourceOrgCode;
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点编号")]
        public string SourceOrgCode
        {
            get
            {
                return this._sourceOrgCode;
            }
            set
            {
                this._sourceOrgCode = value;
            }
        }
        private string _sourceOrgName;
        [DataMember(Name = "SourceOrgName")]
        [DisplayName("始发网点名称")]
        public string SourceOrgName
        {
            get
            {
                return this._sourceOrgName;
            }
            set
            {
                this._sourceOrgName = value;
            }
        }
        private string _desOrgCode;
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点编号")]
        public string DesOrgCode
        {
            get
            {
                return this._desOrgCode;
            }
            set
            {
                this._desOrgCode = value;
            }
        }
        private string _desOrgName;
        [DataMember(Name = "DesOrgName")]
        [DisplayName("目的网点名称")]
        public string DesOrgName
        {
            get
            {
                return this._desOrgName;
            }
            set
            {
                this._desOrgName = value;
            }
        }
        /// <summary>
        /// The destination address is free text with no length or format check.
        /// </summary>
        private string _desAddress;
        [DataMember(Name = "DesAddress")]
        [DisplayName("目的地详细")]
        public string DesAddress
        {
            get
            {
                return this._desAddress;
            }
            set
            {
                this._desAddress = value;
            }
        }
        private string _goods;
        [DataMember(Name = "Goods")]
        [DisplayName("托寄物内容")]
        public string Goods
        {
            get
            {
                return this._goods;
            }
            set
            {
                this._goods = value;
            }
        }
        /// <summary>
        /// Weight is a nullable double, so null means not weighed and 0 means weighed as zero. No
        /// unit is fixed here, and negative values are not rejected.
        /// </summary>
        private double? _weight;
        [DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public double? Weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                this._weight = value;
            }
        }
        /// <summary>
        /// The exchange amount is stored independently of the fee fields below. This class never
        /// computes it from them.
        /// </summary>
        private double? _exchAmt;
        [DataMember(Name = "ExchAmt")]
        [DisplayName("换单金额")]
        public double? ExchAmt
        {
            get
            {
                return this._exchAmt;
            }
            set
            {
                this._exchAmt = value;
            }
        }
        private string _orgName;
        [DataMember(Name = "OrgName")]
        [DisplayName("操作网点名称")]
        public string OrgName
        {
            get
            {
                return this._orgName;
            }
            set
            {
                this._orgName = value;
            }
        }
        /// <summary>
        /// The five Backup strings have no meaning within this class. Their contents pass through
        /// serialization unchanged.
        /// </summary>
        private string _backup1;
        [DataMember(Name = "Backup1")]
        [DisplayName("备用1")]
        public string Backup1
        {
            get
            {
                return this._backup1;
            }
            set
            {
                this._backup1 = value;
            }
        }
        private string _backup2;
        [DataMember(Name = "Backup2")]
        [DisplayName("备用2")]
        public string Backup2
        {
            get
            {
                return this._backup2;
            }
            set
            {
                this._backup2 = value;
            }
        }
        private string _backup3;
        [DataMember(Name = "Backup3")]
        [DisplayName("备用3")]
        public string Backup3
        {
            get
            {
                return this._backup3;
            }
            set
            {
                this._backup3 = value;
            }
        }
        private string _backup4;
        [DataMember(Name = "Backup4")]
        [DisplayName("备用4")]
        public string Backup4
        {
            get
            {
                return this._backup4;
            }
            set
            {
                this._backup4 = value;
            }
        }
        private string _backup5;
        [DataMember(Name = "Backup5")]
        [DisplayName("备用5")]
        public string Backup5
        {
            get
            {
                return this._backup5;
            }
            set
            {
                this._backup5 = value;
            }
        }
        /// <summary>
        /// The remark is free text, accepted as given, including null or empty.
        /// </summary>
        private string _remark;
        [DataMember(Name = "Remark")]
        [DisplayName("备注")]
        public string Remark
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
        /// <summary>
        /// Creator and modifier are held only as names. This class declares no matching code
        /// property for either.
        /// </summary>
        private string _createOrgName;
        [DataMember(Name = "CreateOrgName")]
        [DisplayName("创建组织")]
        public string CreateOrgName
        {
            get
            {
                return this._createOrgName;
            }
            set
            {
                this._createOrgName = value;
            }
        }
        private string _modifyOrgName;
        [DataMember(Name = "ModifyOrgName")]
        [DisplayName("修改组织编号")]
        public string ModifyOrgName
        {
            get
            {
                return this._modifyOrgName;
            }
            set
            {
                this._modifyOrgName = value;
            }
        }
        /// <summary>
        /// Receivable fees come as a reference value and an actual value, and neither is derived
        /// from the other. For example, a reference of 12.0 may sit beside an actual 10.0, and the
        /// class keeps both as set.
        /// </summary>
        private double? _refChargeFee;
        [DataMember(Name = "RefChargeFee")]
        [DisplayName("参考应收资费")]
        public double? RefChargeFee
        {
            get
            {
                return this._refChargeFee;
            }
            set
            {
                this._refChargeFee = value;
            }
        }
        private double? _chargeFee;
        [DataMember(Name = "ChargeFee")]
        [DisplayName("应收资费")]
        public double? ChargeFee
        {
            get
            {
                return this._chargeFee;
            }
            set
            {
                this._chargeFee = value;
            }
        }
        /// <summary>
        /// Payable fees follow the same reference and actual split as the receivable pair. The two
        /// values are also independent of the receivable fees and of ExchAmt.
        /// </summary>
        private double? _refPayFee;
        [DataMember(Name = "RefPayFee")]
        [DisplayName("参考应付资费")]
        public double? RefPayFee
        {
            get
            {
                return this._refPayFee;
            }
            set
            {
                this._refPayFee = value;
            }
        }
        private double? _payFee;
        [DataMember(Name = "PayFee")]
        [DisplayName("应付资费")]
        public double? PayFee
        {
            get
            {
                return this._payFee;
            }
            set
            {
                this._payFee = value;
            }
        }
        /// <summary>
        /// The sending settlement site is a code and name pair that is separate from SourceOrgCode
        /// and SourceOrgName. Filling one pair does not fill the other.
        /// </summary>
        private string _sendSettleOrgCode;
        [DataMember(Name = "SendSettleOrgCode")]
        [DisplayName("发件结算网点代码")]
        public string SendSettleOrgCode
        {
            get
            {
                return this._sendSettleOrgCode;
            }
            set
            {
                this._sendSettleOrgCode = value;
            }
        }
        private string _sendSettleOrgName;
        [DataMember(Name = "SendSettleOrgName")]
        [DisplayName("发件结算网点名称")]
        public string SendSettleOrgName
        {
            get
            {
                return this._sendSettleOrgName;
            }
            set
            {
                this._sendSettleOrgName = value;
            }
        }
        /// <summary>
        /// The exchange settlement site is a further code and name pair, also unlinked to the
        /// carrier or destination fields.
        /// </summary>
        private string _exchSettleOrgCode;
        [DataMember(Name = "ExchSettleOrgCode")]
        [DisplayName("换单结算网点代码")]
        public string ExchSettleOrgCode
        {
            get
            {
                return this._exchSettleOrgCode;
            }
            set
            {
                this._exchSettleOrgCode = value;
            }
        }
        private string _exchSettleOrgName;
        [DataMember(Name = "ExchSettleOrgName")]
        [DisplayName("换单结算网点名称")]
        public string ExchSettleOrgName
        {
            get
            {
                return this._exchSettleOrgName;
            }
            set
            {
                this._exchSettleOrgName = value;
            }
        }
        /// <summary>
        /// TotalQty is a nullable int, so null (not counted) differs from 0. Negative counts are
        /// not rejected by the setter.
        /// </summary>
        private int? _totalQty;
        [DataMember(Name = "TotalQty")]
        [DisplayName("总数量")]
        public int? TotalQty
        {
            get
            {
                return this._totalQty;
            }
            set
            {
                this._totalQty = value;
            }
        }
        /// <summary>
        /// Datasource, SnNo and DataId repeat with identical names, types and DataMember names in
        /// the other criterion classes.
        /// </summary>
        private string _datasource;
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return this._datasource;
            }
            set
            {
                this._datasource = value;
            }
        }
        /// <summary>
        /// The label describes this as the last three millisecond digits of a time. As a string it
        /// keeps leading zeros, so "009" stays "009".
        /// </summary>
        private string _snNo;
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return this._snNo;
            }
            set
            {
                this._snNo = value;
            }
        }
        /// <summary>
        /// This value is labelled as a random number. Null means none was assigned, and nothing in
        /// this class generates it.
        /// </summary>
        private int? _dataId;
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return this._dataId;
            }
            set
            {
                this._dataId = value;
            }
        }
    }
}
