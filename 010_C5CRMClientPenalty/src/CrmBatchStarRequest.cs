using System.Collections.Generic;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 派件员票数
    /// </summary>
    public class CrmBatchStarRequest
    {
        /// <summary>
        /// 权限token
        /// </summary>
        public AuthUserToken AuthUserToken { get; set; }

        /// <summary>
        /// 判责记录集合
        /// </summary>
        public List<CrmPaymentPayBackRequest> List { get; set; }
    }
}
