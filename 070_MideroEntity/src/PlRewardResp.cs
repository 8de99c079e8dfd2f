/*
 * Carries PlRewardInfo entries and a total count, serialized by Newtonsoft.Json under the keys
 * "items" and "total".
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Midero.Entity
{
    public class PlRewardResp
    {
        /// <summary>
        /// 结果集
        /// </summary>
        [JsonProperty("items")]
        public List<PlRewardInfo> items;
        /// <summary>
        /// 总记录数
        /// </summary>
        [JsonProperty("total")]
        public int total;
    }
}
