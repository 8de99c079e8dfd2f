/*
 * Attribute placed on enum members to attach display text and a rank, with static lookups that
 * turn an enum value into that text. GetFieldTexts reflects over an enum type once and writes each
 * member's FieldInfo and integer value into the attribute instances it finds. It then caches that
 * array per type. GetFieldText, EnumExtensions and EnumHelper all read through this cache. Until
 * an attribute instance has passed through GetFieldTexts, its field and value stay unset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 枚举描述特性：标在枚举成员上给出显示文本，并提供按枚举读取文本的静态方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public class EnumDescription : Attribute
    {
        /// <summary>
        /// Holds the results of GetFieldTexts per enum type. The same attribute objects are shared
        /// by every later caller, and all access goes through lock(cache).
        /// </summary>
        private static readonly Dictionary<Type, EnumDescription[]> cache = new Dictionary<Type, EnumDescription[]>();

        private readonly string enumDisplayText;
        private readonly int enumRank;
        /// <summary>
        /// fieldInfo and enumValue are filled only by GetFieldTexts. On a freshly constructed
        /// instance fieldInfo is null and enumValue is 0.
        /// </summary>
        private FieldInfo fieldInfo;
        private int enumValue;

        /// <summary>
        /// 描述枚举值
        /// </summary>
        /// <param name="enumDisplayText">显示文本</param>
        public EnumDescription(string enumDisplayText)
            : this(enumDisplayText, 0)
        {
        }

        /// <summary>
        /// 描述枚举值
        /// </summary>
        /// <param name="enumDisplayText">显示文本</param>
        /// <param name="enumRank">排序/分组号</param>
        public EnumDescription(string enumDisplayText, int enumRank)
        {
            this.enumDisplayText = enumDisplayText;
            this.enumRank = enumRank;
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string EnumDisplayText
        {
            get { return enumDisplayText; }
        }

        /// <summary>
        /// 排序/分组号
        /// </summary>
        public int EnumRank
        {
            get { return enumRank; }
        }

        /// <summary>
        /// 枚举值；不在枚举成员上时为构造时的第二个参数
        /// </summary>
        public int EnumValue
        {
            // Before GetFieldTexts has filled fieldInfo, this falls back to the rank: new
            // EnumDescription("x", 3).EnumValue is 3.
            get { return fieldInfo != null ? enumValue : enumRank; }
        }

        /// <summary>
        /// 显示文本（同 EnumDisplayText）
        /// </summary>
        public string Text
        {
            get { return EnumDisplayText; }
        }

        /// <summary>
        /// 枚举值（同 EnumValue）
        /// </summary>
        public int Value
        {
            get { return EnumValue; }
        }

        /// <summary>
        /// 枚举成员名
        /// </summary>
        public string FieldName
        {
            get { return fieldInfo != null ? fieldInfo.Name : null; }
        }

        /// <summary>
        /// 得到枚举值的显示文本，成员没有描述时返回空串
        /// </summary>
        /// <param name="enumValue">枚举值</param>
        public static string GetFieldText(object enumValue)
        {
            if (enumValue == null)
            {
                return string.Empty;
            }
            Type type = enumValue.GetType();
            if (!type.IsEnum)
            {
                return string.Empty;
            }
            // Convert.ToInt32 throws OverflowException for a member whose underlying value is
            // outside the int range. A value with no described member gives the empty string;
            // examples are an undefined number or a Flags combination. When two described members
            // share a value, the first one in the array wins.
            int value = System.Convert.ToInt32(enumValue);
            foreach (EnumDescription description in GetFieldTexts(type))
            {
                if (description.enumValue == value)
                {
                    return description.EnumDisplayText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 得到枚举类型所有带描述的成员，按声明顺序
        /// </summary>
        /// <param name="enumType">枚举类型</param>
        public static EnumDescription[] GetFieldTexts(Type enumType)
        {
            lock (cache)
            {
                EnumDescription[] descriptions;
                if (!cache.TryGetValue(enumType, out descriptions))
                {
                    List<EnumDescription> list = new List<EnumDescription>();
                    // An enum's public static fields are its members; the instance field that
                    // holds the underlying value is not included. Members without the attribute
                    // are skipped, so an enum with none caches an empty array.
                    foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        object[] attributes = field.GetCustomAttributes(typeof(EnumDescription), false);
                        if (attributes.Length == 0)
                        {
                            continue;
                        }
                        EnumDescription description = (EnumDescription)attributes[0];
                        // The attribute object returned by reflection is changed here and then
                        // kept in the cache. This is what later lets EnumValue and FieldName
                        // return the member's data.
                        description.fieldInfo = field;
                        description.enumValue = System.Convert.ToInt32(field.GetValue(null));
                        list.Add(description);
                    }
                    descriptions = list.ToArray();
                    cache[enumType] = descriptions;
                }
                // A shallow copy lets callers reorder or replace entries without touching the
                // cache. The elements themselves are still the shared cached objects.
                return (EnumDescription[])descriptions.Clone();
            }
        }
    }
}
