/*
 * Holds one imported complaint row as private fields behind get/set properties that store and
 * return values unchanged, with no validation or side effects. ComplaitType and JobStatus are
 * nullable decimals and CreateTime is a nullable DateTime, so unset values read null. Creator
 * identity is split into user and organisation code/name pairs that are set independently, so
 * nothing keeps a code matching its name.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class ImportComplaintInfo
    {
        #region Model
        private string id;
        private string complaintContent;
        /// <summary>
        /// Spelled complaitType and ComplaitType as they stand, so mappers or serializers that bind
        /// by member name must use this spelling.
        /// </summary>
        private decimal? complaitType;
        private string createUserCode;
        private string createUserName;
        private string createOrgCode;
        private string createOrgName;
        private DateTime? createTime;
        /// <summary>
        /// extend1 to extend3 are free-form strings with no format or meaning defined in this
        /// class.
        /// </summary>
        private string extend1;
        private string extend2;
        private string extend3;
        private string waybillNo;
        /// <summary>
        /// No allowed values are defined here, so any decimal or null is stored as given.
        /// </summary>
        private decimal? jobStatus;
        /// <summary>
        /// id 主键
        /// </summary>
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            set { complaintContent = value; }
            get { return complaintContent; }
        }
        /// <summary>
        /// 投诉类别
        /// </summary>
        public decimal? ComplaitType
        {
            set { complaitType = value; }
            get { return complaitType; }
        }
        /// <summary>
        /// 步骤编排人员
        /// </summary>
        public string CreateUserCode
        {
            set { createUserCode = value; }
            get { return createUserCode; }
        }
        /// <summary>
        /// 步骤编辑人员
        /// </summary>
        public string CreateUserName
        {
            set { createUserName = value; }
            get { return createUserName; }
        }
        /// <summary>
        /// 创建组织代码
        /// </summary>
        public string CreateOrgCode
        {
            set { createOrgCode = value; }
            get { return createOrgCode; }
        }
        /// <summary>
        /// 创建组织代码
        /// </summary>
        public string CreateOrgName
        {
            set { createOrgName = value; }
            get { return createOrgName; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            // Nullable, so a row with no creation time reads null instead of DateTime.MinValue.
            set { createTime = value; }
            get { return createTime; }
        }
        /// <summary>
        /// 扩展
        /// </summary>
        public string Extend1
        {
            set { extend1 = value; }
            get { return extend1; }
        }
        public string Extend2
        {
            set { extend2 = value; }
            get { return extend2; }
        }
        public string Extend3
        {
            set { extend3 = value; }
            get { return extend3; }
        }
        /// <summary>
        /// A plain string, not checked for format or emptiness.
        /// </summary>
        public string WaybillNo
        {
            set { waybillNo = value; }
            get { return waybillNo; }
        }
        public decimal? JobStatus
        {
            set { jobStatus = value; }
            get { return jobStatus; }
        }
        #endregion Model
    }
}
