/*
 * Loads the updater settings once, in the static constructor, and exposes them as public static
 * fields. If any step fails, whether a missing key, a number or boolean that will not parse, or an
 * unreadable file, the error surfaces as TypeInitializationException, and the type stays unusable
 * for the rest of the process.
 */
namespace C5.Framework.Client.Updater
{
    using System.Configuration;
    using System.IO;

    /// <summary>
    /// 更新程序配置：程序目录下 update.exe.config 的 appSettings。
    /// 第一次读取任一项时加载，配置文件有误或缺少配置项时抛出异常。
    /// </summary>
    public static class Config
    {
        public static string AppName;               // 应用名称（界面显示）
        public static string AppPath;               // 应用程序目录（相对于程序目录）
        public static string StationId;             // 站点编号
        public static string DownloadUrl;           // 更新服务地址（电信）
        public static string UnicomDownloadUrl;     // 更新服务地址（联通）
        public static string TempPath;              // 下载临时目录
        public static string UpdateConfigFileName;  // 版本文件名
        public static int DownloadTimout;           // 下载超时（毫秒）
        public static bool Compress;                // 是否压缩下载
        public static bool SilentSetup;             // 静默安装
        public static bool ShowDescription;         // 显示补丁说明
        public static string ProcessName;           // 主程序进程名

        static Config()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = Path.Combine(FileHelper.ApplicationRootPath, "update.exe.config");
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;

            AppName = Read(settings, "AppName");
            // A relative AppPath is resolved against the root and normalised, e.g. root C:\Upd
            // with ..\App gives C:\App.
            AppPath = Path.GetFullPath(Path.Combine(FileHelper.ApplicationRootPath, Read(settings, "AppPath")));
            StationId = Read(settings, "StationId");
            DownloadUrl = Read(settings, "DownloadUrl");
            UnicomDownloadUrl = Read(settings, "UnicomDownloadUrl");
            UpdateConfigFileName = Read(settings, "UpdateConfigFileName");
            // Parsed with int.Parse and bool.Parse, so values must be plain, such as 30000 or
            // true/false; bool.Parse ignores letter case but rejects 1 and 0.
            DownloadTimout = int.Parse(Read(settings, "DownloadTimout"));
            Compress = bool.Parse(Read(settings, "Compress"));
            SilentSetup = bool.Parse(Read(settings, "SilentSetup"));
            ShowDescription = bool.Parse(Read(settings, "ShowDescription"));
            ProcessName = Read(settings, "ProcessName");
            // Not read from the file; the temp folder comes from FileHelper.
            TempPath = FileHelper.GetTempDirectoryPath();
        }

        private static string Read(KeyValueConfigurationCollection settings, string key)
        {
            KeyValueConfigurationElement element = settings[key];
            // An empty value is accepted; only an absent key throws.
            if (element == null)
            {
                throw new ConfigurationErrorsException("update.exe.config 未配置 " + key);
            }
            return element.Value;
        }
    }
}
