/*
 * Holds the data for a problem application in the arbitration service contract as plain carriers
 * with no behavior beyond two read-only display properties. ProblemApplyInfo is the central
 * record: most of its properties carry a ConvertEntity attribute whose name repeats the property
 * name and whose TypeName is "InsuredApplyInfo", while the rest carry no tag. ProblemPayInfo keeps
 * one payment report with its own Id and an ApplyId, and StationInfo and StationTypeCountInfo are
 * small lookup and count rows. The two request classes bundle a record with a second copy,
 * pictures and history entries, so one call can carry a whole update or handling step. No type
 * holds shared state or needs calls in a set order; apart from YesOrNoBranch and DisplayBagNo,
 * every value is read back exactly as a caller stored it.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] lets the runtime formatters write out every instance field, including the
    /// private m_ backing fields and the public fields at the end of the class, and the element
    /// types of its List members must be serializable as well for a whole graph to serialize.
    /// Reference and nullable members start as null, and non-nullable value members start at 0 or
    /// false.
    /// </summary>
    [Serializable]
    public class ProblemApplyInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        string m_id;
        /// <summary>
        /// Id is a string, so a record whose Id was never set returns null here, not an empty
        /// string.
        /// </summary>
        [ConvertEntity("Id", TypeName = "InsuredApplyInfo")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 标记类型编码（大客户类型编码）
        /// </summary>
        public string markTypeCode { get; set; }

        /// <summary>
        /// 运单编号
        /// </summary>
        string m_waybillno;
        [ConvertEntity("WaybillNo", TypeName = "InsuredApplyInfo")]
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// 寄件网点编码
        /// </summary>
        string m_sendstationid;
        /// <summary>
        /// SendStationId and SendStationName are independent values; setting one never updates the
        /// other, so a caller moving a record to another send station must set both. The same holds
        /// for each code and name pair below, such as DestinationId and DestinationName or
        /// ApplyerStationId and ApplyerStationName.
        /// </summary>
        [ConvertEntity("SendStationId", TypeName = "InsuredApplyInfo")]
        public string SendStationId
        {
            get { return m_sendstationid; }
            set { m_sendstationid = value; }
        }

        /// <summary>
        /// 寄件网点名称
        /// </summary>
        string m_sendstationname;
        [ConvertEntity("SendStationName", TypeName = "InsuredApplyInfo")]
        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }

        /// <summary>
        /// 寄件者姓名
        /// </summary>
        string m_sendername;
        [ConvertEntity("SenderName", TypeName = "InsuredApplyInfo")]
        public string SenderName
        {
            get { return m_sendername; }
            set { m_sendername = value; }
        }

        /// <summary>
        /// 寄件者电话
        /// </summary>
        string m_senderphone;
        [ConvertEntity("SenderPhone", TypeName = "InsuredApplyInfo")]
        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }

        /// <summary>
        /// 寄件者公司
        /// </summary>
        string m_sendercompany;
        [ConvertEntity("SenderCompany", TypeName = "InsuredApplyInfo")]
        public string SenderCompany
        {
            get { return m_sendercompany; }
            set { m_sendercompany = value; }
        }

        /// <summary>
        /// 寄件者地址
        /// </summary>
        string m_senderaddress;
        [ConvertEntity("SenderAddress", TypeName = "InsuredApplyInfo")]
        public string SenderAddress
        {
            get { return m_senderaddress; }
            set { m_senderaddress = value; }
        }

        /// <summary>
        /// 目的地网点编码
        /// </summary>
        string m_destinationid;
        [ConvertEntity("DestinationId", TypeName = "InsuredApplyInfo")]
        public string DestinationId
        {
            get { return m_destinationid; }
            set { m_destinationid = value; }
        }

        /// <summary>
        /// 目的地网点名称
        /// </summary>
        string m_destinationname;
        [ConvertEntity("DestinationName", TypeName = "InsuredApplyInfo")]
        public string DestinationName
        {
            get { return m_destinationname; }
            set { m_destinationname = value; }
        }

        /// <summary>
        /// 收件者名称
        /// </summary>
        string m_receivername;
        [ConvertEntity("ReceiverName", TypeName = "InsuredApplyInfo")]
        public string ReceiverName
        {
            get { return m_receivername; }
            set { m_receivername = value; }
        }

        /// <summary>
        /// 收件者电话
        /// </summary>
        string m_receiverphone;
        [ConvertEntity("ReceiverPhone", TypeName = "InsuredApplyInfo")]
        public string ReceiverPhone
        {
            get { return m_receiverphone; }
            set { m_receiverphone = value; }
        }

        /// <summary>
        /// 收件者公司
        /// </summary>
        string m_receivercompany;
        [ConvertEntity("ReceiverCompany", TypeName = "InsuredApplyInfo")]
        public string ReceiverCompany
        {
            get { return m_receivercompany; }
            set { m_receivercompany = value; }
        }

        /// <summary>
        /// 收件者地址
        /// </summary>
        string m_receiveraddress;
        /// <summary>
        /// ReceiverAddress keeps the address as given. The untagged sReceiverAddress just below is
        /// a separate auto-property that this setter does not fill, so a caller that needs the
        /// cleaned form must set it itself.
        /// </summary>
        [ConvertEntity("ReceiverAddress", TypeName = "InsuredApplyInfo")]
        public string ReceiverAddress
        {
            get { return m_receiveraddress; }
            set { m_receiveraddress = value; }
        }

        /// <summary>
        /// 清除了特殊符号和省份的地址
        /// </summary>
        public string sReceiverAddress { get; set; }

        /// <summary>
        /// 物品类型
        /// </summary>
        string m_goodstype;
        [ConvertEntity("GoodsType", TypeName = "InsuredApplyInfo")]
        public string GoodsType
        {
            get { return m_goodstype; }
            set { m_goodstype = value; }
        }

        /// <summary>
        /// 重量
        /// </summary>
        double? m_weight;
        /// <summary>
        /// Weight is double? while Amount further down is decimal?, so arithmetic mixing them needs
        /// an explicit cast, and null means no weight was supplied, not a weight of zero.
        /// </summary>
        [ConvertEntity("Weight", TypeName = "InsuredApplyInfo")]
        public double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }

        /// <summary>
        /// 物品名
        /// </summary>
        string m_goodsname;
        [ConvertEntity("GoodsName", TypeName = "InsuredApplyInfo")]
        public string GoodsName
        {
            get { return m_goodsname; }
            set { m_goodsname = value; }
        }

        /// <summary>
        /// 保险金额
        /// </summary>
        double? m_insuranceamount;
        /// <summary>
        /// InsuranceAmount and IsInsurance are independent nullable values; no setter keeps them
        /// consistent, so a record may hold an amount while IsInsurance is false or null.
        /// </summary>
        [ConvertEntity("InsuranceAmount", TypeName = "InsuredApplyInfo")]
        public double? InsuranceAmount
        {
            get { return m_insuranceamount; }
            set { m_insuranceamount = value; }
        }

        /// <summary>
        /// 是否投保
        /// </summary>
        bool? m_isinsurance;
        [ConvertEntity("IsInsurance", TypeName = "InsuredApplyInfo")]
        public bool? IsInsurance
        {
            get { return m_isinsurance; }
            set { m_isinsurance = value; }
        }

        /// <summary>
        /// 快件价值
        /// </summary>
        decimal? m_amount;
        /// <summary>
        /// Amount is the only money value typed decimal?; Worth, InsuranceAmount, ClaimAmount and
        /// Amercement are double?, so comparing them needs a conversion such as
        /// (double)Amount.Value. A lifted ordering comparison with null on either side, e.g. Amount
        /// &gt; 0m when Amount is null, yields false.
        /// </summary>
        [ConvertEntity("Amount", TypeName = "InsuredApplyInfo")]
        public decimal? Amount
        {
            get { return m_amount; }
            set { m_amount = value; }
        }

        /// <summary>
        /// 物品原价
        /// </summary>
        double? m_worth;
        [ConvertEntity("Worth", TypeName = "InsuredApplyInfo")]
        public double? Worth
        {
            get { return m_worth; }
            set { m_worth = value; }
        }

        /// <summary>
        /// 是否是淘宝
        /// </summary>
        bool? m_istaobao;
        /// <summary>
        /// IsTaobao pairs with TaobaoBillNumber, and IsValuables pairs with ValuablesBillNumber; no
        /// setter ties the flag to its number, so a bill number may be present while the flag is
        /// null or false.
        /// </summary>
        [ConvertEntity("IsTaobao", TypeName = "InsuredApplyInfo")]
        public bool? IsTaobao
        {
            get { return m_istaobao; }
            set { m_istaobao = value; }
        }

        /// <summary>
        /// 淘宝单号
        /// </summary>
        string m_taobaobillnumber;
        [ConvertEntity("TaobaoBillNumber", TypeName = "InsuredApplyInfo")]
        public string TaobaoBillNumber
        {
            get { return m_taobaobillnumber; }
            set { m_taobaobillnumber = value; }
        }

        /// <summary>
        /// 是否贵重物品
        /// </summary>
        bool? m_isvaluables;
        [ConvertEntity("IsValuables", TypeName = "InsuredApplyInfo")]
        public bool? IsValuables
        {
            get { return m_isvaluables; }
            set { m_isvaluables = value; }
        }

        /// <summary>
        /// 贵重物品单号
        /// </summary>
        string m_valuablesbillnumber;
        [ConvertEntity("ValuablesBillNumber", TypeName = "InsuredApplyInfo")]
        public string ValuablesBillNumber
        {
            get { return m_valuablesbillnumber; }
            set { m_valuablesbillnumber = value; }
        }

        /// <summary>
        /// （赔偿|理赔）类型 1理赔，2赔偿
        /// </summary>
        decimal? m_applytype;
        /// <summary>
        /// ApplyType is decimal?, so code that branches on it compares against decimal values such
        /// as 1m or 2m, or casts first. ApplyTypeName further down is a separate string that is not
        /// computed from this value.
        /// </summary>
        [ConvertEntity("ApplyType", TypeName = "InsuredApplyInfo")]
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        /// <summary>
        /// 申报者电话
        /// </summary>
        string m_applyerphone;
        [ConvertEntity("ApplyerPhone", TypeName = "InsuredApplyInfo")]
        public string ApplyerPhone
        {
            get { return m_applyerphone; }
            set { m_applyerphone = value; }
        }

        /// <summary>
        /// 申报者姓名
        /// </summary>
        string m_applyername;
        [ConvertEntity("ApplyerName", TypeName = "InsuredApplyInfo")]
        public string ApplyerName
        {
            get { return m_applyername; }
            set { m_applyername = value; }
        }

        /// <summary>
        /// 包含快件对原件描述一致性、破损情况、可否软包降损等等
        /// </summary>
        string m_applydescription;
        [ConvertEntity("ApplyDescription", TypeName = "InsuredApplyInfo")]
        public string ApplyDescription
        {
            get { return m_applydescription; }
            set { m_applydescription = value; }
        }

        /// <summary>
        /// 网点填写的核实情况
        /// </summary>
        string m_inquiryprocess;
        [ConvertEntity("InquiryProcess", TypeName = "InsuredApplyInfo")]
        public string InquiryProcess
        {
            get { return m_inquiryprocess; }
            set { m_inquiryprocess = value; }
        }

        /// <summary>
        /// 申请人所在网点编码
        /// </summary>
        string m_applyerstationid;
        [ConvertEntity("ApplyerStationId", TypeName = "InsuredApplyInfo")]
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }

        /// <summary>
        /// 申请人网点名称
        /// </summary>
        string m_applyerstationname;
        [ConvertEntity("ApplyerStationName", TypeName = "InsuredApplyInfo")]
        public string ApplyerStationName
        {
            get { return m_applyerstationname; }
            set { m_applyerstationname = value; }
        }

        /// <summary>
        /// 申请日期
        /// </summary>
        DateTime? m_applydate;
        /// <summary>
        /// ApplyDate is the tagged date of a single record. ApplyBeginDate and ApplyEndDate further
        /// down are separate untagged values and are not filled from it.
        /// </summary>
        [ConvertEntity("ApplyDate", TypeName = "InsuredApplyInfo")]
        public DateTime? ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// 处理日期
        /// </summary>
        public DateTime? ProcessUserDate { get; set; }

        /// <summary>
        /// 仲裁结果
        /// </summary>
        string m_arbitrageresult;
        /// <summary>
        /// ArbitrageResult has no ConvertEntity tag, unlike the nearby ArbitrageDate; Amercement,
        /// ArbitrageStationId, ArbitrageStationName, RejectReason, AbolishReason, ProcessRemark,
        /// RejectForever, VerifyDate, AbolishName, AbolishDate, ProcessUserName and TransportType
        /// are untagged as well.
        /// </summary>
        public string ArbitrageResult
        {
            get { return m_arbitrageresult; }
            set { m_arbitrageresult = value; }
        }

        /// <summary>
        /// 扣除快递员的扣罚金额
        /// </summary>
        double? m_amercement;
        /// <summary>
        /// Amercement is double?, so null means no deduction was recorded, which is not the same as
        /// a deduction of 0.
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }

        /// <summary>
        /// 仲裁日期
        /// </summary>
        DateTime? m_arbitragedate;
        [ConvertEntity("ArbitrageDate", TypeName = "InsuredApplyInfo")]
        public DateTime? ArbitrageDate
        {
            get { return m_arbitragedate; }
            set { m_arbitragedate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        string m_remark;
        [ConvertEntity("Remark", TypeName = "InsuredApplyInfo")]
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 意见单状态（1.未确认 2.已处理 3.已确认 4.已发送 5.已核实 6.已审核 7.已批复 8已支付 9已取消 10已过期 11 已驳回'申请人驳回时用'）
        /// </summary>
        decimal? m_state;
        /// <summary>
        /// State stores the numeric codes listed above as decimal?, so tests read State == 3m, or
        /// cast first. StateName further down is set independently, so changing State leaves
        /// StateName as it was unless the caller updates it too.
        /// </summary>
        [ConvertEntity("State", TypeName = "InsuredApplyInfo")]
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        /// <summary>
        /// 仲裁人网点编号
        /// </summary>
        string m_arbitragestationid;
        public string ArbitrageStationId
        {
            get { return m_arbitragestationid; }
            set { m_arbitragestationid = value; }
        }

        /// <summary>
        /// 仲裁人网点名称
        /// </summary>
        string m_arbitragestationname;
        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set { m_arbitragestationname = value; }
        }

        /// <summary>
        /// 仲裁人姓名
        /// </summary>
        string m_arbitrageusername;
        [ConvertEntity("ArbitrageUserName", TypeName = "InsuredApplyInfo")]
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set { m_arbitrageusername = value; }
        }

        /// <summary>
        /// 删除标识
        /// </summary>
        bool? m_deletetag;
        /// <summary>
        /// DeleteTag has three values: a filter written as DeleteTag == false is false for a null
        /// row, because a lifted equality between null and false yields false; a test meant to keep
        /// null rows needs DeleteTag != true.
        /// </summary>
        [ConvertEntity("DeleteTag", TypeName = "InsuredApplyInfo")]
        public bool? DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        /// <summary>
        /// 驳回原因
        /// </summary>
        string m_rejectreason;
        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }

        /// <summary>
        /// 作废原因
        /// </summary>
        string m_abolishreason;
        public string AbolishReason
        {
            get { return m_abolishreason; }
            set { m_abolishreason = value; }
        }

        /// <summary>
        /// 备注外单备注
        /// </summary>
        string m_processremark;
        public string ProcessRemark
        {
            get { return m_processremark; }
            set { m_processremark = value; }
        }

        /// <summary>
        /// 永久驳回
        /// </summary>
        bool? m_rejectforever;
        /// <summary>
        /// RejectForever is bool?, so a record that was never rejected reads null rather than
        /// false; checks like RejectForever == true treat null as not permanent.
        /// </summary>
        public bool? RejectForever
        {
            get { return m_rejectforever; }
            set { m_rejectforever = value; }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        DateTime? m_verifydate;
        public DateTime? VerifyDate
        {
            get { return m_verifydate; }
            set { m_verifydate = value; }
        }

        /// <summary>
        /// 批复日期
        /// </summary>
        DateTime? m_confirmdate;
        /// <summary>
        /// ConfirmDate and SendDate are tagged dates that are stored independently of State;
        /// nothing here sets a date when State changes.
        /// </summary>
        [ConvertEntity("ConfirmDate", TypeName = "InsuredApplyInfo")]
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }

        /// <summary>
        /// 送达日期
        /// </summary>
        DateTime? m_senddate;
        [ConvertEntity("SendDate", TypeName = "InsuredApplyInfo")]
        public DateTime? SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        string m_applynotes;
        [ConvertEntity("ApplyNotes", TypeName = "InsuredApplyInfo")]
        public string ApplyNotes
        {
            get { return m_applynotes; }
            set { m_applynotes = value; }
        }

        /// <summary>
        /// 作废人姓名
        /// </summary>
        string m_abolishname;
        public string AbolishName
        {
            get { return m_abolishname; }
            set { m_abolishname = value; }
        }

        /// <summary>
        /// 作废日期
        /// </summary>
        DateTime? m_abolishdate;
        public DateTime? AbolishDate
        {
            get { return m_abolishdate; }
            set { m_abolishdate = value; }
        }

        /// <summary>
        /// 区域编码
        /// </summary>
        string m_districtid;
        /// <summary>
        /// DistrictId and DistrictName are independent strings; setting the id does not look up or
        /// change the name.
        /// </summary>
        [ConvertEntity("DistrictId", TypeName = "InsuredApplyInfo")]
        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }

        /// <summary>
        /// 区域名
        /// </summary>
        string m_districtname;
        [ConvertEntity("DistrictName", TypeName = "InsuredApplyInfo")]
        public string DistrictName
        {
            get { return m_districtname; }
            set { m_districtname = value; }
        }

        /// <summary>
        /// 批复人姓名
        /// </summary>
        string m_processusername;
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        /// <summary>
        /// 是否VIP客户
        /// </summary>
        bool? m_isvip;

        /// <summary>
        /// IsVip is bool?, so an unset record reads null, and IsVip == true is false for it.
        /// </summary>
        [ConvertEntity("IsVip", TypeName = "InsuredApplyInfo")]
        public bool? IsVip
        {
            get { return m_isvip; }
            set { m_isvip = value; }
        }

        /// <summary>
        /// 运输方式
        /// </summary>
        string m_transporttype;

        public string TransportType
        {
            get { return m_transporttype; }
            set { m_transporttype = value; }
        }

        /// <summary>
        /// 历史件标识
        /// </summary>
        string m_historyid;
        /// <summary>
        /// HistoryId and ApplerCode are free strings; no format or length is checked on set.
        /// </summary>
        [ConvertEntity("HistoryId", TypeName = "InsuredApplyInfo")]
        public string HistoryId
        {
            get { return m_historyid; }
            set { m_historyid = value; }
        }

        /// <summary>
        /// 申请人编码
        /// </summary>
        string m_applercode;
        [ConvertEntity("ApplerCode", TypeName = "InsuredApplyInfo")]
        public string ApplerCode
        {
            get { return m_applercode; }
            set { m_applercode = value; }
        }

        /// <summary>
        /// 仲裁人编码
        /// </summary>
        string m_arbitrageusercode;
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }

        /// <summary>
        /// 处理人编码
        /// </summary>
        string m_processusercode;
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        /// <summary>
        /// 申请类型描述
        /// </summary>
        string m_applytypename;
        /// <summary>
        /// ApplyTypeName is a tagged text value stored separately from the numeric ApplyType; the
        /// two can disagree if a caller sets only one.
        /// </summary>
        [ConvertEntity("ApplyTypeName", TypeName = "InsuredApplyInfo")]
        public string ApplyTypeName
        {
            get { return m_applytypename; }
            set { m_applytypename = value; }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        string m_statename;
        [ConvertEntity("StateName", TypeName = "InsuredApplyInfo")]
        public string StateName
        {
            get { return m_statename; }
            set { m_statename = value; }
        }

        /// <summary>
        /// Backing field for DealDepartmentId; its summary sits on the property below rather than
        /// on this field, and the property carries no ConvertEntity tag.
        /// </summary>
        string m_dealdepartmentid;
        /// <summary>
        /// 处理部门Id
        /// </summary>
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        /// <summary>
        /// By its summary, InputControl can hold either of two kinds of value in the same string;
        /// no field here records which kind was stored, so readers must tell them apart from the
        /// text itself.
        /// </summary>
        string m_inputcontrol;
        /// <summary>
        /// 分拨代码还是运单号
        /// </summary>
        public string InputControl
        {
            get { return m_inputcontrol; }
            set { m_inputcontrol = value; }
        }

        /// <summary>
        /// 是否意外零件
        /// </summary>
        bool? m_accidentparts;
        /// <summary>
        /// AccidentParts is a tagged bool?, while IsAccidentparts further down is a separate
        /// untagged string; setting one does not change the other.
        /// </summary>
        [ConvertEntity("AccidentParts", TypeName = "InsuredApplyInfo")]
        public bool? AccidentParts
        {
            get { return m_accidentparts; }
            set { m_accidentparts = value; }
        }

        /// <summary>
        /// 理赔依据；1、2002 20027 2、2004 20048 3、2005 20047
        /// </summary>
        string m_accordingtype;
        /// <summary>
        /// AccordingType is a string, so its codes are compared as text, and a value with extra
        /// spaces matches no code.
        /// </summary>
        [ConvertEntity("AccordingType", TypeName = "InsuredApplyInfo")]
        public string AccordingType
        {
            get { return m_accordingtype; }
            set { m_accordingtype = value; }
        }

        /// <summary>
        /// 登录用户编码(查询“仲裁人/登记人”的入口不同，以此字段判断)
        /// </summary>
        string m_isArbitrageUserCode;
        public string IsArbitrageUserCode
        {
            get { return m_isArbitrageUserCode; }
            set { m_isArbitrageUserCode = value; }
        }

        /// <summary>
        /// 保险开始日期
        /// </summary>
        public DateTime? InsuredStartDate { get; set; }

        /// <summary>
        /// 揽件时间
        /// </summary>
        DateTime? m_Takedate;
        /// <summary>
        /// TakeDate is stored as given; TimeDifference further down is a string that is not
        /// computed from TakeDate and ApplyDate here, so a caller must fill it.
        /// </summary>
        [ConvertEntity("TakeDate", TypeName = "InsuredApplyInfo")]
        public DateTime? TakeDate
        {
            get { return m_Takedate; }
            set { m_Takedate = value; }
        }

        /// <summary>
        /// 操作人网点编码
        /// </summary>
        string m_operationStationCode;
        /// <summary>
        /// OperationStationCode, OperationStationName and OperationUserName are set independently;
        /// none is derived from another.
        /// </summary>
        [ConvertEntity("OperationStationCode", TypeName = "InsuredApplyInfo")]
        public string OperationStationCode
        {
            get { return m_operationStationCode; }
            set { m_operationStationCode = value; }
        }

        /// <summary>
        /// 操作人网点名称
        /// </summary>
        string m_operationStationName;
        [ConvertEntity("OperationStationName", TypeName = "InsuredApplyInfo")]
        public string OperationStationName
        {
            get { return m_operationStationName; }
            set { m_operationStationName = value; }
        }

        /// <summary>
        /// 操作人名字
        /// </summary>
        string m_operationUserName;
        [ConvertEntity("OperationUserName", TypeName = "InsuredApplyInfo")]
        public string OperationUserName
        {
            get { return m_operationUserName; }
            set { m_operationUserName = value; }
        }

        /// <summary>
        /// 审核内容
        /// </summary>
        string m_auditContent;
        [ConvertEntity("AuditContent", TypeName = "InsuredApplyInfo")]
        public string AuditContent
        {
            get { return m_auditContent; }
            set { m_auditContent = value; }
        }

        /// <summary>
        /// 申请时间起始
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }

        /// <summary>
        /// 申请时间结束
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }

        /// <summary>
        /// 分拨审核时间
        /// </summary>
        DateTime? m_BranchAuditTime;
        /// <summary>
        /// BranchAuditTime is DateTime?, so a record that has no such audit reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        [ConvertEntity("BranchAuditTime", TypeName = "InsuredApplyInfo")]
        public DateTime? BranchAuditTime
        {
            get { return m_BranchAuditTime; }
            set { m_BranchAuditTime = value; }
        }

        /// <summary>
        /// 责任网点编码
        /// </summary>
        string m_liabilitystationcode;
        /// <summary>
        /// LiabilityStationCode and LiabilityStationName are tagged, but LiabilityProvinceName and
        /// the SubLiability pair further down are untagged auto-properties set separately.
        /// </summary>
        [ConvertEntity("LiabilityStationCode", TypeName = "InsuredApplyInfo")]
        public string LiabilityStationCode
        {
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        string m_liabilitystationname;
        [ConvertEntity("LiabilityStationName", TypeName = "InsuredApplyInfo")]
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }

        /// <summary>
        /// 责任网点省份
        /// </summary>
        public string LiabilityProvinceName { get; set; }


        /// <summary>
        /// 索赔金额
        /// </summary>
        double? m_ClaimAmount;
        /// <summary>
        /// ClaimAmount is double?; comparing it with the decimal? Amount or with
        /// ProblemPayInfo.ProcessAmount needs an explicit conversion.
        /// </summary>
        [ConvertEntity("ClaimAmount", TypeName = "InsuredApplyInfo")]
        public double? ClaimAmount
        {
            get { return m_ClaimAmount; }
            set { m_ClaimAmount = value; }
        }

        /// <summary>
        /// 是否分拨中心
        /// </summary>
        bool m_isbranch;
        /// <summary>
        /// IsBranch is a non-nullable bool, so an instance never told otherwise reports false and
        /// YesOrNoBranch then gives "否".
        /// </summary>
        [ConvertEntity("IsBranch", TypeName = "InsuredApplyInfo")]
        public bool IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }


        /// <summary>
        /// YesOrNoBranch has only a getter and derives its text from IsBranch on every read:
        /// IsBranch true gives "是", false gives "否". With no setter, writing it through reflection
        /// fails, because its PropertyInfo reports CanWrite as false.
        /// </summary>
        [ConvertEntity("YesOrNoBranch", TypeName = "InsuredApplyInfo")]
        public string YesOrNoBranch
        {
            get
            {
                // Only two outcomes exist because IsBranch cannot be null; there is no third text
                // for an unknown value.
                if (this.IsBranch)
                {
                    return "是";
                }
                else
                    return "否";
            }
        }

        /// <summary>
        /// 支付宝账户(234 哎友兼容 可以存储邮箱或号码)
        /// </summary>
        string m_alipayAccount;
        /// <summary>
        /// AlipayAccount keeps whatever account text the caller gives; EncAlipayAccount and
        /// Flag2002 further down are separate properties that are not filled from it.
        /// </summary>
        [ConvertEntity("AlipayAccount", TypeName = "InsuredApplyInfo")]
        public string AlipayAccount
        {
            get { return m_alipayAccount; }
            set { m_alipayAccount = value; }
        }

        /// <summary>
        /// 添加一个查询条件调用方是否为维护人（ArbitrationJobUI.ClearUnprocessProblem）
        /// </summary>
        string senderMember;
        /// <summary>
        /// SenderMember is a free string; nothing here checks its content or links it to
        /// SenderName.
        /// </summary>
        [ConvertEntity("SenderMember", TypeName = "InsuredApplyInfo")]
        public string SenderMember
        {
            get { return senderMember; }
            set { senderMember = value; }
        }

        /// <summary>
        /// 揽件日期距离申请日期
        /// </summary>
        string timedifference;
        /// <summary>
        /// TimeDifference is stored as text, so sorting or comparing it orders by characters, not
        /// by duration: "10" sorts before "9".
        /// </summary>
        [ConvertEntity("TimeDifference", TypeName = "InsuredApplyInfo")]
        public string TimeDifference
        {
            get { return timedifference; }
            set { timedifference = value; }
        }

        /// <summary>
        /// 是否剔除撤件
        /// </summary>
        bool? filterRevoke;
        /// <summary>
        /// FilterRevoke is bool?, so null is distinct from false; code reading it decides which of
        /// the two means no filtering.
        /// </summary>
        [ConvertEntity("FilterRevoke", TypeName = "InsuredApplyInfo")]
        public bool? FilterRevoke
        {
            get { return filterRevoke; }
            set { filterRevoke = value; }
        }

        /// <summary>
        /// 派件时间
        /// </summary>
        DateTime? endTime;
        [ConvertEntity("EndTime", TypeName = "InsuredApplyInfo")]
        public DateTime? EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 终端网点编码
        /// </summary>
        string endStationCode;
        /// <summary>
        /// EndStationCode, EndStationName and EndOpcode are set independently; filling the code
        /// does not fill the name or opcode.
        /// </summary>
        [ConvertEntity("EndStationCode", TypeName = "InsuredApplyInfo")]
        public string EndStationCode { get { return endStationCode; } set { endStationCode = value; } }

        /// <summary>
        /// 终端网点名称
        /// </summary>
        string endStationName;
        [ConvertEntity("EndStationName", TypeName = "InsuredApplyInfo")]
        public string EndStationName { get { return endStationName; } set { endStationName = value; } }

        /// <summary>
        /// 终端网点操作码
        /// </summary>
        string endOpcode;
        [ConvertEntity("EndOpcode", TypeName = "InsuredApplyInfo")]
        public string EndOpcode { get { return endOpcode; } set { endOpcode = value; } }

        /// <summary>
        /// 下一到件网点
        /// </summary>
        string nextStationCode;
        [ConvertEntity("NextStationCode", TypeName = "InsuredApplyInfo")]
        public string NextStationCode { get { return nextStationCode; } set { nextStationCode = value; } }

        /// <summary>
        /// 最后物流状态，1-已揽件；2-已发出；3-在途中；4-已到件；10-已派件；11-已签收；12-疑难件；13-拒收（退货）；14-揽件撤件；15-派件撤件；16-已回单
        /// </summary>
        int jobStatus;
        /// <summary>
        /// JobStatus is a non-nullable int, so an unset instance reads 0, a value outside the codes
        /// its summary lists.
        /// </summary>
        public int JobStatus
        {
            get { return jobStatus; }
            set { jobStatus = value; }
        }

        /// <summary>
        /// 加急备注
        /// </summary>
        string jobStatusRemark;
        /// <summary>
        /// JobStatusRemark is an untagged free string; it is not derived from JobStatus.
        /// </summary>
        public string JobStatusRemark
        {
            get { return jobStatusRemark; }
            set { jobStatusRemark = value; }
        }

        /// <summary>
        /// 判断问题件的类型区分，如果不为空，为权重件问题件
        /// </summary>
        decimal? small_applytype;
        /// <summary>
        /// By its summary, any non-null value marks the special kind of problem, so setting 0m
        /// still counts as set; only null means the ordinary kind.
        /// </summary>
        [ConvertEntity("SmallApplyType", TypeName = "InsuredApplyInfo")]
        public decimal? SmallApplyType { get { return small_applytype; } set { small_applytype = value; } }


        /// <summary>
        /// 清关类型
        /// </summary>
        public string clearanceType { get; set; }
        /// <summary>
        /// 邮包批次
        /// </summary>
        string bagNo;

        /// <summary>
        /// BagNo keeps the raw value; DisplayBagNo just below derives the text shown from it.
        /// </summary>
        [ConvertEntity("BagNo", TypeName = "InsuredApplyInfo")]
        public string BagNo
        {
            get { return bagNo; }
            set { bagNo = value; }
        }

        /// <summary>
        /// DisplayBagNo is read-only and untagged; it returns BagNo unless BagNo is null, empty or
        /// exactly "1", in which case it returns "". For example, "A7" gives "A7", "1" gives "",
        /// and null gives "".
        /// </summary>
        public string DisplayBagNo
        {
            get
            {
                // The IsNullOrEmpty test runs first, so a null BagNo is handled before the string
                // comparison. The != "1" test is an exact ordinal comparison, so "01", " 1" or a
                // whitespace-only value is returned unchanged.
                if (!string.IsNullOrEmpty(this.BagNo) && this.BagNo != "1")
                {
                    return this.BagNo;
                }
                else return "";
            }
        }
        /// <summary>
        /// EXTEND_1 to EXTEND_3 use explicit private backing fields and carry no ConvertEntity tag;
        /// they are plain strings with no meaning fixed here. EXTEND10 further down is a separate
        /// auto-property.
        /// </summary>
        private string _EXTEND_1;
        public string EXTEND_1
        {
            get { return _EXTEND_1; }
            set { _EXTEND_1 = value; }
        }


        private string _EXTEND_2;
        public string EXTEND_2
        {
            get { return _EXTEND_2; }
            set { _EXTEND_2 = value; }
        }


        private string _EXTEND_3;
        public string EXTEND_3
        {
            get { return _EXTEND_3; }
            set { _EXTEND_3 = value; }
        }

        /// <summary>
        /// 是否国际件
        /// </summary>
        public int IsOverseas { get; set; }

        /// <summary>
        /// 币制
        /// </summary>
        public int CurrencyType { get; set; }

        /// <summary>
        /// 海关查验
        /// </summary>
        public int CustomsExamine { get; set; }

        /// <summary>
        /// 0未扫描 1扫描
        /// </summary>
        public string EXTEND10 { get; set; }


        /// <summary>
        /// 是否定损上报
        /// </summary>
        public int? isReport { get; set; }

        /// <summary>
        /// 省份编码，用于转地区判断暂存件代码
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// 是否重发
        /// </summary>
        public int IsReissue { get; set; }

        /// <summary>
        /// 重发快递公司
        /// </summary>
        public string ReissueExpressCompany { get; set; }

        /// <summary>
        /// 重发快递单号
        /// </summary>
        public string ReissueWaybillNo { get; set; }

        /// <summary>
        /// 重量类型 1：重 2：体 3:不确定
        /// </summary>
        public string CargoMeasurement { get; set; }
        /// <summary>
        /// 实际重量
        /// </summary>
        public double ActualWeight { get; set; }

        /// <summary>
        /// 收款账户类型  支付宝：zfb  微信：wx
        /// </summary>
        public string AccountType { get; set; }
        /// <summary>
        /// 收款人姓名
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 次责任网点编码
        /// </summary>
        public string SubLiabilityStationCode { get; set; }
        /// <summary>
        /// 次责任网点名称
        /// </summary>
        public string SubLiabilityStationName { get; set; }
        /// <summary>
        /// 是否前置网点
        /// </summary>
        public bool IsQianZhiBranch { get; set; }
        /// <summary>
        /// 0:无保价申请赔偿
        /// 1:有保价申请理赔
        /// </summary>
        public string IsAccidentparts { get; set; }
        /// <summary>
        /// 账号类型为XYQAPP时是否为异常市场默认N
        /// </summary>
        public string IsAbnormalStation { get; set; }
        /// <summary>
        /// 投诉次数
        /// </summary>
        public int ProCount { get; set; }
        /// <summary>
        /// 派件天数
        /// </summary>
        public int? DelayDay { get; set; }
        /// <summary>
        /// 损毁物料情况
        /// </summary>
        public string MaterielDetails { get; set; }
        /// <summary>
        /// 物料所在网点编码
        /// </summary>
        public string MaterielStationCode { get; set; }
        /// <summary>
        /// 物料所在网点名称
        /// </summary>
        public string MaterielStationName { get; set; }
        /// <summary>
        /// 集中处理区域编码
        /// </summary>
        public string ConcentratAreaCode { get; set; }
        /// <summary>
        /// 集中处理区域名称
        /// </summary>
        public string ConcentratAreaName { get; set; }
        /// <summary>
        /// (2200 零钱支付二维码ID基础开源台账，用作存储零钱支付二维码ID)
        /// 零钱支付二维码ID
        /// </summary>
        public string Flag2001 { get; set; }
        /// <summary>
        /// (2002赔偿支付账号基础开源台账，用于存储支付宝账号)
        /// 支付宝账号
        /// </summary>
        public string Flag2002 { get; set; }
        /// <summary>
        /// (2004赔偿上传凭证类型基础开源台账，用于存储赔偿临时凭证原凭证类型)
        /// 赔偿临时凭证原凭证类型
        /// </summary>
        public string Flag2004 { get; set; }
        /// <summary>
        /// (2005赔偿上传支付凭证物料ID基础开源台账，用于存储易物流支付凭证ID)
        /// 易物流支付凭证ID
        /// </summary>
        public string Flag2005 { get; set; }
        /// <summary>
        /// 进入仲裁时间
        /// </summary>
        public DateTime? ToArbitrageTime { get; set; }
        /// <summary>
        /// 撤件原因，1：揽件主动撤件2：揽件被动撤件3：派件主动撤件4：派件被动撤件
        /// </summary>
        public string RevokeType { get; set; }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public string ApplySource { get; set; }
        /// <summary>
        /// 完备类型1：少于2条，2：真实完备
        /// </summary>
        public string ArbitrationPerfectType { get; set; }
        /// <summary>
        /// 投诉来源名称
        /// </summary>
        public string ApplySourceName { get; set; }
        /// <summary>
        /// 投诉来源类型
        /// </summary>
        public string ApplySourceTypeName { get; set; }
        /// <summary>
        /// 客户接单时间
        /// </summary>
        public DateTime? CustomerReceivedTime { get; set; }
        /// <summary>
        /// 最后上报时间
        /// </summary>
        public DateTime? LastJgServicetraceTime { get; set; }
        /// <summary>
        /// 类型（常规、月结主账号客户、月结子账号客户）
        /// </summary>
        public string addType { get; set; }
        /// <summary>
        /// 问题件申请渠道1C端个人、2C端企业、3B端企业、4NetCRM、5公众号、6APP、7WEB、8其他
        /// </summary>
        public int? ApplyChannel { get; set; }
        /// <summary>
        /// 计费状态1未计费 2无需计费 3已计费
        /// </summary>
        public string ChargeBillStatus { get; set; }
        /// <summary>
        /// 账单状态
        /// </summary>
        public string BillStatus { get; set; }
        /// <summary>
        /// 业务员工CODE
        /// </summary>
        public string ChipCode { get; set; }
        /// <summary>
        /// 0未催，1已催
        /// </summary>
        public int? UrgeState { get; set; }
        /// <summary>
        /// 催办次数
        /// </summary>
        public int? UrgeTimes { get; set; }
        /// <summary>
        /// 上报网点编码
        /// </summary>
        public string ReportStationCode { get; set; }
        /// <summary>
        /// 上报网点名称
        /// </summary>
        public string ReportStationName { get; set; }
        /// <summary>
        /// 1:精确到件0:模糊件
        /// </summary>
        public int? IsAccurateArrival { get; set; }
        /// <summary>
        /// 客户是否付费 1-已支付 0-未支付
        /// </summary>
        public string IsServiceCharge { get; set; }
        /// <summary>
        /// 是否付费显示
        /// </summary>
        public string isServicechargeName { get; set; }
        /// <summary>
        /// 投诉渠道类型
        /// </summary>
        public string ChannelType { get; set; }
        /// <summary>
        /// 关联投诉
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 是否关联换号客户订单0正常客户订单，1特殊换号换件客户订单
        /// </summary>
        public int IsCustomerOrder { get; set; }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public string ComplaintTime { get; set; }
        /// <summary>
        /// app投诉时间列表中显示投诉时间，而异常时间以complaintabnormaltime为准
        /// </summary>
        public string complaintAbnormalTime { get; set; }
        /// <summary>
        /// 企业用户查询付款账号
        /// </summary>
        public string EncAlipayAccount { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 计费状态 0未计费 1已计费 2无需计费
        /// </summary>
        public int? InternalsAmount { get; set; }

        /// <summary>
        /// APP问题件金额详情
        /// </summary>
        public List<HpGoodsInfo> hpGoodsInfo { get; set; }

        /// <summary>
        /// 客户星级名
        /// </summary>
        public string CustomerStarLevelName { get; set; }

        /// <summary>
        /// 客户星级：1 一星客户、2 二星客户、3 三星客户、4 四星客户、5 五星客户
        /// </summary>
        public int? CustomerStarLevel { get; set; }

        /// <summary>
        /// 是否快赔 1-不是快赔 2-快速赔偿 3-快速理赔 4-优质件时限赔
        /// </summary>
        public string HaveToPay { get; set; }

        /// <summary>
        /// 是否回复：1 是 0 否
        /// </summary>
        public string IsReply { get; set; }

        /// <summary>
        /// 最后一次上报时间
        /// </summary>
        public string LastReportTime { get; set; }

        /// <summary>
        /// 提交反馈选中的标签,逗号拼接
        /// </summary>
        public string TagArray { get; set; }

        /// <summary>
        /// 非揽件撤件费用详情
        /// </summary>
        public string CostDescribe { get; set; }

        /// <summary>
        /// 非揽件撤件关联工单号
        /// </summary>
        public string CostWaybillNo { get; set; }

        /// <summary>
        /// 问题件查询APP的照片判断 picCheckPass='y'爱问件否则非爱问件问题件列表优化及问题件导出导入
        /// </summary>
        public int picCheckPass { get; set; }

        /// <summary>
        /// 处理部门
        /// </summary>
        public string isSettlementMerchantName { get; set; }

        /// <summary>
        /// 是否升级部门
        /// </summary>
        public string isLevelUpName { get; set; }

        /// <summary>
        /// 是否评价
        /// </summary>
        public string evaluateResult { get; set; }
        /// <summary>
        /// From IsOverseas down, no member carries a ConvertEntity tag. The non-nullable ones,
        /// namely IsOverseas, CurrencyType, CustomsExamine, IsReissue, ActualWeight, ProCount,
        /// IsCustomerOrder, picCheckPass and IsQianZhiBranch, read 0 or false when never set, so an
        /// unset value cannot be told apart from a real zero.
        /// </summary>
        public string evaluateDescription { get; set; }
        /// <summary>
        /// evaluateDate stays null until assigned, so a missing evaluation date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? evaluateDate { get; set; }
        /// <summary>
        /// isEvaluate is int?, while evaluateResult is a string; the two are set independently, so
        /// a record can carry a result while isEvaluate is still null.
        /// </summary>
        public int? isEvaluate { get; set; }

        /// <summary>
        /// 申请列表查询列
        /// </summary>
        public string notSendEvaluateReason { get; set; }

        /// <summary>
        /// waybillNoLst is a public field, not a property, and starts null, so a caller must create
        /// the list before adding to it. Code that reflects only over properties, such as data
        /// binding, does not see it or the other public fields below.
        /// </summary>
        public List<string> waybillNoLst;

        /// <summary>
        /// revokeTypeName, urgeStateName and goodsTypeName are display strings kept apart from
        /// RevokeType, UrgeState and GoodsType; nothing here derives one from the other.
        /// </summary>
        public string revokeTypeName;
        public string urgeStateName;
        public string goodsTypeName;

        /// <summary>
        /// ApplyCount is a nullable field, so null means no count was filled in, which differs from
        /// a count of 0.
        /// </summary>
        public int? ApplyCount;

        /// <summary>
        /// 是否运费退费
        /// </summary>
        public int? isRefund;

        /// <summary>
        /// 是否运费退费
        /// </summary>
        public string isRefundName;
        /// <summary>
        /// shortQuantityWeight is a string, so any weight in it is text, unlike the numeric Weight
        /// and ActualWeight.
        /// </summary>
        public string shortQuantityWeight;
        /// <summary>
        /// internalWornTypeName is the display text beside the int? internalWornType field declared
        /// after it; the two are set independently.
        /// </summary>
        public string internalWornTypeName;
        /// <summary>
        /// 内物
        /// </summary>
        public int? internalWornType;
    }






    /// <summary>
    /// Records one payment report for a problem application: Id is the report's own key and ApplyId
    /// holds the application's identifier. None of its properties carries a ConvertEntity tag, and
    /// every member is nullable, so an unset report reads null throughout.
    /// </summary>
    [Serializable]
    public class ProblemPayInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 意见单标识
        /// </summary>
        string m_applyid;
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        /// <summary>
        /// 上报日期
        /// </summary>
        DateTime? m_reportdate;
        public DateTime? ReportDate
        {
            get { return m_reportdate; }
            set { m_reportdate = value; }
        }

        /// <summary>
        /// 运单编码
        /// </summary>
        string m_waybillno;
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// 上报人编码
        /// </summary>
        string m_reportusercode;
        public string ReportUserCode
        {
            get { return m_reportusercode; }
            set { m_reportusercode = value; }
        }

        /// <summary>
        /// 上报人姓名
        /// </summary>
        string m_reportusername;
        public string ReportUserName
        {
            get { return m_reportusername; }
            set { m_reportusername = value; }
        }

        /// <summary>
        /// 处理人编码
        /// </summary>
        string m_processusercode;
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        /// <summary>
        /// 处理人姓名
        /// </summary>
        string m_processusername;
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        /// <summary>
        /// 处理人电话
        /// </summary>
        string m_processtelephone;
        public string ProcessTelephone
        {
            get { return m_processtelephone; }
            set { m_processtelephone = value; }
        }

        /// <summary>
        /// 处理日期
        /// </summary>
        DateTime? m_processdate;
        public DateTime? ProcessDate
        {
            get { return m_processdate; }
            set { m_processdate = value; }
        }

        /// <summary>
        /// 上报理赔金额
        /// </summary>
        decimal? m_processamount;
        /// <summary>
        /// ProcessAmount is decimal?, while ClaimAmount on ProblemApplyInfo is double?, so
        /// comparing a reported amount with the claimed one needs an explicit conversion, and null
        /// means no amount was reported.
        /// </summary>
        public decimal? ProcessAmount
        {
            get { return m_processamount; }
            set { m_processamount = value; }
        }

        /// <summary>
        /// 处理结果；（1、驳回原因；2、领款单号）
        /// </summary>
        string m_result;
        /// <summary>
        /// Result holds either of the two kinds of content its summary names in one string; no
        /// field here records which kind it is.
        /// </summary>
        public string Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// 是否支付；N未支付、Y已支付
        /// </summary>
        string m_paystate;
        /// <summary>
        /// PayState is a string, not a bool: by its summary it holds "N" or "Y", so checks compare
        /// text, and a null or lowercase "y" matches neither.
        /// </summary>
        public string PayState
        {
            get { return m_paystate; }
            set { m_paystate = value; }
        }
    }

    /// <summary>
    /// StationInfo carries all four values as strings, so DeleteTag and IsLock are text flags here,
    /// unlike the bool? DeleteTag on ProblemApplyInfo; it has no [Serializable] attribute.
    /// </summary>
    public class StationInfo
    {
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string DeleteTag { get; set; }
        public string IsLock { get; set; }
    }


    /// <summary>
    /// 批复时长统计
    /// </summary>
    [Serializable()]
    public class StationTypeCountInfo
    {
        /// <summary>
        /// 处理部门
        /// </summary>
        public string ProcessName { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 问题件类型
        /// </summary>
        public string ApplyTypeName { get; set; }
        /// <summary>
        /// 统计总数
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 责任网点
        /// </summary>
        public string LiabilityStationName { get; set; }
    }

    /// <summary>
    /// Bundles the pieces of one problem update into a single request; every reference member
    /// starts null, so a receiver sees null for any part the caller left out. Force is an int that
    /// reads 0 unless set, and the two picture lists and the recordings list are separate
    /// collections that the caller fills independently.
    /// </summary>
    public class ProblemUpdateAReportRequestInfo
    {
        public ProblemApplyInfo ProblemApplyInfo { get; set; }
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        public InsuredPictureInfo InsuredPictureInfo { get; set; }
        public ProblemApplyPicInfo ProblemApplyPicInfo { get; set; }
        public HistoryReportInfo HistoryReportInfo { get; set; }
        public AutomaticTempInfo AutomaticTempInfo { get; set; }
        //大图照片流信息
        public List<PictureInfo> PictureDataInfos { get; set; }
        //先走后校验 1
        public int Force { get; set; }
        /// <summary>
        /// OleProblemApplyInfo is a second ProblemApplyInfo reference; assigning the same instance
        /// to both it and ProblemApplyInfo makes a change made through one visible through the
        /// other.
        /// </summary>
        public ProblemApplyInfo OleProblemApplyInfo { get; set; }
        //录音流水
        public System.Collections.Generic.IList<RecordingsUploadInfo> RecordingsUploadInfo { get; set; }
        //小图照片流信息
        public List<ProblemApplyPicInfo> PictureListInfos { get; set; }

    }

    /// <summary>
    /// Bundles two InsuredApplyInfo references, picture data and a history entry with three mode
    /// flags for one handling request; reference members start null and are filled by the caller.
    /// </summary>
    public class InsuredProblemProcessHandleRequestInfo
    {
        public InsuredApplyInfo InsuredApplyInfo { get; set; }
        public InsuredApplyInfo OldInsuredApplyInfo { get; set; }
        public InsuredPictureInfo InsuredPictureInfo { get; set; }
        public System.Collections.Generic.List<PictureInfo> PictureDataInfos { get; set; }
        public HistoryProcessInfo HistoryProcessInfo { get; set; }

        /// <summary>
        /// IsUpdate, IsReject and IsStationProcess are plain bools that read false when never set;
        /// nothing here keeps them exclusive, so a request can carry more than one as true.
        /// </summary>
        public bool IsUpdate { get; set; }
        public bool IsReject { get; set; }
        public bool IsStationProcess { get; set; }

    }
}
