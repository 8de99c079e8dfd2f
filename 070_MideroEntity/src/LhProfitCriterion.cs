using System.Security.Cryptography;

namespace Midero.Entity
{
    /// <summary>
    /// 利润查询条件Entity
    /// </summary>
    public class LhProfitCriterion : BaseRequestModel
    {
        /// <summary>组织code（七位）</summary>
        public string createOrgCode { get; set; }
    }
}
