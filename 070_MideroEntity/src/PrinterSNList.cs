/*
 * Wraps a JSON "items" array as a list of plain strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    public class PrinterSNList
    {
        [JsonProperty(PropertyName = "items")]
        public List<string> printerSNList { get; set; }
    }
}
