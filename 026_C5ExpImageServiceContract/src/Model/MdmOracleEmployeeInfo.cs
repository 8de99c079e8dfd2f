/*
 * Carries one employee row as private fields behind plain get/set properties that store whatever
 * they are given, with no validation or defaults beyond those of each type. Flags such as
 * InService, Used and UsePda are strings rather than bools, so their meaning rests on the text put
 * in. Dates, VersionNo and Displayorder are Nullable and read null until assigned, as do all the
 * string members. No member reads another, so related values such as Id and Code, or BelongOrgId
 * and BelongOrgCode, are stored independently.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// MDM员工表
    /// </summary>
    public class MdmOracleEmployeeInfo
    {
        //编号
        private String id;



        /// <summary>
        /// Id and Code are separate strings; setting one never fills the other.
        /// </summary>
        public String Id
        {
            get { return id; }
            set { id = value; }
        }
        //编码
        private String code;



        public String Code
        {
            get { return code; }
            set { code = value; }
        }
        //名称
        private String name;



        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        //英文名称
        private String englishName;



        public String EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        //所属机构ID
        private String belongOrgId;



        /// <summary>
        /// Each organization link is kept twice, as an Id here and as a Code further down
        /// (BelongOrgCode, OrgCode), and the class does not keep each pair consistent.
        /// </summary>
        public String BelongOrgId
        {
            get { return belongOrgId; }
            set { belongOrgId = value; }
        }
        //机构ID
        private String orgId;



        public String OrgId
        {
            get { return orgId; }
            set { orgId = value; }
        }
        //在职
        private String inService;



        /// <summary>
        /// InService and Used are strings, so a test on them must compare text; the class offers no
        /// boolean view.
        /// </summary>
        public String InService
        {
            get { return inService; }
            set { inService = value; }
        }
        //是否可用
        private String used;



        public String Used
        {
            get { return used; }
            set { used = value; }
        }
        //备注
        private String remark;



        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        //个人档案
        private String personalRecords;



        public String PersonalRecords
        {
            get { return personalRecords; }
            set { personalRecords = value; }
        }
        //合同开始日期
        private Nullable<DateTime> contractStartDate;



        /// <summary>
        /// Contract, on-board and dimission dates are each optional, and nothing here checks order,
        /// so a ContractEndDate earlier than ContractStartDate is stored as given.
        /// </summary>
        public Nullable<DateTime> ContractStartDate
        {
            get { return contractStartDate; }
            set { contractStartDate = value; }
        }
        //合同结束日期
        private Nullable<DateTime> contractEndDate;



        public Nullable<DateTime> ContractEndDate
        {
            get { return contractEndDate; }
            set { contractEndDate = value; }
        }
        //入职日期
        private Nullable<DateTime> onBoardDate;



        public Nullable<DateTime> OnBoardDate
        {
            get { return onBoardDate; }
            set { onBoardDate = value; }
        }
        //离职日期
        private Nullable<DateTime> dimissionDate;



        public Nullable<DateTime> DimissionDate
        {
            get { return dimissionDate; }
            set { dimissionDate = value; }
        }
        //性别
        private String sex;



        public String Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        //出生地点
        private String birthPlace;



        public String BirthPlace
        {
            get { return birthPlace; }
            set { birthPlace = value; }
        }
        //出生日期
        private Nullable<DateTime> birthdate;



        public Nullable<DateTime> Birthdate
        {
            get { return birthdate; }
            set { birthdate = value; }
        }
        //身份证号
        private String idCard;



        /// <summary>
        /// IdCard holds identity-card text with no format or length check.
        /// </summary>
        public String IdCard
        {
            get { return idCard; }
            set { idCard = value; }
        }
        //身份证地址
        private String idCardAddress;



        public String IdCardAddress
        {
            get { return idCardAddress; }
            set { idCardAddress = value; }
        }
        //学历
        private String education;



        public String Education
        {
            get { return education; }
            set { education = value; }
        }
        //家庭住址
        private String homeAddress;



        public String HomeAddress
        {
            get { return homeAddress; }
            set { homeAddress = value; }
        }
        //家庭电话
        private String homePhone;



        public String HomePhone
        {
            get { return homePhone; }
            set { homePhone = value; }
        }
        //移动电话
        private String mobile;



        public String Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        //EMAIL
        private String email;



        /// <summary>
        /// Email is stored with no format check.
        /// </summary>
        public String Email
        {
            get { return email; }
            set { email = value; }
        }
        //紧急联系人
        private String emergencyPerson;



        public String EmergencyPerson
        {
            get { return emergencyPerson; }
            set { emergencyPerson = value; }
        }
        //紧急联系人电话
        private String emergencyPhone;



        public String EmergencyPhone
        {
            get { return emergencyPhone; }
            set { emergencyPhone = value; }
        }
        //专长
        private String specialty;



        public String Specialty
        {
            get { return specialty; }
            set { specialty = value; }
        }
        //允许使用PDA
        private String usePda;



        /// <summary>
        /// UsePda is a string, not a bool, so any text is accepted.
        /// </summary>
        public String UsePda
        {
            get { return usePda; }
            set { usePda = value; }
        }
        //扫描号
        private String scanCode;



        public String ScanCode
        {
            get { return scanCode; }
            set { scanCode = value; }
        }
        //创建时间
        private Nullable<DateTime> createTime;



        /// <summary>
        /// CreateTime is nullable here, unlike the creation time on the taking record, so an
        /// employee row may have none.
        /// </summary>
        public Nullable<DateTime> CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        //创建人编号
        private String createUserCode;



        public String CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        //修改人编号
        private String modifyUserCode;



        public String ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        //修改时间
        private Nullable<DateTime> modifyTime;



        public Nullable<DateTime> ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        //版本号
        private Nullable<decimal> versionNo;



        /// <summary>
        /// VersionNo is a nullable decimal, so an unset version reads null and stays distinct from
        /// version 0.
        /// </summary>
        public Nullable<decimal> VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        //旺旺
        private String wangwang;



        public String Wangwang
        {
            get { return wangwang; }
            set { wangwang = value; }
        }
        //排序值
        private Nullable<decimal> displayorder;



        /// <summary>
        /// Displayorder is a nullable decimal; sorting by it needs a rule for null values, which
        /// this class does not supply.
        /// </summary>
        public Nullable<decimal> Displayorder
        {
            get { return displayorder; }
            set { displayorder = value; }
        }
        //状态
        private String status;



        public String Status
        {
            get { return status; }
            set { status = value; }
        }
        //创建人机构CODE
        private String createOrgCode;



        public String CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }
        //修改人机构CODE
        private String modifyOrgCode;



        public String ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }
        //用户名
        private String userCode;



        /// <summary>
        /// UserCode is kept apart from Code and Id, and no member keeps them in step.
        /// </summary>
        public String UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        //所属机构CODE
        private String belongOrgCode;



        public String BelongOrgCode
        {
            get { return belongOrgCode; }
            set { belongOrgCode = value; }
        }
        //机构code
        private String orgCode;



        public String OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }
        //职责
        private String responsibility;



        public String Responsibility
        {
            get { return responsibility; }
            set { responsibility = value; }
        }
        //职务
        private String job;

        /// <summary>
        /// Job and Responsibility are separate free strings with no link between them.
        /// </summary>
        public String Job
        {
            get { return job; }
            set { job = value; }
        }
    }
}
