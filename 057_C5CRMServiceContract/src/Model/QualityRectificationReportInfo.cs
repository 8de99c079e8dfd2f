using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 质量整改报告实体
    /// </summary>
    public class QualityRectificationReportInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;
        ///<summary>
        ///主键
        ///</summary>
        public string Id
        {
            // A report links one quality check (QualityId) to one rectifying station. For six
            // numbered check items it holds an int? item value plus a problem text and a
            // corrective-action text. Every member is a plain get/set with no validation, so rules
            // on states, amounts and dates belong to the callers.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 质量检测网点的主键
        /// </summary>
        private string m_qualityId;
        ///<summary>
        ///质量检测网点的主键
        ///</summary>
        public string QualityId
        {
            get { return m_qualityId; }
            set { m_qualityId = value; }
        }
      

        /// <summary>
        ///被处罚的人员名称
        /// </summary>
        private string m_companyUserName;
        ///<summary>
        ///被处罚的人员名称
        ///</summary>
        public string CompanyUserName
        {
            get { return m_companyUserName; }
            set { m_companyUserName = value; }
        }

        /// <summary>
        /// 被处罚人的工作手机
        /// </summary>
        private string m_companyPhone;
        ///<summary>
        ///被处罚人的工作手机
        ///</summary>
        public string CompanyPhone
        {
            get { return m_companyPhone; }
            set { m_companyPhone = value; }
        }

        /// <summary>
        ///客服组长姓名
        /// </summary>
        private string m_customerServiceName;
        ///<summary>
        ///客服组长姓名
        ///</summary>
        public string CustomerServiceName
        {
            get { return m_customerServiceName; }
            set { m_customerServiceName = value; }
        }
      

        /// <summary>
        ///客服组长电话
        /// </summary>
        private string m_customerServicePhone;
        ///<summary>
        ///客服组长电话
        ///</summary>
        public string CustomerServicePhone
        {
            get { return m_customerServicePhone; }
            set { m_customerServicePhone = value; }
        }
      

        /// <summary>
        /// 指定整改稽核网点编码
        /// </summary>
        private string m_specifyTheAnditStationCode;
        public string SpecifyTheAnditStationCode
        {
            // This is one of three separate station codes on the record, with
            // SpecifyApprovalStationCode and AuditStationCode. None is derived from another here,
            // so each must be set on its own.
            get { return m_specifyTheAnditStationCode; }
            set { m_specifyTheAnditStationCode = value; }
        }

        /// <summary>
        /// 指定整改网点编码
        /// </summary>
        private string m_rectificationStationCode;
        ///<summary>
        /// 指定整改网点编码
        ///</summary>
        public string RectificationStationCode
        {
            get { return m_rectificationStationCode; }
            set { m_rectificationStationCode = value; }
        }

        /// <summary>
        /// 当前状态
        /// </summary>
        private string m_classState;
        ///<summary>
        /// 当前状态
        ///</summary>
        public string ClassState
        {
            // A free string with no documented values in this class. ReviewStatus is an int, but
            // this field must be compared as text.
            get { return m_classState; }
            set { m_classState = value; }
        }

        /// <summary>
        /// 经理姓名
        /// </summary>
        private string m_managementName;
        ///<summary>
        /// 经理姓名
        ///</summary>
        public string ManagementName
        {
            get { return m_managementName; }
            set { m_managementName = value; }
        }
      
        /// <summary>
        /// 省名
        /// </summary>
        private string m_provName;
        ///<summary>
        /// 省名
        ///</summary>
        public string ProvName
        {
            get { return m_provName; }
            set { m_provName = value; }
        }
      
        /// <summary>
        /// 网点名称
        /// </summary>
        private string m_stationName;
        ///<summary>
        /// 网点名称
        ///</summary>
        public string StationName
        {
            get { return m_stationName; }
            set { m_stationName = value; }
        }

        /// <summary>
        /// 进站时电话手机号
        /// </summary>
        private string m_phoneGet;
        ///<summary>
        /// 进站时电话手机号
        ///</summary>
        public string PhoneGet
        {
            get { return m_phoneGet; }
            set { m_phoneGet = value; }
        }



        /// <summary>
        /// 整改时间
        /// </summary>
        private string m_rectificationInPlace;
        ///<summary>
        /// 整改时间
        ///</summary>
        public string RectificationInPlace
        {
            // Documented as a time but typed as a string. No date parsing or format check happens
            // on assignment, and sorting orders it as text, so "9" sorts after "10".
            get { return m_rectificationInPlace; }
            set { m_rectificationInPlace = value; }
        }



        /// <summary>
        ///  1，积极服务（提示收费，询问需求）
        /// </summary>
        private int? m_initiativeservice;
        ///<summary>
        /// 1，积极服务（提示收费，询问需求）
        ///</summary>
        public int? InitiativeService
        {
            // Items 1 to 6 are InitiativeService, Attitude, RingtoneInstallation,
            // HowdyFreauencyTraining, MannersFreauencyTraining and BusinessFreauencyTraining, in
            // that order. Each is followed by its problem and corrective-action strings. A null
            // item value means the item was not filled in.
            get { return m_initiativeservice; }
            set { m_initiativeservice = value; }
        }
      
        /// <summary>
        /// 存在的问题
        /// </summary>
        private string m_thereproblem;
        ///<summary>
        /// 存在的问题
        ///</summary>
        public string ThereProblem
        {
            get { return m_thereproblem; }
            set { m_thereproblem = value; }
        }
      
        /// <summary>
        /// 整改措施
        /// </summary>
        private string m_correctiveactions;
        ///<summary>
        /// 整改措施
        ///</summary>
        public string CorrectiveActions
        {
            get { return m_correctiveactions; }
            set { m_correctiveactions = value; }
        }
      
        /// <summary>
        /// 2，服务人员速度及态度
        /// </summary>
        private int? m_attitude;
        ///<summary>
        /// 2，服务人员速度及态度
        ///</summary>
        public int? Attitude
        {
            get { return m_attitude; }
            set { m_attitude = value; }
        }

        /// <summary>
        /// 态度存在的问题
        /// </summary>
        private string m_attitudethereproblem;
        ///<summary>
        /// 态度存在的问题
        ///</summary>
        public string AttitudeThereProblem
        {
            get { return m_attitudethereproblem; }
            set { m_attitudethereproblem = value; }
        }
      

        /// <summary>
        /// 态度整改措施
        /// </summary>
        private string m_attitudecorrectiveactions;
        ///<summary>
        /// 态度整改措施
        ///</summary>
        public string AttitudeCorrectiveActions
        {
            get { return m_attitudecorrectiveactions; }
            set { m_attitudecorrectiveactions = value; }
        }
      

        /// <summary>
        /// 3，服务人员话术音调安装
        /// </summary>
        private int? m_ringtoneInstallation;
        ///<summary>
        /// 3，服务人员话术音调安装
        ///</summary>
        public int? RingtoneInstallation
        {
            get { return m_ringtoneInstallation; }
            set { m_ringtoneInstallation = value; }
        }

        /// <summary>
        /// 铃声存在的问题
        /// </summary>
        private string m_ringtonePresnetThereProblem;
        ///<summary>
        /// 铃声存在的问题
        ///</summary>
        public string RingtonePresnetThereProblem
        {
            get { return m_ringtonePresnetThereProblem; }
            set { m_ringtonePresnetThereProblem = value; }
        }
      

        /// <summary>
        /// 铃声整改措施
        /// </summary>
        private string m_ringtoneCorrectiveActions;
        ///<summary>
        /// 铃声整改措施
        ///</summary>
        public string RingtoneCorrectiveActions
        {
            get { return m_ringtoneCorrectiveActions; }
            set { m_ringtoneCorrectiveActions = value; }
        }
      

        /// <summary>
        /// 4，服务人员问候语频率培训
        /// </summary>
        private int? m_howdyFreauencyTraining;
        ///<summary>
        /// 服务人员问候语频率培训
        ///</summary>
        public int? HowdyFreauencyTraining
        {
            get { return m_howdyFreauencyTraining; }
            set { m_howdyFreauencyTraining = value; }
        }

        /// <summary>
        /// 问候语存在的问题
        /// </summary>
        private string m_howdyPresentThereProblem;
        ///<summary>
        /// 问候语存在的问题
        ///</summary>
        public string HowdyPresentThereProblem
        {
            get { return m_howdyPresentThereProblem; }
            set { m_howdyPresentThereProblem = value; }
        }
      

        /// <summary>
        /// 问候语整改措施
        /// </summary>
        private string m_howdyCorrectiveActions;
        ///<summary>
        /// 问候语整改措施
        ///</summary>
        public string HowdyCorrectiveActions
        {
            get { return m_howdyCorrectiveActions; }
            set { m_howdyCorrectiveActions = value; }
        }
      

        /// <summary>
        /// 5，服务人员礼貌用语培训
        /// </summary>
        private int? m_mannersFreauencyTraining;
        ///<summary>
        /// 5，服务人员礼貌用语培训
        ///</summary>
        public int? MannersFreauencyTraining
        {
            get { return m_mannersFreauencyTraining; }
            set { m_mannersFreauencyTraining = value; }
        }

        /// <summary>
        /// 礼貌用语存在的问题
        /// </summary>
        private string m_mannersPresentThereProblem;
        ///<summary>
        /// 礼貌用语存在的问题
        ///</summary>
        public string MannersPresentThereProblem
        {
            get { return m_mannersPresentThereProblem; }
            set { m_mannersPresentThereProblem = value; }
        }
      

        /// <summary>
        /// 礼貌用语整改措施
        /// </summary>
        private string m_mannersCorrectiveActions;
        ///<summary>
        /// 礼貌用语整改措施
        ///</summary>
        public string MannersCorrectiveActions
        {
            get { return m_mannersCorrectiveActions; }
            set { m_mannersCorrectiveActions = value; }
        }
      
        /// <summary>
        /// 6，两个网点业务知识
        /// </summary>
        private int? m_businessFreauencyTraining;
        ///<summary>
        /// 两个网点业务知识
        ///</summary>
        public int? BusinessFreauencyTraining
        {
            // Item 6 is the only item that also carries a completion time and a main-reasons text
            // besides its problem/measure pair.
            get { return m_businessFreauencyTraining; }
            set { m_businessFreauencyTraining = value; }
        }

        /// <summary>
        /// 业务知识存在的问题
        /// </summary>
        private string m_businessPresentThereProblem;
        ///<summary>
        /// 业务知识存在的问题
        ///</summary>
        public string BusinessPresentThereProblem
        {
            get { return m_businessPresentThereProblem; }
            set { m_businessPresentThereProblem = value; }
        }
      

        /// <summary>
        /// 业务知识整改措施(成员姓名+某时间段+接受产品知识培训)
        /// </summary>
        private string m_businessCorrectiveActions;
        ///<summary>
        /// 业务知识整改措施(成员姓名+某时间段+接受产品知识培训)
        ///</summary>
        public string BusinessCorrectiveActions
        {
            get { return m_businessCorrectiveActions; }
            set { m_businessCorrectiveActions = value; }
        }

        /// <summary>
        /// 完成时间
        /// </summary>
        private DateTime? m_businessCompletionTime;
        ///<summary>
        /// 完成时间
        ///</summary>
        public DateTime? BusinessCompletionTime
        {
            get { return m_businessCompletionTime; }
            set { m_businessCompletionTime = value; }
        }

        /// <summary>
        /// 开展业务是在内存在的主要存在的原因
        /// </summary>
        private string m_businessMainReasons;
        ///<summary>
        /// 开展业务是在内存在的主要存在的原因
        ///</summary>
        public string BusinessMainReasons
        {
            get { return m_businessMainReasons; }
            set { m_businessMainReasons = value; }
        }

        /// <summary>
        /// 电话客服席位数
        /// </summary>
        private int? m_phoneCustomerServiceNumber;
        ///<summary>
        /// 电话客服席位数
        ///</summary>
        public int? PhoneCustomerServiceNumber
        {
            // PhoneCustomerServiceNumber, PhonePlanServiceNumber and PhoneServiceNumber are
            // independent of SeatsNumber and PlanSeatsNumber further down. Nothing keeps the
            // actual and planned pairs equal.
            get { return m_phoneCustomerServiceNumber; }
            set { m_phoneCustomerServiceNumber = value; }
        }

        /// <summary>
        /// 计划配置客服席位数
        /// </summary>
        private int? m_phonePlanServiceNumber;
        ///<summary>
        /// 计划配置客服席位数
        ///</summary>
        public int? PhonePlanServiceNumber
        {
            get { return m_phonePlanServiceNumber; }
            set { m_phonePlanServiceNumber = value; }
        }

        /// <summary>
        /// 整改完成时间
        /// </summary>
        private DateTime? m_phoneCompletionTime;
        ///<summary>
        /// 整改完成时间
        ///</summary>
        public DateTime? PhoneCompletionTime
        {
            // Separate from BusinessCompletionTime. Setting one leaves the other null.
            get { return m_phoneCompletionTime; }
            set { m_phoneCompletionTime = value; }
        }

        /// <summary>
        /// 客服席位数
        /// </summary>
        private int? m_phoneServiceNumber;
        ///<summary>
        /// 客服席位数
        ///</summary>
        public int? PhoneServiceNumber
        {
            get { return m_phoneServiceNumber; }
            set { m_phoneServiceNumber = value; }
        }

        /// <summary>
        /// 客户经理人数
        /// </summary>
        private int? m_phoneNumberOfSaleman;
        ///<summary>
        /// 客户经理人数
        ///</summary>
        public int? PhoneNumberOfSaleman
        {
            get { return m_phoneNumberOfSaleman; }
            set { m_phoneNumberOfSaleman = value; }
        }

        /// <summary>
        /// 月需求量达到N为标准数量
        /// </summary>
        private int? m_phoneTkkoQuantity;
        ///<summary>
        ///月需求量达到N为标准数量
        ///</summary>
        public int? PhoneTkkoQuantity
        {
            // PhoneTkkoQuantity and PhoneSendQuantity are both int?. A lifted comparison with null
            // is always false: with a null quantity, both q >= 5 and q < 5 are false. Check
            // HasValue before deciding whether demand was met.
            get { return m_phoneTkkoQuantity; }
            set { m_phoneTkkoQuantity = value; }
        }

        /// <summary>
        /// 配发数量
        /// </summary>
        private int? m_phoneSendQuantity;
        ///<summary>
        /// 配发数量
        ///</summary>
        public int? PhoneSendQuantity
        {
            get { return m_phoneSendQuantity; }
            set { m_phoneSendQuantity = value; }
        }

        /// <summary>
        /// 实物不对应存在的问题
        /// </summary>
        private string m_phonePresentThereProblem;
        ///<summary>
        ///实物不对应存在的问题
        ///</summary>
        public string PhonePresentThereProblem
        {
            get { return m_phonePresentThereProblem; }
            set { m_phonePresentThereProblem = value; }
        }

        /// <summary>
        /// 整改措施
        /// </summary>
        private string m_phoneCorrectiveActions;
        ///<summary>
        ///实物不对应整改措施
        ///</summary>
        public string PhoneCorrectiveActions
        {
            get { return m_phoneCorrectiveActions; }
            set { m_phoneCorrectiveActions = value; }
        }

        /// <summary>
        /// 创建网点
        /// </summary>
        private string m_createStationCode;
        ///<summary>
        /// 创建网点
        ///</summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
      

        /// <summary>
        /// 创建人
        /// </summary>
        private string m_createUserCode;
        ///<summary>
        /// 创建人
        ///</summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
      

        /// <summary>
        /// 创建人名称
        /// </summary>
        private string m_createUserName;
        ///<summary>
        /// 创建人名称
        ///</summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
      

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? m_createTime;
        ///<summary>
        ///创建时间
        ///</summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 审批状态，1待审批，2整改不到位，3审批完成
        /// </summary>
        private int? m_reviewStatus;
        ///<summary>
        /// 审批状态，1待审批，2整改不到位，3审批完成
        ///</summary>
        public int? ReviewStatus
        {
            // Only 1, 2 and 3 are documented. Null matches none of them, so a switch over this
            // field needs a separate null branch.
            get { return m_reviewStatus; }
            set { m_reviewStatus = value; }
        }

        /// <summary>
        /// 是否删除，0，正常 -1，删除
        /// </summary>
        private int? m_isDelete;
        ///<summary>
        ///是否删除，0，正常 -1，删除
        ///</summary>
        public int? IsDelete
        {
            // Here -1 marks a deleted row, while CityDataBaseInfo uses 1. A single delete filter
            // shared across records would misread one of them. Null is neither documented value.
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }

        /// <summary>
        /// 修改网点
        /// </summary>
        private string m_updateStationCode;
        ///<summary>
        ///修改网点
        ///</summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
      

        /// <summary>
        /// 修改人
        /// </summary>
        private string m_updateUserCode;
        ///<summary>
        ///修改人
        ///</summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
      

        /// <summary>
        /// 修改人名称
        /// </summary>
        private string m_updateUserName;
        ///<summary>
        ///修改人名称
        ///</summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
      

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? m_updateTime;
        ///<summary>
        ///修改时间
        ///</summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        /// <summary>
        /// 是否认领处罚（0，否 1，是）
        /// </summary>
        private int? m_auditProgramme;
        ///<summary>
        /// 是否认领处罚（0，否 1，是）
        ///</summary>
        public int? AuditProgramme
        {
            // Mirrors AuditProgramme on QualityRectificationInformationInfo with the same 0/1
            // meaning and the same null case.
            get { return m_auditProgramme; }
            set { m_auditProgramme = value; }
        }

        /// <summary>
        /// 未整改之前发送时间
        /// </summary>
        private DateTime? m_atThisTime;
        ///<summary>
        /// 未整改之前发送时间
        ///</summary>
        public DateTime? AtThisTime
        {
            get { return m_atThisTime; }
            set { m_atThisTime = value; }
        }

        /// <summary>
        /// 指定审批网点编码
        /// </summary>
        private string m_specifyApprovalStationCode;
        ///<summary>
        /// 指定审批网点编码
        ///</summary>
        public string SpecifyApprovalStationCode
        {
            get { return m_specifyApprovalStationCode; }
            set { m_specifyApprovalStationCode = value; }
        }

        /// <summary>
        /// 审批意见/要求
        /// </summary>
        private string m_auditOpinionRequirement;
        ///<summary>
        /// 审批意见/要求
        ///</summary>
        public string AuditOpinionRequirement
        {
            get { return m_auditOpinionRequirement; }
            set { m_auditOpinionRequirement = value; }
        }
      
        /// <summary>
        /// 审批网点
        /// </summary>
        private string m_auditStationCode;
        ///<summary>
        /// 审批网点
        ///</summary>
        public string AuditStationCode
        {
            get { return m_auditStationCode; }
            set { m_auditStationCode = value; }
        }
      

        /// <summary>
        /// 审批人
        /// </summary>
        private string m_auditUserCode;
        ///<summary>
        ///审批人
        ///</summary>
        public string AuditUserCode
        {
            get { return m_auditUserCode; }
            set { m_auditUserCode = value; }
        }
      

        /// <summary>
        /// 审批人名字
        /// </summary>
        private string m_auditUserName;
        ///<summary>
        /// 审批人名字
        ///</summary>
        public string AuditUserName
        {
            get { return m_auditUserName; }
            set { m_auditUserName = value; }
        }
      

        /// <summary>
        /// 审批时间
        /// </summary>
        private DateTime? m_auditTime;
        ///<summary>
        /// 审批时间
        ///</summary>
        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        ///<summary>
        /// 备注
        ///</summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
      
       
        
        /// <summary>
        /// 上次验证错误的审批意见
        /// </summary>
        private string m_correctiveAudit;
        ///<summary>
        /// 上次验证错误的审批意见
        ///</summary>
        public string CorrectiveAudit
        {
            // Stored apart from AuditOpinionRequirement. Writing a new opinion there does not
            // change this field.
            get { return m_correctiveAudit; }
            set { m_correctiveAudit = value; }
        }
      
        /// <summary>
        /// 判断是否处罚网点连续出现的次数
        /// </summary>
        private int m_continuousCumulativeNumber;
        ///<summary>
        /// 判断是否处罚网点连续出现的次数
        ///</summary>
        public int ContinuousCumulativeNumber
        {
            // A non-nullable int, so an unset count reads as 0 rather than unknown.
            // QualityCallPenaltyDetailsInfo carries the same count under a different public
            // spelling.
            get { return m_continuousCumulativeNumber; }
            set { m_continuousCumulativeNumber = value; }
        }

        /// <summary>
        /// 实际网点配置座席数
        /// </summary>
        private int? m_seatsNumber;
        ///<summary>
        ///实际网点配置座席数
        ///</summary>
        public int? SeatsNumber
        {
            // SeatsNumber and PlanSeatsNumber are independent of the Phone…ServiceNumber fields
            // above. Nothing here copies or compares them.
            get { return m_seatsNumber; }
            set { m_seatsNumber = value; }
        }
        /// <summary>
        /// 计划配置座席数
        /// </summary>
        private int? m_planSeatsNumber;
        ///<summary>
        /// 计划配置座席数
        ///</summary>
        public int? PlanSeatsNumber
        {
            get { return m_planSeatsNumber; }
            set { m_planSeatsNumber = value; }
        }

        /// <summary>
        /// 总的行数
        /// </summary>
        private int? m_rowCount;
        ///<summary>
        ///总的行数
        ///</summary>
        public int? RowCount
        {
            // Per its comment this is a total row count, which describes a result set rather than
            // the report itself. It is null when not filled.
            get { return m_rowCount; }
            set { m_rowCount = value; }
        }



    }
}
