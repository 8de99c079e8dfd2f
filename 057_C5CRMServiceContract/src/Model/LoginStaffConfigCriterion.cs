/*
 * Property bag on BaseCreateInfo for a login staff config; IsNotice and VersionNo are nullable and
 * can be left empty.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class LoginStaffConfigCriterion : BaseCreateInfo
	{
		public string Id { get; set; }
		public string LoginNoticeId { get; set; }
		public string UserCode { get; set; }
		public int? IsNotice { get; set; }
		public long? VersionNo { get; set; }
	}
}
