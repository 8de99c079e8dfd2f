/*
 * Holds one outbound voice message record for a waybill: when and to which phone it was placed,
 * its record id, duration, count, originating station, complaint flag and state. It also holds a
 * start/end window over the message time. Every property is a plain get/set over its own field;
 * the class has no base class and makes no checks.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    //TTS语音实体类  
    public class TTSMessageCriterion
    {
        private String m_id;
        private String m_waybillno;
        /// <summary>
        /// Single message time; m_startMessagetime and m_endMessagetime form a separate range and
        /// are never derived from it.
        /// </summary>
        private Nullable<DateTime> m_messageTime;
        /// <summary>
        /// Nullable int problem type, where null means no type was set.
        /// </summary>
        private Nullable<Int32> m_bigproblemid;
        private String m_messagePhone;
        private String m_messageRecordId;
        /// <summary>
        /// Duration and count are strings, so they sort and compare as text, and "10" comes before
        /// "9"; a reader that needs numbers must parse them.
        /// </summary>
        private String m_messageduration;
        private String m_sendStationCode;
        private String m_sendStationName;
        private String m_messageCount;
        /// <summary>
        /// The complaint flag is text, not a bool, so any value passes through.
        /// </summary>
        private String m_complaintFlag;
        /// <summary>
        /// The field is m_stateid and its property is StateId; field and property casing differ
        /// throughout this class, as with m_bigproblemid and BigProblemId.
        /// </summary>
        private Nullable<Int32> m_stateid;
        /// <summary>
        /// The window bounds are independent nullables; either may be null, and a start after the
        /// end is not rejected.
        /// </summary>
        private Nullable<DateTime> m_startMessagetime;
        private Nullable<DateTime> m_endMessagetime;


        ///
        ///主键
        ///
        public String Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
        ///
        ///运单号
        ///
        public String WaybillNo
        {
            get
            {
                return m_waybillno;
            }
            set
            {
                m_waybillno = value;
            }
        }
        ///
        ///拨出时间
        ///
        public Nullable<DateTime> MessageTime
        {
            get
            {
                return m_messageTime;
            }
            set
            {
                m_messageTime = value;
            }
        }
        ///
        ///问题类型
        ///
        public Nullable<Int32> BigProblemId
        {
            get
            {
                return m_bigproblemid;
            }
            set
            {
                m_bigproblemid = value;
            }
        }
        ///
        ///拨出电话
        ///
        
        public String MessagePhone
        {
            get
            {
                return m_messagePhone;
            }
            set
            {
                m_messagePhone = value;
            }
        }
        ///
        ///消息记录ID
        ///
       
        public String MessageRecordId
        {
            get
            {
                return m_messageRecordId;
            }
            set
            {
                m_messageRecordId = value;
            }
        }
        ///
        ///拨出时长
        ///
        public String Messageduration
        {
            get
            {
                return m_messageduration;
            }
            set
            {
                m_messageduration = value;
            }
        }
        ///
        ///始发营业部
        ///
        public String SendStationCode
        {
            get
            {
                return m_sendStationCode;
            }
            set
            {
                m_sendStationCode = value;
            }
        }
        ///
        ///始发营业部名
        ///
        public String SendStationName
        {
            get
            {
                return m_sendStationName;
            }
            set
            {
                m_sendStationName = value;
            }
        }
        ///
        ///拨出次数
        ///
        public String MessageCount
        {
            get
            {
                return m_messageCount;
            }
            set
            {
                m_messageCount = value;
            }
        }
        ///
        ///投拆标记
        ///
        public String ComplaintFlag
        {
            get
            {
                return m_complaintFlag;
            }
            set
            {
                m_complaintFlag = value;
            }
        }
        ///
        ///状态ID
        ///
        public Nullable<Int32> StateId
        {
            get
            {
                return m_stateid;
            }
            set
            {
                m_stateid = value;
            }
        }
        ///拨出时间
        ///
        public Nullable<DateTime> StartMessageTime
        {
            // Returns m_startMessagetime unchanged; MessageTime is not consulted.
            get
            {
                return m_startMessagetime;
            }
            set
            {
                m_startMessagetime = value;
            }
        }
        ///
        ///拨出结束时间
        ///
        public Nullable<DateTime> EndMessageTime
        {
            get
            {
                return m_endMessagetime;
            }
            // Stores the end bound as given, with no check against StartMessageTime.
            set
            {
                m_endMessagetime = value;
            }
        }
    }
   
}
