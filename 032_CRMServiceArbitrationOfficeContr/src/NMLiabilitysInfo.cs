/*
 * Models one liability item with its liability, processing, reporting, sending and destination
 * stations and people, its amounts, two status values, dates and a reward flag. Most reporting and
 * processing properties carry a ConvertEntity attribute that repeats the property's own name with
 * TypeName "ProblemReportInfo". Others, such as Id, ProblemId, LiabilityDescription and
 * Amercement, carry no such mark. The only computed member is RewardPunish, which turns the
 * IsReward flag into a display label. Every other property just stores and returns its value.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 责任件与理赔件实体
    /// </summary>
    [System.Serializable]
    public class NMLiabilitysInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public NMLiabilitysInfo()
        { }
        #region Model

        /// <summary>
        /// The fields inside the Model region back the stored properties one to one. The region
        /// directives only group the code and have no effect on what is compiled.
        /// </summary>
        private string m_id;
        private string m_problemid;
        private string m_liabilitystationcode;
        private string m_liabilitystationname;
        private string m_liabilitydescription;
        private double? m_amercement;
        /// <summary>
        /// There are two status fields: State as int? and CurrentState as decimal?. Nothing in the
        /// class links them, so updating one leaves the other unchanged.
        /// </summary>
        private int? m_state;
        private decimal? m_CurrentState;
        private DateTime? m_processDate;
        private string m_processUserCode;
        private string m_processUserName;
        private string m_processStationCode;
        private string m_processStationName;
        private decimal? m_appealamount;
        private DateTime? m_lastreplydate;
        /// <summary>
        /// IsReward and IsCenter are plain bool, so a new instance reads false for both until they
        /// are set. With IsReward false, RewardPunish returns the fine label.
        /// </summary>
        private bool m_isreward;
        private bool m_iscenter;
        private string m_rejectreason;
        private DateTime? m_reportdate;
        private string m_reportstationcode;
        private string m_reportstationname;
        private string m_typecode;
        private DateTime? m_confirmdate;
        private string m_waybillno;
        private string m_reportusercode;
        private string m_reportusername;
        private string m_sendstationcode;
        private string m_sendstationname;
        private string m_purposestationcode;
        private string m_purposestationname;



        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string ProblemId
        {
            get { return m_problemid; }
            set { m_problemid = value; }
        }
        /// <summary>
        /// The attribute's first argument repeats the property name as a string literal. Renaming
        /// the property does not update that string, so the two must be kept in step by hand.
        /// </summary>
        [ConvertEntity("LiabilityStationCode", TypeName = "ProblemReportInfo")]
        public string LiabilityStationCode
        {
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }
        [ConvertEntity("LiabilityStationName", TypeName = "ProblemReportInfo")]
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }
        public string LiabilityDescription
        {
            get { return m_liabilitydescription; }
            set { m_liabilitydescription = value; }
        }

        /// <summary>
        /// 罚金金额
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }

        public int? State
        {
            get { return m_state; }
            set { m_state = value; }
        }
        public decimal? CurrentState
        {
            get { return m_CurrentState; }
            set { m_CurrentState = value; }
        }
        public DateTime? ProcessDate
        {
            get { return m_processDate; }
            set { m_processDate = value; }
        }
        [ConvertEntity("ProcessUserCode", TypeName = "ProblemReportInfo")]
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        [ConvertEntity("ProcessUserName", TypeName = "ProblemReportInfo")]
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }
        [ConvertEntity("ProcessStationCode", TypeName = "ProblemReportInfo")]
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }
        [ConvertEntity("ProcessStationName", TypeName = "ProblemReportInfo")]
        public string ProcessStationName
        {
            get { return m_processStationName; }
            set { m_processStationName = value; }
        }
        public decimal? AppealAmount
        {
            get { return m_appealamount; }
            set { m_appealamount = value; }
        }
        public DateTime? LastReplyDate
        {
            get { return m_lastreplydate; }
            set { m_lastreplydate = value; }
        }
        public bool IsReward
        {
            get { return m_isreward; }
            set { m_isreward = value; }
        }
        public bool IsCenter
        {
            get { return m_iscenter; }
            set { m_iscenter = value; }
        }
        [ConvertEntity("RejectReason", TypeName = "ProblemReportInfo")]
        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }

        [ConvertEntity("ReportDate", TypeName = "ProblemReportInfo")]
        public DateTime? ReportDate
        {
            get { return m_reportdate; }
            set { m_reportdate = value; }
        }
        [ConvertEntity("ReportStationCode", TypeName = "ProblemReportInfo")]
        public string ReportStationCode
        {
            get { return m_reportstationcode; }
            set { m_reportstationcode = value; }
        }
        [ConvertEntity("ReportStationName", TypeName = "ProblemReportInfo")]
        public string ReportStationName
        {
            get { return m_reportstationname; }
            set { m_reportstationname = value; }
        }
        [ConvertEntity("TypeCode", TypeName = "ProblemReportInfo")]
        public string TypeCode
        {
            get { return m_typecode; }
            set { m_typecode = value; }
        }
        [ConvertEntity("ConfirmDate", TypeName = "ProblemReportInfo")]
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }
        [ConvertEntity("WaybillNo", TypeName = "ProblemReportInfo")]
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }
        [ConvertEntity("ReportUserCode", TypeName = "ProblemReportInfo")]
        public string ReportUserCode
        {
            get { return m_reportusercode; }
            set { m_reportusercode = value; }
        }
        [ConvertEntity("ReportUserName", TypeName = "ProblemReportInfo")]
        public string ReportUserName
        {
            get { return m_reportusername; }
            set { m_reportusername = value; }
        }
        [ConvertEntity("SendStationCode", TypeName = "ProblemReportInfo")]
        public string SendStationCode
        {
            get { return m_sendstationcode; }
            set { m_sendstationcode = value; }
        }
        [ConvertEntity("SendStationName", TypeName = "ProblemReportInfo")]
        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }
        [ConvertEntity("PurposeStationCode", TypeName = "ProblemReportInfo")]
        public string PurposeStationCode
        {
            get { return m_purposestationcode; }
            set { m_purposestationcode = value; }
        }
        [ConvertEntity("PurposeStationName", TypeName = "ProblemReportInfo")]
        public string PurposeStationName
        {
            get { return m_purposestationname; }
            set { m_purposestationname = value; }
        }


        #endregion Model


        /// <summary>
        /// ArbitrageReply, ReplyId and StateName are auto-properties declared outside the Model
        /// region. Their values live in hidden backing fields, which [Serializable] copies as well.
        /// </summary>
        public string ArbitrageReply { get; set; }

        /// <summary>
        /// 罚款／奖励
        /// </summary>
        public string RewardPunish
        {
            // The getter reads IsReward on every call, and there is no setter and no field, so the
            // label is never stored. For example, a new instance has IsReward false and returns
            // "奖出"; after IsReward is set to true it returns "奖进". These are the same two labels
            // that RewardReportCriterion's comments give for Awards and Fine.
            get
            {
                // Only the flag decides the label; Amercement and AppealAmount play no part. A
                // record with a null or zero amount still gets one of the two labels.
                if (IsReward)
                {
                    return "奖进";
                }
                else
                {
                    return "奖出";
                }
            }
        }

        /// <summary>
        /// 责任件下的回复件id
        /// </summary>
        public string ReplyId { get; set; }

        /// <summary>
        /// 责任件状态
        /// </summary>
        [ConvertEntity("StateName", TypeName = "ProblemReportInfo")]
        public string StateName { get; set; }
    }
}
