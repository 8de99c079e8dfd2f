/*
 * Extends CrmExtendCriterion with values about a transfer. These include the old and new accepting
 * user and station codes, the transferring user and station, a reason number, a problem id, and
 * times. Each property passes straight through to one private field, except StationList, which is
 * an auto-property. Nothing validates or derives a value.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 转单记录Criterion
    /// </summary>
    public class TurnSingleRecordCriterion : CrmExtendCriterion
    {
        private string m_id;
        private string m_waybillNo;
        /// <summary>
        /// The old and new accept values are four independent strings. Nothing here requires the
        /// new user or station to differ from the old one, so identical old and new codes are
        /// stored as given.
        /// </summary>
        private string m_oldAcceptUserCode;
        private string m_nowAcceptUserCode;
        /// <summary>
        /// TurnTime holds one instant, while TurnTimeStart and TurnTimeEnd hold separate optional
        /// bounds. Setting the bounds does not touch TurnTime, and nothing rejects a start later
        /// than the end.
        /// </summary>
        private Nullable<DateTime> m_turnTime;
        private Nullable<DateTime> m_turnTimeStart;
        private Nullable<DateTime> m_turnTimeEnd;
        private string m_turnUserCode;
        private string m_turn_station_code;
        /// <summary>
        /// ComplaintProblemId is held as a string, the same type as Id in
        /// TurnRecordComplaintProblemInfoCriterion, so copying a value between them needs no
        /// numeric conversion.
        /// </summary>
        private string complaintproblemid;
        private string m_old_Acceptstationcode;
        private string m_now_Acceptstationcode;
        /// <summary>
        /// TurnSingleReason is a plain int, so a new instance reads 0 and an unset reason cannot be
        /// told apart from an explicit 0. No allowed-value check is made.
        /// </summary>
        private int m_turnsinglereason;
        private Nullable<DateTime> m_complainttime;

        #region 属性
        public string Id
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
        public string WaybillNo
        {
            get
            {
                return m_waybillNo;
            }
            set
            {
                m_waybillNo = value;
            }
        }
        public string OldAcceptUserCode
        {
            get
            {
                return m_oldAcceptUserCode;
            }
            set
            {
                m_oldAcceptUserCode = value;
            }
        }
        public string NowAcceptUserCode
        {
            get
            {
                return m_nowAcceptUserCode;
            }
            set
            {
                m_nowAcceptUserCode = value;
            }
        }
        public Nullable<DateTime> TurnTime
        {
            get
            {
                return m_turnTime;
            }
            set
            {
                m_turnTime = value;
            }
        }
        public Nullable<DateTime> TurnTimeStart
        {
            get
            {
                return m_turnTimeStart;
            }
            set
            {
                m_turnTimeStart = value;
            }
        }
        public Nullable<DateTime> TurnTimeEnd
        {
            get
            {
                return m_turnTimeEnd;
            }
            set
            {
                m_turnTimeEnd = value;
            }
        }

        public string TurnUserCode
        {
            get
            {
                return m_turnUserCode;
            }
            set
            {
                m_turnUserCode = value;
            }
        }
        public string TurnStationCode
        {
            get
            {
                return m_turn_station_code;
            }
            set
            {
                m_turn_station_code = value;
            }
        }
        public string ComplaintProblemId
        {
            get
            {
                return complaintproblemid;
            }
            set
            {
                complaintproblemid = value;
            }
        }
        public string OldAcceptStationCode
        {
            get
            {
                return m_old_Acceptstationcode;
            }
            set
            {
                m_old_Acceptstationcode = value;
            }
        }
        public string NowAcceptStationCode
        {
            get
            {
                return m_now_Acceptstationcode;
            }
            set
            {
                m_now_Acceptstationcode = value;
            }
        }
        public int TurnSingleReason
        {
            get
            {
                return m_turnsinglereason;
            }
            set
            {
                m_turnsinglereason = value;
            }
        }
        public Nullable<DateTime> ComplaintTime
        {
            get
            {
                return m_complainttime;
            }
            set
            {
                m_complainttime = value;
            }
        }

        /// <summary>
        /// 营业部编码
        /// </summary>
        public List<string> StationList
        {
            // Starts as null rather than as an empty list. The getter returns the same list
            // instance that was set, so changes the caller makes after assignment show through.
            get;
            set;
        }
        #endregion


    }
}
