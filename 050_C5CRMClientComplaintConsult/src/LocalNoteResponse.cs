/*
 * Holds one station's reply to a complaint, including who replied and when, its sync state, a sync
 * remark and a display text derived from that state.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点留言
    /// </summary>
    public class LocalNoteResponse
    {
        /// <summary>
        /// 投诉件ID
        /// </summary>
        public string complaintId { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 回复内容
        /// </summary>
        public string replyContent { get; set; }

        /// <summary>
        /// 回复网点代码
        /// </summary>
        public string replyStationCode { get; set; }

        /// <summary>
        /// 回复网点名称
        /// </summary>
        public string replyStationName { get; set; }

        /// <summary>
        /// 回复时间
        /// </summary>
        public string replyTime { get; set; }

        /// <summary>
        /// 回复人ID
        /// </summary>
        public string replyUserCode { get; set; }

        /// <summary>
        /// 回复人姓名
        /// </summary>
        public string replyUserName { get; set; }

        /// <summary>
        /// 同步状态
        /// </summary>
        public int syncState { get; set; }

        public int typeCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string syncRemark { get; set; }

        /// <summary>
        /// Read-only and computed on every get from syncState, so it changes whenever syncState is
        /// set and never needs to be assigned.
        /// </summary>
        public string syncStateText
        {
            get
            {
                // The known states 0, 10, 20 and 25 are checked one by one and each returns an
                // empty string.
                if (syncState == 0)
                {
                    return "";
                }
                if (syncState == 10)
                {
                    return "";
                }
                if (syncState == 20)
                {
                    return "";
                }
                if (syncState == 25)
                {
                    return "";
                }
                // Any unlisted state falls through to its plain decimal text, so 30 shows as "30"
                // and -1 as "-1".
                return syncState.ToString();
            }
        }

        /// <summary>
        /// Unlike syncStateText, this is a plain settable value that does not follow syncState.
        /// </summary>
        public string syncStateFormat { get; set; }
    }
}
