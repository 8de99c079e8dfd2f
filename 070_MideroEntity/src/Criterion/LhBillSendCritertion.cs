using System.Collections.Generic;

namespace Midero.Entity.Criterion
{
    /// <summary>
    /// Batch send request that pairs each waybill number with a customer code. Info can be null or
    /// empty, and nothing here rejects duplicate bill numbers.
    /// </summary>
    public class LhBillSendCritertion : BaseRequestModel
    {
        /// <summary>
        /// 操作部门Code
        /// </summary>
        public string createOrgCode { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public System.Collections.Generic.List<BillSendInfo> info { get; set; }
    }

    public class BillSendInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string billNo { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customer { get; set; }
    }

}
