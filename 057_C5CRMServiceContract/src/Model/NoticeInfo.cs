/*
 * Property bag on CrmExtendInfo that links a complaint id, a related id and a notice path to a
 * user, station and waybill number.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class NoticeInfo : CrmExtendInfo
	{
		public string Id { get; set; }
		public string ComplaintId { get; set; }
		public string RelevanceId { get; set; }
		public string NoticePath { get; set; }
		public string UserCode { get; set; }
		public string StationCode { get; set; }
		/// <summary>
		/// Both times are nullable and may be absent.
		/// </summary>
		public System.DateTime? ComplaintTime { get; set; }
		public System.DateTime? CompleteTime { get; set; }
		public string Remark { get; set; }
		public string WaybillNo { get; set; }
	}
}
