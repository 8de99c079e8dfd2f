/*
 * Maps between an enum's integer values and the display texts that EnumDescription.GetFieldTexts
 * reports for the type T, in either direction, by scanning that array linearly.
 */
using NORRAREL.Framework.Utility;
using C5.Common;
namespace C5.CRM.Common
{
    /// <summary>
    /// 枚举显示帮助类，根据枚举类型及枚举值得到枚举文本
    /// </summary>
    public static class EnumDisplayHelper
    {
        /// <summary>
        /// 根据枚举类型及枚举值得到枚举文本
        /// </summary>
        /// <typeparam name="T">枚举类型名</typeparam>
        /// <param name="enumValue">枚举值</param>
        /// <returns></returns>
        public static string GetEnumDisplayText<T>(this int? enumValue)
        {
            EnumDescription[] descs = EnumDescription.GetFieldTexts(typeof(T));
            foreach (EnumDescription desc in descs)
            {
                // This is a lifted comparison, so a null enumValue equals no entry and falls
                // through to the empty string.
                if (enumValue == desc.EnumValue)
                {
                    return desc.EnumDisplayText;
                }
            }

            return "";
        }

        /// <summary>
        /// 根据枚举类型及枚举值得到枚举文本
        /// </summary>
        public static string GetEnumDisplayText<T>(this int enumValue)
        {
            // The int is widened to int? so that both overloads share one scan.
            return GetEnumDisplayText<T>((int?)enumValue);
        }


        public static int GetEnumValueByDisplayText<T>(string enumDisplayText)
        {
            EnumDescription[] descs = EnumDescription.GetFieldTexts(typeof(T));
            foreach (EnumDescription desc in descs)
            {
                // This is an exact ordinal string match, and when texts repeat, the first matching
                // entry in GetFieldTexts order wins.
                if (enumDisplayText == desc.EnumDisplayText)
                {
                    return desc.EnumValue;
                }
            }

            // Returned when no entry's text matches.
            return 999;
        }

    }
}
