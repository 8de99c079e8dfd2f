/*
 * Holds the filter values for a time-limit statistics query over reply and claim items. The
 * filters are date windows, status, small and big category, region, department, branch flag,
 * handler, waybill, handling-hour bounds and year or month strings. It is a plain [Serializable]
 * holder of nullable or string values with no logic of its own, and it sets no defaults. A caller
 * fills in only the filters it needs and passes the instance on, so null is the only sign that a
 * filter was left unset. Most properties sit on private fields; the handler close dates, hour
 * bounds and year/month values are auto-properties, and binary serialization copies their hidden
 * backing fields too.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 回复件与理赔件时效统计查询条件
    /// </summary>
    [Serializable]
    public class HandleTimeStatisticsCriterion
    {
        /// <summary>
        /// This field backs StartTime, and its name is spelled differently from the property. Code
        /// that finds fields by name, such as binary serialization, sees m_StartTim and not
        /// StartTime.
        /// </summary>
        private DateTime? m_StartTim;
        private DateTime? m_EndTime;
        /// <summary>
        /// The arbitration window is declared end first, then start. Field order has no effect on
        /// the properties, which still pair as ArbitrationStartTime and ArbitrationEndTime.
        /// </summary>
        private DateTime? m_ArbitrationEndTime;
        private DateTime? m_ArbitrationStartTime;
        /// <summary>
        /// The status, big category and small category filters are decimal? rather than int. A
        /// caller must convert its codes to decimal, and null leaves the filter unset.
        /// </summary>
        private decimal? m_state;
        private string m_districtid;
        private string m_dealdepartmentid;
        /// <summary>
        /// The branch flag is held as a string, not a bool. The text is stored as given, and the
        /// class does no parsing.
        /// </summary>
        private string m_isbranch;
        private decimal? m_bigapplyType;
        private decimal? m_applytype;
        private string m_processusercode;
        private string m_waybillno;

        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? StartTime
        {
            // Every setter here only stores its value. No setter checks that a start time comes
            // before its end, so any ordering rule is left to the code that builds or reads the
            // criterion.
            get { return m_StartTim; }
            set { m_StartTim = value; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime? EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }
        /// <summary>
        /// 仲裁截至时间
        /// </summary>
        public DateTime? ArbitrationEndTime
        {
            get { return m_ArbitrationEndTime; }
            set { m_ArbitrationEndTime = value; }
        }
        /// <summary>
        /// 仲裁起始时间
        /// </summary>
        public DateTime? ArbitrationStartTime
        {
            get { return m_ArbitrationStartTime; }
            set { m_ArbitrationStartTime = value; }
        }
        /// <summary>
        /// 处理人结案开始时间
        /// </summary>
        public DateTime? ProcessUserStartDate { get; set; }
        /// <summary>
        /// 处理人结案截至时间
        /// </summary>
        public DateTime? ProcessUserEndDate { get; set; }
        /// <summary>
        /// 问题件状态
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }
        /// <summary>
        /// 仲裁大区Id
        /// </summary>
        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }
        /// <summary>
        /// 仲裁网点Id
        /// </summary>
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }
        /// <summary>
        /// 仲裁部门是否总部
        /// </summary>
        public string IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }
        /// <summary>
        /// 大类别问题件
        /// </summary>
        public decimal? BigApplyType
        {
            get { return m_bigapplyType; }
            set { m_bigapplyType = value; }
        }
        /// <summary>
        /// 小类别问题件
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }
        /// <summary>
        /// 处理人代码
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }
        /// <summary>
        /// 处理时效查询条件
        /// </summary>
        public int? HandleUseHoursStart { get; set; }
        /// <summary>
        /// 处理时效查询条件
        /// </summary>
        public int? HandleUseHoursEnd { get; set; }
        /// <summary>
        /// 处理年月
        /// </summary>
        public string ProcessYearMonth { get; set; }
        /// <summary>
        /// 处理年
        /// </summary>
        public string ProcessYear { get; set; }
        /// <summary>
        /// 处理月
        /// </summary>
        public string ProcessMonth { get; set; }
    }
}
