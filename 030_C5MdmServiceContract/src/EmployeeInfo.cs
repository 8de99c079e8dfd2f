/*
 * Holds the full set of employee attributes as plain get/set properties over private fields,
 * extending MdmBaseInfo, which supplies the Name and Code that EmployeeOrgInfo reads through its
 * Emp property. No setter validates, trims or converts its value, so dates, phones and flags stay
 * exactly as the caller supplies them, and every reference field starts as null. Used is the one
 * field the constructor gives a non-default starting value.
 */
namespace C5.Mdm.Service.Contract
{
	public class EmployeeInfo : MdmBaseInfo
	{

		private string _inService;

		public string InService
		{
			get
			{ return _inService; }
			set
			{ _inService = value; }
		}

		/// <summary>
		/// Used is a single char here, while EmployeeSimpleInfo keeps its Used as a string, so
		/// moving the value between the two types needs an explicit conversion in each direction.
		/// </summary>
		private char _used;

		public char Used
		{
			get
			{
				return _used;
			}
			set
			{
				_used = value;
			}
		}

		private string _userCode;

		public string UserCode
		{
			get
			{ return _userCode; }
			set
			{ _userCode = value; }
		}

		private string _job;

		public string Job
		{
			get
			{ return _job; }
			set
			{ _job = value; }
		}

		private string _remark;

		public string Remark
		{
			get
			{ return _remark; }
			set
			{ _remark = value; }
		}

		private string _personalRecords;

		public string PersonalRecords
		{
			get
			{ return _personalRecords; }
			set
			{ _personalRecords = value; }
		}

		/// <summary>
		/// The contract, on-board, dismiss and birth dates are all held as strings with no format
		/// enforced; comparing or sorting them needs parsing first, because string order follows
		/// date order only for a fixed-width, year-first format.
		/// </summary>
		private string _contractStartDate;

		public string ContractStartDate
		{
			get
			{ return _contractStartDate; }
			set
			{ _contractStartDate = value; }
		}

		private string _contractEndDate;

		public string ContractEndDate
		{
			get
			{ return _contractEndDate; }
			set
			{ _contractEndDate = value; }
		}

		private string _onBoardDate;

		public string OnBoardDate
		{
			get
			{ return _onBoardDate; }
			set
			{ _onBoardDate = value; }
		}

		private string _dismissDate;

		public string DismissDate
		{
			get
			{ return _dismissDate; }
			set
			{ _dismissDate = value; }
		}

		private string _sex;

		public string Sex
		{
			get
			{ return _sex; }
			set
			{ _sex = value; }
		}

		private string _birthPlace;

		public string BirthPlace
		{
			get
			{ return _birthPlace; }
			set
			{ _birthPlace = value; }
		}

		private string _birthDate;

		public string BirthDate
		{
			get
			{ return _birthDate; }
			set
			{ _birthDate = value; }
		}

		private string _idCard;

		public string IdCard
		{
			get
			{ return _idCard; }
			set
			{ _idCard = value; }
		}

		private string _idCardAddress;

		public string IdCardAddress
		{
			get
			{ return _idCardAddress; }
			set
			{ _idCardAddress = value; }
		}

		private string _eduction;

		public string Eduction
		{
			get
			{ return _eduction; }
			set
			{ _eduction = value; }
		}

		private string _homeAddress;

		public string HomeAddress
		{
			get
			{ return _homeAddress; }
			set
			{ _homeAddress = value; }
		}

		private string _homePhone;

		public string HomePhone
		{
			get
			{ return _homePhone; }
			set
			{ _homePhone = value; }
		}

		private string _mobile;

		public string Mobile
		{
			get
			{ return _mobile; }
			set
			{ _mobile = value; }
		}

		private string _email;

		public string Email
		{
			get
			{ return _email; }
			set
			{ _email = value; }
		}

		private string _emergencyPerson;

		public string EmergencyPerson
		{
			get
			{ return _emergencyPerson; }
			set
			{ _emergencyPerson = value; }
		}

		private string _emergencyPersonPhone;

		public string EmergencyPersonPhone
		{
			get
			{ return _emergencyPersonPhone; }
			set
			{ _emergencyPersonPhone = value; }
		}

		private string _specialty;

		public string Specialty
		{
			get
			{ return _specialty; }
			set
			{ _specialty = value; }
		}

		private string _usePda;

		public string UsePda
		{
			get
			{ return _usePda; }
			set
			{ _usePda = value; }
		}

		private string _scanCode;

		public string ScanCode
		{
			get
			{ return _scanCode; }
			set
			{ _scanCode = value; }
		}

		private string _wangwang;

		public string Wangwang
		{
			get
			{ return _wangwang; }
			set
			{ _wangwang = value; }
		}

		/// <summary>
		/// DisplayOrder is a value type, so an employee never given an order reads as 0 rather than
		/// as missing, and ties with any employee explicitly set to 0.
		/// </summary>
		private long _displayOrder;

		public long DisplayOrder
		{
			get
			{ return _displayOrder; }
			set
			{ _displayOrder = value; }
		}

		private string _responsibility;

		public string Responsibility
		{
			get
			{ return _responsibility; }
			set
			{ _responsibility = value; }
		}

		private string _pingYing;

		public string PingYing
		{
			get
			{ return _pingYing; }
			set
			{ _pingYing = value; }
		}

		private string _simplePingYing;

		public string SimplePingYing
		{
			get
			{ return _simplePingYing; }
			set
			{ _simplePingYing = value; }
		}

		/// <summary>
		/// A new EmployeeInfo starts with Used as 'Y'; object initializers run after this body, so
		/// a value set there overrides the default.
		/// </summary>
		public EmployeeInfo()
		{
			_used = 'Y';
		}
	}
}
