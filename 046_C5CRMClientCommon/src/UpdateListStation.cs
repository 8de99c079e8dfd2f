/*
 * Maps an XML document whose Root element holds a Groups list of versionRow entries. Each entry
 * gives a version number, station code and user code as child elements, so VersionHelper's generic
 * methods can read or write it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 升级文件描述
    /// </summary>
    public class UpdateListStation
    {
        [XmlElement(ElementName = "updateVersionNo")]
        public string UpdateVersionNo { get; set; }

        [XmlElement(ElementName = "updateStationCode")]
        public string UpdateStationCode { get; set; }

        [XmlElement(ElementName = "updateUserCode")]
        public string UpdateUserCode { get; set; }
    }


    /// <summary>
    ///     xml文件配置
    /// </summary>
    [XmlRoot("Root")]
    public class UpdateStationXml
    {
        /// <summary>
        ///     修改指定站点的升级文件描述集合
        /// </summary>
        [XmlArray("Groups")]
        [XmlArrayItem("versionRow")]
        public List<UpdateListStation> VersionRows { get; set; }
    }

}
