/*
 * OrgInfo pairs an organisation code with a name, and CustomInfo carries a list of them.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 组织信息
    /// </summary>
    public class OrgInfo
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }
    }

    [Serializable]
    public class CustomInfo
    {
        /// <summary>
        /// The JSON key is items even though the property is named list.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("items")]
        public List<OrgInfo> list { get; set; }
    }
}
