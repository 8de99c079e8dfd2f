/*
 * Gathers the fields of a complaint as seen from the quality side: order and waybill numbers,
 * problem categories, complaint source, customer, sender and receiver details, the registration,
 * acceptance, processing and duty-processing users with their stations and times, several states,
 * a recording id, an arbitration flag and a timeout flag. Every member is a private field exposed
 * through a get/set pair with no logic, so the object is a flat carrier of values. Reference and
 * nullable members start null, while BigProblemId, SmallProblemId, ComplaintScalar and TimeOut
 * start at 0 or false.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
	public class QualityAcceptQuery : CrmExtendInfo
	{
		private string m_id = null;
		/// <summary>
		/// Id is a string here, unlike the int Id in the city area record, so identifiers compare
		/// as text.
		/// </summary>
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		/// <summary>
		/// OrderNo and WaybillNo are separate strings here, whereas the duty record holds either
		/// one in a single field.
		/// </summary>
		private string m_orderNo = null;
		public string OrderNo
		{
			get { return m_orderNo; }
			set { m_orderNo = value; }
		}
		private string m_waybillNo = null;
		public string WaybillNo
		{
			get { return m_waybillNo; }
			set { m_waybillNo = value; }
		}
		private string m_registerCode = null;
		public string RegisterCode
		{
			get { return m_registerCode; }
			set { m_registerCode = value; }
		}
		/// <summary>
		/// TypeCode is a nullable int, so null can show that the field was never set, which a plain
		/// 0 could not.
		/// </summary>
		private int? m_typeCode = null;
		public int? TypeCode
		{
			get { return m_typeCode; }
			set { m_typeCode = value; }
		}
		/// <summary>
		/// BigProblemId and SmallProblemId are non-nullable and start at 0, so a consumer cannot
		/// tell an unset category from category 0.
		/// </summary>
		private int m_bigProblemId = 0;
		public int BigProblemId
		{
			get { return m_bigProblemId; }
			set { m_bigProblemId = value; }
		}
		private int m_smallProblemId = 0;
		public int SmallProblemId
		{
			get { return m_smallProblemId; }
			set { m_smallProblemId = value; }
		}
		/// <summary>
		/// The source is carried both as a nullable id and as a name; the two are set independently
		/// and nothing keeps them consistent.
		/// </summary>
		private int? m_complaintSourceId = null;
		public int? ComplaintSourceId
		{
			get { return m_complaintSourceId; }
			set { m_complaintSourceId = value; }
		}
		private string m_complaintSourceName = null;
		public string ComplaintSourceName
		{
			get { return m_complaintSourceName; }
			set { m_complaintSourceName = value; }
		}
		/// <summary>
		/// Registration user code, name and station are set separately, and no lookup fills the
		/// name from the code.
		/// </summary>
		private string m_registerUserCode = null;
		public string RegisterUserCode
		{
			get { return m_registerUserCode; }
			set { m_registerUserCode = value; }
		}
		private string m_registerUserName = null;
		public string RegisterUserName
		{
			get { return m_registerUserName; }
			set { m_registerUserName = value; }
		}
		private string m_registerStationCode = null;
		public string RegisterStationCode
		{
			get { return m_registerStationCode; }
			set { m_registerStationCode = value; }
		}
		/// <summary>
		/// ComplaintTime, CompleteTime, LastReplyTime, PointOrderTime, ProcessTime and
		/// DutyRpocessDate are all nullable DateTime values, so each can be absent regardless of
		/// the others.
		/// </summary>
		private DateTime? m_complaintTime = null;
		public DateTime? ComplaintTime
		{
			get { return m_complaintTime; }
			set { m_complaintTime = value; }
		}
		private int? m_complaintType = null;
		public int? ComplaintType
		{
			get { return m_complaintType; }
			set { m_complaintType = value; }
		}
		private string m_complaintContent = null;
		public string ComplaintContent
		{
			get { return m_complaintContent; }
			set { m_complaintContent = value; }
		}
		private string m_officeCode = null;
		public string OfficeCode
		{
			get { return m_officeCode; }
			set { m_officeCode = value; }
		}
		private string m_officeName = null;
		public string OfficeName
		{
			get { return m_officeName; }
			set { m_officeName = value; }
		}
		private string m_customerName = null;
		public string CustomerName
		{
			get { return m_customerName; }
			set { m_customerName = value; }
		}
		private string m_customerTel = null;
		public string CustomerTel
		{
			get { return m_customerTel; }
			set { m_customerTel = value; }
		}
		/// <summary>
		/// Held as a nullable int code rather than text, and the class gives no meaning to its
		/// values.
		/// </summary>
		private int? m_customerSex = null;
		public int? CustomerSex
		{
			get { return m_customerSex; }
			set { m_customerSex = value; }
		}
		private string m_sendAddress = null;
		public string SendAddress
		{
			get { return m_sendAddress; }
			set { m_sendAddress = value; }
		}
		private string m_sendCompany = null;
		public string SendCompany
		{
			get { return m_sendCompany; }
			set { m_sendCompany = value; }
		}
		private string m_receiveCompany = null;
		public string ReceiveCompany
		{
			get { return m_receiveCompany; }
			set { m_receiveCompany = value; }
		}
		private string m_receiveAddress = null;
		public string ReceiveAddress
		{
			get { return m_receiveAddress; }
			set { m_receiveAddress = value; }
		}
		private int? m_priorLevel = null;
		public int? PriorLevel
		{
			get { return m_priorLevel; }
			set { m_priorLevel = value; }
		}
		private string m_receiveUserName = null;
		public string ReceiveUserName
		{
			get { return m_receiveUserName; }
			set { m_receiveUserName = value; }
		}
		private string m_receiveUserTel = null;
		public string ReceiveUserTel
		{
			get { return m_receiveUserTel; }
			set { m_receiveUserTel = value; }
		}
		private DateTime? m_completeTime = null;
		public DateTime? CompleteTime
		{
			get { return m_completeTime; }
			set { m_completeTime = value; }
		}
		private DateTime? m_lastReplyTime = null;
		public DateTime? LastReplyTime
		{
			get { return m_lastReplyTime; }
			set { m_lastReplyTime = value; }
		}
		/// <summary>
		/// LastReplyStation is a nullable int, while every other station field in this class is a
		/// string.
		/// </summary>
		private int? m_lastReplyStation = null;
		public int? LastReplyStation
		{
			get { return m_lastReplyStation; }
			set { m_lastReplyStation = value; }
		}
		/// <summary>
		/// ComplaintCount is nullable, while ComplaintScalar below is a plain int starting at 0;
		/// the two are stored separately and neither is derived from the other.
		/// </summary>
		private int? m_complaintCount = null;
		public int? ComplaintCount
		{
			get { return m_complaintCount; }
			set { m_complaintCount = value; }
		}
		private int m_complaintScalar = 0;
		public int ComplaintScalar
		{
			get { return m_complaintScalar; }
			set { m_complaintScalar = value; }
		}
		/// <summary>
		/// Acceptance, processing and duty processing each keep their own user code, user name and
		/// station code, so one record can hold three different handlers.
		/// </summary>
		private string m_acceptUserCode = null;
		public string AcceptUserCode
		{
			get { return m_acceptUserCode; }
			set { m_acceptUserCode = value; }
		}
		private string m_acceptUserName = null;
		public string AcceptUserName
		{
			get { return m_acceptUserName; }
			set { m_acceptUserName = value; }
		}
		private string m_acceptStationCode = null;
		public string AcceptStationCode
		{
			get { return m_acceptStationCode; }
			set { m_acceptStationCode = value; }
		}
		private string m_processUserCode = null;
		public string ProcessUserCode
		{
			get { return m_processUserCode; }
			set { m_processUserCode = value; }
		}
		private DateTime? m_pointOrderTime = null;
		public DateTime? PointOrderTime
		{
			get { return m_pointOrderTime; }
			set { m_pointOrderTime = value; }
		}
		/// <summary>
		/// RejectReason, CompleteReason and RepealReason are separate strings, and nothing here
		/// limits which of them may be filled at once.
		/// </summary>
		private string m_rejectReason = null;
		public string RejectReason
		{
			get { return m_rejectReason; }
			set { m_rejectReason = value; }
		}
		private string m_completeReason = null;
		public string CompleteReason
		{
			get { return m_completeReason; }
			set { m_completeReason = value; }
		}
		private string m_repealReason = null;
		public string RepealReason
		{
			get { return m_repealReason; }
			set { m_repealReason = value; }
		}
		private string m_processStationCode = null;
		public string ProcessStationCode
		{
			get { return m_processStationCode; }
			set { m_processStationCode = value; }
		}
		private string m_ProcessUserName = null;
		public string ProcessUserName
		{
			get { return m_ProcessUserName; }
			set { m_ProcessUserName = value; }
		}
		private DateTime? m_processTime = null;
		public DateTime? ProcessTime
		{
			get { return m_processTime; }
			set { m_processTime = value; }
		}
		private DateTime? m_dutyRpocessDate = null;
		public DateTime? DutyRpocessDate
		{
			get { return m_dutyRpocessDate; }
			set { m_dutyRpocessDate = value; }
		}
		private string m_dutyProcessUserCode = null;
		public string DutyProcessUserCode
		{
			get { return m_dutyProcessUserCode; }
			set { m_dutyProcessUserCode = value; }
		}
		private string m_dutyProcessUserName = null;
		public string DutyProcessUserName
		{
			get { return m_dutyProcessUserName; }
			set { m_dutyProcessUserName = value; }
		}
		private string m_dutyProcessStationCode = null;
		public string DutyProcessStationCode
		{
			get { return m_dutyProcessStationCode; }
			set { m_dutyProcessStationCode = value; }
		}
		/// <summary>
		/// DutyState, QualityState and StateId are three independent nullable ints, and none is
		/// computed from another.
		/// </summary>
		private int? m_dutyState = null;
		public int? DutyState
		{
			get { return m_dutyState; }
			set { m_dutyState = value; }
		}
		private int? m_qualityState = null;
		public int? QualityState
		{
			get { return m_qualityState; }
			set { m_qualityState = value; }
		}
		private int? m_stateId = null;
		public int? StateId
		{
			get { return m_stateId; }
			set { m_stateId = value; }
		}
		private string m_telRecordId = null;
		public string TelRecordId
		{
			get { return m_telRecordId; }
			set { m_telRecordId = value; }
		}
		/// <summary>
		/// A nullable int rather than a bool, so it can hold null as well as any int code.
		/// </summary>
		private int? m_arbitrationFlag = null;
		public int? ArbitrationFlag
		{
			get { return m_arbitrationFlag; }
			set { m_arbitrationFlag = value; }
		}
		private string m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		/// <summary>
		/// Plain bool defaulting to false, so a new instance reports no timeout until it is set.
		/// </summary>
		private bool m_timeOut = false;
		public bool TimeOut
		{
			get { return m_timeOut; }
			set { m_timeOut = value; }
		}
	}
}
