/*
 * Calls two phone-lookup endpoints on a gateway whose base address is read from the C5OpenAddress
 * service configuration into a static field. Each method posts the PhoneRequest through
 * EncryptHttpHelper.OpenHttpRequest and returns the response's Data only when status is "0". Any
 * other status shows the response message in a notice box, a null response returns null without a
 * message, and an exception goes to CommonUI.HandleUIException. Callers therefore see null for
 * every kind of failure.
 */
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service
{
    public class OrdNetHelper
    {
        /// <summary>
        /// Read once when the type is initialized, so configuration changes after that are not
        /// picked up. Both request URLs are this base plus a fixed path.
        /// </summary>
        private static string hostC5OpenIp = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;//OP网关请求地址
        /// <summary>
        /// 通过呼叫接口获取电话号码成功后从OP获取的寄件人信息 用于拨号返回寄件人信息
        /// </summary>                                         
        /// <param name="phoneRequest"></param>
        /// <returns></returns>
        public static POrderInfoResponse GetSenderInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/order/phone";
                var response = EncryptHttpHelper.OpenHttpRequest<POrderInfoResponse, PhoneRequest>(url, phoneRequest);
                // Status is compared as a string, so only the exact text "0" counts as success.
                if (response == null || response.status != "0")
                {
                    if(response!=null)CommonUI.ShowNoticeMessageBox(response.message);
                    return null;
                }
                else
                {
                    if (response.status == "0")
                    {
                        return response.Data;
                    }
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过呼叫接口获取电话号码成功后从OP获取的运单信息(用于拨号返回客户相关信息)
        /// </summary>
        /// <param name="phoneRequest"></param>
        /// <returns></returns>
        public static PWayBillNoResponse GetCustomerInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/customer/phone";
                var response =
                    EncryptHttpHelper.OpenHttpRequest<PWayBillNoResponse, PhoneRequest>(url, phoneRequest);
                if (response == null || response.status != "0")
                {
                    if(response!=null)CommonUI.ShowNoticeMessageBox(response.message);
                    return null;
                }
                else
                {
                    if (response.status == "0")
                    {
                        return response.Data;
                    }
                    return null;
                }

            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
