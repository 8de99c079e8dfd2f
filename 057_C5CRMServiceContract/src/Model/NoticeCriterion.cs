/*
 * Settable property bag on CrmExtendCriterion with NoticeInfo's fields, minus ComplaintTime and
 * WaybillNo.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class NoticeCriterion : CrmExtendCriterion
	{
		public string Id { get; set; }
		public string ComplaintId { get; set; }
		public string RelevanceId { get; set; }
		public string NoticePath { get; set; }
		public string UserCode { get; set; }
		public string StationCode { get; set; }
		/// <summary>
		/// Nullable, so a notice can carry no completion time.
		/// </summary>
		public System.DateTime? CompleteTime { get; set; }
		public string Remark { get; set; }
	} 
}
