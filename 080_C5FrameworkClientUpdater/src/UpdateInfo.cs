/*
 * Maps an XML document with a version attribute, a files list of file elements and a descriptions
 * list of description elements. VersionHelper can write or read it with XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    [Serializable]
    public class UpdateInfo
    {
        [XmlAttribute("version")]
        public string Version{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{ return _version;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _version = value;}
        }
        private string _version;

        /// <summary>
        /// If the files element is absent, the setter is never called and Files stays null rather
        /// than empty.
        /// </summary>
        [XmlArray("files")]
        [XmlArrayItem("file")]
        public List<DownloadFileInfo> Files
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _files; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _files = value; }
        }
        private List<DownloadFileInfo> _files;

        [XmlArray("descriptions")]
        [XmlArrayItem("description")]
        public List<VersionDescriptionInfo> Descriptions { get; set; }

    }
}
