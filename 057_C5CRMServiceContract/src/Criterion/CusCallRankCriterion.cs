/*
 * Holds a station, its RM_ station, a date range and two call totals for a station call ranking
 * query. Every property simply reads and writes its own private field, with no checks or derived
 * values.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 单量网点双向访问排名统计
    /// </summary>
    public class CusCallRankCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// m_code and m_name back StationCode and StationName; the field names differ from the
        /// property names, so rename with care.
        /// </summary>
        private string m_code;
        private string m_name;
        /// <summary>
        /// m_rmcode backs RM_StationCode and m_rmname backs RM_StationName, although both
        /// properties carry the same summary.
        /// </summary>
        private string m_rmcode;
        private string m_rmname;
        /// <summary>
        /// Both dates are nullable, and nothing checks that the start comes before the end.
        /// </summary>
        private Nullable<DateTime> m_startDate;
        private Nullable<DateTime> m_endDate;
        /// <summary>
        /// These are non-nullable ints, so a new instance reports 0 for CallTotal and SendCallTotal
        /// rather than null.
        /// </summary>
        private int callTotal;
        private int sendcallTotal;

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_code; }
            set { m_code = value; }
        }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// 区部
        /// </summary>
        public string RM_StationCode
        {
            get { return m_rmcode; }
            set { m_rmcode = value; }
        }

        /// <summary>
        /// 区部
        /// </summary>
        public string RM_StationName
        {
            get { return m_rmname; }
            set { m_rmname = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return m_startDate; }
            set { m_startDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get { return m_endDate; }
            set { m_endDate = value; }
        }

        /// <summary>
        /// 拨入量
        /// </summary>
        public int CallTotal
        {
            get { return callTotal; }
            set { callTotal = value; }
        }

        /// <summary>
        /// 网点拨打量
        /// </summary>
        public int SendCallTotal
        {
            get { return sendcallTotal; }
            set { sendcallTotal = value; }
        }
    }
}
