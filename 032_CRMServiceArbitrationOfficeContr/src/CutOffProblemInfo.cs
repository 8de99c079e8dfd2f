/*
 * Holds one cut-off problem case: waybill and order numbers, sender and receiver details,
 * processing and modifying staff and stations, work-order and task fields, status codes, times and
 * the creator's phone. Each member is a get/set pair over a private field that stores values as
 * given, except IsTimeOut, which is a read-only text form of IsOverTime. It mirrors
 * CutOffProblemCriterion but drops the date-range bounds and StationList, adds CreatorMobilePhone,
 * and makes IsOverTime a plain bool. ItemAmout, CutOffDate and IsOverTime are non-nullable and
 * always hold a value.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract 
{	
	public partial class CutOffProblemInfo {						

		private string m_id;
		/// <summary>
		/// State, JobStatus, Status and BizStatus are nullable decimals; ProcessResult,
		/// RejectCutReason, WantedPartsType and BizType are nullable ints. No code values are
		/// defined here.
		/// </summary>
		private decimal? m_state;
		private int? processResult;
		/// <summary>
		/// ProcessCode, ProcessName and the processing station fields are plain strings stored as
		/// given.
		/// </summary>
		private string processCode;
		private string processName;
		private string processStationCode;
		private string processstationname;
		private string reportPersonMobilePhone;
		private string m_waybillno;
		/// <summary>
		/// OrderCode is a separate value from the waybill number; nothing here links them.
		/// </summary>
		private string orderCode;
		private string receiver;
		/// <summary>
		/// Telephone and mobile phone for each party are separate free-text fields.
		/// </summary>
		private string receiverTelephone;
		private string receiverMobilePhone;
		private string receiverAddress;
		private string sender;
		private string senderTelephone;
		private string senderAddress;
		private string senderMobilePhone;
		/// <summary>
		/// A nullable int; the reason codes are not listed in this class.
		/// </summary>
		private int? rejectCutReason;
		/// <summary>
		/// A nullable int here but a string in CutOffSendCalderenCriterion.
		/// </summary>
		private int? wantedPartsType;
		/// <summary>
		/// A non-nullable double, so a new object reads 0; an amount never set looks the same as an
		/// amount of 0.
		/// </summary>
		private double itemAmout;
		private string itemName;
		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until assigned, unlike the nullable
		/// ProcessDate and TimeOut.
		/// </summary>
		private DateTime cutOffDate;
		/// <summary>
		/// ProcessDate and TimeOut are independent nullable values; this class does not compare
		/// them or derive one from the other.
		/// </summary>
		private DateTime? processDate;
		private DateTime? timeOut;
		/// <summary>
		/// The overtime length is kept as text; nothing in this class computes it from TimeOut or
		/// reads its unit.
		/// </summary>
		private string timeOutLength;
		/// <summary>
		/// A nullable int, so the business type can be absent here, while CutOffBlackListInfo
		/// always holds an int.
		/// </summary>
		private int? bizType;
		private string sendStationCode;
		private string sendStationName;
		private string sendSuperiorStationCode;
		private string sendSuperiorStationName;
		/// <summary>
		/// The modifier fields record code, name, time and station; ModifyTime is nullable and
		/// reads null until set.
		/// </summary>
		private string modifyusercode;
		private string modifyusername;
		private DateTime? modifytime;
		private string modifyStationCode;
		private string modifyStationname;
		/// <summary>
		/// EXTEND1 and EXTEND2 are free text with no meaning assigned in this class.
		/// </summary>
		private string extend1;
		private string extend2;
		private string workOrderId;
		private string workOrderType;
		private string serviceItemId;
		private decimal? jobStatus;
		/// <summary>
		/// Features and Source are free text; the work-order and task fields around them carry
		/// identifiers as strings and states as nullable decimals.
		/// </summary>
		private string features;
		private string source;
		private decimal? status;
		private decimal? bizStatus;
		private string taskId;
		private string creator;
		private string creatorRole;
		/// <summary>
		/// A plain bool, so a new object reads false; in CutOffProblemCriterion the same flag is
		/// nullable.
		/// </summary>
		private bool isovertime;
		/// <summary>
		/// Present only here; CutOffProblemCriterion has no member for the creator's phone.
		/// </summary>
		private string creatorMobilePhone;		

		/// <summary>
		/// A plain string; null and empty values are kept as given.
		/// </summary>
		public string Id
		{
			get{ return m_id; }
			set{ m_id = value;}
		}						
		public decimal? State
		{
			get{ return m_state; }
			set{ m_state = value;}
		}						
		public int? ProcessResult
		{
			get{ return processResult; }
			set{ processResult = value;}
		}						
		public string ProcessCode
		{
			get{ return processCode; }
			set{ processCode = value;}
		}						
		public string ProcessName
		{
			get{ return processName; }
			set{ processName = value;}
		}						
		public string ProcessStationCode
		{
			get{ return processStationCode; }
			set{ processStationCode = value;}
		}						
		public string ProcessStationName
		{
			get{ return processstationname; }
			set{ processstationname = value;}
		}						
		/// <summary>
		/// 线上问题件提报人手机
		/// </summary>		
		public string ReportPersonMobilePhone
		{
			get{ return reportPersonMobilePhone; }
			set{ reportPersonMobilePhone = value;}
		}						
		/// <summary>
		/// 运单号
		/// </summary>		
		public string WaybillNo
		{
			get{ return m_waybillno; }
			set{ m_waybillno = value;}
		}						
		public string OrderCode
		{
			get{ return orderCode; }
			set{ orderCode = value;}
		}						
		/// <summary>
		/// 收件人
		/// </summary>		
		public string Receiver
		{
			get{ return receiver; }
			set{ receiver = value;}
		}						
		/// <summary>
		/// 收件人电话
		/// </summary>		
		public string ReceiverTelephone
		{
			get{ return receiverTelephone; }
			set{ receiverTelephone = value;}
		}						
		/// <summary>
		/// 收方手机
		/// </summary>		
		public string ReceiverMobilePhone
		{
			get{ return receiverMobilePhone; }
			set{ receiverMobilePhone = value;}
		}						
		/// <summary>
		/// 收方地址
		/// </summary>		
		public string ReceiverAddress
		{
			get{ return receiverAddress; }
			set{ receiverAddress = value;}
		}						
		/// <summary>
		/// 发件人
		/// </summary>		
		public string Sender
		{
			get{ return sender; }
			set{ sender = value;}
		}						
		/// <summary>
		/// 发方电话
		/// </summary>		
		public string SenderTelephone
		{
			get{ return senderTelephone; }
			set{ senderTelephone = value;}
		}						
		/// <summary>
		/// 发方地址
		/// </summary>		
		public string SenderAddress
		{
			get{ return senderAddress; }
			set{ senderAddress = value;}
		}						
		/// <summary>
		/// 发方手机
		/// </summary>		
		public string SenderMobilePhone
		{
			get{ return senderMobilePhone; }
			set{ senderMobilePhone = value;}
		}						
		/// <summary>
		/// 拒拆原因
		/// </summary>		
		public int? RejectCutReason
		{
			get{ return rejectCutReason; }
			set{ rejectCutReason = value;}
		}						
		/// <summary>
		/// 物品类型
		/// </summary>		
		public int? WantedPartsType
		{
			get{ return wantedPartsType; }
			set{ wantedPartsType = value;}
		}						
		/// <summary>
		/// 物品金额
		/// </summary>		
		public double ItemAmout
		{
			get{ return itemAmout; }
			set{ itemAmout = value;}
		}						
		/// <summary>
		/// 物品名称
		/// </summary>		
		public string ItemName
		{
			get{ return itemName; }
			set{ itemName = value;}
		}						
		/// <summary>
		/// 截止派件时间
		/// </summary>		
		public DateTime CutOffDate
		{
			get{ return cutOffDate; }
			set{ cutOffDate = value;}
		}						
		/// <summary>
		/// 责任期限(收方提交virtualOrgCode、头部提的期限有时间，不是责任期限)
		/// </summary>		
		public DateTime? ProcessDate
		{
			get{ return processDate; }
			set{ processDate = value;}
		}						
		/// <summary>
		/// 处理超时时间
		/// </summary>		
		public DateTime? TimeOut
		{
			get{ return timeOut; }
			set{ timeOut = value;}
		}						
		/// <summary>
		/// 超时时长：超出24小时的超时时长
		/// </summary>		
		public string TimeOutLength
		{
			get{ return timeOutLength; }
			set{ timeOutLength = value;}
		}						
		/// <summary>
		/// 业务范围：0 内件，1 仓储
		/// </summary>		
		public int? BizType
		{
			get{ return bizType; }
			set{ bizType = value;}
		}						
		/// <summary>
		/// 派件截止提报驻地code
		/// </summary>		
		public string SendStationCode
		{
			get{ return sendStationCode; }
			set{ sendStationCode = value;}
		}						
		/// <summary>
		/// 派件截止提报驻地名称
		/// </summary>		
		public string SendStationName
		{
			get{ return sendStationName; }
			set{ sendStationName = value;}
		}						
		/// <summary>
		/// 派件截止责任驻地code
		/// </summary>		
		public string SendSuperiorStationCode
		{
			get{ return sendSuperiorStationCode; }
			set{ sendSuperiorStationCode = value;}
		}						
		/// <summary>
		/// 派件截止责任驻地名称
		/// </summary>		
		public string SendSuperiorStationName
		{
			get{ return sendSuperiorStationName; }
			set{ sendSuperiorStationName = value;}
		}						
		/// <summary>
		/// 修改人工号
		/// </summary>		
		public string ModifyUserCode
		{
			get{ return modifyusercode; }
			set{ modifyusercode = value;}
		}						
		/// <summary>
		/// 修改人姓名
		/// </summary>		
		public string ModifyUserName
		{
			get{ return modifyusername; }
			set{ modifyusername = value;}
		}						
		/// <summary>
		/// 修改时间
		/// </summary>		
		public DateTime? ModifyTime
		{
			get{ return modifytime; }
			set{ modifytime = value;}
		}						
		/// <summary>
		/// 修改人驻地Code
		/// </summary>		
		public string ModifyStationCode
		{
			get{ return modifyStationCode; }
			set{ modifyStationCode = value;}
		}						
		/// <summary>
		/// 修改人驻地Name
		/// </summary>		
		public string ModifyStationName
		{
			get{ return modifyStationname; }
			set{ modifyStationname = value;}
		}						
		/// <summary>
		/// 预留1
		/// </summary>		
		public string EXTEND1
		{
			get{ return extend1; }
			set{ extend1 = value;}
		}						
		/// <summary>
		/// 预留2
		/// </summary>		
		public string EXTEND2
		{
			get{ return extend2; }
			set{ extend2 = value;}
		}						
		/// <summary>
		/// 工单-id
		/// </summary>		
		public string WorkOrderId
		{
			get{ return workOrderId; }
			set{ workOrderId = value;}
		}						
		/// <summary>
		/// 工单-类目
		/// </summary>		
		public string WorkOrderType
		{
			get{ return workOrderType; }
			set{ workOrderType = value;}
		}						
		/// <summary>
		/// 工单-服务项目
		/// </summary>		
		public string ServiceItemId
		{
			get{ return serviceItemId; }
			set{ serviceItemId = value;}
		}						
		/// <summary>
		/// 任务状态
		/// </summary>		
		public decimal? JobStatus
		{
			get{ return jobStatus; }
			set{ jobStatus = value;}
		}						
		/// <summary>
		/// 问题特征
		/// </summary>		
		public string Features
		{
			get{ return features; }
			set{ features = value;}
		}						
		/// <summary>
		/// 问题来源
		/// </summary>		
		public string Source
		{
			get{ return source; }
			set{ source = value;}
		}						
		/// <summary>
		/// 工单状态
		/// </summary>		
		public decimal? Status
		{
			get{ return status; }
			set{ status = value;}
		}						
		/// <summary>
		/// 业务状态
		/// </summary>		
		public decimal? BizStatus
		{
			get{ return bizStatus; }
			set{ bizStatus = value;}
		}						
		/// <summary>
		/// 任务ID
		/// </summary>		
		public string TaskId
		{
			get{ return taskId; }
			set{ taskId = value;}
		}						
		/// <summary>
		/// 下单方
		/// </summary>		
		public string Creator
		{
			get{ return creator; }
			set{ creator = value;}
		}						
		/// <summary>
		/// 下单方角色
		/// </summary>		
		public string CreatorRole
		{
			get{ return creatorRole; }
			set{ creatorRole = value;}
		}						
		/// <summary>
		/// 判断问件超时：收方处理完为是，收方未处理完前为否
		/// </summary>		
		public bool IsOverTime
		{
			// Returns the field directly; IsTimeOut reads this property, so any change to how it
			// is stored also changes that text.
			get{ return isovertime; }
			set{ isovertime = value;}
		}						
		/// <summary>
		/// 下单方电话
		/// </summary>		
		public string CreatorMobilePhone
		{
			get{ return creatorMobilePhone; }
			set{ creatorMobilePhone = value;}
		}		

		/// <summary>
		/// 判断问件超时：收方处理完为是，收方未处理完前为否
		/// </summary>		
		public string IsTimeOut
		{
		// Two-state mapping: IsOverTime true gives "是" and false gives "否". Because the flag
		// defaults to false, an object whose flag was never set also reads "否", whereas the
		// criterion's IsTimeOut returns null for an unset flag.
		get{ if(IsOverTime == true) {return "是";} else {return "否";} }
		}		
		
	}
}
