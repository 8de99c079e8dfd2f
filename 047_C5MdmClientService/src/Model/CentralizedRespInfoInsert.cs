/*
 * Request models for the save, update and delete calls, plus the list wrappers for scenes,
 * provinces, types and permissions. Unlike the response model, sub-departments and permissions are
 * typed lists here, so they serialize as nested JSON arrays. Enable is the string "1" or "0"
 * rather than an int. The scene, province and type wrappers have no attributes and bind to JSON by
 * property name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.Mdm.Client.Service.Model
{
    /// <summary>
    /// 集中区新增/修改请求（/centralized/save、/centralized/update）
    /// </summary>
    public class CentralizedRespInfoInsert
    {
        /// <summary>
        /// All fields go out under their JsonProperty names, in the casing given in the attributes.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("stationId")]
        public string StationId { get; set; }

        [JsonProperty("stationCode")]
        public string StationCode { get; set; }

        [JsonProperty("stationName")]
        public string StationName { get; set; }

        [JsonProperty("areacode")]
        public string Areacode { get; set; }

        [JsonProperty("areaname")]
        public string Areaname { get; set; }

        /// <summary>
        /// "1" 启用，"0" 停用
        /// </summary>
        [JsonProperty("enable")]
        public string Enable { get; set; }

        [JsonProperty("deleteTag")]
        public string DeleteTag { get; set; }

        [JsonProperty("remark")]
        public string Remark { get; set; }

        [JsonProperty("createStationName")]
        public string CreateStationName { get; set; }

        [JsonProperty("prov")]
        public string prov { get; set; }

        [JsonProperty("scene")]
        public string scene { get; set; }

        [JsonProperty("authenticated")]
        public bool authenticated { get; set; }

        [JsonProperty("headAgent")]
        public bool headAgent { get; set; }

        [JsonProperty("mobile")]
        public string mobile { get; set; }

        [JsonProperty("alipay")]
        public string alipay { get; set; }

        [JsonProperty("payname")]
        public string payname { get; set; }

        [JsonProperty("stationTypes")]
        public string stationTypes { get; set; }

        /// <summary>
        /// Each item has only code and name, the same shape as a sub-department in the response.
        /// </summary>
        [JsonProperty("subdempartments")]
        public List<Subdempartments> Subdempartments { get; set; }

        /// <summary>
        /// Each item carries the permission's code and its text description.
        /// </summary>
        [JsonProperty("permissions")]
        public List<Permissions> Permissions { get; set; }
    }

    /// <summary>
    /// 集中区删除请求（/centralized/delete）
    /// </summary>
    public class CentralizedRespInfoDelete
    {
        /// <summary>
        /// A delete identifies the area by its code together with the station id, and sends nothing
        /// else.
        /// </summary>
        [JsonProperty("areacode")]
        public string Areacode { get; set; }

        [JsonProperty("stationId")]
        public string StationId { get; set; }
    }

    /// <summary>
    /// 下级网点
    /// </summary>
    public class Subdempartments
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// 集中区权限
    /// </summary>
    public class Permissions
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("desc")]
        public string Desc { get; set; }
    }

    /// <summary>
    /// 场景列表（/centralized/sceneList）
    /// </summary>
    public class CentralizedScene
    {
        /// <summary>
        /// With no JsonProperty attribute, Json.NET reads the JSON field "sceneList" by name, and
        /// on deserialization it also accepts that name in another casing.
        /// </summary>
        public List<string> sceneList { get; set; }
    }

    /// <summary>
    /// 省份列表（/centralized/provList）
    /// </summary>
    public class CentralizedProvince
    {
        public List<string> provList { get; set; }
    }

    /// <summary>
    /// 网点类型列表（/centralized/typeList）
    /// </summary>
    public class CentralizedType
    {
        public List<string> typeList { get; set; }
    }

    /// <summary>
    /// 权限列表（/centralized/permissions）
    /// </summary>
    public class Centralizedpermissions
    {
        /// <summary>
        /// The attribute maps JSON "permissions" onto the underscored property, so the underscore
        /// never reaches the JSON.
        /// </summary>
        [JsonProperty("permissions")]
        public List<Permissions> _permissions { get; set; }
    }
}
