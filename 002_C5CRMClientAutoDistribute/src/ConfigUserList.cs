/*
 * Gives the shape XmlSerializer maps a handler configuration document onto: a Root element holding
 * User entries, each with a complaint type name and its AcceptUserInfo handlers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// 支持按投诉类型配置处理人信息
    /// </summary>
    public class ConfigUserInfo
    {
        /// <summary>
        /// The XML nests each handler as an AcceptUserInfo element inside an AcceptUserInfos
        /// wrapper.
        /// </summary>
        [XmlArray("AcceptUserInfos"), XmlArrayItem("AcceptUserInfo")]
        public List<ConfigUserMemberInfo> AcceptUserInfos { get; set; }
        public string ComplainTypeName { get; set; }
    }

    /// <summary>
    /// 配置的处理人
    /// </summary>
    public class ConfigUserMemberInfo
    {
        public string ComplainTypeCode { get; set; }
        public string AcceptUserCode { get; set; }
        public string AcceptUserName { get; set; }
        public string AcceptStationCode { get; set; }
        public string AcceptStationName { get; set; }
    }

    /// <summary>
    /// The document element must be named Root.
    /// </summary>
    [XmlRoot("Root")]
    public class ConfigUserRootInfo
    {
        [XmlArray("Users"), XmlArrayItem("User")]
        public List<ConfigUserInfo> Users { get; set; }
    }

}
