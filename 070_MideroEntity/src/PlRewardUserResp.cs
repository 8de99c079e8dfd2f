using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    /// <summary>
    /// 类型
    /// </summary>
    public class PlRewardUserResp
    {
        /// <summary>
        /// 响应结果集
        /// </summary>
        [JsonProperty("items")]
        public List<PlRewardUserTypeInfo> items;
        /// <summary>
        /// 总记录数
        /// </summary>
        [JsonProperty("total")]
        public int total;

    }
}
