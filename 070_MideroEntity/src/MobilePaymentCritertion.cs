using System;

namespace Midero.Entity
{
    /// <summary>
    /// 移动缴费查询条件
    /// </summary>
    public class MobilePaymentCritertion : BaseRequestModel
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime startTime;

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime endTime;

        /// <summary>
        /// 网点代码
        /// </summary>
        public string createOrgCode;

        /// <summary>
        /// 用户代码
        /// </summary>
        public string userCode;
    }
}
