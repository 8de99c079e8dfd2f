/*
 * Posts a request object to a URL and returns a typed BodyResponse, either through
 * EncryptHttpHelper or through BNetHttpHelper.
 */
using NORRAREL.Framework.Client.Net;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 新版基础资料服务的 JSON 请求
    /// </summary>
    internal static class HttpUtils
    {
        /// <summary>
        /// 带密钥的请求；isLog 为 true 时记录日志
        /// </summary>
        public static BodyResponse<TResult> doPost<TResult, TRequest>(string url, TRequest request, bool isLog)
        {
            return EncryptHttpHelper.OpenHttpRequest<TResult, TRequest>(url, request);
        }

        /// <summary>
        /// 不带密钥的请求
        /// </summary>
        public static BodyResponse<TResult> doPostNoSecret<TResult, TRequest>(string url, TRequest request, bool isLog)
        {
            // Passes url, request and isLog unchanged to BNetHttpHelper.
            return BNetHttpHelper.OpenHttpRequest<TResult, TRequest>(url, request, isLog);
        }
    }
}
