using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 拨出量统计信息查询对象
    /// </summary>
    public class SendQuantityCriterion : CrmExtendInfo
    {
        /// <summary>
        /// 网点
        /// </summary>
        private string m_stationCode;
        /// <summary>
        /// 网点
        /// </summary>
        public string StationCode
        {
            // This class derives from CrmExtendInfo, not CrmExtendCriterion, so it has no Extend6,
            // Extend7 or Extend8 lists.
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        private Nullable<DateTime> m_startTime;
        /// <summary>
        /// 统计日期
        /// </summary>
        public Nullable<DateTime> StartTime
        {
            // Start and end times share the comment 统计日期 but bound the two ends of the range.
            get { return m_startTime; }
            set { m_startTime = value; }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        private Nullable<DateTime> m_endTime;
        /// <summary>
        /// 统计日期
        /// </summary>
        public Nullable<DateTime> EndTime
        {
            get { return m_endTime; }
            set { m_endTime = value; }
        }

        /// <summary>
        /// 拨出量
        /// </summary>
        private Nullable<int> m_sendQuantity;
        /// <summary>
        /// 拨出量
        /// </summary>
        public Nullable<int> SendQuantity
        {
            // SendQuantity and ReceiveQuantity are nullable, so null means no count rather than
            // zero.
            get { return m_sendQuantity; }
            set { m_sendQuantity = value; }
        }

        /// <summary>
        /// 来电量
        /// </summary>
        private Nullable<int> m_receiveQuantity;
        /// <summary>
        /// 来电量
        /// </summary>
        public Nullable<int> ReceiveQuantity
        {
            get { return m_receiveQuantity; }
            set { m_receiveQuantity = value; }
        }
    }
}
