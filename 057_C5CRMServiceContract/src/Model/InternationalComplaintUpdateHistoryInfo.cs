/*
 * Records one change made to a complaint: the waybill and complaint type, who registered the
 * complaint and at which station, who made this change and from where, what changed, and when.
 * Every property is a plain get/set over a private field with no checks. An instance is therefore
 * a passive carrier that callers fill and read. It derives from CrmExtendInfo.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
	/// <summary>
	/// 电商投诉更新记录实体对象
	/// </summary>
    public class InternationalComplaintUpdateHistoryInfo : CrmExtendInfo
    {
		/// <summary>
		/// 更新记录ID
		/// </summary>
		private string id;
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// 新生成的投诉单号
		/// </summary>
		private string complaintId;
		/// <summary>
		/// Links this history entry to a complaint, so several entries may share one value. The
		/// class enforces neither uniqueness nor presence.
		/// </summary>
		public string ComplaintId
		{
			get { return complaintId; }
			set { complaintId = value; }
		}
		/// <summary>
		/// 运单号
		/// </summary>
		private string waybillNo;
		public string WaybillNo
		{
			get { return waybillNo; }
			set { waybillNo = value; }
		}
		/// <summary>
		/// 投诉类型
		/// </summary>
		private decimal? complaintType;
		/// <summary>
		/// A nullable numeric code. No list of allowed values is kept here, so null or any number
		/// is accepted.
		/// </summary>
		public decimal? ComplaintType
		{
			get { return complaintType; }
			set { complaintType = value; }
		}
		/// <summary>
		/// 登记人工号
		/// </summary>
		private string registerUserCode;
		/// <summary>
		/// The register fields and the update fields are separate sets. One entry can therefore
		/// name both the person who registered the complaint and the person who made this change.
		/// </summary>
		public string RegisterUserCode
		{
			get { return registerUserCode; }
			set { registerUserCode = value; }
		}
		/// <summary>
		/// 登记人名称
		/// </summary>
		private string registerUserName;
		public string RegisterUserName
		{
			get { return registerUserName; }
			set { registerUserName = value; }
		}
		/// <summary>
		/// 登记部门
		/// </summary>
		private string registerStationCode;
		public string RegisterStationCode
		{
			get { return registerStationCode; }
			set { registerStationCode = value; }
		}
		/// <summary>
		/// 登记部门名称
		/// </summary>
		private string registerStationName;
		public string RegisterStationName
		{
			get { return registerStationName; }
			set { registerStationName = value; }
		}
		/// <summary>
		/// 更新人工号
		/// </summary>
		private string updateUserCode;
		public string UpdateUserCode
		{
			get { return updateUserCode; }
			set { updateUserCode = value; }
		}
		/// <summary>
		/// 更新人名称
		/// </summary>
		private string updateUserName;
		public string UpdateUserName
		{
			get { return updateUserName; }
			set { updateUserName = value; }
		}
		/// <summary>
		/// 更新人部门
		/// </summary>
		private string updateStationCode;
		public string UpdateStationCode
		{
			get { return updateStationCode; }
			set { updateStationCode = value; }
		}
		/// <summary>
		/// 更新人部门名称
		/// </summary>
		private string updateStationName;
		public string UpdateStationName
		{
			get { return updateStationName; }
			set { updateStationName = value; }
		}
		/// <summary>
		/// 更新内容
		/// </summary>
		private string updateContent;
		public string UpdateContent
		{
			get { return updateContent; }
			set { updateContent = value; }
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		private DateTime? updateTime;
		/// <summary>
		/// Nullable, so an entry whose update time was never assigned reads back as null.
		/// </summary>
		public DateTime? UpdateTime
		{
			get { return updateTime; }
			set { updateTime = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		private string remark;
		public string Remark
		{
			get { return remark; }
			set { remark = value; }
		}
	}
}
