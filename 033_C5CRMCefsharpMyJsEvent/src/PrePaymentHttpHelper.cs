/*
 * Looks up the prepayment record for a complaint by posting the request object to the
 * "/v1/crmPrepayment/getByComplaintId" path under the address configured as "HttpServiceAddress".
 * Only a reply with status "0" yields its Data. A null reply, any other status or an exception all
 * return null, and exceptions go to CommonUI.HandleUIException.
 */
using System;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class PrePaymentHttpHelper
    {
        /// <summary>
        /// 通过投诉单ID查询预付款记录
        /// </summary>
        /// <param name="info">查询对象</param>
        /// <returns>预付款记录</returns>
        public static PrePaymentInfo GetInfoByComplaintId(PrePaymentRequestInfo info)
        {
            string str = "";
            try
            {
                string storageAddress = ServiceConfigs.GetServiceElement("HttpServiceAddress").ServiceAddress;
                string url = storageAddress + "/v1/crmPrepayment/getByComplaintId";
                var element = EncryptHttpHelper.OpenHttpRequest<PrePaymentInfo, PrePaymentRequestInfo>(url, info);
                // The message of a rejected reply is copied into str before returning null.
                if (element == null || (element != null && element.status != "0"))
                {
                    if (element != null) str = element.message;
                    return null;
                }
                else
                {
                    return element.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
