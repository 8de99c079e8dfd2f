/*
 * Holds one user record as six string properties: id, user code, user name, status, station code
 * and branch station code. Each property reads or writes its own field with no checks, so all of
 * them are null until assigned.
 */
namespace Midero.Entity
{ 
	public class LhUsers
	{

		private string _id;
		private string _User_code;
		private string _User_name;
		private string _Status;
		private string _Station_code;
		private string _Branch_station_code;

		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id=value;
			}
		}
		public string User_code
		{
			get
			{
				return _User_code;
			}
			set
			{
				_User_code=value;
			}
		}
		public string User_name
		{
			get
			{
				return _User_name;
			}
			set
			{
				_User_name=value;
			}
		}
		/// <summary>
		/// Status is stored as free text; nothing here restricts its values or maps them to a
		/// description.
		/// </summary>
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status=value;
			}
		}
		public string Station_code
		{
			get
			{
				return _Station_code;
			}
			set
			{
				_Station_code=value;
			}
		}
		public string Branch_station_code
		{
			get
			{
				return _Branch_station_code;
			}
			set
			{
				_Branch_station_code=value;
			}
		}
	}
}
