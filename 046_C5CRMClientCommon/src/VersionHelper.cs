/*
 * Reads and writes XmlSerializer-compatible objects from and to XML files through two static
 * generic methods.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace C5.CRM.Client.Common
{
    public class VersionHelper
    {
        /// <summary>
        /// 序列化对象并写到xml文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="obj"></param>
        public static void Serialiaze<T>(string filePath, object obj)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops XmlSerializer from adding the
            // xsi and xsd declarations to the root element.
            ns.Add("", "");
            // The serializer is built for T, so obj must be a T; a different type makes Serialize
            // throw InvalidOperationException.
            XmlSerializer s = new XmlSerializer(typeof(T));
            // FileMode.Create truncates any existing file, and FileShare.ReadWrite lets others
            // keep the file open meanwhile.
            using (Stream stream = new FileStream(filePath, System.IO.FileMode.Create, System.IO.FileAccess.Write, FileShare.ReadWrite))
            {
                s.Serialize(stream, obj, ns);
            }
        }

        /// <summary>
        /// 反序列化对象从xml文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T Deserialize<T>(string filePath) where T : class
        {
            XmlSerializer s = new XmlSerializer(typeof(T));
            using (Stream stream = new FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite))
            {
                // Malformed XML, or a root that doesn't match T, makes Deserialize throw
                // InvalidOperationException; a missing file has already failed at FileStream.
                var obj = s.Deserialize(stream) as T;
                stream.Close();
                return obj;
            }
        }

        public List<string> NeedUpdate()
        {
            return null;
        }
    }
}
