/*
 * Carries one employee record from MySQL master data: identity and contact details, contract and
 * service dates, the organisations the person belongs to and works in, and audit fields. Dates are
 * nullable DateTime values and version and display order are nullable decimals, so nothing is
 * parsed here. Yes/no style flags such as InService, Used and UsePda stay strings as given. Each
 * organisation link is stored twice, once by id and once by code.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class MdmMySqlEmployeeInfo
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
        private string englishName;

        public string EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        /// <summary>
        /// BelongOrgId and BelongOrgCode are separate fields; nothing here keeps the id and the
        /// code pointing at the same organisation.
        /// </summary>
        private string belongOrgId;

        public string BelongOrgId
        {
            get { return belongOrgId; }
            set { belongOrgId = value; }
        }
        /// <summary>
        /// OrgId pairs with OrgCode in the same way. It is held apart from BelongOrgId, so one
        /// employee can carry two different organisations.
        /// </summary>
        private string orgId;

        public string OrgId
        {
            get { return orgId; }
            set { orgId = value; }
        }
        /// <summary>
        /// A string, not a bool, and the class sets no allowed values, so callers must compare
        /// against whatever text the source stores.
        /// </summary>
        private string inService;

        public string InService
        {
            get { return inService; }
            set { inService = value; }
        }
        private string used;

        public string Used
        {
            get { return used; }
            set { used = value; }
        }
        private string remark;

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        private string personalRecords;

        public string PersonalRecords
        {
            get { return personalRecords; }
            set { personalRecords = value; }
        }

        /// <summary>
        /// ContractStartDate and ContractEndDate are independent: no check keeps the end after the
        /// start, and either may be null.
        /// </summary>
        private DateTime? contractStartDate;

        public DateTime? ContractStartDate
        {
            get { return contractStartDate; }
            set { contractStartDate = value; }
        }

        private DateTime? contractEndDate;

        public DateTime? ContractEndDate
        {
            get { return contractEndDate; }
            set { contractEndDate = value; }
        }

        /// <summary>
        /// OnBoardDate and DimissionDate follow the same rule: both are nullable and neither is
        /// compared with the other.
        /// </summary>
        private DateTime? onBoardDate;

        public DateTime? OnBoardDate
        {
            get { return onBoardDate; }
            set { onBoardDate = value; }
        }

        private DateTime? dimissionDate;

        public DateTime? DimissionDate
        {
            get { return dimissionDate; }
            set { dimissionDate = value; }
        }

        private string sex;

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        private string birthPlace;

        public string BirthPlace
        {
            get { return birthPlace; }
            set { birthPlace = value; }
        }

        private DateTime? birthdate;

        public DateTime? Birthdate
        {
            get { return birthdate; }
            set { birthdate = value; }
        }
        /// <summary>
        /// A string, so every character, including leading zeros or a trailing letter, is kept;
        /// nothing checks its length or form.
        /// </summary>
        private string idCard;

        public string IdCard
        {
            get { return idCard; }
            set { idCard = value; }
        }
        private string idCardAddress;

        public string IdCardAddress
        {
            get { return idCardAddress; }
            set { idCardAddress = value; }
        }
        private string education;

        public string Education
        {
            get { return education; }
            set { education = value; }
        }
        private string homeAddress;

        public string HomeAddress
        {
            get { return homeAddress; }
            set { homeAddress = value; }
        }
        private string homePhone;

        public string HomePhone
        {
            get { return homePhone; }
            set { homePhone = value; }
        }
        /// <summary>
        /// Mobile, HomePhone and EmergencyPhone are plain strings with no format check.
        /// </summary>
        private string mobile;

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        private string email;

        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        private string emergencyPerson;

        public string EmergencyPerson
        {
            get { return emergencyPerson; }
            set { emergencyPerson = value; }
        }
        private string emergencyPhone;

        public string EmergencyPhone
        {
            get { return emergencyPhone; }
            set { emergencyPhone = value; }
        }
        private string specialty;

        public string Specialty
        {
            get { return specialty; }
            set { specialty = value; }
        }
        /// <summary>
        /// Text, like InService and Used, not a bool.
        /// </summary>
        private string usePda;

        public string UsePda
        {
            get { return usePda; }
            set { usePda = value; }
        }
        private string scanCode;

        public string ScanCode
        {
            get { return scanCode; }
            set { scanCode = value; }
        }

        private DateTime? createTime;

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string createUserCode;

        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }

        /// <summary>
        /// Not compared with CreateTime; a record may hold either time, both or neither.
        /// </summary>
        private DateTime? modifyTime;

        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        /// <summary>
        /// decimal?, like the other master-data records. CaldeRenStationInfo uses long? for the same
        /// kind of value.
        /// </summary>
        private decimal? versionNo;

        public decimal? VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        private string wangwang;

        public string Wangwang
        {
            get { return wangwang; }
            set { wangwang = value; }
        }

        /// <summary>
        /// decimal? here but int? in CaldeRenStationInfo, so a fractional or out-of-range value
        /// cannot be copied there unchanged.
        /// </summary>
        private decimal? displayorder;

        /// <summary>
        /// Cast into an int? field, a value is truncated, e.g. (int)3.9m gives 3.
        /// </summary>
        public decimal? Displayorder
        {
            get { return displayorder; }
            set { displayorder = value; }
        }
        /// <summary>
        /// A string with no fixed set of values in this class.
        /// </summary>
        private string status;

        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// CreateOrgCode and ModifyOrgCode are held apart from OrgCode and BelongOrgCode, and
        /// nothing links them.
        /// </summary>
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
        /// <summary>
        /// UserCode is a separate field from Code, and nothing here derives one from the other.
        /// </summary>
        private string userCode;

        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        private string belongOrgCode;

        public string BelongOrgCode
        {
            get { return belongOrgCode; }
            set { belongOrgCode = value; }
        }
        private string orgCode;

        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }
        private string responsibility;

        public string Responsibility
        {
            get { return responsibility; }
            set { responsibility = value; }
        }
        private string job;

        public string Job
        {
            get { return job; }
            set { job = value; }
        }
    }
}
