/*
 * Connects an autocomplete text box to a map service. InitGisDataAutoComplete gives the box one
 * address column and a GisAutoCompleteGetData that holds the coordinates and the service URL.
 * GetDataSource(keyValue) queries the service with the typed text and returns the matching
 * addresses as a one-column view. Lookup failures are logged and give a view with whatever rows
 * were read.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.Gis.PostGis
{
    /// <summary>
    /// 地图地址自动完成：输入的地址连同网点坐标向地图服务查询，返回的地址列在下拉中
    /// </summary>
    public static class GisAutoCompleteHelper
    {
        public static void InitGisDataAutoComplete(AutoCompleteTextBox textBox, string lat, string lng, string mapUrl)
        {
            // With no service URL the box is left as it was, so no map data source is attached.
            if (string.IsNullOrEmpty(mapUrl))
                return;
            textBox.AutoCompleteGetData = new GisAutoCompleteGetData(lat, lng, mapUrl);
            textBox.Columns = new ColumnEntryCollection { new ColumnEntry("地址", "address", 400, 0) };
        }
    }

    /// <summary>
    /// 向地图服务取匹配的地址：GET mapUrl?query=输入&amp;location=纬度,经度，应答为地址数组（字符串或带 address/name 的对象），
    /// 或其某个属性为该数组
    /// </summary>
    public class GisAutoCompleteGetData : IAutoCompleteGetData
    {
        private readonly string lat;
        private readonly string lng;
        private readonly string mapUrl;

        public GisAutoCompleteGetData(string lat, string lng, string mapUrl)
        {
            this.lat = lat;
            this.lng = lng;
            this.mapUrl = mapUrl;
        }

        public object GetDataSource()
        {
            // Without input text there is nothing to query, so no list is given.
            return null;
        }

        public object GetDataSource(string keyValue)
        {
            // Blank or whitespace-only input returns null rather than an empty view.
            if (string.IsNullOrEmpty(keyValue) || keyValue.Trim().Length == 0)
                return null;
            DataTable table = new DataTable();
            table.Columns.Add("address");
            try
            {
                // Uses & when the URL already carries a query string. For example, a mapUrl ending
                // "?k=1", input " Main St ", lat 23.1 and lng 113.2 give
                // "?k=1&query=Main%20St&location=23.1%2C113.2".
                string url = mapUrl + (mapUrl.Contains("?") ? "&" : "?") + "query=" + Uri.EscapeDataString(keyValue.Trim())
                    + "&location=" + Uri.EscapeDataString(lat + "," + lng);
                string text;
                using (WebResponse response = WebRequest.Create(url).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                }
                JToken reply = JToken.Parse(text);
                // Takes the reply itself when it is an array. Otherwise it takes the value of the
                // first top-level property that is an array. A reply with neither adds no rows.
                JArray items = reply as JArray ?? reply.Children<JProperty>().Select(p => p.Value).OfType<JArray>().FirstOrDefault();
                if (items != null)
                {
                    foreach (JToken item in items)
                    {
                        // Object items use address and fall back to name; other items are cast to
                        // text, and empty results are skipped.
                        string address = item.Type == JTokenType.Object ? (string)(item["address"] ?? item["name"]) : (string)item;
                        if (!string.IsNullOrEmpty(address))
                            table.Rows.Add(address);
                    }
                }
            }
            catch (Exception ex)
            {
                // Network, HTTP and JSON errors are only logged; rows added before the failure
                // stay in the returned view.
                Logger.Write(ex);
            }
            return table.DefaultView;
        }
    }
}
