/*
 * Same fields as NoticeLimitConfigCriterion except VersionNo; Id is a plain int that defaults to
 * zero.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class NoticeLimitConfigInfo : BaseCreateInfo
	{
		public int Id { get; set; }
		public string ConfigName { get; set; }
		public string NoticePath { get; set; }
		public int? BigProblemId { get; set; }
		public int? SmallProblemId { get; set; }
		public string ComplaintLevel { get; set; }
		/// <summary>
		/// A float? here, so fractional values fit.
		/// </summary>
		public float? Timesensitive { get; set; }
	}
}
