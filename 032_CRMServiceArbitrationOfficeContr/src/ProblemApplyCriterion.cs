/*
 * Gathers the values used to look up and carry appeal records: waybill, sender and receiver
 * details, goods and insurance data, and appeal, ruling, rejection and abolition data. It also
 * holds the people and stations involved, many paired start and end times, list-valued filters,
 * paging values and further flags. There is no logic: every property hands its value straight to
 * or from a backing field or auto-property, with no validation, trimming or range check. Only
 * IsNotAutoAdjust ("N") and IsDisableStation (0) get explicit starting values; all other members
 * start at their type defaults, so strings, nullables and lists stay null until set.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] lets runtime serializers such as BinaryFormatter write every instance field,
    /// including the private m_ fields, auto-property backing fields and the public fields near the
    /// end. Renaming a field therefore changes the serialized shape and can stop older data from
    /// reading back.
    /// </summary>
    [Serializable]
    public class ProblemApplyCriterion
    {
        private string m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }


        /// <summary>
        /// Holds a single waybill number. Several numbers can go in WaybillInfos, waybillNoLst or
        /// TagArray, and this class does not keep any of them in step with this one or with each
        /// other.
        /// </summary>
        private string m_waybillno;

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// Station ids and names are independent strings, so setting SendStationId does not fill
        /// SendStationName. The same holds for the destination, applicant, ruling and operation
        /// station pairs.
        /// </summary>
        private string m_sendstationid;
        /// <summary>
        /// 下单网点ID
        /// </summary>
        public string SendStationId
        {
            get { return m_sendstationid; }
            set { m_sendstationid = value; }
        }

        private string m_sendstationname;
        /// <summary>
        /// 下单网点
        /// </summary>
        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }

        /// <summary>
        /// Sender and receiver name, phone, company and address are free text with no format check;
        /// a phone kept as a string keeps its leading zeros.
        /// </summary>
        private string m_sendername;
        /// <summary>
        /// 寄件人
        /// </summary>
        public string SenderName
        {
            get { return m_sendername; }
            set { m_sendername = value; }
        }

        private string m_senderphone;
        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }

        private string m_sendercompany;
        /// <summary>
        /// 寄件人单位
        /// </summary>
        public string SenderCompany
        {
            get { return m_sendercompany; }
            set { m_sendercompany = value; }
        }

        private string m_senderaddress;
        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string SenderAddress
        {
            get { return m_senderaddress; }
            set { m_senderaddress = value; }
        }

        private string m_destinationid;
        /// <summary>
        /// 目的地ID
        /// </summary>
        public string DestinationId
        {
            get { return m_destinationid; }
            set { m_destinationid = value; }
        }

        /// <summary>
        /// 申诉来源
        /// </summary>
        public List<string> ApplySourcelist { get; set; }

        private string m_destinationname;
        /// <summary>
        /// 目的地
        /// </summary>
        public string DestinationName
        {
            get { return m_destinationname; }
            set { m_destinationname = value; }
        }

        private string m_receivername;
        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiverName
        {
            get { return m_receivername; }
            set { m_receivername = value; }
        }

        private string m_receiverphone;
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverPhone
        {
            get { return m_receiverphone; }
            set { m_receiverphone = value; }
        }

        private string m_receivercompany;
        /// <summary>
        /// 收件人单位
        /// </summary>
        public string ReceiverCompany
        {
            get { return m_receivercompany; }
            set { m_receivercompany = value; }
        }

        private string m_receiveraddress;
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress
        {
            get { return m_receiveraddress; }
            set { m_receiveraddress = value; }
        }

        private string m_goodstype;
        /// <summary>
        /// 物品类型
        /// </summary>
        public string GoodsType
        {
            get { return m_goodstype; }
            set { m_goodstype = value; }
        }

        /// <summary>
        /// Weight, InsuranceAmount, Worth and Amercement are double?, so null means not given while
        /// 0 is a real value. As binary floating point, an amount such as 0.1 is not stored
        /// exactly.
        /// </summary>
        private Double? m_weight;
        /// <summary>
        /// 重量
        /// </summary>
        public Double? Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }

        private string m_goodsname;
        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName
        {
            get { return m_goodsname; }
            set { m_goodsname = value; }
        }

        private double? m_insuranceamount;
        /// <summary>
        /// 保价金额
        /// </summary>
        public double? InsuranceAmount
        {
            get { return m_insuranceamount; }
            set { m_insuranceamount = value; }
        }

        /// <summary>
        /// IsInsurance, IsTaobao and IsValuables are string flags, not bool, so any text is
        /// accepted and every test on them is a string comparison. The matching bill-number fields
        /// are separate and are not cleared when a flag changes.
        /// </summary>
        private string m_isinsurance;
        /// <summary>
        /// 是否保价
        /// </summary>
        public string IsInsurance
        {
            get { return m_isinsurance; }
            set { m_isinsurance = value; }
        }

        /// <summary>
        /// The piece count uses decimal?, the same numeric type as ApplyType, State and
        /// BigApplyType, unlike the int? of UrgeState and BillStatus.
        /// </summary>
        private decimal? m_amount;
        /// <summary>
        /// 件数
        /// </summary>
        public decimal? Amount
        {
            get { return m_amount; }
            set { m_amount = value; }
        }

        private double? m_worth;
        /// <summary>
        /// 价值
        /// </summary>
        public double? Worth
        {
            get { return m_worth; }
            set { m_worth = value; }
        }

        private string m_istaobao;
        /// <summary>
        /// 是否淘宝
        /// </summary>
        public string IsTaobao
        {
            get { return m_istaobao; }
            set { m_istaobao = value; }
        }

        private string m_taobaobillnumber;
        /// <summary>
        /// 淘宝单号
        /// </summary>
        public string TaobaoBillNumber
        {
            get { return m_taobaobillnumber; }
            set { m_taobaobillnumber = value; }
        }

        private string m_isvaluables;
        /// <summary>
        /// 是否贵重物品
        /// </summary>
        public string IsValuables
        {
            get { return m_isvaluables; }
            set { m_isvaluables = value; }
        }

        private string m_valuablesbillnumber;
        /// <summary>
        /// 贵重物品单号
        /// </summary>
        public string ValuablesBillNumber
        {
            get { return m_valuablesbillnumber; }
            set { m_valuablesbillnumber = value; }
        }

        /// <summary>
        /// The appeal reason is one decimal? code here. ApplyTypeJob holds a list of strings and
        /// BigApplyType a separate decimal? code; the three are independent.
        /// </summary>
        private decimal? m_applytype;
        /// <summary>
        /// 申诉原因
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        private string m_applyerphone;
        /// <summary>
        /// 申诉人电话
        /// </summary>
        public string ApplyerPhone
        {
            get { return m_applyerphone; }
            set { m_applyerphone = value; }
        }

        private string m_applyername;
        /// <summary>
        /// 申诉人
        /// </summary>
        public string ApplyerName
        {
            get { return m_applyername; }
            set { m_applyername = value; }
        }

        private string m_applydescription;
        /// <summary>
        /// 客户申诉描述
        /// </summary>
        public string ApplyDescription
        {
            get { return m_applydescription; }
            set { m_applydescription = value; }
        }

        private string m_inquiryprocess;
        /// <summary>
        /// 调查及处理过程
        /// </summary>
        public string InquiryProcess
        {
            get { return m_inquiryprocess; }
            set { m_inquiryprocess = value; }
        }

        private string m_applyerstationid;
        /// <summary>
        /// 申诉网店ID
        /// </summary>
        public string ApplyerStationId
        {
            get { return m_applyerstationid; }
            set { m_applyerstationid = value; }
        }

        private string m_applyerstationname;
        /// <summary>
        /// 申诉网店
        /// </summary>
        public string ApplyerStationName
        {
            get { return m_applyerstationname; }
            set { m_applyerstationname = value; }
        }

        /// <summary>
        /// Holds a single timestamp. Ranges on appeal time live in other members,
        /// ApplyBeginDate/ApplyEndDate and StartTime/EndTime, which this one does not feed.
        /// </summary>
        private DateTime? m_applydate;
        /// <summary>
        /// 申诉日期
        /// </summary>
        public DateTime? ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        private string m_arbitrageresult;
        /// <summary>
        /// 裁决结果
        /// </summary>
        public string ArbitrageResult
        {
            get { return m_arbitrageresult; }
            set { m_arbitrageresult = value; }
        }


        private double? m_amercement;
        /// <summary>
        /// 罚款
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }

        private DateTime? m_arbitragedate;
        /// <summary>
        /// 裁决日期
        /// </summary>
        public DateTime? ArbitrageDate
        {
            get { return m_arbitragedate; }
            set { m_arbitragedate = value; }
        }

        /// <summary>
        /// A decimal? status code with no values listed in this class; null stays distinct from 0.
        /// </summary>
        private decimal? m_state;
        /// <summary>
        /// 状态
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        private string m_arbitragestationid;
        /// <summary>
        /// 裁决网点ID
        /// </summary>
        public string ArbitrageStationId
        {
            get { return m_arbitragestationid; }
            set { m_arbitragestationid = value; }
        }

        private string m_arbitragestationname;
        /// <summary>
        /// 裁决网点
        /// </summary>
        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set { m_arbitragestationname = value; }
        }

        private string m_arbitrageusername;
        /// <summary>
        /// 裁决人
        /// </summary>
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set { m_arbitrageusername = value; }
        }

        private string m_deletetag;
        /// <summary>
        /// 废除标记
        /// </summary>
        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        /// <summary>
        /// Rejection and abolition each have their own reason, person and time members, and none of
        /// them is filled from another.
        /// </summary>
        private string m_rejectreason;
        /// <summary>
        /// 打回原因
        /// </summary>
        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }

        private string m_abolishreason;
        /// <summary>
        /// 废除原因
        /// </summary>
        public string AbolishReason
        {
            get { return m_abolishreason; }
            set { m_abolishreason = value; }
        }

        private string m_processremark;
        /// <summary>
        /// 上报备注
        /// </summary>
        public string ProcessRemark
        {
            get { return m_processremark; }
            set { m_processremark = value; }
        }

        /// <summary>
        /// 上报备注姓名
        /// </summary>
        private string m_processremarkname;
        /// <summary>
        /// ProcessRemark, ProcessRemarkName and ProcessRemarkDate describe one remark, but each is
        /// set on its own and may be left null while the others hold values.
        /// </summary>
        public string ProcessRemarkName
        {
            get { return m_processremarkname; }
            set { m_processremarkname = value; }
        }

        /// <summary>
        /// 上报备注时间
        /// </summary>
        private DateTime? m_processremarkdate;
        public DateTime? ProcessRemarkDate
        {
            get { return m_processremarkdate; }
            set { m_processremarkdate = value; }
        }

        private string m_rejectforever;
        /// <summary>
        /// 打回永不处理
        /// </summary>
        public string RejectForever
        {
            get { return m_rejectforever; }
            set { m_rejectforever = value; }
        }

        /// <summary>
        /// VerifyDate, ConfirmDate and SendDate are single timestamps. Range filters on the same
        /// events are the separate VerifyBeginDate/VerifyEndDate and
        /// ConfirmDateStartTime/ConfirmDateEndTime pairs.
        /// </summary>
        private DateTime? m_verifydate;
        /// <summary>
        /// 核实时间
        /// </summary>
        public DateTime? VerifyDate
        {
            get { return m_verifydate; }
            set { m_verifydate = value; }
        }

        private DateTime? m_confirmdate;
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }

        private DateTime? m_senddate;
        /// <summary>
        /// 打回重办时间
        /// </summary>
        public DateTime? SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }

        private string m_applynotes;
        /// <summary>
        /// 处理意见
        /// </summary>
        public string ApplyNotes
        {
            get { return m_applynotes; }
            set { m_applynotes = value; }
        }

        private string m_abolishname;
        /// <summary>
        /// 废除人
        /// </summary>
        public string AbolishName
        {
            get { return m_abolishname; }
            set { m_abolishname = value; }
        }

        private DateTime? m_abolishdate;
        /// <summary>
        /// 废除时间
        /// </summary>
        public DateTime? AbolishDate
        {
            get { return m_abolishdate; }
            set { m_abolishdate = value; }
        }

        /// <summary>
        /// Holds one district id as a string; DistrictIdlist holds several and is a separate
        /// member.
        /// </summary>
        private string m_districtid;
        /// <summary>
        /// 申诉区部Id
        /// </summary>
        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }

        private string m_districtname;
        /// <summary>
        /// 申诉区部名称
        /// </summary>
        public string DistrictName
        {
            get { return m_districtname; }
            set { m_districtname = value; }
        }

        private string m_processusername;
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        /// <summary>
        /// A bool? has three states, and null here stays distinct from false.
        /// </summary>
        private bool? m_isvip;
        /// <summary>
        /// 是否VIP客户
        /// </summary>
        public bool? IsVip
        {
            get { return m_isvip; }
            set { m_isvip = value; }
        }

        private string m_transporttype;
        /// <summary>
        /// 时效类型
        /// </summary>
        public string TransportType
        {
            get { return m_transporttype; }
            set { m_transporttype = value; }
        }

        private string m_historyid;
        /// <summary>
        /// 历史关联
        /// </summary>
        public string HistoryId
        {
            get { return m_historyid; }
            set { m_historyid = value; }
        }

        private string m_applercode;
        /// <summary>
        /// 申诉人编码
        /// </summary>
        public string ApplerCode
        {
            get { return m_applercode; }
            set { m_applercode = value; }
        }

        private string m_arbitrageusercode;
        /// <summary>
        /// 裁决人编码
        /// </summary>
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }

        private string m_processusercode;
        /// <summary>
        /// 处理人编码
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        /// <summary>
        /// Backs StartTime despite the shorter name. StartTime and EndTime carry the same doc text,
        /// and nothing makes the start earlier than the end.
        /// </summary>
        private DateTime? m_StartTim;
        /// <summary>
        /// 查询的时间
        /// </summary>
        public DateTime? StartTime
        {
            get { return m_StartTim; }
            set { m_StartTim = value; }
        }

        private DateTime? m_EndTime;
        /// <summary>
        /// 查询的时间
        /// </summary>
        public DateTime? EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }

        /// <summary>
        /// The ruling range declares its end before its start, which has no effect on use. Both
        /// ends are optional, so a range may be left open on either side.
        /// </summary>
        private DateTime? m_ArbitrationEndTime;
        /// <summary>
        /// 裁决时间结束
        /// </summary>
        public DateTime? ArbitrationEndTime
        {
            get { return m_ArbitrationEndTime; }
            set { m_ArbitrationEndTime = value; }
        }

        private DateTime? m_ArbitrationStartTime;
        /// <summary>
        /// 裁决时间开始
        /// </summary>
        public DateTime? ArbitrationStartTime
        {
            get { return m_ArbitrationStartTime; }
            set { m_ArbitrationStartTime = value; }
        }

        /// <summary>
        /// The handler range pairs ProcessUserStartTime with ProcessUserEndTime; as with the other
        /// ranges, neither end is checked against the other.
        /// </summary>
        private DateTime? m_ProcessUserEndTime;
        /// <summary>
        /// 处理人处理结束时间
        /// </summary>
        public DateTime? ProcessUserEndTime
        {
            get { return m_ProcessUserEndTime; }
            set { m_ProcessUserEndTime = value; }
        }

        private DateTime? m_ProcessUserStartTime;
        /// <summary>
        /// 处理人处理开始时间
        /// </summary>
        public DateTime? ProcessUserStartTime
        {
            get { return m_ProcessUserStartTime; }
            set { m_ProcessUserStartTime = value; }
        }

        /// <summary>
        /// The applicant-review range on ConfirmDate is separate from the single ConfirmDate value
        /// above.
        /// </summary>
        private DateTime? m_ConfirmDateStartTime;
        /// <summary>
        /// 申诉人审核开始日期
        /// </summary>
        public DateTime? ConfirmDateStartTime
        {
            get { return m_ConfirmDateStartTime; }
            set { m_ConfirmDateStartTime = value; }
        }

        private DateTime? m_ConfirmDateEndTime;
        /// <summary>
        /// 申诉人审核结束日期
        /// </summary>
        public DateTime? ConfirmDateEndTime
        {
            get { return m_ConfirmDateEndTime; }
            set { m_ConfirmDateEndTime = value; }
        }

        /// <summary>
        /// Holds a province id as a string. StartProvinceCode, EndProvinceCode,
        /// LiabilityPrivinceCode and ReportPrivince are other province members with their own
        /// storage.
        /// </summary>
        private string m_Provinceid;
        /// <summary>
        /// 省编号
        /// </summary>
        public string Provinceid
        {
            get { return m_Provinceid; }
            set { m_Provinceid = value; }
        }

        /// <summary>
        /// A list despite the singular name, and separate from DealDepartmentIds. Like every
        /// list-valued member here it is null until assigned, so a caller must create the list
        /// before adding to it. The same holds for ApplySourcelist, which is independent of the
        /// ApplySource string.
        /// </summary>
        private List<string> m_dealdepartmentid;
        /// <summary>
        /// 处理部门编码
        /// </summary>
        public List<string> DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        /// <summary>
        /// 催办状态
        /// </summary>
        public int? UrgeState { get; set; }
        /// <summary>
        /// 申诉开始时间
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }
        /// <summary>
        /// 申诉结束时间
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }

        /// <summary>
        /// 核实开始时间
        /// </summary>
        public DateTime? VerifyBeginDate { get; set; }
        /// <summary>
        /// 核实结束时间
        /// </summary>
        public DateTime? VerifyEndDate { get; set; }

        /// <summary>
        /// 持久化查询批量运单号
        /// </summary>
        public String[] WaybillInfos { get; set; }

        /// <summary>
        /// 持久化查询批量运单号
        /// </summary>
        public List<string> waybillNoLst { get; set; }

        /// <summary>
        /// 是否自动调节
        /// </summary>
        private string m_IsNotAutoAdjust = "N";
        /// <summary>
        /// The only string member with a starting value, so a new instance reports "N" rather than
        /// null. Assigning null is allowed and makes the getter return null.
        /// </summary>
        public string IsNotAutoAdjust
        {
            get { return m_IsNotAutoAdjust; }
            set { m_IsNotAutoAdjust = value; }
        }

        private string m_type;
        /// <summary>
        /// 监控类型
        /// </summary>
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        /// <summary>
        /// 监控类型值
        /// </summary>
        private string m_department;
        /// <summary>
        /// The doc for this value sits on the private field above rather than on the property, and
        /// nothing ties a value here to one in Type.
        /// </summary>
        public string Department
        {
            get { return m_department; }
            set { m_department = value; }
        }

        /// <summary>
        /// A string switch rather than a bool, so whatever text it holds is passed on as is; the
        /// codes it concerns are stored separately in ArbitrageUserCode and ApplerCode.
        /// </summary>
        private string m_isArbitrageUserCode;
        /// <summary>
        /// 是否根据申诉人工号查询
        /// </summary>
        public string IsArbitrageUserCode
        {
            get { return m_isArbitrageUserCode; }
            set { m_isArbitrageUserCode = value; }
        }

        private string m_operationStationCode;
        /// <summary>
        /// 操作网点code
        /// </summary>
        public string OperationStationCode
        {
            get { return m_operationStationCode; }
            set { m_operationStationCode = value; }
        }
        private string m_operationStationName;
        /// <summary>
        /// 操作网点名称
        /// </summary>
        public string OperationStationName
        {
            get { return m_operationStationName; }
            set { m_operationStationName = value; }
        }
        private string m_operationUserName;
        /// <summary>
        /// 操作用户名称
        /// </summary>
        public string OperationUserName
        {
            get { return m_operationUserName; }
            set { m_operationUserName = value; }
        }

        /// <summary>
        /// 确认时间或者处理时间
        /// </summary>
        public DateTime? BranchAuditTime { get; set; }



        /// <summary>
        /// A bool? with three states; null is distinct from false.
        /// </summary>
        private bool? m_isbranch;
        /// <summary>
        /// 是否是大件部处理
        /// </summary>
        public bool? IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// EXTEND_1 to EXTEND_3 are plain strings with no doc or default, and this class gives them
        /// no meaning.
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
        ///处理结果  1:正常    2:特殊
        /// </summary>
        public int HandleType { get; set; }

        /// <summary>
        /// HandleType above is a non-nullable int, so a new instance holds 0, which is neither of
        /// its documented codes 1 and 2. This backing field drops the m_ prefix, but the property
        /// still only passes the value through.
        /// </summary>
        private string endOpcode;
        /// <summary>
        /// 目的地网点编码
        /// </summary>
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
        private string bagNo;
        /// <summary>
        /// 邮袋号
        /// </summary>
        public string BagNo
        {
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
        /// ReferUserCode and ReferUserName form a code and name pair that is set separately, like
        /// the other user pairs.
        /// </summary>
        private string m_referusercode;
        /// <summary>
        /// 流转人编码
        /// </summary>
        public string ReferUserCode
        {
            get { return m_referusercode; }
            set { m_referusercode = value; }
        }

        private string m_referusername;
        /// <summary>
        /// 流转人
        /// </summary>
        public string ReferUserName
        {
            get
            {
                return m_referusername;
            }

            set
            {
                m_referusername = value;
            }
        }

        /// <summary>
        /// A public field rather than a property, as are ArbitrationChannel, isConcentrat, TagArray
        /// and CustomerStarLevel further down. Code that reflects over or binds to properties alone
        /// does not see them, while Json.NET and [Serializable] serialization do include public
        /// fields.
        /// </summary>
        public int? repeatedReporting;

        /// <summary>
        /// An undocumented string with no default; this class defines no values for it.
        /// </summary>
        public string IsGNo { get; set; }
        #region 满意度新加字段

        /// <summary>
        /// 安心寄满意度：过程是否安心
        /// </summary>
        public string IsWorry { get; set; }

        /// <summary>
        /// 安心寄满意度：服务是否完善
        /// </summary>
        public string IsPerfect { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 始发省份
        /// </summary>
        public string StartProvinceCode { get; set; }

        /// <summary>
        /// 申诉类型
        /// </summary>
        public List<string> ApplyTypeJob { get; set; }

        /// <summary>
        /// 目的省份
        /// </summary>
        public string EndProvinceCode { get; set; }

        /// <summary>
        /// Backs ZhuanStartTime. This pair and the StartTime pair have similar docs but are
        /// distinct members with separate storage.
        /// </summary>
        private DateTime? m_ZhuanStartTim;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? ZhuanStartTime
        {
            get { return m_ZhuanStartTim; }
            set { m_ZhuanStartTim = value; }
        }

        private DateTime? m_ZhuanEndTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? ZhuanEndTime
        {
            get { return m_ZhuanEndTime; }
            set { m_ZhuanEndTime = value; }
        }

        private string m_IsAccidentparts;
        /// <summary>
        /// 是否异地件
        /// </summary>
        public string IsAccidentparts
        {
            get { return m_IsAccidentparts; }
            set { m_IsAccidentparts = value; }
        }

        /// <summary>
        /// The doc lists Y and N, but the string setter accepts any text, and null is distinct from
        /// both.
        /// </summary>
        private string m_IsAbnormalStation;
        /// <summary>
        /// 是否疑难件 Y:疑难件 N：非疑难件
        /// </summary>
        public string IsAbnormalStation
        {
            get { return m_IsAbnormalStation; }
            set { m_IsAbnormalStation = value; }
        }

        /// <summary>
        /// 是否系统自动处理
        /// </summary>
        public bool IsSystemHandle { get; set; }

        /// <summary>
        /// A decimal? code kept apart from ApplyType; setting one does not change the other.
        /// </summary>
        private decimal? m_bigapplyType;
        /// <summary>
        /// 大申诉原因
        /// </summary>
        public decimal? BigApplyType
        {
            get { return m_bigapplyType; }
            set { m_bigapplyType = value; }
        }

        #endregion

        /// <summary>
        /// limit and pageNo are int and start at 0, while Start and Total are strings. Offsets and
        /// counts therefore travel as text, and any parsing happens where they are read.
        /// </summary>
        public int limit { get; set; }//页面数据行数

        public string MorePage { get; set; }//分页中更多参数 不是条件
        public int pageNo { get; set; }//分页 当前页
        public string Start { get; set; }//分页的起算位置 起始位置
        public string Total { get; set; }//当前数据总数

        /// <summary>
        /// 责任网点
        /// </summary>
        public string LiabilityStationCode { get; set; }
        /// <summary>
        /// 责任省份
        /// </summary>
        public string LiabilityPrivinceCode { get; set; }
        /// <summary>
        /// 子责任责任网点
        /// </summary>
        public string subLiabilityStationCode { get; set; }

        /// <summary>
        /// 申诉/投诉省份
        /// </summary>
        public string ReportPrivince { get; set; }

        /// <summary>
        /// 处理部门编号集合
        /// </summary>
        public List<string> DealDepartmentIds { get; set; }

        /// <summary>
        /// 投诉网点编号
        /// </summary>
        public List<string> ReportStationList { get; set; }

        /// <summary>
        /// 裁决单撤销类型
        /// </summary>
        public string RevokeType { get; set; }

        /// <summary>
        /// 工单监控类型  1 线上申诉受理超时监控   2 线上投诉受理超时监控  3已受理且条形码未审核件  4超时未回访件
        /// </summary>
        public string SearchType { get; set; }
        /// <summary>
        /// 申诉来源
        /// </summary>
        public string ApplySource { get; set; }

        /// <summary>
        /// 装车（转运）开始时间
        /// </summary>
        private DateTime? m_BuStartTime;
        /// <summary>
        /// BuStartTime and BuEndTime are backed by fields whose docs sit on the fields. As with the
        /// other ranges, either end may be null and no order between them is enforced.
        /// </summary>
        public DateTime? BuStartTime
        {
            get { return m_BuStartTime; }
            set { m_BuStartTime = value; }
        }

        /// <summary>
        /// 装车（转运）结束时间
        /// </summary>
        private DateTime? m_BuEndTime;
        public DateTime? BuEndTime
        {
            get { return m_BuEndTime; }
            set { m_BuEndTime = value; }
        }
        /// <summary>
        /// 是否审核失败
        /// </summary>
        public string IsBillFail { get; set; }

        /// <summary>
        /// 面单状态  0运单未收 1揽件条码审核 2揽件条码审核失败 8运单未审核 9面单图片异常
        /// </summary>
        public int? BillStatus { get; set; }
        /// <summary>
        /// 状态(集包职务用) 
        /// </summary>
        public List<int> BillStatusList { get; set; }
        /// <summary>
        /// 是否精准到件
        /// </summary>
        public int? IsAccurateArrival { get; set; }

        /// <summary>
        /// Starts at 0, which equals the int default. The doc gives it a yes/no meaning, yet any
        /// int is accepted. BillStatus above is a single int? code, while BillStatusList holds
        /// several, and the two are independent.
        /// </summary>
        private int isDisableStation = 0;
        /// <summary>
        /// 是否仅查询失效网点
        /// </summary>
        public int IsDisableStation
        {
            get { return isDisableStation; }
            set { isDisableStation = value; }
        }

        /// <summary>
        /// 上报网点编码
        /// </summary>
        public string ReportStationCode { get; set; }

        /// <summary>
        /// IsServiceCharge (string) and isSettlementMerchant (int?) have no doc here and start as
        /// null.
        /// </summary>
        public string IsServiceCharge { get; set; }


        /// <summary>
        /// TagArray, further down, packs several numbers into one comma-separated string; for
        /// example, "A1,B2" carries two, and splitting is left to the reader. CentralizedGroupFlag
        /// (bool?) and isConcentrat (int, 1 for group customers per its note) are separate and not
        /// kept in step.
        /// </summary>
        public int? isSettlementMerchant { get; set; }

        /// <summary>
        /// 监控原分拨中心编码
        /// </summary>
        public List<string> DistrictIdlist { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 集团客户标识
        /// </summary>
        public bool? CentralizedGroupFlag { get; set; }


        /// <summary>
        /// 申诉渠道
        /// </summary>
        public String ArbitrationChannel;

        //是否是集团客户是1，可以按条件来查。
        public int isConcentrat;

        //二维码扫描单号,存储单号字符串，以逗号分割多个
        public String TagArray;

        //淘宝网销星级
        public int? CustomerStarLevel;
    }
}
