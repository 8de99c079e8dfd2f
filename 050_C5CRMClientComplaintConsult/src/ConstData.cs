using System.Configuration;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 物品详情页面的地址
    /// </summary>
    public static class ConstData
    {
        /// <summary>
        /// 物品详情服务的配置名（ServiceConfigs）
        /// </summary>
        public const string SFInfoServiceHost = "SFInfoServiceHost";

        /// <summary>
        /// 启用新详情页时物品详情服务的地址（appSettings SFInfoTestUrl）
        /// </summary>
        public static readonly string SFINFO_TEST_URL = ConfigurationManager.AppSettings["SFInfoTestUrl"] ?? "";

        /// <summary>
        /// 新详情页地址，后接投诉Id（appSettings SFInfoUrlNew）
        /// </summary>
        public static readonly string SF_INFO_URL_NEW = ConfigurationManager.AppSettings["SFInfoUrlNew"] ?? "";
    }
}
