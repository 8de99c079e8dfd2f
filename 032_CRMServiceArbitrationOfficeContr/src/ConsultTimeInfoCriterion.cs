namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 新添加的类
    /// 协商跳跃时间显示查询条件
    /// </summary>
    public class ConsultTimeInfoCriterion
    {
        /// <summary>
        /// 跳跃时间起始时间
        /// </summary>
        [JsonProperty("jumpTimeStart")]
        public string JumpTimeStart { get; set; }

        /// <summary>
        /// 跳跃时间结束时间
        /// </summary>
        [JsonProperty("jumpTimeEnd")]
        public string JumpTimeEnd { get; set; }
    }
}
