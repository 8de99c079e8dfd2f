/*
 * Carries one district record as read from MySQL master data. Codes and names are strings, and
 * level, version and times are nullable typed values, so nothing is parsed here. It has the same
 * twenty property names as MdmOracleDistrictInfo, and only DistrictLevel differs in type.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class MdmMySqlDistrictInfo
    {
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string pinYin;

        public string PinYin
        {
            get { return pinYin; }
            set { pinYin = value; }
        }
        /// <summary>
        /// ParentId and ParentCode are separate fields, and nothing here keeps them pointing at the
        /// same parent district.
        /// </summary>
        private string parentId;

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        private string parentCode;

        public string ParentCode
        {
            get { return parentCode; }
            set { parentCode = value; }
        }
        /// <summary>
        /// This is int? here but decimal? in MdmOracleDistrictInfo, so moving a level over from the
        /// Oracle record needs an explicit cast, and (int)2.5m gives 2.
        /// </summary>
        private int? districtLevel;

        public int? DistrictLevel
        {
            get { return districtLevel; }
            set { districtLevel = value; }
        }
        /// <summary>
        /// FullPathId and FullPathName are independent strings; changing ParentId does not rebuild
        /// them.
        /// </summary>
        private string fullPathId;

        public string FullPathId
        {
            get { return fullPathId; }
            set { fullPathId = value; }
        }
        private string fullPathName;

        public string FullPathName
        {
            get { return fullPathName; }
            set { fullPathName = value; }
        }
        /// <summary>
        /// decimal?, while CaldeRenStationInfo holds its version number as long?.
        /// </summary>
        private decimal? versionNo;

        /// <summary>
        /// Same decimal? type as MdmOracleDistrictInfo.VersionNo, so the value copies between the
        /// two district records without conversion.
        /// </summary>
        public decimal? VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        private string createUserCode;

        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        private string createOrgCode;

        public string CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }
        /// <summary>
        /// A record with no creation time holds null here rather than DateTime.MinValue.
        /// </summary>
        private DateTime? createTime;

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private DateTime? modifyTime;

        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        private string modifyOrgCode;

        public string ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }
        private string englishName;

        public string EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        /// <summary>
        /// A string, so leading zeros in a postal code are kept.
        /// </summary>
        private string postalCode;

        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
