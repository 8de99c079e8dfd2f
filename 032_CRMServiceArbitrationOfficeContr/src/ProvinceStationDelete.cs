/*
 * Carries only the id of the setting to delete, serialized as "id".
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 省会营业部配置删除条件类
    /// </summary>
    public class ProvinceStationDelete
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
