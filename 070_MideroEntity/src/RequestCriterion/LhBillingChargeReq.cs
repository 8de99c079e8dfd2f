using System.Security.Cryptography.X509Certificates;
using Midero.Entity;
using Midero.Entity.RequestCriterion;

namespace Midero.Entity.RequestCriterion
{
    /// <summary>
    /// 物流账单推送请求实体类
    /// </summary>
    public class LhBillingChargeReq
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int pageIndex;

        /// <summary>
        /// 每页显示必数
        /// </summary>
        public int pageSize;

        /// <summary>
        /// 查询条件
        /// </summary>
        public Midero.Entity.Criterion.RebillingCritertion critertion;

    }
}
