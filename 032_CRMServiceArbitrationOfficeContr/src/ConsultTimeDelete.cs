namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 新添加的
    /// 删除实体类
    /// </summary>
    public class ConsultTimeDelete
    {
        /// <summary>
        /// 跳跃时间
        /// </summary>
        [JsonProperty("jumpTimeStart")]
        public string JumpTimeStart { get; set; }

        /// <summary>
        /// 每次复制天数
        /// </summary>
        [JsonProperty("betweenCount")]
        public string BetweenCount { get; set; }
    }
}
