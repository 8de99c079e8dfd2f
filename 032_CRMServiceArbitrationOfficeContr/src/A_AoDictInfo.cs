namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 问题件类型绑定实体类
    /// </summary>
    public class A_AoDictInfo
    {
        /// <summary>
        /// 问题件类型代码
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// 问题件类型名称
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 大类型代码
        /// </summary>
        [JsonProperty("extend1")]
        public string  EXTEND_1 { get; set; }

        /// <summary>
        /// 部门代码
        /// </summary>
        [JsonProperty("dealDepartmentId")]
        public string DealDepartmentId { get; set; }

        /// <summary>
        /// 大类型名称
        /// </summary>
        [JsonProperty("extend2")]
        public string EXTEND_2 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 处罚
        /// </summary>
        [JsonProperty("amercement")]
        public string Amercement { get; set; }

    }
}
