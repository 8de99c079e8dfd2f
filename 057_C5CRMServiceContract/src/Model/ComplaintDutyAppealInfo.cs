/*
 * Carries one appeal against a complaint duty: who appealed, from which station, when and with
 * what text, plus who processed it, the outcome text and time, an adjustment amount and a list of
 * attached files. Every member is a field-backed or auto property with no validation, so the
 * object only passes values between callers. String members default to null and the two time
 * members to no value.
 */
using System;
using System.Collections.Generic;
namespace C5.CRM.Service.Contract.Model {

	/// <summary>
	/// model of complaint_duty_appeal
	/// </summary>
	[Serializable]
	public class ComplaintDutyAppealInfo: CrmExtendInfo {
		/// <summary>
		/// 无参数构造
		/// </summary>
		public ComplaintDutyAppealInfo() {
		}

		#region ----- Property -----

		/// <summary>
		/// 获取或设置id的值
		/// </summary>
		private string  m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		/// <summary>
		/// 获取或设置complaint_id的值
		/// </summary>
		private string  m_complaintId = null;
		/// <summary>
		/// ComplaintId and DutyId are both plain strings; nothing here checks that they refer to
		/// existing records or to each other.
		/// </summary>
		public string ComplaintId
		{
			get { return m_complaintId; }
			set { m_complaintId = value; }
		}

		/// <summary>
		/// 获取或设置主键的值
		/// </summary>
		private string m_dutyId = null;
		public string DutyId {
			get { return m_dutyId; }
			set { m_dutyId = value; }
		}

		/// <summary>
		/// 获取或设置申诉人的值
		/// </summary>
		private string  m_appealUserCode = null;
		public string AppealUserCode
		{
			get { return m_appealUserCode; }
			set { m_appealUserCode = value; }
		}
		
		/// <summary>
		/// 获取或设置申诉人姓名的值
		/// </summary>
		private string  m_appealUserName = null;
		public string AppealUserName
		{
			get { return m_appealUserName; }
			set { m_appealUserName = value; }
		}
		
		/// <summary>
		/// 获取或设置申诉人站点的值
		/// </summary>
		private string  m_appealStationCode = null;
		public string AppealStationCode
		{
			get { return m_appealStationCode; }
			set { m_appealStationCode = value; }
		}
		
		/// <summary>
		/// 获取或设置申诉时间的值
		/// </summary>
		private DateTime ? m_appealTime;
		/// <summary>
		/// Nullable, so an appeal that has no timestamp yet reads null rather than
		/// DateTime.MinValue.
		/// </summary>
		public DateTime ? AppealTime
		{
			get { return m_appealTime; }
			set { m_appealTime = value; }
		}
		
		/// <summary>
		/// 获取或设置申诉内容的值
		/// </summary>
		private string  m_appealContent = null;
		public string AppealContent
		{
			get { return m_appealContent; }
			set { m_appealContent = value; }
		}

		/// <summary>
		/// 获取或设置调整金额  用于多个主管部扣罚的责任单位调整
		/// </summary>
		private string m_adjustmentMoney = null;
		/// <summary>
		/// Held as a string rather than a number, so the code that reads it must parse it into an
		/// amount and handle empty or malformed text.
		/// </summary>
		public string AdjustmentMoney {
			get { return m_adjustmentMoney; }
			set { m_adjustmentMoney = value; }
		}

		/// <summary>
		/// 获取或设置处理人的值
		/// </summary>
		private string  m_processUserCode = null;
		public string ProcessUserCode
		{
			get { return m_processUserCode; }
			set { m_processUserCode = value; }
		}
		
		/// <summary>
		/// 获取或设置处理人姓名的值
		/// </summary>
		private string  m_processUserName = null;
		public string ProcessUserName
		{
			get { return m_processUserName; }
			set { m_processUserName = value; }
		}
		
		/// <summary>
		/// 获取或设置处理内容的值
		/// </summary>
		private string  m_processContent = null;
		public string ProcessContent
		{
			get { return m_processContent; }
			set { m_processContent = value; }
		}
		
		/// <summary>
		/// 获取或设置处理时间的值
		/// </summary>
		private DateTime ? m_processTime;
		/// <summary>
		/// Nullable like AppealTime, and stays null until a processing step assigns it.
		/// </summary>
		public DateTime ? ProcessTime
		{
			get { return m_processTime; }
			set { m_processTime = value; }
		}
		
		/// <summary>
		/// 获取或设置处理人所属站点的值
		/// </summary>
		private string  m_processStationCode = null;
		public string ProcessStationCode
		{
			get { return m_processStationCode; }
			set { m_processStationCode = value; }
		}
		
		/// <summary>
		/// 获取或设置备注的值
		/// </summary>
		private string  m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		/// <summary>
		/// Auto-property with no initializer, so the list is null on a new instance until a caller
		/// assigns one.
		/// </summary>
		public IList<ComplaintApplyFileInfo> DutyAppealImageList { get; set; }
		#endregion
	}
}
