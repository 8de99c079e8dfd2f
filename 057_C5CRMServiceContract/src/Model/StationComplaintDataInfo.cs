/*
 * Holds one complaint record for a service station as a flat set of properties. These cover the
 * waybill and state, the problem type ids, who registered and who accepted it, and the customer's
 * name, phone and send address. They also hold timing, priority, a recent complaint count, and the
 * management area, province and liable station. The class derives from CrmExtendInfo rather than
 * the CrmExtendCriterion base used by the inspection records. Each property reads and writes its
 * own backing field with no checks, so values are kept exactly as given.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 服务网点投诉信息
    /// </summary>
    public class StationComplaintDataInfo : CrmExtendInfo
    {
        /// <summary>
        /// 状态ID
        /// </summary>		
        private int? m_stateId;
        /// <summary>
        /// 运单号
        /// </summary>		
        private string m_waybillNo;
        private int? m_typeCode;
        /// <summary>
        /// BigProblemId and SmallProblemId are plain int, unlike the nullable ids around them, so
        /// an unset value reads as 0 and cannot be told apart from an explicit 0.
        /// </summary>
        private int m_bigProblemId;
        private int m_smallProblemId;
        private string m_complaintSourceName;
        private string m_registerUserName;
        private string m_registerStationCode;
        private DateTime? m_complaintTime;
        private int? m_complaintType;
        private string m_complaintContent;
        private string m_customerName;
        private string m_customerTel;
        private string m_sendAddress;
        private int? m_priorLevel;
        private DateTime? m_completeTime;
        /// <summary>
        /// 近30天事业部的投诉数量
        /// </summary>		
        private int? m_complaintCount;
        /// <summary>
        /// ComplaintScalar is non-nullable and starts at 0, whereas ComplaintCount above is int?,
        /// so a null count there stays distinct from a count of zero.
        /// </summary>
        private int m_complaintScalar;
        private string m_acceptUserName;
        private string m_acceptStationCode;
        private int reminders;
        /// <summary>
        /// ManagementArea and ProvName are declared before their backing fields; C# resolves fields
        /// across the whole class, so this order has no effect.
        /// </summary>
        public string ManagementArea
        {
            get { return m_managementArea; }
            set { m_managementArea = value; }
        }
        public string ProvName
        {
            get { return m_provName; }
            set { m_provName = value; }
        }
        /// <summary>
        /// The liable station keeps its code and its name in separate fields, and nothing here
        /// keeps the two consistent with each other.
        /// </summary>
        private string m_liablityStationCode;
        public string LiablityStationCode
        {
            get { return m_liablityStationCode; }
            set { m_liablityStationCode = value; }
        }
        public string m_liablityStationName;
        public string LiablityStationName
        {
            get { return m_liablityStationName; }
            set { m_liablityStationName = value; }
        }
        private string m_provName;
        private string m_managementArea;

        /// <summary>
        /// 状态ID
        /// </summary>			
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>			
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        public int? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }
        public int BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }
        public int SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }
        public string ComplaintSourceName
        {
            get { return m_complaintSourceName; }
            set { m_complaintSourceName = value; }
        }
        public string RegisterUserName
        {
            get { return m_registerUserName; }
            set { m_registerUserName = value; }
        }
        public string RegisterStationCode
        {
            get { return m_registerStationCode; }
            set { m_registerStationCode = value; }
        }
        /// <summary>
        /// ComplaintTime and CompleteTime are nullable and set independently; nothing checks that
        /// completion comes after the complaint.
        /// </summary>
        public DateTime? ComplaintTime
        {
            get { return m_complaintTime; }
            set { m_complaintTime = value; }
        }
        public int? ComplaintType
        {
            get { return m_complaintType; }
            set { m_complaintType = value; }
        }
        public string ComplaintContent
        {
            get { return m_complaintContent; }
            set { m_complaintContent = value; }
        }
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }
        public string CustomerTel
        {
            get { return m_customerTel; }
            set { m_customerTel = value; }
        }
        public string SendAddress
        {
            get { return m_sendAddress; }
            set { m_sendAddress = value; }
        }
        /// <summary>
        /// PriorLevel accepts any int or null; no range is applied.
        /// </summary>
        public int? PriorLevel
        {
            get { return m_priorLevel; }
            set { m_priorLevel = value; }
        }
        public DateTime? CompleteTime
        {
            get { return m_completeTime; }
            set { m_completeTime = value; }
        }
        /// <summary>
        /// 近30天事业部的投诉数量
        /// </summary>			
        public int? ComplaintCount
        {
            get { return m_complaintCount; }
            set { m_complaintCount = value; }
        }
        public int ComplaintScalar
        {
            get { return m_complaintScalar; }
            set { m_complaintScalar = value; }
        }
        public string AcceptUserName
        {
            get { return m_acceptUserName; }
            set { m_acceptUserName = value; }
        }
        public string AcceptStationCode
        {
            get { return m_acceptStationCode; }
            set { m_acceptStationCode = value; }
        }
        /// <summary>
        /// Reminders is a plain int, so it defaults to 0 and accepts any value, including negative
        /// ones.
        /// </summary>
        public int Reminders
        {
            get { return reminders; }
            set { reminders = value; }
        }
    }
}
