/*
 * A DevExpress DateEdit whose value is always snapped to midnight on the first day of the chosen
 * month. Its display format, edit format and input mask all follow the selected mode. Setting
 * DateMode reapplies the format. Setting EditValue stores the value, then writes it back as the
 * 1st of that month if it is a DateTime off day 1 or off midnight.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 年月选择框：值总是所选月份的第一天
    /// </summary>
    public class YearMonthDateEdit : DateEdit
    {
        /// <summary>
        /// 显示方式（未设置时按年月显示）
        /// </summary>
        public enum DateResultModeEnum
        {
            /// <summary>
            /// 年月，如 2020-05
            /// </summary>
            YearMonth = 1,

            /// <summary>
            /// 当月第一天，如 2020-05-01
            /// </summary>
            FirstDay = 2,

            /// <summary>
            /// 年月（中文），如 2020年05月
            /// </summary>
            Month = 3
        }

        /// <summary>
        /// Starts as 0, which matches no enum member, so ApplyFormat falls through to the
        /// year-month pattern until DateMode is set.
        /// </summary>
        private DateResultModeEnum dateMode;

        public YearMonthDateEdit()
        {
            ApplyFormat();
        }

        public DateResultModeEnum DateMode
        {
            get { return dateMode; }
            // The format is rebuilt on every assignment, so switching modes changes how the
            // current value is shown without changing the value itself.
            set { dateMode = value; ApplyFormat(); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                base.EditValue = value;
                // Read back from the base property so the check sees what the base setter actually
                // stored. For example, 14:30 on the 17th is stored and then replaced with midnight
                // on the 1st of that month.
                object date = base.EditValue;
                if (date is DateTime && ((DateTime)date).Day != 1)
                    base.EditValue = FirstDay((DateTime)date);
                else if (date is DateTime && ((DateTime)date).TimeOfDay != TimeSpan.Zero)
                    base.EditValue = FirstDay((DateTime)date);
            }
        }

        private static DateTime FirstDay(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        private void ApplyFormat()
        {
            // FirstDay gives a full date and Month gives the Chinese year-month pattern. Anything
            // else, including the unset 0, gives yyyy-MM. The same string drives display, editing
            // and the mask, so typed text parses back in the same shape.
            string format = dateMode == DateResultModeEnum.FirstDay ? "yyyy-MM-dd" : dateMode == DateResultModeEnum.Month ? "yyyy年MM月" : "yyyy-MM";
            Properties.DisplayFormat.FormatType = FormatType.DateTime;
            Properties.DisplayFormat.FormatString = format;
            Properties.EditFormat.FormatType = FormatType.DateTime;
            Properties.EditFormat.FormatString = format;
            Properties.Mask.EditMask = format;
            RefreshText();
        }
    }
}
