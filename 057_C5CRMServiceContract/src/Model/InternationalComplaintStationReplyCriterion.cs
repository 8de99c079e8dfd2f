/*
 * Holds the nullable values of a single reply entry in private fields, each exposed by a property
 * that stores and returns the value as given with no checks or side effects. A new instance reads
 * null in all ten members.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 国际日志分回复条件对象
    /// </summary>
    public class InternationalComplaintStationReplyCriterion
    {
        #region Model
        private string id;
        /// <summary>
        /// complaintId is only a string key. This class holds no object reference, so tying a reply
        /// to its complaint depends on matching this text.
        /// </summary>
        private string complaintId;
        private DateTime? replyTime;
        private string replyUserCode;
        private string replyUserName;
        private string replyStationCode;
        private string replyContent;
        private string telRecordId;
        private string remark;
        /// <summary>
        /// deleteTag is a decimal? with no behavior attached. Giving it any value, for example 1,
        /// neither removes the instance nor changes another field.
        /// </summary>
        private decimal? deleteTag;
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string ComplaintId
        {
            set { complaintId = value; }
            get { return complaintId; }
        }
        public DateTime? ReplyTime
        {
            set { replyTime = value; }
            get { return replyTime; }
        }
        public string ReplyUserCode
        {
            set { replyUserCode = value; }
            get { return replyUserCode; }
        }
        public string ReplyUserName
        {
            set { replyUserName = value; }
            get { return replyUserName; }
        }
        public string ReplyStationCode
        {
            set { replyStationCode = value; }
            get { return replyStationCode; }
        }
        public string ReplyContent
        {
            set { replyContent = value; }
            get { return replyContent; }
        }
        public string TelRecordId
        {
            set { telRecordId = value; }
            get { return telRecordId; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public decimal? DeleteTag
        {
            set { deleteTag = value; }
            get { return deleteTag; }
        }
        #endregion Model
    }
}
