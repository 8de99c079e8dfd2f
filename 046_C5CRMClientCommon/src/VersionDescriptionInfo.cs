using System.Xml.Serialization;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 版本的描述
    /// </summary>
    public class VersionDescriptionInfo
    {
        /// <summary>
        /// 属于哪个版本
        /// </summary>
        [XmlAttribute("ver")]
        public string Version { get; set; }

        /// <summary>
        /// 描述对应的key
        /// </summary>
        [XmlAttribute("key")]
        public int Key { get; set; }

        /// <summary>
        /// 描述的信息
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
