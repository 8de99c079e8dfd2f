/*
 * Shapes the JSON body for marking messages read. InformationHasRead wraps HasReadRequst entries
 * under the key list, and each entry holds a creation time, id, message type, waybill number and
 * update-type id, all as strings.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
        /// <summary>
        /// 消息已读列表
        /// </summary>
        [Serializable]
        public class InformationHasRead
        {
            /// <summary>
            /// 消息已读列表
            /// </summary>
            [Newtonsoft.Json.JsonProperty("list")]
            public List<HasReadRequst> list { get; set; }
        }

        /// <summary>
        /// 消息已读请求
        /// </summary>
        [Serializable]
        public class HasReadRequst
        {

            /// <summary>
            /// Kept as an unparsed string.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("createTime")]
            public string createTime { get; set; }


            /// <summary>
            /// 消息id
            /// </summary>
            [Newtonsoft.Json.JsonProperty("id")]
            public string id { get; set; }

            /// <summary>
            /// 消息类型
            /// </summary>
            [Newtonsoft.Json.JsonProperty("msgtype")]
            public string msgtype { get; set; }


            /// <summary>
            /// The key is wayBillNo with a capital B, unlike waybillNo in IssueExpressInfo; the
            /// attribute fixes this spelling.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("wayBillNo")]
            public string wayBillNo { get; set; }


            /// <summary>
            /// Passed through as text; nothing here checks its value.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("updateTypeId")]
            public string updateTypeId { get; set; }

    }
}
