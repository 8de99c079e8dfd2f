using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 罚点中星单状态
    /// </summary>
    public enum StarBillState
    {
        /// <summary>
        /// 未打款
        /// </summary>
        [EnumDescription("未打款")]
        HaveNotPay = 10,

        /// <summary>
        /// 待打款
        /// </summary>
        [EnumDescription("待打款")]
        WaitPay = 20,

        /// <summary>
        /// 不打款
        /// </summary>
        [EnumDescription("不打款")]
        NoPayInfo = 25,

        /// <summary>
        /// 支付中
        /// </summary>
        [EnumDescription("支付中")]
        InProgressPay = 30,

        /// <summary>
        /// 支付成功
        /// </summary>
        [EnumDescription("支付成功")]
        SucessPay = 40,

        /// <summary>
        /// 支付失败
        /// </summary>
        [EnumDescription("支付失败")]
        FailedPay = 45,

    }
}
