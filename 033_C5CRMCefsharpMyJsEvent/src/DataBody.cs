/*
 * Generic page wrapper: items holds one page of rows of type T. The paging fields limit, morePage,
 * pageNo, start and total are all strings, so callers must parse them before doing arithmetic.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [Serializable]
    public class DataBody<T>
    {
        [Newtonsoft.Json.JsonProperty("items")]
        public List<T> items { get; set; }

        [Newtonsoft.Json.JsonProperty("limit")]
        public string limit { get; set; }

        [Newtonsoft.Json.JsonProperty("morePage")]
        public string morePage { get; set; }

        [Newtonsoft.Json.JsonProperty("pageNo")]
        public string pageNo { get; set; }

        [Newtonsoft.Json.JsonProperty("start")]
        public string start { get; set; }

        [Newtonsoft.Json.JsonProperty("total")]
        public string total { get; set; }
    }
}
