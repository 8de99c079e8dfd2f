/*
 * Collects the string constants shared by the MDM client: cache keys, system-parameter keys and
 * values, configuration keys, and service paths. Most values are compile-time constants. The two
 * foreign-bill addresses are different: they are read from system parameters on each access.
 * MdmConfiger reads appSettings directly.
 */
using C5.Common.Client;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 主数据客户端常量（缓存键、系统参数键）
    /// </summary>
    public static class MdmConstants
    {
        /// <summary>寄件客户缓存键</summary>
        public const string CacheKeySendCustomers = "SendCustomers";
        /// <summary>国际客户缓存键</summary>
        public const string CacheKeyForeignCus = "ForeignCustomers";
        /// <summary>客户资料上传方式（系统参数）</summary>
        public const string MdmConstantsCustomerSettingUploadMethod = "CustomerUploadMethod";
        /// <summary>上传方式：服务端</summary>
        public const string MdmConstantsCustomerSettingUploadMethodService = "Service";
        /// <summary>上传方式：客户端（先存本地）</summary>
        public const string MdmConstantsCustomerSettingUploadMethodClient = "Client";
        /// <summary>客户端与集成的所属模块</summary>
        public const string ClientAndIntegrationType = "1',2','3',4";
        /// <summary>基础资料服务地址配置键</summary>
        public const string MdmServiceUrl = BaseRegularSettingKeys.MdmBasicDataService;
    }

    /// <summary>
    /// 主数据名称
    /// </summary>
    public static class Resource
    {
        /// <summary>问题大类：无单理赔</summary>
        public const string ComplaintCategoryWithoutWaybill = "无单理赔";
    }

    /// <summary>
    /// 自动补全数据行的列名（网点）
    /// </summary>
    public static class AutoCompleteDataProperty
    {
        /// <summary>网点编码</summary>
        public const string STATION_CODE = "CODE";
        /// <summary>网点名称</summary>
        public const string STATION_NAME = "NAME";
    }

    /// <summary>
    /// 网点自动补全（InitStationAutoComplete）数据行的列名
    /// </summary>
    public static class MdmHRColumns
    {
        /// <summary>网点名称</summary>
        public const string StationName = "NAME";
        /// <summary>网点编码</summary>
        public const string StationId = "CODE";
        /// <summary>网点类型</summary>
        public const string StationType = "TYPE";
    }

    /// <summary>
    /// 基础资料下载地址（相对 ServiceUrlConstants.BASE_URL）
    /// </summary>
    public static class BasicDataUrlConstant
    {
        /// <summary>
        /// All of these paths share the /mdmClientService prefix, so a change to the service's
        /// route prefix means editing each line.
        /// </summary>
        public const string VersionUrl = "/mdmClientService/getServiceVersions";
        public const string ExpressUrl = "/mdmClientService/getExpressContentInfo";
        public const string EffectiveTypeUrl = "/mdmClientService/getEffectiveTypeInfo";
        public const string CustomerUrl = "/mdmClientService/getCustomerInfo";
        public const string EmpOrgUrl = "/mdmClientService/getEmployeeOrgInfo";
        public const string ScanRuleUrl = "/mdmClientService/getScanRuleInfo";
        public const string DictUrl = "/mdmClientService/getDictInfo";
        public const string DistrictUrl = "/mdmClientService/getDistrictInfo";
        public const string OrganizationUrl = "/mdmClientService/getOrganizationInfo";

        /// <summary>境外正常明细单（完整地址，系统参数 ForeignGetAllUrl）</summary>
        public static string ForeignGetAll
        {
            // Read on every access without caching, so a changed system parameter takes effect on
            // the next read. Unlike the constants above, the value is a complete address.
            get { return SystemData.GetStringValue("ForeignGetAllUrl"); }
        }

        /// <summary>境外异常明细单（完整地址，系统参数 ForeignAbnormalGetAllUrl）</summary>
        public static string ForeignAbnormalGetAll
        {
            get { return SystemData.GetStringValue("ForeignAbnormalGetAllUrl"); }
        }
    }

    /// <summary>
    /// 服务地址配置键（BaseRegularSettings）
    /// </summary>
    public static class ServiceUrlConstants
    {
        /// <summary>
        /// This holds the same key as MdmConstants.MdmServiceUrl, so both names refer to one
        /// setting.
        /// </summary>
        public const string BASE_URL = BaseRegularSettingKeys.MdmBasicDataService;
        /// <summary>
        /// Unlike BASE_URL, this key is a literal and is not taken from BaseRegularSettingKeys.
        /// </summary>
        public const string BASE_DICTURL = "MdmDictService";
    }

    /// <summary>
    /// 客户资料下载方式
    /// </summary>
    public static class CusSettingsConstants
    {
        /// <summary>下载客户资料方式（参数键）</summary>
        public const string DOWNLOAD_CUSTOMER = "DownloadCustomer";
        /// <summary>不下载</summary>
        public const string NO_DOWN = "0";
        /// <summary>按版本增量下载</summary>
        public const string AUTO_REDUCE_VERSIONS = "1";
        /// <summary>下载全部</summary>
        public const string DOWNLOAD_ALL = "2";
    }

    /// <summary>
    /// 客户资料上传
    /// </summary>
    public static class CustomerConstants
    {
        /// <summary>
        /// Uses the same /mdmClientService prefix as the download paths.
        /// </summary>
        public const string UPLOAD_URL = "/mdmClientService/uploadCustomerInfo";
        /// <summary>全量上传</summary>
        public const string UPLOAD_ALL = "0";
        /// <summary>上传修改【CPU卡】</summary>
        public const string UPLOAD_CHANGE = "1";
        /// <summary>上传新增【UB卡】</summary>
        public const string UPLOAD_RENEW = "2";
    }

    /// <summary>
    /// 系统参数取值
    /// </summary>
    public static class BaseSysSettingsConstants
    {
        /// <summary>
        /// These are stored as single uppercase letters.
        /// </summary>
        public const string YES = "Y";
        public const string NO = "N";
    }

    /// <summary>
    /// 主数据客户端配置（appSettings）
    /// </summary>
    public class MdmConfiger
    {
        /// <summary>
        /// Created during type initialization. The class holds no state, so this instance behaves
        /// the same as any other.
        /// </summary>
        public static readonly MdmConfiger Instance = new MdmConfiger();

        public string GetString(string key)
        {
            // The AppSettings indexer returns null for a missing key rather than throwing.
            return System.Configuration.ConfigurationManager.AppSettings[key];
        }
    }
}
