/*
 * Filters a semicolon-separated number list down to mobile, landline or 400-style entries.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 电话号码筛选
    /// </summary>
    public static class PhoneMatchHelper
    {
        // 手机 1 开头 11 位；固话可带区号和分机
        private static readonly Regex phoneRegex = new Regex(@"^(1\d{10}|(0\d{2,3}-?)?\d{7,8}(-\d{1,6})?|400-?\d{3}-?\d{4})$");

        /// <summary>
        /// 从以 ';' 分隔的号码中留下有效的电话，仍以 ';' 分隔
        /// </summary>
        public static string VaildPhone(string tel)
        {
            if (string.IsNullOrEmpty(tel))
                return tel;
            // Spaces are removed before matching, so "138 0000 0000" passes as 13800000000.
            // Invalid or blank parts are dropped, and an input with no valid part yields an empty
            // string.
            return string.Join(";", tel.Split(';').Select(t => t.Trim().Replace(" ", "")).Where(t => phoneRegex.IsMatch(t)));
        }
    }
}
