/*
 * Holds organization data as plain property bags with no behavior: OrgSimpleInfo adds fields to
 * whatever MdmBaseInfo supplies, and OrgPostCodeInfo stands alone. Nothing here validates,
 * computes or links values, so callers fill and read every property themselves.
 */
using System;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 组织信息类【精简版】
    /// </summary>
   public class OrgSimpleInfo:MdmBaseInfo
    {
        /// <summary>
        /// Stored as text; nothing here checks that it names an existing organization, and null is
        /// accepted.
        /// </summary>
        public string ParentOrgId { get; set; }

        public int DisplayOrder { get; set; }

       /// <summary>
       /// Written with expanded accessors but still an ordinary auto-property like its neighbours.
       /// </summary>
       public string Display
       {
           get;
           set;
       }

        public int Level { get; set; }

        public string WholeOrgId { get; set; }

        public string WholeOrgName { get; set; }

        public string Type { get; set; }

        public string TypeName { get; set; }

        public string DistrictId { get; set; }

        public string DistrictNation { get; set; }

        public string DistrictNationId { get; set; }

        public string DistrictNationCode { get; set; }

        public string DistrictProvince { get; set; }

        public string DistrictProvinceId { get; set; }

        public string DistrictProvinceCode { get; set; }

        public string DistrictCity { get; set; }

        public string DistrictCityId { get; set; }

        public string DistrictCityCode { get; set; }

        public string DistrictCountry { get; set; }

        public string DistrictCountryId { get; set; }

        public string DistrictCountryCode { get; set; }

        public string FunctionNames { get; set; }

        public string Used { get; set; }

        public string UsedName { get; set; }

        public string PinYin { get; set; }

        public string SettlementCcenter { get; set; }

        public string Function { get; set; }

        /// <summary>
        /// A stored value, not derived from any child list here; it reads 0 until set.
        /// </summary>
        public int SubOrgCount { get; set; }

        public string IsUpperCounty { get; set; }

        public string IsUpperCountyName { get; set; }

        public string TypeId { get; set; }


    }

    /// <summary>
    /// Does not derive from MdmBaseInfo, so it declares its own Id.
    /// </summary>
    public class OrgPostCodeInfo
    {
        public string OrgId { get; set; }

        public string PostCode { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// A 64-bit value that defaults to 0 when left unset.
        /// </summary>
        public long VersionNo { get; set; }

        public string Id { get; set; }
    }

   }
