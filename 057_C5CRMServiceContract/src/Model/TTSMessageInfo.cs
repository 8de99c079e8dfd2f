/*
 * Records one SMS follow-up sent to a complainant, together with its reply state. It holds who
 * updated the record and from which station, the waybill, when the message went out, the phone and
 * recording references used for the follow-up, the complaint flag and the state. Each property is
 * a field-backed get/set with no checks or conversions. ComplaintId holds a complaint already
 * found, so a later step can reuse it instead of querying again.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 对客户进行短信回访的基本表，记录投诉人回复某个短信的信息
    /// </summary>
    public class TTSMessageInfo
    {
        /// <summary>
        /// The four Update text fields and UpdateTime are independent of one another; setting one
        /// does not touch the others.
        /// </summary>
        private string m_updateusercode;
        /// <summary>
        /// 回访操作人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateusercode; }
            set { m_updateusercode = value; }
        }

        private string m_updateusername;
        /// <summary>
        /// 回访人姓名
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateusername; }
            set { m_updateusername = value; }
        }

        private string m_updatestationcode;
        /// <summary>
        /// 站点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updatestationcode; }
            set { m_updatestationcode = value; }
        }

        private string m_updatestationname;
        /// <summary>
        /// 站点名称
        /// </summary>
        public string UpdateStationName
        {
            get { return m_updatestationname; }
            set { m_updatestationname = value; }
        }

        /// <summary>
        /// Nullable, so a record that was never updated keeps UpdateTime as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? m_updateTime;
        /// <summary>
        /// UPDATE_TIME
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }


        private string m_id;
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_waybillno;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// Nullable send time; null means no send time was recorded.
        /// </summary>
        private DateTime? m_messageTime;
        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime? MessageTime
        {
            get { return m_messageTime; }
            set { m_messageTime = value; }
        }

        /// <summary>
        /// Nullable int; this class does not map its numbers to the named query types.
        /// </summary>
        private int? m_bigproblemid;
        /// <summary>
        /// 首次查询类型(快件不见了、转告物流信息)
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigproblemid; }
            set { m_bigproblemid = value; }
        }

        /// <summary>
        /// The phone is plain text with no format check.
        /// </summary>
        private string m_messagePhone;
        /// <summary>
        /// 供回访使用，投诉人手机号
        /// </summary>
        public string MessagePhone
        {
            get { return m_messagePhone; }
            set { m_messagePhone = value; }
        }

        private string m_messageRecordId;
        /// <summary>
        /// 供回访使用, 录音id
        /// </summary>
        public string MessageRecordId
        {
            get { return m_messageRecordId; }
            set { m_messageRecordId = value; }
        }

        /// <summary>
        /// The duration is kept as a string, so any arithmetic on it needs parsing first.
        /// </summary>
        private string m_messageduration;
        /// <summary>
        /// 重复投诉供回访使用, 录音文件时长
        /// </summary>
        public string Messageduration
        {
            get { return m_messageduration; }
            set { m_messageduration = value; }
        }

        private string m_sendStationCode;
        /// <summary>
        /// 供回访使用，发送站点编码
        /// </summary>
        public string SendStationCode
        {
            get { return m_sendStationCode; }
            set { m_sendStationCode = value; }
        }

        private string m_sendStationName;
        /// <summary>
        /// 供回访使用，发送站点名称
        /// </summary>
        public string SendStationName
        {
            get { return m_sendStationName; }
            set { m_sendStationName = value; }
        }

        /// <summary>
        /// Although the name suggests a count, this is a string that takes the ExternalMessage Code
        /// value, so it marks whether a message was sent rather than how many were sent.
        /// </summary>
        private string m_messageCount;
        /// <summary>
        /// 短信发送数（ExternalMessage的Code值，是否已发送）
        /// </summary>
        public string MessageCount
        {
            get { return m_messageCount; }
            set { m_messageCount = value; }
        }

        /// <summary>
        /// Stored as the string "0" or "1", not a bool, so comparisons have to use those text
        /// values.
        /// </summary>
        private string m_complaintFlag;
        /// <summary>
        /// 是否投诉	0:不投诉		1:投诉
        /// </summary>
        public string ComplaintFlag
        {
            get { return m_complaintFlag; }
            set { m_complaintFlag = value; }
        }

        /// <summary>
        /// Nullable int that is 0 once sent and 1 once the complainant has replied; it stays null
        /// when neither has been set.
        /// </summary>
        private int? m_stateid;
        /// <summary>
        /// STAGE_ID 状态: 0:已发送			1:已回复
        /// </summary>
        public int? StateId
        {
            get { return m_stateid; }
            set { m_stateid = value; }
        }

        private string m_remark;
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// Null until it is set, because nothing in this class fills it.
        /// </summary>
        private string m_complaintid;
        /// <summary>
        /// 保存已经查询到的投诉id，节省查询时间
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintid; }
            set { m_complaintid = value; }
        }

    }
}
