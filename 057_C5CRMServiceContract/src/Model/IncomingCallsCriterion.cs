/*
 * Extends CrmExtendCriterion with plain properties, each reading and writing one private field
 * except StationCode, which is an auto-property. No setter checks or converts its value, and no
 * property depends on another. Nullable types let Id, TypeId and the three time values stay unset
 * as null.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// IncomingCallsCriterion
    /// </summary>
    public class IncomingCallsCriterion : CrmExtendCriterion
    {
        private Nullable<int> m_id;
        private string m_waybillNo;
        private string m_customerName;
        private string m_customerTel;
        private string m_createUserName;
        private string m_createUserCode;
        /// <summary>
        /// CreateTime is a separate value from the StartTime/EndTime pair below, and setting one
        /// never changes the others.
        /// </summary>
        private Nullable<DateTime> m_createTime;
        /// <summary>
        /// StartTime and EndTime are stored independently. Either may be null while the other is
        /// set, and nothing here requires StartTime to fall before EndTime.
        /// </summary>
        private Nullable<DateTime> m_startTime;
        private Nullable<DateTime> m_endTime;
        private string m_createStationCode;
        private Nullable<int> m_typeId;
        private string m_remark;
        /// <summary>
        /// This is a plain int with no "absent" state. A new instance reports 0 until a caller
        /// assigns a value, so an unset value and an explicit 0 look the same to any reader.
        /// </summary>
        private int m_orderStatues;

        #region 属性
        public Nullable<int> Id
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
        public string CustomerName
        {
            get
            {
                return m_customerName;
            }
            set
            {
                m_customerName = value;
            }
        }
        public string CustomerTel
        {
            get
            {
                return m_customerTel;
            }
            set
            {
                m_customerTel = value;
            }
        }
        public string CreateUserName
        {
            get
            {
                return m_createUserName;
            }
            set
            {
                m_createUserName = value;
            }
        }
        public string CreateUserCode
        {
            get
            {
                return m_createUserCode;
            }
            set
            {
                m_createUserCode = value;
            }
        }
        public Nullable<DateTime> CreateTime
        {
            get
            {
                return m_createTime;
            }
            set
            {
                m_createTime = value;
            }
        }
        public Nullable<DateTime> StartTime
        {
            get
            {
                return m_startTime;
            }
            set
            {
                m_startTime = value;
            }
        }
        public Nullable<DateTime> EndTime
        {
            get
            {
                return m_endTime;
            }
            set
            {
                m_endTime = value;
            }
        }
        public string CreateStationCode
        {
            get
            {
                return m_createStationCode;
            }
            set
            {
                m_createStationCode = value;
            }
        }
        public Nullable<int> TypeId
        {
            get
            {
                return m_typeId;
            }
            set
            {
                m_typeId = value;
            }
        }
        public string Remark
        {
            get
            {
                return m_remark;
            }
            set
            {
                m_remark = value;
            }
        }

        public int OrderStatues
        {
            get
            {
                return m_orderStatues;
            }
            set
            {
                m_orderStatues = value;
            }
        }

        /// <summary>
        /// 营业部编码
        /// </summary>
        public List<string> StationCode
        {
            // Unlike the single CreateStationCode string, this holds several codes. It starts as
            // null rather than an empty list. The getter returns the same list instance that was
            // set, so later changes the caller makes to that list show through here.
            get;
            set;
        }

        #endregion
    }
}
