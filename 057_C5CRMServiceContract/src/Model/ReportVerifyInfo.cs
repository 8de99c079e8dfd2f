/*
 * Holds one verification record for a failed order acceptance or pickup. It records which record
 * it refers to, who verified it and from which station, the result and notes, a delete flag and a
 * creation time. Each property is a plain get/set over a private field with no validation, and the
 * class extends CrmExtendInfo.
 */
using System;
using System.Linq.Expressions;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 接单揽收失败核实记录 Model
    /// </summary>
    public class ReportVerifyInfo : CrmExtendInfo
    {
        #region 属性字段
        private string m_id;
        /// <summary>
        ///主键ID
        /// </summary>
        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// Stored as a string, the same type as OrderReportInfo.ID; nothing here checks that the
        /// referenced record exists.
        /// </summary>
        private string m_orderreportid;
        /// <summary>
        /// 工单id
        /// </summary>
        public string OrderReportID
        {
            get { return m_orderreportid; }
            set { m_orderreportid = value; }
        }
        private string m_createusercode;
        /// <summary>
        /// 核实操作人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        private string m_createusername;
        /// <summary>
        /// 核实操作人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }
        private string m_createstationcode;
        /// <summary>
        /// 核实操作人网点达到
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createstationcode; }
            set { m_createstationcode = value; }
        }
        private string m_createstationname;
        /// <summary>
        /// 核实操作人网点名称
        /// </summary>
        public string CreateStationName
        {
            get { return m_createstationname; }
            set { m_createstationname = value; }
        }
        /// <summary>
        /// A plain int with no range check, so values outside those listed pass through; a new
        /// instance starts at 0.
        /// </summary>
        private int m_checkflag;
        /// <summary>
        /// 核实类型0：未核实  1：网点核实  2：无效
        /// </summary>
        public int CheckFlag
        {
            get { return m_checkflag; }
            set { m_checkflag = value; }
        }
        private string m_checkcontent;
        /// <summary>
        /// 核实内容
        /// </summary>
        public string CheckContent
        {
            get { return m_checkcontent; }
            set { m_checkcontent = value; }
        }
        /// <summary>
        /// A byte here, whereas OrderReportInfo uses an int for its DeleteTag, so copying between
        /// the two needs a cast.
        /// </summary>
        private byte m_deletetag;
        /// <summary>
        /// 删除标记
        ///D：代表已删除；U：代表未删除
        /// </summary>
        public byte DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        /// <summary>
        /// Nullable, so a record built without a time carries null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? m_createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }
        #endregion
    }
}
