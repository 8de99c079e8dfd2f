/*
 * Holds a nullable start and end time plus province, management area and branch codes for a
 * station timely-response-rate query. Unlike the CrmExtendCriterion-based criteria, it derives
 * from no base class, so it has no Extend6–Extend8 lists or BaseContractExtendInfo members.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 网点及时响应率统计查询条件
    /// </summary>
    public class StationTimelyResponseRateCriterion
    {
        private Nullable<DateTime> m_startdatetime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StartDateTime
        {
            get { return m_startdatetime; }
            set { m_startdatetime = value; }
        }
        private Nullable<DateTime> m_endtdatetime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> EndDateTime
        {
            get { return m_endtdatetime; }
            set { m_endtdatetime = value; }
        }
        /// <summary>
        /// m_provCode backs the Province property; the field name and the property name differ.
        /// </summary>
        private string m_provCode;
        /// <summary>
        /// 省份Code
        /// </summary>
        public string Province
        {
            get { return m_provCode; }
            set { m_provCode = value; }
        }
        private string m_managementArea;//网点所属大区code
        /// <summary>
        /// 网点所属大区code
        /// </summary>
        public string ManagementArea
        {
            get { return m_managementArea; }
            set { m_managementArea = value; }
        }
        
        /// <summary>
        /// m_Branch backs Branch, and like the other codes here it is a string that stays null
        /// until set.
        /// </summary>
        private string m_Branch;//省分Code
        /// <summary>
        /// 省分Code
        /// </summary>
        public string Branch
        {
            get { return m_Branch; }
            set { m_Branch = value; }
        }
    }
}
