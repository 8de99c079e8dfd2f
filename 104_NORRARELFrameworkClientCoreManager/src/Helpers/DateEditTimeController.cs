/*
 * Ties a start and an end DateEdit to a window ending today by server time. The end starts at
 * 23:59:59 today and the start defaultDate days earlier, both capped at the end of today. Each
 * handler detaches the other one while it changes the other box's limits or value, then reattaches
 * it, so an update made by one handler does not set off the other. The handlers are attached to
 * Properties.EditValueChanged.
 */
using System;
using DevExpress.XtraEditors;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 日期开始结束日期编辑框控制类：默认查询最近 defaultDate 天，开始与结束相隔不超过 betweenDate 天，都不晚于系统时间当天
    /// </summary>
    public class DateEditTimeController
    {
        private readonly int defaultDate;

        private readonly int betweenDate;

        private readonly DateEdit dtStartDate;

        private readonly DateEdit dtEndDate;

        /// <summary>
        /// Captured once in the constructor; all later checks compare against this moment, not the
        /// current clock.
        /// </summary>
        private readonly DateTime systemServiceTime;

        public DateEditTimeController(DateEdit startDate, DateEdit endDate)
            : this(startDate, endDate, 30, 30)
        {
        }

        public DateEditTimeController(DateEdit startDate, DateEdit endDate, int defaultDate, int betweenDate)
        {
            dtStartDate = startDate;
            dtEndDate = endDate;
            this.defaultDate = defaultDate;
            this.betweenDate = betweenDate;
            systemServiceTime = CoreTime.SystemTime;

            // With server time 09:00 on the 17th and defaultDate 30, the end becomes 23:59:59 on
            // the 17th and the start midnight thirty days earlier.
            dtEndDate.DateTime = EndOfDay(systemServiceTime);
            dtStartDate.DateTime = dtEndDate.DateTime.Date.AddDays(-defaultDate);
            dtStartDate.Properties.ShowClear = false;
            dtEndDate.Properties.ShowClear = false;
            dtStartDate.Properties.MaxValue = EndOfDay(systemServiceTime);
            dtEndDate.Properties.MaxValue = EndOfDay(systemServiceTime);

            // Subscribed only after the defaults are set, so filling them does not run the
            // handlers.
            dtEndDate.Properties.EditValueChanged += EndDate_EditValueChanged;
            dtStartDate.Properties.EditValueChanged += StartDate_EditValueChanged;
        }

        private static DateTime EndOfDay(DateTime time)
        {
            // Next midnight minus one second, so 09:00 on the 17th gives 23:59:59 on the 17th.
            return time.Date.AddDays(1).AddSeconds(-1);
        }

        private void StartDate_EditValueChanged(object sender, EventArgs e)
        {
            dtEndDate.Properties.EditValueChanged -= EndDate_EditValueChanged;
            DateTime? startTime = ConvertToQuestionMark.ConvertDateEditValue(dtStartDate);
            if (startTime.HasValue)
            {
                // The end may not be earlier than the start's day.
                dtEndDate.Properties.MinValue = startTime.Value.Date;
                // When a full betweenDate span from the start would pass the captured server time,
                // only the end-of-today cap is set and the end value is left as it is.
                if (startTime.Value.AddDays(betweenDate) > systemServiceTime)
                {
                    dtEndDate.Properties.MaxValue = EndOfDay(systemServiceTime);
                }
                else
                {
                    // 结束时间随开始时间移动，并保持在 betweenDate 天之内
                    dtEndDate.EditValue = EndOfDay(startTime.Value.AddDays(defaultDate));
                    // The end value is moved before this cap is set. With defaultDate 10 and
                    // betweenDate 30, a start on the 1st gives an end of 23:59:59 on the 11th and
                    // a limit at 23:59:59 on the 31st.
                    dtEndDate.Properties.MaxValue = EndOfDay(startTime.Value.AddDays(betweenDate));
                }
            }
            dtEndDate.Properties.EditValueChanged += EndDate_EditValueChanged;
        }

        private void EndDate_EditValueChanged(object sender, EventArgs e)
        {
            dtStartDate.Properties.EditValueChanged -= StartDate_EditValueChanged;
            DateTime? endTime = ConvertToQuestionMark.ConvertDateEditValue(dtEndDate);
            if (endTime.HasValue)
            {
                // Only the start's limits change, not its value. With betweenDate 30, an end on
                // the 17th allows starts from thirty days earlier up to the 17th.
                dtStartDate.Properties.MaxValue = endTime.Value.Date;
                dtStartDate.Properties.MinValue = endTime.Value.Date.AddDays(-betweenDate);
            }
            dtStartDate.Properties.EditValueChanged += StartDate_EditValueChanged;
        }
    }
}
