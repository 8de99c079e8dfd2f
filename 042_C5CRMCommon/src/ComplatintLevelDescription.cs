/*
 * Gives an urgency level's display text: its EnumDescription text when present, otherwise the
 * member name, so the result is never empty.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 紧急程度的描述
    /// </summary>
    public static class ComplatintLevelDescription
    {
        /// <summary>
        /// 紧急程度的描述文本：有 EnumDescription 取其文本，否则取枚举名
        /// </summary>
        public static string GetDescription(ComplatintLevel level)
        {
            string text = EnumDescription.GetFieldText(level);
            return string.IsNullOrEmpty(text) ? level.ToString() : text;
        }
    }
}
