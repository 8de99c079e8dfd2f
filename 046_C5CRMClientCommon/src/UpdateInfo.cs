using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.CRM.Client.Common
{
    /// <summary>
    ///     xml文件配置
    /// </summary>
    [Serializable]
    public class UpdateInfo
    {
        /// <summary>
        ///     版本号
        /// </summary>
        [XmlAttribute("version")]
        public string Version { get; set; }

        /// <summary>
        ///     文件信息集合
        /// </summary>
        [XmlArray("files")]
        [XmlArrayItem("file")]
        public List<DownloadFileInfo> Files { get; set; }

        /// <summary>
        ///     描述信息集合
        /// </summary>
        [XmlArray("descriptions")]
        [XmlArrayItem("description")]
        public List<VersionDescriptionInfo> Descriptions { get; set; }
    }
}
