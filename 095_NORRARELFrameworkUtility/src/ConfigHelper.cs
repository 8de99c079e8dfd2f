/*
 * Thin wrapper that reads a single appSettings key from the running program's configuration
 * through ConfigurationManager.
 */
using System.Configuration;

namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 读取程序配置（appSettings）
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 取appSettings中的值，没有时为null
        /// </summary>
        public static string GetString(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
