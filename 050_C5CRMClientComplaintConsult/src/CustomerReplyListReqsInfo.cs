namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查询客户回复记录列表。
    /// </summary>
    public class CustomerReplyListReqsInfo
    {
        /// <summary>
        /// 工单ID。
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 每页显示记录数。
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// 排序字段名称。
        /// </summary>
        public string orderByField { get; set; }

        /// <summary>
        /// 排序方向（ASC/DESC）。
        /// </summary>
        public string orderBySort { get; set; }

        /// <summary>
        /// 当前页数。
        /// </summary>
        public int pageNo { get; set; }

        /// <summary>
        /// 回复起始时间。
        /// </summary>
        public string replyBeginTime { get; set; }

        /// <summary>
        /// 回复结束时间。
        /// </summary>
        public string replyEndTime { get; set; }

        /// <summary>
        /// 回复站点编码。
        /// </summary>
        public string replyStationCode { get; set; }

        /// <summary>
        /// 回复人编码。
        /// </summary>
        public string replyUserCode { get; set; }
    }
}
