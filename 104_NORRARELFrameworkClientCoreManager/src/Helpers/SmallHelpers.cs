/*
 * Collects small independent client utilities: ID and version numbers, string, list and XML
 * conversion, decompression of server payloads, and WinForms input-language, browser and sound
 * calls, plus a few constants. Only VersionNoHelper keeps state, a static counter shared by all
 * threads in the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 版本号：1970 年以来的 100 纳秒数，同一进程内递增
    /// </summary>
    public static class VersionNoHelper
    {
        /// <summary>
        /// Holds the last value handed out; it is read and replaced only through Interlocked in
        /// GetVersionNo100.
        /// </summary>
        private static long last;

        public static long GetVersionNo100()
        {
            // Current UTC time as 100-nanosecond ticks elapsed since the Unix epoch.
            long now = DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks;
            long previous;
            // The compare-exchange loop retries if another thread stored a new value between the
            // read and the write, so concurrent callers never receive the same number.
            do
            {
                previous = Interlocked.Read(ref last);
                // If the clock has not moved past the last value, the result becomes last + 1.
                // With last at 500 and now at 500 the call returns 501, so values strictly
                // increase.
                if (now <= previous)
                    now = previous + 1;
            }
            while (Interlocked.CompareExchange(ref last, now, previous) != previous);
            return now;
        }
    }

    public static class GuidHelper
    {
        /// <summary>
        /// 32 位不带连字符的 Guid
        /// </summary>
        public static string GetGuid()
        {
            // The "N" format gives 32 hex digits without hyphens or braces.
            return Guid.NewGuid().ToString("N");
        }
    }

    public static class ConvertStringToType
    {
        /// <summary>
        /// 时间字符串统一为 yyyy-MM-dd HH:mm:ss，不是时间时原样返回
        /// </summary>
        public static string ToDateTime(string value)
        {
            DateTime time;
            // Parsing uses the current culture; null or unparsable text comes back unchanged.
            return DateTime.TryParse(value, out time) ? time.ToString("yyyy-MM-dd HH:mm:ss") : value;
        }
    }

    public static class ListToDataTable
    {
        /// <summary>
        /// 列表转 DataTable：每个公共属性一列
        /// </summary>
        public static DataTable ToDataTable<T>(IList<T> list)
        {
            var table = new DataTable(typeof(T).Name);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            foreach (PropertyDescriptor property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            // A null list still yields the empty table with all its columns.
            if (list == null)
                return table;
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor property in properties)
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public static class XmlHelper
    {
        public static T XmlDeserializeFromString<T>(string xml)
        {
            // A new XmlSerializer is built on every call, and exceptions from malformed input
            // reach the caller.
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static T XmlDeserializeFromFile<T>(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
    }

    public static class GzipClientHelper
    {
        /// <summary>
        /// 解压服务端（GzipServiceHelper.CompressString）返回的 Base64 字符串：4 字节原文长度之后是 GZip 数据（UTF-8）
        /// </summary>
        public static string DecompressString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Invalid Base64 throws here.
            byte[] bytes = Convert.FromBase64String(value);
            // The first 4 bytes, the original length, are skipped rather than read, and the GZip
            // data starts at offset 4. Input shorter than 4 bytes throws.
            using (var input = new MemoryStream(bytes, 4, bytes.Length - 4))
            using (var gzip = new GZipStream(input, CompressionMode.Decompress))
            using (var reader = new StreamReader(gzip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public static class LanguageHelper
    {
        /// <summary>
        /// 已安装的英文输入法的名称，没有时为空串
        /// </summary>
        public static string GetEnglish()
        {
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
            {
                // Returns the first installed layout whose culture has the two-letter code "en",
                // in installed-list order.
                if (language.Culture.TwoLetterISOLanguageName == "en")
                    return language.LayoutName;
            }
            return string.Empty;
        }
    }

    public static class WebBrowseHelper
    {
        /// <summary>
        /// 在浏览器控件中显示一段 HTML
        /// </summary>
        public static void ShowHtml(WebBrowser browser, string html)
        {
            // Null is shown as an empty page.
            browser.DocumentText = html ?? string.Empty;
        }
    }

    public static class SoundsHelper
    {
        /// <summary>
        /// 播放程序目录下 Sounds\名称.wav，没有时播放系统提示音
        /// </summary>
        public static void PlayChatSound(string name)
        {
            Play(name, System.Media.SystemSounds.Asterisk);
        }

        public static void PlayNotifySound()
        {
            PlayNotifySound("Notify");
        }

        public static void PlayNotifySound(string name)
        {
            Play(name, System.Media.SystemSounds.Exclamation);
        }

        private static void Play(string name, System.Media.SystemSound fallback)
        {
            // Only the file name part of name is used, with its extension replaced: "x/Alert.mp3"
            // looks for Sounds\Alert.wav under the application base directory.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds", Path.GetFileNameWithoutExtension(name ?? string.Empty) + ".wav");
            if (File.Exists(file))
            {
                using (var player = new System.Media.SoundPlayer(file))
                {
                    player.Play();
                }
            }
            else
            {
                // A missing file falls back to the system sound passed in: Asterisk for chat,
                // Exclamation for notify.
                fallback.Play();
            }
        }
    }

    /// <summary>
    /// 提示信息
    /// </summary>
    public static class MessageInfo
    {
        public const string NotSelectCase = "请选择要处理的记录";

        public const string ExportExcelTile = "导出Excel";
    }
}

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 按格式串格式化时间
    /// </summary>
    public class SimpleDateFormat
    {
        private readonly string format;

        public SimpleDateFormat(string format)
        {
            this.format = format;
        }

        public string Format(DateTime time)
        {
            // Uses .NET custom format syntax with the current culture.
            return time.ToString(format);
        }
    }

    /// <summary>
    /// 本地服务配置（ServiceConfigs）中的服务名
    /// </summary>
    public static class LocalServiceNames
    {
        public const string CrmBaseDataService = "CrmBaseDataService";
    }
}
