/*
 * Defines the standard reply, which holds RetVal, FailMessage and Code. ResponseMessage<T> adds a
 * payload whose type T must be a reference type.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 标准响应
    /// </summary>
    public class ResponseBase
    {
        public int RetVal { get; set; }

        public string FailMessage { get; set; }

        public string Code { get; set; }
    }

    /// <summary>
    /// 带内容的响应对象
    /// </summary>
    public class ResponseMessage<T> : ResponseBase where T : class
    {
        /// <summary>
        /// Json.NET reads and writes this payload under the JSON name syncRecords rather than
        /// Source.
        /// </summary>
        [JsonProperty(PropertyName = "syncRecords")]
        public T Source { get; set; }
    }
}
