/*
 * Holds one waybill digest record as a flat set of mutable values. Each public property reads and
 * writes its own private field below, with no validation, trimming, defaulting or cross-field
 * logic. Reference fields and nullable value fields start as null, so a new instance reports every
 * value as absent until a caller sets it. Flags, codes and statuses are free strings whose meaning
 * belongs to the code that fills and reads the record, and nothing here keeps related members such
 * as the weights or the fees in step. Properties can be set in any order, and no locking guards
 * concurrent writers.
 */
using NORRAREL.Framework.Data.Entity;
using System;
namespace C5.ExpImage.Service.Contract.Model
{

	/// <summary>
	/// 订单发货摘要(EXP_WAYBILL_DIGEST)
	/// </summary>
	public class ExpWaybillDigestInfo
	{ 
		// ---------------------------
		//	Properties
		// ---------------------------

		/// <summary>
		/// 主键(64)
		/// </summary>
		public string Id
		{
			// Returns the key exactly as it was assigned. The class never generates an id, so a
			// fresh instance has null here until a caller sets one. The length noted in the
			// summary is not checked: a longer string is kept whole.
			get { return m_id; }
			set 
			{
				m_id = value;
			}
		}
		
		/// <summary>
		/// 父id(64)
		/// </summary>
		public string Pid
		{
			// Pid is only a string. Nothing here checks that it matches another record's Id, so an
			// unmatched value, or one equal to this record's own Id, is stored as given.
			get { return m_pid; }
			set 
			{
				m_pid = value;
			}
		}
		
		/// <summary>
		/// 运单号(32)
		/// </summary>
		public string WaybillNo
		{
			// No format, length or uniqueness check is made. Two instances can hold the same
			// waybill number, and null or empty text is accepted.
			get { return m_waybillNo; }
			set 
			{
				m_waybillNo = value;
			}
		}
		
		/// <summary>
		/// 快件类型:顺丰YTO-CITY NORRAREL-TELLERA(16)
		/// </summary>
		public string ExpType
		{
			// Accepts any string, not only the kinds named in the summary. Code that branches on
			// this value must compare exact text, including case.
			get { return m_expType; }
			set 
			{
				m_expType = value;
			}
		}
		
		/// <summary>
		/// 揽件员编码(32)
		/// </summary>
		public string TakingEmpCode
		{
			// Stored independently of TakingEmpName. Setting one never updates the other, so a
			// code and a name from different people can sit side by side.
			get { return m_takingEmpCode; }
			set 
			{
				m_takingEmpCode = value;
			}
		}
		
		/// <summary>
		/// 揽件员姓名(60)
		/// </summary>
		public string TakingEmpName
		{
			get { return m_takingEmpName; }
			set 
			{
				m_takingEmpName = value;
			}
		}
		
		/// <summary>
		/// 寄件客户编码(32)
		/// </summary>
		public string SenderCustomerCode
		{
			// The customer code and SenderCustomerName below are separate fields with no lookup
			// between them, so changing the code leaves the old name in place.
			get { return m_senderCustomerCode; }
			set 
			{
				m_senderCustomerCode = value;
			}
		}
		
		/// <summary>
		/// 寄件客户名称(120)
		/// </summary>
		public string SenderCustomerName
		{
			get { return m_senderCustomerName; }
			set 
			{
				m_senderCustomerName = value;
			}
		}
		
		/// <summary>
		/// 单据来源单位(32)
		/// </summary>
		public string BillSourceOrgCode
		{
			// BillSourceOrgCode and SourceOrgCode are separate strings. Neither is derived from
			// the other, and both may differ or both stay null.
			get { return m_billSourceOrgCode; }
			set 
			{
				m_billSourceOrgCode = value;
			}
		}
		
		/// <summary>
		/// 揽件员所属网点(32)
		/// </summary>
		public string SourceOrgCode
		{
			get { return m_sourceOrgCode; }
			set 
			{
				m_sourceOrgCode = value;
			}
		}
		
		/// <summary>
		/// 寄件日期
		/// </summary>
		public DateTime? SendTime
		{
			// A null value means no send time has been recorded. The DateTime is stored with
			// whatever Kind the caller supplied, and no time-zone conversion happens here.
			get { return m_sendTime; }
			set 
			{
				m_sendTime = value;
			}
		}
		
		/// <summary>
		/// 派件员编码(32)
		/// </summary>
		public string DeliveryEmpCode
		{
			get { return m_deliveryEmpCode; }
			set 
			{
				m_deliveryEmpCode = value;
			}
		}
		
		/// <summary>
		/// 派件员姓名(32)
		/// </summary>
		public string DeliveryEmpName
		{
			get { return m_deliveryEmpName; }
			set 
			{
				m_deliveryEmpName = value;
			}
		}
		
		/// <summary>
		/// 收件客户编码(32)
		/// </summary>
		public string ReceiverCustomerCode
		{
			get { return m_receiverCustomerCode; }
			set 
			{
				m_receiverCustomerCode = value;
			}
		}
		
		/// <summary>
		/// 收件客户名称(120)
		/// </summary>
		public string ReceiverCustomerName
		{
			get { return m_receiverCustomerName; }
			set 
			{
				m_receiverCustomerName = value;
			}
		}
		
		/// <summary>
		/// 目的网点(32)
		/// </summary>
		public string DesOrgCode
		{
			get { return m_desOrgCode; }
			set 
			{
				m_desOrgCode = value;
			}
		}
		
		/// <summary>
		/// 派件时间
		/// </summary>
		public DateTime? DeliveryTime
		{
			// No ordering among the timestamps is enforced. For example, a DeliveryTime earlier
			// than SendTime, or a ReceiveTime set without any DeliveryTime, is stored unchanged.
			get { return m_deliveryTime; }
			set 
			{
				m_deliveryTime = value;
			}
		}
		
		/// <summary>
		/// 签收时间
		/// </summary>
		public DateTime? ReceiveTime
		{
			get { return m_receiveTime; }
			set 
			{
				m_receiveTime = value;
			}
		}
		
		/// <summary>
		/// 业务类型
		/// </summary>
		public string BusinessTypeCode
		{
			get { return m_businessTypeCode; }
			set 
			{
				m_businessTypeCode = value;
			}
		}
		
		/// <summary>
		/// 快件内容代码(32)
		/// </summary>
		public string ExpressContentCode
		{
			get { return m_expressContentCode; }
			set 
			{
				m_expressContentCode = value;
			}
		}
		
		/// <summary>
		/// 时效类型(32)
		/// </summary>
		public string EffectiveTypeCode
		{
			get { return m_effectiveTypeCode; }
			set 
			{
				m_effectiveTypeCode = value;
			}
		}
		
		/// <summary>
		/// 业务域(32)
		/// </summary>
		public string BusinessDomainCode
		{
			get { return m_businessDomainCode; }
			set 
			{
				m_businessDomainCode = value;
			}
		}
		
		/// <summary>
		/// 运输类型(32)
		/// </summary>
		public string TransportTypeCode
		{
			get { return m_transportTypeCode; }
			set 
			{
				m_transportTypeCode = value;
			}
		}
		
		/// <summary>
		/// 重量(包含续重)
		/// </summary>
		public double? Weight
		{
			// Weight is a double? with no range check, so zero, negative values and NaN are all
			// kept. It is not tied to CollectWeight or WaybillInputWeight, and setting one leaves
			// the others as they were.
			get { return m_weight; }
			set 
			{
				m_weight = value;
			}
		}
		
		/// <summary>
		/// 是否航空禁运(32)
		/// </summary>
		public string AirForbidden
		{
			get { return m_airForbidden; }
			set 
			{
				m_airForbidden = value;
			}
		}
		
		/// <summary>
		/// 付款方式(32)
		/// </summary>
		public string PayType
		{
			get { return m_payType; }
			set 
			{
				m_payType = value;
			}
		}
		
		/// <summary>
		/// 是否主从件标志(32)
		/// </summary>
		public string ParentchildFlag
		{
			// The parent/child flag, ParentWaybillNo and SubExpressNumber are not kept consistent
			// with one another. A record can carry a parent number while the flag is null, or the
			// reverse.
			get { return m_parentchildFlag; }
			set 
			{
				m_parentchildFlag = value;
			}
		}
		
		/// <summary>
		/// 父单号(32)
		/// </summary>
		public string ParentWaybillNo
		{
			get { return m_parentWaybillNo; }
			set 
			{
				m_parentWaybillNo = value;
			}
		}
		
		/// <summary>
		/// 子单个数
		/// </summary>
		public int? SubExpressNumber
		{
			// A plain count with no range check. Setting 3 creates no child records, and a
			// negative number is stored unchanged.
			get { return m_subExpressNumber; }
			set 
			{
				m_subExpressNumber = value;
			}
		}
		
		/// <summary>
		/// 退件单号(32)
		/// </summary>
		public string ReturnWaybillNo
		{
			get { return m_returnWaybillNo; }
			set 
			{
				m_returnWaybillNo = value;
			}
		}
		
		/// <summary>
		/// 代收网点(32)
		/// </summary>
		public string DelegateOrgCode
		{
			get { return m_delegateOrgCode; }
			set 
			{
				m_delegateOrgCode = value;
			}
		}
		
		/// <summary>
		/// 代收单号(32)
		/// </summary>
		public string OrderNo
		{
			get { return m_orderNo; }
			set 
			{
				m_orderNo = value;
			}
		}
		
		/// <summary>
		/// 是否电子面单标志(N,Y)(32)
		/// </summary>
		public string EWaybillFlag
		{
			// The Y/N values in the summary are not enforced. Lower-case letters, empty text and
			// null are stored as given, so readers must decide how to treat anything other than
			// the expected letters.
			get { return m_eWaybillFlag; }
			set 
			{
				m_eWaybillFlag = value;
			}
		}
		
		/// <summary>
		/// 是否签单返还标志(Y,N)(32)
		/// </summary>
		public string IeFlag
		{
			get { return m_ieFlag; }
			set 
			{
				m_ieFlag = value;
			}
		}
		
		/// <summary>
		/// 是否站内件，N是Y不是(32)
		/// </summary>
		public string InnerWaybillFlag
		{
			// The setter stores the letter without mapping it to a boolean. Any reader must apply
			// this field's own convention from its summary, not assume that Y means yes.
			get { return m_innerWaybillFlag; }
			set 
			{
				m_innerWaybillFlag = value;
			}
		}
		
		/// <summary>
		/// 是否换单(32)
		/// </summary>
		public string ExchFlag
		{
			get { return m_exchFlag; }
			set 
			{
				m_exchFlag = value;
			}
		}
		
		/// <summary>
		/// 是否短信(32)
		/// </summary>
		public string SmsFlag
		{
			get { return m_smsFlag; }
			set 
			{
				m_smsFlag = value;
			}
		}
		
		/// <summary>
		/// 是否已揽件(32)
		/// </summary>
		public string TakingFlag
		{
			// The progress flags (taking, truck, delivery, input) are independent strings. Setting
			// DeliveryFlag does not set TakingFlag, and no order among them is enforced.
			get { return m_takingFlag; }
			set 
			{
				m_takingFlag = value;
			}
		}
		
		/// <summary>
		/// 是否已装车(32)
		/// </summary>
		public string TruckArriveFlag
		{
			get { return m_truckArriveFlag; }
			set 
			{
				m_truckArriveFlag = value;
			}
		}
		
		/// <summary>
		/// 是否已派件(32)
		/// </summary>
		public string DeliveryFlag
		{
			get { return m_deliveryFlag; }
			set 
			{
				m_deliveryFlag = value;
			}
		}
		
		/// <summary>
		/// 是否已录入(32)
		/// </summary>
		public string WaybillInputFlag
		{
			get { return m_waybillInputFlag; }
			set 
			{
				m_waybillInputFlag = value;
			}
		}
		
		/// <summary>
		/// 信息补传次数
		/// </summary>
		public int? ResendTimes
		{
			// The class never increments this counter. Callers read it, add to it and write it
			// back. Because C# lifted arithmetic turns null + 1 into null, the first increment
			// must start from ResendTimes ?? 0 or the count stays null.
			get { return m_resendTimes; }
			set 
			{
				m_resendTimes = value;
			}
		}
		
		/// <summary>
		/// 已删除
		/// </summary>
		public string Status
		{
			// Despite its summary, this is an unrestricted string. Any value, including null, is
			// stored, and the class takes no action on it.
			get { return m_status; }
			set 
			{
				m_status = value;
			}
		}
		
		/// <summary>
		/// 最近修改时间
		/// </summary>
		public DateTime? ModifyTime
		{
			// Not updated automatically when other properties change. A caller that edits the
			// record must set ModifyTime itself if it wants a fresh stamp.
			get { return m_modifyTime; }
			set 
			{
				m_modifyTime = value;
			}
		}
		
		/// <summary>
		/// 是否有签名(32)
		/// </summary>
		public string SignatureFlag
		{
			get { return m_signatureFlag; }
			set 
			{
				m_signatureFlag = value;
			}
		}
		
		/// <summary>
		/// Like the other timestamps, this is nullable and is not filled on construction, so it
		/// stays null until assigned.
		/// </summary>
		public DateTime? CreateTime
		{
			get { return m_createTime; }
			set 
			{
				m_createTime = value;
			}
		}
		
		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime? InputTime
		{
			get { return m_inputTime; }
			set 
			{
				m_inputTime = value;
			}
		}
		
		/// <summary>
		/// 揽件重量
		/// </summary>
		public double? CollectWeight
		{
			get { return m_collectWeight; }
			set 
			{
				m_collectWeight = value;
			}
		}
		
		/// <summary>
		/// 揽件站对应的发货网点的最高一级运输站点的最大计费重量
		/// </summary>
		public double? MaxBranchWeight
		{
			// MaxBranchWeight and MaxTransferWeight are stored only. The class never compares
			// Weight or CollectWeight against them.
			get { return m_maxBranchWeight; }
			set 
			{
				m_maxBranchWeight = value;
			}
		}
		
		/// <summary>
		/// 揽件站对应的发货网点的最高一级运输节点之上一级运输站点的最大计费重量
		/// </summary>
		public double? MaxTransferWeight
		{
			get { return m_maxTransferWeight; }
			set 
			{
				m_maxTransferWeight = value;
			}
		}
		
		/// <summary>
		/// 运单录入重量
		/// </summary>
		public double? WaybillInputWeight
		{
			get { return m_waybillInputWeight; }
			set 
			{
				m_waybillInputWeight = value;
			}
		}
		
		/// <summary>
		/// 最近操作码
		/// </summary>
		public int? LastOpCode
		{
			// LastOpCode is an int? while LastAuxOpCode below is a string. The two are set
			// separately, and neither is checked against LastOpTime or LastOpOrgCode.
			get { return m_lastOpCode; }
			set 
			{
				m_lastOpCode = value;
			}
		}
		
		/// <summary>
		/// 最近辅助操作码(32)
		/// </summary>
		public string LastAuxOpCode
		{
			get { return m_lastAuxOpCode; }
			set 
			{
				m_lastAuxOpCode = value;
			}
		}
		
		/// <summary>
		/// 最近操作网点(32)
		/// </summary>
		public string LastOpOrgCode
		{
			get { return m_lastOpOrgCode; }
			set 
			{
				m_lastOpOrgCode = value;
			}
		}
		
		/// <summary>
		/// 最近操作日期
		/// </summary>
		public DateTime? LastOpTime
		{
			get { return m_lastOpTime; }
			set 
			{
				m_lastOpTime = value;
			}
		}
		
		/// <summary>
		/// 客户运费
		/// </summary>
		public double? CustomerTransferFee
		{
			// Monetary values are held as double?, so arithmetic on them carries binary rounding.
			// For example, 0.1 + 0.2 yields 0.30000000000000004, not exactly 0.3.
			get { return m_customerTransferFee; }
			set 
			{
				m_customerTransferFee = value;
			}
		}
		
		/// <summary>
		/// 目的地派件网点(32)
		/// </summary>
		public string DeliveryOrgCode
		{
			get { return m_deliveryOrgCode; }
			set 
			{
				m_deliveryOrgCode = value;
			}
		}
		
		/// <summary>
		/// 签收网点(32)
		/// </summary>
		public string SiginoffOrgCode
		{
			get { return m_siginoffOrgCode; }
			set 
			{
				m_siginoffOrgCode = value;
			}
		}
		
		/// <summary>
		/// 签收人/代理签收人姓名(32)
		/// </summary>
		public string SiginoffCustomerName
		{
			get { return m_siginoffCustomerName; }
			set 
			{
				m_siginoffCustomerName = value;
			}
		}
		
		/// <summary>
		/// 到付运费
		/// </summary>
		public double? DfFee
		{
			// DfFee and DsAmt are not derived from ActualDfFee, ActualDsAmt or the Origin fields.
			// Each holds only what was last assigned.
			get { return m_dfFee; }
			set 
			{
				m_dfFee = value;
			}
		}
		
		/// <summary>
		/// 代收款
		/// </summary>
		public double? DsAmt
		{
			get { return m_dsAmt; }
			set 
			{
				m_dsAmt = value;
			}
		}
		
		/// <summary>
		/// 到付运费,只在换单时记录
		/// </summary>
		public double? OriginDfFee
		{
			// Not filled automatically when ExchFlag or DfFee changes. A caller handling an
			// exchange must copy the earlier amount here itself.
			get { return m_originDfFee; }
			set 
			{
				m_originDfFee = value;
			}
		}
		
		/// <summary>
		/// 代收款,只在换单时记录
		/// </summary>
		public double? OriginDsAmt
		{
			get { return m_originDsAmt; }
			set 
			{
				m_originDsAmt = value;
			}
		}
		
		/// <summary>
		/// 保价物品价值
		/// </summary>
		public double? AssuranceAmt
		{
			get { return m_assuranceAmt; }
			set 
			{
				m_assuranceAmt = value;
			}
		}
		
		/// <summary>
		/// 保价费
		/// </summary>
		public double? AssuranceFee
		{
			get { return m_assuranceFee; }
			set 
			{
				m_assuranceFee = value;
			}
		}
		
		/// <summary>
		/// 实际运费
		/// </summary>
		public double? ActualDfFee
		{
			// The actual amounts are plain stored values with no relation computed to DfFee or
			// DsAmt.
			get { return m_actualDfFee; }
			set 
			{
				m_actualDfFee = value;
			}
		}
		
		/// <summary>
		/// 实际代收款
		/// </summary>
		public double? ActualDsAmt
		{
			get { return m_actualDsAmt; }
			set 
			{
				m_actualDsAmt = value;
			}
		}
		
		/// <summary>
		/// 备用数字字段1
		/// </summary>
		public double? BackupNum1
		{
			// Generic numeric slots. The class gives them no meaning, so their use depends
			// entirely on the code that writes them.
			get { return m_backupNum1; }
			set 
			{
				m_backupNum1 = value;
			}
		}
		
		/// <summary>
		/// 备用数字字段2
		/// </summary>
		public double? BackupNum2
		{
			get { return m_backupNum2; }
			set 
			{
				m_backupNum2 = value;
			}
		}
		
		/// <summary>
		/// 备用数字字段3
		/// </summary>
		public double? BackupNum3
		{
			get { return m_backupNum3; }
			set 
			{
				m_backupNum3 = value;
			}
		}
		
		/// <summary>
		/// 备用字段1(64)
		/// </summary>
		public string Backup1
		{
			// Generic text slots. Like the other strings, they keep any value regardless of the
			// lengths noted in the summaries.
			get { return m_backup1; }
			set 
			{
				m_backup1 = value;
			}
		}
		
		/// <summary>
		/// 备用字段2(64)
		/// </summary>
		public string Backup2
		{
			get { return m_backup2; }
			set 
			{
				m_backup2 = value;
			}
		}
		
		/// <summary>
		/// 备用字段3(64)
		/// </summary>
		public string Backup3
		{
			get { return m_backup3; }
			set 
			{
				m_backup3 = value;
			}
		}
		
		/// <summary>
		/// 备用字段4(128)
		/// </summary>
		public string Backup4
		{
			get { return m_backup4; }
			set 
			{
				m_backup4 = value;
			}
		}
		
		/// <summary>
		/// 派送失败原因编码(32)
		/// </summary>
		public string DeliveryFailReasonCode
		{
			// The reason code and DeliveryFailReason text are stored separately, with no lookup
			// from code to text.
			get { return m_deliveryFailReasonCode; }
			set 
			{
				m_deliveryFailReasonCode = value;
			}
		}
		
		/// <summary>
		/// 派送失败原因(300)
		/// </summary>
		public string DeliveryFailReason
		{
			get { return m_deliveryFailReason; }
			set 
			{
				m_deliveryFailReason = value;
			}
		}
		
		/// <summary>
		/// 预发件站(32)
		/// </summary>
		public string SrcTransCtr
		{
			get { return m_srcTransCtr; }
			set 
			{
				m_srcTransCtr = value;
			}
		}
		
		/// <summary>
		/// 预发件城市(32)
		/// </summary>
		public string SrcCity
		{
			// The source and destination city, province and centre codes are independent strings.
			// No hierarchy check ties a city to its province.
			get { return m_srcCity; }
			set 
			{
				m_srcCity = value;
			}
		}
		
		/// <summary>
		/// 预发件省(32)
		/// </summary>
		public string SrcProv
		{
			get { return m_srcProv; }
			set 
			{
				m_srcProv = value;
			}
		}
		
		/// <summary>
		/// 预到件站(32)
		/// </summary>
		public string DesTransCtr
		{
			get { return m_desTransCtr; }
			set 
			{
				m_desTransCtr = value;
			}
		}
		
		/// <summary>
		/// 预到件城市(32)
		/// </summary>
		public string DesCity
		{
			get { return m_desCity; }
			set 
			{
				m_desCity = value;
			}
		}
		
		/// <summary>
		/// 预到件省(32)
		/// </summary>
		public string DesProv
		{
			get { return m_desProv; }
			set 
			{
				m_desProv = value;
			}
		}
		
		/// <summary>
		/// 问题件状态
		/// </summary>
		public string IssueStatus
		{
			get { return m_issueStatus; }
			set 
			{
				m_issueStatus = value;
			}
		}
		
		/// <summary>
		/// 最后一次问题件提交时间
		/// </summary>
		public DateTime? LastIssueTime
		{
			// The issue fields (status, first and last time, description, count) are not kept in
			// step. Adding an issue means updating each of them explicitly.
			get { return m_lastIssueTime; }
			set 
			{
				m_lastIssueTime = value;
			}
		}
		
		/// <summary>
		/// 最后一次问题件内容
		/// </summary>
		public string LastIssueDes
		{
			get { return m_lastIssueDes; }
			set 
			{
				m_lastIssueDes = value;
			}
		}
		
		/// <summary>
		/// 首次操作时间
		/// </summary>
		public DateTime? FrstOpTime
		{
			get { return m_frstOpTime; }
			set 
			{
				m_frstOpTime = value;
			}
		}
		
		/// <summary>
		/// 首次上传时间
		/// </summary>
		public DateTime? FrstUploadTime
		{
			get { return m_frstUploadTime; }
			set 
			{
				m_frstUploadTime = value;
			}
		}
		
		/// <summary>
		/// 最后一次上传时间
		/// </summary>
		public DateTime? LastUploadTime
		{
			get { return m_lastUploadTime; }
			set 
			{
				m_lastUploadTime = value;
			}
		}
		
		/// <summary>
		/// 织入转派部时的目的分拨中心编码
		/// </summary>
		public string TkgDesOrgCode
		{
			get { return m_tkgDesOrgCode; }
			set 
			{
				m_tkgDesOrgCode = value;
			}
		}
		
		/// <summary>
		/// 转派前第一条派件记录日期
		/// </summary>
		public DateTime? FrstDeliveryTime
		{
			get { return m_frstDeliveryTime; }
			set 
			{
				m_frstDeliveryTime = value;
			}
		}
		
		/// <summary>
		/// 转派前第一条签收记录日期
		/// </summary>
		public DateTime? FrstSiginOpTime
		{
			get { return m_frstSiginOpTime; }
			set 
			{
				m_frstSiginOpTime = value;
			}
		}
		
		/// <summary>
		/// 转派前发生派件的次数
		/// </summary>
		public int? DeliveryCnt
		{
			// Counters start as null, not zero. As with ResendTimes, increment from DeliveryCnt ??
			// 0, because null + 1 stays null.
			get { return m_deliveryCnt; }
			set 
			{
				m_deliveryCnt = value;
			}
		}
		
		/// <summary>
		/// 转派前签收操作的次数
		/// </summary>
		public int? SiginOpCnt
		{
			get { return m_siginOpCnt; }
			set 
			{
				m_siginOpCnt = value;
			}
		}
		
		/// <summary>
		/// 问题件发生次数
		/// </summary>
		public int? IssueCnt
		{
			get { return m_issueCnt; }
			set 
			{
				m_issueCnt = value;
			}
		}
		
		/// <summary>
		/// 是否转寄标志(N默认，Y转寄) N默认 Y转寄
		/// </summary>
		public string SendBackFlag
		{
			// Accepts any string. The N default in the summary is not applied by the class, so a
			// new instance holds null here.
			get { return m_sendBackFlag; }
			set 
			{
				m_sendBackFlag = value;
			}
		}
		
		/// <summary>
		/// 换件运单号(32)
		/// </summary>
		public string ExchWaybillNo
		{
			get { return m_exchWaybillNo; }
			set 
			{
				m_exchWaybillNo = value;
			}
		}
		
		/// <summary>
		/// 首次问题件提交时间
		/// </summary>
		public DateTime? FrstIssueTime
		{
			get { return m_frstIssueTime; }
			set 
			{
				m_frstIssueTime = value;
			}
		}
		
		/// <summary>
		/// 下一站(功能中心编码)(32)
		/// </summary>
		public string NextOrg
		{
			get { return m_nextOrg; }
			set 
			{
				m_nextOrg = value;
			}
		}
		
		/// <summary>
		/// 集装箱号(32)
		/// </summary>
		public string SendContainerNo
		{
			get { return m_sendContainerNo; }
			set 
			{
				m_sendContainerNo = value;
			}
		}
		
		/// <summary>
		/// 入站部门/站点
		/// </summary>
		public string InboundOrgCode
		{
			get { return m_inboundOrgCode; }
			set 
			{
				m_inboundOrgCode = value;
			}
		}
		
		/// <summary>
		/// 入站时间
		/// </summary>
		public DateTime? InboundTime
		{
			get { return m_inboundTime; }
			set 
			{
				m_inboundTime = value;
			}
		}
		
		/// <summary>
		/// 发件国家代码(32)
		/// </summary>
		public string SrcCountry
		{
			// Country codes are free strings with no format check.
			get { return m_srcCountry; }
			set 
			{
				m_srcCountry = value;
			}
		}
		
		/// <summary>
		/// 收件国家代码(32)
		/// </summary>
		public string DesCountry
		{
			get { return m_desCountry; }
			set 
			{
				m_desCountry = value;
			}
		}
		
		/// <summary>
		/// 发件地详址
		/// </summary>
		public string SenderDetailAddress
		{
			get { return m_senderDetailAddress; }
			set 
			{
				m_senderDetailAddress = value;
			}
		}
		
		/// <summary>
		/// 收件地详址
		/// </summary>
		public string RecieverDetailAddress
		{
			get { return m_recieverDetailAddress; }
			set 
			{
				m_recieverDetailAddress = value;
			}
		}
		
		/// <summary>
		/// 客户绑定操作标记(Y是N否，null默认为否)(32)
		/// </summary>
		public string CustBindOpFlag
		{
			// Per its summary, null counts as no, but the class does not turn null into N. Readers
			// must handle null themselves.
			get { return m_custBindOpFlag; }
			set 
			{
				m_custBindOpFlag = value;
			}
		}
		
		/// <summary>
		/// 订单创建时间
		/// </summary>
		public DateTime? OrderCreateTime
		{
			get { return m_orderCreateTime; }
			set 
			{
				m_orderCreateTime = value;
			}
		}
		
		/// <summary>
		/// 订单渠道编码(32)
		/// </summary>
		public string OrderChannelCode
		{
			get { return m_orderChannelCode; }
			set 
			{
				m_orderChannelCode = value;
			}
		}
		
		/// <summary>
		/// 物流公司编码(32)
		/// </summary>
		public string OrderLogisticsCode
		{
			get { return m_orderLogisticsCode; }
			set 
			{
				m_orderLogisticsCode = value;
			}
		}
		
		/// <summary>
		/// 是否线下入库(0否  1是)
		/// </summary>
		public Nullable<byte> OrderOfflineFlag
		{
			// A nullable byte gives three states: null, 0 and 1. Nothing limits it to those, so
			// any value from 0 to 255, such as 2, is stored.
			get { return m_orderOfflineFlag; }
			set 
			{
				m_orderOfflineFlag = value;
			}
		}
		
		/// <summary>
		/// 录入方式： 司机扫描入库， 分拣扫描扫描， 补录入库
		/// </summary>
		public string InputType
		{
			// A free string. The input methods listed in the summary are not enforced as fixed
			// values.
			get { return m_inputType; }
			set 
			{
				m_inputType = value;
			}
		}
		
		//-------------------------------------
		// All value members
		//-------------------------------------
		
		private string  m_id;
		/// <summary>
		/// Backing fields follow the same order as the properties above. Each is read and written
		/// only through its matching property, so renaming a field requires changing just that
		/// property.
		/// </summary>
		private string  m_pid;
		private string  m_waybillNo;
		private string  m_expType;
		private string  m_takingEmpCode;
		private string  m_takingEmpName;
		private string  m_senderCustomerCode;
		private string  m_senderCustomerName;
		private string  m_billSourceOrgCode;
		private string  m_sourceOrgCode;
		private DateTime?  m_sendTime;
		private string  m_deliveryEmpCode;
		private string  m_deliveryEmpName;
		private string  m_receiverCustomerCode;
		private string  m_receiverCustomerName;
		private string  m_desOrgCode;
		private DateTime?  m_deliveryTime;
		private DateTime?  m_receiveTime;
		private string  m_businessTypeCode;
		private string  m_expressContentCode;
		private string  m_effectiveTypeCode;
		private string  m_businessDomainCode;
		private string  m_transportTypeCode;
		private double?  m_weight;
		private string  m_airForbidden;
		private string  m_payType;
		private string  m_parentchildFlag;
		private string  m_parentWaybillNo;
		private int?  m_subExpressNumber;
		private string  m_returnWaybillNo;
		private string  m_delegateOrgCode;
		private string  m_orderNo;
		private string  m_eWaybillFlag;
		private string  m_ieFlag;
		private string  m_innerWaybillFlag;
		private string  m_exchFlag;
		private string  m_smsFlag;
		private string  m_takingFlag;
		private string  m_truckArriveFlag;
		private string  m_deliveryFlag;
		private string  m_waybillInputFlag;
		private int?  m_resendTimes;
		private string  m_status;
		private DateTime?  m_modifyTime;
		private string  m_signatureFlag;
		private DateTime?  m_createTime;
		private DateTime?  m_inputTime;
		private double?  m_collectWeight;
		private double?  m_maxBranchWeight;
		private double?  m_maxTransferWeight;
		private double?  m_waybillInputWeight;
		private int?  m_lastOpCode;
		private string  m_lastAuxOpCode;
		private string  m_lastOpOrgCode;
		private DateTime?  m_lastOpTime;
		private double?  m_customerTransferFee;
		private string  m_deliveryOrgCode;
		private string  m_siginoffOrgCode;
		private string  m_siginoffCustomerName;
		private double?  m_dfFee;
		private double?  m_dsAmt;
		private double?  m_originDfFee;
		private double?  m_originDsAmt;
		private double?  m_assuranceAmt;
		private double?  m_assuranceFee;
		private double?  m_actualDfFee;
		private double?  m_actualDsAmt;
		private double?  m_backupNum1;
		private double?  m_backupNum2;
		private double?  m_backupNum3;
		private string  m_backup1;
		private string  m_backup2;
		private string  m_backup3;
		private string  m_backup4;
		private string  m_deliveryFailReasonCode;
		private string  m_deliveryFailReason;
		private string  m_srcTransCtr;
		private string  m_srcCity;
		private string  m_srcProv;
		private string  m_desTransCtr;
		private string  m_desCity;
		private string  m_desProv;
		private string  m_issueStatus;
		private DateTime?  m_lastIssueTime;
		private string  m_lastIssueDes;
		private DateTime?  m_frstOpTime;
		private DateTime?  m_frstUploadTime;
		private DateTime?  m_lastUploadTime;
		private string  m_tkgDesOrgCode;
		private DateTime?  m_frstDeliveryTime;
		private DateTime?  m_frstSiginOpTime;
		private int?  m_deliveryCnt;
		private int?  m_siginOpCnt;
		private int?  m_issueCnt;
		private string  m_sendBackFlag;
		private string  m_exchWaybillNo;
		private DateTime?  m_frstIssueTime;
		private string  m_nextOrg;
		private string  m_sendContainerNo;
		private string  m_inboundOrgCode;
		private DateTime?  m_inboundTime;
		private string  m_srcCountry;
		private string  m_desCountry;
		private string  m_senderDetailAddress;
		private string  m_recieverDetailAddress;
		private string  m_custBindOpFlag;
		private DateTime?  m_orderCreateTime;
		private string  m_orderChannelCode;
		private string  m_orderLogisticsCode;
		/// <summary>
		/// Nullable&lt;byte&gt; is the same type as byte?. It starts as null.
		/// </summary>
		private Nullable<byte>  m_orderOfflineFlag;
		private string  m_inputType;
    }
}
