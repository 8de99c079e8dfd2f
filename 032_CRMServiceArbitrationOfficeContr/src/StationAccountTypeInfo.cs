/*
 * Describes one station account: its ID, type, name, number and phone, the creator's code and
 * name, and the station's code and name. The first five are auto-properties with lower-camel
 * JsonProperty keys. The other four wrap private fields and carry no attribute, so Json.NET keys
 * them by their C# names, such as CreateUserCode and StationName.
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
    #region 网点账户相关

    /// <summary>
    /// 账户类型
    /// </summary>
    public class StationAccountTypeInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }
        /// <summary>
        /// 账户类型
        /// </summary>
        [JsonProperty("accountType")]
        public string AccountType { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        [JsonProperty("accountName")]
        public string AccountName { get; set; }
        /// <summary>
        /// 账户号
        /// </summary>
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// 账户电话
        /// </summary>
        [JsonProperty("accountPhone")]
        public string AccountPhone { get; set; }

        /// <summary>
        /// Backing fields for the creator and station properties below; each property only reads or
        /// writes its field, with no checks.
        /// </summary>
        private string m_CreateUserCode;
        private string m_CreateUserName;

        /// <summary>
        /// The station code and name are stored separately, and nothing here keeps them in step.
        /// </summary>
        private string m_StationCode;
        private string m_StationName;



        /// <summary>
        /// 添加人工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_CreateUserCode; }
            set { m_CreateUserCode = value; }
        }
        /// <summary>
        /// 添加人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_CreateUserName; }
            set { m_CreateUserName = value; }
        }

        /// <summary>
        /// 网点代码
        /// </summary>
        public string StationCode
        {
            get { return m_StationCode; }
            set { m_StationCode = value; }
        }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName
        {
            get { return m_StationName; }
            set { m_StationName = value; }
        }
    }
    #endregion
}
