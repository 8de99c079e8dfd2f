/*
 * Holds one problem-report record as a flat serializable set of values, for lists and exports.
 * Almost every property reads and writes its own backing field or auto-property with no checks,
 * conversion or side effects, so properties can be set in any order. Many properties carry a
 * Detail attribute with a label, a default value and a Sort number, which callers that read the
 * attribute can use to select and order output columns. Two get-only properties, YesOrNoBranch and
 * DisplayBagNo, compute display text from IsBranch and BagNo on each read.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 属性 问题件信息
    /// 相关逻辑：
    /// 主要用于列表
    /// </summary>
    [Serializable]
    public class ProblemApplyInfo_Export
    {
        #region Private Variables
        /// <summary>
        /// No field has an initializer, so strings and nullable fields start as null and the int
        /// field jobStatus starts at 0 until a caller assigns them.
        /// </summary>
        private string m_id;
        private string m_waybillno;
        private string m_customerCode;
        private string m_customerName;
        private string m_sendstationid;
        private string m_sendstationname;
        private string m_sendername;
        private string m_senderphone;
        private string m_sendercompany;
        private string m_senderaddress;
        private string m_destinationid;
        private string m_destinationname;
        private string m_receivername;
        private string m_receiverphone;
        private string m_receivercompany;
        private string m_receiveraddress;
        private string m_goodstype;
        /// <summary>
        /// Nullable, so a record with no weight keeps null rather than 0, unlike the non-nullable
        /// ActualWeight auto-property further down, which defaults to 0.
        /// </summary>
        private double? m_weight;
        private string m_goodsname;
        private double? m_insuranceamount;
        private string m_isinsurance;
        /// <summary>
        /// The only decimal amount field; the other money-like fields (insurance amount, worth,
        /// amercement, claim amount) are double?, so moving a value between them needs an explicit
        /// cast.
        /// </summary>
        private decimal? m_amount;
        private double? m_worth;
        private string m_istaobao;
        private string m_taobaobillnumber;
        private string m_isvaluables;
        private string m_valuablesbillnumber;
        /// <summary>
        /// Numeric code with a separate text field m_applytypename; the two are independent and
        /// setting one never updates the other.
        /// </summary>
        private decimal? m_applytype;
        private string m_applyerphone;
        private string m_applyername;
        private string m_applydescription;
        private string m_inquiryprocess;
        private string m_applyerstationid;
        private string m_applyerstationname;
        /// <summary>
        /// Stored as text, so whatever format the filler wrote is kept as is, while m_verifydate,
        /// m_senddate and m_abolishdate hold real DateTime? values.
        /// </summary>
        private string m_applydate;
        private string m_arbitrageresult;
        private double? m_amercement;
        private string m_arbitragedate;
        private string m_remark;
        /// <summary>
        /// Numeric state kept apart from the text in m_statename; only the text side carries a
        /// Detail attribute.
        /// </summary>
        private decimal? m_state;
        private string m_arbitragestationid;
        private string m_arbitragestationname;
        private string m_arbitrageusername;
        private string m_deletetag;
        private string m_rejectreason;
        private string m_abolishreason;
        private string m_processremark;
        private string m_rejectforever;
        private DateTime? m_verifydate;
        private string m_confirmdate;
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
        private string m_applytypename;
        private string m_statename;
        private string m_dealdepartmentid;
        private string m_inputcontrol;
        private string m_accidentparts;
        private string m_accordingtype;
        /// <summary>
        /// A string despite its Is prefix; no conversion to bool happens in this class.
        /// </summary>
        private string m_isArbitrageUserCode;
        private string m_Takedate;
        private string m_operationStationCode;
        private string m_operationStationName;
        private string m_operationUserName;
        private string m_auditContent;
        private DateTime? m_BranchAuditTime;
        private string m_liabilitystationcode;
        private string m_liabilitystationname;
        private double? m_ClaimAmount;
        private string m_isbranch;
        private string m_alipayAccount;
        /// <summary>
        /// Fields from here to the end no longer use the m_ prefix; names are kept as written and
        /// each still has exactly one property reading and writing it.
        /// </summary>
        private string senderMember;
        private string timedifference;
        /// <summary>
        /// Nullable bool, so it has three states: true, false and null when never set.
        /// </summary>
        private bool? filterRevoke;
        private DateTime? endTime;
        private string endStationCode;
        private string endStationName;
        private string endOpcode;
        private string nextStationCode;
        /// <summary>
        /// Plain int, so a record built without a job status reads 0 and cannot be told apart from
        /// an explicit 0.
        /// </summary>
        private int jobStatus;
        private string jobStatusRemark;
        private decimal? small_applytype;
        private string bagNo;
        /// <summary>
        /// Plain strings; the counts described on their properties are held as text and are never
        /// parsed here.
        /// </summary>
        private string _EXTEND_1;
        private string _EXTEND_2;
        private string _EXTEND_3;
        private string m_ApplySourceName;
        private string m_DelayDay;
        #endregion


        #region Public Properties
        /// <summary>
        /// No Detail attribute, so tools that only pick up attributed properties skip it.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Every Detail attribute in this class uses DefaultValue "0" except CustomerStarLevelName,
        /// which uses "无".
        /// </summary>
        [Detail(AttrName = "运单号", DefaultValue = "0", Sort = 5)]
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }
        /// <summary>
        /// Shares Sort 55 with CustomerName, so Sort alone gives no order between these two
        /// columns.
        /// </summary>
        [Detail(AttrName = "客户K码", DefaultValue = "0", Sort = 55)]
        public string CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }
        [Detail(AttrName = "客户名称", DefaultValue = "0", Sort = 55)]
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }
        public string SendStationId
        {
            get { return m_sendstationid; }
            set { m_sendstationid = value; }
        }

        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }

        public string SenderName
        {
            get { return m_sendername; }
            set { m_sendername = value; }
        }

        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }

        public string SenderCompany
        {
            get { return m_sendercompany; }
            set { m_sendercompany = value; }
        }

        public string SenderAddress
        {
            get { return m_senderaddress; }
            set { m_senderaddress = value; }
        }
        /// <summary>
        /// Sort 59 and 60 place the code directly before the name of the same station.
        /// </summary>
        [Detail(AttrName = "疑似责任网点代码", DefaultValue = "0", Sort = 59)]
        public string DestinationId
        {
            get { return m_destinationid; }
            set { m_destinationid = value; }
        }
        [Detail(AttrName = "疑似责任网点名称", DefaultValue = "0", Sort = 60)]
        public string DestinationName
        {
            get { return m_destinationname; }
            set { m_destinationname = value; }
        }
        public string ReceiverName
        {
            get { return m_receivername; }
            set { m_receivername = value; }
        }

        public string ReceiverPhone
        {
            get { return m_receiverphone; }
            set { m_receiverphone = value; }
        }

        public string ReceiverCompany
        {
            get { return m_receivercompany; }
            set { m_receivercompany = value; }
        }

        public string ReceiverAddress
        {
            get { return m_receiveraddress; }
            set { m_receiveraddress = value; }
        }
        [Detail(AttrName = "货物类型", DefaultValue = "0", Sort = 45)]
        public string GoodsType
        {
            get { return m_goodstype; }
            set { m_goodstype = value; }
        }

        /// <summary>
        /// Read and written with no unit conversion or range check; negative values pass through
        /// unchanged.
        /// </summary>
        public double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }
        [Detail(AttrName = "货物名称", DefaultValue = "0", Sort = 50)]
        public string GoodsName
        {
            get { return m_goodsname; }
            set { m_goodsname = value; }
        }

        public double? InsuranceAmount
        {
            get { return m_insuranceamount; }
            set { m_insuranceamount = value; }
        }

        public string IsInsurance
        {
            get { return m_isinsurance; }
            set { m_isinsurance = value; }
        }

        /// <summary>
        /// Returns the stored decimal? as is; null stays null rather than turning into 0.
        /// </summary>
        public decimal? Amount
        {
            get { return m_amount; }
            set { m_amount = value; }
        }

        public double? Worth
        {
            get { return m_worth; }
            set { m_worth = value; }
        }

        public string IsTaobao
        {
            get { return m_istaobao; }
            set { m_istaobao = value; }
        }

        public string TaobaoBillNumber
        {
            get { return m_taobaobillnumber; }
            set { m_taobaobillnumber = value; }
        }

        public string IsValuables
        {
            get { return m_isvaluables; }
            set { m_isvaluables = value; }
        }

        public string ValuablesBillNumber
        {
            get { return m_valuablesbillnumber; }
            set { m_valuablesbillnumber = value; }
        }
        /// <summary>
        /// Setting ApplyType does not fill ApplyTypeName; whoever builds the record must set both
        /// if both are needed.
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        public string ApplyerPhone
        {
            get { return m_applyerphone; }
            set { m_applyerphone = value; }
        }

        public string ApplyerName
        {
            get { return m_applyername; }
            set { m_applyername = value; }
        }

        public string ApplyDescription
        {
            get { return m_applydescription; }
            set { m_applydescription = value; }
        }

        public string InquiryProcess
        {
            get { return m_inquiryprocess; }
            set { m_inquiryprocess = value; }
        }

        /// <summary>
        /// Sort 20 and 25 keep the reporting station's number and name together.
        /// </summary>
        [Detail(AttrName = "上报网点编号", DefaultValue = "0", Sort = 20)]
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }
        [Detail(AttrName = "上报网点名称", DefaultValue = "0", Sort = 25)]
        public string ApplyerStationName
        {
            get { return m_applyerstationname; }
            set { m_applyerstationname = value; }
        }

        /// <summary>
        /// A string, so any date formatting has already happened before the value is assigned.
        /// </summary>
        [Detail(AttrName = "上报时间", DefaultValue = "0", Sort = 35)]
        public string ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// Auto-property with no backing field in the list above; it shares Sort 36 with
        /// ProcessUserName.
        /// </summary>
        [Detail(AttrName = "接单时间", DefaultValue = "0", Sort = 36)]
        public string ProcessUserDate { get; set; }


        public string ArbitrageResult
        {
            get { return m_arbitrageresult; }
            set { m_arbitrageresult = value; }
        }

        /// <summary>
        /// double? like Weight; null means no amount was supplied.
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }
        [Detail(AttrName = "仲裁时间", DefaultValue = "0", Sort = 65)]
        public string ArbitrageDate
        {
            get { return m_arbitragedate; }
            set { m_arbitragedate = value; }
        }

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// The numeric state; the attributed StateName is a separate string and is not derived from
        /// this value.
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        public string ArbitrageStationId
        {
            get { return m_arbitragestationid; }
            set { m_arbitragestationid = value; }
        }

        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set { m_arbitragestationname = value; }
        }
        [Detail(AttrName = "处理人", DefaultValue = "0", Sort = 75)]
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set { m_arbitrageusername = value; }
        }

        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }

        public string AbolishReason
        {
            get { return m_abolishreason; }
            set { m_abolishreason = value; }
        }

        public string ProcessRemark
        {
            get { return m_processremark; }
            set { m_processremark = value; }
        }

        public string RejectForever
        {
            get { return m_rejectforever; }
            set { m_rejectforever = value; }
        }

        /// <summary>
        /// One of the DateTime? dates, unlike ApplyDate, ArbitrageDate and ConfirmDate, which are
        /// strings.
        /// </summary>
        public DateTime? VerifyDate
        {
            get { return m_verifydate; }
            set { m_verifydate = value; }
        }
        /// <summary>
        /// Sort 70 falls between ArbitrageDate (65) and ArbitrageUserName (75).
        /// </summary>
        [Detail(AttrName = "完成时间", DefaultValue = "0", Sort = 70)]
        public string ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }

        public DateTime? SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }

        public string ApplyNotes
        {
            get { return m_applynotes; }
            set { m_applynotes = value; }
        }

        public string AbolishName
        {
            get { return m_abolishname; }
            set { m_abolishname = value; }
        }
        public DateTime? AbolishDate
        {
            get { return m_abolishdate; }
            set { m_abolishdate = value; }
        }

        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }

        public string DistrictName
        {
            get { return m_districtname; }
            set { m_districtname = value; }
        }
        /// <summary>
        /// Sort 36 is also used by ProcessUserDate.
        /// </summary>
        [Detail(AttrName = "接单人", DefaultValue = "0", Sort = 36)]
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        public string IsVip
        {
            get { return m_isvip; }
            set { m_isvip = value; }
        }

        public string TransportType
        {
            get { return m_transporttype; }
            set { m_transporttype = value; }
        }

        public string HistoryId
        {
            get { return m_historyid; }
            set { m_historyid = value; }
        }

        public string ApplerCode
        {
            get { return m_applercode; }
            set { m_applercode = value; }
        }

        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }

        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }
        /// <summary>
        /// Sort 40 sits between ApplyDate (35) and GoodsType (45).
        /// </summary>
        [Detail(AttrName = "上报类型", DefaultValue = "0", Sort = 40)]
        public string ApplyTypeName
        {
            get { return m_applytypename; }
            set { m_applytypename = value; }
        }

        /// <summary>
        /// Sort 1 is the lowest Sort value in the class, followed by RevokeTypeName at 2.
        /// </summary>
        [Detail(AttrName = "状态", DefaultValue = "0", Sort = 1)]
        public string StateName
        {
            get { return m_statename; }
            set { m_statename = value; }
        }
        /// <summary>
        /// Auto-property with no counterpart field above; it is null unless set.
        /// </summary>
        [Detail(AttrName = "撤销类型", DefaultValue = "0", Sort = 2)]
        public string RevokeTypeName {
            get;
            set;
        }

        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        public string InputControl
        {
            get { return m_inputcontrol; }
            set { m_inputcontrol = value; }
        }

        public string AccidentParts
        {
            get { return m_accidentparts; }
            set { m_accidentparts = value; }
        }
        [Detail(AttrName = "案件类型", DefaultValue = "0", Sort = 90)]
        public string AccordingType
        {
            get { return m_accordingtype; }
            set { m_accordingtype = value; }
        }

        public string IsArbitrageUserCode
        {
            get { return m_isArbitrageUserCode; }
            set { m_isArbitrageUserCode = value; }
        }

        /// <summary>
        /// Auto-property without a Detail attribute; it is null until assigned.
        /// </summary>
        public DateTime? InsuredStartDate { get; set; }
        [Detail(AttrName = "揽收时间", DefaultValue = "0", Sort = 30)]
        public string TakeDate
        {
            get { return m_Takedate; }
            set { m_Takedate = value; }
        }
        /// <summary>
        /// Sort 95 is shared here by OperationStationCode, OperationStationName, ApplySourceName
        /// and DelayDay, so their order among themselves is not set by Sort.
        /// </summary>
        [Detail(AttrName = "操作网点编码", DefaultValue = "0", Sort = 95)]
        public string OperationStationCode
        {
            get
            {
                return m_operationStationCode;
            }
            set
            {
                m_operationStationCode = value;
            }
        }
        [Detail(AttrName = "操作网点名称", DefaultValue = "0", Sort = 95)]
        public string OperationStationName
        {
            get
            {
                return m_operationStationName;
            }
            set
            {
                m_operationStationName = value;
            }
        }
        /// <summary>
        /// Sort 100; only BagNo at 105 has a higher Sort value in this class.
        /// </summary>
        [Detail(AttrName = "操作人", DefaultValue = "0", Sort = 100)]
        public string OperationUserName
        {
            get
            {
                return m_operationUserName;
            }
            set
            {
                m_operationUserName = value;
            }
        }

        public string AuditContent
        {
            get
            {
                return m_auditContent;
            }
            set
            {
                m_auditContent = value;
            }
        }

        /// <summary>
        /// ApplyBeginDate and ApplyEndDate are nullable auto-properties with no Detail attribute
        /// and no check that begin is before end.
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }


        public DateTime? ApplyEndDate { get; set; }

        /// <summary>
        /// 分公司审核时间
        /// </summary>
        public DateTime? BranchAuditTime
        {
            // Plain pass-through of a nullable DateTime.
            get { return m_BranchAuditTime; }
            set { m_BranchAuditTime = value; }
        }

        /// <summary>
        /// 责任网点部门编码
        /// </summary>
        public string LiabilityStationCode
        {
            // The code and name are stored separately; nothing here keeps them in step.
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }


        /// <summary>
        /// 责任网点部门名称
        /// </summary>
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }
        /// <summary>
        /// 索赔金额
        /// </summary>
        public double? ClaimAmount
        {
            // double?, so a missing claim amount stays null rather than 0.
            get { return m_ClaimAmount; }
            set { m_ClaimAmount = value; }
        }

        /// <summary>
        /// 是否系统判责(Y N)
        /// </summary>
        public string IsBranch
        {
            // The only input to YesOrNoBranch; the stored text is never normalized, so its case
            // matters when YesOrNoBranch reads it.
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否系统判责(Y N)
        /// </summary>
        [Detail(AttrName = "是否系统判责", DefaultValue = "0", Sort = 15)]
        public string YesOrNoBranch
        {
            // No setter and no backing field: the value is computed on every read, so with
            // field-based serialization it travels only through IsBranch.
            get {
                // Case-sensitive comparison with "Y": IsBranch "Y" gives 是, while "y", "N", "" and
                // null all give 否.
                if (IsBranch == "Y")
                { 
                return "是";
                }
                else
                { return "否"; }
                        
            }
        }

        /// <summary>
        /// 卖家账号
        /// </summary>
        public string AlipayAccount
        {
            get { return m_alipayAccount; }
            set { m_alipayAccount = value; }
        }

        /// <summary>
        /// 揽件员工号
        /// </summary>
        public string SenderMember
        {
            get
            {
                return senderMember;
            }

            set
            {
                senderMember = value;
            }
        }

       /// <summary>
       /// Sort 10 places it just after WaybillNo (5) and before YesOrNoBranch (15); the value is
       /// stored as text, not as a TimeSpan.
       /// </summary>
       [Detail(AttrName ="揽收上报时差", DefaultValue ="0", Sort=10)]
        public string TimeDifference
        {
            get
            {
                return timedifference;
            }

            set
            {
                timedifference = value;
            }
        }

       

        /// <summary>
        /// 过滤已撤销赔付金额
        /// </summary>
        public bool? FilterRevoke
        {
            // True, false and null are three distinct states; callers that test it must treat null
            // themselves.
            get
            {
                return filterRevoke;
            }

            set
            {
                filterRevoke = value;
            }
        }

        /// <summary>
        /// Nullable, so a record with no end time reads null.
        /// </summary>
        public DateTime? EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
            }
        }

        /// <summary>
        /// Code and name are separate plain strings with no lookup between them.
        /// </summary>
        public string EndStationCode
        {
            get
            {
                return endStationCode;
            }

            set
            {
                endStationCode = value;
            }
        }

        public string EndStationName
        {
            get
            {
                return endStationName;
            }

            set
            {
                endStationName = value;
            }
        }

        public string EndOpcode
        {
            get
            {
                return endOpcode;
            }

            set
            {
                endOpcode = value;
            }
        }

        public string NextStationCode
        {
            get
            {
                return nextStationCode;
            }

            set
            {
                nextStationCode = value;
            }
        }

        /// <summary>
        /// Non-nullable, so an unset job status reads 0.
        /// </summary>
        public int JobStatus
        {
            get
            {
                return jobStatus;
            }

            set
            {
                jobStatus = value;
            }
        }
        public string JobStatusRemark
        {
            get
            {
                return jobStatusRemark;
            }

            set
            {
                jobStatusRemark = value;
            }
        }
        /// <summary>
        /// Nullable decimal, like ApplyType; null means no value was set.
        /// </summary>
        public decimal? SmallApplyType
        {
            get { return small_applytype; }
            set { small_applytype = value; }
        }

        /// <summary>
        /// 包签号
        /// </summary>
        [Detail(AttrName = "包签号", DefaultValue = "0", Sort = 105)]
        public string BagNo
        {
            // Returns the raw value, which can be null, empty or "1"; DisplayBagNo is the filtered
            // view.
            get
            {
                return bagNo;
            }

            set
            {
                bagNo = value;
            }
        }
        /// <summary>
        /// 前端显示
        /// </summary>
        public string DisplayBagNo {
            // Get-only and recomputed from BagNo on each read, so it always follows the current
            // BagNo.
            get {
                // Null, empty and the exact string "1" all give an empty string; any other value
                // is returned unchanged, so BagNo "B01" returns "B01" and BagNo "1" returns "".
                if (!string.IsNullOrEmpty(BagNo) && BagNo!="1")
                {
                    return BagNo;
                }
                else return ""; }
        }

        /// <summary>
        /// 扩展字段
        /// 疑似责任网点计数
        /// </summary>
        public string EXTEND_1
        {
            // Stored as text even though it holds a count; callers must parse it themselves.
            get { return _EXTEND_1; }
            set { _EXTEND_1 = value; }
        }

        /// <summary>
        /// 扩展字段
        /// 一级网点计数
        /// </summary>
        public string EXTEND_2
        {
            get { return _EXTEND_2; }
            set { _EXTEND_2 = value; }
        }

        /// <summary>
        /// 扩展字段
        /// 二级网点计数
        /// </summary>
        public string EXTEND_3
        {
            get { return _EXTEND_3; }
            set { _EXTEND_3 = value; }
        }

        /// <summary>
        /// IsOverseas, CurrencyType and CustomsExamine are plain ints and read 0 when never set.
        /// </summary>
        public int IsOverseas { get; set; }

        public int CurrencyType { get; set; }

        public int CustomsExamine { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string EXTEND10 { get; set; }
        /// <summary>
        /// 目的网点省份编码
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// Int flag defaulting to 0, while the reissue company and waybill number beside it default
        /// to null.
        /// </summary>
        public int IsReissue { get; set; }
        public string ReissueExpressCompany { get; set; }
        public string ReissueWaybillNo { get; set; }
        public string CargoMeasurement { get; set; }
        /// <summary>
        /// Non-nullable double, so an unset actual weight reads 0 instead of null as Weight does.
        /// </summary>
        public double ActualWeight { get; set; }
        public string AccountType { get; set; }
        public string AccountName { get; set; }
        public string SubLiabilityStationCode { get; set; }
        public string SubLiabilityStationName { get; set; }
        /// <summary>
        /// Non-nullable bool defaulting to false, while IsAccidentparts and IsAbnormalStation below
        /// are strings with no fixed set of values here.
        /// </summary>
        public bool IsQianZhiBranch { get; set; }
        public string IsAccidentparts { get; set; }
        public string IsAbnormalStation { get; set; }
        public string MaterielDetails { get; set; }
        public string MaterielStationCode { get; set; }
        public string MaterielStationName { get; set; }

        /// <summary>
        /// Shares Sort 95 with the two operation-station columns and DelayDay.
        /// </summary>
        [Detail(AttrName = "仲裁类型", DefaultValue = "0", Sort = 95)]
        public string ApplySourceName
        {
            get
            {
                return m_ApplySourceName;
            }
            set
            {
                m_ApplySourceName = value;
            }
        }

        /// <summary>
        /// Held as a string, so day counts are never checked or computed in this class.
        /// </summary>
        [Detail(AttrName = "延误天数", DefaultValue = "0", Sort = 95)]
        public string DelayDay
        {
            get
            {
                return m_DelayDay;
            }
            set
            {
                m_DelayDay = value;
            }
        }

        /// <summary>
        /// 手续费账单提交状态
        /// </summary>
        public string ChargeBillStatus { get; set; }
        /// <summary>
        /// 账单提交状态
        /// </summary>
        public string BillStatus { get; set; }
        /// <summary>
        /// 手续费账单提交状态名称
        /// </summary>
        [Detail(AttrName = "手续费提交状态", DefaultValue = "0", Sort = 97)]
        public string ChargeBillStatusName { get; set; }
        /// <summary>
        /// 账单提交状态名称
        /// </summary>
        [Detail(AttrName = "账单提交状态", DefaultValue = "0", Sort = 96)]
        public string BillStatusName { get; set; }
        /// <summary>
        /// Sort 98 follows ChargeBillStatusName (97) and BillStatusName (96); it is a string like
        /// the other flags.
        /// </summary>
        [Detail(AttrName = "是否收取手续费", DefaultValue = "0", Sort = 98)]
        public string IsServiceCharge { get; set; }
        /// <summary>
        /// The only Detail attribute here whose DefaultValue is "无" instead of "0".
        /// </summary>
        [Detail(AttrName = "星级", DefaultValue = "无", Sort = 99)]
        public string CustomerStarLevelName { get; set; }

        #endregion
    }
}
