namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 规范化管理 时效判定信息 实体
    /// <20131101 添加时效登记表，用来记载每个检查项的检查时间>
    /// </summary>
    public class FieldinspectionRegisterInfo : CrmExtendCriterion
    {
        #region  字段定义
        /// <summary>
        /// ID自增IDENTITY(1,1)
        /// </summary>		
        private string m_id;
        /// <summary>
        /// 检查编号
        /// </summary>		
        private string m_inspectionId;
        #endregion


        #region  字段属性
        /// <summary>
        /// ID自增IDENTITY(1,1)
        /// </summary>	
        public string Id
        {
            // Documented as IDENTITY(1,1) but held as a string, like the other record ids.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 检查编号
        /// </summary>	
        public string InspectionId
        {
            // Several register rows may share one inspection id, one row per checked item.
            get { return m_inspectionId; }
            set { m_inspectionId = value; }
        }
        #endregion
    }
}
