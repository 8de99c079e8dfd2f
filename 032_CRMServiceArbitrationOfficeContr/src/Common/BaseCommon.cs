/*
 * Copies or clones objects. CopyEntity builds a new D and gives it the values of the source
 * properties whose names match, while Clone writes an object to memory with DataContractSerializer
 * and reads it back as a separate copy.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace CRM.Service.ArbitrationOffice.Contract.Common
{
    /// <summary>
    /// 公共处理类
    /// </summary>
    public class BaseCommon
    {
        /// <summary>
        /// 根据属性名称进行赋值
        /// </summary>
        /// <typeparam name="D"></typeparam>
        /// <typeparam name="S"></typeparam>
        /// <param name="s"></param>
        /// <returns></returns>
        public static D CopyEntity<D, S>(S s)
        {
            // D must have a public parameterless constructor, or Activator.CreateInstance throws
            // before any copying starts.
            D dTemp = Activator.CreateInstance<D>();
            try
            {
                // The runtime type of s is used, so properties of a derived type are copied too; a
                // null s throws here.
                Type src = s.GetType();
                Type dst = typeof(D);
                PropertyInfo[] pis = src.GetProperties();
                PropertyInfo[] pid = dst.GetProperties();
                foreach (PropertyInfo pi1 in pis)
                {
                    foreach (PropertyInfo pi2 in pid)
                    {
                        // Names must match exactly and with the same case. Property types are not
                        // compared, so a type mismatch makes SetValue throw.
                        if (pi2.Name == pi1.Name)
                        {
                            if (!pi1.CanRead || !pi2.CanWrite)
                                continue;
                            // Values are assigned as they are, so a reference-type property ends
                            // up shared by the source and the copy.
                            pi2.SetValue(dTemp, pi1.GetValue(s, null), null);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return dTemp;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public static T Clone<T>(T RealObject)
        {
            using (Stream objectStream = new MemoryStream())
            {
                // T must be a type that DataContractSerializer can serialize, or WriteObject
                // throws.
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                serializer.WriteObject(objectStream, RealObject);
                // The stream is rewound so that ReadObject starts at the first byte written.
                objectStream.Seek(0, SeekOrigin.Begin);
                return (T)serializer.ReadObject(objectStream);
            }
        }
    }
}
