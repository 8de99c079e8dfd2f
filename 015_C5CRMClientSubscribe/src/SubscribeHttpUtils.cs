/*
 * Sends GET and JSON POST requests that carry the login ticket in the Authorization header, and
 * returns the whole response body as UTF-8 text. Both public methods build the request through
 * Create and read the reply through Send.
 */
namespace C5.CRM.Client.Subscribe
{
    using System.IO;
    using System.Net;
    using System.Text;

    /// <summary>
    /// 订阅服务的 HTTP 请求：带登录票据，返回响应文本
    /// </summary>
    public static class SubscribeHttpUtils
    {
        public static string SendGetRequest(string url, string ticket)
        {
            return Send(Create(url, "GET", ticket));
        }

        public static string SendPostRequest(string data, string url, string ticket)
        {
            HttpWebRequest request = Create(url, "POST", ticket);
            request.ContentType = "application/json;charset=UTF-8";
            // A null body becomes an empty one, so ContentLength is 0 rather than failing.
            byte[] bytes = Encoding.UTF8.GetBytes(data ?? "");
            // ContentLength has to be set before GetRequestStream is called, because the request
            // stream is opened using it.
            request.ContentLength = bytes.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            return Send(request);
        }

        private static HttpWebRequest Create(string url, string method, string ticket)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // Timeout is in milliseconds, so each request waits up to 30 seconds for the response.
            request.Timeout = 30000;
            // The ticket is sent as the raw header value with no scheme prefix; a null ticket
            // sends an empty header.
            request.Headers.Add("Authorization", ticket ?? "");
            return request;
        }

        private static string Send(HttpWebRequest request)
        {
            // GetResponse throws WebException for error status codes and timeouts, so callers only
            // receive text from successful replies.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
