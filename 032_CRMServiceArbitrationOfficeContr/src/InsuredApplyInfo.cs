/*
 * Carries one insured-parcel claim application as a serializable data object built on
 * InsuredExamineInfo. Sender, receiver, goods, insurance, applicant, review and payout details sit
 * in private fields behind plain get/set properties. Most properties carry a ConvertEntity tag
 * whose name equals the property name and whose TypeName is ProblemApplyInfo; the rest are
 * untagged. IsReject is the one computed value: it turns the nullable RejectForever into display
 * text. SetValue writes the upload-result group of fields in one call. A static slot holds one
 * shared instance that CreateInstance fills lazily and Instance only reads, so Instance stays null
 * until CreateInstance has run.
 */
using Newtonsoft.Json;
using System;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility.Extends;
using NORRAREL.SecurityCenter.CRMLoginInfo;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [保价索赔申请] - 实体信息。
    /// </summary>
    [System.Serializable()]
    public class InsuredApplyInfo : InsuredExamineInfo
    {
        #region - Private Members -

        /// <summary>
        /// Each field here backs one property of the same meaning, and code in this class reads or
        /// writes it only through that property. Strings and nullables start as null, so a fresh
        /// object has every value unset.
        /// </summary>
        private string m_id;
        private string m_waybillno;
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
        /// Weight, InsuranceAmount, Worth and ClaimAmount are nullable doubles, while Amount is a
        /// nullable decimal, so arithmetic mixing them needs an explicit cast. Null means the value
        /// was never set, which is distinct from 0.
        /// </summary>
        private System.Nullable<double> m_weight;
        private string m_goodsname;
        private System.Nullable<double> m_insuranceamount;
        /// <summary>
        /// The nullable bools in this class have three states. A test like == true treats null the
        /// same as false, while == false does not match null; IsReject relies on exactly this.
        /// </summary>
        private System.Nullable<bool> m_isinsurance;
        private System.Nullable<decimal> m_amount;
        private System.Nullable<double> m_worth;
        private System.Nullable<bool> m_istaobao;
        /// <summary>
        /// TaobaoBillNumber is held independently of IsTaobao, and nothing in this class requires
        /// it to be filled when IsTaobao is true. The same applies to ValuablesBillNumber and
        /// IsValuables.
        /// </summary>
        private string m_taobaobillnumber;
        private System.Nullable<bool> m_isvaluables;
        private string m_valuablesbillnumber;
        /// <summary>
        /// ApplyType and State are numeric codes in nullable decimals rather than enums, so any
        /// number is accepted and this class does not limit their range.
        /// </summary>
        private System.Nullable<decimal> m_applytype;
        private string m_applyerphone;
        private string m_applyername;
        /// <summary>
        /// The property over this field, ApplerId, has no ConvertEntity tag, unlike ApplyerName and
        /// ApplyerPhone beside it.
        /// </summary>
        private string m_applerid;
        private string m_applydescription;
        private string m_inquiryprocess;
        private string m_applyerstationid;
        private string m_applyerstationname;
        /// <summary>
        /// Dates in this class are nullable DateTime values. No default time is filled in and no
        /// DateTimeKind is enforced here.
        /// </summary>
        private System.Nullable<System.DateTime> m_applydate;
        private System.Nullable<decimal> m_state;
        /// <summary>
        /// DeleteTag is only a flag on the record; setting it does not clear any other field of the
        /// object.
        /// </summary>
        private System.Nullable<bool> m_deletetag;
        private System.Nullable<System.DateTime> m_senddate;
        private string m_applynotes;
        private System.Nullable<bool> m_isvip;
        private string m_applercode;
        /// <summary>
        /// BankAccountName, the three Extend fields, VersionNo and IsComplete carry no
        /// ConvertEntity tag, unlike the applicant and station properties around them.
        /// </summary>
        private string m_bankaccountname;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private System.Nullable<decimal> m_versionno;
        /// <summary>
        /// IsComplete is also written by SetValue, which always gives it a definite true or false,
        /// never null.
        /// </summary>
        private System.Nullable<bool> m_iscomplete;
        private string m_remark;
        private System.Nullable<bool> m_accidentparts;
        private System.Nullable<System.DateTime> m_confirmdate;
        private string m_historyid;
        /// <summary>
        /// UploadStatus, FailCount and FailMessage form the group that SetValue writes together
        /// with Id and IsComplete; none of the three is tagged with ConvertEntity.
        /// </summary>
        private System.Nullable<decimal> m_UploadStatus;
        private System.Nullable<decimal> m_FailCount;
        private string m_FailMessage;
        /// <summary>
        /// RejectForever is the only input to the read-only IsReject text.
        /// </summary>
        private System.Nullable<bool> m_rejectforever;
        private string m_districtid;
        private string m_districtname;
        /// <summary>
        /// Backs TakeDate; the field's casing differs from the property, but the tag uses the
        /// property name TakeDate.
        /// </summary>
        private System.Nullable<System.DateTime> m_Takedate;
        private string m_operationStationCode;
        private string m_operationStationName;
        private string m_operationUserName;
        private string m_auditContent;
        private System.Nullable<System.DateTime> m_BranchAuditTime;
        /// <summary>
        /// These fields drop the m_ prefix used above but back EndTime, EndStationCode,
        /// EndStationName, TimeDifference and SmallApplyType in the same plain way.
        /// </summary>
        private System.Nullable<System.DateTime> endTime;
        private string endStationCode;
        private string endStationName;
        /// <summary>
        /// TimeDifference is stored as a string, not a TimeSpan, and is not computed from EndTime
        /// or any other date here. Whatever sets it decides its format.
        /// </summary>
        private string timedifference;
        private System.Nullable<decimal> small_applytype;
        /// <summary>
        /// ClaimAmount is kept apart from InsuranceAmount and Worth; nothing here compares them or
        /// caps one by another.
        /// </summary>
        private System.Nullable<double> m_ClaimAmount;
        /// <summary>
        /// Backs Single_Time, which has no ConvertEntity tag.
        /// </summary>
        private System.Nullable<System.DateTime> m_Single_Time;

        /// <summary>
        /// Static, so one value is shared by every caller in the AppDomain. Serializing an instance
        /// does not include it, because static fields belong to the type. It is assigned only
        /// inside CreateInstance.
        /// </summary>
        private static InsuredApplyInfo m_Instance;

        #endregion

        #region - Public Properties -
        /// <summary>
        /// 申请单号
        /// </summary>
        [ConvertEntity("Id", TypeName = "ProblemApplyInfo")]
        public string Id { get { return m_id; } set { m_id = value; } }

        /// <summary>
        /// 运单号
        /// </summary>
        [ConvertEntity("WaybillNo", TypeName = "ProblemApplyInfo")]
        public string WaybillNo { get { return m_waybillno; } set { m_waybillno = value; } }

        /// <summary>
        /// 寄件站点编码
        /// </summary>
        [ConvertEntity("SendStationId", TypeName = "ProblemApplyInfo")]
        public string SendStationId { get { return m_sendstationid; } set { m_sendstationid = value; } }

        /// <summary>
        /// 寄件站点名称
        /// </summary>
        [ConvertEntity("SendStationName", TypeName = "ProblemApplyInfo")]
        public string SendStationName { get { return m_sendstationname; } set { m_sendstationname = value; } }

        /// <summary>
        /// 寄件人名称
        /// </summary>
        [ConvertEntity("SenderName", TypeName = "ProblemApplyInfo")]
        public string SenderName { get { return m_sendername; } set { m_sendername = value; } }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [ConvertEntity("SenderPhone", TypeName = "ProblemApplyInfo")]
        public string SenderPhone { get { return m_senderphone; } set { m_senderphone = value; } }

        /// <summary>
        /// 寄件人公司
        /// </summary>
        [ConvertEntity("SenderCompany", TypeName = "ProblemApplyInfo")]
        public string SenderCompany { get { return m_sendercompany; } set { m_sendercompany = value; } }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        [ConvertEntity("SenderAddress", TypeName = "ProblemApplyInfo")]
        public string SenderAddress { get { return m_senderaddress; } set { m_senderaddress = value; } }

        /// <summary>
        /// 收件站点编码
        /// </summary>
        [ConvertEntity("DestinationId", TypeName = "ProblemApplyInfo")]
        public string DestinationId { get { return m_destinationid; } set { m_destinationid = value; } }

        /// <summary>
        /// 收件站点名称
        /// </summary>
        [ConvertEntity("DestinationName", TypeName = "ProblemApplyInfo")]
        public string DestinationName { get { return m_destinationname; } set { m_destinationname = value; } }

        /// <summary>
        /// 收件人名称
        /// </summary>
        [ConvertEntity("ReceiverName", TypeName = "ProblemApplyInfo")]
        public string ReceiverName { get { return m_receivername; } set { m_receivername = value; } }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [ConvertEntity("ReceiverPhone", TypeName = "ProblemApplyInfo")]
        public string ReceiverPhone { get { return m_receiverphone; } set { m_receiverphone = value; } }

        /// <summary>
        /// 收件人公司
        /// </summary>
        [ConvertEntity("ReceiverCompany", TypeName = "ProblemApplyInfo")]
        public string ReceiverCompany { get { return m_receivercompany; } set { m_receivercompany = value; } }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [ConvertEntity("ReceiverAddress", TypeName = "ProblemApplyInfo")]
        public string ReceiverAddress { get { return m_receiveraddress; } set { m_receiveraddress = value; } }

        /// <summary>
        /// 物品类型
        /// </summary>
        [ConvertEntity("GoodsType", TypeName = "ProblemApplyInfo")]
        public string GoodsType { get { return m_goodstype; } set { m_goodstype = value; } }

        /// <summary>
        /// 重量
        /// </summary>
        [ConvertEntity("Weight", TypeName = "ProblemApplyInfo")]
        public System.Nullable<double> Weight { get { return m_weight; } set { m_weight = value; } }

        /// <summary>
        /// 物品名细
        /// </summary>
        [ConvertEntity("GoodsName", TypeName = "ProblemApplyInfo")]
        public string GoodsName { get { return m_goodsname; } set { m_goodsname = value; } }

        /// <summary>
        /// 保价金额
        /// </summary>
        [ConvertEntity("InsuranceAmount", TypeName = "ProblemApplyInfo")]
        public System.Nullable<double> InsuranceAmount { get { return m_insuranceamount; } set { m_insuranceamount = value; } }

        /// <summary>
        /// 是否购买保价
        /// </summary>
        [ConvertEntity("IsInsurance", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> IsInsurance { get { return m_isinsurance; } set { m_isinsurance = value; } }

        /// <summary>
        /// 运费/保费
        /// </summary>
        [ConvertEntity("Amount", TypeName = "ProblemApplyInfo")]
        public System.Nullable<decimal> Amount { get { return m_amount; } set { m_amount = value; } }

        /// <summary>
        /// 物品价值
        /// </summary>
        [ConvertEntity("Worth", TypeName = "ProblemApplyInfo")]
        public System.Nullable<double> Worth { get { return m_worth; } set { m_worth = value; } }

        /// <summary>
        /// 是否淘宝
        /// </summary>
        [ConvertEntity("IsTaobao", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> IsTaobao { get { return m_istaobao; } set { m_istaobao = value; } }

        /// <summary>
        /// 淘宝单号
        /// </summary>
        [ConvertEntity("TaobaoBillNumber", TypeName = "ProblemApplyInfo")]
        public string TaobaoBillNumber { get { return m_taobaobillnumber; } set { m_taobaobillnumber = value; } }

        /// <summary>
        /// 是否贵重物品
        /// </summary>
        [ConvertEntity("IsValuables", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> IsValuables { get { return m_isvaluables; } set { m_isvaluables = value; } }

        /// <summary>
        /// 贵重物品涉及运单号
        /// </summary>
        [ConvertEntity("ValuablesBillNumber", TypeName = "ProblemApplyInfo")]
        public string ValuablesBillNumber { get { return m_valuablesbillnumber; } set { m_valuablesbillnumber = value; } }

        /// <summary>
        /// 申请类型
        /// </summary>
        [ConvertEntity("ApplyType", TypeName = "ProblemApplyInfo")]
        public System.Nullable<decimal> ApplyType { get { return m_applytype; } set { m_applytype = value; } }

        /// <summary>
        /// 申请人电话
        /// </summary>
        [ConvertEntity("ApplyerPhone", TypeName = "ProblemApplyInfo")]
        public string ApplyerPhone { get { return m_applyerphone; } set { m_applyerphone = value; } }

        /// <summary>
        /// 申请人名称
        /// </summary>
        [ConvertEntity("ApplyerName", TypeName = "ProblemApplyInfo")]
        public string ApplyerName { get { return m_applyername; } set { m_applyername = value; } }

        /// <summary>
        /// 申请人身份证
        /// </summary>
        public string ApplerId { get { return m_applerid; } set { m_applerid = value; } }

        /// <summary>
        /// 申请描述
        /// </summary>
        [ConvertEntity("ApplyDescription", TypeName = "ProblemApplyInfo")]
        public string ApplyDescription { get { return m_applydescription; } set { m_applydescription = value; } }

        /// <summary>
        /// 折旧及理赔处理过程
        /// </summary>
        [ConvertEntity("InquiryProcess", TypeName = "ProblemApplyInfo")]
        public string InquiryProcess { get { return m_inquiryprocess; } set { m_inquiryprocess = value; } }

        /// <summary>
        /// 申请站点编码
        /// </summary>
        [ConvertEntity("ApplyerStationId", TypeName = "ProblemApplyInfo")]
        public string ApplyerStationId { get { return m_applyerstationid; } set { m_applyerstationid = value; } }

        /// <summary>
        /// 申请站点名称
        /// </summary>
        [ConvertEntity("ApplyerStationName", TypeName = "ProblemApplyInfo")]
        public string ApplyerStationName { get { return m_applyerstationname; } set { m_applyerstationname = value; } }

        /// <summary>
        /// 申请时间
        /// </summary>
        [ConvertEntity("ApplyDate", TypeName = "ProblemApplyInfo")]
        public System.Nullable<System.DateTime> ApplyDate { get { return m_applydate; } set { m_applydate = value; } }

        /// <summary>
        /// 状态
        /// </summary>
        [ConvertEntity("State", TypeName = "ProblemApplyInfo")]
        public System.Nullable<decimal> State { get { return m_state; } set { m_state = value; } }

        /// <summary>
        /// 删除标志
        /// </summary>
        [ConvertEntity("DeleteTag", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> DeleteTag { get { return m_deletetag; } set { m_deletetag = value; } }

        /// <summary>
        /// 发件时间
        /// </summary>
        [ConvertEntity("SendDate", TypeName = "ProblemApplyInfo")]
        public System.Nullable<System.DateTime> SendDate { get { return m_senddate; } set { m_senddate = value; } }

        /// <summary>
        /// 申请备注
        /// </summary>
        [ConvertEntity("ApplyNotes", TypeName = "ProblemApplyInfo")]
        public string ApplyNotes { get { return m_applynotes; } set { m_applynotes = value; } }

        /// <summary>
        /// 是否大客户运单
        /// </summary>
        [ConvertEntity("IsVip", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> IsVip { get { return m_isvip; } set { m_isvip = value; } }

        /// <summary>
        /// 申请人编码
        /// </summary>
        [ConvertEntity("ApplerCode", TypeName = "ProblemApplyInfo")]
        public string ApplerCode { get { return m_applercode; } set { m_applercode = value; } }

        /// <summary>
        /// 银行户名
        /// </summary>
        public string BankAccountName { get { return m_bankaccountname; } set { m_bankaccountname = value; } }

        /// <summary>
        /// 拓展字段1
        /// </summary>
        public string Extend1 { get { return m_extend1; } set { m_extend1 = value; } }

        /// <summary>
        /// 拓展字段2
        /// </summary>
        public string Extend2 { get { return m_extend2; } set { m_extend2 = value; } }

        /// <summary>
        /// 拓展字段3
        /// </summary>
        public string Extend3 { get { return m_extend3; } set { m_extend3 = value; } }

        /// <summary>
        /// 版本号
        /// </summary>
        public System.Nullable<decimal> VersionNo { get { return m_versionno; } set { m_versionno = value; } }

        /// <summary>
        /// 是否完整
        /// </summary>
        public System.Nullable<bool> IsComplete { get { return m_iscomplete; } set { m_iscomplete = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        [ConvertEntity("Remark", TypeName = "ProblemApplyInfo")]
        public string Remark { get { return m_remark; } set { m_remark = value; } }

        /// <summary>
        /// 是否配件事故
        /// </summary>
        [ConvertEntity("AccidentParts", TypeName = "ProblemApplyInfo")]
        public System.Nullable<bool> AccidentParts { get { return m_accidentparts; } set { m_accidentparts = value; } }

        /// <summary>
        /// 客户确认时间
        /// </summary>
        public System.Nullable<System.DateTime> ConfirmDate { get { return m_confirmdate; } set { m_confirmdate = value; } }

        /// <summary>
        /// 历史ID
        /// </summary>
        [ConvertEntity("HistoryId", TypeName = "ProblemApplyInfo")]
        public string HistoryId { get { return m_historyid; } set { m_historyid = value; } }

        /// <summary>
        /// 上传状态
        /// </summary>
        public System.Nullable<decimal> UploadStatus { get { return m_UploadStatus; } set { m_UploadStatus = value; } }

        /// <summary>
        /// 失败次数
        /// </summary>
        public System.Nullable<decimal> FailCount { get { return m_FailCount; } set { m_FailCount = value; } }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailMessage { get { return m_FailMessage; } set { m_FailMessage = value; } }

        /// <summary>
        /// 永久拒收
        /// </summary>
        public System.Nullable<bool> RejectForever { get { return m_rejectforever; } set { m_rejectforever = value; } }

        /// <summary>
        /// 揽件网点所属区部id
        /// </summary>
        [ConvertEntity("DistrictId", TypeName = "ProblemApplyInfo")]
        public string DistrictId { get { return m_districtid; } set { m_districtid = value; } }

        /// <summary>
        /// 所属区名称
        /// </summary>
        [ConvertEntity("DistrictName", TypeName = "ProblemApplyInfo")]
        public string DistrictName { get { return m_districtname; } set { m_districtname = value; } }

        /// <summary>
        /// 揽件时间
        /// </summary>
        [ConvertEntity("TakeDate", TypeName = "ProblemApplyInfo")]
        public DateTime? TakeDate { get { return m_Takedate; } set { m_Takedate = value; } }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        [ConvertEntity("OperationStationCode", TypeName = "ProblemApplyInfo")]
        public string OperationStationCode { get { return m_operationStationCode; } set { m_operationStationCode = value; } }

        /// <summary>
        /// 操作网点名称
        /// </summary>
        [ConvertEntity("OperationStationName", TypeName = "ProblemApplyInfo")]
        public string OperationStationName { get { return m_operationStationName; } set { m_operationStationName = value; } }

        /// <summary>
        /// 操作人名称
        /// </summary>
        [ConvertEntity("OperationUserName", TypeName = "ProblemApplyInfo")]
        public string OperationUserName { get { return m_operationUserName; } set { m_operationUserName = value; } }

        /// <summary>
        /// 受理审核内容
        /// </summary>
        [ConvertEntity("AuditContent", TypeName = "ProblemApplyInfo")]
        public string AuditContent { get { return m_auditContent; } set { m_auditContent = value; } }

        /// <summary>
        /// 转审请求时间
        /// </summary>
        [ConvertEntity("BranchAuditTime", TypeName = "ProblemApplyInfo")]
        public System.Nullable<DateTime> BranchAuditTime { get { return m_BranchAuditTime; } set { m_BranchAuditTime = value; } }

        /// <summary>
        /// 结账时间
        /// </summary>
        [ConvertEntity("EndTime", TypeName = "ProblemApplyInfo")]
        public System.Nullable<DateTime> EndTime { get { return endTime; } set { endTime = value; } }

        /// <summary>
        /// 结账站点code
        /// </summary>
        [ConvertEntity("EndStationCode", TypeName = "ProblemApplyInfo")]
        public string EndStationCode { get { return endStationCode; } set { endStationCode = value; } }

        /// <summary>
        /// 结账站点名称
        /// </summary>
        [ConvertEntity("EndStationName", TypeName = "ProblemApplyInfo")]
        public string EndStationName { get { return endStationName; } set { endStationName = value; } }

        /// <summary>
        /// 时间差
        /// </summary>
        [ConvertEntity("TimeDifference", TypeName = "ProblemApplyInfo")]
        public string TimeDifference { get { return timedifference; } set { timedifference = value; } }

        /// <summary>
        /// 客户承办方式
        /// </summary>
        [ConvertEntity("SmallApplyType", TypeName = "ProblemApplyInfo")]
        public System.Nullable<decimal> SmallApplyType { get { return small_applytype; } set { small_applytype = value; } }

        /// <summary>
        /// 保价索赔金额
        /// </summary>
        [ConvertEntity("ClaimAmount", TypeName = "ProblemApplyInfo")]
        public System.Nullable<double> ClaimAmount { get { return m_ClaimAmount; } set { m_ClaimAmount = value; } }

        /// <summary>
        /// 回款时间
        /// </summary>
        public System.Nullable<DateTime> Single_Time { get { return m_Single_Time; } set { m_Single_Time = value; } }

        /// <summary>
        /// 拒收
        /// </summary>
        public string IsReject
        {
            // Computed on each read from RejectForever. There is no setter and no backing field,
            // so changing RejectForever changes this text at once.
            get
            {
                // Comparing a bool? with true gives false when it is null. A null RejectForever
                // therefore skips this branch and the next and lands in the final else.
                if (RejectForever == true)
                {
                    // True maps to 是 (yes).
                    return "是";
                }
                else if (RejectForever == false)
                {
                    // False maps to 否 (no).
                    return "否";
                }
                else
                {
                    // Null yields an empty string rather than null; for example, a record with
                    // RejectForever unset reads as "".
                    return "";
                }
            }
        }

        /// <summary>
        /// 是否港澳台
        /// </summary>
        public int IsOverseas { get; set; }

        /// <summary>
        /// 计价币别
        /// </summary>
        public int CurrencyType { get; set; }

        ///海外件清关
        public int CustomsExamine { get; set; }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="uploadStatus"></param>
        /// <param name="failMessage"></param>
        /// <param name="failCount"></param>
        public void SetValue(string id, bool isComplete, int uploadStatus, string failMessage, decimal? failCount = null)
        {
            // Assigns through the properties, so each value passes the same setters as any other
            // caller. Id and IsComplete are replaced too, not just the upload fields.
            Id = id;
            IsComplete = isComplete;
            // The int widens implicitly to decimal?; for example, uploadStatus 2 is stored as 2m.
            UploadStatus = uploadStatus;
            // A null failMessage is stored as null; nothing is trimmed or defaulted.
            FailMessage = failMessage;
            // failCount defaults to null, so leaving it out clears any earlier count instead of
            // keeping it. For example, SetValue("A1", true, 1, "ok") leaves FailCount null even if
            // it was 3 before.
            FailCount = failCount;
        }

        #endregion

        #region 单例

        /// <summary>
        /// Json.NET skips this property, so serializing an instance does not also emit the shared
        /// object, and deserializing does not try to set it.
        /// </summary>
        [JsonIgnore]
        public static InsuredApplyInfo CreateInstance
        {
            // The first read builds a new empty InsuredApplyInfo and stores it in the static slot;
            // later reads return that same object.
            get
            {
                // Only a null slot triggers creation. Since this class never clears m_Instance,
                // the first object created is the one every later read returns.
                if (m_Instance == null)
                {
                    // The new object has every field at its default: strings and nullables are
                    // null, and the plain bool and int properties are false and 0.
                    m_Instance = new InsuredApplyInfo();
                }
                return m_Instance;
            }
        }

        /// <summary>
        /// Ignored by Json.NET for the same reason as CreateInstance.
        /// </summary>
        [JsonIgnore]
        public static InsuredApplyInfo Instance
        {
            // Unlike CreateInstance, this getter never creates anything; it reads the slot as it
            // is.
            get
            {
                // Returns null until CreateInstance has been read at least once, so code using
                // Instance depends on that call coming first.
                return m_Instance;
            }
        }

        /// <summary>
        /// Ignored by Json.NET because the getter returns the object itself. Serializing it would
        /// refer back to the same instance, which Json.NET by default reports as a self-referencing
        /// loop.
        /// </summary>
        [JsonIgnore]
        public InsuredApplyInfo GetCollectionInfo
        {
            get
            {
                // Returns this very object, not a copy, so changes made through the result change
                // the original.
                return this;
            }
        }

        #endregion

        /// <summary>
        /// 拓展字段10
        /// </summary>
        public string EXTEND10 { get; set; }

        /// <summary>
        /// 是否补发
        /// </summary>
        [ConvertEntity("IsReissue", TypeName = "ProblemApplyInfo")]
        public int IsReissue { get; set; }

        /// <summary>
        /// 补发快递公司
        /// </summary>
        [ConvertEntity("ReissueExpressCompany", TypeName = "ProblemApplyInfo")]
        public string ReissueExpressCompany { get; set; }

        /// <summary>
        /// 补发运单号
        /// </summary>
        [ConvertEntity("ReissueWaybillNo", TypeName = "ProblemApplyInfo")]
        public string ReissueWaybillNo { get; set; }

        /// <summary>
        /// 货物尺寸
        /// </summary>
        [ConvertEntity("CargoMeasurement", TypeName = "ProblemApplyInfo")]
        public string CargoMeasurement { get; set; }

        /// <summary>
        /// 实际重量
        /// </summary>
        [ConvertEntity("ActualWeight", TypeName = "ProblemApplyInfo")]
        public System.Nullable<decimal> ActualWeight { get; set; }

        /// <summary>
        /// 账户类型
        /// </summary>
        [ConvertEntity("AccountType", TypeName = "ProblemApplyInfo")]
        public string AccountType { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        [ConvertEntity("AccountName", TypeName = "ProblemApplyInfo")]
        public string AccountName { get; set; }

        /// <summary>
        /// 次责任站点编码
        /// </summary>
        [ConvertEntity("SubLiabilityStationCode", TypeName = "ProblemApplyInfo")]
        public string SubLiabilityStationCode { get; set; }

        /// <summary>
        /// 次责任站点名称
        /// </summary>
        [ConvertEntity("SubLiabilityStationName", TypeName = "ProblemApplyInfo")]
        public string SubLiabilityStationName { get; set; }

        /// <summary>
        /// A plain bool that is false unless set, so it cannot tell an unknown value from false.
        /// Its name is used as it stands in the ConvertEntity tag.
        /// </summary>
        [ConvertEntity("IsQianZhiBranch", TypeName = "ProblemApplyInfo")]
        public bool IsQianZhiBranch { get; set; }

        /// <summary>
        /// 上报站点编码
        /// </summary>
        [ConvertEntity("ReportStationCode", TypeName = "ProblemApplyInfo")]
        public string ReportStationCode { get; set; }

        /// <summary>
        /// 上报站点名称
        /// </summary>
        [ConvertEntity("ReportStationName", TypeName = "ProblemApplyInfo")]
        public string ReportStationName { get; set; }

        /// <summary>
        /// A nullable int, unlike the plain int IsReissue above it, so null here means the value
        /// was never supplied rather than 0.
        /// </summary>
        [ConvertEntity("IsAccurateArrival", TypeName = "ProblemApplyInfo")]
        public System.Nullable<int> IsAccurateArrival { get; set; }

    }
}
