/*
 * Carries one step of a problem item's handling history. It links the history record and the
 * application record by string keys, and holds who handled the step, when and at which station,
 * the state name, the result text, the application reason and the operation group. Each Model
 * property reads or writes its own private field with no checks. WaybillInfos is an auto-property
 * holding an array of waybill strings.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 历史处理过程
    /// </summary>
    [Serializable]
    public class HistoryProcessCriterion
    {
        #region Model
        /// <summary>
        /// All three identifiers are strings, so their format is not checked here.
        /// </summary>
        private string m_id;
        private string m_historyid;
        private string m_applyid;
        private string m_processusercode;
        private string m_processusername;
        /// <summary>
        /// Null means no handling time was recorded; there is no default to the current time.
        /// </summary>
        private DateTime? m_processdate;
        private string m_statename;
        private string m_resultcontent;
        private string m_processstationname;
        /// <summary>
        /// Station name and code are stored separately and are never derived from each other.
        /// </summary>
        private string m_processstationcode;
        private string m_applyTypeRemark;
        /// <summary>
        /// The group is free text; this class attaches no meaning to particular values.
        /// </summary>
        private string m_processGroup;
        /// <summary>
        /// 问题件历史处理过程表id
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 问题件历史表id
        /// </summary>
        public string HistoryId
        {
            set { m_historyid = value; }
            get { return m_historyid; }
        }
        /// <summary>
        /// 问题件处理表主键
        /// </summary>
        public string ApplyId
        {
            set { m_applyid = value; }
            get { return m_applyid; }
        }
        /// <summary>
        /// 办理人工号
        /// </summary>
        public string ProcessUserCode
        {
            set { m_processusercode = value; }
            get { return m_processusercode; }
        }
        /// <summary>
        /// 办理人姓名
        /// </summary>
        public string ProcessUserName
        {
            set { m_processusername = value; }
            get { return m_processusername; }
        }
        /// <summary>
        /// 办理时间
        /// </summary>
        public DateTime? ProcessDate
        {
            set { m_processdate = value; }
            get { return m_processdate; }
        }
        /// <summary>
        /// 处理状态名称
        /// </summary>
        public string StateName
        {
            set { m_statename = value; }
            get { return m_statename; }
        }
        /// <summary>
        /// 办理结果
        /// </summary>
        public string ResultContent
        {
            set { m_resultcontent = value; }
            get { return m_resultcontent; }
        }
        /// <summary>
        /// 办理人网点名称
        /// </summary>
        public string ProcessStationName
        {
            set { m_processstationname = value; }
            get { return m_processstationname; }
        }
        /// <summary>
        /// 办理人网点编码
        /// </summary>
        public string ProcessStationCode
        {
            set { m_processstationcode = value; }
            get { return m_processstationcode; }
        }

        /// <summary>
        /// 申请处理原因
        /// </summary>
        public string ApplyTypeRemark
        {
            set { m_applyTypeRemark = value; }
            get { return m_applyTypeRemark; }
        }

        /// <summary>
        /// 操作组
        /// </summary>
        public string ProcessGroup
        {
            set { m_processGroup = value; }
            get { return m_processGroup; }
        }
        #endregion Model

        /// <summary>
        /// 给客户回复的运单数组
        /// </summary>
        public string[] WaybillInfos
        {
            // The property stores the array reference it is given rather than a copy, so later
            // changes to that array by the caller show through this property. It is null until
            // assigned, so readers need a null check before iterating.
            set;get;
        }
    }
}
