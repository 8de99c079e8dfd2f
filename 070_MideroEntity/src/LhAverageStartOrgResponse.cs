using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 始发地账号匹配信息
    /// </summary>
    public class LhAverageStartOrgResponse
    {   
        /// <summary>
        /// 始发网点code
        /// </summary>
        public string startGroupCode { get; set; }

        /// <summary>
        /// 未绑定账号
        /// </summary>
        public List<LhSalesmanAccount> noBindAccounts { get; set; }

        /// <summary>
        /// 已绑账号账户
        /// </summary>
        public List<LhSalesmanAccount> bindAccounts { get; set; }
    }
}
