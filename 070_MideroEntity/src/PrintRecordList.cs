/*
 * Wraps a list of PrintRecordInfo that Newtonsoft.Json maps to the JSON key "items".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    public class PrintRecordList
    {
        [JsonProperty(PropertyName = "items")]
        public List<PrintRecordInfo> printRecordList { get; set; }
    }
}
