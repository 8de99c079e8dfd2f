/*
 * Wraps the remote waybill service used by bill input: loading a waybill by number or by pickup
 * parameters, and updating, inserting and deleting waybills. Each method appends its own path to
 * baseURL, which is read once from the "ExpURL" system value. It sends the request through the
 * shared HTTP helper with the isUseEncryptOrNot flag and unwraps the reply's Data when the message
 * is "success". Other outcomes return null and exceptions are rethrown, so callers must handle
 * both.
 */
using C5.Mdm.Service.Contract;
using System;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C5.Common.Client;
namespace C5.Exp.Client.BillInput
{
    public class ExpNetHelper
    {
        private static string baseURL;
        
        static ExpNetHelper()
        {
            baseURL = null;
            baseURL = SystemData.GetStringValue("ExpURL");
        }

        /// <summary>
        /// Passed to every request; it is static and never changed in this class, so all calls
        /// share the same setting.
        /// </summary>
        private static bool isUseEncryptOrNot = true;

        /// <summary>
        /// 根据运单号查找运单详情（原网发加载内部）
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public static BasicDataResponse<WaybillInputInfo> LoadExpInfo(RequestFindWaybillNo waybillNo)
        {
            try
            {
                string url = baseURL + "/v1/expwaybillinfo/load";
                // The helper's result is an envelope whose Data is itself a BasicDataResponse, so
                // the method returns that inner response rather than a bare waybill.
                var response = BNetHttpHelper.OpenHttpRequest<BasicDataResponse<WaybillInputInfo>, RequestFindWaybillNo>(url, waybillNo, isUseEncryptOrNot);
                // A reply counts only when its message is "success" and it carries Data; otherwise
                // the method returns null.
                if (response.message == "success" && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return null;
        }

        /// <summary>
        /// 根据揽件参数加载运单详情
        /// </summary>
        /// <param name="takingParam"></param>
        /// <returns></returns>
        public static BasicDataResponse<WaybillInputInfo> LoadTakingInfo(object takingParam)
        {
            try
            {
                string url = baseURL + "/v1/expwaybillinfo/loadTaking";
                // takingParam is passed through as object, so any parameter type the caller builds
                // is accepted.
                var response = BNetHttpHelper.OpenHttpRequest<BasicDataResponse<WaybillInputInfo>, object>(url, takingParam, isUseEncryptOrNot);
                if (response.message == "success" && response.Data != null)
                {
                    return response.Data;
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex);
                // The exception is written to the console and rethrown for the caller to handle.
                throw;
            }
            return null;

        }

        /// <summary>
        /// 修改运单信息
        /// </summary>
        /// <param name="waybillInputInfo"></param>
        /// <returns></returns>
        public static BasicDataResponse<WaybillInputInfo> UpdateExpInfo(WaybillInputInfo waybillInputInfo)
        {
            try
            {
                string url = baseURL + "/v1/expwaybillinfo/update"; 
                var response = BNetHttpHelper.OpenHttpRequest<BasicDataResponse<WaybillInputInfo>, WaybillInputInfo>(url, waybillInputInfo, isUseEncryptOrNot);
                // For writes the reply itself is checked for null first; a "success" reply with no
                // Data also yields null.
                if (response != null && response.message == "success")
                {
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }
            return null;
        }

        /// <summary>
        /// 上传运单
        /// </summary>
        /// <param name="waybillInputInfo"></param>
        /// <returns></returns>
        public static BasicDataResponse<RequestWaybillInputInfo> InserExpInfo(RequestWaybillInputInfo waybillInputInfo)
        {
            try
            {
                string url = baseURL + "/v1/expwaybillinfo/insert";
                // Insert and delete send and receive RequestWaybillInputInfo, not the
                // WaybillInputInfo used by load and update.
                var response = BNetHttpHelper.OpenHttpRequest<BasicDataResponse<RequestWaybillInputInfo>, RequestWaybillInputInfo>(url, waybillInputInfo, isUseEncryptOrNot);
                if (response != null && response.message == "success")
                {
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                // Errors go straight back to the caller with no logging here.
                throw ex;
            }
            return null;
        }

        /// <summary>
        /// 删除运单信息
        /// </summary>
        /// <param name="waybillInputInfo"></param>
        /// <returns></returns>
        public static BasicDataResponse<RequestWaybillInputInfo> DeleteExpInfo(RequestWaybillInputInfo waybillInputInfo)
        {
            try
            {
                string url = baseURL + "/v1/expwaybillinfo/delete";
                // Deletion posts the whole request object, of the same type as insert, to the
                // delete path.
                var response = BNetHttpHelper.OpenHttpRequest<BasicDataResponse<RequestWaybillInputInfo>, RequestWaybillInputInfo>(url, waybillInputInfo, isUseEncryptOrNot);
                if (response != null && response.message == "success")
                {
                    return response.Data;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null here means the service replied without "success".
            return null;
        }

   

    }
}
