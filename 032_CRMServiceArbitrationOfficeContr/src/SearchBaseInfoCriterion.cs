namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;
   
    /// <summary>
    /// (查询理赔单信息)
    /// </summary>
    public class SearchBaseInfoCriterion
    {
        /// <summary>
        /// 查询Id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
