/*
 * Flat record of one problem application, covering waybill, sender and receiver, goods and
 * insurance, arbitration, rejection and abolition, liability station, customer and extension
 * fields. Properties either pass through private fields or are auto-properties, and none validate
 * or convert, so null, empty and out-of-range values pass straight through. Only YesOrNoBranch and
 * DisplayBagNo compute anything; both are read-only views derived from IsBranch and BagNo. With
 * default settings, Newtonsoft.Json writes properties tagged JsonProperty under the given
 * camelCase names and all others under their C# names, so renaming an untagged property changes
 * its JSON key.
 */
using Newtonsoft.Json;
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] marks the type for runtime formatters that copy private fields directly,
    /// including the hidden backing fields of auto-properties, so field names and types become part
    /// of any such stored form.
    /// </summary>
    [Serializable]
    public class ProblemApplyInfo_ExportJson
    {

        #region 字段
        /// <summary>
        /// Backing fields for the explicit properties below. Each is touched only by its own getter
        /// and setter; the auto-properties further down keep their own hidden storage instead.
        /// </summary>
        private string m_id;
        private string m_sendstationid;

        private string m_sendername;
        private string m_senderphone;
        private string m_sendercompany;
        private string m_senderaddress;
        private string m_destinationid;
        private string m_receivername;
        private string m_receiverphone;
        private string m_receivercompany;
        private string m_receiveraddress;
        /// <summary>
        /// Numeric values mix types. Weight, InsuranceAmount, Worth, Amercement and ClaimAmount are
        /// double?, while Amount is decimal?, so combining them needs an explicit cast, and the
        /// double values may show binary rounding.
        /// </summary>
        private double? m_weight;
        private double? m_insuranceamount;
        /// <summary>
        /// IsInsurance, IsTaobao, IsValuables, IsVip and the other Is- strings hold flag text, not
        /// bools. This type fixes no allowed values, and only IsBranch is interpreted, by
        /// YesOrNoBranch comparing it with "Y".
        /// </summary>
        private string m_isinsurance;
        private decimal? m_amount;
        private double? m_worth;
        private string m_istaobao;
        private string m_taobaobillnumber;
        private string m_isvaluables;
        private string m_valuablesbillnumber;
        /// <summary>
        /// ApplyType and State are decimal? codes rather than int or enum values. Their display
        /// text travels separately in ApplyTypeName and StateName, and nothing here keeps code and
        /// name in step.
        /// </summary>
        private decimal? m_applytype;
        private string m_applyerphone;
        private string m_applyername;
        private string m_applydescription;
        private string m_inquiryprocess;
        private string m_arbitrageresult;
        private double? m_amercement;
        private string m_remark;
        private decimal? m_state;
        private string m_arbitragestationid;
        private string m_arbitragestationname;
        private string m_deletetag;
        private string m_rejectreason;
        private string m_abolishreason;
        private string m_processremark;
        private string m_rejectforever;
        /// <summary>
        /// The date fields in this block are DateTime?, so an absent date is null. Other dates on
        /// this type, such as ApplyDate or ArbitrageDate, are strings with no backing field here.
        /// </summary>
        private DateTime? m_verifydate;

        private DateTime? m_senddate;
        private string m_applynotes;
        private string m_abolishname;
        private DateTime? m_abolishdate;
        private string m_districtid;
        private string m_districtname;
        private string m_processusername;
        private string m_isvip;
        private string m_transporttype;
        private string m_historyid;
        private string m_applercode;
        private string m_arbitrageusercode;
        private string m_processusercode;
        private string m_dealdepartmentid;

        private string m_inputcontrol;
        private string m_accidentparts;
        /// <summary>
        /// Despite the Is prefix this is a string like the rest, and it has no link to
        /// m_arbitrageusercode.
        /// </summary>
        private string m_isArbitrageUserCode;
        private string m_auditContent;
        private DateTime? m_BranchAuditTime;
        private string m_liabilitystationcode;
        private string m_liabilitystationname;
        private double? m_ClaimAmount;
        private string m_alipayAccount;

        /// <summary>
        /// Fields from here on drop the m_ prefix but work the same way: plain storage, read and
        /// written only by their matching properties.
        /// </summary>
        private string senderMember;
        private bool? filterRevoke;
        private DateTime? endTime;
        private string endStationCode;
        private string endStationName;
        private string endOpcode;
        private string nextStationCode;
        /// <summary>
        /// jobStatus is the only non-nullable field in this block, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        private int jobStatus;
        private string jobStatusRemark;
        private decimal? small_applytype;

        /// <summary>
        /// Generic extension slots whose meaning this type does not fix. EXTEND10 further down is a
        /// separate auto-property, not part of this set.
        /// </summary>
        private string _EXTEND_1;
        private string _EXTEND_2;
        private string _EXTEND_3;

        #endregion

        #region 重写属性
        /// <summary>
        /// Id has no JsonProperty, so with default settings it is written as "Id", while WaybillNo
        /// beside it becomes "waybillNo". Keys in one object therefore mix PascalCase and
        /// camelCase.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// An auto-property, so its value lives in a hidden backing field rather than in one of the
        /// m_ fields above.
        /// </summary>
        [JsonProperty("waybillNo")]
        public string WaybillNo { get; set; }
        /// <summary>
        /// Creates a m_SendStationId of Problems.
        /// </summary>
        public string SendStationId
        {
            get { return m_sendstationid; }
            set
            {
                m_sendstationid = value;
            }
        }
        /// <summary>
        /// SendStationName has neither a backing field nor a JsonProperty, so it serializes as
        /// "SendStationName" beside the field-backed SendStationId.
        /// </summary>
        public string SendStationName { get; set; }
        /// <summary>
        /// Creates a m_SenderName of Problems.
        /// </summary>
        public string SenderName
        {
            get { return m_sendername; }
            set
            {
                m_sendername = value;
            }
        }
        /// <summary>
        /// Creates a m_SenderPhone of Problems.
        /// </summary>
        public string SenderPhone
        {
            get { return m_senderphone; }
            set
            {
                m_senderphone = value;
            }
        }
        /// <summary>
        /// Creates a m_SenderCompany of Problems.
        /// </summary>
        public string SenderCompany
        {
            get { return m_sendercompany; }
            set
            {
                m_sendercompany = value;
            }
        }
        /// <summary>
        /// Creates a m_SenderAddress of Problems.
        /// </summary>
        public string SenderAddress
        {
            get { return m_senderaddress; }
            set
            {
                m_senderaddress = value;
            }
        }
        /// <summary>
        /// Creates a m_DestinationId of Problems.
        /// </summary>
        public string DestinationId
        {
            get { return m_destinationid; }
            set
            {
                m_destinationid = value;
            }
        }
        /// <summary>
        /// 目的站点名称
        /// </summary>
        [JsonProperty("destinationName")]
        public string DestinationName { get; set; }
        /// <summary>
        /// Creates a m_ReceiverName of Problems.
        /// </summary>
        public string ReceiverName
        {
            get { return m_receivername; }
            set
            {
                m_receivername = value;
            }
        }
        /// <summary>
        /// Creates a m_ReceiverPhone of Problems.
        /// </summary>
        public string ReceiverPhone
        {
            get { return m_receiverphone; }
            set
            {
                m_receiverphone = value;
            }
        }
        /// <summary>
        /// Creates a m_ReceiverCompany of Problems.
        /// </summary>
        public string ReceiverCompany
        {
            get { return m_receivercompany; }
            set
            {
                m_receivercompany = value;
            }
        }
        /// <summary>
        /// Creates a m_ReceiverAddress of Problems.
        /// </summary>
        public string ReceiverAddress
        {
            get { return m_receiveraddress; }
            set
            {
                m_receiveraddress = value;
            }
        }
        /// <summary>
        /// GoodsType and GoodsName are plain strings with camelCase JSON names. Nothing here links
        /// them to a code list or validates them.
        /// </summary>
        [JsonProperty("goodsType")]
        public string GoodsType { get; set; }
        /// <summary>
        /// Creates a m_Weight of Problems.
        /// </summary>
        public double? Weight
        {
            get { return m_weight; }
            set
            {
                m_weight = value;
            }
        }
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }
        /// <summary>
        /// Creates a m_InsuranceAmount of Problems.
        /// </summary>
        public double? InsuranceAmount
        {
            get { return m_insuranceamount; }
            set
            {
                m_insuranceamount = value;
            }
        }
        /// <summary>
        /// Creates a m_IsInsurance of Problems.
        /// </summary>
        public string IsInsurance
        {
            get { return m_isinsurance; }
            set
            {
                m_isinsurance = value;
            }
        }
        /// <summary>
        /// Creates a m_Amount of Problems.
        /// </summary>
        public decimal? Amount
        {
            // C# has no implicit conversion between decimal and double, so arithmetic that mixes
            // Amount with Worth or InsuranceAmount needs an explicit cast.
            get { return m_amount; }
            set
            {
                m_amount = value;
            }
        }
        /// <summary>
        /// Worth has no summary of its own and, like the other doubles, stores whatever double? is
        /// assigned, including negatives or NaN.
        /// </summary>
        public double? Worth
        {
            get { return m_worth; }
            set
            {
                m_worth = value;
            }
        }
        /// <summary>
        /// Creates a m_IsTaoBao of Problems.
        /// </summary>
        public string IsTaobao
        {
            get { return m_istaobao; }
            set
            {
                m_istaobao = value;
            }
        }
        /// <summary>
        /// TaobaoBillNumber is stored independently of IsTaobao, so a bill number can be set
        /// whatever the flag says.
        /// </summary>
        public string TaobaoBillNumber
        {
            get { return m_taobaobillnumber; }
            set
            {
                m_taobaobillnumber = value;
            }
        }
        /// <summary>
        /// Creates a m_IsValuables of Problems.
        /// </summary>
        public string IsValuables
        {
            get { return m_isvaluables; }
            set
            {
                m_isvaluables = value;
            }
        }
        /// <summary>
        /// Creates a m_ValuablesBillNumber of Problems.
        /// </summary>
        public string ValuablesBillNumber
        {
            get { return m_valuablesbillnumber; }
            set
            {
                m_valuablesbillnumber = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyType of Problems.
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set
            {
                m_applytype = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyerPhone of Problems.
        /// </summary>
        public string ApplyerPhone
        {
            get { return m_applyerphone; }
            set
            {
                m_applyerphone = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyerName of Problems.
        /// </summary>
        public string ApplyerName
        {
            get { return m_applyername; }
            set
            {
                m_applyername = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyDescription of Problems.
        /// </summary>
        public string ApplyDescription
        {
            get { return m_applydescription; }
            set
            {
                m_applydescription = value;
            }
        }
        /// <summary>
        /// Creates a m_InquiryProcess of Problems.
        /// </summary>
        public string InquiryProcess
        {
            get { return m_inquiryprocess; }
            set
            {
                m_inquiryprocess = value;
            }
        }
        /// <summary>
        /// ApplyerStationId and ApplyerStationName are separate strings. Keeping them matched is up
        /// to whoever fills the record.
        /// </summary>
        [JsonProperty("applyerStationId")]
        public string ApplyerStationId { get; set; }
        [JsonProperty("applyerStationName")]
        public string ApplyerStationName { get; set; }
        /// <summary>
        /// ApplyDate, ProcessUserDate, ArbitrageDate, ConfirmDate and TakeDate are strings, so they
        /// carry whatever text was assigned. Sorting or comparing them works on characters, not on
        /// time.
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyDate { get; set; }
        [JsonProperty("processUserDate")]
        public string ProcessUserDate { get; set; }
        /// <summary>
        /// Creates a m_ArbitrageResult of Problems.
        /// </summary>
        public string ArbitrageResult
        {
            get { return m_arbitrageresult; }
            set
            {
                m_arbitrageresult = value;
            }
        }
        /// <summary>
        /// Creates a m_Amercement of Problems.
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set
            {
                m_amercement = value;
            }
        }
        [JsonProperty("arbitrageDate")]
        public string ArbitrageDate { get; set; }
        /// <summary>
        /// Creates a m_Remark of Problems.
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set
            {
                m_remark = value;
            }
        }
        /// <summary>
        /// Creates a m_State of Problems.
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set
            {
                m_state = value;
            }
        }
        /// <summary>
        /// Creates a m_ArbitrageStationId of Problems.
        /// </summary>
        public string ArbitrageStationId
        {
            get { return m_arbitragestationid; }
            set
            {
                m_arbitragestationid = value;
            }
        }
        /// <summary>
        /// Creates a m_ArbitrageStationName of Problems.
        /// </summary>
        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set
            {
                m_arbitragestationname = value;
            }
        }
        /// <summary>
        /// This auto-property sits beside the field-backed ArbitrageStationId, ArbitrageStationName
        /// and ArbitrageUserCode, and all of them are filled independently.
        /// </summary>
        [JsonProperty("arbitrageUserName")]
        public string ArbitrageUserName { get; set; }
        /// <summary>
        /// Creates a m_DeleteTag of Problems.
        /// </summary>
        public string DeleteTag
        {
            // DeleteTag is a string here, not a bool, and its values are not checked.
            get { return m_deletetag; }
            set
            {
                m_deletetag = value;
            }
        }
        /// <summary>
        /// Creates a m_RejectReason of Problems.
        /// </summary>
        public string RejectReason
        {
            get { return m_rejectreason; }
            set
            {
                m_rejectreason = value;
            }
        }
        /// <summary>
        /// Creates a m_AbolishReason of Problems.
        /// </summary>
        public string AbolishReason
        {
            get { return m_abolishreason; }
            set
            {
                m_abolishreason = value;
            }
        }
        /// <summary>
        /// Creates a m_ProcessRemark of Problems.
        /// </summary>
        public string ProcessRemark
        {
            get { return m_processremark; }
            set
            {
                m_processremark = value;
            }
        }
        /// <summary>
        /// Creates a m_RejectForever of Problems.
        /// </summary>
        public string RejectForever
        {
            get { return m_rejectforever; }
            set
            {
                m_rejectforever = value;
            }
        }
        /// <summary>
        /// Creates a m_VerifyDate of Problems.
        /// </summary>
        public DateTime? VerifyDate
        {
            // VerifyDate is DateTime?, which Newtonsoft writes as an ISO 8601 date by default, or
            // null when unset, unlike the string dates, which are written verbatim.
            get { return m_verifydate; }
            set
            {
                m_verifydate = value;
            }
        }
        [JsonProperty("confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// Creates a m_SendDate of Problems.
        /// </summary>
        public DateTime? SendDate
        {
            get { return m_senddate; }
            set
            {
                m_senddate = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyNotes of Problems.
        /// </summary>
        public string ApplyNotes
        {
            get { return m_applynotes; }
            set
            {
                m_applynotes = value;
            }
        }
        /// <summary>
        /// Creates a m_AbolishName of Problems.
        /// </summary>
        public string AbolishName
        {
            get { return m_abolishname; }
            set
            {
                m_abolishname = value;
            }
        }
        /// <summary>
        /// Creates a m_AbolishDate of Problems.
        /// </summary>
        public DateTime? AbolishDate
        {
            get { return m_abolishdate; }
            set
            {
                m_abolishdate = value;
            }
        }
        /// <summary>
        /// Creates a m_DistrictId of Problems.
        /// </summary>
        public string DistrictId
        {
            get { return m_districtid; }
            set
            {
                m_districtid = value;
            }
        }
        /// <summary>
        /// Creates a m_DistrictName of Problems.
        /// </summary>
        public string DistrictName
        {
            get { return m_districtname; }
            set
            {
                m_districtname = value;
            }
        }
        /// <summary>
        /// Creates a m_ProcessUserName of Problems.
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processusername; }
            set
            {
                m_processusername = value;
            }
        }
        /// <summary>
        /// Creates a m_IsVip of Problems.
        /// </summary>
        public string IsVip
        {
            get { return m_isvip; }
            set
            {
                m_isvip = value;
            }
        }
        /// <summary>
        /// Creates a m_TransportType of Problems.
        /// </summary>
        public string TransportType
        {
            get { return m_transporttype; }
            set
            {
                m_transporttype = value;
            }
        }
        /// <summary>
        /// Creates a m_HistoryId of Problems.
        /// </summary>
        public string HistoryId
        {
            get { return m_historyid; }
            set
            {
                m_historyid = value;
            }
        }
        /// <summary>
        /// ApplerCode, ArbitrageUserCode and ProcessUserCode are plain codes with no JSON names, so
        /// they serialize under their property names.
        /// </summary>
        public string ApplerCode
        {
            get { return m_applercode; }
            set
            {
                m_applercode = value;
            }
        }
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set
            {
                m_arbitrageusercode = value;
            }
        }
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set
            {
                m_processusercode = value;
            }
        }
        /// <summary>
        /// These name fields are independent strings. Setting ApplyType or State does not update
        /// them, so callers must fill both the code and its name.
        /// </summary>
        [JsonProperty("applyTypeName")]
        public string ApplyTypeName { get; set; }
        [JsonProperty("stateName")]
        public string StateName { get; set; }
        [JsonProperty("revokeTypeName")]
        public string RevokeTypeName { get; set; }
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set
            {
                m_dealdepartmentid = value;
            }
        }
        public string InputControl
        {
            get { return m_inputcontrol; }
            set
            {
                m_inputcontrol = value;
            }
        }
        public string AccidentParts
        {
            get { return m_accidentparts; }
            set
            {
                m_accidentparts = value;
            }
        }

        /// <summary>
        /// AccordingType is a string with a camelCase JSON name, and its allowed values are not
        /// defined here.
        /// </summary>
        [JsonProperty("accordingType")]
        public string AccordingType { get; set; }

        public string IsArbitrageUserCode
        {
            get { return m_isArbitrageUserCode; }
            set
            {
                m_isArbitrageUserCode = value;
            }
        }
        /// <summary>
        /// InsuredStartDate is nullable and untagged, so it is written as "InsuredStartDate", with
        /// null when not set.
        /// </summary>
        public DateTime? InsuredStartDate { get; set; }
        [JsonProperty("takeDate")]
        public string TakeDate { get; set; }
        /// <summary>
        /// 发件员所在网点编码
        /// </summary>
        [JsonProperty("operationStationCode")]
        public string OperationStationCode { get; set; }
        /// <summary>
        /// 发件员所在网点名称
        /// </summary>
        [JsonProperty("operationStationName")]
        public string OperationStationName { get; set; }
        /// <summary>
        /// 发件员姓名
        /// </summary>
        [JsonProperty("operationUserName")]
        public string OperationUserName { get; set; }
        /// <summary>
        /// 提交分公司稽核的描述
        /// </summary>
        public string AuditContent
        {
            get { return m_auditContent; }
            set
            {
                m_auditContent = value;
            }
        }
        /// <summary>
        /// ApplyBeginDate and ApplyEndDate sit beside the record data, but nothing here uses them
        /// to filter or checks that the begin date precedes the end date.
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }
        public DateTime? ApplyEndDate { get; set; }
        /// <summary>
        /// 分公司稽核通过时间
        /// </summary>
        public DateTime? BranchAuditTime
        {
            get { return m_BranchAuditTime; }
            set
            {
                m_BranchAuditTime = value;
            }
        }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        [JsonProperty("liabilityStationCode")]
        public string LiabilityStationCode
        {
            // JsonProperty on a field-backed property works as it does on an auto-property: the
            // attribute names the JSON key, and the getter and setter still pass straight through
            // m_liabilitystationcode.
            get { return m_liabilitystationcode; }
            set
            {
                m_liabilitystationcode = value;
            }
        }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        [JsonProperty("liabilityStationName")]
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set
            {
                m_liabilitystationname = value;
            }
        }
        /// <summary>
        /// 理赔金额
        /// </summary>
        public double? ClaimAmount
        {
            get { return m_ClaimAmount; }
            set
            {
                m_ClaimAmount = value;
            }
        }
        [JsonProperty("isbranch")]
        public string IsBranch { get; set; }
        /// <summary>
        /// Read-only and recomputed from IsBranch on each read. Because it has no setter,
        /// Newtonsoft writes it to JSON but ignores it when reading JSON back.
        /// </summary>
        public string YesOrNoBranch
        {
            get
            {
                // Only the exact, case-sensitive string "Y" returns 是 (yes). For example, "Y"
                // gives 是, while null, "", "y", " Y" and "N" all give 否 (no).
                if (IsBranch != null && IsBranch != "" && IsBranch == "Y")
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }
        /// <summary>
        /// AlipayAccount is passed through as given, with no format check.
        /// </summary>
        public string AlipayAccount
        {
            get { return m_alipayAccount; }
            set
            {
                m_alipayAccount = value;
            }
        }
        public string SenderMember
        {
            get { return senderMember; }
            set { senderMember = value; }
        }
        /// <summary>
        /// TimeDifference is text, so any duration arrives already formatted and is not computed
        /// here.
        /// </summary>
        [JsonProperty("timeDifference")]
        public string TimeDifference { get; set; }
        /// <summary>
        /// FilterRevoke is bool?, so it has three states: true, false, and null when not set.
        /// </summary>
        public bool? FilterRevoke
        {
            get { return filterRevoke; }
            set { filterRevoke = value; }
        }
        /// <summary>
        /// EndTime is DateTime?. EndStationCode, EndStationName, EndOpcode and NextStationCode are
        /// strings set independently of it.
        /// </summary>
        public DateTime? EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        public string EndStationCode
        {
            get { return endStationCode; }
            set { endStationCode = value; }
        }
        public string EndStationName
        {
            get { return endStationName; }
            set { endStationName = value; }
        }
        public string EndOpcode
        {
            get { return endOpcode; }
            set { endOpcode = value; }
        }
        public string NextStationCode
        {
            get { return nextStationCode; }
            set { nextStationCode = value; }
        }
        /// <summary>
        /// JobStatus maps straight to jobStatus, so a record that never sets it reports 0.
        /// JobStatusRemark is independent text.
        /// </summary>
        public int JobStatus
        {
            get { return jobStatus; }
            set { jobStatus = value; }
        }
        public string JobStatusRemark
        {
            get { return jobStatusRemark; }
            set { jobStatusRemark = value; }
        }
        /// <summary>
        /// SmallApplyType is a second decimal? code beside ApplyType, and nothing here relates the
        /// two.
        /// </summary>
        public decimal? SmallApplyType
        {
            get { return small_applytype; }
            set { small_applytype = value; }
        }
        [JsonProperty("bagNo")]
        public string BagNo { get; set; }
        /// <summary>
        /// Read-only view over BagNo, recomputed on each read. Like YesOrNoBranch, it is written
        /// out to JSON but never read back from it.
        /// </summary>
        public string DisplayBagNo
        {
            get
            {
                // Returns BagNo itself unless it is null, empty or exactly "1", in which case the
                // empty string comes back. For example, "B12" gives "B12", while "1" and null both
                // give "". Values such as "01" or " 1" are not equal to "1" and pass through.
                if (!string.IsNullOrEmpty(BagNo) && BagNo != "1")
                {
                    return BagNo;
                }
                else
                    return "";
            }
        }
        public string EXTEND_1
        {
            get { return _EXTEND_1; }
            set { _EXTEND_1 = value; }
        }
        public string EXTEND_2
        {
            get { return _EXTEND_2; }
            set { _EXTEND_2 = value; }
        }
        public string EXTEND_3
        {
            get { return _EXTEND_3; }
            set { _EXTEND_3 = value; }
        }
        /// <summary>
        /// These int auto-properties are non-nullable and untagged, so unset ones read and
        /// serialize as 0 rather than null.
        /// </summary>
        public int IsOverseas { get; set; }
        public int CurrencyType { get; set; }
        public int CustomsExamine { get; set; }
        public string EXTEND10 { get; set; }
        /// <summary>
        /// ProvinceCode is untagged, so it serializes as "ProvinceCode", while
        /// ProvinceStationCriterion and ProvinceStationInfo use "provinceCode". A case-sensitive
        /// consumer therefore sees different keys.
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// IsReissue is an int code, while ReissueExpressCompany and ReissueWaybillNo are free
        /// strings, and nothing ties them together.
        /// </summary>
        public int IsReissue { get; set; }
        public string ReissueExpressCompany { get; set; }
        public string ReissueWaybillNo { get; set; }
        public string CargoMeasurement { get; set; }
        /// <summary>
        /// ActualWeight is a plain double, so it reads 0 when not set, unlike the nullable Weight,
        /// which reads null.
        /// </summary>
        public double ActualWeight { get; set; }
        /// <summary>
        /// AccountType and AccountName are free text beside AlipayAccount, and nothing here
        /// requires them to agree.
        /// </summary>
        public string AccountType { get; set; }
        public string AccountName { get; set; }
        public string SubLiabilityStationCode { get; set; }
        public string SubLiabilityStationName { get; set; }
        /// <summary>
        /// IsQianZhiBranch is a real bool, defaulting to false, while IsAccidentparts and
        /// IsAbnormalStation just below are strings, so flag checks on this type differ by
        /// property.
        /// </summary>
        public bool IsQianZhiBranch { get; set; }
        public string IsAccidentparts { get; set; }
        public string IsAbnormalStation { get; set; }
        public string MaterielDetails { get; set; }
        public string MaterielStationCode { get; set; }
        public string MaterielStationName { get; set; }
        /// <summary>
        /// Only the display name of the source is carried; this type has no source code property.
        /// </summary>
        public string ApplySourceName { get; set; }
        /// <summary>
        /// DelayDay is a string, so a number of days arrives as text and needs parsing before any
        /// arithmetic.
        /// </summary>
        [JsonProperty("delayDay")]
        public string DelayDay { get; set; }
        /// <summary>
        /// 问题件超时原因处理的状态 1-未处理 2-已处理
        /// </summary>
        public string BillStatus { get; set; }

        /// <summary>
        /// 通知中心超时费用处理的状态 1-未处理 2-已处理
        /// </summary>
        public string ChargeBillStatus { get; set; }

        /// <summary>
        /// IsServiceCharge is another string flag with a camelCase JSON name, and its values are
        /// not checked here.
        /// </summary>
        [JsonProperty("isServiceCharge")]
        public string IsServiceCharge { get; set; }
        /// <summary>
        /// Customer code and name are separate strings; one is not looked up from the other.
        /// </summary>
        [JsonProperty("customerCode")]
        public string CustomerCode { get; set; }
        [JsonProperty("customerName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户星级
        /// </summary>
        [JsonProperty("customerStarLevel")]
        public string CustomerStarLevel { get; set; }
        /// <summary>
        /// 客户星级名称
        /// </summary>
        [JsonProperty("customerStarLevelName")]
        public string CustomerStarLevelName { get; set; }
        #endregion



    }
}
