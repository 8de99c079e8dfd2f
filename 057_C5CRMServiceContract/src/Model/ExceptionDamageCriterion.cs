/*
 * Carries the fields of one exception or damage entry tied to a waybill, used either as a record
 * or as filter values. Each string, nullable int and nullable DateTime property reads and writes
 * its own private field, with no checks or conversion. Null on any property means "not given", so
 * a caller can leave a field out instead of sending zero or an empty string. The pairs
 * CreateStartTime/CreateEndTime and CompleteStartTime/CompleteEndTime are stored separately, so
 * nothing here stops a start from being later than its end.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Extends CrmExtendCriterion; none of the members declared here override or touch anything
    /// from that base.
    /// </summary>
    public class ExceptionDamageCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Two naming styles share this class: _id, _createUserCode and _createUserName use an
        /// underscore prefix while the rest use m_, so a search by prefix for the backing fields
        /// misses some of them.
        /// </summary>
        private string _id;
        private string m_waybillNo;
        private string m_sendStationCode;
        private string m_sendStationName;
        private string m_exceptionReason;
        private string m_explanationContent;
        private string m_processContent;
        /// <summary>
        /// Nullable so that an unset state (null) stays distinct from a state value of 0; reading
        /// StateId.Value when it is null throws InvalidOperationException, so callers must check
        /// HasValue first.
        /// </summary>
        private Nullable<Int32> m_stateId;
        /// <summary>
        /// CollectionTime is a single point in time, unlike the create and complete fields, which
        /// come in start/end pairs.
        /// </summary>
        private Nullable<DateTime> m_collectionTime;
        private string m_customerName;
        private string m_customerTel;
        /// <summary>
        /// Start of a creation-time window paired with m_createEndTime; either bound can be null on
        /// its own, so a start with no end gives an open-ended window.
        /// </summary>
        private Nullable<DateTime> m_createStartTime;
        private Nullable<DateTime> m_createEndTime;
        private string m_createStationCode;
        private string m_createStationName;
        /// <summary>
        /// CreateUserCode and CreateUserName are stored separately and nothing keeps them matching;
        /// setting one leaves the other as it was.
        /// </summary>
        private string _createUserCode;
        private string _createUserName;
        private string m_remark;
        /// <summary>
        /// Completion window, kept apart from m_processTime, which holds one time rather than a
        /// range.
        /// </summary>
        private Nullable<DateTime> m_completeStartTime;
        private Nullable<DateTime> m_completeEndTime;
        private Nullable<DateTime> m_processTime;
        private string m_processStationCode;
        private string m_processStationName;
        private string m_processUserCode;
        /// <summary>
        /// Has a capital P after the m_ prefix, unlike every other field here; its property is
        /// ProcessUserName.
        /// </summary>
        private string m_ProcessUserName;
        /// <summary>
        /// Starts as null, not an empty list; the setter keeps the very list reference passed in,
        /// so later changes made through that reference show up here too.
        /// </summary>
        private IList<int> stateIdList;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 运单编号
        /// </summary>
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
        /// <summary>
        /// 揽件营业部编号
        /// </summary>
        public string SendStationCode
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
        /// <summary>
        /// 揽件营业部
        /// </summary>
        public string SendStationName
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
        /// <summary>
        /// 异常情况
        /// </summary>
        public string ExceptionReason
        {
            get
            {
                return m_exceptionReason;
            }
            set
            {
                m_exceptionReason = value;
            }
        }
        /// <summary>
        /// 客户说明补充
        /// </summary>
        public string ExplanationContent
        {
            get
            {
                return m_explanationContent;
            }
            set
            {
                m_explanationContent = value;
            }
        }
        /// <summary>
        /// 处理说明
        /// </summary>
        public string ProcessContent
        {
            get
            {
                return m_processContent;
            }
            set
            {
                m_processContent = value;
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public Nullable<Int32> StateId
        {
            // StateId and StateIdList are independent: setting one does not clear or fill the
            // other, so both can hold values at once.
            get
            {
                return m_stateId;
            }
            set
            {
                m_stateId = value;
            }
        }
        /// <summary>
        /// 揽件时间
        /// </summary>
        public Nullable<DateTime> CollectionTime
        {
            get
            {
                return m_collectionTime;
            }
            // The setter stores the value as given, including its DateTimeKind; no conversion to
            // local or UTC time is done.
            set
            {
                m_collectionTime = value;
            }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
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
        /// <summary>
        /// 客户电话
        /// </summary>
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
        /// <summary>
        /// 创建开始时间
        /// </summary>
        public Nullable<DateTime> CreateStartTime
        {
            get
            {
                return m_createStartTime;
            }
            // There is no check against CreateEndTime here; the ordering of the two bounds is left
            // to whoever reads them.
            set
            {
                m_createStartTime = value;
            }
        }
        /// <summary>
        /// 创建结束时间
        /// </summary>
        public Nullable<DateTime> CreateEndTime
        {
            get
            {
                return m_createEndTime;
            }
            set
            {
                m_createEndTime = value;
            }
        }
        /// <summary>
        /// 创建营业部编号
        /// </summary>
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
        /// <summary>
        /// 创建营业部
        /// </summary>
        public string CreateStationName
        {
            get
            {
                return m_createStationName;
            }
            set
            {
                m_createStationName = value;
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserCode
        {
            get
            {
                return _createUserCode;
            }
            // Plain pass-through to _createUserCode; its summary text is the same as
            // CreateUserName's, but the two properties hold different values.
            set
            {
                _createUserCode = value;
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName
        {
            get
            {
                return _createUserName;
            }
            set
            {
                _createUserName = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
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
        /// <summary>
        /// 处理开始时间
        /// </summary>
        public Nullable<DateTime> CompleteStartTime
        {
            get
            {
                return m_completeStartTime;
            }
            set
            {
                m_completeStartTime = value;
            }
        }
        /// <summary>
        /// 处理结束时间
        /// </summary>
        public Nullable<DateTime> CompleteEndTime
        {
            get
            {
                return m_completeEndTime;
            }
            // Same as the create window: there is no ordering or null check, so CompleteEndTime
            // may be set without CompleteStartTime.
            set
            {
                m_completeEndTime = value;
            }
        }
        /// <summary>
        /// 处理时间
        /// </summary>
        public Nullable<DateTime> ProcessTime
        {
            get
            {
                return m_processTime;
            }
            set
            {
                m_processTime = value;
            }
        }
        /// <summary>
        /// 处理营业部编号
        /// </summary>
        public string ProcessStationCode
        {
            get
            {
                return m_processStationCode;
            }
            set
            {
                m_processStationCode = value;
            }
        }
        /// <summary>
        /// 处理营业部
        /// </summary>
        public string ProcessStationName
        {
            get
            {
                return m_processStationName;
            }
            set
            {
                m_processStationName = value;
            }
        }
        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserCode
        {
            get
            {
                return m_processUserCode;
            }
            set
            {
                m_processUserCode = value;
            }
        }
        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserName
        {
            get
            {
                return m_ProcessUserName;
            }
            // Reads and writes m_ProcessUserName, the one field whose casing differs from the
            // others.
            set
            {
                m_ProcessUserName = value;
            }
        }
        /// <summary>
        /// 状态列表
        /// </summary>
        public IList<int> StateIdList
        {
            // Returns the stored reference itself, not a copy, so adding to the returned list
            // changes this criterion's StateIdList; it returns null if the list was never set.
            get
            {
                return stateIdList;
            }
            // Assigning null clears the list entirely; there is no fallback to an empty list.
            set
            {
                stateIdList = value;
            }
        }
        /// <summary>
        /// 受理点编码
        /// </summary>
        public string AcceptStationCode { get; set; }
        /// <summary>
        /// 责任营业部
        /// </summary>
        public string DutyStationCode { get; set; }
        /// <summary>
        /// 时效件编号列表
        /// </summary>
        public IList<string> WaybillNoList { get; set; }
        /// <summary>
        /// 当前组织类型
        /// </summary>
        public string CurrentStationType { get; set; }
      
    }
}
