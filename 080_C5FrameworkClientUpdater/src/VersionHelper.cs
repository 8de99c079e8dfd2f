/*
 * Writes and reads objects as XML files with XmlSerializer, where the type argument T selects the
 * serialized type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public class VersionHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Serialiaze<T>(string filePath, object obj)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to an empty namespace stops the xsi and xsd declarations
            // from being written on the root element.
            ns.Add("", "");

            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // FileMode.Create truncates an existing file, and FileShare.ReadWrite lets other
            // handles keep the file open during the write.
            using ( Stream stream = new FileStream(filePath, FileMode.Create
                , FileAccess.Write, FileShare.ReadWrite))
            {
                serializer.Serialize(stream, obj, ns);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T Deserialize<T>(string filePath) where T:class
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // Opening fails if the file does not exist, and malformed XML makes the serializer
            // throw InvalidOperationException.
            using ( Stream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                T retObj = serializer.Deserialize(stream) as T;

                stream.Close();

                return retObj;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> NeedUpdate()
        {
            return null;
        }
    }
}
