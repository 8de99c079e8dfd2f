/*
 * Holds the values of one rate entry between a beginning and an ending place as nullable fields,
 * each exposed by a property whose setter stores and whose getter returns the value unchanged.
 * Places appear at province, city, county and org level, each as its own code and name strings,
 * while money and weight values are decimal?. No member computes anything, so a price for a given
 * weight is never derived here. Nothing keeps the begin and end fields, or a code and its name,
 * consistent.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 国际标准价对象模型
    /// </summary>
    public class InternationalStandardRateCriterion
    {
        #region Model

        private string id;
        private string beginCity;
        /// <summary>
        /// beginCityCode sits next to beginCity, while endCityCode is declared much later, after
        /// versionNo. Declaration order has no effect, so the end pair behaves just like the begin
        /// pair.
        /// </summary>
        private string beginCityCode;
        private string endCity;
        /// <summary>
        /// proType is a string while proTypeTime further down is a decimal?. They are stored
        /// separately and neither is checked against the other.
        /// </summary>
        private string proType;
        /// <summary>
        /// standPrice, standWeight and overWeightPrice are decimal? values kept as given. Decimal
        /// keeps a figure like 12.50 exactly, including its scale, and the class never multiplies
        /// or compares these values.
        /// </summary>
        private decimal? standPrice;
        private decimal? standWeight;
        private decimal? overWeightPrice;
        private string beginProvinceCode;
        private string beginProvinceName;
        private string endProvinceCode;
        private string endProvinceName;
        private string createUserId;
        /// <summary>
        /// createUserTime and lastUpdateTime are independent DateTime? values, and nothing checks
        /// that the update comes after the creation.
        /// </summary>
        private DateTime? createUserTime;
        private DateTime? lastUpdateTime;
        private string lastUpdateId;
        /// <summary>
        /// isDeleted is a string here, unlike the decimal? deleteTag on the station and reply
        /// classes. Any text can be stored, and setting it does not hide or remove the instance.
        /// </summary>
        private string isDeleted;
        /// <summary>
        /// versionNo is a decimal? with no increment logic, so it changes only when a caller
        /// assigns a new value.
        /// </summary>
        private decimal? versionNo;
        private string endCityCode;
        private string remark;
        private decimal? proTypeTime;
        private string beginCountyName;
        private string beginCountyCode;
        private string endCountyName;
        private string endCountyCode;
        private string beginOrgName;
        private string beginOrgCode;
        private string endOrgName;
        private string endOrgCode;
        /// <summary>
        /// isApproved is a string rather than a bool, so this class accepts any text or null for
        /// it, with no list of allowed values.
        /// </summary>
        private string isApproved;
        private string transportType;
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string BeginCity
        {
            set { beginCity = value; }
            get { return beginCity; }
        }
        public string BeginCityCode
        {
            set { beginCityCode = value; }
            get { return beginCityCode; }
        }
        public string EndCity
        {
            set { endCity = value; }
            get { return endCity; }
        }
        public string ProType
        {
            set { proType = value; }
            get { return proType; }
        }
        public decimal? StandPrice
        {
            set { standPrice = value; }
            get { return standPrice; }
        }
        public decimal? StandWeight
        {
            set { standWeight = value; }
            get { return standWeight; }
        }
        public decimal? OverWeightPrice
        {
            set { overWeightPrice = value; }
            get { return overWeightPrice; }
        }
        public string BeginProvinceCode
        {
            set { beginProvinceCode = value; }
            get { return beginProvinceCode; }
        }
        public string BeginProvinceName
        {
            set { beginProvinceName = value; }
            get { return beginProvinceName; }
        }
        public string EndProvinceCode
        {
            set { endProvinceCode = value; }
            get { return endProvinceCode; }
        }
        public string EndProvinceName
        {
            set { endProvinceName = value; }
            get { return endProvinceName; }
        }
        public string CreateUserId
        {
            set { createUserId = value; }
            get { return createUserId; }
        }
        public DateTime? CreateUserTime
        {
            set { createUserTime = value; }
            get { return createUserTime; }
        }
        public DateTime? LastUpdateTime
        {
            set { lastUpdateTime = value; }
            get { return lastUpdateTime; }
        }
        public string LastUpdateId
        {
            set { lastUpdateId = value; }
            get { return lastUpdateId; }
        }
        public string IsDeleted
        {
            set { isDeleted = value; }
            get { return isDeleted; }
        }
        public decimal? VersionNo
        {
            set { versionNo = value; }
            get { return versionNo; }
        }
        public string EndCityCode
        {
            set { endCityCode = value; }
            get { return endCityCode; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public decimal? ProTypeTime
        {
            set { proTypeTime = value; }
            get { return proTypeTime; }
        }
        public string BeginCountyName
        {
            set { beginCountyName = value; }
            get { return beginCountyName; }
        }
        public string BeginCountyCode
        {
            set { beginCountyCode = value; }
            get { return beginCountyCode; }
        }
        public string EndCountyName
        {
            set { endCountyName = value; }
            get { return endCountyName; }
        }
        public string EndCountyCode
        {
            set { endCountyCode = value; }
            get { return endCountyCode; }
        }
        public string BeginOrgName
        {
            set { beginOrgName = value; }
            get { return beginOrgName; }
        }
        public string BeginOrgCode
        {
            set { beginOrgCode = value; }
            get { return beginOrgCode; }
        }
        public string EndOrgName
        {
            set { endOrgName = value; }
            get { return endOrgName; }
        }
        public string EndOrgCode
        {
            set { endOrgCode = value; }
            get { return endOrgCode; }
        }
        public string IsApproved
        {
            set { isApproved = value; }
            get { return isApproved; }
        }
        public string TransportType
        {
            set { transportType = value; }
            get { return transportType; }
        }
        #endregion Model
    }
}
