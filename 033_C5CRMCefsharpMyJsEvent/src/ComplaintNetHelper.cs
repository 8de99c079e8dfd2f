/*
 * Client calls to back-end HTTP services for complaint handling: urge-station lists, customer
 * phone lookups and the call-centre address. Each method appends a fixed path to a base address
 * read from ServiceConfigs, sends the request through EncryptHttpHelper.OpenHttpRequest, and
 * treats status "0" as success. Failures give null or an empty string. Some methods only log
 * through Logger, while the interactive phone lookups show the server message or pass exceptions
 * to CommonUI.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class ComplaintNetHelper
    {
        /// <summary>
        /// Base addresses are read from service configuration when the class is first used and kept
        /// for the life of the process.
        /// </summary>
        static string hostC5OpenIp = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;
        //呼叫中心调监控系统的地址
        static string newJustCallCenterAddressHostIp = ServiceConfigs.GetServiceElement("C5JustCallCenterAddress").ServiceAddress;
        static string hostWdgjC5RiskApiIp = ServiceConfigs.GetServiceElement("WdgjC5RiskApiAddress").ServiceAddress;

        /// <summary>
        /// 催件获取责任网点列表
        /// </summary>
        /// <param name="crmUrgeStationPageRequest"></param>
        /// <returns></returns>
        public static IList<CrmUrgeStation> FindUrgeStationList(
            CrmUrgeStationPageRequest crmUrgeStationPageRequest)
        {
            try
            {
                var controller = hostC5OpenIp + "/v1/urge/get/station/list";
                var respJsonString =
                            EncryptHttpHelper.OpenHttpRequest<DataBody<CrmUrgeStation>, CrmUrgeStationPageRequest>(controller,
                                crmUrgeStationPageRequest);
                // A missing response or a non-zero status returns null; when a response came back,
                // its message is logged with the serialized request.
                if (respJsonString == null || respJsonString.status != "0")
                {
                    if (respJsonString != null)
                        Logger.Write("催件获取责任网点列表出现异常：" + respJsonString.message + " ," + JsonConvert.SerializeObject(crmUrgeStationPageRequest));
                    return null;
                }
                if (respJsonString.status == "0")
                {
                    // On success only the items list of the paged body is returned.
                    return respJsonString.Data.items;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including transport failures, are logged with the request and turned
                // into null.
                Logger.Write("催件获取责任网点列表出现异常：" + ex.Message + " ," + JsonConvert.SerializeObject(crmUrgeStationPageRequest));
                return null;
            }
        }

        /// <summary>
        /// C5 判责 获取投诉涉及单号的客户电话
        /// </summary>
        /// <param name="checkPhoneRequest"></param>
        /// <returns></returns>
        public static CheckPhoneResponse getComplaintCustomerTel(CheckPhoneRequest checkPhoneRequest)
        {
            try
            {
                var controller = hostC5OpenIp + "/check/v1/get/nosys/phone";

                var respJsonString =
                    EncryptHttpHelper.OpenHttpRequest<CheckPhoneResponse, CheckPhoneRequest>(controller,
                        checkPhoneRequest);

                // Any failure is logged with the request only, not the server message, and gives
                // null.
                if (respJsonString == null || respJsonString.status != "0")
                {
                    Logger.Write("查询投诉客户电话信息出现问题" + JsonConvert.SerializeObject(checkPhoneRequest));
                    return null;
                }
                if (respJsonString.status == "0")
                {
                    return respJsonString.Data;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Write("获取客户电话信息出现问题" + ex.Message + " ," + JsonConvert.SerializeObject(checkPhoneRequest));
            }
            return null;
        }


        /// <summary>
        ///  获取客户电话信息 exe程序使用
        /// </summary>
        /// <param name="checkPhoneRequest"></param>
        /// <returns></returns>
        public static CheckPhoneResponse getCustomerTelInfo(CheckPhoneRequest checkPhoneRequest)
        {
            try
            {
                // Unlike getComplaintCustomerTel, this calls the /check/v1/get/phone path and
                // reports to the user rather than to the log.
                var controller = hostC5OpenIp + "/check/v1/get/phone";
                var respJsonString =
                    EncryptHttpHelper.OpenHttpRequest<CheckPhoneResponse, CheckPhoneRequest>(controller,
                        checkPhoneRequest);
                if (respJsonString == null || respJsonString.status != "0")
                {
                    // A failed call with a server message shows it in a message box and returns
                    // null; a failure with no message falls through to the final null.
                    if (!string.IsNullOrEmpty(respJsonString.message))
                    {
                        CommonUI.ShowMessageBox(respJsonString.message);
                        return null;
                    }
                }
                if (respJsonString.status == "0")
                {
                    return respJsonString.Data;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown through CommonUI.HandleUIException instead of being logged.
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

        /// <summary>
        /// 调用监控系统获取呼叫中心地址
        /// </summary>
        /// <param name="crmCallAddressRequest"></param>
        /// <returns></returns>
        public static string GetNewJustCallCenterAddress(CrmCallAddressRequest crmCallAddressRequest)
        {
            try
            {
                // The address comes from a separate service, configured under
                // C5JustCallCenterAddress.
                var controller = newJustCallCenterAddressHostIp + "/v1/basic/im/call/address/search";
                var respJsonString =
                    EncryptHttpHelper.OpenHttpRequest<AddressResponse, CrmCallAddressRequest>(controller, crmCallAddressRequest);
                if (respJsonString == null || respJsonString.status != "0")
                {
                    // A non-zero status is logged with the whole serialized response and gives an
                    // empty string.
                    if (respJsonString != null)
                    {
                        Logger.Write("获取呼叫中心地址" + JsonConvert.SerializeObject(respJsonString));
                        return "";
                    }
                }
                // Success also requires a Data object, and the returned value is its Address.
                if (respJsonString.status == "0" && respJsonString.Data != null)
                {
                    return respJsonString.Data.Address;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are both logged and passed to CommonUI.HandleUIException, and the
                // method then returns an empty string.
                Logger.Write("获取呼叫中心地址出现异常" + ex.Message);
                CommonUI.HandleUIException(ex);
            }
            return "";
        }

        /// <summary>
        /// 客服中心风险件处理环节，C5通过单号获取提供件客户电话信息
        /// </summary>
        /// <param name="checkPhoneRequest"></param>
        /// <returns></returns>
        public static CheckPhoneResponse getRiskProblemReceivePhoneInfo(CheckPhoneRequest checkPhoneRequest)
        {
            try
            {
                // Same flow as getCustomerTelInfo, but against the risk API base address and its
                // problem phone path.
                var controller = hostWdgjC5RiskApiIp + "/v1/risk/problem/get/phone";
                var respJsonString =
                    EncryptHttpHelper.OpenHttpRequest<CheckPhoneResponse, CheckPhoneRequest>(controller,
                        checkPhoneRequest);
                if (respJsonString == null || respJsonString.status != "0")
                {
                    if (!string.IsNullOrEmpty(respJsonString.message))
                    {
                        CommonUI.ShowMessageBox(respJsonString.message);
                        return null;
                    }
                }
                if (respJsonString.status == "0")
                {
                    return respJsonString.Data;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }

    }
}
