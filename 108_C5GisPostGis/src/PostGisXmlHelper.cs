/*
 * Builds the request XML for an address lookup as one flat PostGisRequest element. Its child
 * elements follow the parameter order, and each value is escaped as XML text.
 */
using System.Security;
using System.Text;

namespace C5.Gis.PostGis
{
    /// <summary>
    /// 地址定位请求报文：寄件省市区、地址与收件地址（或编码）等按参数顺序写成 XML，交给订单服务的 SendPlaceDays
    /// </summary>
    public static class PostGisXmlHelper
    {
        public static string PostGisSend(string sendProv, string recProv, string sendCity, string sendTown, string sendAddress,
            string recAddress, string type, string count, string searchUrl)
        {
            StringBuilder xml = new StringBuilder("<PostGisRequest>");
            Append(xml, "sendProv", sendProv);
            Append(xml, "recProv", recProv);
            Append(xml, "sendCity", sendCity);
            Append(xml, "sendTown", sendTown);
            Append(xml, "sendAddress", sendAddress);
            Append(xml, "recAddress", recAddress);
            Append(xml, "type", type);
            Append(xml, "count", count);
            Append(xml, "searchUrl", searchUrl);
            return xml.Append("</PostGisRequest>").ToString();
        }

        private static void Append(StringBuilder xml, string name, string value)
        {
            // A null value becomes an empty element. SecurityElement.Escape turns <, >, &, quotes
            // and apostrophes into entities, so "A&B" is written as
            // <sendAddress>A&amp;B</sendAddress>.
            xml.Append('<').Append(name).Append('>').Append(SecurityElement.Escape(value ?? "")).Append("</").Append(name).Append('>');
        }
    }
}
