/*
 * Wraps HttpWebRequest calls for the client. GetBaiduResult issues a short GET, and OpenRequest
 * posts UTF-8 JSON with a date-based token header. SendJsonData serializes an object, posts it
 * through OpenRequest and deserializes the reply. These three pass failures to HandleException and
 * then fall back to an empty, null or default result. PostHttpResult and PostCloudHttpResult
 * instead put the body or an error text into a JustCallResultInfo and log failures through Logger.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.Net.Wcf.RequestResponse;
using NORRAREL.Framework.Client.Net.Wcf.Components.HttpClient;
using System.Threading;
using NORRAREL.Framework.Utility.ExpTaskSchedule;

namespace C5.CRM.Client.Common
{
    public class HttpHelpers
    {
        /// <summary>
        /// 以GET方式请求地址并返回结果
        /// </summary>
        /// <returns></returns>
        public static string GetBaiduResult(string url)
        {
            Stream stream = null;
            StreamReader streamSend = null;
            HttpWebResponse response = null;
            // Starts as an empty string, so it is returned when no body was read and
            // HandleException returns.
            string result = "";
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                // Timeout is in milliseconds, so the response must arrive within one second.
                httpWebRequest.Timeout = 1 * 1000;
                httpWebRequest.Method = "GET";
                response = (HttpWebResponse)httpWebRequest.GetResponse();
                // GetResponse itself throws WebException for error statuses such as 404 or 500, so
                // the else branch sees only other non-200 results, for example 204.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            streamSend = new StreamReader(stream, System.Text.Encoding.GetEncoding("UTF-8"));
                        }
                        if (streamSend != null)
                        {
                            result = streamSend.ReadToEnd();
                        }
                    }
                }
                else
                {
                    throw new Exception("连接服务器失败,失败状态：" + response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                // If HandleException returns, the finally block still runs and whatever result
                // holds is returned.
                ex.HandleException();
            }
            finally
            {
                // Cleanup runs on both paths; closing a stream already disposed by the using block
                // has no further effect.
                if (streamSend != null)
                {
                    streamSend.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
                if (response != null)
                {

                    response.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts a server certificate only when the TLS handshake reported no SSL policy errors.
        /// </summary>
        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        ///json解析为对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T Json<T>(string json)
        {
            // Unlike SendJsonData, any exception from malformed json goes straight to the caller.
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static T SendJsonData<T>(string url, object obj)
        {
            string data = null;
            try
            {
                // If serialization fails and HandleException returns, data stays null and is still
                // passed to OpenRequest.
                data = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                new Exception("序列化对象失败", ex).HandleException();
            }
            var returnData = OpenRequest(url, data);

            try
            {
                // returnData is null whenever OpenRequest read no body; deserializing null then
                // throws as well and reaches the handler below.
                return JsonConvert.DeserializeObject<T>(returnData);
            }
            catch (Exception ex)
            {
                new Exception("反序列化对象失败:" + returnData, ex).HandleException();
            }

            // Reached only when deserialization threw and HandleException returned; T's default,
            // such as null for a class, is returned.
            return default(T);

        }

        /// <summary>
        /// 安全token密码
        /// </summary>
        private static string GetToken
        {
            // Hashes today's local date in yyyy-MM-dd form followed by a fixed suffix, using the
            // framework's MD5 helper, so the TOKEN header value changes at local midnight.
            get { return SecurityHelper.EncryptMd5Utf8(DateTime.Now.ToString("yyyy-MM-dd") + "TOKEN_SALT_PLACEHOLDER"); }
        }

        #region 调用Web服务端口发送并接收Json数据
        //发送并接收Json数据
        public static string OpenRequest(string posturl, string postData)
        {
            Stream outstream = null;
            string result = null;
            Stream instream = null;
            StreamReader streamSend = null;
            HttpWebResponse response = null;
            HttpWebRequest httpWebRequest = null;

            try
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(posturl);
                // The token is computed for each request, so every call uses the current date.
                httpWebRequest.Headers.Add("TOKEN", GetToken);
            }
            catch (Exception ex)
            {
                new Exception("连接服务器失败", ex).HandleException();
            }

            httpWebRequest.AllowAutoRedirect = true;
            // 20 seconds, which covers both getting the request stream and getting the response.
            httpWebRequest.Timeout = 20 * 1000;
            httpWebRequest.Method = "POST";
            httpWebRequest.Accept =
                "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
            httpWebRequest.UserAgent =
                "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; Maxthon; .NET CLR 1.1.4322); Http STdns";

            try
            {
                httpWebRequest.ContentType = "application/json; charset=UTF-8";
                byte[] data = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(postData);
                // ContentLength must be set before GetRequestStream is called, because the headers
                // are sent once the stream is opened. It counts bytes, not characters, so "中"
                // counts as 3.
                httpWebRequest.ContentLength = data.Length;
                using (outstream = httpWebRequest.GetRequestStream())
                {
                    outstream.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex)
            {
                new Exception("发送数据失败", ex).HandleException();
            }
            finally
            {
                if (outstream != null)
                {
                    outstream.Close();
                }
            }

            try
            {
                // result stays null unless a 200 response body is read, so callers such as
                // SendJsonData receive null on any failure.
                response = (HttpWebResponse)httpWebRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (instream = response.GetResponseStream())
                    {
                        if (instream != null)
                        {
                            streamSend = new StreamReader(instream, System.Text.Encoding.GetEncoding("UTF-8"));
                        }
                        if (streamSend != null)
                        {
                            result = streamSend.ReadToEnd();
                        }
                    }
                }
                else
                {
                    throw new Exception("连接服务器失败,失败状态：" + response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                // The message repeats the posted JSON, so whatever was sent appears in the handled
                // exception text.
                new Exception("接收服务器信息失败,Json:" + postData, ex).HandleException();
            }
            finally
            {
                if (streamSend != null)
                {
                    streamSend.Close();
                }
                if (instream != null)
                {
                    instream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            return result;
        }
        #endregion

        #region 短信发送、接收集时通信
        /// <summary>
        /// 对集时进行通讯（http）
        /// </summary>
        /// <returns></returns>
        public static JustCallResultInfo PostHttpResult(string url)
        {
            Stream stream = null;
            StreamReader streamSend = null;
            HttpWebResponse response = null;
            string result = "";
            // On success Data is set; after a non-200 status or an exception, Message is set and
            // logged instead.
            JustCallResultInfo resultInfo = new JustCallResultInfo();

            try
            {
                // ServicePointManager's callback applies to the whole process, so after the first
                // call every HTTPS request in the application is validated by
                // CheckValidationResult.
                System.Net.ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(CheckValidationResult);

                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                // Sends the POST as HTTP/1.0 with no request body, and the response must arrive
                // within 15 seconds.
                httpWebRequest.ProtocolVersion = HttpVersion.Version10;
                httpWebRequest.Timeout = 15 * 1000;
                httpWebRequest.Method = "POST";

                response = (HttpWebResponse)httpWebRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            streamSend = new StreamReader(stream, System.Text.Encoding.GetEncoding("UTF-8"));
                        }
                        if (streamSend != null)
                        {
                            // The body is stored in Data as raw text, without any parsing.
                            result = streamSend.ReadToEnd();
                            resultInfo.Data = result;
                        }
                    }
                }
                else
                {
                    resultInfo.Message = "集时通讯连接服务器失败,失败状态：" + response.StatusCode
                        + "，请求地址：" + url;
                    Logger.Write(resultInfo.Message);
                }
            }
            catch (Exception ex)
            {
                result = "请求接口出现异常：" + ex.Message;
                resultInfo.Message = "集时通讯数据请求接口出现异常：" + ex.Message + "，请求地址：" + url;
                Logger.Write(resultInfo.Message);
            }
            finally
            {
                if (streamSend != null)
                {
                    streamSend.Close();
                }
                if (stream != null)
                {
                    stream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            return resultInfo;
        }

        /// <summary>
        /// 收发数据
        /// </summary>
        /// <param name="url"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static JustCallResultInfo PostCloudHttpResult(string url, string postData)
        {

            Stream outstream = null;
            string result = null;
            Stream instream = null;
            StreamReader streamSend = null;
            HttpWebResponse response = null;
            HttpWebRequest httpWebRequest = null;
            // Follows the same send-then-read steps as OpenRequest, with a 15-second timeout. Each
            // failure is recorded in resultInfo.Message and logged with its exception, instead of
            // going to HandleException. A later failure overwrites an earlier message.
            JustCallResultInfo resultInfo = new JustCallResultInfo();
            try
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            }
            catch (Exception ex)
            {
                resultInfo.Message = "集时通讯连接服务器初始化请求地址失败,请求地址：" + url;
                Logger.Write(resultInfo.Message + ex);
            }
            httpWebRequest.AllowAutoRedirect = true;
            httpWebRequest.Timeout = 15 * 1000;
            httpWebRequest.Method = "POST";
            httpWebRequest.Accept =
                "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
            httpWebRequest.UserAgent =
                "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; Maxthon; .NET CLR 1.1.4322); Http STdns";

            try
            {
                httpWebRequest.ContentType = "application/json; charset=UTF-8";
                // As in OpenRequest, the UTF-8 byte length becomes ContentLength before the stream
                // is opened. A null postData makes GetBytes throw, and that is caught and
                // recorded.
                byte[] data = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(postData);
                httpWebRequest.ContentLength = data.Length;
                using (outstream = httpWebRequest.GetRequestStream())
                {
                    outstream.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex)
            {
                resultInfo.Message = "集时通讯连接服务初始化参数失败，请求地址：" + url;
                Logger.Write(resultInfo.Message + ex);
            }
            finally
            {
                if (outstream != null)
                {
                    outstream.Close();
                }
            }

            try
            {
                response = (HttpWebResponse)httpWebRequest.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (instream = response.GetResponseStream())
                    {
                        if (instream != null)
                        {
                            streamSend = new StreamReader(instream, System.Text.Encoding.GetEncoding("UTF-8"));
                        }
                        if (streamSend != null)
                        {
                            result = streamSend.ReadToEnd();
                        }
                        // Data is assigned on any 200 response, even when no reader was created
                        // and result is still null.
                        resultInfo.Data = result;
                    }
                }
                else
                {
                    // Unlike in PostHttpResult, a non-200 status is recorded here without being
                    // written to the log.
                    resultInfo.Message = "集时通讯请求返回失败状态："
                        + response.StatusCode + "请求地址：" + url;
                }
            }
            catch (Exception ex)
            {
                // Covers WebException for error statuses and timeouts as well as read failures;
                // the message holds only the url, and the exception text goes to the log.
                resultInfo.Message = "集时通讯服务地址请求失败请求地址：" + url;
                Logger.Write(resultInfo.Message + ex);
            }
            finally
            {
                if (streamSend != null)
                {
                    streamSend.Close();
                }
                if (instream != null)
                {
                    instream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
            return resultInfo;
        }

        #endregion
    }
}
