/*
 * Wraps calls to the open service and to the complaint VIP service, whose base addresses are read
 * from service configuration into static fields. The request methods append a fixed path to a base
 * address, send the request object through EncryptHttpHelper.OpenHttpRequest and unwrap the
 * BodyResponse's Data. They report failure by returning null rather than by throwing. A plain HTTP
 * POST helper, a timestamp converter and an MD5 encoding helper sit alongside them.
 */
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;
using C5.CRM.Service.Contract.Model;
using PhoneRequest = C5.CRM.Service.Contract.Model.PhoneRequest;
using POrderInfoResponse = C5.CRM.Service.Contract.Model.POrderInfoResponse;
using PWayBillNoResponse = C5.CRM.Service.Contract.Model.PWayBillNoResponse;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using System.Threading;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// Ord模块网络请求
    /// </summary>
    public class OrdNetHelper
    {

        /// <summary>
        /// Read once when the class is first initialized and fixed afterwards. An exception here
        /// surfaces as a TypeInitializationException on every later use of the class.
        /// </summary>
        static readonly string hostC5OpenIp = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;

        /// <summary>
        /// Only GetVipUserInfo uses this base address; the other request methods build their URLs
        /// from hostC5OpenIp.
        /// </summary>
        static readonly string complaintVipAddress = ServiceConfigs.GetServiceElement("ComplaintVipAddress").ServiceAddress;

        public static POrderInfoResponse GetSenderInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/calls/get/order/phone";
                BodyResponse<POrderInfoResponse> result = EncryptHttpHelper.OpenHttpRequest<POrderInfoResponse, PhoneRequest>(url, phoneRequest);
                // Status "0" is the only success value. A missing response or any other status
                // yields null, so callers cannot tell a service error from an empty result.
                if (result == null || result.status != "0")
                {
                    return null;
                }
                else if (result.status == "0")
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                // The exception goes to the UI handler and is turned into null, so the caller sees
                // the same null as for a non-zero status.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public static PWayBillNoResponse GetCustomerInfoByPhone(PhoneRequest phoneRequest)
        {
            try
            {
                // Same envelope handling as GetSenderInfoByPhone, but on a different path and
                // returning PWayBillNoResponse.
                string url = hostC5OpenIp + "/v1/calls/get/customer/phone";
                BodyResponse<PWayBillNoResponse> result = EncryptHttpHelper.OpenHttpRequest<PWayBillNoResponse, PhoneRequest>(url, phoneRequest);
                if (result == null || result.status != "0")
                {
                    return null;
                }
                else if (result.status == "0")
                {
                    return result.Data;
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
        /// 网点维护
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static FindRegionManageResp GetRegionManage(Dictionary<string, object> obj)
        {
            try
            {
                string url = hostC5OpenIp + "/h5/basic/ytmdm/regionManage/get";
                BodyResponse<FindRegionManageResp> result = EncryptHttpHelper.OpenHttpRequest<FindRegionManageResp, Dictionary<string, object>>(url, obj);
                // Unlike the phone lookups, the status is not checked: any non-null Data is
                // returned. Exceptions are swallowed without reaching the UI handler.
                if (result?.Data != null)
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static OfficialPriceResponse GetOfficialPriceInfo(Dictionary<string, object> obj)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/official/price/get";
                BodyResponse<OfficialPriceResponse> result = EncryptHttpHelper.OpenHttpRequest<OfficialPriceResponse, Dictionary<string, object>>(url, obj);
                // Success is judged from the payload's own success field rather than the envelope
                // status. Data is returned only when that field is "0".
                if (result?.Data?.success == "0")
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts data as the raw request body with a JSON content type and deserializes the
        /// response text into T with Json.NET. Any failure is wrapped with a message and passed to
        /// ExceptionHelper under the UI layer policy, after which default(T) is returned.
        /// </summary>
        public static T HttpPostXml<T>(string url, string data)
        {
            String result = string.Empty;
            try
            {
                string contentType = @"application/json;";
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                // Turns off the Expect: 100-continue handshake, so the body is sent right after
                // the headers without waiting for the server.
                request.ServicePoint.Expect100Continue = false;
                request.Method = "POST";
                request.KeepAlive = true;
                // HttpWebRequest.Timeout is measured in milliseconds.
                request.Timeout = 30000000;
                request.ContentType = contentType;
                // Disposing the writer flushes and closes the request stream, which must happen
                // before GetResponse sends the request.
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(data);
                }

                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    result = reader.ReadToEnd();

                }
                response.Close();

                try
                {
                    return JsonConvert.DeserializeObject<T>(result);

                }
                catch (Exception ex)
                {
                    // The raw response text goes into the message, so the payload that failed to
                    // parse is visible in the handled exception.
                    Exception exception = new Exception($"反序列化对象失败:{result}", ex);
                    ExceptionHelper.HandleException(exception, PolicyEmnu.UILayerPolicy);
                }
                return default(T);
            }
            catch (Exception exce)
            {
                Exception exception = new Exception($"失败:", exce);
                ExceptionHelper.HandleException(exception, PolicyEmnu.UILayerPolicy);
            }
            return default(T);
        }

        /// <summary>
        /// Treats timeStamp as milliseconds since the Unix epoch. Appending four zeros multiplies
        /// it by 10,000 to give 100-nanosecond ticks. For example, "1500" becomes 15,000,000 ticks,
        /// which is 1.5 seconds after the epoch. A non-numeric string makes long.Parse throw.
        /// </summary>
        public static DateTime GetDateTime(string timeStamp)
        {
            // The epoch start is converted to local time first, so the returned value is a local
            // time.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            var temp = dtStart.Add(toNow);
            return dtStart.Add(toNow);
        }

        private static string Base64Md5Encode(string content, string md5Type)
        {
            string key = string.Empty;
            // "16bits" and "32bits" are the only recognized types; any other value returns an
            // empty string.
            if (md5Type == "16bits")
            {
                key = Md5Helper.Base64Md5(content);
            }
            if (md5Type == "32bits")
            {
                // Base64-encodes the UTF-8 bytes of the string returned by GetMD5UTF8_32, rather
                // than the digest bytes themselves.
                key = Convert.ToBase64String(Encoding.UTF8.GetBytes(Md5Helper.GetMD5UTF8_32(content)));
            }
            return key;
        }


        public static ComplaintProblemInfo GetScatterExpressByWaybillNo(WaybillNoRequest waybillNoRequest)
        {
            try
            {
                string url = hostC5OpenIp + "/v1/basic/get/scatter/express";
                BodyResponse<ComplaintProblemInfo> result = EncryptHttpHelper.OpenHttpRequest<ComplaintProblemInfo, WaybillNoRequest>(url, waybillNoRequest);
                // Uses the same status "0" rule as the phone lookups; any other outcome becomes
                // null.
                if (result == null || result.status != "0")
                {
                    return null;
                }
                else if (result.status == "0")
                {
                    return result.Data;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public static VipMemberResponse GetVipUserInfo(CustomerTelRequest customerTelRequest)
        {
            try
            {
                string url = complaintVipAddress + "/v1/complaint/problem/get/vip";
                BodyResponse<VipMemberResponse> result = EncryptHttpHelper.OpenHttpRequest<VipMemberResponse, CustomerTelRequest>(url, customerTelRequest);

                // On a non-zero status, the server's message is shown to the user in a notice box
                // before null is returned. A null response returns null without any message.
                if (result == null || result != null && result.status != "0")
                {
                    if (result != null) CommonUI.ShowNoticeMessageBox(result.message);
                    return null;
                }
                else if (result.status == "0")
                {
                    return result.Data;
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
