/*
 * Records one change made to a complaint: which complaint and waybill it concerns, who registered
 * it and where, who changed it and where, and what was changed and when. It is a plain data object
 * whose properties read and write private fields directly, with no checks and no derived values.
 * Unlike ComplaintWorkCollection and ComplaintStationAssistInfo, it does not derive from
 * CrmExtendInfo, so it carries only the members declared here.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉修改历史
    /// </summary>
    public class ComplaintUpdateHistory
    {
        #region Model
        /// <summary>
        /// Backing fields. All reference and nullable fields start as null.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        private string m_waybillNo;
        /// <summary>
        /// Nullable int, so a history row may leave out the complaint type.
        /// </summary>
        private int? m_complaintType;
        /// <summary>
        /// The register and update groups each hold a code and a name stored separately. The name
        /// is never looked up from the code, so the caller must set both to keep them in step.
        /// </summary>
        private string m_registerUserCode;
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_registerStationName;
        private string m_updateUserCode;
        private string m_updateUserName;
        private string m_updateStationCode;
        private string m_updateStationName;
        /// <summary>
        /// Free text describing what changed, stored as given with no length or format check.
        /// </summary>
        private string m_updateContent;
        /// <summary>
        /// Non-nullable, unlike the update times in ComplaintWorkCollection and
        /// ComplaintStationAssistInfo. A row never given an UpdateTime reads back DateTime.MinValue
        /// rather than null, so a null check cannot tell an unset time from a real one.
        /// </summary>
        private DateTime m_updateTime;
        private string m_remark;
        /// <summary>
        /// Single extension string with no meaning assigned in this class.
        /// </summary>
        private string m_extend1;
        /// <summary>
        /// 获取或设置 投诉修改历史ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 获取或设置 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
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
        /// 获取或设置 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        /// <summary>
        /// 获取或设置 投诉登记人代码
        /// </summary>
        public string RegisterUserCode
        {
            get { return m_registerUserCode; }
            set { m_registerUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 投诉登记人姓名
        /// </summary>
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        /// <summary>
        /// 获取或设置 投诉登记站点
        /// </summary>
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 投诉登记站点名称
        /// </summary>
        public string RegisterStationName
        {
            get { return m_registerStationName; }
            set { m_registerStationName = value; }
        }
        /// <summary>
        /// 获取或设置 修改人代码
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 获取或设置 修改人名称
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 获取或设置 修改人站点代码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 获取或设置 修改人站点名称
        /// </summary>
        public string UpdateStationName
        {
            get { return m_updateStationName; }
            set { m_updateStationName = value; }
        }
        /// <summary>
        /// 获取或设置 修改信息
        /// </summary>
        public string UpdateContent
        {
            get { return m_updateContent; }
            set { m_updateContent = value; }
        }
        /// <summary>
        /// 获取或设置 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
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
        public string Extend1
        {
            get { return m_extend1; }
            set { m_extend1 = value; }
        }
        #endregion
    }
}
