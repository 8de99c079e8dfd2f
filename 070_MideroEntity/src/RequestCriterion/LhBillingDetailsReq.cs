using System.Security.Cryptography.X509Certificates;
using Midero.Entity;

namespace Midero.Entity.RequestCriterion
{
    /// <summary>
    /// Paging is given by pageIndex and pageSize, with critertion holding the filters; a null
    /// critertion passes no filter values from this class.
    /// </summary>
    public class LhBillingDetailsReq : BaseRequestModel
    {
        /// <summary>
        /// 页索引号
        /// </summary>
        public int pageIndex;

        /// <summary>
        /// 页大小
        /// </summary>
        public int pageSize;

        /// <summary>
        /// 账单查询条件
        /// </summary>
        public BillQueryCritertion critertion;
    }
}
