namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 新添加的类
    /// 协商跳跃时间显示实体类
    /// </summary>
    public class ConsultTimeInfo
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 跳跃时间
        /// </summary>
        [JsonProperty("jumpDate")]
        public string JumpDate { get; set; }

        /// <summary>
        /// 创建人编码
        /// </summary>
        [JsonProperty("createUserCode")]
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [JsonProperty("createUserName")]
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建者站点编码
        /// </summary>
        [JsonProperty("createUserStationCode")]
        public string CreateUserStationCode { get; set; }

        /// <summary>
        /// 创建者站点名称
        /// </summary>
        [JsonProperty("createUserStationName")]
        public string CreateUserStationName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty("createTime")]
        public string CreateTime { get; set; }
    }
}
