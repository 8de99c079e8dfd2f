/*
 * Holds one file entry of the update manifest, serialized as the XML attributes ver, path,
 * hashcode and size; the version comparison uses Path and Hashcode.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace C5.Framework.Client.Updater
{
    public class DownloadFileInfo
    {
        [XmlAttribute("ver")]
        public string Version
        {
            get;
            set;
        }
        [XmlAttribute("path")]
        public string Path
        {
            get;
            set;
        }
        [XmlAttribute("hashcode")]
        public string Hashcode
        {
            get;
            set;
        }
        [XmlAttribute("size")]
        public long Size
        {
            get;
            set;
        }
    }
}
