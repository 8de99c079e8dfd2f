using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 淘宝申诉信息表（一申）
    /// </summary>
    public enum TaobaoFirstAppealType
    {
        /// <summary>
        /// 申诉类型（1：签收前有短信或电话告知客户；（仅限呼叫系统录音凭证））
        /// </summary>
        [EnumDescription("签收前有短信或电话告知客户")]
        MessageNotice = 1,
        /// <summary>
        /// 申诉类型（2:客户恶意申诉，已与客户沟通，客户不理解）
        /// </summary>
        [EnumDescription("客户恶意申诉，已与客户沟通，客户不理解")]
        CustomerProblem = 2,
        /// <summary>
        /// 申诉类型（3：非快件服务问题，已与客户沟通，客户不理解）
        /// </summary>
        [EnumDescription("非快件服务问题，已与客户沟通，客户不理解")]
        NoneService = 3,
        /// <summary>
        /// 申诉类型（4：系统下发责任错误，非本司责任）
        /// </summary>
        [EnumDescription("系统下发责任错误，非本司责任")]
        DutyError = 4,
        /// <summary>
        /// 申诉类型（5：非本司原因造成工单超时申请完结）
        /// </summary>
        [EnumDescription("非本司原因造成工单超时申请完结")]
        NoneOfMyCompany = 5,
        /// <summary>
        /// 申诉类型（6：同意完结申诉 已符合第一条申诉条件,客户回访选择错误且完结时客户对我司处理结果表示满意）
        /// </summary>
        [EnumDescription("已符合第1条申诉条件,客户回访选择错误且完结时客户对我司处理结果表示满意(仅限呼叫系统录音凭证)")]
        CustomerSatisfaction = 6,
        /// <summary>
        /// 申诉类型（7：同意完结申诉  已符合第一条申诉条件,客户同意撤销投诉）
        /// </summary>
        [EnumDescription("已符合第1条申诉条件,客户同意撤销投诉(仅限呼叫系统录音凭证)")]
        CustomerAgreeCancel = 7,
        /// <summary>
        /// 申诉类型（8：分公司下发申诉）
        /// </summary>
        [EnumDescription("加盟公司务必正确选择申诉类型,禁止虚假申诉,否则取消该类型所有申诉资格。如以上条件均未符合可联系省区确认")]
        OtherType = 8
    }
}
