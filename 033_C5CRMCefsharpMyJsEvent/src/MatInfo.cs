/*
 * Defines one material allotment record as Json.NET binds it. It holds identifiers, the allotment
 * number and the material code and name. Status and type are each a code plus a display name, and
 * the originating and receiving parties each have a code, name and type. It also holds the
 * requesting user, two timestamps, a quantity and an employee code. Every member is a plain
 * auto-property, so no value is derived from another.
 */
using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Only createTime, allotTime and qty are value types. When their JSON keys are absent they
    /// stay DateTime.MinValue and 0, and a JSON null for any of them makes Json.NET conversion fail
    /// instead of leaving it empty; absent string members just stay null. Each JsonProperty name
    /// equals its property name, so renaming a property in C# keeps the JSON key fixed. The Code
    /// and Name variants of status and type are separate values that nothing here keeps in step.
    /// </summary>
    [Serializable]
    public class MatInfo
    {
        /// <summary>
        /// 调拨ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id")]
        public string id { get; set; }


        /// <summary>
        /// 调拨单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("materialAllotCode")]
        public string materialAllotCode { get; set; }


        /// <summary>
        /// 调拨物料CODE
        /// </summary>
        [Newtonsoft.Json.JsonProperty("materialCode")]
        public string materialCode { get; set; }


        /// <summary>
        /// 调拨物料名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("materialName")]
        public string materialName { get; set; }


        /// <summary>
        /// 调拨单状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotStatusCode")]
        public string allotStatusCode { get; set; }


        /// <summary>
        /// 调拨单状态
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotStatusName")]
        public string allotStatusName { get; set; }


        /// <summary>
        /// 调拨类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotType")]
        public string allotType { get; set; }


        /// <summary>
        /// 调拨类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotTypeName")]
        public string allotTypeName { get; set; }


        /// <summary>
        /// 发起人编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fromOrgCode")]
        public string fromOrgCode { get; set; }


        /// <summary>
        /// 发起人名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fromOrgName")]
        public string fromOrgName { get; set; }


        /// <summary>
        /// 发起人类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fromOrgType")]
        public string fromOrgType { get; set; }


        /// <summary>
        /// 调拨人编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotToCode")]
        public string allotToCode { get; set; }


        /// <summary>
        /// 调拨人名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotToName")]
        public string allotToName { get; set; }


        /// <summary>
        /// 调拨人类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotToType")]
        public string allotToType { get; set; }


        /// <summary>
        /// 调拨申请人ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createUserCode")]
        public string createUserCode { get; set; }


        /// <summary>
        /// 调拨申请人名字
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createUserName")]
        public string createUserName { get; set; }


        /// <summary>
        /// 申请时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createTime")]
        public DateTime createTime { get; set; }


        /// <summary>
        /// 预计到达时间
        /// </summary>
        [Newtonsoft.Json.JsonProperty("allotTime")]
        public DateTime allotTime { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qty")]
        public int qty { get; set; }

        /// <summary>
        /// 员工编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("employeeCode")]
        public string employeeCode { get; set; }
    }
}
