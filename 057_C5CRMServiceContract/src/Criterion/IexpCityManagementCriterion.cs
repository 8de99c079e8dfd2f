/*
 * Carries one destination-city record as a criterion object derived from BaseUploadInfo, adding an
 * upload scope, English and Chinese city names, a status, create and update stamps, and a version
 * number. Each private field backs one public property through a plain get and set. A new instance
 * starts with UploadScope set to "0", VersionNo at 0 and every other property null.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
		public class IexpCityManagementCriterion : BaseUploadInfo
    {
		 /// <summary>
		 /// uploadScope is a string initialised to "0" at construction. A caller that never sets
		 /// UploadScope still sends "0" rather than null, though setting it to null explicitly is
		 /// allowed.
		 /// </summary>
		 private string uploadScope= "0";
        public string UploadScope
        {
            get { return uploadScope; }
            set { uploadScope = value; }
        }

        private string m_id;
        private string m_destinationCityEnglishName;
        private string m_destinationCityChineseName;
        private string m_remark;
        /// <summary>
        /// Status is a nullable int with no range check, so null remains distinct from any status
        /// value, including 0.
        /// </summary>
        private Nullable<int> m_status;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private Nullable<DateTime> m_updateTime;
        /// <summary>
        /// m_versionNo is a non-nullable long, unlike the other value fields. It cannot be left
        /// unset and reads as 0 on a new instance.
        /// </summary>
        private long m_versionNo;

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public string DestinationCityEnglishName
		{
			get { return m_destinationCityEnglishName; }
			set { m_destinationCityEnglishName = value; }
		}
		public string DestinationCityChineseName
		{
			get { return m_destinationCityChineseName; }
			set { m_destinationCityChineseName = value; }
		}
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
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
		public long VersionNo
		{
			get { return m_versionNo; }
			set { m_versionNo = value; }
		}
    }
}
