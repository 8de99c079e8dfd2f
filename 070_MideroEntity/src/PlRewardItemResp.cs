/*
 * Carries reward item results and a total count, which Newtonsoft.Json reads and writes under the
 * keys "items" and "total".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    public class PlRewardItemResp
    {
        /// <summary>
        /// 响应结果集
        /// </summary>
        [JsonProperty("items")]
        public List<PlRewardItemInfo> items;
        /// <summary>
        /// 总记录数
        /// </summary>
        [JsonProperty("total")]
        public int total;
    }
}
