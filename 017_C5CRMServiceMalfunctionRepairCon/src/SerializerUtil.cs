/*
 * Converts objects of a reference type T to and from text in one of three formats chosen by
 * SerializeType: JSON through Newtonsoft.Json, XML through XmlSerializer, or binary through
 * BinaryFormatter carried as Base64. Only Serialize and Deserialize are public; each switches on
 * the format and calls the matching private method. Failures are handled per format: XML reading
 * returns null on any error, JSON errors are rethrown with the message prefixed, and binary
 * reading admits only types that RestrictedTypeBinder passes.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Newtonsoft.Json;

namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 序列化工具类
    /// </summary>
    public sealed class SerializerUtil<T> where T : class
    {
        #region XML序列化&反序列化
        /// <summary>
        /// XML序列化
        /// </summary>
        /// <param name="obj"></param>
        static string XmlSerializer(T obj)
        {
            //创建一个内存流，将XML序列化结果不落地存储
            MemoryStream stream = new MemoryStream();

            //创建序列化对象
            var xmlserializer = new XmlSerializer(typeof(T));
            // Any serialization failure is replaced by a new InvalidOperationException that
            // carries neither the original message nor the original exception.
            try
            {
                //将对象序列化为XML格式
                xmlserializer.Serialize(stream, obj);
            }
            catch (InvalidOperationException)
            {
                throw new InvalidOperationException();
            }

            // Rewinds the stream written by Serialize so the reader returns the whole document
            // from its start.
            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);
            //把XML结果输出
            string outputXml = reader.ReadToEnd();
            reader.Dispose();
            stream.Dispose();
            return outputXml;
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="xml"></param>
        static T XmlDeserialize(string xml)
        {
            // The reader skips DTDs and resolves no external resources; any failure, including
            // malformed XML, yields null instead of an exception.
            try
            {
                //将XML字符串读入流
                using (System.IO.StringReader reader = new System.IO.StringReader(xml))
                using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    //创建序列化对象
                    var xmlserializer = new XmlSerializer(typeof(T));
                    //将XML反序列化为对象
                    return (T)xmlserializer.Deserialize(xmlReader);
                }

            }
            catch (Exception)
            {
                return default(T);
            }
        }
        #endregion

        #region Json序列化&反序列化
        /// <summary>
        /// Json序列化
        /// </summary>
        /// <param name="obj"></param>
        static string JsonSerializer(T obj)
        {
            try
            {
                // Formatting.None gives single-line output, and NullValueHandling.Ignore leaves
                // null-valued properties out of the JSON.
                return JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.None, new JsonSerializerSettings()
                {
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                });
            }
            catch (Exception e)
            {
                // The new exception carries the original message in its text and passes on the
                // original's inner exception, not the original itself, as its cause.
                throw new Exception(string.Format("Json序列化异常:{0}", e.Message), e.InnerException);
            }
        }
        /// <summary>
        /// Json反序列化
        /// </summary>
        /// <param name="json"></param>
        static T JsonDeserialize(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception e)
            {
                // Same wrapping as JsonSerializer: the message is prefixed and the original's
                // inner exception is passed on.
                throw new Exception(string.Format("Json反序列化异常:{0}", e.Message), e.InnerException);
            }
        }
        #endregion

        #region 二进制序列化&反序列化


        /// <summary>
        /// 二进制序列化
        /// </summary>
        /// <param name="obj"></param>
        static byte[] BinarySerialize(T obj)
        {
            // A null object yields null instead of a byte array.
            if (obj == null)
            {
                return null;
            }
            var ms = new MemoryStream();
            var formatter = new BinaryFormatter();
            formatter.Serialize(ms, obj);
            // Rewinds and copies exactly ms.Length bytes, the full serialized payload, into a new
            // array.
            ms.Position = 0;
            var reBytes = new byte[ms.Length];
            ms.Read(reBytes, 0, reBytes.Length);
            ms.Close();
            return reBytes;
        }

        /// <summary>
        /// 二进制反序列化
        /// </summary>
        /// <param name="pBytes"></param>
        static T BinaryDeserialize(byte[] pBytes)
        {
            T result = default(T);
            // Null input gives null, the default for a reference type T.
            if (pBytes == null)
            {
                return result;
            }
            var ms = new MemoryStream(pBytes);
            ms.Position = 0;
            var formatter = new BinaryFormatter();
            // The binder requires each type named in the payload to pass IsAllowed; any other type
            // stops deserialization with a SerializationException.
            formatter.Binder = new RestrictedTypeBinder();
            result = (T)formatter.Deserialize(ms);
            ms.Close();
            return result;
        }

        /// <summary>
        /// 只允许反序列化目标类型所在程序集及基础类型
        /// </summary>
        private sealed class RestrictedTypeBinder : SerializationBinder
        {
            /// <summary>
            /// Only these exact namespaces count; nested namespaces do not match, because IsAllowed
            /// compares Namespace by equality.
            /// </summary>
            private static readonly string[] AllowedSystemNamespaces = { "System", "System.Collections", "System.Collections.Generic", "System.Globalization" };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name without throwing; a name that does not
                // resolve gives null and is rejected below, like a disallowed type.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new SerializationException(string.Format("Type not allowed: {0}", typeName));
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type, so int[] passes because Int32 sits in
                // the core library's System namespace.
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                if (typeof(Delegate).IsAssignableFrom(type))
                {
                    return false;
                }
                // Every generic argument must pass before the open definition is checked; for
                // example, List<string> passes because String is in System and List`1 is in
                // System.Collections.Generic of the core library.
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                    type = type.GetGenericTypeDefinition();
                }
                // Any type defined in T's own assembly is accepted without the namespace check.
                if (type.Assembly == typeof(T).Assembly)
                {
                    return true;
                }
                // Other types must come from the assembly that defines object, lie in a listed
                // namespace, and not be DelegateSerializationHolder, the type used to serialize
                // delegates.
                return type.Assembly == typeof(object).Assembly
                    && type.FullName != "System.DelegateSerializationHolder"
                    && Array.IndexOf(AllowedSystemNamespaces, type.Namespace) >= 0;
            }
        }

        #endregion

        /// <summary>
        /// 序列化：将对象序列化为Json、Xml例存储
        /// </summary>
        /// <param name="obj">需要序列化的对象</param>
        /// <param name="serializeType">选择序列化方式：Json、Xml例</param>
        public static string Serialize(T obj, SerializeType serializeType = SerializeType.Json)
        {
            string result = null;
            // A SerializeType with no matching case leaves result null.
            switch (serializeType)
            {
                case SerializeType.Json:
                    result = JsonSerializer(obj);
                    break;
                case SerializeType.Xml:
                    result = XmlSerializer(obj);
                    break;
                case SerializeType.Binary:
                    // Binary output is Base64-encoded so it fits the string return type.
                    result = System.Convert.ToBase64String(BinarySerialize(obj));
                    break;
            }
            return result;
        }

        /// <summary>
        /// 将序列化后的Json、Xml字符串反序列成对象
        /// </summary>
        /// <param name="str">JSON、Xml格式字符串</param>
        /// <param name="serializeType">选择序列化方式：Json、Xml例</param>
        public static T Deserialize(string str, SerializeType serializeType = SerializeType.Json)
        {
            T result = default(T);
            // A SerializeType with no matching case returns null; the Binary case expects Base64
            // text as produced by Serialize.
            switch (serializeType)
            {
                case SerializeType.Json:
                    result = JsonDeserialize(str);
                    break;
                case SerializeType.Xml:
                    result = XmlDeserialize(str);
                    break;
                case SerializeType.Binary:
                    result = BinaryDeserialize(System.Convert.FromBase64String(str));
                    break;
            }
            return result;
        }
    }
}
