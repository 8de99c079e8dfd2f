/*
 * Sends GET and POST requests through HttpWebRequest and reads every response body as GBK text.
 * GetBaiduResult and GetHttpResult issue GETs with short timeouts. The first reports failures
 * through CommonUI.HandleUIException and returns an empty string. The second records failures in a
 * JustCallReturnInfo message and the log. SendJsonData serializes an object to JSON, posts it
 * through OpenRequest with a daily token header, and deserializes the reply into T. Errors are not
 * rethrown, so callers get an empty string, null or default(T) instead of an exception.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.ComplaintConsult
{
	public class HttpHelpers
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetBaiduResult(string url)
		{
			Stream stream = null;
			StreamReader streamReader = null;
			HttpWebResponse httpWebResponse = null;
			string result = "";
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				// The 1000 ms timeout covers GetResponse, so a slow server raises a WebException
				// that the catch turns into an empty result.
				httpWebRequest.Timeout = 1000;
				httpWebRequest.Method = "Get";
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				if (httpWebResponse.StatusCode != HttpStatusCode.OK)
				{
					// Throwing sends a success-class code other than 200 into the same catch, so
					// the caller again sees only an empty string.
					throw new Exception("HttpWebResponse.StatusCode:" + httpWebResponse.StatusCode);
				}
				using (stream = httpWebResponse.GetResponseStream())
				{
					if (stream != null)
					{
						// The finally block closes this reader as well as the stream and the
						// response, whichever of them were created.
						streamReader = new StreamReader(stream, Encoding.GetEncoding("GBK"));
					}
					if (streamReader != null)
					{
						result = streamReader.ReadToEnd();
					}
				}
			}
			catch (Exception ex)
			{
				CommonUI.HandleUIException(ex);
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				if (stream != null)
				{
					stream.Close();
				}
				if (httpWebResponse != null)
				{
					httpWebResponse.Close();
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static JustCallReturnInfo GetHttpResult(string url)
		{
			Stream stream = null;
			StreamReader streamReader = null;
			HttpWebResponse httpWebResponse = null;
			string responseText = "";
			JustCallReturnInfo result = new JustCallReturnInfo();
			try
			{
				// This assignment is process-wide and affects every later HTTPS request in the
				// application domain. It accepts only certificates that report no policy errors.
				ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
				HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
				// The request is sent as HTTP/1.0 with a 3 second timeout.
				httpWebRequest.ProtocolVersion = HttpVersion.Version10;
				httpWebRequest.Timeout = 3000;
				httpWebRequest.Method = "Get";
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				if (httpWebResponse.StatusCode == HttpStatusCode.OK)
				{
					using (stream = httpWebResponse.GetResponseStream())
					{
						if (stream != null)
						{
							streamReader = new StreamReader(stream, Encoding.GetEncoding("GBK"));
						}
						if (streamReader != null)
						{
							responseText = streamReader.ReadToEnd();
							// Data is filled only after a full read. On a failure Data keeps its
							// initial value and Message holds the status or exception text
							// together with the url.
							result.Data = responseText;
						}
					}
				}
				else
				{
					result.Message = "HttpWebResponse.StatusCode:" + httpWebResponse.StatusCode + ", url:" + url;
					Logger.Write(result.Message);
				}
			}
			catch (Exception ex)
			{
				responseText = "请求JustCall返回JSON发生异常：" + ex.Message;
				result.Message = "请求JustCall发生异常：" + ex.Message + ", url:" + url;
				Logger.Write(result.Message);
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				if (stream != null)
				{
					stream.Close();
				}
				if (httpWebResponse != null)
				{
					httpWebResponse.Close();
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			// This returns true only when chain and name checks all passed.
			return sslPolicyErrors == SslPolicyErrors.None;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T Json<T>(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T SendJsonData<T>(string url, object obj)
		{
			string json = null;
			try
			{
				// If serialization fails, json stays null and is still handed to OpenRequest.
				json = JsonConvert.SerializeObject(obj);
			}
			catch (Exception ex)
			{
				new Exception("对象转json发生异常", ex);
				CommonUI.HandleUIException(ex);
			}
			// OpenRequest returns null on any failure. Deserializing null then throws, and the
			// catch below turns that into default(T).
			string value = HttpHelpers.OpenRequest(url, json);
			try
			{
				return JsonConvert.DeserializeObject<T>(value);
			}
			catch (Exception ex2)
			{
				new Exception("对象转json发生异常" + value, ex2);
				CommonUI.HandleUIException(ex2);
			}
			return default(T);
		}

		private static string GetToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The hash input is the local date in yyyy-MM-dd form plus a fixed suffix. The
				// token therefore changes at local midnight, and client and server must agree on
				// the date.
				return SecurityHelper.EncryptMd5Utf8(DateTime.Now.ToString("yyyy-MM-dd") + "norrarel");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string OpenRequest(string posturl, string postData)
		{
			Stream requestStream = null;
			string responseText = null;
			Stream responseStream = null;
			StreamReader streamReader = null;
			HttpWebResponse httpWebResponse = null;
			HttpWebRequest httpWebRequest = null;
			try
			{
				httpWebRequest = (HttpWebRequest)WebRequest.Create(posturl);
				httpWebRequest.Headers.Add("Token", HttpHelpers.GetToken);
			}
			catch (Exception ex)
			{
				new Exception("HttpWebRequest.Create(PostURL)发生错误。", ex);
				CommonUI.HandleUIException(ex);
			}
			// A null request means creation failed and was already reported, so null is returned
			// without sending anything.
			if (httpWebRequest == null)
			{
				return responseText;
			}
			httpWebRequest.AllowAutoRedirect = true;
			// The timeout is 600000 ms, which is ten minutes.
			httpWebRequest.Timeout = 600000;
			httpWebRequest.Method = "POST";
			httpWebRequest.Accept = "text/html, application/xhtml+xml, */*";
			httpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)";
			try
			{
				httpWebRequest.ContentType = "application/json";
				// ContentLength must count bytes, not characters. In GBK each Chinese character
				// takes two bytes, so the text "中文" gives a length of 4.
				byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(postData);
				httpWebRequest.ContentLength = bytes.Length;
				using (requestStream = httpWebRequest.GetRequestStream())
				{
					requestStream.Write(bytes, 0, bytes.Length);
				}
			}
			catch (Exception ex2)
			{
				new Exception("httpWebRequest.GetRequestStream()发生错误。", ex2);
				CommonUI.HandleUIException(ex2);
			}
			finally
			{
				if (requestStream != null)
				{
					requestStream.Close();
				}
			}
			try
			{
				// A response is still requested even if writing the body failed above.
				httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				if (httpWebResponse.StatusCode != HttpStatusCode.OK)
				{
					throw new Exception("HttpWebResponse.StatusCode:" + httpWebResponse.StatusCode);
				}
				using (responseStream = httpWebResponse.GetResponseStream())
				{
					if (responseStream != null)
					{
						streamReader = new StreamReader(responseStream, Encoding.GetEncoding("GBK"));
					}
					if (streamReader != null)
					{
						responseText = streamReader.ReadToEnd();
					}
				}
			}
			catch (Exception ex3)
			{
				new Exception("GetResponseStream()发生异常url；" + postData, ex3);
				CommonUI.HandleUIException(ex3);
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				if (responseStream != null)
				{
					responseStream.Close();
				}
				if (httpWebResponse != null)
				{
					httpWebResponse.Close();
				}
			}
			// This is null when creation, the response or the read failed, and it is the text
			// SendJsonData deserializes.
			return responseText;
		}
	}
}
