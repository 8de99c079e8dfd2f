/*
 * Sends raw HTTP requests with HttpWebRequest and hands the bodies back in three shapes.
 * GetBaiduResult returns a plain string; GetHttpResult and PostHttpResult wrap the body or an
 * error text in a JustCallReturnInfo; OpenRequest posts a JSON string with a daily TOKEN header.
 * SendJsonData builds on OpenRequest, serializing its argument with Json.NET before the call and
 * deserializing the reply after it. Failures in GetBaiduResult, OpenRequest and SendJsonData are
 * wrapped and passed to ExceptionHelper.HandleException, while the two JustCallReturnInfo methods
 * log the failure and report it in Message instead. Every request method closes its reader, stream
 * and response in a finally block.
 */
using System;
using System.Text;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Stateless static helpers; the only shared state they touch is the process-wide
    /// ServicePointManager certificate callback.
    /// </summary>
    public class HttpHelpers
    {
        #region 获取百度地图API获取经纬度
        /// <summary>
        /// 获取百度地图API获取经纬度
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetBaiduResult(string url)
        {
            Stream s = null;
            StreamReader streamreader = null;
            HttpWebResponse myResponse = null;
            HttpWebRequest myrequest = null;
            string result = "";
            try
            {
                myrequest = (HttpWebRequest)WebRequest.Create(url);
                // Timeout is in milliseconds, so the GET gives up after one second.
                myrequest.Timeout = 1000;
                myrequest.Method = "GET";
                myResponse = (HttpWebResponse)myrequest.GetResponse();
                // Only a 200 response is read; any other status is turned into an exception that
                // the catch below hands to the handler.
                if (myResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (s = myResponse.GetResponseStream())
                    {
                        if (s != null)
                        {
                            streamreader = new StreamReader(s, Encoding.GetEncoding("UTF-8"));
                        }

                        if (streamreader != null)
                        {
                            result = streamreader.ReadToEnd();
                        }
                    }
                }
                else
                {
                    throw new Exception("连接服务器失败,失败状态：" + myResponse.StatusCode.ToString());
                }
            }
            catch (Exception ex)
            {
                // If the handler returns, the method returns whatever was read before the failure,
                // which is the empty string when nothing was read.
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
            }
            finally
            {
                // Reader, stream and response are closed in that order; the stream was already
                // disposed by the using block, and closing a Stream again is permitted.
                if (streamreader != null)
                {
                    streamreader.Close();
                }
                if (s != null)
                {
                    s.Close();
                }
                if (myResponse != null)
                {
                    myResponse.Close();
                }
            }

            return result;
        }
        #endregion

        #region 获取集时通话信息
        /// <summary>
        /// 获取集时通话信息
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static JustCallReturnInfo GetHttpResult(string url)
        {
            Stream s = null;
            StreamReader streamreader = null;
            HttpWebResponse myResponse = null;
            HttpWebRequest myrequest = null;
            string result = "";
            // Created up front so the caller always gets an object: Data is filled on success,
            // Message on failure, and neither on a 200 response with no stream.
            JustCallReturnInfo returnInfo = new JustCallReturnInfo();
            try
            {
                // This callback is set on the process-wide ServicePointManager, so it governs
                // every later HTTPS request in the process, not only this one.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                myrequest = WebRequest.Create(url) as HttpWebRequest;
                // HTTP/1.0 without keep-alive, Expect: 100-continue or Nagle, and with no proxy,
                // so each call opens a fresh direct connection; the three-second timeout bounds
                // the wait.
                myrequest.ProtocolVersion = HttpVersion.Version10;
                myrequest.Timeout = 3000;
                myrequest.Method = "GET";
                myrequest.KeepAlive = false;
                myrequest.ServicePoint.Expect100Continue = false;
                myrequest.ServicePoint.UseNagleAlgorithm = false;
                myrequest.ServicePoint.ConnectionLimit = 65500;
                myrequest.AllowWriteStreamBuffering = false;
                myrequest.Proxy = null;
                myResponse = (HttpWebResponse)myrequest.GetResponse();
                if (myResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    using (s = myResponse.GetResponseStream())
                    {
                        if (s != null)
                        {
                            streamreader = new StreamReader(s, Encoding.GetEncoding("UTF-8"));
                        }

                        if (streamreader != null)
                        {
                            result = streamreader.ReadToEnd();
                            returnInfo.Data = result;
                        }
                    }
                }
                else
                {
                    // A non-200 status is not thrown; it is logged and returned in Message
                    // together with the requested URL.
                    returnInfo.Message = "集时通话数据连接服务器失败,失败状态：" + myResponse.StatusCode.ToString() + "，请求地址：" + url;
                    Logger.Write(returnInfo.Message);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here and reported the same way, so this method does not
                // throw for request or read failures.
                result = "请求接口出现异常：" + ex.Message;
                returnInfo.Message = "集时通话数据请求接口出现异常：" + ex.Message + "，请求地址：" + url;
                Logger.Write(returnInfo.Message);
            }
            finally
            {
                if (streamreader != null)
                {
                    streamreader.Close();
                }
                if (s != null)
                {
                    s.Close();
                }
                if (myResponse != null)
                {
                    myResponse.Close();
                }
            }

            return returnInfo;
        }

        /// <summary>
        /// 检测callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accepts the server certificate only when validation reported no SSL policy errors at
            // all.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        #endregion
        /// <summary>
        /// 使用json字符串序列化对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T Json<T>(string json)
        {
            // Thin wrapper over JsonConvert.DeserializeObject for a JSON string.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 发送对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T SendJsonData<T>(string url, object obj)
        {
            string json = null;
            try
            {
                // A serialization failure is wrapped as "序列化对象失败" and handed to the handler; if
                // that returns, json stays null and is still passed to OpenRequest.
                json = JsonConvert.SerializeObject(obj);
            }
            catch (Exception inner)
            {
                Exception ex = new Exception("序列化对象失败", inner);
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
            }

            string result = OpenRequest(url, json);

            T t;

            try
            {
                // The raw reply text is included in the wrapped exception message so the failing
                // payload is visible in the logs.
                t = JsonConvert.DeserializeObject<T>(result);
            }
            catch (Exception inner)
            {
                Exception ex = new Exception("反序列化对象失败:" + result, inner);
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
                // After a failed deserialization the caller receives default(T): null for
                // reference types, zero values for value types.
                return default(T);
            }

            return t;
        }

        /// <summary>
        /// 当前时间MD5加密
        /// </summary>
        private static string GetToken
        {
            get
            {
                // MD5 of the local date in yyyy-MM-dd form plus a fixed suffix, so every request
                // made on the same local calendar day carries the same token and the value changes
                // at local midnight.
                return SecurityHelper.EncryptMd5Utf8(DateTime.Now.ToString("yyyy-MM-dd") + "YOUR_TOKEN_SALT");
            }
        }

        /// <summary>
        /// 正常向接口发送和接收数据
        /// </summary>
        /// <param name="posturl"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public static string OpenRequest(string posturl, string postData)
        {
            Stream outstream = null;
            string result = null;
            Stream instream = null;
            StreamReader sr = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;

            try
            {
                request = (HttpWebRequest)WebRequest.Create(posturl);
                // The TOKEN header is added right after creation, so every POST from this method
                // carries it.
                request.Headers.Add("TOKEN", GetToken);
            }
            catch (Exception inner)
            {
                Exception ex = new Exception("连接服务器失败", inner);
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
            }

            request.AllowAutoRedirect = true;
            // 600000 ms, so a request may wait up to ten minutes for the server.
            request.Timeout = 600000;

            request.Method = "POST";
            request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
            request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; Maxthon; .NET CLR 1.1.4322); Http STdns";

            try
            {
                request.ContentType = string.Format("{0}; charset=UTF-8", "application/json");
                // ContentLength is the UTF-8 byte count, not the character count: two Chinese
                // characters encode to 6 bytes. A null postData makes GetBytes throw, which lands
                // in the "发送数据失败" catch.
                byte[] postdatabytes = Encoding.GetEncoding("UTF-8").GetBytes(postData);
                request.ContentLength = postdatabytes.Length;

                // The body must be fully written and the request stream closed before GetResponse
                // is called below.
                using (outstream = request.GetRequestStream())
                {
                    outstream.Write(postdatabytes, 0, postdatabytes.Length);
                }
            }
            catch (Exception inner)
            {
                Exception ex = new Exception("发送数据失败", inner);
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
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
                // Receiving is a separate phase, so a failure here is reported with the posted
                // JSON attached for tracing.
                response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (instream = response.GetResponseStream())
                    {
                        if (instream != null) sr = new StreamReader(instream, Encoding.GetEncoding("UTF-8"));

                        if (sr != null) result = sr.ReadToEnd();
                    }
                }
                else
                {
                    throw new Exception("连接服务器失败,失败状态：" + response.StatusCode.ToString());
                }
            }
            catch (Exception inner)
            {
                Exception ex = new Exception("接收服务器信息失败,Json:" + postData, inner);
                ExceptionHelper.HandleException(ex, PolicyEmnu.Exception);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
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

            // Null when no body was read, so SendJsonData and other callers can receive null here.
            return result;
        }

        /// <summary>
        /// 获取POST请求接口数据方法
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static JustCallReturnInfo PostHttpResult(string url)
        {
            Stream s = null;
            StreamReader streamreader = null;
            HttpWebResponse myResponse = null;
            HttpWebRequest myrequest = null;
            string result = "";
            // Same result contract as GetHttpResult: Data on a 200 response, Message plus a log
            // entry on any other status or exception.
            JustCallReturnInfo returnInfo = new JustCallReturnInfo();
            try
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                myrequest = WebRequest.Create(url) as HttpWebRequest;
                myrequest.ProtocolVersion = HttpVersion.Version10;
                // Unlike the GET variant, this POST sends no body, keeps the default connection
                // settings and allows sixty seconds.
                myrequest.Timeout = 60000;
                myrequest.Method = "POST";
                myResponse = (HttpWebResponse)myrequest.GetResponse();
                if (myResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    using (s = myResponse.GetResponseStream())
                    {
                        if (s != null)
                        {
                            streamreader = new StreamReader(s, Encoding.GetEncoding("UTF-8"));
                        }

                        if (streamreader != null)
                        {
                            result = streamreader.ReadToEnd();
                            returnInfo.Data = result;
                        }
                    }
                }
                else
                {
                    returnInfo.Message = "集时通话数据连接服务器失败,失败状态：" + myResponse.StatusCode.ToString() + "，请求地址：" + url;
                    Logger.Write(returnInfo.Message);
                }
            }
            catch (Exception ex)
            {
                result = "请求接口出现异常：" + ex.Message;
                returnInfo.Message = "集时通话数据请求接口出现异常：" + ex.Message + "，请求地址：" + url;
                Logger.Write(returnInfo.Message);
            }
            finally
            {
                if (streamreader != null)
                {
                    streamreader.Close();
                }
                if (s != null)
                {
                    s.Close();
                }
                if (myResponse != null)
                {
                    myResponse.Close();
                }
            }

            return returnInfo;
        }

    }
}
