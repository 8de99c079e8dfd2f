using System;
using System.Runtime.Serialization;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 组织机构
    /// </summary>
    public class OrganizationInfo : MdmBaseInfo
    {
        #region 属性

        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// 附加信息
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public OrgAddInfo OrgAddInfo
        {
            // EmitDefaultValue is false, so a null value is left out of the serialized message
            // rather than written as nil. The receiver gets null in both cases.
            get;
            set;
        }

        /// <summary>
        /// 功能
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string FunctionNames
        {
            // This is one string, not a collection. This class neither splits nor checks the
            // individual function names.
            get;
            set;
        }

        /// <summary>
        /// 所属区域所有邮编
        /// </summary>
        public string AllPostCodes
        {
            get;
            set;
        }

        /// <summary>
        /// 是否港澳台地区
        /// </summary>
        public bool IsForeignArea
        {
            // As a bool, an unset value reads as false and is always sent.
            get;
            set;
        }

        /// <summary>
        /// 拼音
        /// </summary>
        public string PinYin
        {
            get;
            set;
        }

        /// <summary>
        /// 区域区
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DistrictId
        {
            get;
            set;
        }

        /// <summary>
        /// 区域区名称
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DistrictNation
        {
            // The district, province, city and county names skip emission when null. Their Id and
            // Code properties carry no such attribute and keep default emission.
            get;
            set;
        }

        /// <summary>
        /// 区域区Id
        /// </summary>
        public string DistrictNationId
        {
            get;
            set;
        }

        /// <summary>
        /// 区域区Code，根据基础数据更新
        /// </summary>
        public string DistrictNationCode
        {
            get;
            set;
        }

        /// <summary>
        /// 省
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DistrictProvince
        {
            get;
            set;
        }
      
        /// <summary>
        /// 省Id
        /// </summary>
        public string DistrictProvinceId
        {
            get;
            set;
        }

        /// <summary>
        /// 省编码
        /// </summary>
        public string DistrictProvinceCode
        {
            get;
            set;
        }

        /// <summary>
        /// 城市
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DistrictCity
        {
            get;
            set;
        }

        /// <summary>
        /// 城市Id
        /// </summary>
        public string DistrictCityId
        {
            get;
            set;
        }

        /// <summary>
        /// 市编码
        /// </summary>
        public string DistrictCityCode
        {
            get;
            set;
        }

        /// <summary>
        /// 区县
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string DistrictCountry
        {
            get;
            set;
        }

        /// <summary>
        /// 区县Id
        /// </summary>
        public string DistrictCountryId
        {
            get;
            set;
        }

        /// <summary>
        /// 区县编码
        /// </summary>
        public string DistrictCountryCode
        {
            get;
            set;
        }

        /// <summary>
        /// 发生变改时，是否启用电子签收单。enable:启用 disable:不启用
        /// </summary>
        public string ChangeWaybillNo
        {
            // This is a string with the values enable or disable, not a bool. Nothing here rejects
            // other text or a different letter case.
            get;
            set;
        }

        /// <summary>
        /// 发生变改时，是否启用电子签收单。enable:启用 disable:不启用名称
        /// </summary>
        public string ChangeWaybillNoName
        {
            get;
            set;
        }

        /// <summary>
        /// 自营/转包
        ///（来源于标准信息
        /// 自营：SELF）
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string OperateType
        {
            // The code and its Name property are set independently. Changing OperateType does not
            // refresh OperateTypeName, so assign both together. The same holds for every other
            // XName pair here.
            get;
            set;
        }
        /// <summary>
        /// 自营/转包名称
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string OperateTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 是否正规链
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string RegularChain
        {
            get;
            set;
        }
        /// <summary>
        /// 是否正规链名称
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string RegularChainName
        {
            get;
            set;
        }

        /// <summary>
        /// 机构对应的二维码
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ScanCode
        {
            get;
            set;
        }

        /// <summary>
        /// 系统截止时间
        /// </summary>
        public string SystemEndDate
        {
            // This is a string, not a DateTime, so no date format is parsed or checked on
            // assignment.
            get;
            set;
        }

        /// <summary>
        /// 调度域 Enable=启用 disable=已关闭
        /// </summary>
        public string DispathDomain
        {
            // The listed values are Enable and disable, and SupportFee lists Enable and Disable.
            // These are plain strings, and no case is normalized on assignment.
            get;
            set;
        }
        /// <summary>
        /// 调度域名称
        /// </summary>
        public string DispathDomainName
        {
            get;
            set;
        }

        /// <summary>
        /// 是否开通费用管理 Enable=启用 Disable=关闭
        /// </summary>
        public string SupportFee
        {
            get;
            set;
        }
        /// <summary>
        /// 是否开通费用管理名称
        /// </summary>
        public string SupportFeeName
        {
            get;
            set;
        }

        /// <summary>
        /// 父网点Id
        /// </summary>
        public string ParentOrgId
        {
            // ParentOrgId is the branch one level up. ToParentOrgId is the owning head company,
            // which may be several levels higher.
            get;
            set;
        }
        /// <summary>
        /// 所属总公司Id
        /// </summary>
        public string ToParentOrgId
        {
            get;
            set;
        }

        /// <summary>
        /// 网点类型排序字段
        /// </summary>
        public int DisplayOrder
        {
            // An unset order is 0, so it sorts together with records given 0 on purpose.
            get;
            set;
        }

        /// <summary>
        /// 组织机构显示名称
        /// </summary>
        public string Display
        {
            get;
            set;
        }
        /// <summary>
        /// 层级
        /// </summary>
        public int Level
        {
            // As an int, an unset level reads as 0.
            get;
            set;
        }

        /// <summary>
        /// 全路径Id
        /// </summary>
        public string WholeOrgId
        {
            // These path values are stored, not derived from ParentOrgId or Level here. A parent
            // change leaves them as they were until they are set again.
            get;
            set;
        }

        /// <summary>
        /// 全路径名称
        /// </summary>
        public string WholeOrgName
        {
            get;
            set;
        }
        /// <summary>
        /// 机构类型
        /// </summary>
        public string Type
        {
            get;
            set;
        }
        /// <summary>
        /// 机构类型
        /// </summary>
        public string TypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 所属公司类型  cwCompany=财务公司 company=总公司  children=直属子公司
        /// </summary>
        public string Totype
        {
            // Expected codes are cwCompany, company or children. TotypeName carries the display
            // text.
            get;
            set;
        }
        /// <summary>
        /// 所属公司类型  cwCompany=财务公司 company=总公司  children=直属子公司
        /// </summary>
        public string TotypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public string Used
        {
            // Used is a text flag, not a bool, so an unset value is null rather than false.
            get;
            set;
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        public string UsedName
        {
            get;
            set;
        }
        /// <summary>
        /// 是否上市点： Enable=启用 disable=已关闭
        /// </summary>
        public string IsUpperCounty
        {
            get;
            set;
        }
        /// <summary>
        /// 是否上市点
        /// </summary>
        public string IsUpperCountyName
        {
            get;
            set;
        }
        #endregion
    }
}
