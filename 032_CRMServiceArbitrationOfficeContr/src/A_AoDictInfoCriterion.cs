namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 问题大件类型 查询条件类
    /// </summary>
    public class A_AoDictInfoCriterion
    {
        /// <summary>
        /// 所属部门代码
        /// </summary>
        [JsonProperty("dealDepartmentId")]
        public string dealDepartmentId { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        [JsonProperty("isDelete")]
        public string IsDelete { get; set; }

        /// <summary>
        /// 大类型代码
        /// </summary>
        [JsonProperty("extend1")]
        public string EXTEND_1 { get; set; }
    }
}
