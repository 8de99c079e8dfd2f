/*
 * Links a start and an end DateEdit so their span stays within a limit. The limit is a function
 * that steps a date back by a number of days or months. On creation the controller disables
 * clearing, caps both boxes at today by CoreTime.SystemTime, and fills the default range before
 * subscribing to changes. Moving the start pushes the end forward when needed, and moving the end
 * pulls the start back. Refresh restores the default range.
 */
using System;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 开始、结束日期框的范围控制：默认为截至今天的一段时间，两者相隔不超过限定的天数或月数
    /// </summary>
    public class DateEditController
    {
        private readonly DateEdit startDate;

        private readonly DateEdit endDate;

        /// <summary>
        /// Maps an end date to the earliest allowed start. With one month, March 31 maps to the
        /// last day of February because AddMonths clamps the day.
        /// </summary>
        private readonly Func<DateTime, DateTime> back;

        private DateEditController(DateEdit startDate, DateEdit endDate, Func<DateTime, DateTime> back)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.back = back;
            startDate.Properties.ShowClear = false;
            endDate.Properties.ShowClear = false;
            // Refresh runs before the handlers are attached, so filling the defaults does not run
            // the range checks.
            Refresh();
            startDate.EditValueChanged += StartDate_EditValueChanged;
            endDate.EditValueChanged += EndDate_EditValueChanged;
        }

        /// <summary>
        /// 相隔不超过一个月
        /// </summary>
        public static DateEditController LimitOneMonth(DateEdit startDate, DateEdit endDate)
        {
            return LimitMonth(startDate, endDate, 1);
        }

        /// <summary>
        /// 相隔不超过 months 个月
        /// </summary>
        public static DateEditController LimitMonth(DateEdit startDate, DateEdit endDate, int months)
        {
            // months is captured by the lambda, so each controller keeps its own limit.
            return new DateEditController(startDate, endDate, d => d.AddMonths(-months));
        }

        /// <summary>
        /// 相隔不超过七天
        /// </summary>
        public static DateEditController LimitSevenDay(DateEdit startDate, DateEdit endDate)
        {
            return LimitDay(startDate, endDate, 7);
        }

        /// <summary>
        /// 相隔不超过 days 天
        /// </summary>
        public static DateEditController LimitDay(DateEdit startDate, DateEdit endDate, int days)
        {
            return new DateEditController(startDate, endDate, d => d.AddDays(-days));
        }

        /// <summary>
        /// 恢复默认范围：结束为今天，开始为最早允许的一天
        /// </summary>
        public void Refresh()
        {
            // Only the date part of the system time is used, so the end and both caps are midnight
            // today.
            DateTime today = CoreTime.SystemTime.Date;
            endDate.Properties.MaxValue = today;
            startDate.Properties.MaxValue = today;
            endDate.DateTime = today;
            // With LimitSevenDay and today the 17th, the range becomes the 10th to the 17th.
            startDate.DateTime = back(today);
        }

        private void StartDate_EditValueChanged(object sender, EventArgs e)
        {
            DateTime? start = ConvertToQuestionMark.ConvertDateEditValue(startDate);
            DateTime? end = ConvertToQuestionMark.ConvertDateEditValue(endDate);
            // Either box may be empty while the user edits; no adjustment is made then.
            if (!start.HasValue || !end.HasValue)
                return;
            // 开始晚于结束或超出范围时，结束随开始移动
            if (end.Value < start.Value || back(end.Value) > start.Value)
            {
                // With seven days, moving the start to the 1st while the end is the 17th gives
                // back(end) as the 10th, which is later than the start. The end therefore becomes
                // Forward of the 1st, which is the 8th.
                DateTime newEnd = Forward(start.Value);
                // The new end is capped at MaxValue, which is today, so a start close to today
                // leaves the end at today.
                endDate.DateTime = newEnd > endDate.Properties.MaxValue ? endDate.Properties.MaxValue : newEnd;
            }
        }

        private void EndDate_EditValueChanged(object sender, EventArgs e)
        {
            DateTime? start = ConvertToQuestionMark.ConvertDateEditValue(startDate);
            DateTime? end = ConvertToQuestionMark.ConvertDateEditValue(endDate);
            // With one month, setting the end to March 31 while the start is January 15 gives back
            // as the last day of February. That is later than the start, so the start moves there.
            if (!start.HasValue || !end.HasValue)
                return;
            // 结束早于开始或超出范围时，开始随结束移动
            if (start.Value > end.Value || back(end.Value) > start.Value)
                startDate.DateTime = back(end.Value);
        }

        /// <summary>
        /// 从开始日期算起最晚允许的结束日期
        /// </summary>
        private DateTime Forward(DateTime start)
        {
            DateTime end = start;
            // Steps one day at a time while the next day would still allow this start, which
            // handles uneven month lengths. One month from January 31 in a leap year stops at
            // February 29, since back of March 1 is February 1.
            while (back(end.AddDays(1)) <= start)
                end = end.AddDays(1);
            return end;
        }
    }
}
