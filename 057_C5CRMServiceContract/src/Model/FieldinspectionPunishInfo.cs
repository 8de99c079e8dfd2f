/*
 * Carries one penalty record for a field inspection: the inspection it belongs to, the amount and
 * the penalised station, who created and last updated it and when, a remark, a delete marker, the
 * registering user and station, and an audit opinion. It extends CrmExtendCriterion, so it can be
 * passed wherever that base type is accepted, like the other inspection records that derive from
 * it. Every member is a private field behind a get/set property that passes the value straight
 * through with no checks, so any mix of nulls and values can be stored.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 处罚信息 实体
    /// </summary>
    public class FieldinspectionPunishInfo : CrmExtendCriterion
    {
        #region  字段定义
        /// <summary>
        /// Id is held as text, not a number, and nothing in this class generates, parses or
        /// validates it.
        /// </summary>
        private string m_id;
        /// <summary>
        /// 抽检编号
        /// </summary>		
        private string m_inspectionId;
        /// <summary>
        /// 处罚金额
        /// </summary>		
        private double? m_penaltyAmount;
        /// <summary>
        /// 处罚网点 编码
        /// </summary>		
        private string m_penaltyStationCode;
        /// <summary>
        /// 处罚网点 名称
        /// </summary>		
        private string m_penaltyStationName;
        /// <summary>
        /// 创建人员编码
        /// </summary>		
        private string m_createUserCode;
        /// <summary>
        /// 创建人员名称
        /// </summary>		
        private string m_createUserName;
        /// <summary>
        /// 创建人员网点
        /// </summary>		
        private string m_createStationCode;
        /// <summary>
        /// 创建时间
        /// </summary>		
        private DateTime? m_createTime;
        /// <summary>
        /// 更新人员网点
        /// </summary>		
        private string m_updateStationCode;
        /// <summary>
        /// 更新人员编码
        /// </summary>		
        private string m_updateUserCode;
        /// <summary>
        /// 更新人员名称
        /// </summary>		
        private string m_updateUserName;
        /// <summary>
        /// 更新时间
        /// </summary>		
        private DateTime? m_updateTime;
        /// <summary>
        /// 更新内容
        /// </summary>		
        private string m_updateContent;
        /// <summary>
        /// 备注
        /// </summary>		
        private string m_remark;
        /// <summary>
        /// IsDelete is an int? that holds whatever the caller sets; it defaults to null, and this
        /// class attaches no meaning to any of its values.
        /// </summary>
        private int? m_isDelete;
        /// <summary>
        /// These three register fields are independent of the create and update fields. The
        /// register station keeps both a code and a name, while the creator and updater keep only a
        /// station code.
        /// </summary>
        private string m_registerUserName;
        private string m_registerStationCode;
        private string m_registerStationName;
        /// <summary>
        /// AuditOpinion is free text with no length or content rule applied here.
        /// </summary>
        private string m_auditOpinion;

        #endregion


        #region  字段属性
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 抽检编号
        /// </summary>	
        public string InspectionId
        {
            get { return m_inspectionId; }
            set { m_inspectionId = value; }
        }
        /// <summary>
        /// 处罚金额
        /// </summary>	
        public double? PenaltyAmount
        {
            // PenaltyAmount is nullable, so null means no amount has been set, while 0 is stored
            // as a real amount.
            get { return m_penaltyAmount; }
            set { m_penaltyAmount = value; }
        }
        /// <summary>
        /// 处罚网点 编码
        /// </summary>	
        public string PenaltyStationCode
        {
            get { return m_penaltyStationCode; }
            set { m_penaltyStationCode = value; }
        }
        /// <summary>
        /// 处罚网点 名称
        /// </summary>	
        public string PenaltyStationName
        {
            get { return m_penaltyStationName; }
            set { m_penaltyStationName = value; }
        }
        /// <summary>
        /// 创建人员编码
        /// </summary>	
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建人员名称
        /// </summary>	
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 创建人员网点
        /// </summary>	
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>	
        public DateTime? CreateTime
        {
            // CreateTime and UpdateTime are not filled in automatically; they stay null until a
            // caller sets them, and nothing keeps UpdateTime at or after CreateTime.
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 更新人员网点
        /// </summary>	
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 更新人员编码
        /// </summary>	
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 更新人员名称
        /// </summary>	
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>	
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// 更新内容
        /// </summary>	
        public string UpdateContent
        {
            // UpdateContent is a single string, so each assignment replaces the earlier text
            // rather than adding to it.
            get { return m_updateContent; }
            set { m_updateContent = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>	
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        public int? IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        /// <summary>
        /// 外网员工名字
        /// </summary>	
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        /// <summary>
        /// 外网员工网点编码
        /// </summary>	
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// 外网员工网点名称
        /// </summary>	
        public string RegisterStationName
        {
            get { return m_registerStationName; }
            set { m_registerStationName = value; }
        }
        public string AuditOpinion
        {
            get { return m_auditOpinion; }
            set { m_auditOpinion = value; }
        }
        #endregion
    }
}
