/*
 * Carries the values of one review work order, or a filter over such orders, as wrapped properties
 * that each read and write one private field with no checks. Times come as start/end pairs for the
 * complaint and for completion, plus a single LastProcessTime. Every time is nullable, so either
 * bound of a pair may be left out. Registration and completion each have their own user code, name
 * and station code, set independently. Three generic extension strings hold whatever the caller
 * puts in them.
 */
using System;
using NORRAREL.Framework.Data.Query;
namespace C5.CRM.Service.Contract.Model
{
    //淘宝复核工单表
     public class ComplaintTaobaoAuditCriterion : CrmExtendCriterion
    {
        #region Model
        /// <summary>
        /// Backing fields; only StateId is numeric and the rest are strings or nullable times, so a
        /// new instance is all null.
        /// </summary>
        private string m_id;
        private string m_waybillNo;
        private string m_orderNo;
        private string m_customerName;
        /// <summary>
        /// Nullable, so null is distinct from every state value; the setter accepts any int,
        /// including ones outside the listed states.
        /// </summary>
        private int? m_stateId;
        private string m_complaintContent;
        /// <summary>
        /// The two complaint bounds are independent; a start two hours after the end is stored as
        /// given, since no ordering check exists.
        /// </summary>
        private DateTime? m_complaintStartTime;
        private DateTime? m_complaintEndTime;
        /// <summary>
        /// Single time separate from both ranges; nothing updates it when other fields change.
        /// </summary>
        private DateTime? m_lastProcessTime;
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        /// <summary>
        /// Completion user, name and station are separate strings with no check that they belong
        /// together, mirroring the registration trio above.
        /// </summary>
        private string m_completeUserCode;
        private string m_completeUserName;
        private string m_completeStationCode;
        private string m_completeContent;
        /// <summary>
        /// Completion bounds follow the same rule as the complaint bounds: both nullable,
        /// unordered, and unrelated to LastProcessTime.
        /// </summary>
        private DateTime? m_completeStartTime;
        private DateTime? m_completeEndTime;
        /// <summary>
        /// A single string slot; setting a new value replaces the old one, so only one task id is
        /// held at a time.
        /// </summary>
        private string m_taskId;
        private string m_remark;
        /// <summary>
        /// ExtField1 to ExtField3 have no fixed meaning in this class; any string or null is stored
        /// as given, and their use depends entirely on the caller.
        /// </summary>
        private string m_extField1;
        private string m_extField2;
        private string m_extField3;

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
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
        /// 客户订单号
        /// </summary>
        public string OrderNo
        {
            set { m_orderNo = value; }
            get { return m_orderNo; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            set { m_customerName = value; }
            get { return m_customerName; }
        }
        /// <summary>
        /// 状态ID状态值1：待处理2：已处理3：商城退回处理中4：商城退回已处理
        /// </summary>
        public int? StateId
        {
            set { m_stateId = value; }
            get { return m_stateId; }
        }
        /// <summary>
        /// 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            set { m_complaintContent = value; }
            get { return m_complaintContent; }
        }
        /// <summary>
        /// 投诉开始时间
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            set { m_complaintStartTime = value; }
            get { return m_complaintStartTime; }
        }
        /// <summary>
        /// 投诉结束时间
        /// </summary>
        public DateTime? ComplaintEndTime
        {
            set { m_complaintEndTime = value; }
            get { return m_complaintEndTime; }
        }
        /// <summary>
        /// 工单上次处理时间
        /// </summary>
        public DateTime? LastProcessTime
        {
            set { m_lastProcessTime = value; }
            get { return m_lastProcessTime; }
        }
        /// <summary>
        /// 登记人工号
        /// </summary>
        public string RegisterUserCode
        {
            set { m_registerUserCode = value; }
            get { return m_registerUserCode; }
        }
        /// <summary>
        /// 登记人姓名
        /// </summary>
        public string RegisterUserName
        {
            set { m_registerUserName = value; }
            get { return m_registerUserName; }
        }
        /// <summary>
        /// 登记网点编码
        /// </summary>
        public string RegisterStationCode
        {
            set { m_registerStationCode = value; }
            get { return m_registerStationCode; }
        }
        /// <summary>
        /// 完结人工号
        /// </summary>
        public string CompleteUserCode
        {
            set { m_completeUserCode = value; }
            get { return m_completeUserCode; }
        }
        /// <summary>
        /// 完结人姓名
        /// </summary>
        public string CompleteUserName
        {
            set { m_completeUserName = value; }
            get { return m_completeUserName; }
        }
        /// <summary>
        /// 完结网点编码
        /// </summary>
        public string CompleteStationCode
        {
            set { m_completeStationCode = value; }
            get { return m_completeStationCode; }
        }
        /// <summary>
        /// 工单处理内容
        /// </summary>
        public string CompleteContent
        {
            set { m_completeContent = value; }
            get { return m_completeContent; }
        }
        /// <summary>
        /// 工单完结开始时间
        /// </summary>
        public DateTime? CompleteStartTime
        {
            set { m_completeStartTime = value; }
            get { return m_completeStartTime; }
        }
        /// <summary>
        /// 工单问题完结时间
        /// </summary>
        public DateTime? CompleteEndTime
        {
            set { m_completeEndTime = value; }
            get { return m_completeEndTime; }
        }
        /// <summary>
        /// 上次处理的工单的任务ID
        /// </summary>
        public string TaskId
        {
            set { m_taskId = value; }
            get { return m_taskId; }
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
        /// 扩展字段1
        /// </summary>
        public string ExtField1
        {
            set { m_extField1 = value; }
            get { return m_extField1; }
        }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string ExtField2
        {
            set { m_extField2 = value; }
            get { return m_extField2; }
        }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string ExtField3
        {
            set { m_extField3 = value; }
            get { return m_extField3; }
        }
        #endregion
    }
}
