/*
 * Calls a SOAP operation without a generated proxy. It loads the service's WSDL, builds an
 * envelope from positional arguments, posts it, and turns the methodName + "Result" element into
 * text or a DataSet. Each call downloads the WSDL again and blocks until the reply arrives.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace CRM.Client.ArbitrationOffice.Report
{
    /// <summary>
    /// 动态调用 Web 服务（SOAP 1.1）：从服务的 WSDL 取目标命名空间和方法的参数名，按位置传参；
    /// 返回值带架构时读成 DataSet，否则返回文本
    /// </summary>
    public class WSHelper
    {
        public object InvokeWebService(string url, string methodName, object[] args)
        {
            XNamespace xs = "http://www.w3.org/2001/XMLSchema";
            XDocument wsdl = XDocument.Load(url + "?wsdl");
            string tns = (string)wsdl.Root.Attribute("targetNamespace");
            // First throws InvalidOperationException when no schema element has the method's name.
            // The parameter names are that element's nested element names, in document order.
            XElement method = wsdl.Descendants(xs + "element").First(e => (string)e.Attribute("name") == methodName);
            string[] names = method.Descendants(xs + "element").Select(e => (string)e.Attribute("name")).ToArray();

            StringBuilder body = new StringBuilder();
            // Arguments pair with names by position, and extras on either side are dropped. For
            // example, three args against two names send only the first two. A null argument
            // becomes an empty element, and each value is XML-escaped.
            for (int i = 0; i < args.Length && i < names.Length; i++)
                body.AppendFormat("<{0}>{1}</{0}>", names[i], SecurityElement.Escape(args[i] == null ? "" : args[i].ToString()));
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + string.Format("<{0} xmlns=\"{1}\">{2}</{0}>", methodName, tns, body) + "</soap:Body></soap:Envelope>";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The header is the target namespace without its trailing slashes, then "/" and the
            // method, in quotes. For example, namespace ns/ and method M give "ns/M".
            request.Headers.Add("SOAPAction", "\"" + tns.TrimEnd('/') + "/" + methodName + "\"");
            byte[] data = Encoding.UTF8.GetBytes(envelope);
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);
            XDocument reply;
            // GetResponse throws WebException on an HTTP error status, so a server fault surfaces
            // as an exception rather than null.
            using (WebResponse response = request.GetResponse())
                reply = XDocument.Load(response.GetResponseStream());

            XElement result = reply.Descendants().FirstOrDefault(e => e.Name.LocalName == methodName + "Result");
            if (result == null)
                return null;
            // A missing result element returns null. A result with an inline xs:schema is read
            // into a DataSet; otherwise its plain text is returned.
            if (!result.Descendants(xs + "schema").Any())
                return result.Value;
            DataSet ds = new DataSet();
            using (var reader = result.CreateReader())
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
