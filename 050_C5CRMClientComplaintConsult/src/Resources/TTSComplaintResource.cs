/*
 * Prompt texts for complaint-registration checks, kept as constants so the forms share one
 * wording. The limits stated in the texts (400, 2000 and 300 characters) are words only; nothing
 * here enforces them.
 */
namespace C5.CRM.Client.ComplaintConsult.Resources
{
    /// <summary>
    /// TTS投诉登记校验提示
    /// </summary>
    internal static class TTSComplaintResource
    {
        internal const string TxtCustomerNameError = "客户姓名不能为空";
        internal const string TxtTelNameError = "联系电话不能为空";
        internal const string CmbBigProblemError = "投诉大类不能为空";
        internal const string CmbSmallProblemError = "投诉小类不能为空";
        internal const string CmbComplaintSourceError = "投诉来源不能为空";
        internal const string TxtWaybillNoError = "运单号不能为空";
        internal const string AutotxtSendStationError = "所属办事处不能为空";
        internal const string AutotxtSendStationAndDutyStationError = "发件网点与责任网点不能相同";
        internal const string TxtSendAddressError = "发件地址不能超过400个字符";
        internal const string TxtReceiveAddressRequiredError = "收件地址不能为空";
        /// <summary>
        /// Pairs with TxtReceiveAddressRequiredError: that one holds the empty-field text and this
        /// one the 400-character text.
        /// </summary>
        internal const string txtReceiveAddressError = "收件地址不能超过400个字符";
        /// <summary>
        /// Despite its name, this holds the empty-content text.
        /// </summary>
        internal const string TxtCompliantContentError = "投诉内容不能为空";
        /// <summary>
        /// Despite the Required suffix, this holds the 2000-character length text.
        /// </summary>
        internal const string TxtCompliantContentRequiredError = "投诉内容不能超过2000个字符";
        internal const string TxtRemarkError = "备注不能超过300个字符";
    }
}

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点、单号校验提示
    /// </summary>
    internal static class Resource111
    {
        /// <summary>
        /// Each station has a Tip constant for a station that does not exist and a Msg constant for
        /// an empty field.
        /// </summary>
        internal const string txtWaybillNoErrorTip = "单号须以WDXP开头";
        internal const string SendStationErrorTip = "发件网点不存在";
        internal const string SendStationErrorMsg = "发件网点不能为空";
        internal const string DutyStationErrorTip = "责任网点不存在";
        internal const string DutyStationErrorMsg = "责任网点不能为空";
    }
}
