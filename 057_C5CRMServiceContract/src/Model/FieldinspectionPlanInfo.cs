using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 规范化管理 实体
    /// </summary>
    public class FieldinspectionPlanInfo : CrmExtendCriterion
    {
        #region  字段定义
        /// <summary>
        /// 检查编号
        /// </summary>		
        private string m_id;
        /// <summary>
        /// 检查网点 编码
        /// </summary>		
        private string m_inspectionStationCode;
        /// <summary>
        /// 检查网点 名称
        /// </summary>		
        private string m_inspectionStationName;
        /// <summary>
        /// 抽检日期
        /// </summary>		
        private DateTime? m_inspectionTime;
        /// <summary>
        /// 检查人员 编码
        /// </summary>		
        private string m_inspectionUserCode;
        /// <summary>
        /// 检查人员 名称
        /// </summary>		
        private string m_inspectionUserName;
        /// <summary>
        /// 抽检事项概述
        /// </summary>		
        private string m_inspectionContent;
        /// <summary>
        /// 安排/预计结果
        /// </summary>		
        private string m_inspectionPredictResult;
        /// <summary>
        /// 单子状态<取值于状态表：0、已生成  99、已取消）>
        /// </summary>		
        private int? m_inspectionState;
        /// <summary>
        /// 单子所在网点 编码
        /// </summary>		
        private string m_createStationCode;
        /// <summary>
        /// 单子所在网点 名称
        /// </summary>		
        private string m_createStationName;
        /// <summary>
        /// 创建人员 编码
        /// </summary>		
        private string m_createUserCode;
        /// <summary>
        /// 创建人员 名称
        /// </summary>		
        private string m_createUserName;
        /// <summary>
        /// 创建时间
        /// </summary>		
        private DateTime? m_createTime;
        /// <summary>
        /// 登记人员 编码
        /// </summary>		
        private string m_inspectionRegistrCode;
        /// <summary>
        /// 登记人员 名称
        /// </summary>		
        private string m_inspectionRegistrName;
        /// <summary>
        /// 登记网点 编码
        /// </summary>		
        private string m_registrStationCode;
        /// <summary>
        /// 登记网点 名称
        /// </summary>		
        private string m_registrStationName;
        /// <summary>
        /// 实际检查人员 编码
        /// </summary>		
        private string m_realinspectionUserCode;
        /// <summary>
        /// 实际检查人员 名称
        /// </summary>		
        private string m_realinspectionUserName;
        /// <summary>
        /// 实际检查日期
        /// </summary>		
        private DateTime? m_realinspectionDate;
        /// <summary>
        /// 备注
        /// </summary>		
        private string m_remark;
        /// <summary>
        /// 20131016 增加删除标识
        /// </summary>		
        private int? m_deleteTag;
        /// <summary>
        /// 参数ID
        /// </summary>		
        private int? m_inspectionBigType;
        /// <summary>
        /// 参数ID
        /// </summary>		
        private int? m_inspectionMinddleType;
        /// <summary>
        /// 参数ID
        /// </summary>		
        private int? m_inspectionSmalType;
        /// <summary>
        /// 片区代码
        /// </summary>		
        private string m_inspectionPrecinct;
        /// <summary>
        /// 省份代码
        /// </summary>		
        private string m_inspectionProvince;
        #endregion



        #region  字段属性
        /// <summary>
        /// 检查编号
        /// </summary>	
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 检查网点 编码
        /// </summary>	
        public string InspectionStationCode
        {
            get { return m_inspectionStationCode; }
            set { m_inspectionStationCode = value; }
        }
        /// <summary>
        /// 检查网点 名称
        /// </summary>	
        public string InspectionStationName
        {
            get { return m_inspectionStationName; }
            set { m_inspectionStationName = value; }
        }
        /// <summary>
        /// 抽检日期
        /// </summary>	
        public DateTime? InspectionTime
        {
            get { return m_inspectionTime; }
            set { m_inspectionTime = value; }
        }
        /// <summary>
        /// 检查人员 编码
        /// </summary>	
        public string InspectionUserCode
        {
            get { return m_inspectionUserCode; }
            set { m_inspectionUserCode = value; }
        }
        /// <summary>
        /// 检查人员 名称
        /// </summary>	
        public string InspectionUserName
        {
            get { return m_inspectionUserName; }
            set { m_inspectionUserName = value; }
        }
        /// <summary>
        /// 抽检事项概述
        /// </summary>	
        public string InspectionContent
        {
            get { return m_inspectionContent; }
            set { m_inspectionContent = value; }
        }
        /// <summary>
        /// 安排/预计结果
        /// </summary>	
        public string InspectionPredictResult
        {
            get { return m_inspectionPredictResult; }
            set { m_inspectionPredictResult = value; }
        }
        /// <summary>
        /// 单子状态<取值于状态表：0、已生成  99、已取消）>
        /// </summary>	
        public int? InspectionState
        {
            get { return m_inspectionState; }
            set { m_inspectionState = value; }
        }
        /// <summary>
        /// 单子所在网点 编码
        /// </summary>	
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 单子所在网点 名称
        /// </summary>	
        public string CreateStationName
        {
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }
        /// <summary>
        /// 创建人员 编码
        /// </summary>	
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建人员 名称
        /// </summary>	
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>	
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 登记人员 编码
        /// </summary>	
        public string InspectionRegistrCode
        {
            get { return m_inspectionRegistrCode; }
            set { m_inspectionRegistrCode = value; }
        }
        /// <summary>
        /// 登记人员 名称
        /// </summary>	
        public string InspectionRegistrName
        {
            get { return m_inspectionRegistrName; }
            set { m_inspectionRegistrName = value; }
        }
        /// <summary>
        /// 登记网点 编码
        /// </summary>	
        public string RegistrStationCode
        {
            get { return m_registrStationCode; }
            set { m_registrStationCode = value; }
        }
        /// <summary>
        /// 登记网点 名称
        /// </summary>	
        public string RegistrStationName
        {
            get { return m_registrStationName; }
            set { m_registrStationName = value; }
        }
        /// <summary>
        /// 实际检查人员 编码
        /// </summary>	
        public string RealinspectionUserCode
        {
            get { return m_realinspectionUserCode; }
            set { m_realinspectionUserCode = value; }
        }
        /// <summary>
        /// 实际检查人员 名称
        /// </summary>	
        public string RealinspectionUserName
        {
            get { return m_realinspectionUserName; }
            set { m_realinspectionUserName = value; }
        }
        /// <summary>
        /// 实际检查日期
        /// </summary>	
        public DateTime? RealinspectionDate
        {
            get { return m_realinspectionDate; }
            set { m_realinspectionDate = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>	
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 20131016 增加删除标识
        /// </summary>	
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 参数ID
        /// </summary>	
        public int? InspectionBigType
        {
            get { return m_inspectionBigType; }
            set { m_inspectionBigType = value; }
        }
        /// <summary>
        /// 参数ID
        /// </summary>	
        public int? InspectionMinddleType
        {
            get { return m_inspectionMinddleType; }
            set { m_inspectionMinddleType = value; }
        }
        /// <summary>
        /// 参数ID
        /// </summary>	
        public int? InspectionSmalType
        {
            get { return m_inspectionSmalType; }
            set { m_inspectionSmalType = value; }
        }
        /// <summary>
        /// 片区代码
        /// </summary>	
        public string InspectionPrecinct
        {
            get { return m_inspectionPrecinct; }
            set { m_inspectionPrecinct = value; }
        }
        /// <summary>
        /// 省份代码
        /// </summary>	
        public string InspectionProvince
        {
            get { return m_inspectionProvince; }
            set { m_inspectionProvince = value; }
        }
        #endregion
    }
}
