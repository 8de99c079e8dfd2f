/*
 * Holds one duty assignment for a complaint: the responsible station, duty type, penalty amount
 * and its original value, the processing user and times, state, appeal count and type, region
 * fields, and a set of auto-properties filled for mail listings. The class does no computation,
 * and values pass through its properties unchanged. Reference members start null, nullable value
 * members start with no value, and DeleteTag and SumOrder start at 0.
 */
using System;
namespace C5.CRM.Service.Contract.Model {

	/// <summary>
	/// model of COMPLAINT_DUTY
	/// </summary>
	[Serializable]
	public class ComplaintDutyInfo: CrmExtendInfo {
        /// <summary>
        /// 无参数构造
        /// </summary>
        public ComplaintDutyInfo() {
		}

		#region ----- Property -----

		/// <summary>
		/// 获取或设置主键的值
		/// </summary>
		private string m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		private string wayBillOrOrderNo = null;
		/// <summary>
		/// A single string that may hold either a waybill number or an order number; the class
		/// keeps no flag saying which.
		/// </summary>
		public string WayBillOrOrderNo {
			get { return wayBillOrOrderNo; }
			set { wayBillOrOrderNo = value; }
		}

		/// <summary>
		/// 获取或设置投诉登记时间(接收时间)
		/// </summary>
		private DateTime? registerTime=null;
		/// <summary>
		/// Explicitly set to null, which is the same as the default for a nullable field.
		/// </summary>
		public DateTime? RegisterTime {
			get { return registerTime; }
			set { registerTime = value; }
		}

		/// <summary>
		/// 获取或设置网点登记的时候所属的投诉件ID的值
		/// </summary>
		private string m_complaintId = null;
		public string ComplaintId
		{
			get { return m_complaintId; }
			set { m_complaintId = value; }
		}
		/// <summary>
		/// Plain int defaulting to 0, so an instance built with the constructor reports DeleteTag 0
		/// until it is set.
		/// </summary>
		private int deleteTag = 0;
		public int DeleteTag {
			get { return deleteTag; }
			set { deleteTag = value; }
		}

		/// <summary>
		/// 获取或设置责任归属类型的值
		/// </summary>
		private int? m_dutyType;
		/// <summary>
		/// Nullable, so an unassigned duty type can be told apart from a type code of 0.
		/// </summary>
		public int? DutyType
		{
			get { return m_dutyType; }
			set { m_dutyType = value; }
		}

		/// <summary>
		/// 获取或设置责任部门的值
		/// </summary>
		private string m_stationCode = null;
		public string StationCode
		{
			get { return m_stationCode; }
			set { m_stationCode = value; }
		}

		/// <summary>
		/// 获取或设置处理内容的值
		/// </summary>
		private string m_processContent = null;
		public string ProcessContent
		{
			get { return m_processContent; }
			set { m_processContent = value; }
		}

		/// <summary>
		/// 获取或设置扣罚金额的值
		/// </summary>
		private double? m_dutyMoney;
		/// <summary>
		/// Penalty amount as a nullable double; OriginalDutyMoney below holds a separate figure,
		/// and nothing here keeps the two in step.
		/// </summary>
		public double? DutyMoney
		{
			get { return m_dutyMoney; }
			set { m_dutyMoney = value; }
		}

		/// <summary>
		/// 获取或设置处理人的值
		/// </summary>
		private string m_processUserCode = null;
		public string ProcessUserCode
		{
			get { return m_processUserCode; }
			set { m_processUserCode = value; }
		}
		
		/// <summary>
		/// 获取或设置处理人姓名的值
		/// </summary>
		private string m_processUserName = null;
		public string ProcessUserName
		{
			get { return m_processUserName; }
			set { m_processUserName = value; }
		}
		
		/// <summary>
		/// 获取或设置责任认定的处理时间的值
		/// </summary>
		private DateTime? m_processTime;
		public DateTime? ProcessTime
		{
			get { return m_processTime; }
			set { m_processTime = value; }
		}
		
		/// <summary>
		/// 获取或设置处理人所属站点的值
		/// </summary>
		private string m_processStationCode = null;
		public string ProcessStationCode
		{
			get { return m_processStationCode; }
			set { m_processStationCode = value; }
		}

		/// <summary>
		/// 获取或设置  申诉次数的值
		/// </summary>
		private int? m_appealCount = null;

		/// <summary>
		/// 获取或设置  申诉次数的值
		/// </summary>
		public int? AppealCount {
			get { return m_appealCount; }
			set { m_appealCount = value; }
		}


		/// <summary>
		/// 获取或设置  投诉单状态：1 已登记；2 已认定；3 已回访；4 已完结的值
		/// </summary>
		private int? m_stateId;
		/// <summary>
		/// Accepts any int or null; no check limits it to the listed states.
		/// </summary>
		public int? StateId {
			get { return m_stateId; }
			set { m_stateId = value; }
		}

		/// <summary>
		/// 获取或设置更新日期的值
		/// </summary>
		private DateTime? m_lastReplyTime;
		public DateTime? LastReplyTime {
			get { return m_lastReplyTime; }
			set { m_lastReplyTime = value; }
		}
		
		/// <summary>
		/// 获取或设置备注的值
		/// </summary>
		private string m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		
		/// <summary>
		/// 获取或设置完成时间的值
		/// </summary>
		private DateTime? m_completeTime;
		public DateTime? CompleteTime
		{
			get { return m_completeTime; }
			set { m_completeTime = value; }
		}
		/// <summary>
		/// ProvCode, ManagementArea and Branch are free strings defaulting to null, and no link
		/// between them is checked.
		/// </summary>
		private string m_provCode = null;
		public string ProvCode {
			get { return m_provCode; }
			set { m_provCode = value; }
		}
		private string m_managementArea = null;
		public string ManagementArea {
			get { return m_managementArea; }
			set { m_managementArea = value; }
		}
		private string m_branch = null;
		public string Branch {
			get { return m_branch; }
			set { m_branch = value; }
		}

		/// <summary>
		/// SumDutyMoney is a string and SumOrder is a non-nullable int defaulting to 0; neither is
		/// computed from the other members, so whoever fills the object must set both.
		/// </summary>
		private string sumdutyMoney = null;
		public string SumDutyMoney {
			get { return sumdutyMoney; }
			set { sumdutyMoney = value; }
		}
		private int sumOrder = 0;
		public int SumOrder {
			get { return sumOrder; }
			set { sumOrder = value; }
		}
		private int? m_appealType;
		public int? AppealType {
			get { return m_appealType; }
			set { m_appealType = value; }
		}
		/// <summary>
		/// A second nullable amount beside DutyMoney; the class never copies one into the other, so
		/// each must be set on its own.
		/// </summary>
		private double? m_OriginalDutyMoney;
		public double? OriginalDutyMoney {
			get { return m_OriginalDutyMoney; }
			set { m_OriginalDutyMoney = value; }
		}
		private string m_BillNo = null;
		public string BillNo {
			get { return m_BillNo; }
			set { m_BillNo = value; }
		}


		/// <summary>
		/// 获取或设置  邮件列表是用到的快件发出日期
		/// </summary>
		public string LhReceiveSendDay { get; set; }

		/// <summary>
		/// 获取或设置  邮件用到的实际登记点
		/// </summary>
		public string ActualRegisterStationCode { get; set; }
		/// <summary>
		/// 获取或设置  邮件用到的实际登记点 名称
		/// </summary>
		public string ActualRegisterStationName { get; set; }
		/// <summary>
		/// 获取或设置  邮件用到的验证时间
		/// </summary>
		public DateTime? VerifyTime { get; set; }
		/// <summary>
		/// 获取或设置  邮件用到的验证人
		/// </summary>
		public string VerifyUserCode { get; set; }
		/// <summary>
		/// 获取或设置  邮件用到的验证人
		/// </summary>
		public string VerifyUserName { get; set; }

		/// <summary>
		/// 邮件用到的催办时间
		/// </summary>
		public DateTime? UrgeTime { get; set; }

		/// <summary>
		/// 获取或设置站点编码
		/// </summary>
		public string ComplaintStationCode {
			// Auto-property with no backing field or initializer, so it is null until assigned.
			get;
			set;
		}

		/// <summary>
		/// 邮件用到 投诉电话
		/// </summary>
		public string CustomerTel { get; set; }

		#endregion
	}
}
