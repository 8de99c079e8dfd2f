using System;
namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	///保价申请单-详细消息对象
	/// </summary>
	public class InsuredApplyInfo
	{
		/// <summary>
		/// Id
		/// </summary>
		private string m_id;
		/// <summary>
		/// WaybillNo
		/// </summary>
		private string m_waybillno;
		/// <summary>
		/// InsuredExamineUserCode
		/// </summary>
		private string m_insuredexamineusercode;
		/// <summary>
		/// InsuredExamineUserName
		/// </summary>
		private string m_insuredexamineusername;
		/// <summary>
		/// InsuredExamineStationCode
		/// </summary>
		private string m_insuredexaminestationcode;
		/// <summary>
		/// InsuredExamineTime
		/// </summary>
		private Nullable<DateTime> m_insuredexaminetime;
		/// <summary>
		/// SendStationId
		/// </summary>
		private string m_sendstationid;
		/// <summary>
		/// SendStationName
		/// </summary>
		private string m_sendstationname;
		/// <summary>
		/// SenderName
		/// </summary>
		private string m_sendername;
		/// <summary>
		/// SenderPhone
		/// </summary>
		private string m_senderphone;
		/// <summary>
		/// SenderCompany
		/// </summary>
		private string m_sendercompany;
		/// <summary>
		/// SenderAddress
		/// </summary>
		private string m_senderaddress;
		/// <summary>
		/// DestinationId
		/// </summary>
		private string m_destinationid;
		/// <summary>
		/// DestinationName
		/// </summary>
		private string m_destinationname;
		/// <summary>
		/// ReceiverName
		/// </summary>
		private string m_receivername;
		/// <summary>
		/// ReceiverPhone
		/// </summary>
		private string m_receiverphone;
		/// <summary>
		/// ReceiverCompany
		/// </summary>
		private string m_receivercompany;
		/// <summary>
		/// ReceiverAddress
		/// </summary>
		private string m_receiveraddress;
		/// <summary>
		/// GoodsType
		/// </summary>
		private string m_goodstype;
		/// <summary>
		/// Weight
		/// </summary>
		private Nullable<double> m_weight;
		/// <summary>
		/// GoodsName
		/// </summary>
		private string m_goodsname;
		/// <summary>
		/// InsuranceAmount
		/// </summary>
		private Nullable<double> m_insuranceamount;
		/// <summary>
		/// IsInsurance
		/// </summary>
		private Nullable<Boolean> m_isinsurance;
		/// <summary>
		/// Amount
		/// </summary>
		private Nullable<decimal> m_amount;
		/// <summary>
		/// Worth
		/// </summary>
		private Nullable<double> m_worth;
		/// <summary>
		/// IsTaobao
		/// </summary>
		private Nullable<Boolean> m_istaobao;
		/// <summary>
		/// TaobaoBillNumber
		/// </summary>
		private string m_taobaobillnumber;
		/// <summary>
		/// IsValuables
		/// </summary>
		private Nullable<Boolean> m_isvaluables;
		/// <summary>
		/// ValuablesBillNumber
		/// </summary>
		private string m_valuablesbillnumber;
		/// <summary>
		/// ApplyType
		/// </summary>
		private Nullable<decimal> m_applytype;
		/// <summary>
		/// ApplyerPhone
		/// </summary>
		private string m_applyerphone;
		/// <summary>
		/// ApplyerName
		/// </summary>
		private string m_applyername;
		/// <summary>
		/// ApplyDescription
		/// </summary>
		private string m_applydescription;
		/// <summary>
		/// InquiryProcess
		/// </summary>
		private string m_inquiryprocess;
		/// <summary>
		/// ApplyerStationId
		/// </summary>
		private string m_applyerstationid;
		/// <summary>
		/// ApplyerStationName
		/// </summary>
		private string m_applyerstationname;
		/// <summary>
		/// ApplyDate
		/// </summary>
		private Nullable<DateTime> m_applydate;
		/// <summary>
		/// State
		/// </summary>
		private Nullable<decimal> m_state;
		/// <summary>
		/// DeleteTag
		/// </summary>
		private Nullable<Boolean> m_deletetag;
		/// <summary> 
		/// SendDate 
		/// </summary> 
		private Nullable<DateTime> m_senddate;
		/// <summary>
		/// ApplyNotes
		/// </summary>
		private string m_applynotes;
		/// <summary>
		/// IsVip
		/// </summary>
		private Nullable<Boolean> m_isvip;
		/// <summary>
		/// ApplerCode
		/// </summary>
		private string m_applercode;
		/// <summary>
		/// AwardedCustomerName
		/// </summary>
		private string m_awardedcustomername;
		/// <summary>
		/// AwardedCustomerPhone
		/// </summary>
		private string m_awardedcustomerphone;
		/// <summary>
		/// Amercement
		/// </summary>
		private Nullable<double> m_amercement;
		/// <summary>
		/// BankAccountName
		/// </summary>
		private string m_bankaccountname;
		/// <summary>
		/// BankAccountOpeningAddress
		/// </summary>
		private string m_bankaccountopeningaddress;
		/// <summary>
		/// BankAccountCardid
		/// </summary>
		private string m_bankaccountcardid;
		/// <summary>
		/// BankContractNumber
		/// </summary>
		private string m_bankcontractnumber;
		/// <summary>
		/// Extend1
		/// </summary>
		private string m_extend1;
		/// <summary>
		/// Extend2
		/// </summary>
		private string m_extend2;
		/// <summary>
		/// Extend3
		/// </summary>
		private string m_extend3;
		/// <summary>
		/// VersionNo
		/// </summary>
		private Nullable<decimal> m_versionno;
		/// <summary>
		/// IsComplete
		/// </summary>
		private Nullable<Boolean> m_iscomplete;
		/// <summary>
		/// Remark
		/// </summary>
		private string m_remark;
		/// <summary>
		/// The accident parts flag is a nullable bool, so a record can leave it unset; null is a
		/// third state and is not the same as false.
		/// </summary>
		private Nullable<Boolean> m_accidentparts;
		/// <summary> 
		/// ArbitrageResult 
		/// </summary> 
		private string m_arbitrageresult;
		/// <summary> 
		/// 核实时间
		/// </summary> 
		private Nullable<DateTime> m_confirmdate;

		/// <summary>
		/// HistoryId
		/// </summary>
		private String m_historyid;

		/// <summary>
		/// 操作人
		/// </summary>
		private string m_insuredclosedusercode;

		/// <summary>
		/// 操作人名称
		/// </summary>
		private string m_insuredclosedusername;

		/// <summary>
		/// UploadStatus
		/// </summary>
		private Nullable<decimal> m_UploadStatus;

		/// <summary>
		/// FailCount
		/// </summary>
		private Nullable<decimal> m_FailCount;

		/// <summary>
		/// FailMessage
		/// </summary>
		private string m_FailMessage;
		/// <summary>
		/// 理赔驳回后不能再次申请
		/// </summary>
		private Nullable<Boolean> m_rejectforever;
		/// <summary >
		/// 网点发起申请的区划ID
		/// </summary>
		private string m_districtid;
		/// <summary >
		/// 网点发起申请的区划名称
		/// </summary>
		private string m_districtname;
		/// <summary>
		/// 申请时间
		/// </summary>
		private Nullable<DateTime> m_Takedate;

		/// <summary>
		/// 操作员网点编码
		/// </summary>
		private string m_operationStationCode;
		/// <summary>
		/// 操作员网点
		/// </summary>
		private string m_operationStationName;
		/// <summary>
		/// 操作员名称
		/// </summary>
		private string m_operationUserName;
		/// <summary>
		/// 审核内容
		/// </summary>
		private string m_auditContent;
		/// <summary>
		/// 网点审核时间
		/// </summary>
		private Nullable<DateTime> m_BranchAuditTime;
		/// <summary>
		/// 业务类型(小类)
		/// </summary>
		private Nullable<decimal> small_applytype;
		/// <summary>
		/// 处理时间(总部操作时间)
		/// </summary>
		private Nullable<DateTime> m_InsuredProcessTime;
		/// <summary>
		/// 处理结果(总部)
		/// </summary>
		private string m_ProcessResult;

		/// <summary>
		/// 操作人编码(总部)
		/// </summary>
		private string m_InsuredProcessUserCode;

		/// <summary>
		/// 操作人名称(总部)
		/// </summary>
		private string m_InsuredProcessUserName;

		/// <summary>
		/// 操作人网点编码（总部）
		/// </summary>
		private string m_InsuredProcessStationCode;

		/// <summary>
		/// 操作人网点名称(总部)
		/// </summary>
		private string m_InsuredProcessStationName;
		/// <summary>
		/// InsuredExamineStationName
		/// </summary>
		private string m_insuredexaminestationname;
		/// <summary>
		/// 理赔金额
		/// </summary>
		private Nullable<double> m_ClaimAmount;
		/// <summary>
		/// 揽件时间
		/// </summary>
		private Nullable<DateTime> m_Single_Time;
		/// <summary> 
		/// 申请单类型
		/// </summary> 
		private String m_ApplyTypeName;
		/// <summary> 
		/// 货物类型
		/// </summary> 
		private String m_GoodsTypeName;
		/// <summary> 
		/// EndTime 
		/// </summary> 
		private Nullable<DateTime> endTime;
		/// <summary> 
		/// 保价的目的地网点编码 
		/// </summary> 
		private String endStationCode;
		/// <summary> 
		/// 保价的目的地网点名称
		/// </summary> 
		private String endStationName;
		/// <summary> 
		///核实和到件时间差 
		/// </summary> 
		private String timedifference;
		/// <summary>
		/// The parameterless constructor sets nothing, so every field starts as null, because all
		/// of them are strings or nullable values. Callers and serializers fill the object through
		/// the property setters, and no property checks or normalises what it is given.
		/// </summary>
		public InsuredApplyInfo()
		{
		}

		/// <summary>
		/// Id
		/// </summary>
		public string Id
		{
			// Id is held as a string and is not generated here. A new object has a null Id until a
			// caller assigns one.
			get { return m_id; }
			set { m_id = value; }
		}

		/// <summary>
		/// WaybillNo
		/// </summary>
		public string WaybillNo
		{
			// The waybill number is stored exactly as given, with no trimming or format check. Any
			// lookup that matches on it sees the raw string.
			get { return m_waybillno; }
			set { m_waybillno = value; }
		}

		/// <summary>
		/// InsuredExamineUserCode
		/// </summary>
		public string InsuredExamineUserCode
		{
			get { return m_insuredexamineusercode; }
			set { m_insuredexamineusercode = value; }
		}

		/// <summary>
		/// InsuredExamineUserName
		/// </summary>
		public string InsuredExamineUserName
		{
			get { return m_insuredexamineusername; }
			set { m_insuredexamineusername = value; }
		}

		/// <summary>
		/// InsuredExamineStationCode
		/// </summary>
		public string InsuredExamineStationCode
		{
			get { return m_insuredexaminestationcode; }
			set { m_insuredexaminestationcode = value; }
		}

		/// <summary>
		/// InsuredExamineTime
		/// </summary>
		public Nullable<DateTime> InsuredExamineTime
		{
			// The examine time is nullable, so an application that has not been examined can carry
			// null rather than a default date.
			get { return m_insuredexaminetime; }
			set { m_insuredexaminetime = value; }
		}

		/// <summary>
		/// SendStationId
		/// </summary>
		public string SendStationId
		{
			get { return m_sendstationid; }
			set { m_sendstationid = value; }
		}

		/// <summary>
		/// SendStationName
		/// </summary>
		public string SendStationName
		{
			get { return m_sendstationname; }
			set { m_sendstationname = value; }
		}

		/// <summary>
		/// SenderName
		/// </summary>
		public string SenderName
		{
			get { return m_sendername; }
			set { m_sendername = value; }
		}

		/// <summary>
		/// SenderPhone
		/// </summary>
		public string SenderPhone
		{
			get { return m_senderphone; }
			set { m_senderphone = value; }
		}

		/// <summary>
		/// SenderCompany
		/// </summary>
		public string SenderCompany
		{
			get { return m_sendercompany; }
			set { m_sendercompany = value; }
		}

		/// <summary>
		/// SenderAddress
		/// </summary>
		public string SenderAddress
		{
			get { return m_senderaddress; }
			set { m_senderaddress = value; }
		}

		/// <summary>
		/// DestinationId
		/// </summary>
		public string DestinationId
		{
			get { return m_destinationid; }
			set { m_destinationid = value; }
		}

		/// <summary>
		/// DestinationName
		/// </summary>
		public string DestinationName
		{
			get { return m_destinationname; }
			set { m_destinationname = value; }
		}

		/// <summary>
		/// ReceiverName
		/// </summary>
		public string ReceiverName
		{
			get { return m_receivername; }
			set { m_receivername = value; }
		}

		/// <summary>
		/// ReceiverPhone
		/// </summary>
		public string ReceiverPhone
		{
			get { return m_receiverphone; }
			set { m_receiverphone = value; }
		}

		/// <summary>
		/// ReceiverCompany
		/// </summary>
		public string ReceiverCompany
		{
			get { return m_receivercompany; }
			set { m_receivercompany = value; }
		}

		/// <summary>
		/// ReceiverAddress
		/// </summary>
		public string ReceiverAddress
		{
			get { return m_receiveraddress; }
			set { m_receiveraddress = value; }
		}

		/// <summary>
		/// GoodsType
		/// </summary>
		public string GoodsType
		{
			get { return m_goodstype; }
			set { m_goodstype = value; }
		}

		/// <summary>
		/// Weight
		/// </summary>
		public Nullable<double> Weight
		{
			// Weight is a nullable double. Null means no weight was given, which is different from
			// 0.
			get { return m_weight; }
			set { m_weight = value; }
		}

		/// <summary>
		/// GoodsName
		/// </summary>
		public string GoodsName
		{
			get { return m_goodsname; }
			set { m_goodsname = value; }
		}

		/// <summary>
		/// InsuranceAmount
		/// </summary>
		public Nullable<double> InsuranceAmount
		{
			// InsuranceAmount and Worth are doubles, but Amount is a decimal. Adding or comparing
			// them needs an explicit conversion, and the double side keeps binary rounding: 0.1 +
			// 0.2 gives 0.30000000000000004, not 0.3.
			get { return m_insuranceamount; }
			set { m_insuranceamount = value; }
		}

		/// <summary>
		/// IsInsurance
		/// </summary>
		public Nullable<Boolean> IsInsurance
		{
			// IsInsurance is not tied to InsuranceAmount by this class. Either one can be set
			// without the other, so a reader cannot infer one from the other.
			get { return m_isinsurance; }
			set { m_isinsurance = value; }
		}

		/// <summary>
		/// Amount
		/// </summary>
		public Nullable<decimal> Amount
		{
			// Amount is the only money field here held as decimal. It keeps exact cents, for
			// example 12.30 stays 12.30, unlike the double-typed amounts.
			get { return m_amount; }
			set { m_amount = value; }
		}

		/// <summary>
		/// Worth
		/// </summary>
		public Nullable<double> Worth
		{
			get { return m_worth; }
			set { m_worth = value; }
		}

		/// <summary>
		/// IsTaobao
		/// </summary>
		public Nullable<Boolean> IsTaobao
		{
			// The Taobao flag and the Taobao bill number are set independently. Nothing here
			// requires a bill number when the flag is true.
			get { return m_istaobao; }
			set { m_istaobao = value; }
		}

		/// <summary>
		/// TaobaoBillNumber
		/// </summary>
		public string TaobaoBillNumber
		{
			get { return m_taobaobillnumber; }
			set { m_taobaobillnumber = value; }
		}

		/// <summary>
		/// IsValuables
		/// </summary>
		public Nullable<Boolean> IsValuables
		{
			// In the same way, IsValuables and ValuablesBillNumber are not kept in step by this
			// class.
			get { return m_isvaluables; }
			set { m_isvaluables = value; }
		}

		/// <summary>
		/// ValuablesBillNumber
		/// </summary>
		public string ValuablesBillNumber
		{
			get { return m_valuablesbillnumber; }
			set { m_valuablesbillnumber = value; }
		}

		/// <summary>
		/// ApplyType
		/// </summary>
		public Nullable<decimal> ApplyType
		{
			// ApplyType is a nullable decimal code. ApplyTypeName is a separate string that this
			// class never derives from it, so the two can disagree if only one is set.
			get { return m_applytype; }
			set { m_applytype = value; }
		}

		/// <summary>
		/// ApplyerPhone
		/// </summary>
		public string ApplyerPhone
		{
			get { return m_applyerphone; }
			set { m_applyerphone = value; }
		}

		/// <summary>
		/// ApplyerName
		/// </summary>
		public string ApplyerName
		{
			get { return m_applyername; }
			set { m_applyername = value; }
		}

		/// <summary>
		/// ApplyDescription
		/// </summary>
		public string ApplyDescription
		{
			get { return m_applydescription; }
			set { m_applydescription = value; }
		}

		/// <summary>
		/// InquiryProcess
		/// </summary>
		public string InquiryProcess
		{
			get { return m_inquiryprocess; }
			set { m_inquiryprocess = value; }
		}

		/// <summary>
		/// ApplyerStationId
		/// </summary>
		public string ApplyerStationId
		{
			get { return m_applyerstationid; }
			set { m_applyerstationid = value; }
		}

		/// <summary>
		/// ApplyerStationName
		/// </summary>
		public string ApplyerStationName
		{
			get { return m_applyerstationname; }
			set { m_applyerstationname = value; }
		}

		/// <summary>
		/// ApplyDate
		/// </summary>
		public Nullable<DateTime> ApplyDate
		{
			get { return m_applydate; }
			set { m_applydate = value; }
		}

		/// <summary>
		/// State
		/// </summary>
		public Nullable<decimal> State
		{
			// State is a nullable decimal code with no range check, so any number or null can be
			// stored.
			get { return m_state; }
			set { m_state = value; }
		}

		/// <summary>
		/// DeleteTag
		/// </summary>
		public Nullable<Boolean> DeleteTag
		{
			// DeleteTag is a nullable bool. Code that filters deleted rows must decide how to
			// treat null, because null is neither true nor false.
			get { return m_deletetag; }
			set { m_deletetag = value; }
		}

		/// <summary> 
		///  SendDate 
		/// </summary> 
		public Nullable<DateTime> SendDate
		{
			get { return m_senddate; }
			set { m_senddate = value; }
		}

		/// <summary>
		/// ApplyNotes
		/// </summary>
		public string ApplyNotes
		{
			get { return m_applynotes; }
			set { m_applynotes = value; }
		}

		/// <summary>
		/// IsVip
		/// </summary>
		public Nullable<Boolean> IsVip
		{
			get { return m_isvip; }
			set { m_isvip = value; }
		}

		/// <summary>
		/// ApplerCode
		/// </summary>
		public string ApplerCode
		{
			get { return m_applercode; }
			set { m_applercode = value; }
		}

		/// <summary>
		/// AwardedCustomerName
		/// </summary>
		public string AwardedCustomerName
		{
			get { return m_awardedcustomername; }
			set { m_awardedcustomername = value; }
		}

		/// <summary>
		/// AwardedCustomerPhone
		/// </summary>
		public string AwardedCustomerPhone
		{
			get { return m_awardedcustomerphone; }
			set { m_awardedcustomerphone = value; }
		}

		/// <summary>
		/// Amercement
		/// </summary>
		public Nullable<double> Amercement
		{
			// Amercement is a double like the other shipment amounts, so the same rounding
			// concerns apply when it is combined with the decimal Amount.
			get { return m_amercement; }
			set { m_amercement = value; }
		}

		/// <summary>
		/// BankAccountName
		/// </summary>
		public string BankAccountName
		{
			get { return m_bankaccountname; }
			set { m_bankaccountname = value; }
		}

		/// <summary>
		/// BankAccountOpeningAddress
		/// </summary>
		public string BankAccountOpeningAddress
		{
			get { return m_bankaccountopeningaddress; }
			set { m_bankaccountopeningaddress = value; }
		}

		/// <summary>
		/// BankAccountCardid
		/// </summary>
		public string BankAccountCardid
		{
			// The bank card id is a string, which keeps leading zeros and long digit runs that a
			// numeric type would lose.
			get { return m_bankaccountcardid; }
			set { m_bankaccountcardid = value; }
		}

		/// <summary>
		/// BankContractNumber
		/// </summary>
		public string BankContractNumber
		{
			get { return m_bankcontractnumber; }
			set { m_bankcontractnumber = value; }
		}

		/// <summary>
		/// Extend1
		/// </summary>
		public string Extend1
		{
			get { return m_extend1; }
			set { m_extend1 = value; }
		}

		/// <summary>
		/// Extend2
		/// </summary>
		public string Extend2
		{
			get { return m_extend2; }
			set { m_extend2 = value; }
		}

		/// <summary>
		/// Extend3
		/// </summary>
		public string Extend3
		{
			get { return m_extend3; }
			set { m_extend3 = value; }
		}

		/// <summary>
		/// VersionNo
		/// </summary>
		public Nullable<decimal> VersionNo
		{
			// VersionNo is only stored here; nothing in this class increments it or compares it.
			get { return m_versionno; }
			set { m_versionno = value; }
		}

		/// <summary>
		/// IsComplete
		/// </summary>
		public Nullable<Boolean> IsComplete
		{
			get { return m_iscomplete; }
			set { m_iscomplete = value; }
		}

		/// <summary>
		/// Remark
		/// </summary>
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}

		public Nullable<Boolean> AccidentParts
		{
			get { return m_accidentparts; }
			set { m_accidentparts = value; }
		}

		/// <summary> 
		///  ArbitrageResult 
		/// </summary> 
		public string ArbitrageResult
		{
			get { return m_arbitrageresult; }
			set { m_arbitrageresult = value; }
		}

		/// <summary> 
		///  核实时间 
		/// </summary> 
		public Nullable<DateTime> ConfirmDate
		{
			get { return m_confirmdate; }
			set { m_confirmdate = value; }
		}
		/// <summary>
		/// HistoryId
		/// </summary>
		public String HistoryId
		{
			get { return m_historyid; }
		set { m_historyid = value; }
		}

		/// <summary>
		/// 操作人
		/// </summary>
		public string InsuredClosedUserCode
		{
			get { return m_insuredclosedusercode; }
			set { m_insuredclosedusercode = value; }
		}

		/// <summary>
		/// 操作人名称
		/// </summary>
		public string InsuredClosedUserName
		{
			get { return m_insuredclosedusername; }
			set { m_insuredclosedusername = value; }
		}

		/// <summary>
		/// UploadStatus
		/// </summary>
		public Nullable<decimal> UploadStatus
		{
			get { return m_UploadStatus; }
			set { m_UploadStatus = value; }
		}

		/// <summary>
		/// FailCount
		/// </summary>
		public Nullable<decimal> FailCount
		{
			get { return m_FailCount; }
			set { m_FailCount = value; }
		}

		/// <summary>
		/// FailMessage
		/// </summary>
		public string FailMessage
		{
			get { return m_FailMessage; }
			set { m_FailMessage = value; }
		}
		/// <summary>
		/// 理赔驳回后不能再次申请
		/// </summary>
		public Nullable<bool> RejectForever
		{
			// RejectForever is nullable. Only true marks a rejected claim as not to be re-applied;
			// null and false are separate states for readers to handle.
			get { return m_rejectforever; }
			set { m_rejectforever = value; }
		}

		/// <summary >
		/// 网点发起申请的区划ID
		/// </summary>
		public string DistrictId
		{
			get { return m_districtid; }
			set { m_districtid = value; }
		}
		/// <summary >
		/// 网点发起申请的区划名称
		/// </summary>
		public string DistrictName
		{
			get { return m_districtname; }
			set { m_districtname = value; }
		}
		/// <summary>
		/// 申请时间
		/// </summary>
		public Nullable<DateTime> TakeDate
		{
			get { return m_Takedate; }
			set { m_Takedate = value; }
		}

		/// <summary>
		/// 操作员网点编码
		/// </summary>
		public string OperationStationCode
		{
			get { return m_operationStationCode; }
			set { m_operationStationCode = value; }
		}
		/// <summary>
		/// 操作员网点
		/// </summary>
		public string OperationStationName
		{
			get { return m_operationStationName; }
			set { m_operationStationName = value; }
		}
		/// <summary>
		/// 操作员名称
		/// </summary>
		public string OperationUserName
		{
			get { return m_operationUserName; }
			set { m_operationUserName = value; }
		}
		/// <summary>
		/// 审核内容
		/// </summary>
		public string AuditContent
		{
			get { return m_auditContent; }
			set { m_auditContent = value; }
		}

		/// <summary>
		/// 网点审核时间
		/// </summary>
		public Nullable<DateTime> BranchAuditTime
		{
			get { return m_BranchAuditTime; }
			set { m_BranchAuditTime = value; }
		}

		/// <summary>
		/// 业务类型(小类)
		/// </summary>
		public Nullable<decimal> SmallApplyType
		{
			// SmallApplyType is held apart from ApplyType. Nothing here checks that the sub-type
			// belongs to the main type.
			get { return small_applytype; }
			set { small_applytype = value; }
		}

		/// <summary>
		/// 处理时间(总部操作时间)
		/// </summary>
		public Nullable<DateTime> InsuredProcessTime
		{
			get { return m_InsuredProcessTime; }
			set { m_InsuredProcessTime = value; }
		}
		/// <summary>
		/// 处理结果(总部)
		/// </summary>
		public string ProcessResult
		{
			get { return m_ProcessResult; }
			set { m_ProcessResult = value; }
		}

		/// <summary>
		/// 操作人编码(总部)
		/// </summary>
		public string InsuredProcessUserCode
		{
			get { return m_InsuredProcessUserCode; }
			set { m_InsuredProcessUserCode = value; }
		}

		/// <summary>
		/// 操作人名称(总部)
		/// </summary>
		public string InsuredProcessUserName
		{
			get { return m_InsuredProcessUserName; }
			set { m_InsuredProcessUserName = value; }
		}

		/// <summary>
		/// 操作人网点编码（总部）
		/// </summary>
		public string InsuredProcessStationCode
		{
			get { return m_InsuredProcessStationCode; }
			set { m_InsuredProcessStationCode = value; }
		}

		/// <summary>
		/// 操作人网点名称(总部)
		/// </summary>
		public string InsuredProcessStationName
		{
			get { return m_InsuredProcessStationName; }
			set { m_InsuredProcessStationName = value; }
		}
		/// <summary>
		/// InsuredExamineStationName
		/// </summary>
		public string InsuredExamineStationName
		{
			get { return m_insuredexaminestationname; }
			set { m_insuredexaminestationname = value; }
		}

		/// <summary>
		/// 理赔金额
		/// </summary>
		public Nullable<double> ClaimAmount
		{
			// ClaimAmount is a double, separate from Amount and InsuranceAmount. No cap against
			// the insured amount is applied in this class.
			get { return m_ClaimAmount; }
			set { m_ClaimAmount = value; }
		}
		/// <summary>
		/// 揽件时间
		/// </summary>
		public Nullable<DateTime> Single_Time
		{
			get { return m_Single_Time; }
			set { m_Single_Time = value; }
		}

		/// <summary> 
		///  申请单类型 
		/// </summary> 
		public String ApplyTypeName
		{
			// ApplyTypeName and GoodsTypeName are plain strings and are not computed from the
			// codes, so they are only as current as whoever last set them.
			get { return m_ApplyTypeName; }
			set { m_ApplyTypeName = value; }
		}
		/// <summary> 
		///  货物类型 
		/// </summary> 
		public String GoodsTypeName
		{
			get { return m_GoodsTypeName; }
			set { m_GoodsTypeName = value; }
		}
		/// <summary> 
		///  EndTime 
		/// </summary> 
		public Nullable<DateTime> EndTime
		{
			// EndTime, like the other dates, is a nullable DateTime with no time-zone information
			// attached beyond DateTime's own Kind.
			get { return endTime; }
			set { endTime = value; }
		}
		/// <summary> 
		///  保价的目的地网点编码 
		/// </summary> 
		public String EndStationCode
		{
			get { return endStationCode; }
			set { endStationCode = value; }
		}
		/// <summary> 
		///  保价的目的地网点名称 
		/// </summary> 
		public String EndStationName
		{
			get { return endStationName; }
			set { endStationName = value; }
		}
		/// <summary> 
		///  核实和到件时间差 
		/// </summary> 
		public String TimeDifference
		{
			// TimeDifference is stored as a string, not computed from ConfirmDate or any arrival
			// time, so it cannot be used in arithmetic without parsing.
			get { return timedifference; }
			set { timedifference = value; }
		}
	}
}
