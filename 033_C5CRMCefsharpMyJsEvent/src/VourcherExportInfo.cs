/*
 * Wraps VourcherInfo entries under the JSON key list; the list stays null when that key is absent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 小管家券查询
    /// </summary>
    [Serializable]
    public class VourcherExportInfo
    {
        [JsonProperty(PropertyName = "list")]
        public List<VourcherInfo> list { get; set; }
    }
}
