/*
 * Holds one handling-history notice. It ties a waybill number and an application record to a
 * report date, a numeric problem type, a remark, and the reporting employee and station. Each
 * property reads or writes its own private field with no validation. Every value type is nullable,
 * so unset fields are null rather than defaults.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 处理历史告知单
    /// </summary>
    [Serializable]
    public class HistoryReportCriterion
    {
        #region Model
        private string m_id;
        /// <summary>
        /// The application link is a string key, while the problem type below is a nullable
        /// decimal; the two use different representations and are not interchangeable.
        /// </summary>
        private string m_applyid;
        private string m_waybillno;
        /// <summary>
        /// A missing report date stays null; nothing fills in the current time.
        /// </summary>
        private DateTime? m_reportdate;
        /// <summary>
        /// A type of 2 is held as 2m, and an unset type is null rather than 0, so code filtering on
        /// it must allow for null.
        /// </summary>
        private decimal? m_applytype;
        private string m_reportusercode;
        private string m_reportusername;
        private string m_remark;
        /// <summary>
        /// Station code and name are set independently, so a record may carry one without the
        /// other.
        /// </summary>
        private string m_reportstationcode;
        private string m_reportstationname;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 问题件申请表
        /// </summary>
        public string ApplyId
        {
            set { m_applyid = value; }
            get { return m_applyid; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            set { m_waybillno = value; }
            get { return m_waybillno; }
        }
        /// <summary>
        /// 上报日期
        /// </summary>
        public DateTime? ReportDate
        {
            set { m_reportdate = value; }
            get { return m_reportdate; }
        }
        /// <summary>
        /// 问题件类型
        /// </summary>
        public decimal? ApplyType
        {
            set { m_applytype = value; }
            get { return m_applytype; }
        }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string ReportUserCode
        {
            set { m_reportusercode = value; }
            get { return m_reportusercode; }
        }
        /// <summary>
        /// 上报人姓名
        /// </summary>
        public string ReportUserName
        {
            set { m_reportusername = value; }
            get { return m_reportusername; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string ReportStationCode
        {
            set { m_reportstationcode = value; }
            get { return m_reportstationcode; }
        }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string ReportStationName
        {
            set { m_reportstationname = value; }
            get { return m_reportstationname; }
        }
        #endregion Model

    }
}
