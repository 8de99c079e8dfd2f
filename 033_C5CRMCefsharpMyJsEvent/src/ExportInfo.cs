/*
 * Carries one string payload, serialized under the JSON key data.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 导出请求参数
    /// </summary>
    public class ExportInfo
    {
        [Newtonsoft.Json.JsonProperty("data")]
        public string data { get; set; }



    }
}
