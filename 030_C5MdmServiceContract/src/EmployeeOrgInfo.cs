using System;

namespace C5.Mdm.Service.Contract
{
	/// <summary>
	/// Links one employee to one organisation. Name and Code fall back to the linked employee's
	/// values when not set here.
	/// </summary>
	public class EmployeeOrgInfo : BaseInfo
	{

		private EmployeeInfo _emp;

		public EmployeeInfo Emp
		{
			get
			{ return _emp; }
			set
			{ _emp = value; }
		}

		/// <summary>
		/// Set independently of Emp. Nothing here keeps EmpId and Emp.Id in step.
		/// </summary>
		private string _empId;

		public string EmpId
		{
			get
			{ return _empId; }
			set
			{ _empId = value; }
		}

		private string _orgId;

		public string OrgId
		{
			get
			{ return _orgId; }
			set
			{ _orgId = value; }
		}

		private string _belongOrgId;

		public string BelongOrgId
		{
			get
			{ return _belongOrgId; }
			set
			{ _belongOrgId = value; }
		}

		private string _isMaster;

		public string IsMaster
		{
			get
			{ return _isMaster; }
			set
			{ _isMaster = value; }
		}

		private string _directConnect;

		public string DirectConnect
		{
			get
			{ return _directConnect; }
			set
			{ _directConnect = value; }
		}

		private string _id;

		public string Id
		{
			get
			{ return _id; }
			set
			{ _id = value; }
		}

		private string name;

		/// <summary>
		/// A null or empty stored name reads as Emp.Name when Emp is set; without Emp the stored
		/// value is returned. Setting "" cannot force an empty name while Emp is set.
		/// </summary>
		public string Name
		{
			get
			{
				if (string.IsNullOrEmpty(name))
				{ return Emp != null ? Emp.Name : name; }
				else
				{ return name; }
			}
			set
			{ name = value; }
		}


		private string _phone;

		public string Phone
		{
			get
			{ return _phone; }
			set
			{ _phone = value; }
		}

		private string code;

		/// <summary>
		/// Same fallback as Name: a null or empty code reads as Emp.Code when Emp is set,
		/// otherwise the stored value.
		/// </summary>
		public string Code
		{
			get
			{
				if (string.IsNullOrEmpty(code))
				{ return Emp != null ? Emp.Code : code; }
				else
				{ return code; }
			}
			set
			{ code = value; }
		}

		private string _status;

		public string Status
		{
			get
			{ return _status; }
			set
			{ _status = value; }
		}

		/// <summary>
		/// Read-only and the same constant for every instance. It has no setter, so a deserializer
		/// cannot change it.
		/// </summary>
		public string Type
		{
			get
			{ return "ç”¨æˆ·";}
		}

        public EmployeeOrgInfo()
        {

        }
	}
}
