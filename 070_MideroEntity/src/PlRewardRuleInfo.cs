/*
 * Carries one reward or penalty rule read from JSON by Newtonsoft.Json, and turns the numeric
 * paymentType into display labels. The station fields have no JsonProperty attribute, so they bind
 * by property name.
 */
using Newtonsoft.Json;

namespace Midero.Entity
{
    /// <summary>
    /// 奖惩规则
    /// </summary>
    public class PlRewardRuleInfo
    {
        [JsonProperty("id")]
        public int? id { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
        [JsonProperty("label")]
        public string label { get; set; }
        [JsonProperty("department")]
        public string department { get; set; }
        [JsonProperty("sort")]
        public int? sort { get; set; }
        [JsonProperty("paymentType")]
        public int? paymentType { get; set; }
        /// <summary>
        /// Read-only and not filled from JSON. A paymentType of 0 gives 奖励 and 1 gives 罚款; null or
        /// any other value gives an empty string.
        /// </summary>
        public string paymentTypeName
        {
            get
            {
                switch (paymentType)
                {
                    case 0:
                        return "奖励";
                    case 1:
                        return "罚款";
                }
                return "";
            }
        }

        /// <summary>
        /// Uses the opposite mapping from paymentTypeName: 1 gives 奖励 and 0 gives 罚款, and null or
        /// other values give an empty string.
        /// </summary>
        public string stationPaymentType
        {
            get
            {
                switch (paymentType)
                {
                    case 1:
                        return "奖励";
                    case 0:
                        return "罚款";
                }
                return "";
            }
        }
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        public string belongStationCode { get; set; }
        public string belongStationName { get; set; }
    }
}
