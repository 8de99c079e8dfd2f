/*
 * JSON-over-HTTP helpers for several back-end services, all built on HttpJson, which posts a body
 * and returns the HTTP status plus the response text. They differ in what they return on failure.
 * LHHttpHelper.SendJsonData and the BodyHttp-based helpers log the failure and return null or
 * default. SendJsonDataWithOut and SendJsonDataString always return a ResultMap carrying a status
 * and message. A string request is sent as-is; anything else is serialized to JSON.
 */
using System;
using System.Net;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 联合（LH）后台的 JSON 接口：响应为 ResultMap（status 200 为成功）
    /// </summary>
    public static class LHHttpHelper
    {
        /// <summary>
        /// 提交请求；HTTP 失败或网络异常时记录日志并返回 null
        /// </summary>
        public static ResultMap SendJsonData(string url, object request)
        {
            try
            {
                string response;
                // Only status 200 counts as success. Any other status, including other 2xx codes,
                // is logged with the response body and gives null.
                if (HttpJson.Post(url, HttpJson.Serialize(request), out response) != HttpStatusCode.OK)
                {
                    Logger.Write("请求失败: " + url + " " + response);
                    return null;
                }
                return JsonConvert.DeserializeObject<ResultMap>(response);
            }
            catch (Exception ex)
            {
                // Network errors rethrown by HttpJson and parse errors from an unexpected body
                // both end here, so callers get null and never an exception.
                Logger.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// 提交请求，整个响应反序列化为 T；失败时返回默认值
        /// </summary>
        public static T SendJsonData<T>(string url, object request)
        {
            try
            {
                string response;
                if (HttpJson.Post(url, HttpJson.Serialize(request), out response) != HttpStatusCode.OK)
                {
                    Logger.Write("请求失败: " + url + " " + response);
                    return default(T);
                }
                return JsonConvert.DeserializeObject<T>(response);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return default(T);
            }
        }

        /// <summary>
        /// 提交请求，总是返回 ResultMap：HTTP 失败时 status 为 HTTP 状态码（网络异常为 500），message 为错误信息
        /// </summary>
        public static ResultMap SendJsonDataWithOut(string url, object request)
        {
            try
            {
                string response;
                HttpStatusCode code = HttpJson.Post(url, HttpJson.Serialize(request), out response);
                // A non-200 status is not logged. For example, a 404 with body "Not Found" returns
                // status 404 and message "Not Found".
                if (code != HttpStatusCode.OK)
                    return new ResultMap { status = (int)code, message = response };
                return JsonConvert.DeserializeObject<ResultMap>(response);
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                // When there is no HTTP response at all, as with a timeout or a DNS failure, the
                // result is status 500 with the exception's message.
                return new ResultMap { status = (int)HttpStatusCode.InternalServerError, message = ex.Message };
            }
        }

        /// <summary>
        /// 同 SendJsonDataWithOut；响应不是 JSON 时，响应文本作为 message
        /// </summary>
        public static ResultMap SendJsonDataString(string url, object request)
        {
            try
            {
                string response;
                HttpStatusCode code = HttpJson.Post(url, HttpJson.Serialize(request), out response);
                // The body is parsed whatever the status, so a 500 response whose body is a valid
                // ResultMap returns that body's own status. A non-JSON body such as an HTML error
                // page, or one that deserializes to null, falls through to the HTTP status plus
                // the raw text.
                try
                {
                    ResultMap result = JsonConvert.DeserializeObject<ResultMap>(response);
                    if (result != null)
                        return result;
                }
                catch (JsonException)
                {
                }
                return new ResultMap { status = (int)code, message = response };
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return new ResultMap { status = (int)HttpStatusCode.InternalServerError, message = ex.Message };
            }
        }
    }

    /// <summary>
    /// JSON 接口：请求序列化后 POST，响应反序列化为 T；失败时记录日志并返回默认值
    /// </summary>
    public static class HttpHelper
    {
        public static T SendJsonData<T>(string url, object request)
        {
            // Behaves like LHHttpHelper.SendJsonData<T>, including the logging and returning
            // default(T) on any failure.
            return LHHttpHelper.SendJsonData<T>(url, request);
        }
    }

    /// <summary>
    /// 新版 REST 服务的 JSON 接口：响应为 BodyResponse（status 为 "0" 时成功）
    /// </summary>
    public static class EncryptHttpHelper
    {
        /// <summary>
        /// 提交请求（请求可省略）；HTTP 失败或网络异常时记录日志并返回 null
        /// </summary>
        public static BodyResponse<TResult> OpenHttpRequest<TResult, TRequest>(string url, TRequest criterion = default(TRequest))
        {
            // With the request omitted and a reference-type TRequest, BodyHttp sends "{}". Non-200
            // responses are always logged on this path.
            return BodyHttp.Open<TResult>(url, criterion, true);
        }
    }

    /// <summary>
    /// BNet 服务的 JSON 接口
    /// </summary>
    public static class BNetHttpHelper
    {
        /// <summary>
        /// 成功的状态码
        /// </summary>
        public const string ResponseSuccessCode = "0";

        /// <summary>
        /// 提交请求；isLog 为 true 时记录请求和响应
        /// </summary>
        public static BodyResponse<TResult> OpenHttpRequest<TResult, TRequest>(string url, TRequest request, bool isLog = false)
        {
            // isLog controls both this request line and BodyHttp's log of non-200 responses;
            // exceptions are logged either way.
            if (isLog)
                Logger.Write("请求: " + url + " " + HttpJson.Serialize(request));
            return BodyHttp.Open<TResult>(url, request, isLog);
        }
    }

    internal static class BodyHttp
    {
        public static BodyResponse<TResult> Open<TResult>(string url, object request, bool logResponse)
        {
            try
            {
                string response;
                // A null request is sent as an empty JSON object rather than the text null.
                HttpStatusCode code = HttpJson.Post(url, request == null ? "{}" : HttpJson.Serialize(request), out response);
                if (logResponse && code != HttpStatusCode.OK)
                    Logger.Write("请求失败: " + url + " " + (int)code + " " + response);
                // A non-200 status gives null even when the body holds a BodyResponse, so the
                // caller only sees the body's status field on HTTP 200.
                return code == HttpStatusCode.OK ? JsonConvert.DeserializeObject<BodyResponse<TResult>>(response) : null;
            }
            catch (Exception ex)
            {
                Logger.Write(ex);
                return null;
            }
        }
    }

    /// <summary>
    /// 外部接口的 GET/POST，返回响应文本
    /// </summary>
    public static class ForeignHttpHelper
    {
        public static string OpenGetRequest(string url, string parameters)
        {
            string response;
            HttpJson.Get(string.IsNullOrEmpty(parameters) ? url : url + (url.Contains("?") ? "&" : "?") + parameters, out response);
            return response;
        }

        public static string OpenPostRequest(string url, string data)
        {
            string response;
            // The content type is JSON whatever data holds. Nothing is caught, so network failures
            // reach the caller.
            HttpJson.Post(url, data, out response);
            return response;
        }
    }
}
