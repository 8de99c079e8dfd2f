/*
 * Offers two static input checks: a whitelist test for code-like strings and a blacklist test
 * against a fixed set of special characters in a text editor. The whitelist test is used by
 * Validation.CodeValidation to split legal codes from illegal ones.
 */
using System;
using DevExpress.XtraEditors;

namespace Midero.Client.Common
{
    /// <summary>
    /// 输入检查
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// 不能出现在输入中的特殊字符
        /// </summary>
        private static readonly char[] SpecialChars = { '\'', '"', '<', '>', '\\', '&', '%', ';' };

        /// <summary>
        /// 只含汉字、数字、字母和“-”时为合法（空串合法，null 不合法）
        /// </summary>
        public static bool IsLegalNumber(string str)
        {
            if (str == null)
            {
                return false;
            }
            foreach (char c in str)
            {
                // This range is the CJK Unified Ideographs block, so CJK punctuation and
                // full-width letters fall outside it.
                bool chinese = c >= '\u4e00' && c <= '\u9fff';
                // Letters and digits are ASCII only, so "AB-12" and "单号1" pass while "A_1" or a
                // full-width "１" fails.
                if (!chinese && !(c >= '0' && c <= '9') && !(c >= 'a' && c <= 'z') && !(c >= 'A' && c <= 'Z') && c != '-')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 文本框内容不含特殊字符时返回 true
        /// </summary>
        public static bool CheckCharacter(TextEdit textEdit)
        {
            return textEdit.Text.IndexOfAny(SpecialChars) < 0;
        }
    }
}
