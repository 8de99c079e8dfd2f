namespace Midero.Entity
{
    /// <summary>
    /// 对账结果
    /// </summary>
    public class LhBillingContrast
    {
        /// <summary>
        /// 处理状态
        /// </summary>
        public int handleStatus { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int auditStatus { get; set; }
    }
}
