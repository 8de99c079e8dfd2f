/*
 * Holds the JSON "data" field as a raw string, unlike ExportDataInfo's nested object.
 */
using Newtonsoft.Json;

namespace C5.CRM.Client.VirtualEmp
{
    /// <summary>
    /// 导出信息
    /// </summary>
    public class ExportInfo
    {
        [JsonProperty("data")]
        public string data { get; set; }
    }
}
