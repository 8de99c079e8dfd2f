/*
 * Extension methods that turn DevExpress editor values into nullable query parameters. A null
 * editor, a null or DBNull value, blank text and the -1 'all' key all become null, and anything
 * else is trimmed and parsed. The string conversion feeds the int conversion, and the date
 * conversion feeds the end-of-day one. The text-based methods read the editor's displayed Text
 * rather than its EditValue.
 */
using System;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 把编辑框的值转成查询条件用的可空值（未选、“全部”、空文本为 null）
    /// </summary>
    public static class ConvertToQuestionMark
    {
        /// <summary>
        /// 下拉框“全部”项的值
        /// </summary>
        private const int AllKey = -1;

        public static int? ConvertEditValueToInt(this BaseEdit edit)
        {
            string text = ConvertEditValueToString(edit);
            int value;
            // Text that is not a whole number, such as 1.5, also gives null rather than an error.
            if (text == null || !int.TryParse(text, out value))
                return null;
            return value;
        }

        public static string ConvertEditValueToString(this BaseEdit edit)
        {
            if (edit == null || edit.EditValue == null || edit.EditValue is DBNull)
                return null;
            string text = edit.EditValue.ToString().Trim();
            // The 'all' check compares the trimmed text, so any value whose string form is -1,
            // whether an int or a string, counts as 'all'.
            if (text.Length == 0 || text == AllKey.ToString())
                return null;
            return text;
        }

        public static DateTime? ConvertDateEditValue(this DateEdit edit)
        {
            if (edit == null || edit.EditValue == null || edit.EditValue is DBNull)
                return null;
            // The editor's DateTime is returned with its time part, if any.
            return edit.DateTime;
        }

        /// <summary>
        /// 所选日期当天的最后一刻
        /// </summary>
        public static DateTime? ConvertDateEditValueToLastTimeOfDay(this DateEdit edit)
        {
            DateTime? value = ConvertDateEditValue(edit);
            if (!value.HasValue)
                return null;
            // Midnight of the next day minus one second, so 14:30 on the 17th gives 23:59:59 on
            // the 17th.
            return value.Value.Date.AddDays(1).AddSeconds(-1);
        }

        public static string ConvertControlText(this BaseEdit edit)
        {
            if (edit == null || string.IsNullOrWhiteSpace(edit.Text))
                return null;
            return edit.Text.Trim();
        }

        /// <summary>
        /// Parses the trimmed text as a double using the current culture, so 3.5 is kept as 3.5 and
        /// non-numeric text gives null.
        /// </summary>
        public static double? ConvertTextToInt(this BaseEdit edit)
        {
            double value;
            string text = ConvertControlText(edit);
            if (text == null || !double.TryParse(text, out value))
                return null;
            return value;
        }

        public static string ConvertTagToString(AutoCompleteTextBox textBox)
        {
            // A null box gives null; otherwise the box's own ConvertTagToString supplies the
            // result.
            return textBox == null ? null : textBox.ConvertTagToString();
        }
    }
}
