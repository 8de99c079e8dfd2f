/*
 * Describes one call-volume statistics row for a queue: totals, answer and abandon counts, a
 * completion rate, counts per talk-length band, several averages, and the year and month the row
 * belongs to. Every property only returns or stores its private field, so no figure is checked
 * against another or computed here. For instance, CallCompletingRate is whatever the caller set,
 * not AnswerQuantitys divided by TotalCall. Id is a plain int and reads 0 until assigned, while
 * the rest are nullable and read null until assigned.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 实体类CallQuantityInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class CallQuantityInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Non-nullable, so a new instance has Id 0 and cannot be marked as unset.
        /// </summary>
        private int m_id;
        private string m_queueNumber;
        /// <summary>
        /// The full statistic date is stored apart from m_year and m_month, and the class does not
        /// keep the three in agreement, so a CallDate in month 3 with Month set to 4 is accepted.
        /// </summary>
        private DateTime? m_callDate;
        private int? m_totalCall;
        private int? m_answerQuantitys;
        private int? m_callTimeLength;
        private int? m_giveUpQuantitys;
        /// <summary>
        /// Stored as double? with no range check; the class neither fixes a scale such as 0 to 1
        /// nor rejects values outside one.
        /// </summary>
        private double? m_callCompletingRate;
        /// <summary>
        /// Talk-length band counts; the class never checks that the four bands add up to
        /// AnswerQuantitys or TotalCall.
        /// </summary>
        private int? m_tenThirtyS;
        private int? m_thirtySixtyS;
        private int? m_sixty180S;
        private int? m_more180S;
        /// <summary>
        /// Averages are whole numbers stored as given; nothing here divides a total by a count, so
        /// any rounding happens wherever the caller computes them.
        /// </summary>
        private int? m_averageTimeLength;
        private int? m_averageCallDuration;
        private int? m_averageAfterwardsDuartion;
        private int? m_averageProcessingDuartion;
        /// <summary>
        /// short? holds -32768 to 32767 and byte? holds 0 to 255, and neither setter narrows
        /// further. A Month of 0 or 13 is stored as is, and putting an int into either needs an
        /// explicit cast on the caller's side.
        /// </summary>
        private short? m_year;
        private byte? m_month;
        /// <summary>
        /// byte? here, while BusinessCommentsInfo, BusinessConfigInfo and ComplaintsTargetInfo use
        /// int? for their DeleteTag, so values copied across must fit 0 to 255.
        /// </summary>
        private byte? m_deleteTag;
        private string m_remark;
        /// <summary>
        /// Holds the CreationInfo reference passed in, so the object is shared with the caller
        /// rather than copied.
        /// </summary>
        private CreationInfo m_creation;
        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 技能组
        /// </summary>
        public string QueueNumber
        {
            get { return m_queueNumber; }
            set { m_queueNumber = value; }
        }
        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime? CallDate
        {
            get { return m_callDate; }
            set { m_callDate = value; }
        }
        /// <summary>
        /// 呼入总量
        /// </summary>
        public int? TotalCall
        {
            get { return m_totalCall; }
            set { m_totalCall = value; }
        }
        /// <summary>
        /// 热线人工应答量（不含满意度调查）
        /// </summary>
        public int? AnswerQuantitys
        {
            get { return m_answerQuantitys; }
            set { m_answerQuantitys = value; }
        }
        /// <summary>
        /// 热线人工应答通话时长（不含满意度调查）
        /// </summary>
        public int? CallTimeLength
        {
            get { return m_callTimeLength; }
            set { m_callTimeLength = value; }
        }
        /// <summary>
        /// 热线放弃量（不含满意度调查）
        /// </summary>
        public int? GiveUpQuantitys
        {
            get { return m_giveUpQuantitys; }
            set { m_giveUpQuantitys = value; }
        }
        /// <summary>
        /// 热线人工完成率（不含满意度调查）
        /// </summary>
        public double? CallCompletingRate
        {
            get { return m_callCompletingRate; }
            set { m_callCompletingRate = value; }
        }
        /// <summary>
        /// 10-30秒量
        /// </summary>
        public int? TenThirtyS
        {
            get { return m_tenThirtyS; }
            set { m_tenThirtyS = value; }
        }
        /// <summary>
        /// 30-60秒量
        /// </summary>
        public int? ThirtySixtyS
        {
            get { return m_thirtySixtyS; }
            set { m_thirtySixtyS = value; }
        }
        /// <summary>
        /// 60-180秒量
        /// </summary>
        public int? Sixty180S
        {
            get { return m_sixty180S; }
            set { m_sixty180S = value; }
        }
        /// <summary>
        /// 180秒以上量
        /// </summary>
        public int? More180S
        {
            get { return m_more180S; }
            set { m_more180S = value; }
        }
        /// <summary>
        /// 平均通话时长（不含满意度调查）
        /// </summary>
        public int? AverageTimeLength
        {
            get { return m_averageTimeLength; }
            set { m_averageTimeLength = value; }
        }
        /// <summary>
        /// 平均通话时长（含满意度调查）
        /// </summary>
        public int? AverageCallDuration
        {
            get { return m_averageCallDuration; }
            set { m_averageCallDuration = value; }
        }
        /// <summary>
        /// 平均话后处理时间
        /// </summary>
        public int? AverageAfterwardsDuartion
        {
            get { return m_averageAfterwardsDuartion; }
            set { m_averageAfterwardsDuartion = value; }
        }
        /// <summary>
        /// 平均处理时间
        /// </summary>
        public int? AverageProcessingDuartion
        {
            get { return m_averageProcessingDuartion; }
            set { m_averageProcessingDuartion = value; }
        }
        /// <summary>
        /// 年
        /// </summary>
        public short? Year
        {
            get { return m_year; }
            set { m_year = value; }
        }
        /// <summary>
        /// 月
        /// </summary>
        public byte? Month
        {
            get { return m_month; }
            set { m_month = value; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public byte? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 创建信息
        /// </summary>
        public CreationInfo Creation
        {
            get { return m_creation; }
            set { m_creation = value; }
        }

        #endregion Model

    }
}
