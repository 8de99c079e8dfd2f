/*
 * Carries one handling action on a claim consultation. The claim is identified by ApplyId together
 * with HistoryId, and the rest records the handling department, the employee, the new state and
 * the reply text, each mapped to an explicit camelCase JSON key.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;

    /// <summary>
    /// State is an int here, while ArbitrationConsultInfo keeps its State as a string, so moving a
    /// value between the two needs a parse or format step.
    /// </summary>
    public class ArbitrationConsultHandle
    {
        /// <summary>
        /// 理赔单Id
        /// </summary>
        [JsonProperty("applyId")]
        public string ApplyId { get; set; }

        /// <summary>
        /// 理赔单HistoryId
        /// </summary>
        [JsonProperty("historyId")]
        public string HistoryId { get; set; }

        /// <summary>
        /// 处理部门编码
        /// </summary>
        [JsonProperty("arbitrageStationCode")]
        public string ArbitrageStationCode { get; set; }

        /// <summary>
        /// 处理部门名称
        /// </summary>
        [JsonProperty("arbitrageStationName")]
        public string ArbitrageStationName { get; set; }

        /// <summary>
        /// 受理员工工号
        /// </summary>
        [JsonProperty("arbitrageUserCode")]
        public string ArbitrageUserCode { get; set; }

        /// <summary>
        /// 受理员工姓名
        /// </summary>
        [JsonProperty("arbitrageUserName")]
        public string ArbitrageUserName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public int State { get; set; }

        /// <summary>
        /// 受理状态中文
        /// </summary>
        [JsonProperty("stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// 受理回复内容
        /// </summary>
        [JsonProperty("updateResultContent")]
        public string UpdateResultContent { get; set; }

        /// <summary>
        /// 是否有理赔回复
        /// </summary>
        [JsonProperty("isHaveReply")]
        public string IsHaveReply { get; set; }
        /// <summary>
        /// MacCode has no JsonProperty attribute, so under default Newtonsoft.Json settings it is
        /// written under its C# name.
        /// </summary>
        public string MacCode { get; set; }
    }
}
