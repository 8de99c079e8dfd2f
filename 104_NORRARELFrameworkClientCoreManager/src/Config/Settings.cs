/*
 * Keeps key/value settings for one XML file in memory and writes them back. Read rebuilds the
 * dictionary from the default rows, then lets each add element in the file override them.
 * GetString and GetInt read the dictionary, while SetValue and SetDefaultValue change it and at
 * once rewrite the whole file through Write. Subclasses set ConfigName, and optionally m_filePath
 * and m_defaultValues, before calling Read. Every member locks the same dictionary, and Monitor is
 * reentrant, so SetValue can call Write while already holding the lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 本地配置文件：程序目录 config\配置名.config，&lt;settings&gt;&lt;add key="" value="" /&gt;&lt;/settings&gt;
    /// 子类设定 ConfigName、m_defaultValues、m_filePath 后调用 Read()
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        protected string m_filePath;

        /// <summary>
        /// 默认值：{ key, value } 行
        /// </summary>
        protected string[,] m_defaultValues;

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        private static Settings instance;

        /// <summary>
        /// 通用配置：config\Settings.config
        /// </summary>
        public static Settings Instance()
        {
            lock (typeof(Settings))
            {
                if (instance == null)
                {
                    instance = new Settings { ConfigName = "Settings" };
                    instance.Read();
                }
                return instance;
            }
        }

        /// <summary>
        /// 配置名称
        /// </summary>
        public string ConfigName { get; set; }

        /// <summary>
        /// 配置文件路径：程序目录 config\配置名.config
        /// </summary>
        public string GetFilePath()
        {
            return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config"), ConfigName + ".config");
        }

        /// <summary>
        /// 读取配置：先取默认值，再用文件中的值覆盖
        /// </summary>
        public void Read()
        {
            // Example: defaults {A,1},{B,2} with a file holding A=5 end as A=5, B=2. A missing
            // file leaves only the defaults, and a malformed one makes Load throw after the
            // defaults are already in place.
            lock (values)
            {
                values.Clear();
                if (m_defaultValues != null)
                {
                    for (int i = 0; i < m_defaultValues.GetLength(0); i++)
                        values[m_defaultValues[i, 0]] = m_defaultValues[i, 1];
                }
                string path = m_filePath ?? GetFilePath();
                if (!File.Exists(path))
                    return;
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // Only direct add children of the root are read. An element without a key
                // attribute is stored under the empty key, and a later duplicate key overwrites an
                // earlier one.
                foreach (XmlElement node in doc.DocumentElement.SelectNodes("add"))
                    values[node.GetAttribute("key")] = node.GetAttribute("value");
            }
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public void Write()
        {
            lock (values)
            {
                string path = m_filePath ?? GetFilePath();
                // Creates the config folder when needed, so saving works even before the folder
                // exists.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement root = doc.CreateElement("settings");
                doc.AppendChild(root);
                // Every value in memory is written, including keys that came only from defaults,
                // and the file is replaced rather than merged.
                foreach (KeyValuePair<string, string> pair in values)
                {
                    XmlElement node = doc.CreateElement("add");
                    node.SetAttribute("key", pair.Key);
                    node.SetAttribute("value", pair.Value);
                    root.AppendChild(node);
                }
                doc.Save(path);
            }
        }

        /// <summary>
        /// 取值，未配置时为空串
        /// </summary>
        public string GetString(string key)
        {
            lock (values)
            {
                string value;
                // A null key and a missing key both give the empty string, never null.
                return key != null && values.TryGetValue(key, out value) ? value : string.Empty;
            }
        }

        /// <summary>
        /// 取整数值，未配置或不是整数时为 0
        /// </summary>
        public int GetInt(string key)
        {
            int value;
            // Example: "42" gives 42, while "", "4.2" or "12a" give 0, so a stored 0 cannot be
            // told apart from a missing value.
            return int.TryParse(GetString(key), out value) ? value : 0;
        }

        /// <summary>
        /// 把这些配置项恢复为默认值并保存
        /// </summary>
        public void SetDefaultValue(string[] keys)
        {
            lock (values)
            {
                for (int i = 0; m_defaultValues != null && i < m_defaultValues.GetLength(0); i++)
                {
                    // Keys with no default row are left unchanged, but the file is still
                    // rewritten.
                    if (Array.IndexOf(keys, m_defaultValues[i, 0]) >= 0)
                        values[m_defaultValues[i, 0]] = m_defaultValues[i, 1];
                }
                Write();
            }
        }

        /// <summary>
        /// 设值并保存
        /// </summary>
        public void SetValue(string key, object value)
        {
            lock (values)
            {
                values[key] = value == null ? string.Empty : value.ToString();
                Write();
            }
        }
    }
}
