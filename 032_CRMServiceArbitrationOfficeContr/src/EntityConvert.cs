/*
 * Copies property values between objects by reflection and writes response envelopes as JSON.
 * Convert walks the target type's public properties and asks FindPropertyInfo for a source
 * property: first through ConvertEntityAttribute entries naming the source type, then, if allowed,
 * by equal name. It copies a value only when both property types are identical. ConvertList runs
 * Convert per element, PropertyClone copies writable properties into a new object of the same
 * type, and ConverEntity turns null bool? properties into false. Both response methods take their
 * failure text from ArbitrationOfficeCommonCache.DictionaryRetvalState, keyed by the RetvalState
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using NORRAREL.Framework.Client;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 对象转换
    /// </summary>
    public class EntityConvert
    {
        public static T Convert<T, U>(U item, bool usePropertyName = false)
        {
            // T needs a public parameterless constructor. A null item still returns this fresh
            // default instance.
            T to = Activator.CreateInstance<T>();
            if (item != null)
            {
                Type from = item.GetType();

                PropertyInfo[] toProperties = typeof(T).GetProperties();
                PropertyInfo[] fromProperties = from.GetProperties();
                // 遍历复制属性值
                foreach (PropertyInfo toPropertyInfo in toProperties)
                {
                    // Attribute matching uses the name of the declared type U, while the candidate
                    // properties come from the runtime type of item.
                    PropertyInfo fromPropertyInfo = FindPropertyInfo<U>(toPropertyInfo, fromProperties, usePropertyName);
                    if (null != fromPropertyInfo)
                    {
                        // Types must match exactly: a source int? Age and a target int Age are not
                        // copied, and the target keeps 0.
                        if (fromPropertyInfo.PropertyType == toPropertyInfo.PropertyType)
                        {
                            object value = fromPropertyInfo.GetValue(item, null);
                            if (toPropertyInfo.CanWrite) toPropertyInfo.SetValue(to, value, null);
                        }
                    }
                }
            }
            return to;
        }

        /// <summary>
        /// Calls Convert without usePropertyName, so only properties mapped by
        /// ConvertEntityAttribute are copied. Null or empty input yields an empty list.
        /// </summary>
        public static List<T> ConvertList<T, U>(IList<U> item)
        {
            List<T> to = Activator.CreateInstance<List<T>>();
            if (item != null && item.Count > 0)
            {
                to.AddRange(item.Select(it => Convert<T, U>(it)));
            }
            return to;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object PropertyClone(object obj)
        {
            if (obj == null) return null;

            Type type = obj.GetType();
            // Copies are shallow: reference-typed values are assigned as they are, so the clone
            // and the original share them.
            object newClone = Activator.CreateInstance(type);
            PropertyInfo[] propInfos = type.GetProperties();
            foreach (PropertyInfo propInfo in propInfos)
            {
                object value = propInfo.GetValue(obj, null);
                if (propInfo.CanWrite) propInfo.SetValue(newClone, value, null);
            }
            return newClone;
        }

        protected static PropertyInfo FindPropertyInfo<T>(PropertyInfo pi, PropertyInfo[] pis, bool usePropertyName)
        {
            Type type = typeof(T);
            object[] attrs = pi.GetCustomAttributes(typeof(ConvertEntityAttribute), true);
            PropertyInfo findPi = null;
            // Each matching attribute overwrites findPi, so when several attributes name the same
            // source type the last one decides, even if its name is not found among the source
            // properties.
            for (int i = 0; i < attrs.Length; ++i)
            {
                ConvertEntityAttribute attr = attrs[i] as ConvertEntityAttribute;
                if (attr != null)
                {
                    // Compares with Type.Name, which excludes the namespace.
                    if (attr.TypeName == type.Name) findPi = FindPropertyInfo(attr.Name, pis);
                }
            }
            if (null == findPi && usePropertyName) findPi = FindPropertyInfo(pi.Name, pis);
            return findPi;
        }

        protected static PropertyInfo FindPropertyInfo(string name, PropertyInfo[] pis)
        {
            for (int i = 0; i < pis.Length; ++i)
            {
                // Ordinal, case-sensitive comparison; the first property with that name is
                // returned.
                if (name == pis[i].Name) return pis[i];
            }
            return null;
        }

        /// <summary>
        /// 转换实体，将值为null的bool?属性设为false
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="item"></param>
        public static void ConverEntity<TSource>(TSource item)
        {
            // item must not be null. Its runtime type, not TSource, supplies the properties.
            PropertyInfo[] toProperties = item.GetType().GetProperties();
            foreach (PropertyInfo toPropertyInfo in toProperties)
            {
                if (!toPropertyInfo.PropertyType.IsValueType)
                {
                    continue;
                }
                // bool? and Nullable<bool> are the same type, so only nullable bool properties are
                // reset. Other nullable value types, such as int?, are left as they are.
                if (toPropertyInfo.PropertyType == typeof(bool?) || toPropertyInfo.PropertyType == typeof(Nullable<bool>))
                {
                    if (toPropertyInfo.GetValue(item, null) == null)
                        toPropertyInfo.SetValue(item, false, null);
                }
            }
        }

        public static string SetResponseString(RetvalState type, string extendMsg = null)
        {
            ResponseBase rp = new ResponseBase();
            // The stored text is used as a format string: extendMsg fills a {0} placeholder, and a
            // null extendMsg leaves it empty. A RetvalState value with no entry throws
            // KeyNotFoundException.
            rp.FailMessage = string.Format(ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type], extendMsg);
            rp.RetVal = (int)type;
            ResponseBase rb = rp;
            // Null properties are left out of the indented JSON.
            return JsonConvert.SerializeObject(rb, Formatting.Indented,
                                         new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public static string SetResponseMessageString<T>(RetvalState type, T item) where T : class
        {
            ResponseMessage<T> rp = new ResponseMessage<T>();
            // The text is used as it is, with no placeholder filling, unlike SetResponseString.
            rp.FailMessage = ArbitrationOfficeCommonCache.DictionaryRetvalState[(int)type];
            rp.RetVal = (int)type;
            rp.Source = item;
            ResponseMessage<T> rb = rp;
            return JsonConvert.SerializeObject(rb, Formatting.Indented,
                                         new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }


    /// <summary>
    /// AllowMultiple lets one target property name a different source property for each source
    /// type. TypeName has to be set as a named argument, because the constructor only takes Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public sealed class ConvertEntityAttribute : System.Attribute
    {
        public ConvertEntityAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
        public string TypeName { get; set; }
    }

    /// <summary>
    /// Stores the Type passed to its constructor in ItemType.
    /// </summary>
    public sealed class ConvertClassAttribute : System.Attribute
    {
        public ConvertClassAttribute (Type type)
        {
            this.ItemType = type;
        }

        public Type ItemType { get; set; }
    }
}
