/*
 * Holds one reply a station made to a complaint: who replied, for which station, when, what was
 * said, the duty flag, contact and sync data, attachments, and waybill details. Each property only
 * stores and returns its value, with no checks or derived text. The attachment list and the
 * CrmComplaintStationReplyEt extension object are never created here, so both stay null until a
 * caller assigns them.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class ComplaintStationReplayInfo : CrmExtendInfo
    {
        #region fields

        /// <summary>
        /// The identifiers are strings, not numbers, and stay null until assigned.
        /// </summary>
        private string m_id;
        private string m_complaintId;
        /// <summary>
        /// Nullable, so a reply with no recorded time holds null rather than DateTime.MinValue.
        /// </summary>
        private System.DateTime? m_replyTime;
        private string m_replyUserCode;
        private string m_replyUserName;
        /// <summary>
        /// The reply station code and name are stored independently; setting the code does not look
        /// up or fill in the name.
        /// </summary>
        private string m_replyStationCode;
        private string m_replyStationName;
        /// <summary>
        /// The register station is stored apart from the reply station, and nothing requires the
        /// two to match or differ.
        /// </summary>
        private string m_registerStationCode;
        private string m_replyContent;
        /// <summary>
        /// TelRecordId is null until set; the class does not check that a recording exists for it.
        /// </summary>
        private string m_telRecordId;
        private string m_remark;
        /// <summary>
        /// Nullable, so an unset duty flag stays distinct from 0. The class gives the flag's values
        /// no meaning of its own.
        /// </summary>
        private int? m_isHaveDuty;

        #endregion

        #region Properties

        /// <summary>
        /// 投诉站点回复ID标识
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
                
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }
                
        /// <summary>
        /// 回复时间
        /// </summary>
        public System.DateTime? ReplyTime
        {
            get { return m_replyTime; }
            set { m_replyTime = value; }
        }
                
        /// <summary>
        /// 回复人
        /// </summary>
        public string ReplyUserCode
        {
            get { return m_replyUserCode; }
            set { m_replyUserCode = value; }
        }
                
        /// <summary>
        /// 回复人名称
        /// </summary>
        public string ReplyUserName
        {
            get { return m_replyUserName; }
            set { m_replyUserName = value; }
        }
                
        /// <summary>
        /// 回复站点
        /// </summary>
        public string ReplyStationCode
        {
            get { return m_replyStationCode; }
            set { m_replyStationCode = value; }
        }
                
        /// <summary>
        /// 回复站点名称
        /// </summary>
        public string ReplyStationName
        {
            get { return m_replyStationName; }
            set { m_replyStationName = value; }
        }
        /// <summary>
        /// 登记站点
        /// </summary>
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
                
        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent
        {
            get { return m_replyContent; }
            set { m_replyContent = value; }
        }
                
        /// <summary>
        /// 录音ID
        /// </summary>
        public string TelRecordId
        {
            get { return m_telRecordId; }
            set { m_telRecordId = value; }
        }
                
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 是否有责
        /// </summary>
        public int? IsHaveDuty
        {
            // The getter returns the stored value unchanged, including null.
            get { return m_isHaveDuty; }
            set { m_isHaveDuty = value; }
        }

        /// <summary>
        /// 投诉附件列表
        /// </summary>
        public IList<ComplaintApplyFileInfo> ComplaintApplyImageList { get; set; }

        /// <summary>
        /// 站点回复联系电话
        /// </summary>
        public string StationReplyPhone { get; set; }
        /// <summary>
        /// 站点回复类型
        /// </summary>
        public string StationReplyTypeName { get; set; }
        /// <summary>
        /// 是否完整回复
        /// </summary>
        public string StationIsCompleteReply { get; set; }
        /// <summary>
        /// 反馈特征
        /// </summary>
        public string Features { get; set; }
        /// <summary>
        /// 回复电话
        /// </summary>
        public string ReplyPhone { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string ExtendFiled1 { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public string ExtendFiled2 { get; set; }
        /// <summary>
        /// 同步状态
        /// </summary>
        public int? SyncStatus { get; set; }
        /// <summary>
        /// 同步时间
        /// </summary>
        public System.DateTime? SyncTime { get; set; }

        /// <summary>
        /// 投诉回复记录扩展信息表
        /// </summary>
        public CrmComplaintStationReplyEt CrmComplaintStationReplyEt { get; set; }

        #endregion

        /// <summary>
        ///  物流信息 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 回复类型
        /// </summary>
        public int? ReplyType { get; set; }

        /// <summary>
        /// 物流信息 回复内容
        /// </summary>
        public string ReplyThirdContent { get; set; }
    }
}
