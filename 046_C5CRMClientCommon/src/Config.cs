/*
 * Loads updater settings into static fields once, on first use of the class. The static
 * constructor makes sure updater.ini exists in the application root by copying it out of an
 * embedded resource when it is missing. It then reads the station code and last login user from
 * config/BaseSetting.config, and the remaining values from the [Updater] section of updater.ini.
 * IniReadValue and IniWriteValue both use the inipath set there, so every read and write goes to
 * that same file.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Common
{
    public static class Config
    {
        /// <summary>
        /// Full path of updater.ini under the application root, shared by every INI read and write
        /// in this class.
        /// </summary>
        public static string inipath;

        public static string NeedLoadUserCode;
        public static string NeedLoadStationId;

        public static string StationId;
        public static string DownloadUrl;
        public static string UnicomDownloadUrl;
        public static string AppPath;
        public static int DownloadTimout;
        public static int DownloadThread;

        public static string UpdateConfigFileName;

        public static string TempPath;
        public static string ProcessName;
        public static string AppName;
        public static bool SilentSetup;//静默安装
        public static bool ShowDescription;//显示补丁说明
        public static bool Compress;//是否压缩包

        static Config()
        {
            // 统一数据来源
            inipath = Path.Combine(FileHelper.ApplicationRootPath, "updater.ini");
            // 如果 updater.ini 文件还没有生成,就释放出来
            try
            {
                // The resource is extracted only when the file is absent, so an existing
                // updater.ini is never overwritten and values written to it are kept.
                if (!File.Exists(inipath))
                {
                    // Any failure during extraction is swallowed by the empty catch, and the reads
                    // below then come back as empty strings.
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("C5.Framework.Client.Updater.updater.ini"))
                    {
                        using (FileStream writer = new FileStream(inipath, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            byte[] buffer = new byte[1024];

                            int len;
                            // Copies in chunks of up to 1024 bytes until Read returns 0 at the end
                            // of the resource, writing exactly len bytes each time.
                            while ((len = stream.Read(buffer, 0, 1024)) > 0)
                            {
                                writer.Write(buffer, 0, len);
                            }

                            writer.Close();
                            stream.Close();
                        }
                    }
                }
            }
            catch
            {
            }

            // Both values come from config/BaseSetting.config, not from updater.ini.
            NeedLoadStationId = ((Settings)BaseSettings.Instance(Path.Combine(FileHelper.ApplicationRootPath, "config/BaseSetting.config"))).GetString("StationCode");
            NeedLoadUserCode = ((Settings)BaseSettings.Instance(Path.Combine(FileHelper.ApplicationRootPath, "config/BaseSetting.config"))).GetString("LastLoginUser");
            //查找配置文件只在程序跟目录
            StationId = IniReadValue("Updater", "StationId");
            // A missing section or key yields "" rather than null, because IniReadValue passes an
            // empty default.
            DownloadUrl = IniReadValue("Updater", "DownloadUrl");
            UnicomDownloadUrl = IniReadValue("Updater", "UnicomDownloadUrl");
            AppPath = FileHelper.ApplicationRootPath;
            UpdateConfigFileName = IniReadValue("Updater", "UpdateConfigFileName");
            TempPath = FileHelper.GetTempDirectoryPath();
            ProcessName = IniReadValue("Updater", "ProcessName");
            AppName = IniReadValue("Updater", "AppName");
        }

        /// <summary>
        /// 写入INI文件
        /// </summary>
        /// <param name="Section">段落</param>
        /// <param name="Key">数据</param>
        /// <param name="Value">值</param>
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            // The Win32 call creates the section and key if they do not exist yet.
            WritePrivateProfileString(Section, Key, Value, inipath);
        }

        /// <summary>
        /// 读出INI文件
        /// </summary>
        /// <param name="Section">段落</param>
        /// <param name="Key">数据</param>
        public static string IniReadValue(string Section, string Key)
        {
            // The buffer holds 500 characters, so a longer value comes back cut to 499 characters
            // plus the terminating null.
            StringBuilder temp = new StringBuilder(500);
            GetPrivateProfileString(Section, Key, "", temp, 500, inipath);
            return temp.ToString();
        }

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal,
          int size, string filePath);
    }
}
