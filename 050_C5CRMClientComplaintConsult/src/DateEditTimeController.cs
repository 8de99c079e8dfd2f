/*
 * Keeps two DevExpress date editors as a bounded query range. On construction it takes the server
 * time (or the local clock if none comes back) and sets the end date from it. The start date is
 * DefaultDate days before the end, and both editors are capped at the server-time bound. It then
 * hooks an EditValueChanged handler on each editor. Each handler detaches the other editor's
 * handler while it changes that editor's limits or value, then reattaches it, so one user edit
 * never bounces between the two handlers.
 */
using System;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 日期开始结束日期编辑框控制类
    /// </summary>
    public class DateEditTimeController
    {
        /// <summary>
        /// 默认查询时间段
        /// </summary>
        private int _defaultDate;

        /// <summary>
        /// 可以查询时间段
        /// </summary>
        private int _betweenDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateEdit _dtStartDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateEdit _dtEndDate;

        /// <summary>
        /// 系统时间
        /// </summary>
        private DateTime _systemServiceTime;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        public DateEditTimeController(DateEdit startDate, DateEdit endDate)
        {
            // Both editors must be non-null, since Initialize reads and writes their properties
            // straight away.
            this.dtStartDate = startDate;
            this.dtEndDate = endDate;
            // With this constructor the default span and the widest allowed span are both 30 days.
            this.DefaultDate = 30;
            this.BetweenDate = 30;

            // Initialize must run after the editors and day counts are assigned, because it reads
            // all four.
            this.Initialize();
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="defaultDate"></param>
        /// <param name="betweenDate"></param>
        public DateEditTimeController(DateEdit startDate, DateEdit endDate, int defaultDate, int betweenDate)
        {
            this.dtStartDate = startDate;
            this.dtEndDate = endDate;
            this.DefaultDate = defaultDate;
            this.BetweenDate = betweenDate;

            // Same ordering rule as the other constructor: the fields must be set before
            // Initialize uses DefaultDate.
            this.Initialize();
        }

        /// <summary>
        /// 默认查询时间
        /// </summary>
        private int DefaultDate
        {
            get { return _defaultDate; }
            set { _defaultDate = value; }
        }

        /// <summary>
        /// 可查询时间
        /// </summary>
        private int BetweenDate
        {
            get { return _betweenDate; }
            set { _betweenDate = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateEdit dtStartDate
        {
            get { return _dtStartDate; }
            private set { _dtStartDate = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateEdit dtEndDate
        {
            get { return _dtEndDate; }
            private set { _dtEndDate = value; }
        }

        /// <summary>
        /// 系统时间
        /// </summary>
        public DateTime SystemServiceTime
        {
            // Set only inside Initialize, so all later limits use the time taken when the
            // controller was built, not a refreshed clock.
            get { return _systemServiceTime; }
            private set { _systemServiceTime = value; }
        }

        /// <summary>
        /// 初始化控制
        /// </summary>
        private void Initialize()
        {
            //默认系统时间为本机时间，如果可以获取到接口的系统时间，则用接口时间
            this.SystemServiceTime = System.DateTime.Now;
            // If the response is null or carries no ServiceTime, the local time assigned just
            // above stays in use.
            ServiceTimeResponse stResponse = ComplaintNetHelper.GetSystemServiceTime(new SystemTimeRequest());

            if (stResponse != null)
            {
                if (stResponse.ServiceTime.HasValue)
                {
                    //取接口返回的时间
                    this.SystemServiceTime = Convert.ToDateTime(stResponse.ServiceTime);
                }
            }

            //默认的结束时间
            dtEndDate.DateTime = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(this.SystemServiceTime));
            //默认的开始时间
            dtStartDate.DateTime = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatBeginTime(this.dtEndDate.DateTime)).AddDays(-this.DefaultDate);

            //时间不可清空
            dtStartDate.Properties.ShowClear = false;
            // Clearing is turned off so the handlers below normally see a date rather than an
            // empty value.
            dtEndDate.Properties.ShowClear = false;

            // Both editors get the same upper bound derived from the server time, so no date past
            // it can be picked in either box.
            dtStartDate.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(this.SystemServiceTime));
            dtEndDate.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(this.SystemServiceTime));

            //绑定开始结束时间的值的变化
            dtEndDate.Properties.EditValueChanged += EndDate_EditValueChanged;
            // The handlers are attached only after the initial values are set, so the setup
            // assignments above do not trigger them.
            dtStartDate.Properties.EditValueChanged += StartDate_EditValueChanged;
        }

        /// <summary>
        /// 开始时间值的变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartDate_EditValueChanged(object sender, EventArgs e)
        {
           //先解除绑定，否则又会触发结束时间
           dtEndDate.Properties.EditValueChanged -= EndDate_EditValueChanged;

            //触发时进行的逻辑定义
            DateTime? startTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValue(dtStartDate);

            //日期选中后
            if (startTime.HasValue)
            {
                //设置结束时间的最小值
                dtEndDate.Properties.MinValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatBeginTime(startTime.Value));

                //开始时间limit30，还是beyond30
                if (startTime.Value.AddDays(this.BetweenDate) > this.SystemServiceTime)
                {
                    //超过系统当前时间
                    dtEndDate.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(this.SystemServiceTime));
                }
                else
                {
                    //2、当开始时间改变的时候，结束时间也是要随着改变的，并且确保在_betweenDate之内

                    ////默认时间要重新设置
                    dtEndDate.EditValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(startTime.Value.AddDays(this.DefaultDate)));

                    // Example with 30/30 and server day D: a start of D-40 gives D-10, which is
                    // not after D, so the end moves to FormatEndTime(D-10) and is capped there. A
                    // start of D-20 reaches D+10, so the other branch runs and only caps the end
                    // at the server time, leaving its value unchanged.
                    dtEndDate.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatEndTime(startTime.Value.AddDays(this.BetweenDate)));
                }
            }

            //绑定
            dtEndDate.Properties.EditValueChanged += EndDate_EditValueChanged;
        }

        /// <summary>
        /// 结束日期值的变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EndDate_EditValueChanged(object sender, EventArgs e)
        {
            // Detached so that changing the start editor's limits here cannot run
            // StartDate_EditValueChanged; it is reattached at the end of this method.
            dtStartDate.Properties.EditValueChanged -= StartDate_EditValueChanged;

            // A null result skips the limit update, and the method just reattaches the start
            // handler.
            DateTime? EndTime = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertDateEditValue(dtEndDate);

            //日期选中后
            if (EndTime.HasValue)
            {
                //1、结束时间改变的时候，开始时间也是要随着改变的，并且确保在_betweenDate之内
                //设置开始时间的最大值
                dtStartDate.Properties.MaxValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatBeginTime(EndTime.Value));
                // The start may lie at most BetweenDate days before the end. For example, an end
                // on day E with 30 days allows starts from FormatBeginTime(E-30) through
                // FormatBeginTime(E).
                dtStartDate.Properties.MinValue = Convert.ToDateTime(NORRAREL.Framework.Client.CoreManager.UtilityHelper.FormatBeginTime(EndTime.Value.AddDays(-this.BetweenDate)));
            }

            //绑定
            dtStartDate.Properties.EditValueChanged += StartDate_EditValueChanged;
        }
    }
}
