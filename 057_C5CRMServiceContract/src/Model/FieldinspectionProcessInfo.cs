using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 规范管理 处理信息 实体
    /// </summary>
    public class FieldinspectionProcessInfo : CrmExtendCriterion
    {
        #region  字段定义
        /// <summary>
        /// ID自增IDENTITY(1,1) 处理登记序号
        /// </summary>		
        private string m_id;
        /// <summary>
        /// 检查编号
        /// </summary>		
        private string m_inspectionId;
        /// <summary>
        /// 是否处罚<取值于状态表：1、已处罚  2、免处罚>
        /// </summary>		
        private int m_punishmentState;
        /// <summary>
        /// 审核意见
        /// </summary>		
        private string m_auditOpinion;
        /// <summary>
        /// 发起状态<取值于状态表 10、核算申请  20、扣款申请  30、返款申请>
        /// </summary>		
        private int m_auditState;
        /// <summary>
        /// 审核人员 编码
        /// </summary>		
        private string m_auditUserCode;
        /// <summary>
        /// 审核人员 名称
        /// </summary>		
        private string m_auditUserName;
        /// <summary>
        /// 审核网点 编码
        /// </summary>		
        private string m_auditStationCode;
        /// <summary>
        /// 审核网点 名称
        /// </summary>		
        private string m_auditStationName;
        /// <summary>
        /// 审核时间
        /// </summary>		
        private DateTime? m_auditTime;
        #endregion


        #region  字段属性
        /// <summary>
        /// ID自增IDENTITY(1,1) 处理登记序号
        /// </summary>	
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 检查编号
        /// </summary>	
        public string InspectionId
        {
            get { return m_inspectionId; }
            set { m_inspectionId = value; }
        }
        /// <summary>
        /// 是否处罚<取值于状态表：1、已处罚  2、免处罚>
        /// </summary>	
        public int PunishmentState
        {
            get { return m_punishmentState; }
            set { m_punishmentState = value; }
        }
        /// <summary>
        /// 审核意见
        /// </summary>	
        public string AuditOpinion
        {
            get { return m_auditOpinion; }
            set { m_auditOpinion = value; }
        }
        /// <summary>
        /// 发起状态<取值于状态表 10、核算申请  20、扣款申请  30、返款申请>
        /// </summary>	
        public int AuditState
        {
            get { return m_auditState; }
            set { m_auditState = value; }
        }
        /// <summary>
        /// 审核人员 编码
        /// </summary>	
        public string AuditUserCode
        {
            get { return m_auditUserCode; }
            set { m_auditUserCode = value; }
        }
        /// <summary>
        /// 审核人员 名称
        /// </summary>	
        public string AuditUserName
        {
            get { return m_auditUserName; }
            set { m_auditUserName = value; }
        }
        /// <summary>
        /// 审核网点 编码
        /// </summary>	
        public string AuditStationCode
        {
            get { return m_auditStationCode; }
            set { m_auditStationCode = value; }
        }
        /// <summary>
        /// 审核网点 名称
        /// </summary>	
        public string AuditStationName
        {
            get { return m_auditStationName; }
            set { m_auditStationName = value; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>	
        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
        }
        #endregion
    }
}
