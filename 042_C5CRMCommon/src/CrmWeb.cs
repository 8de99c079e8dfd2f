using System.Configuration;

namespace C5.CRM.Common
{
    /// <summary>
    /// CRM 网页地址配置（appSettings）
    /// </summary>
    public static class CrmWeb
    {
        /// <summary>
        /// 百度地图API地址
        /// </summary>
        public static string CrmBaiDuAddress
        {
            get { return ConfigurationManager.AppSettings["CrmBaiDuAddress"]; }
        }
    }
}
