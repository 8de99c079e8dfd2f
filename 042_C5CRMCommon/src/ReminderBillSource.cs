using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// Source of a reminder. CainiaoReminderBill is 1, and the five members after it count up
    /// implicitly to 6. Value 7 is not used. Explicit values resume at 8 and jump to 805 to 808.
    /// </summary>
    public enum ReminderBillSource
    {
        /// <summary>
        /// 菜鸟催件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("菜鸟催件")]
        CainiaoReminderBill = 1,
        /// <summary>
        /// 非菜鸟催件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("非菜鸟催件")]
        OtherReminderBill,
        /// <summary>
        /// 菜鸟物流举证
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("菜鸟物流举证")]
        CainaoProof,
        /// <summary>
        /// 菜鸟商家咨询
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("菜鸟商家咨询")]
        CainaoShangJiaReminder,
        /// <summary>
        /// 拼多多
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("拼多多")]
        PinDuoDuoReminder,
        /// <summary>
        /// 拼多多消费者
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("拼多多消费者")]
        PinDuoDuoConsumerReminder,
        /// <summary>
        /// 橙诺达2.0
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("橙诺达2.0")]
        ChengNuoDaReminder = 8,
        /// <summary>
        /// 菜鸟异常协同
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("菜鸟异常协同")]
        CaiNiaoCoopeartionReminder = 9,
        /// <summary>
        /// 智能语音催件
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("智能语音催件")]
        IntelligentVoiceReminder = 10,
        /// <summary>
        /// 拼多多(转)
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("拼多多(转)")]
        PinDuoDuoTransfer = 11,
        /// <summary>
        /// 唯品会全链路
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("唯品会全链路")]
        WeiPinHuiFullLink = 805,
        /// <summary>
        /// 唯品会拦截
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("唯品会拦截")]
        WeiPinHuiIntercept = 806,
        /// <summary>
        /// 全链路散单
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("全链路散单")]
        SanDan = 807,
        /// <summary>
        /// 菜鸟隐私面单
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("菜鸟隐私面单")]
        CaiNiaoPrivateNumber = 808
    }
}
