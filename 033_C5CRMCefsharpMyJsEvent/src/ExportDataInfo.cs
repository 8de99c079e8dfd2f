/*
 * Holds an untyped result array under the JSON key data; each element stays object until a caller
 * converts it.
 */
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [Serializable]
    public class ExportDataInfo
    {
        [Newtonsoft.Json.JsonProperty("data")]
        public DataInfo data { get; set; }
    }
     [Serializable]
    public class DataInfo
    {     
        public object[] result { get; set; }      
    }

}
