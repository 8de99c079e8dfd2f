/*
 * Holds one reply record: who replied, from which station, when and with what text, plus an
 * optional recording id and an attached file object. Each wrapped property reads and writes one
 * private field without checks. The attachment is an auto-property holding a reference that stays
 * null until a caller sets it.
 */
using System;
using NORRAREL.Framework.Data.Query;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    ///问题件网点协同处理回复表
    /// </summary>
     public class ComplaintStationReplayCriterion : CrmExtendCriterion
    {
        #region Model
      /// <summary>
      /// Backing fields; all are strings except the nullable reply time, so every field may be
      /// null.
      /// </summary>
      private string m_id;
      private string m_complaintId;
      /// <summary>
      /// Nullable, so a reply built without a time reads null rather than DateTime.MinValue.
      /// </summary>
      private DateTime? m_replyTime;
      private string m_replyUserCode;
      private string m_replyUserName;
      private string m_replyStationCode;
      private string m_replyContent;
      /// <summary>
      /// Refers to a recording by id only; the class stores the string and does not check that it
      /// points to anything.
      /// </summary>
      private string m_telRecordId;
      private string m_remark;

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            set { m_complaintId = value; }
            get { return m_complaintId; }
        }
        /// <summary>
        /// 回复时间
        /// </summary>
        public DateTime? ReplyTime
        {
            set { m_replyTime = value; }
            get { return m_replyTime; }
        }
        /// <summary>
        /// 回复人工号
        /// </summary>
        public string ReplyUserCode
        {
            set { m_replyUserCode = value; }
            get { return m_replyUserCode; }
        }
        /// <summary>
        /// 回复人姓名
        /// </summary>
        public string ReplyUserName
        {
            set { m_replyUserName = value; }
            get { return m_replyUserName; }
        }
        /// <summary>
        /// 下级网点回复的网点编码
        /// </summary>
        public string ReplyStationCode
        {
            set { m_replyStationCode = value; }
            get { return m_replyStationCode; }
        }
        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent
        {
            set { m_replyContent = value; }
            get { return m_replyContent; }
        }
        /// <summary>
        /// 录音ID
        /// </summary>
        public string TelRecordId
        {
            set { m_telRecordId = value; }
            get { return m_telRecordId; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }

        /// <summary>
        /// 回复时上传的附件
        /// </summary>
        public ComplaintApplyFileInfo ComplaintApplyFileInfo { get; set; }
        #endregion Model

    }
}
