/*
 * Gathers the contents of one quality rectification report. These cover the link to a quality
 * record, company and customer-service contacts, and four groups of fields prefixed Ringtone,
 * Howdy, Manners and Business, each holding an integer plus a problem text and a corrective-action
 * text. They also include a block of phone-related counts, review and audit details, and creator
 * and updater fields. Every member is a plain property over a private field except StartDate and
 * EndDate, which are auto-properties. ContinuousCumulativeNumber is the only non-nullable value,
 * so it reads 0 when never set.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// No constructor, so on a new instance every nullable member is null and
    /// ContinuousCumulativeNumber is 0.
    /// </summary>
    public class QualityRectificationReportCriterion : CrmExtendCriterion
    {
        string m_id;
        /// <summary>
        /// Links the report to a quality record only through this string. Nothing here resolves or
        /// checks it.
        /// </summary>
        string m_qualityId;
        /// <summary>
        /// Company and customer-service names and phones are free strings with no format check.
        /// </summary>
        string m_companyUserName;
        string m_companyPhone;
        string m_customerServiceName;
        string m_customerServicePhone;
        /// <summary>
        /// A station code stored on its own. It is separate from SpecifyApprovalStationCode and
        /// AuditStationCode further down, and nothing links the three.
        /// </summary>
        string m_specifyTheAnditStationCode;
        /// <summary>
        /// The Ringtone group opens with an installation value, while the other three groups open
        /// with a frequency value. Each group then has a problem text and a corrective-action text.
        /// </summary>
        int? m_ringtoneInstallation;
        string m_ringtonePresnetThereProblem;
        string m_ringtoneCorrectiveActions;
        /// <summary>
        /// The Howdy, Manners and Business groups share one shape: an int? frequency, then a
        /// problem text, then a corrective-action text. Each group is filled independently of the
        /// others.
        /// </summary>
        int? m_howdyFreauencyTraining;
        string m_howdyPresentThereProblem;
        string m_howdyCorrectiveActions;
        int? m_mannersFreauencyTraining;
        string m_mannersPresentThereProblem;
        string m_mannersCorrectiveActions;
        int? m_businessFreauencyTraining;
        string m_businessPresentThereProblem;
        string m_businessCorrectiveActions;
        /// <summary>
        /// The phone block holds several independent int? counts and one completion time. No count
        /// is summed into another; for instance, PhoneSendQuantity is not computed from the segment
        /// counts.
        /// </summary>
        int? m_phoneCustomerServiceNumber;
        int? m_phonePlanServiceNumber;
        DateTime? m_phoneCompletionTime;
        int? m_phoneServiceNumber;
        int? m_phoneNumberOfSaleman;
        int? m_phoneTkkoQuantity;
        int? m_phoneSendQuantity;
        /// <summary>
        /// Problem and corrective-action text for the phone block, stored as given.
        /// </summary>
        string m_phonePresentThereProblem;
        string m_phoneCorrectiveActions;
        /// <summary>
        /// Creator fields are station code, user code, user name and time, each set separately.
        /// </summary>
        string m_createStationCode;
        string m_createUserCode;
        string m_createUserName;
        DateTime? m_createTime;
        /// <summary>
        /// ReviewStatus is an int? code. The class accepts null or any integer and does not enforce
        /// the listed values or any order between them.
        /// </summary>
        int? m_reviewStatus;
        /// <summary>
        /// IsDelete is an int? flag rather than a bool, so null is possible alongside the
        /// documented 1 and 0.
        /// </summary>
        int? m_isDelete;
        /// <summary>
        /// Updater fields mirror the creator fields and are not filled from them.
        /// </summary>
        string m_updateStationCode;
        string m_updateUserCode;
        string m_updateUserName;
        DateTime? m_updateTime;
        /// <summary>
        /// AuditProgramme and AtThisTime carry the same names as members of
        /// QualityRectificationInformationCriterion. They are separate values, and nothing copies
        /// between the two objects.
        /// </summary>
        int? m_auditProgramme;
        DateTime? m_atThisTime;
        string m_specifyApprovalStationCode;
        /// <summary>
        /// Auditor opinion and identity fields. AuditTime is a single timestamp, kept apart from
        /// the StartDate/EndDate pair.
        /// </summary>
        string m_auditOpinionRequirement;
        string m_auditStationCode;
        string m_auditUserCode;
        string m_auditUserName;
        DateTime? m_auditTime;
        string m_remark;
        /// <summary>
        /// CorrectiveAudit is free text and is independent of AuditOpinionRequirement.
        /// </summary>
        string m_correctiveAudit;
        /// <summary>
        /// A plain int, unlike the other counts, so its default is 0 and it can never be left
        /// unset. For example, a freshly created instance reports 0 here, indistinguishable from a
        /// report that explicitly set 0.
        /// </summary>
        int m_continuousCumulativeNumber;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            // The getter returns the field and the setter overwrites it unchanged. All
            // field-backed properties in this class follow this pattern.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 质检物理主键
        /// </summary>

        public string QualityId
        {
            get { return m_qualityId; }
            set { m_qualityId = value; }
        }
        /// <summary>
        /// 公司名称（企业客户才有值）
        /// </summary>

        public string CompanyUserName
        {
            get { return m_companyUserName; }
            set { m_companyUserName = value; }
        }
        /// <summary>
        /// 公司电话
        /// </summary>

        public string CompanyPhone
        {
            get { return m_companyPhone; }
            set { m_companyPhone = value; }
        }
        /// <summary>
        /// 客服名称
        /// </summary>

        public string CustomerServiceName
        {
            get { return m_customerServiceName; }
            set { m_customerServiceName = value; }
        }
        /// <summary>
        /// 客服电话
        /// </summary>

        public string CustomerServicePhone
        {
            get { return m_customerServicePhone; }
            set { m_customerServicePhone = value; }
        }
        /// <summary>
        /// 指定稽核网点
        /// </summary>

        public string SpecifyTheAnditStationCode
        {
            get { return m_specifyTheAnditStationCode; }
            set { m_specifyTheAnditStationCode = value; }
        }
        /// <summary>
        /// 下发语音安装
        /// </summary>

        public int? RingtoneInstallation
        {
            get { return m_ringtoneInstallation; }
            set { m_ringtoneInstallation = value; }
        }
        /// <summary>
        /// 存在的问题
        /// </summary>

        public string RingtonePresnetThereProblem
        {
            get { return m_ringtonePresnetThereProblem; }
            set { m_ringtonePresnetThereProblem = value; }
        }
        /// <summary>
        /// 纠正措施
        /// </summary>

        public string RingtoneCorrectiveActions
        {
            get { return m_ringtoneCorrectiveActions; }
            set { m_ringtoneCorrectiveActions = value; }
        }
        /// <summary>
        /// 问候语频次
        /// </summary>

        public int? HowdyFreauencyTraining
        {
            get { return m_howdyFreauencyTraining; }
            set { m_howdyFreauencyTraining = value; }
        }
        /// <summary>
        /// 存在的问题
        /// </summary>

        public string HowdyPresentThereProblem
        {
            get { return m_howdyPresentThereProblem; }
            set { m_howdyPresentThereProblem = value; }
        }
        /// <summary>
        /// 纠正措施
        /// </summary>

        public string HowdyCorrectiveActions
        {
            get { return m_howdyCorrectiveActions; }
            set { m_howdyCorrectiveActions = value; }
        }
        /// <summary>
        /// 文明用语频次
        /// </summary>

        public int? MannersFreauencyTraining
        {
            get { return m_mannersFreauencyTraining; }
            set { m_mannersFreauencyTraining = value; }
        }
        /// <summary>
        /// 存在的问题
        /// </summary>

        public string MannersPresentThereProblem
        {
            get { return m_mannersPresentThereProblem; }
            set { m_mannersPresentThereProblem = value; }
        }
        /// <summary>
        /// 纠正措施
        /// </summary>

        public string MannersCorrectiveActions
        {
            get { return m_mannersCorrectiveActions; }
            set { m_mannersCorrectiveActions = value; }
        }
        /// <summary>
        /// 营销话术频次
        /// </summary>

        public int? BusinessFreauencyTraining
        {
            get { return m_businessFreauencyTraining; }
            set { m_businessFreauencyTraining = value; }
        }
        /// <summary>
        /// 存在的问题
        /// </summary>

        public string BusinessPresentThereProblem
        {
            get { return m_businessPresentThereProblem; }
            set { m_businessPresentThereProblem = value; }
        }
        /// <summary>
        /// 纠正措施
        /// </summary>

        public string BusinessCorrectiveActions
        {
            get { return m_businessCorrectiveActions; }
            set { m_businessCorrectiveActions = value; }
        }
        /// <summary>
        /// 客情专龙号段数量
        /// </summary>

        public int? PhoneCustomerServiceNumber
        {
            get { return m_phoneCustomerServiceNumber; }
            set { m_phoneCustomerServiceNumber = value; }
        }
        /// <summary>
        /// 快递员套餐专龙号段数量
        /// </summary>

        public int? PhonePlanServiceNumber
        {
            get { return m_phonePlanServiceNumber; }
            set { m_phonePlanServiceNumber = value; }
        }
        /// <summary>
        /// 完成时间
        /// </summary>

        public DateTime? PhoneCompletionTime
        {
            get { return m_phoneCompletionTime; }
            set { m_phoneCompletionTime = value; }
        }
        /// <summary>
        /// 问题件专龙号段数量
        /// </summary>

        public int? PhoneServiceNumber
        {
            get { return m_phoneServiceNumber; }
            set { m_phoneServiceNumber = value; }
        }
        /// <summary>
        /// 厢带揽业务员专龙号段数量
        /// </summary>

        public int? PhoneNumberOfSaleman
        {
            get { return m_phoneNumberOfSaleman; }
            set { m_phoneNumberOfSaleman = value; }
        }
        /// <summary>
        /// 专龙拨打箱带揽工号数量
        /// </summary>

        public int? PhoneTkkoQuantity
        {
            get { return m_phoneTkkoQuantity; }
            set { m_phoneTkkoQuantity = value; }
        }
        /// <summary>
        /// 总票数
        /// </summary>

        public int? PhoneSendQuantity
        {
            get { return m_phoneSendQuantity; }
            set { m_phoneSendQuantity = value; }
        }
        /// <summary>
        /// 存在的问题
        /// </summary>

        public string PhonePresentThereProblem
        {
            get { return m_phonePresentThereProblem; }
            set { m_phonePresentThereProblem = value; }
        }
        /// <summary>
        /// 纠正措施
        /// </summary>

        public string PhoneCorrectiveActions
        {
            get { return m_phoneCorrectiveActions; }
            set { m_phoneCorrectiveActions = value; }
        }
        /// <summary>
        /// 创建人网点编码 
        /// </summary>

        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 创建人工号
        /// </summary>

        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建人姓名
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
        /// 审查状态(0:未申请点评 1:已经申请点评 2:已经点评)
        /// </summary>

        public int? ReviewStatus
        {
            get { return m_reviewStatus; }
            set { m_reviewStatus = value; }
        }
        /// <summary>
        /// 删除标识 1-已删除 0-未删除
        /// </summary>

        public int? IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        /// <summary>
        /// 修改人网点编码
        /// </summary>

        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 修改人工号
        /// </summary>

        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 修改人姓名
        /// </summary>

        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>

        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// 审核方案（1:定期抽考 2：指定核查）
        /// </summary>

        public int? AuditProgramme
        {
            get { return m_auditProgramme; }
            set { m_auditProgramme = value; }
        }
        /// <summary>
        /// 届时时间
        /// </summary>

        public DateTime? AtThisTime
        {
            get { return m_atThisTime; }
            set { m_atThisTime = value; }
        }
        /// <summary>
        /// 指定审批网点
        /// </summary>

        public string SpecifyApprovalStationCode
        {
            get { return m_specifyApprovalStationCode; }
            set { m_specifyApprovalStationCode = value; }
        }
        /// <summary>
        /// 审查意见和要求
        /// </summary>

        public string AuditOpinionRequirement
        {
            get { return m_auditOpinionRequirement; }
            set { m_auditOpinionRequirement = value; }
        }
        /// <summary>
        /// 审查人网点编码
        /// </summary>

        public string AuditStationCode
        {
            get { return m_auditStationCode; }
            set { m_auditStationCode = value; }
        }
        /// <summary>
        /// 审查人工号
        /// </summary>

        public string AuditUserCode
        {
            get { return m_auditUserCode; }
            set { m_auditUserCode = value; }
        }
        /// <summary>
        /// 审查人姓名
        /// </summary>

        public string AuditUserName
        {
            get { return m_auditUserName; }
            set { m_auditUserName = value; }
        }
        /// <summary>
        /// 审查时间
        /// </summary>

        public DateTime? AuditTime
        {
            get { return m_auditTime; }
            set { m_auditTime = value; }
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
        /// 整改审查结果及批复
        /// </summary>
        public string CorrectiveAudit
        {
            get { return m_correctiveAudit; }
            set { m_correctiveAudit = value; }
        }
        /// <summary>
        /// 连续累计次数
        /// </summary>
        public int ContinuousCumulativeNumber
        {
            // Passes the int straight through, so a negative assignment is stored as is.
            get { return m_continuousCumulativeNumber; }
            set { m_continuousCumulativeNumber = value; }
        }

        /// <summary>
        /// An auto-property with no doc comment. It and EndDate are independent, and nothing checks
        /// that StartDate does not fall after EndDate.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// A nullable end value. With no default supplied, it stays null until assigned.
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
