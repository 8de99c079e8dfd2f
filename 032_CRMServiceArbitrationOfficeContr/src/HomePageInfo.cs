namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Counters for the home dashboard. Each value is a plain count, and zero means nothing is
    /// pending in that bucket.
    /// </summary>
    public class HomePageInfo
    {
        /// <summary>
        /// 长期未上报
        /// </summary>
        public int FastExtendedCount { get; set; }
        /// <summary>
        /// 快速回复
        /// </summary>
        public int AppealCount { get; set; }
        /// <summary>
        /// 新建损益
        /// </summary>
        public int NewPunishCount { get; set; }        
        /// <summary>
        /// 赔进仲裁
        /// </summary>
        public int Reward { get; set; }
        /// <summary>
        /// 赔出仲裁
        /// </summary>
        public int Punishment { get; set; }
        /// <summary>
        /// 待责任确认
        /// </summary>
        public int NeedPay { get; set; }
        /// <summary>
        /// 待责任方赔付
        /// </summary>
        public int NeedLiability { get; set; }
        /// <summary>
        /// 处理中
        /// </summary>
        public int ProcessOne { get; set; }
        /// <summary>
        /// 等待审批
        /// </summary>
        public int ProcessTwo { get; set; }
    }
}
