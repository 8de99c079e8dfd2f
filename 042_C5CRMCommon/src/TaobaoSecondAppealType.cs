using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 淘宝申诉二诉类型
    /// </summary>
    public enum TaobaoSecondAppealType
    {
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
        /// 申诉类型（8：分公司下发申诉）
        /// </summary>
        [EnumDescription("加盟公司务必正确选择申诉类型,禁止虚假申诉,否则取消该类型所有申诉资格。如以上条件均未符合可联系省区确认")]

        OtherType = 8
    }
}
