/*
 * Carries one template record as a criterion object derived from BaseUploadInfo. It holds
 * InvoiveTemplateCode and InvoiveTemplateName, a file address, an IsUse value, a remark, create
 * and update stamps, a delete tag and a version number. Each private field backs one public
 * property through a plain get and set. On construction UploadScope is "0", VersionNo is 0 and all
 * other properties are null.
 */
using System;
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Service.Contract.Criterion
{
		public class IexpTemplateManagementCriterion : BaseUploadInfo
    {
		 /// <summary>
		 /// The "0" default is a string literal, so any comparison against it must use the string
		 /// "0", not the number 0.
		 /// </summary>
		 private string uploadScope= "0";
        public string UploadScope
        {
            get { return uploadScope; }
            set { uploadScope = value; }
        }

        private string m_id;
        private string m_invoiveTemplateCode;
        private string m_invoiveTemplateName;
        /// <summary>
        /// FileAddress is a plain string, and nothing here checks that it names a reachable file or
        /// path.
        /// </summary>
        private string m_fileAddress;
        /// <summary>
        /// IsUse and DeleteTag are nullable ints with no range check, so null is distinct from 0.
        /// </summary>
        private Nullable<int> m_isUse;
        private string m_createUserCode;
        private string m_createUserName;
        private string m_createStationCode;
        private Nullable<DateTime> m_createTime;
        private string m_remark;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private Nullable<DateTime> m_updateTime;
        private Nullable<int> m_deleteTag;
        /// <summary>
        /// m_versionNo is a long, not nullable, so VersionNo defaults to 0.
        /// </summary>
        private long m_versionNo;

		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		public string InvoiveTemplateCode
		{
			get { return m_invoiveTemplateCode; }
			set { m_invoiveTemplateCode = value; }
		}
		public string InvoiveTemplateName
		{
			get { return m_invoiveTemplateName; }
			set { m_invoiveTemplateName = value; }
		}
		public string FileAddress
		{
			get { return m_fileAddress; }
			set { m_fileAddress = value; }
		}
		public Nullable<int> IsUse
		{
			get { return m_isUse; }
			set { m_isUse = value; }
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
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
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
		public Nullable<int> DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}
		public long VersionNo
		{
			get { return m_versionNo; }
			set { m_versionNo = value; }
		}

    }
}
