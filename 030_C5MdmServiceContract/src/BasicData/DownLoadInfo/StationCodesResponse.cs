using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 驻地编码数据下载响应
    /// </summary>
    public class StationCodesResponse
    {
        /// <summary>
        /// 驻地编码列表 CrmCentralizedStationResponse
        /// </summary>
        public List<CrmCentralizedStationResponse> stations { get; set; }
    }

    /// <summary>
    /// 驻地编码数据下载响应
    /// </summary>
    public class NewStationCodesResponse
    {
        /// <summary>
        /// 驻地编码列表
        /// </summary>
        public List<CentralizedStationResp> centralizedList { get; set; }
        /// <summary>
        /// 网点编码列表
        /// </summary>
        public List<CentralizedCustomResp> customerCodeList { get; set; }
    }


    /// <summary>
    /// Station entry of the station download. Every property carries an explicit JsonProperty name,
    /// so C# renames do not change the wire format, but the names in those attributes must match
    /// the upstream JSON exactly, including the spelling "subdempartmentList". Id and CentralizedId
    /// are non-nullable longs, so a missing value deserializes as 0 rather than null.
    /// </summary>
    public class CentralizedStationResp{
        /// <summary>
        /// 驻地ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id")]
        public long Id { get; set; }
        /// <summary>
        /// 驻地归属中转场ID
        /// </summary>
       [Newtonsoft.Json.JsonProperty("centralizedId")]
        public long CentralizedId { get; set; }
        /// <summary>
        /// 驻地归属中转场编码
        /// </summary>
       [Newtonsoft.Json.JsonProperty("centralizedCode")]
        public string CentralizedCode { get; set; }
        /// <summary>
        /// 驻地归属中转场名称
        /// </summary>
       [Newtonsoft.Json.JsonProperty("centralizedName")]
        public string CentralizedName { get; set; }
        /// <summary>
        /// 驻地编码
        /// </summary>
       [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 驻地名称
        /// </summary>
       [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

       /// <summary>
       /// 修改权限
       /// </summary>
       [Newtonsoft.Json.JsonProperty("permissionsList")]
        public List<permissionInfo> PermissionsList { get; set; }
       /// <summary>
       /// 属性字段
       /// </summary>
       [Newtonsoft.Json.JsonProperty("subdempartmentList")]
        public List<subdempartmentInfo> SubdempartmentList { get; set; }
    }

    /// <summary>
    /// 修改授予信息
    /// </summary>
    public class permissionInfo {
        /// <summary>
        /// 授权编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 授权名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("desc")]
        public string Desc { get; set; }
    }

    /// <summary>
    /// 属性授予信息
    /// </summary>
    public class subdempartmentInfo
    {
        /// <summary>
        /// 分部编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 分部名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }
    /// <summary>
    /// Customer entry of the station download. BusinessTypeList reuses permissionInfo, so each
    /// business type arrives as a code/desc pair under the JSON names "code" and "desc"; renaming
    /// permissionInfo properties or their JsonProperty names changes both this list and station
    /// permissions at once.
    /// </summary>
    public class CentralizedCustomResp {
        /// <summary>
        /// 业务类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("businessType")]
        public string BusinessType { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customerCode")]
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customerName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// 维护机构编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("maintenanceOrgCode")]
        public string MaintenanceOrgCode { get; set; }
        /// <summary>
        /// 维护机构名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("maintenanceOrgName")]
        public string MaintenanceOrgName { get; set; }
        /// <summary>
        /// 运营机构
        /// </summary>
        [Newtonsoft.Json.JsonProperty("operateOrg")]
        public string OperateOrg
        {
            // Kept as a plain auto-property; the JSON key is fixed by the attribute above, not by
            // the member name.
            get;
            set;
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productType")]
        public string ProductType { get; set; }
        /// <summary>
        /// 替由网点
        /// </summary>
        [Newtonsoft.Json.JsonProperty("replaceOrgCode")]
        public string ReplaceOrgCode
        {
            // The JSON key "replaceOrgCode" comes from the attribute, so this property can be
            // renamed in C# without affecting deserialization.
            get;
            set;
        }

        /// <summary>
        /// 替由网点名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("replaceOrgName")]
        public string ReplaceOrgName { get; set; }

        /// <summary>
        /// 业务类型集合
        /// </summary>
        [Newtonsoft.Json.JsonProperty("businessTypeList")]
        public List<permissionInfo> BusinessTypeList { get; set; }
    }

    /// <summary>
    /// 网点、驻地关系类
    /// </summary>
    public class NetworkInfo
    {
        /// <summary>
        /// 驻地编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 驻地名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 专线：DIPS/择配：TP
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 上级编码
        /// </summary>
        public string ParentCode
        {
            // ParentCode and Type have no JsonProperty attribute, so Newtonsoft.Json matches them
            // by the member names themselves; renaming either one changes the expected JSON key.
            get;
            set;
        }
    }


    #region 去除count集中国接口
    /// <summary>
    /// 重点客户名称编码
    /// </summary>
    public class CentralizedCustomerInfo {
        /// <summary>
        /// No attributes on these members, so the JSON keys are exactly "kCode" and "kName"; the
        /// lower-case names are part of the contract.
        /// </summary>
        public string kCode { get; set; }
        public string kName { get; set; }
    }

    /// <summary>
    /// 驻地、重点客户的最用修改时间接口
    /// </summary>
    public class AllCentralizedInfo {

        /// <summary>
        /// 所管辖驻地是否存在变化
        /// </summary>
        public bool hasStation { get; set; }
        /// <summary>
        /// 所管辖重点客户是否存在变化
        /// </summary>
        public bool hasCustomer { get; set; }
        /// <summary>
        /// 客户编码名称返回集
        /// </summary>
        public List<CentralizedCustomerInfo> customInfo { get; set; }
        /// <summary>
        /// 驻地编码名称返回集
        /// </summary>
        public List<NetworkInfo> stationInfo { get; set; }

    }
    #endregion
}
