/*
 * Holds one report of an abnormal station: its code and name, a department code, three day counts,
 * the reason, when and by whom it was filed, and a delete flag. Each public property reads or
 * writes the private field listed at the bottom, with no checks, conversion or other logic, so
 * whatever a caller or mapper assigns is read back unchanged.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    #region 异常网点上报
    /// <summary>
    /// 异常网点上报实体类
    /// </summary>
    public class AbnormallStationReportInfo
    {
        /// <summary>
		/// id
		/// </summary>
		public int Id
        {
            get { return this.m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 异常网点代码
        /// </summary>
        public string AnomalyBranchofficeNo
        {
            get { return this.s_AnomalyBranchofficeNo; }
            set { s_AnomalyBranchofficeNo = value; }
        }
        /// <summary>
        /// 异常网点名称
        /// </summary>
        public string AnomalyBranchofficeName
        {
            get { return this.s_AnomalyBranchofficeName; }
            set { s_AnomalyBranchofficeName = value; }
        }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DeptId
        {
            get { return this.i_deptid; }
            set { i_deptid = value; }
        }
        /// <summary>
        /// 自动确认天数
        /// </summary>
        public int AutomaticConfirmationDays
        {
            get { return this.i_automaticconfirmationdays; }
            set { i_automaticconfirmationdays = value; }
        }
        /// <summary>
        /// 一次申诉天数
        /// </summary>
        public int OneAppealDays
        {
            get { return this.i_oneappealdays; }
            set { i_oneappealdays = value; }
        }
        /// <summary>
        /// 二次申诉天数
        /// </summary>
        public int TwoAppealDays
        {
            get { return this.i_twoappealdays; }
            set { i_twoappealdays = value; }
        }
        /// <summary>
        /// 上报原因
        /// </summary>
        public string AbnormalReason
        {
            get { return this.s_abnormalreason; }
            set { s_abnormalreason = value; }
        }
        /// <summary>
        /// 上报时间
        /// </summary>
        public DateTime ReportTime
        {
            get { return d_reporttime; }
            set { d_reporttime = value; }
        }
        /// <summary>
        /// 添加人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return this.s_createusercode; }
            set { s_createusercode = value; }
        }
        /// <summary>
        /// 添加人名称
        /// </summary>
        public string CreateUserName
        {
            get { return this.s_createusername; }
            set { s_createusername = value; }
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public string IsDelete
        {
            get { return this.s_isdelete; }
            set { s_isdelete = value; }
        }

        #region Model
        private int m_id;
        private string s_AnomalyBranchofficeNo;
        private string s_AnomalyBranchofficeName;
        /// <summary>
        /// The department code is a string field, and the setter stores it as given, including null
        /// or empty.
        /// </summary>
        private string i_deptid;
        /// <summary>
        /// The three day counts are non-nullable ints, so each reads 0 on a new instance until set,
        /// and 0 cannot be told apart from a value that was never supplied.
        /// </summary>
        private int i_automaticconfirmationdays;
        private int i_oneappealdays;
        private int i_twoappealdays;
        private string s_abnormalreason;
        /// <summary>
        /// Non-nullable DateTime, so an unset report time reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime d_reporttime;
        private string s_createusercode;
        private string s_createusername;
        /// <summary>
        /// The delete flag is kept as a string, not a bool; this type gives its values no meaning
        /// and accepts any text.
        /// </summary>
        private string s_isdelete;
        #endregion Model


    }
    #endregion
}
