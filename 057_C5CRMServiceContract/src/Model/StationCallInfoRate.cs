/*
 * Holds one station's call metrics for one statistics date: incoming and effective call counts,
 * connection and loss rates, average call and wait lengths, and full-line duration. It extends
 * CrmExtendInfo, and each property only reads or writes its private field. Every metric, counts
 * included, is a string. So no arithmetic or range check happens here, and the producer chooses
 * the number format.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点日通话相关指标统计实体
    /// </summary>
    public class StationCallInfoRate : CrmExtendInfo
    {

        /// <summary>
        /// ID
        /// </summary>
        private string m_id;
        /// <summary>
        /// ID is a string key that is not generated here, so it stays null until set.
        /// </summary>
        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 统计时间
        /// </summary>
        private DateTime? m_statisticsTime;
        /// <summary>
        /// Nullable; the date the metrics cover, with any time part kept as given.
        /// </summary>
        public DateTime? StatisticsTime
        {
            get { return m_statisticsTime; }
            set { m_statisticsTime = value; }
        }
        /// <summary>
        /// 网点代码
        /// </summary>
        private string m_StationCode;
        public string StationCode
        {
            get { return m_StationCode; }
            set { m_StationCode = value; }
        }
        /// <summary>
        /// 网点名称
        /// </summary>
        private string m_StationName;
        public string StationName
        {
            get { return m_StationName; }
            set { m_StationName = value; }
        }
        /// <summary>
        /// 呼入量
        /// </summary>
        private string m_inComingCallCount;
        /// <summary>
        /// The counts are strings, so summing them across stations needs parsing first, and the
        /// caller must handle a blank or non-numeric value.
        /// </summary>
        public string InComingCallCount
        {
            get { return m_inComingCallCount; }
            set { m_inComingCallCount = value; }
        }
        /// <summary>
        /// 有效通话量
        /// </summary>
        private string m_phoneCallCount;
        public string PhoneCallCount
        {
            get { return m_phoneCallCount; }
            set { m_phoneCallCount = value; }
        }
        /// <summary>
        /// 接通率
        /// </summary>
        private string m_connectionRate;
        /// <summary>
        /// Same name and string type as ChargeBillInfo.ConnectionRate, so the value can be copied
        /// across without conversion.
        /// </summary>
        public string ConnectionRate
        {
            get { return m_connectionRate; }
            set { m_connectionRate = value; }
        }
        /// <summary>
        /// 通时量
        /// </summary>
        private string m_callCountByTS;
        /// <summary>
        /// CallCountByTS and ConnectionRateByTS are separate strings; neither is computed from the
        /// counts above, so they can disagree if set inconsistently.
        /// </summary>
        public string CallCountByTS
        {
            get { return m_callCountByTS; }
            set { m_callCountByTS = value; }
        }
        /// <summary>
        /// 接通通时比
        /// </summary>
        private string m_connectionRateByTS;
        public string ConnectionRateByTS
        {
            get { return m_connectionRateByTS; }
            set { m_connectionRateByTS = value; }
        }
        /// <summary>
        /// 总流失量
        /// </summary>
        private string m_callLostCount;
        /// <summary>
        /// The loss count and loss rate are stored independently; the rate is not derived here from
        /// CallLostCount and InComingCallCount.
        /// </summary>
        public string CallLostCount
        {
            get { return m_callLostCount; }
            set { m_callLostCount = value; }
        }
        /// <summary>
        /// 总流失率
        /// </summary>
        private string m_callLostRate;
        public string CallLostRate
        {
            get { return m_callLostRate; }
            set { m_callLostRate = value; }
        }
        /// <summary>
        /// 平均通话时间
        /// </summary>
        private string m_averageCallLength;
        /// <summary>
        /// The averages are text, and this class states no unit for them.
        /// </summary>
        public string AverageCallLength
        {
            get { return m_averageCallLength; }
            set { m_averageCallLength = value; }
        }
        /// <summary>
        /// 平均等待时间
        /// </summary>
        private string m_averageWaitLength;
        public string AverageWaitLength
        {
            get { return m_averageWaitLength; }
            set { m_averageWaitLength = value; }
        }
        /// <summary>
        /// 满线时长
        /// </summary>
        private string m_fullLineLength;
        /// <summary>
        /// Same name and type as ChargeBillInfo.FullLineLength.
        /// </summary>
        public string FullLineLength
        {
            get { return m_fullLineLength; }
            set { m_fullLineLength = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        private string m_extendFiled1;
        /// <summary>
        /// Three free extension strings, with no meaning given here.
        /// </summary>
        public string ExtendFiled1
        {
            get { return m_extendFiled1; }
            set { m_extendFiled1 = value; }
        }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        private string m_extendFiled2;
        public string ExtendFiled2
        {
            get { return m_extendFiled2; }
            set { m_extendFiled2 = value; }
        }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        private string m_extendFiled3;
        public string ExtendFiled3
        {
            get { return m_extendFiled3; }
            set { m_extendFiled3 = value; }
        }


    }
}
