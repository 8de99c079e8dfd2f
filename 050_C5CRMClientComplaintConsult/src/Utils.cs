/*
 * Removes every occurrence of a given substring from text, then trims the surrounding whitespace.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 去掉文本中的指定字符串（如 "&amp;nbsp;"）及首尾空白
        /// </summary>
        public static string ReplaceString(string text, string removeText)
        {
            // Null or empty text yields string.Empty, never null.
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // Trim runs after removal, so whitespace left behind is also stripped, e.g. " a&nbsp;"
            // becomes "a".
            return text.Replace(removeText, string.Empty).Trim();
        }
    }
}
