/*
 * XmlSerializer mappings for a list of update rows, each naming a version number, a station code
 * and a user code.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace C5.Framework.Client.Updater
{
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
    /// Expects a Root element whose Groups child wraps one versionRow element per
    /// UpdateListStation.
    /// </summary>
    [XmlRoot("Root")]
    public class UpdateStationXml
    {
        [XmlArray("Groups")]
        [XmlArrayItem("versionRow")]
        public List<UpdateListStation> VersionRows { get; set; }

    }
}
