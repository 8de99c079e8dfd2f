/*
 * Holds account lookup criteria: account type, station code and creator code.
 */
using Newtonsoft.Json;
using System.ServiceModel;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Configuration;
using NORRAREL.Framework.Core.Entity;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Wcf;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 账户查询条件
    /// </summary>
    public class StationAccountCriterion
    {
        /// <summary>
        /// 账户类型
        /// </summary>
        [JsonProperty("accountType")]
        public string AccountType { get; set; }
        /// <summary>
        /// 网点代码
        /// </summary>
        [JsonProperty("stationCode")]
        public string StationCode { get; set; }
        /// <summary>
        /// 添加人工号
        /// </summary>
        [JsonProperty("createUserCodeFlag")]
        private string m_CreateUserCode;
        /// <summary>
        /// The JsonProperty attribute sits on the private field, so Json.NET also reads and writes
        /// that field under the key createUserCodeFlag. This property, having no attribute, follows
        /// the default public-member naming.
        /// </summary>
        public string CreateUserCode
        {
            get { return m_CreateUserCode; }
            set { m_CreateUserCode = value; }
        }
    }
}
