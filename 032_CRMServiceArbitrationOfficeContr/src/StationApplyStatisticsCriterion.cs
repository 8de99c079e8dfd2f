/*
 * Holds the filters for counting items submitted by receiving stations: station code and name,
 * handling department, and a submission date window. It has no logic and no [Serializable] mark.
 * ApplyBeginDate and ApplyEndDate are nullable auto-properties, so either bound can be left unset.
 */
using System;
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 收件网点提件统计查询条件
    /// </summary>

    public class StationApplyStatisticsCriterion
    {
        private string m_applyerstationid;
        private string m_applyerstationname;
        private string m_dealdepartmentid;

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
        /// 提件开始时间
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }


        /// <summary>
        /// 提件结束时间
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }

        /// <summary>
        /// 问题件处理部门
        /// </summary>
        public string DealDepartmentId
        {
            // The handling department is a plain string key, stored as given and not checked
            // against the station code.
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }
    }
}
