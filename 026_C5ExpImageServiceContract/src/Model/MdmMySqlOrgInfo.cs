/*
 * Stores each organisation value as given, including null, with no parsing or validation. Copying
 * into CaldeRenStationInfo means turning the DateTime? and decimal? values into strings or
 * narrower types, which is where culture and precision matter. SimplePinyin, StationtypeCode,
 * StationProvinceCode, StationProvinceName, Islock, UpdateTime and Enabled in the station record
 * have no counterpart here.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Organisation record as read from the MySQL master data. Its fields mirror
    /// CaldeRenStationInfo, but times and numbers are typed here, while the station record holds
    /// them as strings for XML.
    /// </summary>
    public class MdmMySqlOrgInfo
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
        /// <summary>
        /// ParentId, WholeOrgId and WholeOrgName are independent. Nothing keeps WholeOrgName in
        /// step with WholeOrgId or checks that the top organisation lies above ParentId.
        /// </summary>
        private string parentId;

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        private string wholeOrgId;

        public string WholeOrgId
        {
            get { return wholeOrgId; }
            set { wholeOrgId = value; }
        }
        private string wholeOrgName;

        public string WholeOrgName
        {
            get { return wholeOrgName; }
            set { wholeOrgName = value; }
        }
        /// <summary>
        /// int?, the same type as the value behind CaldeRenStationInfo.Levels, so it carries over
        /// without conversion.
        /// </summary>
        private int? levels;

        public int? Levels
        {
            get { return levels; }
            set { levels = value; }
        }
        private string operateType;

        public string OperateType
        {
            get { return operateType; }
            set { operateType = value; }
        }
        /// <summary>
        /// CaldeRenStationInfo only accepts times through string setters. Copying these there
        /// formats and reparses them with the current culture and loses milliseconds.
        /// </summary>
        private DateTime? createTime;

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// A string, like CaldeRenStationInfo.Used, so it copies across as is.
        /// </summary>
        private string used;

        public string Used
        {
            get { return used; }
            set { used = value; }
        }
        /// <summary>
        /// Goes through the same string conversion as CreateTime when copied into the station
        /// record.
        /// </summary>
        private DateTime? modifyTime;

        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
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
        private string modifyOrgCode;

        public string ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        /// <summary>
        /// decimal? here but long? in CaldeRenStationInfo, so fractions and values beyond the long
        /// range cannot be copied unchanged.
        /// </summary>
        private decimal? versionNo;

        /// <summary>
        /// The explicit (long) cast truncates toward zero, e.g. (long)7.9m gives 7, and throws
        /// OverflowException beyond the long range.
        /// </summary>
        public decimal? VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        private string regularChain;

        public string RegularChain
        {
            get { return regularChain; }
            set { regularChain = value; }
        }
        private string scanCode;

        public string ScanCode
        {
            get { return scanCode; }
            set { scanCode = value; }
        }
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Type and Status are strings with same-named string counterparts in the station record,
        /// so they copy without conversion.
        /// </summary>
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Like CreateTime and ModifyTime, the station record accepts this only through a string
        /// setter.
        /// </summary>
        private DateTime? systemEndDate;

        public DateTime? SystemEndDate
        {
            get { return systemEndDate; }
            set { systemEndDate = value; }
        }
        /// <summary>
        /// decimal? here but int? in CaldeRenStationInfo.
        /// </summary>
        private decimal? displayorder;

        /// <summary>
        /// The explicit (int) cast gives 4 for 4.5m and throws OverflowException above
        /// int.MaxValue.
        /// </summary>
        public decimal? Displayorder
        {
            get { return displayorder; }
            set { displayorder = value; }
        }
        private string dispathDomain;

        public string DispathDomain
        {
            get { return dispathDomain; }
            set { dispathDomain = value; }
        }
        private string supportFee;

        public string SupportFee
        {
            get { return supportFee; }
            set { supportFee = value; }
        }
        /// <summary>
        /// DistinctId and DistrictId are two separate fields, as in the station record, and each
        /// has a same-named counterpart there.
        /// </summary>
        private string distinctId;

        public string DistinctId
        {
            get { return distinctId; }
            set { distinctId = value; }
        }
        private string display;

        public string Display
        {
            get { return display; }
            set { display = value; }
        }
        private string englishName;

        public string EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string districtId;

        public string DistrictId
        {
            get { return districtId; }
            set { districtId = value; }
        }
        private string pinYin;

        public string PinYin
        {
            get { return pinYin; }
            set { pinYin = value; }
        }
        private string shortName;

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        /// <summary>
        /// A string with a same-named string counterpart in the station record.
        /// </summary>
        private string changeWaybillNo;

        public string ChangeWaybillNo
        {
            get { return changeWaybillNo; }
            set { changeWaybillNo = value; }
        }
        /// <summary>
        /// IsUpperCounty, OrgDistrictLevel, IsSpl and Orgname have no counterpart in
        /// CaldeRenStationInfo. Orgname is held apart from Name.
        /// </summary>
        private string isUpperCounty;

        public string IsUpperCounty
        {
            get { return isUpperCounty; }
            set { isUpperCounty = value; }
        }
        /// <summary>
        /// A string, unrelated to the int? Levels; nothing here links the two.
        /// </summary>
        private string orgDistrictLevel;

        public string OrgDistrictLevel
        {
            get { return orgDistrictLevel; }
            set { orgDistrictLevel = value; }
        }
        private string isSpl;

        public string IsSpl
        {
            get { return isSpl; }
            set { isSpl = value; }
        }
        private string orgname;

        public string Orgname
        {
            get { return orgname; }
            set { orgname = value; }
        }
    }
}
