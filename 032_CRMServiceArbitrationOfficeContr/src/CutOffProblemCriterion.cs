/*
 * Carries the values a caller sets to select cut-off problem cases: waybill and order numbers,
 * sender and receiver details, processing and modifying staff and stations, work-order and task
 * fields, status codes and date ranges. Most members are get/set pairs over private fields that
 * store values as given; StationList is an auto-property that starts null, and IsTimeOut is a
 * read-only text form of IsOverTime. Nearly every value is nullable or a reference type, so it can
 * stay unset; ItemAmout and CutOffDate always hold a value. The range bounds and StationList exist
 * only here, not in CutOffProblemInfo.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Data;

namespace CRM.Service.ArbitrationOffice.Contract
{
	public partial class CutOffProblemCriterion 
	{							
		private string m_id;
		/// <summary>
		/// State, JobStatus, Status and BizStatus are nullable decimals, while ProcessResult,
		/// RejectCutReason, WantedPartsType and BizType are nullable ints; no code values for any
		/// of them are defined in this class.
		/// </summary>
		private decimal? m_state;
		/// <summary>
		/// A nullable int, while State next to it is a nullable decimal; this class keeps the two
		/// apart and does not relate them.
		/// </summary>
		private int? processResult;
		private string processCode;
		private string processName;
		private string processStationCode;
		private string processstationname;
		private string reportPersonMobilePhone;
		/// <summary>
		/// Waybill number as text with no format check; OrderCode is held separately.
		/// </summary>
		private string m_waybillno;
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
		/// A nullable int reason code; the codes are not listed in this class.
		/// </summary>
		private int? rejectCutReason;
		private int? wantedPartsType;
		/// <summary>
		/// Non-nullable, so a new criterion holds 0 here and an amount of 0 cannot be told apart
		/// from one never set.
		/// </summary>
		private double itemAmout;
		private string itemName;
		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until assigned; the nullable CutStartOffDate
		/// and CutEndOffDate carry a start and end instead.
		/// </summary>
		private DateTime cutOffDate;
		/// <summary>
		/// ProcessDate and TimeOut are separate nullable values; this class neither derives one
		/// from the other nor compares them.
		/// </summary>
		private DateTime? processDate;
		private DateTime? timeOut;
		/// <summary>
		/// A string, so the overtime length is stored as text; this class does not compute it from
		/// TimeOut or parse it.
		/// </summary>
		private string timeOutLength;
		/// <summary>
		/// A nullable int here, as in CutOffProblemInfo, but a string in CutOffBlackListCriterion.
		/// </summary>
		private int? bizType;
		private string sendStationCode;
		private string sendStationName;
		private string sendSuperiorStationCode;
		private string sendSuperiorStationName;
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
		/// identifiers as strings and states as nullable decimals, with no mapping here.
		/// </summary>
		private string features;
		private string source;
		private decimal? status;
		private decimal? bizStatus;
		private string taskId;
		private string creator;
		private string creatorRole;
		/// <summary>
		/// Nullable, giving three states (true, false and unset); IsTimeOut turns each into text.
		/// </summary>
		private bool? isovertime;
		/// <summary>
		/// The two bounds are independent: either may be null, and nothing here checks that the
		/// start is not after the end.
		/// </summary>
		private DateTime? cutStartOffDate;
		private DateTime? cutEndOffDate;
		/// <summary>
		/// Same as the cut-off range: each bound can be set alone, and their order is not checked.
		/// </summary>
		private DateTime? timeOutStartDate;
		private DateTime? timeOutEndDate;

		public string Id
		{
			// A plain string; null and empty values are stored as given.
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
		public bool? IsOverTime
		{
			get{ return isovertime; }
			set{ isovertime = value;}
		}						
		/// <summary>
		/// 判断问件超时：收方处理完为是，收方未处理完前为否
		/// </summary>		
		public string IsTimeOut
		{
			// Maps the three states of IsOverTime: true gives "是", false gives "否", and null gives
			// null, so an unset flag yields no text rather than "否". CutOffProblemInfo differs
			// because its flag cannot be null.
			get{return IsOverTime == true? "是" : IsOverTime == false? "否" :null; }
		}			

		/// <summary>
		/// 截止起始日期
		/// </summary>		
		public DateTime? CutStartOffDate
		{
			// Returns the stored value only; the getter does not fall back to CutOffDate when this
			// is null.
			get{ return cutStartOffDate; }
			set{ cutStartOffDate = value;}
		}						
		/// <summary>
		/// 截止结束时间
		/// </summary>		
		public DateTime? CutEndOffDate
		{
			get{ return cutEndOffDate; }
			set{ cutEndOffDate = value;}
		}						
		/// <summary>
		/// 超时起始日期
		/// </summary>		
		public DateTime? TimeOutStartDate
		{
			get{ return timeOutStartDate; }
			set{ timeOutStartDate = value;}
		}						
		/// <summary>
		/// 超时结束日期
		/// </summary>		
		public DateTime? TimeOutEndDate
		{
			// TimeOutStartDate and TimeOutEndDate have no counterpart in CutOffProblemInfo, which
			// carries the TimeOut value itself.
			get{ return timeOutEndDate; }
			set{ timeOutEndDate = value;}
		}		

		/// <summary>
		/// 问件驻地
		/// </summary>		
		public List<String> StationList { get; set; }
	}
}
