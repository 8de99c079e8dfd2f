/*
 * Formats dates into fixed text patterns, checks strings with regular expressions and parsing, and
 * generates order numbers. Most checks trim their input and treat null or empty as failing.
 * IsUsableJson and IsUsableName share FindChars, which returns the offending characters rather
 * than a flag. The only state is orderSequence, a counter shared across threads through
 * Interlocked.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 常用的格式化与校验
    /// </summary>
    public static class UtilityHelper
    {
        /// <summary>
        /// Incremented by GetOrderNo; only its value modulo 1000 is used.
        /// </summary>
        private static int orderSequence;

        #region 时间格式

        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string FormatTime(this DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string FormatDate(DateTime time)
        {
            return time.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 当天开始：yyyy-MM-dd 00:00:00
        /// </summary>
        public static string FormatBeginTime(DateTime time)
        {
            // The zeros and nines in these patterns are literal text, so only the date part comes
            // from time; ':' is replaced by the culture's time separator.
            return time.ToString("yyyy-MM-dd 00:00:00");
        }

        /// <summary>
        /// 当天结束：yyyy-MM-dd 23:59:59
        /// </summary>
        public static string FormatEndTime(DateTime time)
        {
            return time.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// 当天开始（含毫秒）：yyyy-MM-dd 00:00:00.000
        /// </summary>
        public static string FormatBeginTimeMs(DateTime time)
        {
            return time.ToString("yyyy-MM-dd 00:00:00.000");
        }

        /// <summary>
        /// 当天结束（含毫秒）：yyyy-MM-dd 23:59:59.999
        /// </summary>
        public static string FormatEndTimeMs(DateTime time)
        {
            return time.ToString("yyyy-MM-dd 23:59:59.999");
        }

        /// <summary>
        /// 条件的开始时间（精确到秒，含毫秒）：yyyy-MM-dd HH:mm:ss.000
        /// </summary>
        public static string FormatConditionBeginTimeMs(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss.000");
        }

        /// <summary>
        /// 条件的结束时间（精确到秒，含毫秒）：yyyy-MM-dd HH:mm:ss.999
        /// </summary>
        public static string FormatConditionEndTimeMs(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss.999");
        }

        /// <summary>
        /// 导出文件名用的时间：yyyyMMddHHmmss
        /// </summary>
        public static string FormatExportTime(DateTime time)
        {
            return time.ToString("yyyyMMddHHmmss");
        }

        #endregion

        #region 校验

        /// <summary>
        /// 时间字符串转为 DateTime
        /// </summary>
        public static DateTime ToDateTime(this string value)
        {
            // Convert.ToDateTime returns DateTime.MinValue for null and throws FormatException for
            // text it cannot parse.
            return Convert.ToDateTime(value);
        }

        public static bool IsInt(this string value)
        {
            // Accepts an optional sign followed by digits, after trimming: " +12 " passes and
            // "1.0" fails.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^[+-]?\d+$");
        }

        public static bool IsFloat(string value)
        {
            // Accepts forms such as "3", "-3.", "3.5" and ".5", but not "." or exponents.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^[+-]?(\d+(\.\d*)?|\.\d+)$");
        }

        /// <summary>
        /// 是数值且不为 0
        /// </summary>
        public static bool IsFloatAndNotZero(string value)
        {
            // Parsing uses the invariant culture to match the regex's '.' separator: "0.00" gives
            // false and "-.5" gives true.
            return IsFloat(value) && decimal.Parse(value.Trim(), CultureInfo.InvariantCulture) != 0;
        }

        /// <summary>
        /// 含有汉字
        /// </summary>
        public static bool IsChinese(string value)
        {
            // True when any character lies in the common CJK range, so "abc中" passes.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"[\u4e00-\u9fa5]");
        }

        /// <summary>
        /// 固定电话或手机号
        /// </summary>
        public static bool IsPhone(string value)
        {
            // The landline form is an optional 3–4 digit area code with an optional hyphen, a 7–8
            // digit number, and an optional hyphen with a 1–6 digit extension, for example
            // "010-12345678-123".
            return IsMobilePhone(value) || (!string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^(\d{3,4}-?)?\d{7,8}(-\d{1,6})?$"));
        }

        /// <summary>
        /// 手机号：1 开头的 11 位数字
        /// </summary>
        public static bool IsMobilePhone(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^1\d{10}$");
        }

        public static bool IsEmail(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value.Trim(), @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        public static bool IsDateTime(string value)
        {
            DateTime time;
            return DateTime.TryParse(value, out time);
        }

        /// <summary>
        /// 长度不超过 maxLength
        /// </summary>
        public static bool CheckCharLength(this string value, int maxLength)
        {
            // Null counts as length 0; length is measured in UTF-16 chars.
            return (value ?? string.Empty).Length <= maxLength;
        }

        /// <summary>
        /// 检查会破坏 JSON 报文的字符，返回找到的字符，没有时为 null
        /// </summary>
        public static string IsUsableJson(string value)
        {
            return FindChars(value, "\"\\{}[]");
        }

        /// <summary>
        /// 检查名称中的特殊字符，返回找到的字符，没有时为 null
        /// </summary>
        public static string IsUsableName(string value)
        {
            return FindChars(value, "\"\\'<>&%;|{}[]");
        }

        #endregion

        /// <summary>
        /// 订单号：1010 + 时间 + 序号
        /// </summary>
        public static string GetOrderNo()
        {
            // The counter modulo 1000 gives 0–999, so the 1001st call yields 1. With the "1010"
            // prefix and the 15-digit time, the result is 22 characters.
            int sequence = Interlocked.Increment(ref orderSequence) % 1000;
            return "1010" + DateTime.Now.ToString("yyMMddHHmmssfff") + sequence.ToString("000");
        }

        private static string FindChars(string value, string chars)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            string found = string.Empty;
            foreach (char c in value)
            {
                // Each listed character is reported once, in order of first appearance: "a{b}{"
                // checked against the JSON set gives "{}".
                if (chars.IndexOf(c) >= 0 && found.IndexOf(c) < 0)
                    found += c;
            }
            // No match returns null, as empty input does.
            return found.Length == 0 ? null : found;
        }
    }
}
