/*
 * Holds the filters for the reward and fine statistics of receiving stations. The filters are
 * receiving, arbitration, handling and liability station identifiers and names, a window on the
 * arbitration close date, and three amounts. It is a plain holder with no logic and carries no
 * [Serializable] mark.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{

    /// <summary>
    /// 收件网点奖惩统计查询条件
    /// </summary>
    public class RewardReportCriterion
    {
        private string m_applyerstationid;
        private string m_applyerstationname;
        /// <summary>
        /// Awards, Fine and HeadAward are non-nullable double, so an unset amount reads as 0 and
        /// cannot be told apart from a real zero. The date bounds are DateTime?, so they read as
        /// null when unset.
        /// </summary>
        private double m_Awards;
        private double m_Fine;
        private double m_HeadAward;
        private string m_arbitragestationid;
        private string m_dealdepartmentid;
        /// <summary>
        /// The close-date window is made of two independent nullable bounds, and either can be
        /// null. The class does not check that the start comes before the end.
        /// </summary>
        private DateTime? m_ConfirmDateStartTime;
        private DateTime? m_ConfirmDateEndTime;
        /// <summary>
        /// The liability station id and name are set separately, and nothing ties a name to its id.
        /// A caller can fill one, both or neither.
        /// </summary>
        private string m_liabilitystationid;
        private string m_liabilitystationname;

        /// <summary>
        /// 收件网点代码
        /// </summary>
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }

        /// <summary>
        /// 收件网点名称
        /// </summary>
        public string ApplyerStationName
        {
            get { return m_applyerstationname; }
            set { m_applyerstationname = value; }
        }

        /// <summary>
        /// 奖进
        /// </summary>
        public double Awards
        {
            get { return m_Awards; }
            set { m_Awards = value; }
        }

        /// <summary>
        /// 奖出
        /// </summary>
        public double Fine
        {
            get { return m_Fine; }
            set { m_Fine = value; }
        }

        /// <summary>
        /// 进出
        /// </summary>
        public double HeadAward
        {
            get { return m_HeadAward; }
            set { m_HeadAward = value; }
        }

        /// <summary>
        /// 仲裁部门代码
        /// </summary>
        public string ArbitrageStationId
        {
            get { return m_arbitragestationid; }
            set { m_arbitragestationid = value; }
        }

        /// <summary>
        /// 问题件处理部门
        /// </summary>
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }
        /// <summary>
        /// 仲裁结案时间起
        /// </summary>
        public DateTime? ConfirmDateStartTime
        {
            get { return m_ConfirmDateStartTime; }
            set { m_ConfirmDateStartTime = value; }
        }
        /// <summary>
        /// 仲裁结案时间止
        /// </summary>
        public DateTime? ConfirmDateEndTime
        {
            get { return m_ConfirmDateEndTime; }
            set { m_ConfirmDateEndTime = value; }
        }


        /// <summary>
        /// 责任部门ID
        /// </summary>
        public string LiabilityStationId
        {
            get { return m_liabilitystationid; }
            set { m_liabilitystationid = value; }
        }

        /// <summary>
        /// 责任部门名称
        /// </summary>
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }
    }
}
