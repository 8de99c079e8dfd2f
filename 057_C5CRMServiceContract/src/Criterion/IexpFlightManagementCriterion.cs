/*
 * Carries one flight record as a criterion object derived from BaseUploadInfo. It holds an upload
 * status, departure and flight times, port and destination, a status, create and update stamps, a
 * pack flag, a remark, three totals and a version number. Each private field backs one public
 * property through a plain get and set. New instances have UploadScope "0", VersionNo 0 and every
 * other property null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class IexpFlightManagementCriterion : BaseUploadInfo
    {
		 /// <summary>
		 /// UploadScope is a string initialised to "0" for each instance and is separate from the
		 /// nullable int UploadStatus below. Setting one leaves the other unchanged.
		 /// </summary>
		 private string uploadScope= "0";
        public string UploadScope
        {
            get { return uploadScope; }
            set { uploadScope = value; }
        }

        /// <summary>
        /// UploadStatus starts null, so an instance with no status set can be told apart from one
        /// set to 0.
        /// </summary>
        private Nullable<int> m_uploadStatus;
        private string m_id;
        /// <summary>
        /// LeavePortDate and FlightTime are separate nullable DateTime values. Nothing here
        /// requires one to be set when the other is, or orders them.
        /// </summary>
        private Nullable<DateTime> m_leavePortDate;
        private Nullable<DateTime> m_flightTime;
        private string m_exportPort;
        private string m_destinationCity;
        private Nullable<int> m_status;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private Nullable<int> m_deleteTag;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private Nullable<DateTime> m_updateTime;
        private Nullable<int> m_isPack;
        private string m_remark;
        /// <summary>
        /// TotalNumber, TotalWeight and TotalNumberWaybill are stored as given. The class does not
        /// compute them from anything, so they stay null until a caller sets them.
        /// </summary>
        private Nullable<int> m_totalNumber;
        private Nullable<double> m_totalWeight;
        private Nullable<int> m_totalNumberWaybill;
        /// <summary>
        /// VersionNo is a non-nullable long and reads 0 on a new instance.
        /// </summary>
        private long m_versionNo;

		public Nullable<int> UploadStatus
		{
			get { return m_uploadStatus; }
			set { m_uploadStatus = value; }
		}
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public Nullable<DateTime> LeavePortDate
		{
			get { return m_leavePortDate; }
			set { m_leavePortDate = value; }
		}
		public Nullable<DateTime> FlightTime
		{
			get { return m_flightTime; }
			set { m_flightTime = value; }
		}
		public string ExportPort
		{
			get { return m_exportPort; }
			set { m_exportPort = value; }
		}
		public string DestinationCity
		{
			get { return m_destinationCity; }
			set { m_destinationCity = value; }
		}
		public Nullable<int> Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		public string CreateStationCode
		{
			get { return m_createStationCode; }
			set { m_createStationCode = value; }
		}
		public Nullable<DateTime> CreateTime
		{
			get { return m_createTime; }
			set { m_createTime = value; }
		}
		public Nullable<int> DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}
		public string UpdateUserCode
		{
			get { return m_updateUserCode; }
			set { m_updateUserCode = value; }
		}
		public string UpdateUserName
		{
			get { return m_updateUserName; }
			set { m_updateUserName = value; }
		}
		public string UpdateStationCode
		{
			get { return m_updateStationCode; }
			set { m_updateStationCode = value; }
		}
		public Nullable<DateTime> UpdateTime
		{
			get { return m_updateTime; }
			set { m_updateTime = value; }
		}
		public Nullable<int> IsPack
		{
			get { return m_isPack; }
			set { m_isPack = value; }
		}
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}
		public Nullable<int> TotalNumber
		{
			get { return m_totalNumber; }
			set { m_totalNumber = value; }
		}
		public Nullable<double> TotalWeight
		{
			get { return m_totalWeight; }
			set { m_totalWeight = value; }
		}
		public Nullable<int> TotalNumberWaybill
		{
			get { return m_totalNumberWaybill; }
			set { m_totalNumberWaybill = value; }
		}
		public long VersionNo
		{
			get { return m_versionNo; }
			set { m_versionNo = value; }
		}
    }
}
