/*
 * Wraps the JSON "items" array so that it deserializes into a list of reward rules.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class PlRewardRuleList
    {
        [JsonProperty("items")]
        public List<PlRewardRuleInfo> rewardRuleList { get; set; }
    }
}
