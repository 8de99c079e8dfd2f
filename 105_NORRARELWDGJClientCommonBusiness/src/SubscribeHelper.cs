/*
 * Subscribes the signed-in user to waybill updates, cancels subscriptions, and lists the
 * categories that can be subscribed. WabillNoSub opens the category picker dialog, which itself
 * calls GetSubscribeTypes and SubscribeWaybillNo. Those calls and CancelSubscribe all go through
 * Address, so every request goes to a path under the same configured service address. The
 * subscribe and cancel calls share Post and count as successful only with status "0".
 */
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    /// <summary>
    /// 单号订阅：订阅后单号有新动态时推送给当前用户
    /// </summary>
    public static class SubscribeHelper
    {
        /// <summary>
        /// 单号订阅：弹出订阅窗口选择订阅类别
        /// </summary>
        public static void WabillNoSub(string waybillNo)
        {
            // The using block disposes the dialog after ShowDialog returns, since WinForms does
            // not dispose a modal form when it closes.
            using (var frm = new FrmCommonWaybillNoSub(waybillNo))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 按类别订阅单号（如 C5.OverRange 超区上报）
        /// </summary>
        public static bool SubscribeWaybillNo(string waybillNo, string bigType)
        {
            // The user code is null when no one is signed in, and the request is still sent.
            return Post("/v1/subscribe/add", new Dictionary<string, string> { { "waybillNo", waybillNo }, { "bigType", bigType }, { "userCode", AuthManager.AuthUserInfo?.UserCode } });
        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        public static bool CancelSubscribe(string waybillNo)
        {
            return Post("/v1/subscribe/cancel", new Dictionary<string, string> { { "waybillNo", waybillNo }, { "userCode", AuthManager.AuthUserInfo?.UserCode } });
        }

        /// <summary>
        /// 可订阅的类别：编码 - 名称
        /// </summary>
        internal static Dictionary<string, string> GetSubscribeTypes()
        {
            // The category request has no body. Any failure gives an empty map, so the dialog
            // lists no categories.
            var resp = EncryptHttpHelper.OpenHttpRequest<Dictionary<string, string>, object>(Address("/v1/subscribe/types"), null);
            return resp != null && resp.status == "0" && resp.Data != null ? resp.Data : new Dictionary<string, string>();
        }

        private static bool Post(string path, Dictionary<string, string> para)
        {
            var resp = EncryptHttpHelper.OpenHttpRequest<object, Dictionary<string, string>>(Address(path), para);
            // Only a response with a non-zero status is logged; a null response returns false
            // without a log entry.
            if (resp != null && resp.status != "0")
                Logger.Write("单号订阅失败:" + resp.message);
            return resp != null && resp.status == "0";
        }

        private static string Address(string path)
        {
            return ServiceConfigs.GetServiceElement("WayBillNoServiceAddress").ServiceAddress + path;
        }
    }
}
