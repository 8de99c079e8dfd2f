namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 寄件点接单处理实体
    /// </summary>
    public class CrmComplaintTelleraAppealDealResponse
    {
        /// <summary>
        /// 接单处理时间
        /// </summary>
        public string Time { set; get; }

        /// <summary>
        /// 接单处理人
        /// </summary>
        public string FromClerk { set; get; }

        /// <summary>
        /// 接单处理省份
        /// </summary>
        public string FromProvince { set; get; }

        /// <summary>
        /// 接单处理城市
        /// </summary>
        public string FromCity { set; get; }

        /// <summary>
        /// 转接人
        /// </summary>
        public string ToClerk { set; get; }

        /// <summary>
        /// 转接省份
        /// </summary>
        public string ToProvince { set; get; }

        /// <summary>
        /// 转接城市
        /// </summary>
        public string ToCity { set; get; }

        /// <summary>
        /// 投诉处理编号
        /// </summary>
        public string AppealDealId { set; get; }

        /// <summary>
        /// 投诉编号
        /// </summary>
        public string AppealNo { set; get; }

        /// <summary>
        /// 处理内容
        /// </summary>
        public string Content { set; get; }

        /// <summary>
        ///编号
        /// </summary>
        public string Id { set; get; }

        /// <summary>
        ///是否超时
        /// </summary>
        public int? OverdueFlag { set; get; }

        /// <summary>
        ///处理类型
        /// </summary>
        public int? OperationType { set; get; }

        /// <summary>
        ///转接原因
        /// </summary>
        public int? TransReason { set; get; }

    }
}
