/*
 * Carries a reduced employee view, extending MdmBaseInfo, with the organizations the employee
 * belongs to held as an OrgSimpleInfo array.
 */
namespace C5.Mdm.Service.Contract
{
	public class EmployeeSimpleInfo : MdmBaseInfo
	{
		private string _inService;

		public string InService
		{
			get
			{ return _inService; }
			set
			{ _inService = value; }
		}

		private string _used;

		public string Used
		{
			get
			{ return _used; }
			set
			{ _used = value; }
		}

		private string _userCode;

		public string UserCode
		{
			get
			{ return _userCode; }
			set
			{ _userCode = value; }
		}

		private string _responsibility;

		public string Responsibility
		{
			get
			{ return _responsibility; }
			set
			{ _responsibility = value; }
		}

		private OrgSimpleInfo[] belongOrg;

		public OrgSimpleInfo[] BelongOrg
		{
			get
			{
				return belongOrg;
			}
			set
			{
				belongOrg = value;
			}
		}

		private string _mobile;

		public string Mobile
		{
			get
			{ return _mobile; }
			set
			{ _mobile = value; }
		}

		/// <summary>
		/// Replaces the null default with a one-element array whose only slot is null, so
		/// BelongOrg.Length is 1 before anything is assigned and a reader of BelongOrg[0] must
		/// still check for null.
		/// </summary>
		public EmployeeSimpleInfo()
		{
			belongOrg = new OrgSimpleInfo[1];
		}
	}
}
