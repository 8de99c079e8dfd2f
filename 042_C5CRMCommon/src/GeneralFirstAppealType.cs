using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>    
    /// 申诉类型
    /// 第一次投诉
    /// </summary>
    public enum GeneralFirstAppealType
    {
        /// <summary>
        /// 签收前有短信或电话告知客户-第一次申诉
        /// </summary>
        [EnumDescription("签收前有短信或电话告知客户")]
        MessageNotice = 1,

        /// <summary>
        /// 客户恶意申诉，已与客户沟通，客户不理解
        /// </summary>
        [EnumDescription("客户恶意申诉，已与客户沟通，客户不理解")]
        CustomerProblem = 2,

        /// <summary>
        /// 非快件服务问题，已与客户沟通，客户不理解
        /// </summary>
        [EnumDescription("非快件服务问题，已与客户沟通，客户不理解")]
        NoneService = 3,

        /// <summary>
        /// 系统错误，非本司责任
        /// </summary>
        [EnumDescription("系统下发责任错误，非本司责任")]
        DutyError = 4,

        /// <summary>
        /// 非本司原因造成
        /// </summary>
        [EnumDescription("非本司原因造成工单超时申请完结或完结")]
        NoneOfMyCompany = 5,
        /// <summary>
        /// 客户选择错误且完结时客户对我司处理结果表示满意(仅限呼叫系统录音凭证)
        /// </summary>
        [EnumDescription("客户选择错误且完结时客户对我司处理结果表示满意(仅限呼叫系统录音凭证)")]
        CustomerSatisfaction = 6,

        /// <summary>
        /// 客户同意撤销投诉(仅限呼叫系统录音凭证)
        /// </summary>
        [EnumDescription("客户同意撤销投诉(仅限呼叫系统录音凭证)")]
        CustomerAgreeCancel = 7,
        /// <summary>
        ///  暂不清楚责任认定,暂未提供有效凭证
        /// </summary>
        [EnumDescription("加盟公司务必正确选择申诉类型,禁止虚假申诉,否则取消该类型所有申诉资格。如以上条件均未符合可联系省区确认")]
         OtherType = 8,
    }
}
