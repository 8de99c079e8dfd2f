namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 新添加的
    /// 协商跳跃时间：新增实体类
    /// </summary>
    public class ConsultTimeInsert
    {
        /// <summary>
        /// 复制天数
        /// </summary>
        [JsonProperty("betweenCount")]
        public string BetweenCount { get; set; }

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
        /// 跳跃时间
        /// </summary>
        [JsonProperty("jumpTimeStart")]
        public string JumpTimeStart { get; set; }
    }
}
