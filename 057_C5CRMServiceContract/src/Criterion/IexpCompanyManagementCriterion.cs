/*
 * Carries one company record as a criterion object derived from BaseUploadInfo. It holds a code,
 * name, type, remark, delete tag, create and update stamps, and a version number. Each private
 * field backs one public property through a plain get and set. On a new instance UploadScope is
 * "0", VersionNo is 0 and all other properties are null.
 */
using System;
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Service.Contract.Criterion
{
		public class IexpCompanyManagementCriterion : BaseUploadInfo
    {
		 /// <summary>
		 /// The "0" initialiser runs on construction, so UploadScope is null only if a caller sets
		 /// it to null explicitly.
		 /// </summary>
		 private string uploadScope= "0";
        public string UploadScope
        {
            get { return uploadScope; }
            set { uploadScope = value; }
        }

        private string m_id;
        private string m_companyCode;
        private string m_companyName;
        /// <summary>
        /// CompanyType and DeleteTag are nullable ints with no range check, so null is distinct
        /// from 0.
        /// </summary>
        private Nullable<int> m_companyType;
        private string m_remark;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private Nullable<int> m_deleteTag;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private Nullable<DateTime> m_updateTime;
        /// <summary>
        /// VersionNo is the only non-nullable value field in this class. It always holds a long and
        /// defaults to 0.
        /// </summary>
        private long m_versionNo;

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public string CompanyCode
		{
			get { return m_companyCode; }
			set { m_companyCode = value; }
		}
		public string CompanyName
		{
			get { return m_companyName; }
			set { m_companyName = value; }
		}
		public Nullable<int> CompanyType
		{
			get { return m_companyType; }
			set { m_companyType = value; }
		}
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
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
		public long VersionNo
		{
			get { return m_versionNo; }
			set { m_versionNo = value; }
		}

    }
}
