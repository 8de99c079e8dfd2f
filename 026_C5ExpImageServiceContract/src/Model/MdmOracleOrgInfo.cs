/*
 * Holds one organization row as private fields behind get/set properties that only store and
 * return values. Position in the tree is kept as ParentId together with the WholeOrgId and
 * WholeOrgName strings, and nothing here builds the whole-path values from the parent or checks
 * them against it. Flags such as Used, Status, SupportFee, IsUpperCounty and IsSpl are strings, so
 * their values are text, not bools or numbers. Dates, Levels, VersionNo and Displayorder are
 * Nullable and read null until set.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// MDM机构表
    /// </summary>
    public class MdmOracleOrgInfo
    {
        //编号
        private String id;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }
        //名称
        private String name;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        //编码
        private String code;

        public String Code
        {
            get { return code; }
            set { code = value; }
        }
        //上级机构
        private String parentId;

        /// <summary>
        /// ParentId is a plain string; a root organization can leave it null, and no check here
        /// stops an organization from naming itself as its parent.
        /// </summary>
        public String ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        //完整机构ID
        private String wholeOrgId;

        public String WholeOrgId
        {
            get { return wholeOrgId; }
            set { wholeOrgId = value; }
        }
        //完整机构名称
        private String wholeOrgName;

        public String WholeOrgName
        {
            get { return wholeOrgName; }
            set { wholeOrgName = value; }
        }
        //级别
        private Nullable<decimal> levels;

        /// <summary>
        /// Levels is a nullable decimal, separate from OrgDistrictLevel, which is a string; the two
        /// are not kept in step.
        /// </summary>
        public Nullable<decimal> Levels
        {
            get { return levels; }
            set { levels = value; }
        }
        //操作类型
        private String operateType;

        public String OperateType
        {
            get { return operateType; }
            set { operateType = value; }
        }
        //创建时间
        private Nullable<DateTime> createTime;

        public Nullable<DateTime> CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        //是否可用
        private String used;

        public String Used
        {
            get { return used; }
            set { used = value; }
        }
        //修改时间
        private Nullable<DateTime> modifyTime;

        public Nullable<DateTime> ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
        }
        //创建人编号
        private String createUserCode;

        public String CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        //创建人机构code
        private String createOrgCode;

        public String CreateOrgCode
        {
            get { return createOrgCode; }
            set { createOrgCode = value; }
        }
        //修改人机构code
        private String modifyOrgCode;

        public String ModifyOrgCode
        {
            get { return modifyOrgCode; }
            set { modifyOrgCode = value; }
        }
        //修改人编号
        private String modifyUserCode;

        public String ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        //版本号
        private Nullable<decimal> versionNo;

        public Nullable<decimal> VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }
        //正规链路
        private String regularChain;

        public String RegularChain
        {
            get { return regularChain; }
            set { regularChain = value; }
        }
        //站部码
        private String scanCode;

        public String ScanCode
        {
            get { return scanCode; }
            set { scanCode = value; }
        }
        //状态：0有效,1无效
        private String status;

        /// <summary>
        /// Because Status is a string, the values in the note above must be compared as the text
        /// "0" and "1"; comparing it with an int will not compile.
        /// </summary>
        public String Status
        {
            get { return status; }
            set { status = value; }
        }
        //机构类型
        private String type;

        public String Type
        {
            get { return type; }
            set { type = value; }
        }
        //系统终止使用日期
        private Nullable<DateTime> systemEndDate;

        /// <summary>
        /// SystemEndDate is nullable and is not compared with any date here, so an end date in the
        /// past does not change Status or Used.
        /// </summary>
        public Nullable<DateTime> SystemEndDate
        {
            get { return systemEndDate; }
            set { systemEndDate = value; }
        }
        //排序码
        private Nullable<decimal> displayorder;

        public Nullable<decimal> Displayorder
        {
            get { return displayorder; }
            set { displayorder = value; }
        }
        //派件域
        private String dispathDomain;

        public String DispathDomain
        {
            get { return dispathDomain; }
            set { dispathDomain = value; }
        }
        //是否支持建包和封包费用
        private String supportFee;

        public String SupportFee
        {
            get { return supportFee; }
            set { supportFee = value; }
        }
        //地区ID
        private String distinctId;

        /// <summary>
        /// DistinctId and DistrictId are two independent strings; setting one leaves the other
        /// unchanged.
        /// </summary>
        public String DistinctId
        {
            get { return distinctId; }
            set { distinctId = value; }
        }
        //当前机构级别显示代码
        private String display;

        public String Display
        {
            get { return display; }
            set { display = value; }
        }
        //英文名称
        private String englishName;

        public String EnglishName
        {
            get { return englishName; }
            set { englishName = value; }
        }
        //描述信息
        private String description;

        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        //地区编号
        private String districtId;

        public String DistrictId
        {
            get { return districtId; }
            set { districtId = value; }
        }
        //拼音
        private String pinYin;

        public String PinYin
        {
            get { return pinYin; }
            set { pinYin = value; }
        }
        //短名称
        private String shortName;

        public String ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        //可以改单的制单站点编码
        private String changeWaybillNo;

        public String ChangeWaybillNo
        {
            get { return changeWaybillNo; }
            set { changeWaybillNo = value; }
        }
        //D是否为上报市部
        private String isUpperCounty;

        public String IsUpperCounty
        {
            get { return isUpperCounty; }
            set { isUpperCounty = value; }
        }
        //D1888. 开单使用。部级、省级、市级、县。目前只有03个级别
        private String orgDistrictLevel;

        public String OrgDistrictLevel
        {
            get { return orgDistrictLevel; }
            set { orgDistrictLevel = value; }
        }
        //D1941、是否特殊区域，经济特区等判断设置。存放0/1
        private String isSpl;

        /// <summary>
        /// The note above gives 0 or 1, but the property is a string and accepts any text,
        /// including null.
        /// </summary>
        public String IsSpl
        {
            get { return isSpl; }
            set { isSpl = value; }
        }
        /// <summary>
        /// Orgname is stored apart from Name, ShortName and WholeOrgName; assigning it does not
        /// change them.
        /// </summary>
        private string orgname;

        public string Orgname
        {
            get { return orgname; }
            set { orgname = value; }
        }
    }
}
