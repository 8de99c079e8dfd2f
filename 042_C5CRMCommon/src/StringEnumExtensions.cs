/*
 * Parses text into enum T through case-sensitive Enum.Parse, which throws on null, empty or
 * unknown names.
 */
namespace C5.CRM.Common
{
    /// <summary>
    /// 字符串转枚举
    /// </summary>
    public static class StringEnumExtensions
    {
        /// <summary>
        /// 按名称（或数值文本）取枚举成员
        /// </summary>
        public static T GetEnum<T>(this string value) where T : struct
        {
            return (T)System.Enum.Parse(typeof(T), value);
        }
    }
}
