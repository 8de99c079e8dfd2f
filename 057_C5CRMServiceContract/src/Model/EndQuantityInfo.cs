/*
 * Holds one handler's order figures: cumulative and daily intake, orders closed that day with a
 * closing rate, backlog with a backlog rate, completion time, a daily count and a complaint type.
 * It extends CrmExtendInfo. Every property just reads and writes its backing field. The System
 * import is only needed for DateTime.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 结单量
    /// </summary>
    public class EndQuantityInfo : CrmExtendInfo
    {
        #region fields

        /// <summary>
        /// Id is non-nullable and reads 0 on a new instance; every other figure is nullable, so
        /// null means not supplied.
        /// </summary>
        private int m_id;
        private string m_userCode;
        private string m_userName;
        private int? m_totalThroughput;
        private int? m_orderCount;
        private int? m_dayEndQuantity;
        /// <summary>
        /// The rates are stored as given in float? and are not computed from DayEndQuantity,
        /// OrderCount or TotalThroughput. The class does not say whether they are fractions or
        /// percentages, so a changed count leaves the rate stale until a caller sets it.
        /// </summary>
        private float? m_dayEndRate;
        private int? m_retentionQuantity;
        private float? m_retentionRate;
        /// <summary>
        /// CompleteTime uses DateTime? from the System import and is null until set.
        /// </summary>
        private DateTime? m_completeTime;
        private int? m_complaintScalarCount;
        private int? m_complaintType;
        #endregion

        #region Properties

        /// <summary>
        /// 主键ID
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 处理人编码
        /// </summary>
        public string UserCode
        {
            get { return m_userCode; }
            set { m_userCode = value; }
        }

        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        /// <summary>
        /// 累计接单量
        /// </summary>
        public int? TotalThroughput
        {
            get { return m_totalThroughput; }
            set { m_totalThroughput = value; }
        }

        /// <summary>
        /// 接单件量
        /// </summary>
        public int? OrderCount
        {
            get { return m_orderCount; }
            set { m_orderCount = value; }
        }

        /// <summary>
        /// 当日结单量
        /// </summary>
        public int? DayEndQuantity
        {
            get { return m_dayEndQuantity; }
            set { m_dayEndQuantity = value; }
        }

        /// <summary>
        /// 当日结单率
        /// </summary>
        public float? DayEndRate
        {
            get { return m_dayEndRate; }
            set { m_dayEndRate = value; }
        }

        /// <summary>
        /// 积压量
        /// </summary>
        public int? RetentionQuantity
        {
            get { return m_retentionQuantity; }
            set { m_retentionQuantity = value; }
        }

        /// <summary>
        /// 积压率
        /// </summary>
        public float? RetentionRate
        {
            get { return m_retentionRate; }
            set { m_retentionRate = value; }
        }

        /// <summary>
        /// 结单时间
        /// </summary>
        public DateTime? CompleteTime
        {
            get { return m_completeTime; }
            set { m_completeTime = value; }
        }

        /// <summary>
        /// 当日标量件计数
        /// </summary>
        public int? ComplaintScalarCount
        {
            // Stored independently of the other counts; nothing adds it into DayEndQuantity or
            // TotalThroughput.
            get { return m_complaintScalarCount; }
            set { m_complaintScalarCount = value; }
        }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        #endregion
    }
}
