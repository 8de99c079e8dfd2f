/*
 * Holds a flat set of organization attributes as private fields, each exposed through a public
 * property whose getter returns the field and whose setter stores the incoming value unchanged. No
 * property validates, converts or derives anything, so null, empty or out-of-range values pass
 * straight through and the object reports whatever was last assigned. The constructor sets only
 * Display; every other field starts at the language default. Several properties are named
 * differently from the fields behind them, so trace a property by its body rather than by matching
 * names.
 */
namespace Client.Service.Contract
{
    using System;

    /// <summary>
    /// Adds organization-specific attributes on top of MdmBaseInfo; nothing here reads or overrides
    /// any inherited member, so the two sets of state are independent.
    /// </summary>
    public class OrganizationInfo : MdmBaseInfo
    {
        /// <summary>
        /// Backs Display and is the only field given a starting value, set in the constructor.
        /// </summary>
        private string display;
        private string shortName;
        /// <summary>
        /// Backs the OrgAddInfo property; a reference that stays null until a caller assigns one.
        /// </summary>
        private OrgAddInfo oAddInfo;
        /// <summary>
        /// Backs the FunctionNames property, not a property with a matching name.
        /// </summary>
        private string regionNames;
        /// <summary>
        /// Backs the AllPostCodes property, not a property with a matching name.
        /// </summary>
        private string regionValues;
        /// <summary>
        /// Backs the IsForeignArea property; as a bool it reads false until set.
        /// </summary>
        private bool isOverseas;
        private string pinYin;
        /// <summary>
        /// The district fields below come in groups of name, Id and Code for nation, province, city
        /// and country; each is stored on its own, so nothing keeps a name consistent with its Id
        /// or Code, or a city inside its province.
        /// </summary>
        private string districtId;
        private string districtNation;
        private string districtNationId;
        private string districtNationCode;
        private string districtProvince;
        private string districtProvinceId;
        private string districtProvinceCode;
        private string districtCity;
        private string districtCityId;
        private string districtCityCode;
        private string districtCountry;
        private string districtCountryId;
        private string districtCountryCode;
        /// <summary>
        /// From here most values come in pairs, such as changeWaybillNo with changeWaybillNoName;
        /// the two halves of a pair are set separately and never synchronised by this class.
        /// </summary>
        private string changeWaybillNo;
        private string changeWaybillNoName;
        private string operateType;
        private string operateTypeName;
        private string regularChain;
        private string regularChainName;
        private string scanCode;
        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here.
        /// </summary>
        private string systemEndDate;
        private string dispathDomain;
        private string dispathDomainName;
        private string supportFee;
        private string supportFeeName;
        /// <summary>
        /// parentOrgId and toParentOrgId are separate fields with no link between them; setting one
        /// leaves the other unchanged.
        /// </summary>
        private string parentOrgId;
        private string toParentOrgId;
        /// <summary>
        /// Defaults to 0; any int, including negatives, is accepted.
        /// </summary>
        private int displayOrder;
        /// <summary>
        /// Defaults to 0 and, like displayOrder, has no range check.
        /// </summary>
        private int level;
        private string wholeOrgId;
        private string wholeOrgName;
        private string type;
        private string typeName;
        private string totype;
        private string totypeName;
        private string used;
        private string usedName;
        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted and the class gives no
        /// meaning to particular values.
        /// </summary>
        private string isUpperCounty;
        private string isUpperCountyName;

        /// <summary>
        /// Only initialisation this class performs; a newly built object reports Display as
        /// "showname" while every other string property returns null, the ints return 0 and
        /// IsForeignArea returns false.
        /// </summary>
        public OrganizationInfo()
        {
            // Replacing this default changes what Display returns for any object whose Display is
            // never assigned.
            this.display = "showname";
        }

        public string ShortName
        {
            get
            {
                return this.shortName;
            }
            set
            {
                this.shortName = value;
            }
        }

        /// <summary>
        /// The property type and the property share the name OrgAddInfo; inside this class the name
        /// refers to the property, while the value lives in oAddInfo.
        /// </summary>
        public OrgAddInfo OrgAddInfo
        {
            get
            {
                return this.oAddInfo;
            }
            set
            {
                this.oAddInfo = value;
            }
        }

        /// <summary>
        /// Reads and writes the regionNames field, so a value assigned here is the same value held
        /// in regionNames.
        /// </summary>
        public string FunctionNames
        {
            get
            {
                return this.regionNames;
            }
            set
            {
                this.regionNames = value;
            }
        }

        /// <summary>
        /// Reads and writes the regionValues field; no splitting or checking of the stored string
        /// is done.
        /// </summary>
        public string AllPostCodes
        {
            get
            {
                return this.regionValues;
            }
            set
            {
                this.regionValues = value;
            }
        }

        /// <summary>
        /// Reads and writes the isOverseas field; unset objects report false.
        /// </summary>
        public bool IsForeignArea
        {
            get
            {
                return this.isOverseas;
            }
            set
            {
                this.isOverseas = value;
            }
        }

        public string PinYin
        {
            get
            {
                return this.pinYin;
            }
            set
            {
                this.pinYin = value;
            }
        }

        /// <summary>
        /// DistrictId has no link to the nation, province, city or country Ids that follow; each is
        /// stored independently.
        /// </summary>
        public string DistrictId
        {
            get
            {
                return this.districtId;
            }
            set
            {
                this.districtId = value;
            }
        }

        /// <summary>
        /// Each district name, Id and Code property below is a plain pass-through to its own field.
        /// </summary>
        public string DistrictNation
        {
            get
            {
                return this.districtNation;
            }
            set
            {
                this.districtNation = value;
            }
        }

        public string DistrictNationId
        {
            get
            {
                return this.districtNationId;
            }
            set
            {
                this.districtNationId = value;
            }
        }

        public string DistrictNationCode
        {
            get
            {
                return this.districtNationCode;
            }
            set
            {
                this.districtNationCode = value;
            }
        }

        public string DistrictProvince
        {
            get
            {
                return this.districtProvince;
            }
            set
            {
                this.districtProvince = value;
            }
        }

        public string DistrictProvinceId
        {
            get
            {
                return this.districtProvinceId;
            }
            set
            {
                this.districtProvinceId = value;
            }
        }

        public string DistrictProvinceCode
        {
            get
            {
                return this.districtProvinceCode;
            }
            set
            {
                this.districtProvinceCode = value;
            }
        }

        public string DistrictCity
        {
            get
            {
                return this.districtCity;
            }
            set
            {
                this.districtCity = value;
            }
        }

        public string DistrictCityId
        {
            get
            {
                return this.districtCityId;
            }
            set
            {
                this.districtCityId = value;
            }
        }

        public string DistrictCityCode
        {
            get
            {
                return this.districtCityCode;
            }
            set
            {
                this.districtCityCode = value;
            }
        }

        public string DistrictCountry
        {
            get
            {
                return this.districtCountry;
            }
            set
            {
                this.districtCountry = value;
            }
        }

        public string DistrictCountryId
        {
            get
            {
                return this.districtCountryId;
            }
            set
            {
                this.districtCountryId = value;
            }
        }

        public string DistrictCountryCode
        {
            get
            {
                return this.districtCountryCode;
            }
            set
            {
                this.districtCountryCode = value;
            }
        }

        /// <summary>
        /// ChangeWaybillNo and ChangeWaybillNoName are stored independently; assigning one does not
        /// update the other.
        /// </summary>
        public string ChangeWaybillNo
        {
            get
            {
                return this.changeWaybillNo;
            }
            set
            {
                this.changeWaybillNo = value;
            }
        }

        public string ChangeWaybillNoName
        {
            get
            {
                return this.changeWaybillNoName;
            }
            set
            {
                this.changeWaybillNoName = value;
            }
        }

        public string OperateType
        {
            get
            {
                return this.operateType;
            }
            set
            {
                this.operateType = value;
            }
        }

        public string OperateTypeName
        {
            get
            {
                return this.operateTypeName;
            }
            set
            {
                this.operateTypeName = value;
            }
        }

        public string RegularChain
        {
            get
            {
                return this.regularChain;
            }
            set
            {
                this.regularChain = value;
            }
        }

        public string RegularChainName
        {
            get
            {
                return this.regularChainName;
            }
            set
            {
                this.regularChainName = value;
            }
        }

        public string ScanCode
        {
            get
            {
                return this.scanCode;
            }
            set
            {
                this.scanCode = value;
            }
        }

        /// <summary>
        /// Returns the stored string exactly as assigned, with no conversion to a date type.
        /// </summary>
        public string SystemEndDate
        {
            get
            {
                return this.systemEndDate;
            }
            set
            {
                this.systemEndDate = value;
            }
        }

        public string DispathDomain
        {
            get
            {
                return this.dispathDomain;
            }
            set
            {
                this.dispathDomain = value;
            }
        }

        public string DispathDomainName
        {
            get
            {
                return this.dispathDomainName;
            }
            set
            {
                this.dispathDomainName = value;
            }
        }

        public string SupportFee
        {
            get
            {
                return this.supportFee;
            }
            set
            {
                this.supportFee = value;
            }
        }

        public string SupportFeeName
        {
            get
            {
                return this.supportFeeName;
            }
            set
            {
                this.supportFeeName = value;
            }
        }

        /// <summary>
        /// ParentOrgId is a plain string; the class does not check that it refers to an existing
        /// organization or differs from ToParentOrgId.
        /// </summary>
        public string ParentOrgId
        {
            get
            {
                return this.parentOrgId;
            }
            set
            {
                this.parentOrgId = value;
            }
        }

        /// <summary>
        /// Independent of ParentOrgId; both may hold different values or both may be null.
        /// </summary>
        public string ToParentOrgId
        {
            get
            {
                return this.toParentOrgId;
            }
            set
            {
                this.toParentOrgId = value;
            }
        }

        /// <summary>
        /// No ordering is applied by this class; the value is only stored and returned.
        /// </summary>
        public int DisplayOrder
        {
            get
            {
                return this.displayOrder;
            }
            set
            {
                this.displayOrder = value;
            }
        }

        /// <summary>
        /// Starts as "showname" from the constructor; assigning null here makes the getter return
        /// null afterwards.
        /// </summary>
        public string Display
        {
            get
            {
                return this.display;
            }
            set
            {
                this.display = value;
            }
        }

        /// <summary>
        /// Returns 0 until set; no check relates Level to ParentOrgId or any other field.
        /// </summary>
        public int Level
        {
            get
            {
                return this.level;
            }
            set
            {
                this.level = value;
            }
        }

        /// <summary>
        /// WholeOrgId and WholeOrgName are stored separately and not kept in step.
        /// </summary>
        public string WholeOrgId
        {
            get
            {
                return this.wholeOrgId;
            }
            set
            {
                this.wholeOrgId = value;
            }
        }

        public string WholeOrgName
        {
            get
            {
                return this.wholeOrgName;
            }
            set
            {
                this.wholeOrgName = value;
            }
        }

        /// <summary>
        /// Type and TypeName are independent strings; the class does not map one to the other.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        public string TypeName
        {
            get
            {
                return this.typeName;
            }
            set
            {
                this.typeName = value;
            }
        }

        /// <summary>
        /// Totype and TotypeName form a pair separate from Type and TypeName; setting one pair
        /// leaves the other unchanged.
        /// </summary>
        public string Totype
        {
            get
            {
                return this.totype;
            }
            set
            {
                this.totype = value;
            }
        }

        public string TotypeName
        {
            get
            {
                return this.totypeName;
            }
            set
            {
                this.totypeName = value;
            }
        }

        /// <summary>
        /// Used is a string, so any text is kept as given; UsedName is likewise stored without
        /// reference to it.
        /// </summary>
        public string Used
        {
            get
            {
                return this.used;
            }
            set
            {
                this.used = value;
            }
        }

        public string UsedName
        {
            get
            {
                return this.usedName;
            }
            set
            {
                this.usedName = value;
            }
        }

        /// <summary>
        /// Stored as text with no conversion to a bool.
        /// </summary>
        public string IsUpperCounty
        {
            get
            {
                return this.isUpperCounty;
            }
            set
            {
                this.isUpperCounty = value;
            }
        }

        /// <summary>
        /// Last of the paired name fields; like the rest, it is not derived from IsUpperCounty.
        /// </summary>
        public string IsUpperCountyName
        {
            get
            {
                return this.isUpperCountyName;
            }
            set
            {
                this.isUpperCountyName = value;
            }
        }
    }
}
