/*
 * Sends requests to external endpoints. Send URL-encodes the XML and key into a form body, posts
 * it as UTF-8 and reads the whole reply. It then deserializes the reply with XmlSerializer when
 * the text starts with '<', and with Json.NET otherwise. GET and JSON-post calls hand the URL and
 * body to HttpJson and return the text it puts in its out parameter.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 向外部接口发送请求：Send 以表单（xml、key 两个字段）提交 XML 报文，应答为 XML（按 XmlSerializer）或 JSON 时反序列化为 T；
    /// SendGetRequest 以 GET 取回应答文本
    /// </summary>
    public static class WebRequserSender
    {
        public static T Send<T>(string xml, string url, string key)
        {
            // EscapeDataString encodes '&', '=' and '+', so XML content cannot split or corrupt
            // the two form fields. A null xml or key is sent as an empty value.
            string body = "xml=" + Uri.EscapeDataString(xml ?? "") + "&key=" + Uri.EscapeDataString(key ?? "");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";
            // Sixty seconds, in milliseconds.
            request.Timeout = 60000;
            byte[] data = Encoding.UTF8.GetBytes(body);
            // ContentLength must be the UTF-8 byte count, not the string length, because non-ASCII
            // characters take several bytes each.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            string response;
            // GetResponse throws WebException for an HTTP error status, so only successful replies
            // are deserialized.
            using (WebResponse webResponse = request.GetResponse())
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
            {
                // Trimming removes leading whitespace so that the '<' test below sees the first
                // real character.
                response = reader.ReadToEnd().Trim();
            }
            // The format is chosen by the first character alone, so any reply starting with '<',
            // including an HTML error page, goes to XmlSerializer.
            if (response.StartsWith("<"))
                return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(response));
            return JsonConvert.DeserializeObject<T>(response);
        }

        public static string SendGetRequest(string url)
        {
            string response;
            HttpJson.Get(url, out response);
            return response;
        }
    }
}

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// 以 JSON 提交请求，返回响应文本
    /// </summary>
    public static class NetUtils
    {
        public static string OpenRequest(string url, string postJson, int timeout)
        {
            string response;
            HttpJson.Post(url, postJson, timeout, out response);
            return response;
        }
    }
}
