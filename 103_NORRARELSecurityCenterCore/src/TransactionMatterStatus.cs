namespace NORRAREL.SecurityCenter.Core.Constant.ApprovalCenter
{
    /// <summary>
    /// 审批中心事项状态
    /// </summary>
    public static class TransactionMatterStatus
    {
        /// <summary>
        /// 审核中
        /// </summary>
        public const string SHZ = "SHZ";

        /// <summary>
        /// 通过（有效）
        /// </summary>
        public const string TGD = "TGD";
    }
}
