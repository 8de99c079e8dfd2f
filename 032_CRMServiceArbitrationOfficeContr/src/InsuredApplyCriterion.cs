/*
 * Holds the values for querying or passing insured applications on a waybill: identity, sender and
 * destination, goods and insurance amounts, applicant, state flags, examine details, and bounds
 * for apply and confirm dates. Most properties wrap one private field one-to-one with no checks,
 * so any value, null included, is stored exactly as given. Many properties carry a ConvertEntity
 * attribute naming a member of the same name and the type name ProblemApplyCriterion, while others
 * carry no attribute at all. Every value-type member is nullable except IsSelectDetail, which is
 * false until set.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Marked Serializable, so the private fields below make up the field-based serialized form by
    /// their names; renaming one changes that form.
    /// </summary>
    [Serializable]
    public class InsuredApplyCriterion
    {
        #region 字段定义
        /// <summary>
        /// Backing fields; each one is read and written only by its matching property below, with
        /// no validation, trimming or defaulting.
        /// </summary>
        private string m_id;
        private string m_waybillno;

        private string m_insuredexamineusercode;

        private string m_insuredexamineusername;

        private string m_insuredexaminestationcode;

        /// <summary>
        /// Nullable&lt;T&gt; and T? are the same type and both spellings are used here; a null is
        /// the default until a value is assigned.
        /// </summary>
        private Nullable<DateTime> m_insuredexaminetime;

        private string m_sendstationid;
        private string m_sendername;
        private string m_senderphone;
        private string m_sendercompany;
        private string m_senderaddress;
        private string m_destinationid;
        private string m_destinationname;
        private string m_goodstype;
        private Nullable<double> m_weight;
        private string m_goodsname;
        private Nullable<double> m_insuranceamount;
        private Nullable<bool> m_isinsurance;
        private Nullable<decimal> m_amount;
        private Nullable<double> m_worth;
        private Nullable<bool> m_istaobao;
        private Nullable<bool> m_isvaluables;
        /// <summary>
        /// ApplyType, State and VersionNo are decimal? rather than integer types, so the 0 and 100
        /// states described on State are stored as decimal values.
        /// </summary>
        private Nullable<decimal> m_applytype;
        private string m_applyerphone;
        private string m_applyername;
        /// <summary>
        /// Spelled applerid, unlike the applyer fields around it; it backs ApplerId, which has no
        /// ConvertEntity attribute, while ApplerCode does.
        /// </summary>
        private string m_applerid;
        private string m_applyerstationid;
        private string m_StationId;
        private Nullable<DateTime> m_applydate;
        private Nullable<decimal> m_state;
        private Nullable<bool> m_deletetag;
        private Nullable<DateTime> m_senddate;
        private Nullable<bool> m_isvip;
        private string m_applercode;
        private Nullable<double> m_amercement;
        private Nullable<decimal> m_versionno;
        private Nullable<bool> m_iscomplete;
        private string m_remark;
        private string m_arbitrageresult;

        /// <summary>
        /// Start and end bounds for two date ranges; nothing in the class checks that a start
        /// precedes its end or that both bounds are given.
        /// </summary>
        private DateTime? m_ConfirmDateStartTime;
        private DateTime? m_ConfirmDateEndTime;

        private DateTime? _applyBeginDate;
        private DateTime? _applyEndDate;

        /// <summary>
        /// UploadStatus and FailMessage are independent fields; setting one does not clear or
        /// change the other.
        /// </summary>
        private decimal? m_UploadStatus;
        private string m_FailMessage;

        private string m_operationStationCode;

        private bool? m_isbranch;
        #endregion 字段定义
        #region 属性定义
        /// <summary>
        /// The attribute names Id and the type name ProblemApplyCriterion; in this class every
        /// ConvertEntity attribute uses the same name as the property it sits on.
        /// </summary>
        [ConvertEntity("Id", TypeName = "ProblemApplyCriterion")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        [ConvertEntity("WaybillNo", TypeName = "ProblemApplyCriterion")]
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// The four InsuredExamine properties carry no ConvertEntity attribute, unlike the identity
        /// and sender members around them.
        /// </summary>
        public string InsuredExamineUserCode
        {
            get { return m_insuredexamineusercode; }
            set { m_insuredexamineusercode = value; }
        }

        public string InsuredExamineUserName
        {
            get { return m_insuredexamineusername; }
            set { m_insuredexamineusername = value; }
        }

        public string InsuredExamineStationCode
        {
            get { return m_insuredexaminestationcode; }
            set { m_insuredexaminestationcode = value; }
        }

        public Nullable<DateTime> InsuredExamineTime
        {
            get { return m_insuredexaminetime; }
            set { m_insuredexaminetime = value; }
        }

        [ConvertEntity("SendStationId", TypeName = "ProblemApplyCriterion")]
        public string SendStationId
        {
            get { return m_sendstationid; }
            set { m_sendstationid = value; }
        }

        [ConvertEntity("SenderName", TypeName = "ProblemApplyCriterion")]
        public string SenderName
        {
            get { return m_sendername; }
            set { m_sendername = value; }
        }

        [ConvertEntity("SenderPhone", TypeName = "ProblemApplyCriterion")]
        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }
        [ConvertEntity("SenderCompany", TypeName = "ProblemApplyCriterion")]
        public string SenderCompany
        {
            get { return m_sendercompany; }
            set { m_sendercompany = value; }
        }
        [ConvertEntity("SenderAddress", TypeName = "ProblemApplyCriterion")]
        public string SenderAddress
        {
            get { return m_senderaddress; }
            set { m_senderaddress = value; }
        }
        [ConvertEntity("DestinationId", TypeName = "ProblemApplyCriterion")]
        public string DestinationId
        {
            get { return m_destinationid; }
            set { m_destinationid = value; }
        }
        [ConvertEntity("DestinationName", TypeName = "ProblemApplyCriterion")]
        public string DestinationName
        {
            get { return m_destinationname; }
            set { m_destinationname = value; }
        }
        [ConvertEntity("GoodsType", TypeName = "ProblemApplyCriterion")]
        public string GoodsType
        {
            get { return m_goodstype; }
            set { m_goodstype = value; }
        }
        /// <summary>
        /// Weight, InsuranceAmount and Worth are double? while Amount is decimal?, so arithmetic
        /// mixing them needs an explicit conversion.
        /// </summary>
        [ConvertEntity("Weight", TypeName = "ProblemApplyCriterion")]
        public Nullable<double> Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }
        [ConvertEntity("GoodsName", TypeName = "ProblemApplyCriterion")]
        public string GoodsName
        {
            get { return m_goodsname; }
            set { m_goodsname = value; }
        }
        [ConvertEntity("InsuranceAmount", TypeName = "ProblemApplyCriterion")]
        public Nullable<double> InsuranceAmount
        {
            get { return m_insuranceamount; }
            set { m_insuranceamount = value; }
        }
        /// <summary>
        /// IsInsurance and the other bool? flags have three values: true, false and null, so a test
        /// written as == true treats null the same as false.
        /// </summary>
        [ConvertEntity("IsInsurance", TypeName = "ProblemApplyCriterion")]
        public Nullable<bool> IsInsurance
        {
            get { return m_isinsurance; }
            set { m_isinsurance = value; }
        }
        [ConvertEntity("Amount", TypeName = "ProblemApplyCriterion")]
        public Nullable<decimal> Amount
        {
            get { return m_amount; }
            set { m_amount = value; }
        }
        [ConvertEntity("Worth", TypeName = "ProblemApplyCriterion")]
        public Nullable<double> Worth
        {
            get { return m_worth; }
            set { m_worth = value; }
        }
        [ConvertEntity("IsTaobao", TypeName = "ProblemApplyCriterion")]
        public Nullable<bool> IsTaobao
        {
            get { return m_istaobao; }
            set { m_istaobao = value; }
        }
        [ConvertEntity("IsValuables", TypeName = "ProblemApplyCriterion")]
        public Nullable<bool> IsValuables
        {
            get { return m_isvaluables; }
            set { m_isvaluables = value; }
        }
        [ConvertEntity("ApplyType", TypeName = "ProblemApplyCriterion")]
        public Nullable<decimal> ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }
        [ConvertEntity("ApplyerPhone", TypeName = "ProblemApplyCriterion")]
        public string ApplyerPhone
        {
            get { return m_applyerphone; }
            set { m_applyerphone = value; }
        }
        [ConvertEntity("ApplyerName", TypeName = "ProblemApplyCriterion")]
        public string ApplyerName
        {
            get { return m_applyername; }
            set { m_applyername = value; }
        }

        /// <summary>
        /// Untagged, unlike the applicant members on either side; its backing field keeps the
        /// applerid spelling.
        /// </summary>
        public string ApplerId
        {
            get { return m_applerid; }
            set { m_applerid = value; }
        }
        [ConvertEntity("ApplyerStationId", TypeName = "ProblemApplyCriterion")]
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }

        [ConvertEntity("StationId", TypeName = "ProblemApplyCriterion")]
        public string StationId
        {
            get { return m_StationId; }
            set { m_StationId = value; }
        }
        [ConvertEntity("ApplyDate", TypeName = "ProblemApplyCriterion")]
        public Nullable<DateTime> ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// 协作状态，0表示终止，100表示成功
        /// </summary>
        [ConvertEntity("State", TypeName = "ProblemApplyCriterion")]
        public Nullable<decimal> State
        {
            // Returns the stored decimal as is; a state other than 0 or 100 is not rejected, and
            // null stays null.
            get { return m_state; }
            set { m_state = value; }
        }
        [ConvertEntity("DeleteTag", TypeName = "ProblemApplyCriterion")]
        public Nullable<bool> DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        [ConvertEntity("SendDate", TypeName = "ProblemApplyCriterion")]
        public Nullable<DateTime> SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }
        [ConvertEntity("IsVip", TypeName = "ProblemApplyCriterion")]
        public Nullable<bool> IsVip
        {
            get { return m_isvip; }
            set { m_isvip = value; }
        }
        [ConvertEntity("ApplerCode", TypeName = "ProblemApplyCriterion")]
        public string ApplerCode
        {
            get { return m_applercode; }
            set { m_applercode = value; }
        }
        /// <summary>
        /// Amercement, VersionNo and IsComplete are untagged plain pass-throughs, so nothing maps
        /// or checks them here.
        /// </summary>
        public Nullable<double> Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }
        public Nullable<decimal> VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }
        public Nullable<bool> IsComplete
        {
            get { return m_iscomplete; }
            set { m_iscomplete = value; }
        }
        [ConvertEntity("Remark", TypeName = "ProblemApplyCriterion")]
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        [ConvertEntity("ArbitrageResult", TypeName = "ProblemApplyCriterion")]
        public string ArbitrageResult
        {
            get { return m_arbitrageresult; }
            set { m_arbitrageresult = value; }
        }

        /// <summary>
        /// ConfirmDateStartTime and ConfirmDateEndTime are untagged; they may both be null, only
        /// one may be set, or they may be reversed, since no check is made.
        /// </summary>
        public DateTime? ConfirmDateStartTime
        {
            get { return m_ConfirmDateStartTime; }
            set { m_ConfirmDateStartTime = value; }
        }

        public DateTime? ConfirmDateEndTime
        {
            get { return m_ConfirmDateEndTime; }
            set { m_ConfirmDateEndTime = value; }
        }
        /// <summary>
        /// 申请时间起始
        /// </summary>
        public DateTime? ApplyBeginDate
        {
            // Backed by _applyBeginDate, which uses an underscore prefix instead of m_; the get
            // and set behave like every other pass-through here.
            get { return _applyBeginDate; }
            set { _applyBeginDate = value; }
        }

        /// <summary>
        /// 申请时间结束
        /// </summary>
        public DateTime? ApplyEndDate
        {
            get { return _applyEndDate; }
            set { _applyEndDate = value; }
        }

        /// <summary>
        /// Auto-implemented rather than backed by a named m_ field; int?, so it stays null until
        /// assigned.
        /// </summary>
        public int? Count { get; set; }

        public decimal? UploadStatus
        {
            get { return m_UploadStatus; }
            set { m_UploadStatus = value; }
        }

        public string FailMessage
        {
            get { return m_FailMessage; }
            set { m_FailMessage = value; }
        }
        /// <summary>
        /// 作业网点;查询时用
        /// </summary>
        public string OperationStationCode
        {
            get { return m_operationStationCode; }
            set { m_operationStationCode = value; }
        }
        /// <summary>
        /// IsBranch is bool?, so null, false and true are three distinct values a reader has to
        /// handle.
        /// </summary>
        public bool? IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否查询详情
        /// </summary>
        public bool IsSelectDetail { get; set; }

        /// <summary>
        /// EXTEND1 through TagArray are auto-implemented and untagged; each stays null until
        /// assigned.
        /// </summary>
        public string EXTEND1 { get; set; }
        /// <summary>
        /// The list is not created by the class, so code must assign a list before adding station
        /// codes to it.
        /// </summary>
        public List<string> ReportStationList { get; set; }
        /// <summary>
        /// Holds one station code beside ReportStationList; the class does not keep the two in
        /// step.
        /// </summary>
        public string ReportStationCode { get; set; }
        /// <summary>
        /// Nullable int with no range enforced, so any integer or null can be stored.
        /// </summary>
        public int? IsAccurateArrival { get; set; }
        /// <summary>
        /// A single string; the class does not split or parse it.
        /// </summary>
        public string TagArray { get; set; }
        #endregion 属性定义
    }
}
