/*
 * Settable type name, explanation and nullable version number on BaseCreateInfo.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class NoticeTypeCriterion : BaseCreateInfo
	{
		public string Id { get; set; }
		public string TypeName { get; set; }
		public string Explain { get; set; }
		public long? VersionNo { get; set; }
	}
}
