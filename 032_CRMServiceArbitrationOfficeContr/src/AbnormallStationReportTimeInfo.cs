/*
 * Holds one abnormal-time report for a station: the station code and name, a department code, who
 * filed it and when, a pair of completion times, and a delete flag. It repeats the station and
 * filer members of AbnormallStationReportInfo but has no day counts or reason. Each property reads
 * or writes its own private field below.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    #region
    /// <summary>
    /// 异常时间上报实体类
    /// </summary>
    public class AbnormallStationReportTimeInfo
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
        /// 开始完成时间
        /// </summary>
        public DateTime StartCompleteTime
        {
            get { return this.d_starttime; }
            set { d_starttime = value; }
        }
        /// <summary>
        /// 结束完成时间
        /// </summary>
        public DateTime EndCompleteTime
        {
            get { return this.d_endtime; }
            set { d_endtime = value; }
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
        /// The department code is a string, and no conversion happens on set or get.
        /// </summary>
        private string i_deptid;
        /// <summary>
        /// The report time is non-nullable, so an unset value reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime d_reporttime;
        private string s_createusercode;
        private string s_createusername;
        /// <summary>
        /// Both completion times are non-nullable and default to DateTime.MinValue; the setters
        /// assign without checks, so a start later than the end is stored as given.
        /// </summary>
        private DateTime d_starttime;
        private DateTime d_endtime;
        /// <summary>
        /// A string delete flag with no meaning applied here; any text, null included, is kept.
        /// </summary>
        private string s_isdelete;
        #endregion Model        
    }
    #endregion
}
