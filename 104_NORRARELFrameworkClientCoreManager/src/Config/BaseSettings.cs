/*
 * Loads the base client settings file and hands out one shared instance per file path. Instance()
 * and Instance(path) go through a case-insensitive dictionary under a lock. The first request for
 * a path builds and reads the settings, and later requests get that same object. The constants are
 * the keys callers pass to GetString, GetInt or SetValue.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;

namespace NORRAREL.Framework.Client.BaseConfig
{
    /// <summary>
    /// 客户端基础配置：config\BaseSetting.config
    /// </summary>
    public class BaseSettings : Settings
    {
        #region 配置项

        public const string CONFIG_CODE_PUBLICKEY = "CONFIG_CODE_PUBLICKEY";
        public const string CONFIG_USERCENTER_SERVICE_ADDRESS = "CONFIG_USERCENTER_SERVICE_ADDRESS";
        public const string LocalLanguageType = "LocalLanguageType";
        public const string SUPPORTFEE_ON = "SUPPORTFEE_ON";
        public const string SETTING_WB = "SETTING_WB";
        public const string SETTING_BILLINPUTTIMEOUT = "SETTING_BILLINPUTTIMEOUT";
        public const string GIS_SERVICE_ADDRESS = "GIS_SERVICE_ADDRESS";
        public const string GETRECEIVERMSGID = "GETRECEIVERMSGID";
        public const string GETBEFOREDELIVERYID = "GETBEFOREDELIVERYID";
        public const string GETALLSENDERMSGID = "GETALLSENDERMSGID";

        #endregion

        /// <summary>
        /// Keyed by file path with case ignored, so "A.config" and "a.config" share one instance.
        /// The default file is stored under the empty string.
        /// </summary>
        private static readonly Dictionary<string, BaseSettings> instances = new Dictionary<string, BaseSettings>(StringComparer.OrdinalIgnoreCase);

        private BaseSettings(string filePath)
        {
            ConfigName = "BaseSetting";
            // This must be set before Read(), which uses m_filePath whenever it is not null.
            m_filePath = filePath ?? GetFilePath();
            Read();
        }

        /// <summary>
        /// 默认配置文件
        /// </summary>
        public static BaseSettings Instance()
        {
            return Instance(null);
        }

        /// <summary>
        /// 指定配置文件
        /// </summary>
        public static BaseSettings Instance(string filePath)
        {
            lock (instances)
            {
                string key = filePath ?? "";
                BaseSettings settings;
                if (!instances.TryGetValue(key, out settings))
                {
                    settings = new BaseSettings(filePath);
                    instances[key] = settings;
                }
                return settings;
            }
        }
    }
}
