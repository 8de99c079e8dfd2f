/*
 * Validates form input for phones, strings and numbers, returning true on success and setting
 * message to a prompt on failure. message is left unchanged when validation passes. The required
 * variants reject null, empty or whitespace-only text and then pass to the CanEmpty variants,
 * which use UtilityHelper for the actual checks.
 */
namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 输入校验，不通过时由 message 给出提示
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// 电话必填，且为固话或手机号
        /// </summary>
        public static bool ValidateTel(string text, ref string message)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                message = "电话号码不能为空";
                return false;
            }
            return ValidateTelCanEmpty(text, ref message);
        }

        /// <summary>
        /// 电话可空，填写时为固话或手机号
        /// </summary>
        public static bool ValidateTelCanEmpty(string text, ref string message)
        {
            // Whitespace-only text counts as empty and passes.
            if (string.IsNullOrWhiteSpace(text) || UtilityHelper.IsPhone(text))
                return true;
            message = "电话号码格式不正确";
            return false;
        }

        /// <summary>
        /// 必填、不超长、不含特殊字符
        /// </summary>
        public static bool ValidateString(string text, int maxLength, ref string message)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                message = "不能为空";
                return false;
            }
            return ValidateStringCanEmpty(text, maxLength, ref message);
        }

        /// <summary>
        /// 可空；填写时不超长、不含特殊字符
        /// </summary>
        public static bool ValidateStringCanEmpty(string text, int maxLength, ref string message)
        {
            // Unlike ValidateString, only null or empty counts as empty here, so whitespace-only
            // text goes through both checks below and passes.
            if (string.IsNullOrEmpty(text))
                return true;
            // Length is checked before special characters, so an over-long value reports only the
            // length message.
            if (!UtilityHelper.CheckCharLength(text, maxLength))
            {
                message = string.Format("长度不能超过{0}个字符", maxLength);
                return false;
            }
            string chars = UtilityHelper.IsUsableName(text);
            if (chars != null)
            {
                // Each offending character appears once, so "a<b>" gives "<>".
                message = "不能包含特殊字符" + chars;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 必填、不超长，可含特殊字符
        /// </summary>
        public static bool ValidateStringCanSpecial(string text, int maxLength, ref string message)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                message = "不能为空";
                return false;
            }
            if (!UtilityHelper.CheckCharLength(text, maxLength))
            {
                message = string.Format("长度不能超过{0}个字符", maxLength);
                return false;
            }
            return true;
        }

        public static bool IsFloatAndNotZero(string text)
        {
            return UtilityHelper.IsFloatAndNotZero(text);
        }
    }
}
