/*
 * Posts form-encoded data to a URL and returns the response body as text. It follows redirects,
 * sends a fixed Referer header and waits at most five seconds. Every exception is swallowed, so an
 * empty result can mean either a failure or an empty body, and callers cannot tell which.
 */
using System;
using System.IO;
using System.Net;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 获取各省VIP客户信息
    /// </summary>
    public class GetVipCustomerInfo
    {
        #region 获取各省VIP客户信息
        /// <summary>
        /// 
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string GetVipCustomerInfoData(string url, string data)
        {
            // A full garbage collection runs on every call.
            GC.Collect();
            string result = string.Empty;
            HttpWebResponse response=null;
            HttpWebRequest request=null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.AllowAutoRedirect = true;
                request.Method = "POST";
                // The 5000 ms limit applies to both GetRequestStream and GetResponse.
                request.Timeout = 5000;
                request.Referer = "this Is secret";
                request.ContentType = "application/x-www-form-urlencoded;";
                // Disposing the writer closes the request stream, which has to happen before
                // GetResponse is called.
                using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
                {
                    sw.Write(data);
                }
                response = (HttpWebResponse)request.GetResponse();
                // StreamReader decodes as UTF-8 unless the body starts with a byte-order mark.
                result = (new StreamReader(response.GetResponseStream())).ReadToEnd();
            }
            catch (Exception)
            {
                // Errors, including WebException for timeouts and error statuses, end here, and
                // result stays empty.
                if (response != null)
                {
                    response.Close();
                }
                if (request != null)
                {
                    request.Abort();
                }
            }
            finally
            {
                // The finally block releases the response and the request on both the success and
                // the failure path.
                if (response != null)
                {
                    response.Close();
                }
                if (request != null)
                {
                    request.Abort();
                }
            }
            return result;
        }
        #endregion
    }
}
