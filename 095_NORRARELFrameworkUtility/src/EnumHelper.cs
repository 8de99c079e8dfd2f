/*
 * Turns loosely typed values, such as database fields or text, into enum values, and lists an
 * enum's members with their EnumDescription text.
 */
using System;
using System.Collections.Generic;

namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 枚举帮助类
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// 由值（数字、数字串或成员名）得到枚举；空值得到默认成员
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        /// <param name="value">值</param>
        public static T GetEnumByValue<T>(this object value)
        {
            // Both null and DBNull map to default(T), the value 0, even if no member with value 0
            // is declared.
            if (value == null || value == DBNull.Value)
            {
                return default(T);
            }
            if (value is T)
            {
                return (T)value;
            }
            string text = value as string;
            if (text != null)
            {
                int number;
                // Digit text is tried as a number first: " 2 " becomes value 2, with no check that
                // a member 2 exists. Other text is parsed as a member name ignoring case, and an
                // unknown name throws ArgumentException.
                if (int.TryParse(text.Trim(), out number))
                {
                    return (T)Enum.ToObject(typeof(T), number);
                }
                return (T)Enum.Parse(typeof(T), text.Trim(), true);
            }
            // Any other type goes through Convert.ToInt32, so a long 2 or a decimal 2.0 both give
            // value 2. If T is not an enum, Enum.ToObject throws.
            return (T)Enum.ToObject(typeof(T), System.Convert.ToInt32(value));
        }

        /// <summary>
        /// 得到枚举的所有成员
        /// </summary>
        /// <typeparam name="T">枚举类型</typeparam>
        public static List<EnumItem> GetEnumItems<T>()
        {
            List<EnumItem> items = new List<EnumItem>();
            foreach (object value in Enum.GetValues(typeof(T)))
            {
                // Items follow Enum.GetValues order. Text is the empty string for members that
                // carry no EnumDescription.
                items.Add(new EnumItem { Value = value, Text = EnumDescription.GetFieldText(value) });
            }
            return items;
        }
    }

    /// <summary>
    /// 枚举项
    /// </summary>
    public class EnumItem
    {
        /// <summary>
        /// 枚举值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Text { get; set; }
    }
}
