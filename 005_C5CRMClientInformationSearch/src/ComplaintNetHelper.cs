/*
 * Wraps calls to two remote services, whose base addresses are read once from ServiceConfigs, for
 * a station phone lookup, two SMS sends and three lookups by phone number. Each method joins a
 * base address and a path, sends the request object through EncryptHttpHelper.OpenHttpRequest, and
 * treats a response status of "0" as success. The lookups return the response Data or null. The
 * SMS methods return nothing and report failures only through CommonUI message boxes. The lookups
 * catch exceptions and pass them to CommonUI.HandleUIException, while the two SMS methods let
 * exceptions reach their caller.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO.Compression;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.RuntimeInfo;
using C5.CRM.Client.InformationSearch.Model;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Utility.Logger;
using C5.Common.Client;
namespace C5.CRM.Client.InformationSearch
{
    public class ComplaintNetHelper
    {
        /// <summary>
        /// Both addresses are read in static initializers when the class is first used. Every
        /// method prefixes its path with one of them.
        /// </summary>
        static string hostC5OpenIp = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;
        static string sendMessageServiceIp = ServiceConfigs.GetServiceElement("SendMessageServiceAddress").ServiceAddress;

        /// <summary>
        /// Returns the station only when the call succeeds and ServeTel is non-empty, and returns
        /// null otherwise. A failed status shows the server's message, but a null response returns
        /// null with no message.
        /// </summary>
        public static IxlavikBdStationInfo FindStationPhone(string stationCode)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/basic/smsMessageSend/findStationPhone";
                IxlavikBdStationRequest stationRequest = new IxlavikBdStationRequest();
                stationRequest.StationCode = stationCode;
                BodyResponse<IxlavikBdStationInfo> response = EncryptHttpHelper.OpenHttpRequest<IxlavikBdStationInfo, IxlavikBdStationRequest>(url, stationRequest);
                if (response == null || response.status != "0")
                {
                    if (response != null) CommonUI.ShowNoticeMessageBox(response.message);
                    return null;
                }
                if (response.status == "0")
                {
                    IxlavikBdStationInfo stationInfo = response.Data;
                    // A successful response whose Data is null, or whose ServeTel is "", falls
                    // through to the final return null with no notice to the user.
                    if (stationInfo?.ServeTel != null && stationInfo.ServeTel != "")
                    {
                        return stationInfo;
                    }                        
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
            return null;
        }

        /// <summary>
        /// Has no try/catch, so any exception from the HTTP call reaches the caller.
        /// </summary>
        public static void SendMessageStationInfo(SmsMessageRequest smsMessageRequest)
        {
            string url = sendMessageServiceIp + "/v1/crmSmsRecords/smsSend";
            BodyResponse<string> response = EncryptHttpHelper.OpenHttpRequest<string, SmsMessageRequest>(url, smsMessageRequest);
            // For a status such as "1", this block shows the server message and the next block
            // then shows the fixed failure notice, giving two boxes. A null response shows only
            // the fixed notice.
            if (response == null || response != null && response.status != "0")
            {
                if (response != null) CommonUI.ShowNoticeMessageBox(response.message);
            }
            if (response == null || response.status != "0")
            {
                CommonUI.ShowNoticeMessageBox("短信发送失败!请联系总部IT或者02100000000");
            }            
        }
        /// <summary>
        /// 咨询节点下发短信
        /// </summary>
        /// <param name="smsMessageRequest"></param>
        public static void SendCustomerConsultMessage(SmsMessageRequestInfo smsMessageRequest)
        {
            string url = hostC5OpenIp + "/v1/basic/smsMessageSend/sendCustomerConsultMessage";
            // The caller's request object is changed in place, so its interType is "C5_CONSULT"
            // after the call whatever it held before.
            smsMessageRequest.interType = "C5_CONSULT";
            BodyResponse<string> response = EncryptHttpHelper.OpenHttpRequest<string, SmsMessageRequestInfo>(url, smsMessageRequest);
            // A null response shows the fixed failure notice, while a failed status shows only the
            // server's message, so each failure gives one box.
            if (response == null)
            {
                CommonUI.ShowNoticeMessageBox("短信发送失败!请联系总部IT或者02100000000");
            }
            else if(response.status != "0")
            {
                CommonUI.ShowNoticeMessageBox(response.message);
            }
        }

        /// <summary>
        /// Returns null on a failed status, on a null response or after an exception. Unlike
        /// FindStationPhone, it shows no server message for a failed status.
        /// </summary>
        public static POrderInfoResponse GetSenderInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/order/phone";
                BodyResponse<POrderInfoResponse> response = EncryptHttpHelper.OpenHttpRequest<POrderInfoResponse, PhoneRequest>(url, phoneRequest);
                if (response == null || response.status != "0")
                {
                    return null;
                }
                if (response.status == "0")
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
            
        }
        /// <summary>
        /// Follows the same success and null rules as GetSenderInfoByPhone, with Data read as
        /// PWayBillNoResponse.
        /// </summary>
        public static PWayBillNoResponse GetCustomerInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/customer/phone";
                BodyResponse<PWayBillNoResponse> response = EncryptHttpHelper.OpenHttpRequest<PWayBillNoResponse, PhoneRequest>(url, phoneRequest);
                if (response == null || response.status != "0")
                {
                    return null;
                }
                if (response.status == "0")
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// Posts to the same path as GetCustomerInfoByPhone but reads Data as POInfoResponse, so
        /// the result depends on that type matching the returned body.
        /// </summary>
        public static POInfoResponse GetOrderInfoNewByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/customer/phone";
                BodyResponse<POInfoResponse> response = EncryptHttpHelper.OpenHttpRequest<POInfoResponse, PhoneRequest>(url, phoneRequest);
                if (response == null || response.status != "0")
                {
                    return null;
                }
                if (response.status == "0")
                {
                    return response.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }

        }
    }

}
