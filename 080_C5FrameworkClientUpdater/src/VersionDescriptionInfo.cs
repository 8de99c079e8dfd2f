/*
 * Maps one description element: the attributes ver and key become Version and Key, and the
 * element's text content becomes Value.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public class VersionDescriptionInfo
    {
        [XmlAttribute("ver")]
        public string Version {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _version = value; }
        }
        private string _version;

        [XmlAttribute("key")]
        public int Key {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _key; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _key = value; }
        }
        private int _key;

        [XmlText]
        public string Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _value = value; }
        }
        private string _value;
    }
}
