/*
 * Notice limit config fields on BaseCreateInfo; Id and VersionNo are not nullable and default to
 * zero.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class NoticeLimitConfigCriterion : BaseCreateInfo
	{
		public int Id { get; set; }
		public long VersionNo { get; set; }
		public string ConfigName { get; set; }
		public string NoticePath { get; set; }
		public int? BigProblemId { get; set; }
		public int? SmallProblemId { get; set; }
		public string ComplaintLevel { get; set; }
		/// <summary>
		/// Holds whole numbers only, while NoticeLimitConfigInfo uses float?.
		/// </summary>
		public int? Timesensitive { get; set; }
	}
}
