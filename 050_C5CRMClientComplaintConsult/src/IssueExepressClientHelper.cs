/*
 * Posts phone-view requests for problem parcels to the service configured as IssueServiceAddress
 * and maps every reply to an IssueMobileInfo through the shared Post. The verify call reuses the
 * waybill and number list of the batch-view request, together with the code the user received.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 问题件电话查看接口（查看次数受控，超过须短信验证）
    /// </summary>
    public static class IssueExepressClientHelper
    {
        /// <summary>
        /// Returns null when the response is missing or an exception occurs (after showing it). On
        /// a non-success status it returns Status -1 with the server message. Otherwise it returns
        /// the payload, or an empty object when the payload is null. Callers must check for null
        /// before reading Status.
        /// </summary>
        private static IssueMobileInfo Post<TRequest>(string path, TRequest request)
        {
            try
            {
                string url = ServiceConfigs.GetServiceElement("IssueServiceAddress").ServiceAddress + path;
                var resp = EncryptHttpHelper.OpenHttpRequest<IssueMobileInfo, TRequest>(url, request);
                if (resp == null)
                    return null;
                if (resp.status != RequestHelper.Success_Code)
                    return new IssueMobileInfo { Status = -1, Message = resp.message };
                return resp.Data ?? new IssueMobileInfo();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 查看问题件电话
        /// </summary>
        public static IssueMobileInfo GetAddProblemBatchTel(IssueExpressInfo issueInfo)
        {
            return Post("/v1/issue/mobile/batchView", issueInfo);
        }

        /// <summary>
        /// 给登录用户的手机发送验证码
        /// </summary>
        public static IssueMobileInfo SendMessageToLoginUser(string mobile)
        {
            return Post("/v1/issue/mobile/sendCode", new IssueMobileInfo { Mobile = mobile });
        }

        /// <summary>
        /// 提交验证码，通过后返回可查看的电话
        /// </summary>
        public static IssueMobileInfo VerifyCode(IssueMobileInfo info, IssueExpressInfo issueInfo)
        {
            // The code and the user's mobile come from info, while the waybill and number list
            // come from issueInfo.
            return Post("/v1/issue/mobile/verify", new IssueMobileInfo { Mobile = info.UserMobile, VerifyCode = info.VerifyCode, WaybillNo = issueInfo.WaybillNo, MobileList = issueInfo.MobileList });
        }
    }
}
