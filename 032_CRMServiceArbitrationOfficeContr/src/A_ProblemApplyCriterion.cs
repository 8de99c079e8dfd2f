namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// 问题件查询信息
    /// </summary>
    public class A_ProblemApplyCriterion
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// 所属部门代码
        /// </summary>
        [JsonProperty("deptCode")]
        public string DeptCode { get; set; }
        /// <summary>
        /// 到仲裁单号
        /// </summary>
        public string liabilitysId { get; set; }
    }
}
