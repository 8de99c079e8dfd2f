/*
 * Holds one waybill's values as a mutable bag of properties. Each property is a get/set pair over
 * its own private field, with no validation, conversion or logic between fields. Data goes in only
 * through a setter and comes back out unchanged through the matching getter, including null or an
 * empty string. There is no constructor or field initializer, so a new instance has every property
 * null, strings and nullable numbers and times alike. No member reads another, so no call order is
 * needed. Equality is not overridden, so two instances with identical values still compare
 * unequal.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
	/// <summary>
	/// Instances are reference-typed and mutable, so every holder of the same instance sees each
	/// later write; to keep a snapshot, copy the values into a new instance property by property.
	/// </summary>
	public class ExpWaybillDigestCriterion
	{
		/// <summary>
		/// Id and Pid are separate plain strings; nothing here links one to the other or requires
		/// either to be set before use.
		/// </summary>
		private string m_id;

		private string m_pid;

		/// <summary>
		/// Waybill numbers are kept as strings, so leading zeros and letters survive exactly as
		/// given, and no format or length is checked on assignment.
		/// </summary>
		private string m_waybillNo;

		private string m_expType;

		private string m_takingEmpCode;

		private string m_takingEmpName;

		private string m_senderCustomerCode;

		private string m_senderCustomerName;

		private string m_billSourceOrgCode;

		private string m_sourceOrgCode;

		/// <summary>
		/// Time fields are DateTime? and keep whatever DateTimeKind the caller supplied; nothing
		/// converts between local and UTC, so one field may hold a Utc value and the next a Local
		/// one.
		/// </summary>
		private DateTime? m_sendTime;

		private string m_deliveryEmpCode;

		private string m_deliveryEmpName;

		private string m_receiverCustomerCode;

		private string m_receiverCustomerName;

		private string m_desOrgCode;

		private DateTime? m_deliveryTime;

		private DateTime? m_receiveTime;

		private string m_businessTypeCode;

		private string m_expressContentCode;

		private string m_effectiveTypeCode;

		private string m_businessDomainCode;

		private string m_transportTypeCode;

		/// <summary>
		/// Weights are double?, so null and 0.0 differ: an unset weight reads back with HasValue
		/// false, a zero weight with HasValue true.
		/// </summary>
		private double? m_weight;

		/// <summary>
		/// This and the other flag-like values are strings rather than bools; nothing trims or
		/// changes case, so "1" and " 1" are stored and returned as different values.
		/// </summary>
		private string m_airForbidden;

		private string m_payType;

		private string m_parentchildFlag;

		private string m_parentWaybillNo;

		/// <summary>
		/// Counts are int? with no range check: a negative such as -1 is stored as given, and the
		/// upper bound is int.MaxValue, 2147483647.
		/// </summary>
		private int? m_subExpressNumber;

		private string m_returnWaybillNo;

		private string m_delegateOrgCode;

		private string m_orderNo;

		private string m_eWaybillFlag;

		private string m_ieFlag;

		private string m_innerWaybillFlag;

		private string m_exchFlag;

		private string m_smsFlag;

		private string m_takingFlag;

		private string m_truckArriveFlag;

		private string m_deliveryFlag;

		private string m_waybillInputFlag;

		private int? m_resendTimes;

		private string m_status;

		private DateTime? m_modifyTime;

		private string m_signatureFlag;

		private DateTime? m_createTime;

		private DateTime? m_inputTime;

		private double? m_collectWeight;

		private double? m_maxBranchWeight;

		private double? m_maxTransferWeight;

		private double? m_waybillInputWeight;

		/// <summary>
		/// LastOpCode is numeric while LastAuxOpCode and LastOpOrgCode beside it are strings; the
		/// class sets none of them from another, so a caller updating the last operation must
		/// assign each one.
		/// </summary>
		private int? m_lastOpCode;

		private string m_lastAuxOpCode;

		private string m_lastOpOrgCode;

		private DateTime? m_lastOpTime;

		private double? m_customerTransferFee;

		private string m_deliveryOrgCode;

		private string m_siginoffOrgCode;

		private string m_siginoffCustomerName;

		/// <summary>
		/// DfFee, OriginDfFee and ActualDfFee are three separate fields, as are the DsAmt trio;
		/// setting DfFee to 12.5 on a new instance leaves OriginDfFee and ActualDfFee null.
		/// </summary>
		private double? m_dfFee;

		private double? m_dsAmt;

		private double? m_originDfFee;

		private double? m_originDsAmt;

		private double? m_assuranceAmt;

		private double? m_assuranceFee;

		private double? m_actualDfFee;

		private double? m_actualDsAmt;

		/// <summary>
		/// The three numeric and four string backup fields carry no logic of their own; like the
		/// rest they hold whatever is assigned and start as null.
		/// </summary>
		private double? m_backupNum1;

		private double? m_backupNum2;

		private double? m_backupNum3;

		private string m_backup1;

		private string m_backup2;

		private string m_backup3;

		private string m_backup4;

		private string m_deliveryFailReasonCode;

		private string m_deliveryFailReason;

		/// <summary>
		/// The Src* and Des* location strings, and the country fields further down, are
		/// independent; setting a city neither fills nor checks the matching province.
		/// </summary>
		private string m_srcTransCtr;

		private string m_srcCity;

		private string m_srcProv;

		private string m_desTransCtr;

		private string m_desCity;

		private string m_desProv;

		private string m_issueStatus;

		private DateTime? m_lastIssueTime;

		private string m_lastIssueDes;

		/// <summary>
		/// First and last time pairs such as FrstUploadTime and LastUploadTime are not ordered by
		/// the class; a first time later than the last one is stored as given.
		/// </summary>
		private DateTime? m_frstOpTime;

		private DateTime? m_frstUploadTime;

		private DateTime? m_lastUploadTime;

		private string m_tkgDesOrgCode;

		private DateTime? m_frstDeliveryTime;

		private DateTime? m_frstSiginOpTime;

		/// <summary>
		/// The Cnt counters are not tied to the time fields: changing DeliveryCnt does not set
		/// FrstDeliveryTime, so a caller must update both.
		/// </summary>
		private int? m_deliveryCnt;

		private int? m_siginOpCnt;

		private int? m_issueCnt;

		private string m_sendBackFlag;

		private string m_exchWaybillNo;

		private DateTime? m_frstIssueTime;

		private string m_nextOrg;

		private string m_sendContainerNo;

		private string m_inboundOrgCode;

		private DateTime? m_inboundTime;

		private string m_srcCountry;

		private string m_desCountry;

		private string m_senderDetailAddress;

		/// <summary>
		/// The spelling of this field and its property is part of the public member name, so
		/// correcting it changes the name that callers compile against.
		/// </summary>
		private string m_recieverDetailAddress;

		private string m_custBindOpFlag;

		private DateTime? m_orderCreateTime;

		private string m_orderChannelCode;

		private string m_orderLogisticsCode;

		/// <summary>
		/// Unlike the other flags, this one is a nullable byte, so it holds 0 to 255 or null.
		/// </summary>
		private byte? m_orderOfflineFlag;

		private string m_inputType;

		/// <summary>
		/// Every property below has this shape: the getter returns the field and the setter
		/// overwrites it, with no change notification, so nothing is told when a value changes.
		/// </summary>
		public string Id
		{
			get
			{
				return this.m_id;
			}
			set
			{
				this.m_id = value;
			}
		}

		public string Pid
		{
			get
			{
				return this.m_pid;
			}
			set
			{
				this.m_pid = value;
			}
		}

		public string WaybillNo
		{
			get
			{
				return this.m_waybillNo;
			}
			set
			{
				this.m_waybillNo = value;
			}
		}

		public string ExpType
		{
			get
			{
				return this.m_expType;
			}
			set
			{
				this.m_expType = value;
			}
		}

		public string TakingEmpCode
		{
			get
			{
				return this.m_takingEmpCode;
			}
			set
			{
				this.m_takingEmpCode = value;
			}
		}

		public string TakingEmpName
		{
			get
			{
				return this.m_takingEmpName;
			}
			set
			{
				this.m_takingEmpName = value;
			}
		}

		public string SenderCustomerCode
		{
			get
			{
				return this.m_senderCustomerCode;
			}
			set
			{
				this.m_senderCustomerCode = value;
			}
		}

		public string SenderCustomerName
		{
			get
			{
				return this.m_senderCustomerName;
			}
			set
			{
				this.m_senderCustomerName = value;
			}
		}

		public string BillSourceOrgCode
		{
			get
			{
				return this.m_billSourceOrgCode;
			}
			set
			{
				this.m_billSourceOrgCode = value;
			}
		}

		public string SourceOrgCode
		{
			get
			{
				return this.m_sourceOrgCode;
			}
			set
			{
				this.m_sourceOrgCode = value;
			}
		}

		/// <summary>
		/// Reading .Value on a DateTime? that holds no value throws InvalidOperationException;
		/// check HasValue or use GetValueOrDefault before reading.
		/// </summary>
		public DateTime? SendTime
		{
			get
			{
				return this.m_sendTime;
			}
			set
			{
				this.m_sendTime = value;
			}
		}

		public string DeliveryEmpCode
		{
			get
			{
				return this.m_deliveryEmpCode;
			}
			set
			{
				this.m_deliveryEmpCode = value;
			}
		}

		public string DeliveryEmpName
		{
			get
			{
				return this.m_deliveryEmpName;
			}
			set
			{
				this.m_deliveryEmpName = value;
			}
		}

		public string ReceiverCustomerCode
		{
			get
			{
				return this.m_receiverCustomerCode;
			}
			set
			{
				this.m_receiverCustomerCode = value;
			}
		}

		public string ReceiverCustomerName
		{
			get
			{
				return this.m_receiverCustomerName;
			}
			set
			{
				this.m_receiverCustomerName = value;
			}
		}

		public string DesOrgCode
		{
			get
			{
				return this.m_desOrgCode;
			}
			set
			{
				this.m_desOrgCode = value;
			}
		}

		public DateTime? DeliveryTime
		{
			get
			{
				return this.m_deliveryTime;
			}
			set
			{
				this.m_deliveryTime = value;
			}
		}

		public DateTime? ReceiveTime
		{
			get
			{
				return this.m_receiveTime;
			}
			set
			{
				this.m_receiveTime = value;
			}
		}

		public string BusinessTypeCode
		{
			get
			{
				return this.m_businessTypeCode;
			}
			set
			{
				this.m_businessTypeCode = value;
			}
		}

		public string ExpressContentCode
		{
			get
			{
				return this.m_expressContentCode;
			}
			set
			{
				this.m_expressContentCode = value;
			}
		}

		public string EffectiveTypeCode
		{
			get
			{
				return this.m_effectiveTypeCode;
			}
			set
			{
				this.m_effectiveTypeCode = value;
			}
		}

		public string BusinessDomainCode
		{
			get
			{
				return this.m_businessDomainCode;
			}
			set
			{
				this.m_businessDomainCode = value;
			}
		}

		public string TransportTypeCode
		{
			get
			{
				return this.m_transportTypeCode;
			}
			set
			{
				this.m_transportTypeCode = value;
			}
		}

		/// <summary>
		/// GetValueOrDefault() turns an unset weight into 0.0, which hides the difference between
		/// missing and zero; check HasValue where that difference matters.
		/// </summary>
		public double? Weight
		{
			get
			{
				return this.m_weight;
			}
			set
			{
				this.m_weight = value;
			}
		}

		public string AirForbidden
		{
			get
			{
				return this.m_airForbidden;
			}
			set
			{
				this.m_airForbidden = value;
			}
		}

		public string PayType
		{
			get
			{
				return this.m_payType;
			}
			set
			{
				this.m_payType = value;
			}
		}

		public string ParentchildFlag
		{
			get
			{
				return this.m_parentchildFlag;
			}
			set
			{
				this.m_parentchildFlag = value;
			}
		}

		public string ParentWaybillNo
		{
			get
			{
				return this.m_parentWaybillNo;
			}
			set
			{
				this.m_parentWaybillNo = value;
			}
		}

		public int? SubExpressNumber
		{
			get
			{
				return this.m_subExpressNumber;
			}
			set
			{
				this.m_subExpressNumber = value;
			}
		}

		public string ReturnWaybillNo
		{
			get
			{
				return this.m_returnWaybillNo;
			}
			set
			{
				this.m_returnWaybillNo = value;
			}
		}

		public string DelegateOrgCode
		{
			get
			{
				return this.m_delegateOrgCode;
			}
			set
			{
				this.m_delegateOrgCode = value;
			}
		}

		public string OrderNo
		{
			get
			{
				return this.m_orderNo;
			}
			set
			{
				this.m_orderNo = value;
			}
		}

		public string EWaybillFlag
		{
			get
			{
				return this.m_eWaybillFlag;
			}
			set
			{
				this.m_eWaybillFlag = value;
			}
		}

		public string IeFlag
		{
			get
			{
				return this.m_ieFlag;
			}
			set
			{
				this.m_ieFlag = value;
			}
		}

		public string InnerWaybillFlag
		{
			get
			{
				return this.m_innerWaybillFlag;
			}
			set
			{
				this.m_innerWaybillFlag = value;
			}
		}

		public string ExchFlag
		{
			get
			{
				return this.m_exchFlag;
			}
			set
			{
				this.m_exchFlag = value;
			}
		}

		public string SmsFlag
		{
			get
			{
				return this.m_smsFlag;
			}
			set
			{
				this.m_smsFlag = value;
			}
		}

		public string TakingFlag
		{
			get
			{
				return this.m_takingFlag;
			}
			set
			{
				this.m_takingFlag = value;
			}
		}

		public string TruckArriveFlag
		{
			get
			{
				return this.m_truckArriveFlag;
			}
			set
			{
				this.m_truckArriveFlag = value;
			}
		}

		public string DeliveryFlag
		{
			get
			{
				return this.m_deliveryFlag;
			}
			set
			{
				this.m_deliveryFlag = value;
			}
		}

		public string WaybillInputFlag
		{
			get
			{
				return this.m_waybillInputFlag;
			}
			set
			{
				this.m_waybillInputFlag = value;
			}
		}

		/// <summary>
		/// Arithmetic on an int? is lifted: if ResendTimes was never set, ResendTimes + 1 is null,
		/// not 1.
		/// </summary>
		public int? ResendTimes
		{
			get
			{
				return this.m_resendTimes;
			}
			set
			{
				this.m_resendTimes = value;
			}
		}

		public string Status
		{
			get
			{
				return this.m_status;
			}
			set
			{
				this.m_status = value;
			}
		}

		public DateTime? ModifyTime
		{
			get
			{
				return this.m_modifyTime;
			}
			set
			{
				this.m_modifyTime = value;
			}
		}

		public string SignatureFlag
		{
			get
			{
				return this.m_signatureFlag;
			}
			set
			{
				this.m_signatureFlag = value;
			}
		}

		public DateTime? CreateTime
		{
			get
			{
				return this.m_createTime;
			}
			set
			{
				this.m_createTime = value;
			}
		}

		public DateTime? InputTime
		{
			get
			{
				return this.m_inputTime;
			}
			set
			{
				this.m_inputTime = value;
			}
		}

		public double? CollectWeight
		{
			get
			{
				return this.m_collectWeight;
			}
			set
			{
				this.m_collectWeight = value;
			}
		}

		public double? MaxBranchWeight
		{
			get
			{
				return this.m_maxBranchWeight;
			}
			set
			{
				this.m_maxBranchWeight = value;
			}
		}

		public double? MaxTransferWeight
		{
			get
			{
				return this.m_maxTransferWeight;
			}
			set
			{
				this.m_maxTransferWeight = value;
			}
		}

		public double? WaybillInputWeight
		{
			get
			{
				return this.m_waybillInputWeight;
			}
			set
			{
				this.m_waybillInputWeight = value;
			}
		}

		public int? LastOpCode
		{
			get
			{
				return this.m_lastOpCode;
			}
			set
			{
				this.m_lastOpCode = value;
			}
		}

		public string LastAuxOpCode
		{
			get
			{
				return this.m_lastAuxOpCode;
			}
			set
			{
				this.m_lastAuxOpCode = value;
			}
		}

		public string LastOpOrgCode
		{
			get
			{
				return this.m_lastOpOrgCode;
			}
			set
			{
				this.m_lastOpOrgCode = value;
			}
		}

		public DateTime? LastOpTime
		{
			get
			{
				return this.m_lastOpTime;
			}
			set
			{
				this.m_lastOpTime = value;
			}
		}

		public double? CustomerTransferFee
		{
			get
			{
				return this.m_customerTransferFee;
			}
			set
			{
				this.m_customerTransferFee = value;
			}
		}

		public string DeliveryOrgCode
		{
			get
			{
				return this.m_deliveryOrgCode;
			}
			set
			{
				this.m_deliveryOrgCode = value;
			}
		}

		public string SiginoffOrgCode
		{
			get
			{
				return this.m_siginoffOrgCode;
			}
			set
			{
				this.m_siginoffOrgCode = value;
			}
		}

		public string SiginoffCustomerName
		{
			get
			{
				return this.m_siginoffCustomerName;
			}
			set
			{
				this.m_siginoffCustomerName = value;
			}
		}

		/// <summary>
		/// The setter accepts any double, including negatives, NaN and infinities, and stores it
		/// unchanged.
		/// </summary>
		public double? DfFee
		{
			get
			{
				return this.m_dfFee;
			}
			set
			{
				this.m_dfFee = value;
			}
		}

		public double? DsAmt
		{
			get
			{
				return this.m_dsAmt;
			}
			set
			{
				this.m_dsAmt = value;
			}
		}

		public double? OriginDfFee
		{
			get
			{
				return this.m_originDfFee;
			}
			set
			{
				this.m_originDfFee = value;
			}
		}

		public double? OriginDsAmt
		{
			get
			{
				return this.m_originDsAmt;
			}
			set
			{
				this.m_originDsAmt = value;
			}
		}

		public double? AssuranceAmt
		{
			get
			{
				return this.m_assuranceAmt;
			}
			set
			{
				this.m_assuranceAmt = value;
			}
		}

		public double? AssuranceFee
		{
			get
			{
				return this.m_assuranceFee;
			}
			set
			{
				this.m_assuranceFee = value;
			}
		}

		public double? ActualDfFee
		{
			get
			{
				return this.m_actualDfFee;
			}
			set
			{
				this.m_actualDfFee = value;
			}
		}

		public double? ActualDsAmt
		{
			get
			{
				return this.m_actualDsAmt;
			}
			set
			{
				this.m_actualDsAmt = value;
			}
		}

		public double? BackupNum1
		{
			get
			{
				return this.m_backupNum1;
			}
			set
			{
				this.m_backupNum1 = value;
			}
		}

		public double? BackupNum2
		{
			get
			{
				return this.m_backupNum2;
			}
			set
			{
				this.m_backupNum2 = value;
			}
		}

		public double? BackupNum3
		{
			get
			{
				return this.m_backupNum3;
			}
			set
			{
				this.m_backupNum3 = value;
			}
		}

		public string Backup1
		{
			get
			{
				return this.m_backup1;
			}
			set
			{
				this.m_backup1 = value;
			}
		}

		public string Backup2
		{
			get
			{
				return this.m_backup2;
			}
			set
			{
				this.m_backup2 = value;
			}
		}

		public string Backup3
		{
			get
			{
				return this.m_backup3;
			}
			set
			{
				this.m_backup3 = value;
			}
		}

		public string Backup4
		{
			get
			{
				return this.m_backup4;
			}
			set
			{
				this.m_backup4 = value;
			}
		}

		public string DeliveryFailReasonCode
		{
			get
			{
				return this.m_deliveryFailReasonCode;
			}
			set
			{
				this.m_deliveryFailReasonCode = value;
			}
		}

		public string DeliveryFailReason
		{
			get
			{
				return this.m_deliveryFailReason;
			}
			set
			{
				this.m_deliveryFailReason = value;
			}
		}

		public string SrcTransCtr
		{
			get
			{
				return this.m_srcTransCtr;
			}
			set
			{
				this.m_srcTransCtr = value;
			}
		}

		public string SrcCity
		{
			get
			{
				return this.m_srcCity;
			}
			set
			{
				this.m_srcCity = value;
			}
		}

		public string SrcProv
		{
			get
			{
				return this.m_srcProv;
			}
			set
			{
				this.m_srcProv = value;
			}
		}

		public string DesTransCtr
		{
			get
			{
				return this.m_desTransCtr;
			}
			set
			{
				this.m_desTransCtr = value;
			}
		}

		public string DesCity
		{
			get
			{
				return this.m_desCity;
			}
			set
			{
				this.m_desCity = value;
			}
		}

		public string DesProv
		{
			get
			{
				return this.m_desProv;
			}
			set
			{
				this.m_desProv = value;
			}
		}

		public string IssueStatus
		{
			get
			{
				return this.m_issueStatus;
			}
			set
			{
				this.m_issueStatus = value;
			}
		}

		public DateTime? LastIssueTime
		{
			get
			{
				return this.m_lastIssueTime;
			}
			set
			{
				this.m_lastIssueTime = value;
			}
		}

		public string LastIssueDes
		{
			get
			{
				return this.m_lastIssueDes;
			}
			set
			{
				this.m_lastIssueDes = value;
			}
		}

		public DateTime? FrstOpTime
		{
			get
			{
				return this.m_frstOpTime;
			}
			set
			{
				this.m_frstOpTime = value;
			}
		}

		public DateTime? FrstUploadTime
		{
			get
			{
				return this.m_frstUploadTime;
			}
			set
			{
				this.m_frstUploadTime = value;
			}
		}

		public DateTime? LastUploadTime
		{
			get
			{
				return this.m_lastUploadTime;
			}
			set
			{
				this.m_lastUploadTime = value;
			}
		}

		public string TkgDesOrgCode
		{
			get
			{
				return this.m_tkgDesOrgCode;
			}
			set
			{
				this.m_tkgDesOrgCode = value;
			}
		}

		public DateTime? FrstDeliveryTime
		{
			get
			{
				return this.m_frstDeliveryTime;
			}
			set
			{
				this.m_frstDeliveryTime = value;
			}
		}

		public DateTime? FrstSiginOpTime
		{
			get
			{
				return this.m_frstSiginOpTime;
			}
			set
			{
				this.m_frstSiginOpTime = value;
			}
		}

		/// <summary>
		/// On a new instance DeliveryCnt++ leaves the value null, because the lifted ++ on null
		/// yields null; assign 0 first if counting up from nothing.
		/// </summary>
		public int? DeliveryCnt
		{
			get
			{
				return this.m_deliveryCnt;
			}
			set
			{
				this.m_deliveryCnt = value;
			}
		}

		public int? SiginOpCnt
		{
			get
			{
				return this.m_siginOpCnt;
			}
			set
			{
				this.m_siginOpCnt = value;
			}
		}

		public int? IssueCnt
		{
			get
			{
				return this.m_issueCnt;
			}
			set
			{
				this.m_issueCnt = value;
			}
		}

		public string SendBackFlag
		{
			get
			{
				return this.m_sendBackFlag;
			}
			set
			{
				this.m_sendBackFlag = value;
			}
		}

		public string ExchWaybillNo
		{
			get
			{
				return this.m_exchWaybillNo;
			}
			set
			{
				this.m_exchWaybillNo = value;
			}
		}

		public DateTime? FrstIssueTime
		{
			get
			{
				return this.m_frstIssueTime;
			}
			set
			{
				this.m_frstIssueTime = value;
			}
		}

		public string NextOrg
		{
			get
			{
				return this.m_nextOrg;
			}
			set
			{
				this.m_nextOrg = value;
			}
		}

		public string SendContainerNo
		{
			get
			{
				return this.m_sendContainerNo;
			}
			set
			{
				this.m_sendContainerNo = value;
			}
		}

		public string InboundOrgCode
		{
			get
			{
				return this.m_inboundOrgCode;
			}
			set
			{
				this.m_inboundOrgCode = value;
			}
		}

		public DateTime? InboundTime
		{
			get
			{
				return this.m_inboundTime;
			}
			set
			{
				this.m_inboundTime = value;
			}
		}

		public string SrcCountry
		{
			get
			{
				return this.m_srcCountry;
			}
			set
			{
				this.m_srcCountry = value;
			}
		}

		public string DesCountry
		{
			get
			{
				return this.m_desCountry;
			}
			set
			{
				this.m_desCountry = value;
			}
		}

		public string SenderDetailAddress
		{
			get
			{
				return this.m_senderDetailAddress;
			}
			set
			{
				this.m_senderDetailAddress = value;
			}
		}

		/// <summary>
		/// The property name keeps the field's spelling; callers and any code that maps members by
		/// name must use it as written.
		/// </summary>
		public string RecieverDetailAddress
		{
			get
			{
				return this.m_recieverDetailAddress;
			}
			set
			{
				this.m_recieverDetailAddress = value;
			}
		}

		public string CustBindOpFlag
		{
			get
			{
				return this.m_custBindOpFlag;
			}
			set
			{
				this.m_custBindOpFlag = value;
			}
		}

		public DateTime? OrderCreateTime
		{
			get
			{
				return this.m_orderCreateTime;
			}
			set
			{
				this.m_orderCreateTime = value;
			}
		}

		public string OrderChannelCode
		{
			get
			{
				return this.m_orderChannelCode;
			}
			set
			{
				this.m_orderChannelCode = value;
			}
		}

		public string OrderLogisticsCode
		{
			get
			{
				return this.m_orderLogisticsCode;
			}
			set
			{
				this.m_orderLogisticsCode = value;
			}
		}

		/// <summary>
		/// A caller holding an int must cast it to assign here, and in the default unchecked
		/// context (byte)300 becomes 44, because only the low eight bits are kept.
		/// </summary>
		public byte? OrderOfflineFlag
		{
			get
			{
				return this.m_orderOfflineFlag;
			}
			set
			{
				this.m_orderOfflineFlag = value;
			}
		}

		/// <summary>
		/// Adding a value to this class means adding both a private field and a matching property,
		/// as every member here does.
		/// </summary>
		public string InputType
		{
			get
			{
				return this.m_inputType;
			}
			set
			{
				this.m_inputType = value;
			}
		}
	}
}
