/*
 * Wraps HttpWebRequest for the client's server calls. GetHttpResult does a plain GET and returns
 * the body text. SendJsonData serializes an object to JSON, posts it through OpenRequest and
 * deserializes the reply into T. OpenRequest adds a TOKEN header from GetToken, so every POST
 * carries a value tied to the local date. Calls share no state, and each failure is wrapped in an
 * Exception with a Chinese message and passed to ExceptionHelper.HandleException under
 * SaveExceptionPolicy.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using NORRAREL.Framework.Core;
using C5.Framework.Client.Core;
using Newtonsoft.Json;

namespace C5.Exp.Client.SegmentInput
{
    public class HttpHelper
    {
        #region http获取Get

        /// <summary>
        /// 发送和下载数据，使用GET
        /// </summary>
        public static string GetHttpResult(string url)
        {
            // Stays empty unless a 200 response with a readable stream arrives, so if
            // HandleException returns after a failure the caller gets an empty string.
            string strResult = "";
            System.IO.Stream t_InStream = null;
            StreamReader t_sr = null;
            System.Net.HttpWebResponse t_Response = null;
            HttpWebRequest request = null;   
            try
            {
                request = (HttpWebRequest)HttpWebRequest.Create(url);
                // Timeout is in milliseconds: 60 * 1000 = 60000, so the request gets one minute.
                request.Timeout = 60 * 1000;
                request.Method = "GET";
                // For error statuses such as 404 or 500, GetResponse itself throws a WebException,
                // so the else branch below only sees other non-error codes such as 204.
                t_Response = (HttpWebResponse)request.GetResponse();
                if (t_Response.StatusCode == HttpStatusCode.OK)
                {
                    using (t_InStream = t_Response.GetResponseStream())
                    {
                        if (t_InStream != null)
                        {
                            // The body is decoded as UTF-8 whatever charset the server declares.
                            t_sr = new StreamReader(t_InStream, Encoding.GetEncoding("UTF-8"));
                        }
                        if (t_sr != null)
                        {
                            strResult = t_sr.ReadToEnd();
                        }
                    }
                }
                else
                {
                    throw new Exception("连接服务器失败,失败状态：" + t_Response.StatusCode);
                }                
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.SaveExceptionPolicy);
            }
            finally
            {
                // Runs on both success and failure; closing a stream that the using block has
                // already disposed does nothing more.
                if (t_sr != null)
                {
                    t_sr.Close();
                }
                if (t_InStream != null)
                {
                    t_InStream.Close();
                }
                if (t_Response != null)
                {
                    t_Response.Close();
                }
            }
            return strResult;
        }

        #endregion

        /// <summary>
        /// Deserializes json into T with Newtonsoft's default settings.
        /// </summary>
        public static T Json<T>(string json)
        {
            T obj = JsonConvert.DeserializeObject<T>(json);
            return obj;
        }

        #region 发送请求,获取回应(Json)
        /// <summary>
        /// Returns default(T), which is null for reference types, when parsing the reply fails and
        /// HandleException does not rethrow.
        /// </summary>
        public static T SendJsonData<T>(string url, object obj)
        {
            string requestStr = null;
            try
            {
                requestStr = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                Exception exception = new Exception("序列化对象失败", ex);
                ExceptionHelper.HandleException(exception, PolicyEmnu.SaveExceptionPolicy);
            }

            string strResult = OpenRequest(url, requestStr);
            try
            {
                return JsonConvert.DeserializeObject<T>(strResult);
            }
            catch (Exception ex)
            {
                // The raw reply goes into the message, so the logged error shows what the server
                // sent.
                Exception exception = new Exception("反序列化对象失败:"+strResult, ex);
                ExceptionHelper.HandleException(exception, PolicyEmnu.SaveExceptionPolicy);
            }
            return default(T);
        }
        #endregion

        /// <summary>
        /// ts加密
        /// </summary>
        private static string GetToken
        {
            get
            {
                // Uses local time, so a request sent just before local midnight and one sent just
                // after carry different tokens.
                string dateStr = DateTime.Now.ToString("yyyy-MM-dd");
                dateStr += "TOKEN_SALT_PLACEHOLDER";
                // MD5 of the UTF-8 date text plus the fixed suffix, so every request made on the
                // same day carries the same token.
                string md5Str = SecurityHelper.EncryptMd5Utf8(dateStr);
                return md5Str;
            }
        }

        #region 发送请求，返回响应(Post)
        /// <summary>
        /// 发送请求，返回响应
        /// </summary>
        /// <param name="posturl">以POST方式请求的地址</param>
        /// <param name="postData">POST方式的请求内容</param>
        /// <returns>响应内容</returns>
        private static string OpenRequest(string posturl, string postData)
        {
            System.IO.Stream t_RequstStream = null;
            string PageContent = null;
            System.IO.Stream t_InStream = null;
            System.IO.StreamReader t_sr = null;
            System.Net.HttpWebResponse t_Response = null;
            System.Net.HttpWebRequest t_Request = null;
            try
            {
                t_Request = (HttpWebRequest)HttpWebRequest.Create(posturl);
                // Headers must be added before GetRequestStream or GetResponse is called, because
                // after that they can no longer change.
                t_Request.Headers.Add("TOKEN", GetToken);
            }         
            catch (Exception ex)
            {
                Exception exception = new Exception("连接服务器失败", ex);
                ExceptionHelper.HandleException(exception, PolicyEmnu.SaveExceptionPolicy);
            } 

            t_Request.AllowAutoRedirect = true;
            // Ten minutes: 10 * 60 * 1000 = 600000 ms, ten times the GET timeout.
            t_Request.Timeout = 10 * 60 * 1000;
            t_Request.Method = "POST";
            t_Request.Accept = "image/gif, image/x-xbitmap, image/jpeg, image/pjpeg, application/x-shockwave-flash, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*";
            t_Request.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; Maxthon; .NET CLR 1.1.4322); Http STdns";
            try
            {
                t_Request.ContentType = "application/json; charset=UTF-8";
                // ContentLength counts bytes, not characters: {"a":"中"} has 9 characters but 11
                // UTF-8 bytes, since 中 takes 3. It must be set before GetRequestStream opens the
                // body.
                byte[] btPostdata = Encoding.GetEncoding("UTF-8").GetBytes(postData);
                t_Request.ContentLength = btPostdata.Length;
                using (t_RequstStream = t_Request.GetRequestStream())
                {
                    t_RequstStream.Write(btPostdata, 0, btPostdata.Length);
                }
            }
            catch (Exception ex)
            {
                Exception exception = new Exception("发送数据失败", ex);
                ExceptionHelper.HandleException(exception, PolicyEmnu.SaveExceptionPolicy);
            }
            finally
            {
                if (t_RequstStream != null)
                {
                    t_RequstStream.Close();
                }
            }           
            try
            {
                // The body was written above, and the reply is fetched here; an HTTP error status
                // usually surfaces as a WebException from this call.
                t_Response = (HttpWebResponse)t_Request.GetResponse();
                if (t_Response.StatusCode == HttpStatusCode.OK)
                {
                    using (t_InStream = t_Response.GetResponseStream())
                    {
                        if (t_InStream != null)
                            t_sr = new StreamReader(t_InStream, Encoding.GetEncoding("UTF-8"));
                        if (t_sr != null)
                            PageContent = t_sr.ReadToEnd(); //返回请求Url的HTML代码
                    }                    
                }
                else
                {                    
                    throw new Exception("连接服务器失败,失败状态：" + t_Response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                // The posted JSON goes into the message, so the logged error shows which request
                // failed.
                Exception exception = new Exception("接收服务器信息失败,Json:" + postData, ex);
                ExceptionHelper.HandleException(exception, PolicyEmnu.SaveExceptionPolicy);
            }
            finally
            {
                if (t_sr != null)
                {
                    t_sr.Close();
                }
                if (t_InStream != null)
                {
                    t_InStream.Close();
                }
                if (t_Response != null)
                {
                    t_Response.Close();
                } 
            }            
            return PageContent;
        }

        #endregion      



    }
}
