/*
 * Describes one file in an update manifest, which XmlSerializer maps to the ver, path, hashcode
 * and size attributes of its element.
 */
using System;
using System.Xml.Serialization;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 下载文件信息
    /// </summary>
    public class DownloadFileInfo
    {
        /// <summary>
        /// 版本
        /// </summary>
        [XmlAttribute("ver")]
        public string Version { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        [XmlAttribute("path")]
        public string Path { get; set; }

        /// <summary>
        /// 哈希校验
        /// </summary>
        [XmlAttribute("hashcode")]
        public string Hashcode { get; set; }

        /// <summary>
        /// Parsed as a long, so a size attribute that is not an integer makes deserialization
        /// throw.
        /// </summary>
        [XmlAttribute("size")]
        public long Size { get; set; }
    }
}
