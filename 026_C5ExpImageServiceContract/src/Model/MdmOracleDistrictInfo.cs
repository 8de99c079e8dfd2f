/*
 * Carries one district record as read from Oracle master data, with no parsing or validation. It
 * has the same twenty property names as MdmMySqlDistrictInfo, declared in a different order.
 * DistrictLevel is the only member whose type differs: decimal? here and int? in the MySQL record.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class MdmOracleDistrictInfo
    {
        private string status;
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        private string createUserCode;
        public string CreateUserCode
        {
            get { return this.createUserCode; }
            set { this.createUserCode = value; }
        }

        private string createOrgCode;
        public string CreateOrgCode
        {
            get { return this.createOrgCode; }
            set { this.createOrgCode = value; }
        }

        /// <summary>
        /// CreateTime and ModifyTime are DateTime?, as in the MySQL record, so they copy across
        /// directly; they are not compared with each other.
        /// </summary>
        private DateTime? createTime;
        public DateTime? CreateTime
        {
            get { return this.createTime; }
            set { this.createTime = value; }
        }

        private DateTime? modifyTime;
        public DateTime? ModifyTime
        {
            get { return this.modifyTime; }
            set { this.modifyTime = value; }
        }

        private string modifyUserCode;
        public string ModifyUserCode
        {
            get { return this.modifyUserCode; }
            set { this.modifyUserCode = value; }
        }

        private string modifyOrgCode;
        public string ModifyOrgCode
        {
            get { return this.modifyOrgCode; }
            set { this.modifyOrgCode = value; }
        }

        private string englishName;
        public string EnglishName
        {
            get { return this.englishName; }
            set { this.englishName = value; }
        }

        /// <summary>
        /// A string, so leading zeros survive.
        /// </summary>
        private string postalCode;
        public string PostalCode
        {
            get { return this.postalCode; }
            set { this.postalCode = value; }
        }

        private string description;
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        private string id;
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private string code;
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }

        private string name;
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        private string pinYin;
        public string PinYin
        {
            get { return this.pinYin; }
            set { this.pinYin = value; }
        }

        /// <summary>
        /// ParentId and ParentCode are held separately, and nothing here checks that they name the
        /// same parent.
        /// </summary>
        private string parentId;
        public string ParentId
        {
            get { return this.parentId; }
            set { this.parentId = value; }
        }

        private string parentCode;
        public string ParentCode
        {
            get { return this.parentCode; }
            set { this.parentCode = value; }
        }

        /// <summary>
        /// Moving this into MdmMySqlDistrictInfo.DistrictLevel needs an explicit (int) cast, which
        /// truncates (2.7m becomes 2) and throws OverflowException above int.MaxValue. Going the
        /// other way, int converts to decimal implicitly without loss.
        /// </summary>
        private decimal? districtLevel;
        public decimal? DistrictLevel
        {
            get { return this.districtLevel; }
            set { this.districtLevel = value; }
        }

        /// <summary>
        /// FullPathId and FullPathName are plain strings and are not rebuilt when ParentId changes.
        /// </summary>
        private string fullPathId;
        public string FullPathId
        {
            get { return this.fullPathId; }
            set { this.fullPathId = value; }
        }

        private string fullPathName;
        public string FullPathName
        {
            get { return this.fullPathName; }
            set { this.fullPathName = value; }
        }

        /// <summary>
        /// Same decimal? type as MdmMySqlDistrictInfo.VersionNo, so no conversion is needed between
        /// the two district records.
        /// </summary>
        private decimal? versionNo;
        public decimal? VersionNo
        {
            get { return this.versionNo; }
            set { this.versionNo = value; }
        }
    }
}
