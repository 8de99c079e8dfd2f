/*
 * Low-level HttpWebRequest helpers. Post and Get send the request and pass it to Read, which
 * returns the status code and the UTF-8 body, including for error statuses.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 以 JSON 提交请求：POST application/json（UTF-8），返回状态码和响应文本
    /// </summary>
    internal static class HttpJson
    {
        /// <summary>
        /// In milliseconds: one minute, used by Post calls without an explicit timeout and by every
        /// Get.
        /// </summary>
        private const int Timeout = 60000;

        public static HttpStatusCode Post(string url, string body, out string response)
        {
            return Post(url, body, Timeout, out response);
        }

        public static HttpStatusCode Post(string url, string body, int timeout, out string response)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";
            request.Timeout = timeout;
            // A null body is sent as an empty one. ContentLength is set from the byte count before
            // the request stream is opened.
            byte[] data = Encoding.UTF8.GetBytes(body ?? "");
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return Read(request, out response);
        }

        public static HttpStatusCode Get(string url, out string response)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Timeout = Timeout;
            return Read(request, out response);
        }

        private static HttpStatusCode Read(HttpWebRequest request, out string response)
        {
            HttpWebResponse webResponse;
            try
            {
                webResponse = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                // HttpWebRequest throws WebException for 4xx and 5xx statuses. When the exception
                // carries a response, it is read like a normal one, so callers get the status,
                // such as 500, plus its body. Without a response, as on a timeout or connection
                // failure, the exception is rethrown.
                webResponse = e.Response as HttpWebResponse;
                if (webResponse == null)
                    throw;
            }
            using (webResponse)
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
            {
                response = reader.ReadToEnd();
                return webResponse.StatusCode;
            }
        }

        public static string Serialize(object value)
        {
            // A string is taken to be JSON already and is sent unquoted. Anything else is
            // serialized with Json.NET, so null becomes the text null.
            return value as string ?? JsonConvert.SerializeObject(value);
        }
    }
}
