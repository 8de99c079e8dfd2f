/*
 * Holds one change-history entry for a complaint: which complaint and waybill, who registered it,
 * who made the change, from which station, what changed and when. Each wrapped property reads and
 * writes one private field without checks. UpdateTime is a non-nullable DateTime, so an entry
 * whose time was never set reports DateTime.MinValue instead of null.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
     /// <summary>
     /// Declared without a base class, unlike most sibling models, so it carries only the members
     /// shown here.
     /// </summary>
     public class ComplaintUpdateHistoryCriterion 
    {
        
        #region Model
        /// <summary>
        /// Backing fields; all strings except the nullable complaint type and the non-nullable
        /// update time.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        private string m_waybillNo;
        /// <summary>
        /// Nullable, so an entry can leave the complaint type out; any int is accepted.
        /// </summary>
        private int? m_complaintType;
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_registerStationName;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private string m_updateStationName;
        /// <summary>
        /// Free text describing the change; the class imposes no length or format.
        /// </summary>
        private string m_updateContent;
        /// <summary>
        /// Non-nullable: defaults to DateTime.MinValue, so a caller testing for an unset time must
        /// compare against that value, not null.
        /// </summary>
        private DateTime m_updateTime;
        private string m_remark;
        private string m_extend1;

        /// <summary>
        /// Id has no summary; it is a plain string that may be null or empty.
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            set { m_complaintId = value; }
            get { return m_complaintId; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            set { m_waybillNo = value; }
            get { return m_waybillNo; }
        }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            set { m_complaintType = value; }
            get { return m_complaintType; }
        }
        /// <summary>
        /// 投诉登记人
        /// </summary>
        public string RegisterUserCode
        {
            set { m_registerUserCode = value; }
            get { return m_registerUserCode; }
        }
        /// <summary>
        /// 投诉登记人名字
        /// </summary>
        public string RegisterUserName
        {
            set { m_registerUserName = value; }
            get { return m_registerUserName; }
        }
        /// <summary>
        /// 登记人网点
        /// </summary>
        public string RegisterStationCode
        {
            set { m_registerStationCode = value; }
            get { return m_registerStationCode; }
        }
        /// <summary>
        /// 登记人网点名称
        /// </summary>
        public string RegisterStationName
        {
            set { m_registerStationName = value; }
            get { return m_registerStationName; }
        }
        /// <summary>
        /// 变更人工号
        /// </summary>
        public string UpdateUserCode
        {
            set { m_updateUserCode = value; }
            get { return m_updateUserCode; }
        }
        /// <summary>
        /// 变更人姓名
        /// </summary>
        public string UpdateUserName
        {
            set { m_updateUserName = value; }
            get { return m_updateUserName; }
        }
        /// <summary>
        /// 变更网点编码
        /// </summary>
        public string UpdateStationCode
        {
            set { m_updateStationCode = value; }
            get { return m_updateStationCode; }
        }
        /// <summary>
        /// 变更网点名称
        /// </summary>
        public string UpdateStationName
        {
            set { m_updateStationName = value; }
            get { return m_updateStationName; }
        }
        /// <summary>
        /// 变更内容
        /// </summary>
        public string UpdateContent
        {
            set { m_updateContent = value; }
            get { return m_updateContent; }
        }
        /// <summary>
        /// 变更时间
        /// </summary>
        public DateTime UpdateTime
        {
            set { m_updateTime = value; }
            get { return m_updateTime; }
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
        /// Extend1 has no summary and no fixed meaning in this class; whatever string is set is
        /// returned unchanged.
        /// </summary>
        public string Extend1
        {
            set { m_extend1 = value; }
            get { return m_extend1; }
        }
        #endregion Model

    }
}
