/*
 * Carries an audit record for a complaint from registration to completion, as a plain data object
 * with settable properties and no behaviour. One group of values describes the complaint as
 * registered: waybill, order, customer, content, and the registering user and station. Another
 * group holds the handling result: the completing user and station, the result content and the
 * completion time. StateId, LastProcessTime and TaskId track its progress. Every getter returns
 * its backing field unchanged, so nothing ties the groups together; a record can, for instance,
 * have a CompleteTime without a CompleteUserCode.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Adds only stored values to CrmExtendInfo; nothing in this class overrides or calls the base
    /// type.
    /// </summary>
    public class ComplaintTaobaoAudit : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Backing fields. Strings and nullable values start as null, so unset times and an unset
        /// StateId read back as null, not DateTime.MinValue or 0.
        /// </summary>
        private string m_id;
        private string m_waybillNo;
        private string m_orderNo;
        private string m_customerName;
        /// <summary>
        /// Nullable state: a record can exist with no state assigned, and callers must handle null
        /// before comparing it to a number.
        /// </summary>
        private int? m_stateId;
        private string m_complaintContent;
        private DateTime? m_complaintTime;
        /// <summary>
        /// Kept apart from m_complaintTime and m_completeTime; no property here updates it when
        /// those change.
        /// </summary>
        private DateTime? m_lastProcessTime;
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_completeUserCode;
        private string m_completeUserName;
        private string m_completeStationCode;
        private string m_completeContent;
        private DateTime? m_completeTime;
        /// <summary>
        /// Plain string identifier stored as given. This class neither looks it up nor checks its
        /// form.
        /// </summary>
        private string m_taskId;
        private string m_remark;
        /// <summary>
        /// Three free-form string slots. This class gives them no meaning and applies no format to
        /// them.
        /// </summary>
        private string m_extField1;
        private string m_extField2;
        private string m_extField3;
        /// <summary>
        /// 获取或设置 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 获取或设置 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// 获取或设置 订单号
        /// </summary>
        public string OrderNo
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        /// <summary>
        /// 获取或设置 客户名
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }
        /// <summary>
        /// 获取或设置 状态ID
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }
        /// <summary>
        /// 获取或设置 投诉内容
        /// </summary>
        public string ComplaintContent
        {
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }
        /// <summary>
        /// 获取或设置 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }
        /// <summary>
        /// 获取或设置 最近操作时间
        /// </summary>
        public DateTime? LastProcessTime
        {
            get { return m_lastProcessTime; }
            set { m_lastProcessTime = value; }
        }
        /// <summary>
        /// 获取或设置 登记人编码
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 登记人名称
        /// </summary>
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        /// <summary>
        /// 获取或设置 登记站点
        /// </summary>
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 办理人代码
        /// </summary>
        public string CompleteUserCode
        {
            get { return m_completeUserCode; }
            set { m_completeUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 办理人
        /// </summary>
        public string CompleteUserName
        {
            get { return m_completeUserName; }
            set { m_completeUserName = value; }
        }
        /// <summary>
        /// 获取或设置 办理站点
        /// </summary>
        public string CompleteStationCode
        {
            get { return m_completeStationCode; }
            set { m_completeStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 办理结果
        /// </summary>
        public string CompleteContent
        {
            get { return m_completeContent; }
            set { m_completeContent = value; }
        }
        /// <summary>
        /// 获取或设置 办理时间
        /// </summary>
        public DateTime? CompleteTime
        {
            get { return m_completeTime; }
            set { m_completeTime = value; }
        }
        /// <summary>
        /// 获取或设置 任务ID
        /// </summary>
        public string TaskId
        {
            get { return m_taskId; }
            set { m_taskId = value; }
        }
        /// <summary>
        /// 获取或设置 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 获取或设置 扩展字段
        /// </summary>
        public string ExtField1
        {
            get { return m_extField1; }
            set { m_extField1 = value; }
        }
        public string ExtField2
        {
            get { return m_extField2; }
            set { m_extField2 = value; }
        }
        public string ExtField3
        {
            get { return m_extField3; }
            set { m_extField3 = value; }
        }
        #endregion

        /// <summary>
        /// Auto-property outside the Model region with no explicit backing field. It starts as null
        /// and is set independently of the other values.
        /// </summary>
        public string AttachPath
        {
            get;
            set;
        }

    }
}
