/*
 * Same fields as LoginStaffConfigCriterion plus StationCode, all freely settable with no checks;
 * IsNotice and VersionNo can hold null.
 */
namespace C5.CRM.Service.Contract.Model
{
	public class LoginStaffConfigInfo : BaseCreateInfo
	{
		public string Id { get; set; }
		public string LoginNoticeId { get; set; }
		public string UserCode { get; set; }
		public int? IsNotice { get; set; }
		public string StationCode { get; set; }
		public long? VersionNo { get; set; }
	}
}
