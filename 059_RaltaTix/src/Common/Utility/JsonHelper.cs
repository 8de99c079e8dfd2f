using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Common.Utility
{
    /// <summary>
    /// 系统JSON序列化和反序列化辅助类
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 对象转换为Json字符串
        /// </summary>
        /// <param name="jsonObject">对象</param>
        /// <param name="encoding">Encoding.UTF8</param>
        /// <returns>Json字符串</returns>
        public static string ObjectToJson<T>(object jsonObject, Encoding encoding)
        {
            // Returned as is when the serializer writes nothing, so callers never get null from
            // this method.
            string jsonString = string.Empty;
            DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                // Serializes with the contract of T, not the runtime type, so jsonObject must be
                // assignable to T or WriteObject throws.
                json.WriteObject(stream, jsonObject);
                jsonString = encoding.GetString(stream.ToArray());

            }
            return jsonString;
        }

        /// <summary>
        /// Json文本转对象,泛型方法
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="json">Json文本</param>
        /// <param name="encoding">Encoding.UTF8</param>
        /// <returns>指定类型的对象</returns>
        public static T JsonToObject<T>(string json, Encoding encoding)
        {
            // T needs a public parameterless constructor; this instance is always replaced by the
            // deserialized result.
            T jsonObject = System.Activator.CreateInstance<T>();
            DataContractJsonSerializer dcjs = new DataContractJsonSerializer(typeof(T));
            // The encoding must match the one used when the text was produced. A null, empty or
            // unreadable text gives default(T), null for a class.
            try
            {
                using (MemoryStream stream = new MemoryStream(encoding.GetBytes(json)))
                {
                    jsonObject = (T)dcjs.ReadObject(stream);
                }
            }
            catch (Exception)
            {
                return default(T);
            }
            return jsonObject;
        }
    }
}
