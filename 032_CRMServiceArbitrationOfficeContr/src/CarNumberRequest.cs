/*
 * Defines the JSON shapes for car-number records: a full record with id, creator and times, a
 * criterion for searching by plate number, an insert body without the id, and a delete body
 * holding only the id. Every member maps to a camelCase JSON key through JsonProperty. Every time
 * value is a plain string, so no date parsing or format checking happens in these types.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class CarNumberInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty("carNumber")]
        public string CarNumber { get; set; }

        /// <summary>
        /// 创建用户编码
        /// </summary>
        [JsonProperty("createUserCode")]
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建用户名称
        /// </summary>
        [JsonProperty("createUserName")]
        public string CreateUserName { get; set; }

        /// <summary>
        /// Kept as a string, so whatever text the service sends passes through unparsed and
        /// unvalidated.
        /// </summary>
        [JsonProperty("createTime")]
        public string CreateTime { get; set; }

        [JsonProperty("startTime")]
        public string StartTime { get; set; }

        [JsonProperty("endTime")]
        public string EndTime { get; set; }
    }

    public class CarNumberCriterion
    {
        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty("carNumber")]
        public string CarNumber { get; set; }
    }

    /// <summary>
    /// Has the same fields as CarNumberInfo except ID, so an inserted body and a record read back
    /// differ by that key.
    /// </summary>
    public class CarNumberInsert
    {
        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty("carNumber")]
        public string CarNumber { get; set; }

        /// <summary>
        /// 创建用户编码
        /// </summary>
        [JsonProperty("createUserCode")]
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建用户名称
        /// </summary>
        [JsonProperty("createUserName")]
        public string CreateUserName { get; set; }

        [JsonProperty("createTime")]
        public string CreateTime { get; set; }

        [JsonProperty("startTime")]
        public string StartTime { get; set; }

        [JsonProperty("endTime")]
        public string EndTime { get; set; }
    }

    public class CarNumberDelete
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }
    }
}
