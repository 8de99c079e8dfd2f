/*
 * Wraps a list of MatInfo records under the JSON key list.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [Serializable]
    public class MatExportInfo
    {
        [Newtonsoft.Json.JsonProperty("list")]
        public List<MatInfo> list { get; set; }
    }

}
