/*
 * Data classes mapped by XmlSerializer attributes onto an update manifest that holds a version
 * string, the files to download and numbered version notes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.Framework.Client.Updater
{
    /// <summary>
    /// 版本升级说明
    /// </summary>
    public class VersionDescriptionInfo
    {
        /// <summary>
        /// 版本号
        /// </summary>
        [XmlAttribute("ver")]
        public string Version { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        [XmlAttribute("key")]
        public int Key { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [XmlText()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Maps to an element with a version attribute, a files wrapper holding file elements and a
    /// descriptions wrapper holding description elements. Each description element carries ver and
    /// key attributes, with its note as the element text. XmlSerializer matches these names
    /// case-sensitively.
    /// </summary>
    [Serializable]
    public class UpdateInfo
    {
        /// <summary>
        /// 版本号
        /// </summary>
        [XmlAttribute("version")]
        public string Version { get; set; }

        /// <summary>
        /// 文件列表
        /// </summary>
        [XmlArray("files")]
        [XmlArrayItem("file")]
        public List<DownloadFileInfo> Files { get; set; }


        /// <summary>
        /// 更新描述
        /// </summary>
        [XmlArray("descriptions")]
        [XmlArrayItem("description")]
        public List<VersionDescriptionInfo> Descriptions { get; set; }
    }
}
