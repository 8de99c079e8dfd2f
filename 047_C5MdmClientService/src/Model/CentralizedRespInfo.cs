/*
 * Models the JSON of centralized-area items and their stations as Newtonsoft.Json reads them. Each
 * property binds through its JsonProperty string, so C# names can change freely but the attribute
 * strings must match the server's field names. The sub-department and permission fields of a
 * station arrive as JSON text and need a second parse into their own types.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.Mdm.Client.Service.Model
{
    /// <summary>
    /// 集中区信息（/centralized/page 返回项）
    /// </summary>
    public class CentralizedRespInfo
    {
        /// <summary>
        /// The lowercase C# names further down, such as prov and scene, are bound through their
        /// attributes in the same way as the PascalCase ones.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("areacode")]
        public string Areacode { get; set; }

        [JsonProperty("areaname")]
        public string Areaname { get; set; }

        /// <summary>
        /// 1 启用
        /// </summary>
        [JsonProperty("enable")]
        public int Enable { get; set; }

        [JsonProperty("deleteTag")]
        public string DeleteTag { get; set; }

        [JsonProperty("createStationName")]
        public string CreateStationName { get; set; }

        [JsonProperty("updateStationName")]
        public string UpdateStationName { get; set; }

        [JsonProperty("prov")]
        public string prov { get; set; }

        [JsonProperty("scene")]
        public string scene { get; set; }

        [JsonProperty("alipay")]
        public string alipay { get; set; }

        [JsonProperty("mobile")]
        public string mobile { get; set; }

        [JsonProperty("payname")]
        public string payname { get; set; }

        /// <summary>
        /// A JSON boolean is expected here; when the field is absent the property keeps its default
        /// of false.
        /// </summary>
        [JsonProperty("authenticated")]
        public bool authenticated { get; set; }

        /// <summary>
        /// 集中区所含网点
        /// </summary>
        [JsonProperty("stations")]
        public IList<CentralizedStationInfo> Stations { get; set; }
    }

    /// <summary>
    /// 集中区所含网点
    /// </summary>
    public class CentralizedStationInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("centralizedId")]
        public string CentralizedId { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 下级网点（JSON 文本，Subdempartments 列表）
        /// </summary>
        [JsonProperty("subdempartments")]
        public string Subdempartments { get; set; }

        /// <summary>
        /// 权限（JSON 文本，Permissions 列表）
        /// </summary>
        [JsonProperty("permissions")]
        public string Permissions { get; set; }

        /// <summary>
        /// This is a single string here, while the type list endpoint returns a list of strings.
        /// </summary>
        [JsonProperty("stationTypes")]
        public string stationTypes { get; set; }

        [JsonProperty("headAgent")]
        public bool headAgent { get; set; }

        /// <summary>
        /// Times are carried as text and are not given a date type in this model.
        /// </summary>
        [JsonProperty("createTime")]
        public string CreateTime { get; set; }

        [JsonProperty("createUserCode")]
        public string CreateUserCode { get; set; }

        [JsonProperty("createUserName")]
        public string CreateUserName { get; set; }

        [JsonProperty("updateTime")]
        public string UpdateTime { get; set; }

        [JsonProperty("updateUserCode")]
        public string UpdateUserCode { get; set; }

        [JsonProperty("updateUserName")]
        public string UpdateUserName { get; set; }
    }
}
