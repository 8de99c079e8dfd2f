using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Data;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// soap消息生产类
    /// </summary>
    public class SoapHelper
    {
        /// <summary>
        /// 生成soap请求消息
        /// </summary>
        /// <param name="methodName">web service方法名</param>
        /// <param name="pars">请求参数</param>
        /// <param name="header">请求消息头</param>
        /// <returns></returns>
        public static string BuildSoapMessage(string methodName, Hashtable pars, string header)
        {
            // Any exception from the writer is rethrown unchanged, so the caller sees it directly.
            try
            {
                //生成soap消息
                using (StringWriterWithEncoding sw = new StringWriterWithEncoding(new System.Text.UTF8Encoding()))
                {
                    // The writer takes its declared encoding from the underlying TextWriter, so
                    // WriteStartDocument emits encoding="utf-8" here instead of the utf-16 a plain
                    // StringWriter would report.
                    XmlTextWriter xw = new XmlTextWriter(sw);
                    xw.WriteStartDocument();
                    xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    // The xsi and xsd prefixes are only declared on the Envelope; nothing written
                    // below uses them.
                    xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    xw.WriteAttributeString("xmlns", "soap", null, "http://schemas.xmlsoap.org/soap/envelope/");
                    // The Header element is written only for a non-null, non-empty header;
                    // otherwise the envelope goes straight to Body.
                    if (header != null && header.Length > 0)
                    {
                        //xml消息头
                        xw.WriteStartElement("soap", "Header", "http://schemas.xmlsoap.org/soap/envelope/");
                        // The header text is written as element content, so characters such as <
                        // and & are escaped and any markup passed in arrives as plain text.
                        xw.WriteElementString("AuthenticationHeader", "http://tempuri.org/", string.Format("{0}", header));
                        xw.WriteEndElement();
                    }
                    xw.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    // Writing the method element with no prefix makes tempuri its default
                    // namespace, so the unprefixed child elements below fall into that namespace
                    // too.
                    xw.WriteStartElement(null, methodName, "http://tempuri.org/");
                    if (pars != null)
                    {
                        // Hashtable enumeration does not follow insertion order, so parameter
                        // elements may appear in any order. Each key and value is written through
                        // ToString, for example {"billCode","123"} becomes
                        // <billCode>123</billCode>; a null value throws, and the catch rethrows
                        // it.
                        IDictionaryEnumerator ide = pars.GetEnumerator();

                        while (ide.MoveNext())
                        {
                            xw.WriteElementString(ide.Key.ToString(), ide.Value.ToString());
                        }
                    }
                    // The first call closes the method element and the second closes Body;
                    // WriteEndDocument then closes the Envelope.
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    // Flush pushes buffered output into the StringWriter before ToString reads it.
                    xw.Flush();

                    return sw.ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成服务时限soap请求消息
        /// </summary>
        /// <param name="methodName">web service方法名</param>
        /// <param name="startCity">寄件城市</param>
        /// <param name="endCity">收件城市</param>
        /// <param name="startCounty">寄件区县</param>
        /// <param name="endCounty">收件区县</param>
        /// <param name="header">请求消息头</param>
        /// <returns></returns>
        public static string BuildServiceTimeMessage(string methodName, string startCity, string endCity, string startCounty, string endCounty, string header)
        {
            // Failures are rethrown to the caller, the same as in BuildSoapMessage.
            try
            {
                //生成soap消息
                using (StringWriterWithEncoding sw = new StringWriterWithEncoding(new System.Text.UTF8Encoding()))
                {
                    XmlTextWriter xw = new XmlTextWriter(sw);
                    xw.WriteStartDocument();
                    xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    xw.WriteAttributeString("xmlns", "soap", null, "http://schemas.xmlsoap.org/soap/envelope/");
                    if (header != null && header.Length > 0)
                    {
                        //xml消息头
                        xw.WriteStartElement("soap", "Header", "http://schemas.xmlsoap.org/soap/envelope/");
                        xw.WriteElementString("AuthenticationHeader", "http://tempuri.org/", string.Format("{0}", header));
                        xw.WriteEndElement();
                    }
                    xw.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    xw.WriteStartElement(null, methodName, "http://tempuri.org/");
                    // The four children are written in a fixed order (startCity, startCounty,
                    // endCity, endCounty), which differs from the parameter order.
                    xw.WriteElementString("startCity", startCity);
                    xw.WriteElementString("startCounty", startCounty);
                    xw.WriteElementString("endCity", endCity);
                    xw.WriteElementString("endCounty", endCounty);
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    xw.Flush();

                    return sw.ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        } 
        /// <summary>
        /// 生成登录消息
        /// </summary>
        /// <param name="methodName">web service方法名</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="header">请求消息头</param>
        /// <returns></returns>
        public static string BuildLoginMessage(string methodName, string username, string password, string header)
        {
            // Unlike the other builders, a failure here returns string.Empty instead of throwing,
            // so callers must check for an empty result.
            try
            {
                //生成soap消息
                using (StringWriterWithEncoding sw = new StringWriterWithEncoding(new System.Text.UTF8Encoding()))
                {
                    XmlTextWriter xw = new XmlTextWriter(sw);
                    xw.WriteStartDocument();
                    xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    xw.WriteAttributeString("xmlns", "soap", null, "http://schemas.xmlsoap.org/soap/envelope/");
                    if (header != null && header.Length > 0)
                    {
                        //xml消息头
                        xw.WriteStartElement("soap", "Header", "http://schemas.xmlsoap.org/soap/envelope/");
                        xw.WriteElementString("AuthenticationHeader", "http://tempuri.org/", string.Format("{0}", header));
                        xw.WriteEndElement();
                    }
                    xw.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    xw.WriteStartElement(null, methodName, "http://tempuri.org/");

                    // Both credentials are written as plain element text inside the method
                    // element.
                    xw.WriteElementString("username", username);
                    xw.WriteElementString("password", password);
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                    xw.WriteEndDocument();
                    xw.Flush();

                    return sw.ToString();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="url">请求地址</param>
        /// <param name="action">访问方法</param>
        /// <param name="content">请求内容</param>
        /// <returns></returns>
        public static string GetSoapData(string url, string action, string content, string pdaToken)
        {
            // Any exception is turned into an empty string, so callers cannot tell a failed call
            // from an empty response. This includes a null content, a network error, or an HTTP
            // error status, which GetResponse raises as a WebException.
            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                string h = "SOAPAction: \"http://tempuri.org/" + action + "\"";
                request.Headers.Add(h);

                request.ContentType = "text/xml";
                request.Method = "POST";

                // A body is written only for non-empty content; otherwise the POST is sent without
                // one.
                if (content.Length > 0)
                {
                    // ContentLength is the UTF-8 byte count, not the character count, because a
                    // Chinese character takes three bytes.
                    byte[] data = Encoding.UTF8.GetBytes(content);
                    request.ContentLength = data.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                // The response body is read to the end before the response is closed, and the full
                // text is returned.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string rt = reader.ReadToEnd();
                response.Close();
                request.Abort();
                return rt;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 解析节点信息
        /// </summary>
        /// <param name="document">XmlDocument</param>
        /// <param name="xpath">节点路径</param>
        /// <returns></returns>
        public static string GetNodeValue(XmlDocument document, string xpath)
        {
            // The XPath is evaluated from the document element, and only the first match is used.
            // Without a namespace manager, unprefixed names match only nodes with no namespace,
            // and a prefixed path throws. A document with no root element throws a
            // NullReferenceException.
            XmlNode xNode = document.DocumentElement.SelectSingleNode(xpath);
            if (xNode != null)
            {
                // Returns the inner markup, not the text. Escaped characters such as &amp; come
                // back still escaped.
                return xNode.InnerXml;
            }
            // A missing node and a node with empty content both return "".
            return "";
        }
        /// <summary>
        /// 解析节点信息
        /// </summary>
        /// <param name="document">XmlDocument</param>
        /// <param name="xpath">节点路径</param>
        /// <param name="namespaceMgt">XmlNamespaceManager</param>
        /// <returns></returns>
        public static string GetNodeValue(XmlDocument document, string xpath, XmlNamespaceManager namespaceMgt)
        {
            // The manager resolves prefixes in the path, for example mapping soap so that
            // "soap:Body" can match nodes in a SOAP response.
            XmlNode xNode = document.DocumentElement.SelectSingleNode(xpath, namespaceMgt);
            if (xNode != null)
            {
                return xNode.InnerXml;
            }
            return "";
        }
    }
}
