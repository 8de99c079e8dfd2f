using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 问题记录
    /// </summary>
    [Serializable]
    public class IssueExportInfo
    {
        /// <summary>
        /// 明细
        /// </summary>
        [Newtonsoft.Json.JsonProperty("items")]
        public List<IssueExpressInfo> items { get; set; }
    }
}
