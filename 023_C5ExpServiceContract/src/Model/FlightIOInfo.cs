/*
 * Defines three flat data contracts for waybill records: a waybill exchange record, an inbound
 * operation record and an outbound charging record. Each property reads and writes its own private
 * field with no checks, so any string, empty value or null passes through unchanged. Only the
 * properties carry [DataMember], and each Name repeats the property name, so those names form the
 * wire contract that both ends must match. Every property is a string, double? or int?, so a value
 * that is absent from an incoming message or never set reads back as null rather than zero.
 * DisplayName adds a Chinese caption for reflection-based consumers.
 */
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 航空换单.
    /// </summary>
    [DataContract]
    public class WaybillExchInfo : ModelBase, IModelBase
    {
        /// <summary>
        /// 换单类型
        /// </summary>
        private string exchangeWaybillType;

        /// <summary>
        /// The serializer uses the Name argument, not the C# identifier, as the element name.
        /// Renaming the property keeps the contract intact. Editing Name breaks peers that still
        /// expect "ExchangeWaybillType". Under DataContractSerializer, members without an Order are
        /// written alphabetically by Name, so reordering these declarations does not change the
        /// XML.
        /// </summary>
        [DataMember(Name = "ExchangeWaybillType")]
        [System.ComponentModel.DisplayName("换单类型")]
        public string ExchangeWaybillType
        {
            // Returns the stored reference as it is. The field has no initializer, so a value that
            // was never assigned comes back as null.
            get { return this.exchangeWaybillType; }
            // Stores the value directly, with no validation, trimming or change notification. An
            // empty string and null are both kept exactly as given.
            set { this.exchangeWaybillType = value; }
        }


        /// <summary>
        /// 承运商代码
        /// </summary>
        private string carrierNo;

        /// <summary>
        /// The carrier code and the carrier name are two independent strings. Nothing here keeps
        /// CarrierName in step with CarrierNo, so a caller that changes one must set the other
        /// itself.
        /// </summary>
        [DataMember(Name = "CarrierNo")]
        [System.ComponentModel.DisplayName("承运商代码")]
        public string CarrierNo
        {
            get { return this.carrierNo; }
            set { this.carrierNo = value; }
        }


        /// <summary>
        /// 承运商
        /// </summary>
        private string carrierName;

        /// <summary>
        /// This is filled only by whoever builds the object. No lookup from CarrierNo happens in
        /// this class.
        /// </summary>
        [DataMember(Name = "CarrierName")]
        [System.ComponentModel.DisplayName("承运商")]
        public string CarrierName
        {
            get { return this.carrierName; }
            set { this.carrierName = value; }
        }


        /// <summary>
        /// 换单号码
        /// </summary>
        private string exchangeWaybillNo;

        /// <summary>
        /// No format, length or uniqueness check applies. An exchange number may be null, empty or
        /// repeated across records, and this class accepts each case.
        /// </summary>
        [DataMember(Name = "ExchangeWaybillNo")]
        [System.ComponentModel.DisplayName("换单号码")]
        public string ExchangeWaybillNo
        {
            get { return this.exchangeWaybillNo; }
            set { this.exchangeWaybillNo = value; }
        }


        /// <summary>
        /// HS编号
        /// </summary>
        private string hsNo;

        /// <summary>
        /// The code is held as a string rather than a number, so leading zeros survive. For
        /// example, "0101" round-trips unchanged, whereas an int would turn it into 101.
        /// </summary>
        [DataMember(Name = "HsNo")]
        [System.ComponentModel.DisplayName("HS编号")]
        public string HsNo
        {
            get { return this.hsNo; }
            set { this.hsNo = value; }
        }


        /// <summary>
        /// 派送时效
        /// </summary>
        private string effectiveTypeCode;

        /// <summary>
        /// This is a free code string with no enum or lookup behind it. Any value, including one
        /// unknown to the receiving side, is accepted and serialized as given.
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [System.ComponentModel.DisplayName("派送时效")]
        public string EffectiveTypeCode
        {
            get { return this.effectiveTypeCode; }
            set { this.effectiveTypeCode = value; }
        }


        /// <summary>
        /// 快件内容
        /// </summary>
        private string expressContentCode;

        /// <summary>
        /// Like EffectiveTypeCode, this is a raw code. The class neither maps it to a description
        /// nor restricts it to a set of values.
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [System.ComponentModel.DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get { return this.expressContentCode; }
            set { this.expressContentCode = value; }
        }


        /// <summary>
        /// 始发地编号
        /// </summary>
        private string sourceOrgCode;

        /// <summary>
        /// The source code and name pair (SourceOrgCode, SourceOrgName) is stored as two separate
        /// strings. Setting the code does not fill in the name.
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [System.ComponentModel.DisplayName("始发网点编号")]
        public string SourceOrgCode
        {
            get { return this.sourceOrgCode; }
            set { this.sourceOrgCode = value; }
        }


        /// <summary>
        /// 始发网点名称
        /// </summary>
        private string sourceOrgName;

        [DataMember(Name = "SourceOrgName")]
        [System.ComponentModel.DisplayName("始发网点名称")]
        public string SourceOrgName
        {
            get { return this.sourceOrgName; }
            set { this.sourceOrgName = value; }
        }


        /// <summary>
        /// 目的地编号
        /// </summary>
        private string desOrgCode;

        /// <summary>
        /// The destination is described by three independent strings: this code, DesOrgName and
        /// DesAddress. Any subset of them may be null on the wire.
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [System.ComponentModel.DisplayName("目的网点编号")]
        public string DesOrgCode
        {
            get { return this.desOrgCode; }
            set { this.desOrgCode = value; }
        }


        /// <summary>
        /// 目的地
        /// </summary>
        private string desOrgName;

        [DataMember(Name = "DesOrgName")]
        [System.ComponentModel.DisplayName("目的地")]
        public string DesOrgName
        {
            get { return this.desOrgName; }
            set { this.desOrgName = value; }
        }


        /// <summary>
        /// 目的地地址
        /// </summary>
        private string desAddress;

        /// <summary>
        /// This is free-text address data with no length limit here. Any size constraint must be
        /// enforced by whatever stores or displays it.
        /// </summary>
        [DataMember(Name = "DesAddress")]
        [System.ComponentModel.DisplayName("地址")]
        public string DesAddress
        {
            get { return this.desAddress; }
            set { this.desAddress = value; }
        }


        /// <summary>
        /// 托寄物内容
        /// </summary>
        private string goods;

        /// <summary>
        /// This describes the consigned goods as plain text. No structure or encoding is imposed by
        /// this class.
        /// </summary>
        [DataMember(Name = "Goods")]
        [System.ComponentModel.DisplayName("托寄物内容")]
        public string Goods
        {
            get { return this.goods; }
            set { this.goods = value; }
        }


        /// <summary>
        /// 重量
        /// </summary>
        private double? weight;

        /// <summary>
        /// Weight is double? so that an unknown weight stays null instead of becoming 0. Arithmetic
        /// must handle that case: with Weight null, Weight + 1 is still null, while
        /// Weight.GetValueOrDefault() + 1 gives 1.
        /// </summary>
        [DataMember(Name = "Weight")]
        [System.ComponentModel.DisplayName("重量")]
        public double? Weight
        {
            get { return this.weight; }
            set { this.weight = value; }
        }


        /// <summary>
        /// 换单金额
        /// </summary>
        private double? exchAmt;

        /// <summary>
        /// The exchange amount is stored as given. This class does not derive it from Weight or
        /// from any of the fee properties below.
        /// </summary>
        [DataMember(Name = "ExchAmt")]
        [System.ComponentModel.DisplayName("换单金额")]
        public double? ExchAmt
        {
            get { return this.exchAmt; }
            set { this.exchAmt = value; }
        }


        /// <summary>
        /// 操作网点
        /// </summary>
        private string orgName;

        /// <summary>
        /// Only the operating organisation's name is carried here. No code field for it exists in
        /// this class.
        /// </summary>
        [DataMember(Name = "OrgName")]
        [System.ComponentModel.DisplayName("操作网点名称")]
        public string OrgName
        {
            get { return this.orgName; }
            set { this.orgName = value; }
        }


        /// <summary>
        /// 备用1
        /// </summary>
        private string backup1;

        /// <summary>
        /// This is the first of five generic string slots (Backup1 to Backup5) with no fixed
        /// meaning in this class. Each slot serializes under its own name, so giving one a use
        /// changes only how consumers read it, not the shape of the contract.
        /// </summary>
        [DataMember(Name = "Backup1")]
        [System.ComponentModel.DisplayName("备用1")]
        public string Backup1
        {
            get { return this.backup1; }
            set { this.backup1 = value; }
        }


        /// <summary>
        /// 备用2
        /// </summary>
        private string backup2;

        /// <summary>
        /// Like Backup1, this is an uninterpreted string that is stored and serialized as is.
        /// </summary>
        [DataMember(Name = "Backup2")]
        [System.ComponentModel.DisplayName("备用2")]
        public string Backup2
        {
            get { return this.backup2; }
            set { this.backup2 = value; }
        }


        /// <summary>
        /// 备用3
        /// </summary>
        private string backup3;

        [DataMember(Name = "Backup3")]
        [System.ComponentModel.DisplayName("备用3")]
        public string Backup3
        {
            get { return this.backup3; }
            set { this.backup3 = value; }
        }


        /// <summary>
        /// 备用4
        /// </summary>
        private string backup4;

        [DataMember(Name = "Backup4")]
        [System.ComponentModel.DisplayName("备用4")]
        public string Backup4
        {
            get { return this.backup4; }
            set { this.backup4 = value; }
        }


        /// <summary>
        /// 备用5
        /// </summary>
        private string backup5;

        [DataMember(Name = "Backup5")]
        [System.ComponentModel.DisplayName("备用5")]
        public string Backup5
        {
            get { return this.backup5; }
            set { this.backup5 = value; }
        }


        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// This is a free-text remark with no length or content limits applied here.
        /// </summary>
        [DataMember(Name = "Remark")]
        [System.ComponentModel.DisplayName("备注")]
        public string Remark
        {
            get { return this.remark; }
            set { this.remark = value; }
        }


        /// <summary>
        /// 创建组织
        /// </summary>
        private string createOrgName;

        /// <summary>
        /// The creating organisation is kept by name only. Nothing sets it automatically at
        /// construction.
        /// </summary>
        [DataMember(Name = "CreateOrgName")]
        [System.ComponentModel.DisplayName("创建组织")]
        public string CreateOrgName
        {
            get { return this.createOrgName; }
            set { this.createOrgName = value; }
        }


        /// <summary>
        /// 修改组织
        /// </summary>
        private string modifyOrgName;

        /// <summary>
        /// As with CreateOrgName, this is filled only by the caller. The class does not update it
        /// when other properties change.
        /// </summary>
        [DataMember(Name = "ModifyOrgName")]
        [System.ComponentModel.DisplayName("修改组织编号")]
        public string ModifyOrgName
        {
            get { return this.modifyOrgName; }
            set { this.modifyOrgName = value; }
        }


        /// <summary>
        /// 参考应收资费
        /// </summary>
        private double? refChargeFee;

        /// <summary>
        /// The reference receivable fee and the actual receivable fee (ChargeFee) are stored
        /// separately. No code here computes one from the other or compares them, so either may be
        /// null while the other has a value.
        /// </summary>
        [DataMember(Name = "RefChargeFee")]
        [System.ComponentModel.DisplayName("参考应收资费")]
        public double? RefChargeFee
        {
            get { return this.refChargeFee; }
            set { this.refChargeFee = value; }
        }


        /// <summary>
        /// 应收资费
        /// </summary>
        private double? chargeFee;

        [DataMember(Name = "ChargeFee")]
        [System.ComponentModel.DisplayName("应收资费")]
        public double? ChargeFee
        {
            get { return this.chargeFee; }
            set { this.chargeFee = value; }
        }


        /// <summary>
        /// 参考应付资费
        /// </summary>
        private double? refPayFee;

        /// <summary>
        /// The payable side mirrors the receivable side: a reference value here and an actual value
        /// in PayFee, both nullable and independent.
        /// </summary>
        [DataMember(Name = "RefPayFee")]
        [System.ComponentModel.DisplayName("参考应付资费")]
        public double? RefPayFee
        {
            get { return this.refPayFee; }
            set { this.refPayFee = value; }
        }


        /// <summary>
        /// 应付资费
        /// </summary>
        private double? payFee;

        [DataMember(Name = "PayFee")]
        [System.ComponentModel.DisplayName("应付资费")]
        public double? PayFee
        {
            get { return this.payFee; }
            set { this.payFee = value; }
        }


        /// <summary>
        /// 发件结算网点代码
        /// </summary>
        private string sendSettleOrgCode;

        /// <summary>
        /// The sending settlement organisation is described by a code and a name (SendSettleOrgCode
        /// and SendSettleOrgName). These are kept apart from the exchange settlement pair below,
        /// and no rule here ties any of the four together.
        /// </summary>
        [DataMember(Name = "SendSettleOrgCode")]
        [System.ComponentModel.DisplayName("发件结算网点代码")]
        public string SendSettleOrgCode
        {
            get { return this.sendSettleOrgCode; }
            set { this.sendSettleOrgCode = value; }
        }


        /// <summary>
        /// 发件结算网点名称
        /// </summary>
        private string sendSettleOrgName;

        [DataMember(Name = "SendSettleOrgName")]
        [System.ComponentModel.DisplayName("发件结算网点名称")]
        public string SendSettleOrgName
        {
            get { return this.sendSettleOrgName; }
            set { this.sendSettleOrgName = value; }
        }


        /// <summary>
        /// 换单结算网点代码
        /// </summary>
        private string exchSettleOrgCode;

        /// <summary>
        /// These identify the settlement organisation on the exchange side. Like the other code and
        /// name pairs, nothing links this code to ExchSettleOrgName.
        /// </summary>
        [DataMember(Name = "ExchSettleOrgCode")]
        [System.ComponentModel.DisplayName("换单结算网点代码")]
        public string ExchSettleOrgCode
        {
            get { return this.exchSettleOrgCode; }
            set { this.exchSettleOrgCode = value; }
        }


        /// <summary>
        /// 换单结算网点名称
        /// </summary>
        private string exchSettleOrgName;

        [DataMember(Name = "ExchSettleOrgName")]
        [System.ComponentModel.DisplayName("换单结算网点名称")]
        public string ExchSettleOrgName
        {
            get { return this.exchSettleOrgName; }
            set { this.exchSettleOrgName = value; }
        }


        /// <summary>
        /// 总件数
        /// </summary>
        private int? totalQty;

        /// <summary>
        /// This is a nullable piece count. The setter has no range check, so 0 or a negative number
        /// is accepted and serialized unchanged.
        /// </summary>
        [DataMember(Name = "TotalQty")]
        [System.ComponentModel.DisplayName("总数量")]
        public int? TotalQty
        {
            get { return this.totalQty; }
            set { this.totalQty = value; }
        }


        /// <summary>
        /// 运单号码
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// The waybill number is independent of ExchangeWaybillNo. The two may be equal, different
        /// or null, and nothing here relates them.
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [System.ComponentModel.DisplayName("运单号码")]
        public string WaybillNo
        {
            get { return this.waybillNo; }
            set { this.waybillNo = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        private string datasource;

        /// <summary>
        /// This is a free string marking where the record came from. The class attaches no
        /// behaviour to any particular value.
        /// </summary>
        [DataMember(Name = "Datasource")]
        [System.ComponentModel.DisplayName("数据源")]
        public string Datasource
        {
            get { return this.datasource; }
            set { this.datasource = value; }
        }


        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        private string snNo;

        /// <summary>
        /// The text is kept as a string. Nothing here checks that it is three digits or derives it
        /// from a clock, so the producer must supply it already formatted.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [System.ComponentModel.DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get { return this.snNo; }
            set { this.snNo = value; }
        }


        /// <summary>
        /// 随机数
        /// </summary>
        private int? dataId;

        /// <summary>
        /// There is no generation logic here despite the caption. The class only carries whatever
        /// int the caller assigns, and null if none was assigned.
        /// </summary>
        [DataMember(Name = "DataId")]
        [System.ComponentModel.DisplayName("随机数")]
        public int? DataId
        {
            get { return this.dataId; }
            set { this.dataId = value; }
        }

    }

    /// <summary>
    /// 入港明细.
    /// </summary>
    [DataContract]
    public class OpRecordIeInboundInfo : ModelBase, IModelBase, IOrgBase
    {
        /// <summary>
        /// 快件内容
        /// </summary>
        private string expressContentCode;

        /// <summary>
        /// Unlike the other two classes here, this one also implements IOrgBase. Any member that
        /// interface declares must be satisfied by a public member of this class or of ModelBase.
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [System.ComponentModel.DisplayName("快件内容")]
        public string ExpressContentCode
        {
            get { return this.expressContentCode; }
            set { this.expressContentCode = value; }
        }


        /// <summary>
        /// 派送时效
        /// </summary>
        private string effectiveTypeCode;

        [DataMember(Name = "EffectiveTypeCode")]
        [System.ComponentModel.DisplayName("派送时效")]
        public string EffectiveTypeCode
        {
            get { return this.effectiveTypeCode; }
            set { this.effectiveTypeCode = value; }
        }


        /// <summary>
        /// 运输方式
        /// </summary>
        private string transportTypeCode;

        /// <summary>
        /// This is a raw transport-mode code. No mapping to a name exists in this class.
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [System.ComponentModel.DisplayName("运输方式")]
        public string TransportTypeCode
        {
            get { return this.transportTypeCode; }
            set { this.transportTypeCode = value; }
        }


        /// <summary>
        /// 长
        /// </summary>
        private double? pkgLength;

        /// <summary>
        /// Length, width and height are three separate nullable values, and no volume is computed
        /// here. A caller computing a volume must check all three: for example, 10 × 20 × null
        /// gives null under lifted multiplication, not 0.
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [System.ComponentModel.DisplayName("长")]
        public double? PkgLength
        {
            get { return this.pkgLength; }
            set { this.pkgLength = value; }
        }


        /// <summary>
        /// 宽
        /// </summary>
        private double? pkgWidth;

        [DataMember(Name = "PkgWidth")]
        [System.ComponentModel.DisplayName("宽")]
        public double? PkgWidth
        {
            get { return this.pkgWidth; }
            set { this.pkgWidth = value; }
        }


        /// <summary>
        /// 高
        /// </summary>
        private double? pkgHeight;

        [DataMember(Name = "PkgHeight")]
        [System.ComponentModel.DisplayName("高")]
        public double? PkgHeight
        {
            get { return this.pkgHeight; }
            set { this.pkgHeight = value; }
        }


        /// <summary>
        /// 网点始发地
        /// </summary>
        private string sourceOrgCode;

        /// <summary>
        /// Only the codes of the source and destination organisations are carried here. Unlike the
        /// exchange record, this class has no matching name properties for them.
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [System.ComponentModel.DisplayName("始发网点")]
        public string SourceOrgCode
        {
            get { return this.sourceOrgCode; }
            set { this.sourceOrgCode = value; }
        }


        /// <summary>
        /// 网点目的地
        /// </summary>
        private string desOrgCode;

        [DataMember(Name = "DesOrgCode")]
        [System.ComponentModel.DisplayName("目的网点")]
        public string DesOrgCode
        {
            get { return this.desOrgCode; }
            set { this.desOrgCode = value; }
        }


        /// <summary>
        /// 容器号码
        /// </summary>
        private string containerNo;

        /// <summary>
        /// This is a container identifier with no format check. The same value may appear on many
        /// records.
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [System.ComponentModel.DisplayName("容器号码")]
        public string ContainerNo
        {
            get { return this.containerNo; }
            set { this.containerNo = value; }
        }


        /// <summary>
        /// 线路编码
        /// </summary>
        private string lineNo;

        /// <summary>
        /// The line code and LineFrequencyNo are independent strings. Nothing here checks that a
        /// frequency belongs to the given line.
        /// </summary>
        [DataMember(Name = "LineNo")]
        [System.ComponentModel.DisplayName("线路编码")]
        public string LineNo
        {
            get { return this.lineNo; }
            set { this.lineNo = value; }
        }


        /// <summary>
        /// 上一网点CODE
        /// </summary>
        private string previousOrgCode;

        /// <summary>
        /// The previous organisation is described by this code and by PreviousOrgName. Setting the
        /// code does not populate the name.
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [System.ComponentModel.DisplayName("上一网点CODE")]
        public string PreviousOrgCode
        {
            get { return this.previousOrgCode; }
            set { this.previousOrgCode = value; }
        }


        /// <summary>
        /// 上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgName")]
        [System.ComponentModel.DisplayName("上一网点")]
        public string PreviousOrgName
        {
            // PreviousOrgName is an auto-property with no explicit field. Because [DataMember]
            // sits on the property, it serializes exactly like the field-backed properties around
            // it.
            get;
            set;
        }


        /// <summary>
        /// 下一网点
        /// </summary>
        private string nextOrgCode;

        /// <summary>
        /// Only the next organisation's code is held. No name property exists for it in this class.
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [System.ComponentModel.DisplayName("下一网点")]
        public string NextOrgCode
        {
            get { return this.nextOrgCode; }
            set { this.nextOrgCode = value; }
        }


        /// <summary>
        /// 交接类型
        /// </summary>
        private string vehiclePlateNo;

        [DataMember(Name = "VehiclePlateNo")]
        [System.ComponentModel.DisplayName("交接类型")]
        public string VehiclePlateNo
        {
            get { return this.vehiclePlateNo; }
            set { this.vehiclePlateNo = value; }
        }


        /// <summary>
        /// 操作网点
        /// </summary>
        private string orgName;

        /// <summary>
        /// This is the operating organisation's name, stored with no link to SourceOrgCode or
        /// DesOrgCode.
        /// </summary>
        [DataMember(Name = "OrgName")]
        [System.ComponentModel.DisplayName("操作网点名称")]
        public string OrgName
        {
            get { return this.orgName; }
            set { this.orgName = value; }
        }

        /// <summary>
        /// 备用1
        /// </summary>
        private string backup1;

        /// <summary>
        /// These are the same five uninterpreted backup slots as in the exchange record. They are
        /// declared separately here, so changing one class's slots does not affect the other class.
        /// </summary>
        [DataMember(Name = "Backup1")]
        [System.ComponentModel.DisplayName("备用1")]
        public string Backup1
        {
            get { return this.backup1; }
            set { this.backup1 = value; }
        }


        /// <summary>
        /// 备用2
        /// </summary>
        private string backup2;

        [DataMember(Name = "Backup2")]
        [System.ComponentModel.DisplayName("备用2")]
        public string Backup2
        {
            get { return this.backup2; }
            set { this.backup2 = value; }
        }


        /// <summary>
        /// 备用3
        /// </summary>
        private string backup3;

        [DataMember(Name = "Backup3")]
        [System.ComponentModel.DisplayName("备用3")]
        public string Backup3
        {
            get { return this.backup3; }
            set { this.backup3 = value; }
        }


        /// <summary>
        /// 备用4
        /// </summary>
        private string backup4;

        [DataMember(Name = "Backup4")]
        [System.ComponentModel.DisplayName("备用4")]
        public string Backup4
        {
            get { return this.backup4; }
            set { this.backup4 = value; }
        }


        /// <summary>
        /// 备用5
        /// </summary>
        private string backup5;

        [DataMember(Name = "Backup5")]
        [System.ComponentModel.DisplayName("备用5")]
        public string Backup5
        {
            get { return this.backup5; }
            set { this.backup5 = value; }
        }


        /// <summary>
        /// 收发类型CODE
        /// </summary>
        private string ioType;

        /// <summary>
        /// The in/out type code is stored independently of IoTypeName. A caller that sets one must
        /// fill the other if both are needed.
        /// </summary>
        [DataMember(Name = "IoType")]
        [System.ComponentModel.DisplayName("收发类型CODE")]
        public string IoType
        {
            get { return this.ioType; }
            set { this.ioType = value; }
        }


        /// <summary>
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoTypeName")]
        [System.ComponentModel.DisplayName("收发类型")]
        public string IoTypeName
        {
            // This is an auto-property like PreviousOrgName. It has no backing field and no
            // derivation from IoType.
            get;
            set;
        }


        /// <summary>
        /// 出入比较标志位
        /// </summary>
        private string cmpFlag;

        /// <summary>
        /// The flag is a plain string rather than a bool. Any text, including an empty string, is
        /// accepted, and the class gives no value a special meaning.
        /// </summary>
        [DataMember(Name = "CmpFlag")]
        [System.ComponentModel.DisplayName("出入比较标志位")]
        public string CmpFlag
        {
            get { return this.cmpFlag; }
            set { this.cmpFlag = value; }
        }


        /// <summary>
        /// 线路频次
        /// </summary>
        private string lineFrequencyNo;

        /// <summary>
        /// The frequency is held as text, so values such as "01" keep their leading zero.
        /// </summary>
        [DataMember(Name = "LineFrequencyNo")]
        [System.ComponentModel.DisplayName("线路频次")]
        public string LineFrequencyNo
        {
            get { return this.lineFrequencyNo; }
            set { this.lineFrequencyNo = value; }
        }


        /// <summary>
        /// 结算网点代码
        /// </summary>
        private string previousSettleOrgCode;

        /// <summary>
        /// The settlement organisation code is paired with PreviousSettleOrgName, and neither is
        /// derived from PreviousOrgCode.
        /// </summary>
        [DataMember(Name = "PreviousSettleOrgCode")]
        [System.ComponentModel.DisplayName("结算网点代码")]
        public string PreviousSettleOrgCode
        {
            get { return this.previousSettleOrgCode; }
            set { this.previousSettleOrgCode = value; }
        }


        /// <summary>
        /// 结算网点
        /// </summary>
        private string previousSettleOrgName;

        [DataMember(Name = "PreviousSettleOrgName")]
        [System.ComponentModel.DisplayName("结算网点名称")]
        public string PreviousSettleOrgName
        {
            get { return this.previousSettleOrgName; }
            set { this.previousSettleOrgName = value; }
        }


        /// <summary>
        /// 实物号码
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// The caption describes this as a physical item number, while the wire name is still
        /// "WaybillNo". Peers match on the name, not on the caption.
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [System.ComponentModel.DisplayName("实物号码")]
        public string WaybillNo
        {
            get { return this.waybillNo; }
            set { this.waybillNo = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        private string datasource;

        /// <summary>
        /// These last three properties (Datasource, SnNo and DataId) repeat the same three found at
        /// the end of the other two classes. They are separate declarations, not a shared base
        /// member.
        /// </summary>
        [DataMember(Name = "Datasource")]
        [System.ComponentModel.DisplayName("数据源")]
        public string Datasource
        {
            get { return this.datasource; }
            set { this.datasource = value; }
        }


        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        private string snNo;

        [DataMember(Name = "SnNo")]
        [System.ComponentModel.DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get { return this.snNo; }
            set { this.snNo = value; }
        }


        /// <summary>
        /// 随机数
        /// </summary>
        private int? dataId;

        /// <summary>
        /// This is a nullable int carried as given. A missing element on input leaves it null.
        /// </summary>
        [DataMember(Name = "DataId")]
        [System.ComponentModel.DisplayName("随机数")]
        public int? DataId
        {
            get { return this.dataId; }
            set { this.dataId = value; }
        }
    }

    /// <summary>
    /// 出港计费.
    /// </summary>
    [DataContract]
    public class OpRecordIeOutboundInfo : ModelBase, IModelBase
    {
        /// <summary>
        /// 货代名称
        /// </summary>
        private string agentName;

        /// <summary>
        /// The agent is described by this name and by AgentNo as two unlinked strings. Both are
        /// optional on the wire.
        /// </summary>
        [DataMember(Name = "AgentName")]
        [System.ComponentModel.DisplayName("货代名称")]
        public string AgentName
        {
            get { return this.agentName; }
            set { this.agentName = value; }
        }


        /// <summary>
        /// 货代
        /// </summary>
        private string agentNo;

        [DataMember(Name = "AgentNo")]
        [System.ComponentModel.DisplayName("货代")]
        public string AgentNo
        {
            get { return this.agentNo; }
            set { this.agentNo = value; }
        }


        /// <summary>
        /// 承运商代码
        /// </summary>
        private string carrierNo;

        /// <summary>
        /// The carrier fields here are declared independently of those in the exchange record,
        /// though they use the same wire names.
        /// </summary>
        [DataMember(Name = "CarrierNo")]
        [System.ComponentModel.DisplayName("承运商代码")]
        public string CarrierNo
        {
            get { return this.carrierNo; }
            set { this.carrierNo = value; }
        }


        /// <summary>
        /// 承运商
        /// </summary>
        private string carrierName;

        [DataMember(Name = "CarrierName")]
        [System.ComponentModel.DisplayName("承运商名称")]
        public string CarrierName
        {
            get { return this.carrierName; }
            set { this.carrierName = value; }
        }


        /// <summary>
        /// 换单号码
        /// </summary>
        private string exchangeWaybillNo;

        [DataMember(Name = "ExchangeWaybillNo")]
        [System.ComponentModel.DisplayName("换单号码")]
        public string ExchangeWaybillNo
        {
            get { return this.exchangeWaybillNo; }
            set { this.exchangeWaybillNo = value; }
        }


        /// <summary>
        /// HS编号
        /// </summary>
        private string hsNo;

        [DataMember(Name = "HsNo")]
        [System.ComponentModel.DisplayName("HS编号")]
        public string HsNo
        {
            get { return this.hsNo; }
            set { this.hsNo = value; }
        }


        /// <summary>
        /// 目的地
        /// </summary>
        private string desOrgCode;

        /// <summary>
        /// Only the destination code is present in this class. No source organisation or
        /// destination name is carried.
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [System.ComponentModel.DisplayName("目的地编号")]
        public string DesOrgCode
        {
            get { return this.desOrgCode; }
            set { this.desOrgCode = value; }
        }


        /// <summary>
        /// 收入计费重量
        /// </summary>
        private double? inFeeWeight;

        /// <summary>
        /// The income-side billing weight is kept apart from OutFeeWeight. Neither value is
        /// computed from the package dimensions below.
        /// </summary>
        [DataMember(Name = "InFeeWeight")]
        [System.ComponentModel.DisplayName("收入计费重量")]
        public double? InFeeWeight
        {
            get { return this.inFeeWeight; }
            set { this.inFeeWeight = value; }
        }


        /// <summary>
        /// 长
        /// </summary>
        private double? pkgLength;

        /// <summary>
        /// These are the package dimensions, each nullable and unrelated to the billing weights in
        /// this class.
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [System.ComponentModel.DisplayName("长")]
        public double? PkgLength
        {
            get { return this.pkgLength; }
            set { this.pkgLength = value; }
        }


        /// <summary>
        /// 宽
        /// </summary>
        private double? pkgWidth;

        [DataMember(Name = "PkgWidth")]
        [System.ComponentModel.DisplayName("宽")]
        public double? PkgWidth
        {
            get { return this.pkgWidth; }
            set { this.pkgWidth = value; }
        }


        /// <summary>
        /// 高
        /// </summary>
        private double? pkgHeight;

        [DataMember(Name = "PkgHeight")]
        [System.ComponentModel.DisplayName("高")]
        public double? PkgHeight
        {
            get { return this.pkgHeight; }
            set { this.pkgHeight = value; }
        }


        /// <summary>
        /// 发出计费重
        /// </summary>
        private double? outFeeWeight;

        /// <summary>
        /// This is the outgoing-side billing weight. It may differ from InFeeWeight or be null
        /// while InFeeWeight is set.
        /// </summary>
        [DataMember(Name = "OutFeeWeight")]
        [System.ComponentModel.DisplayName("发出计费重")]
        public double? OutFeeWeight
        {
            get { return this.outFeeWeight; }
            set { this.outFeeWeight = value; }
        }


        /// <summary>
        /// 参考应收资费
        /// </summary>
        private double? refChargeFee;

        /// <summary>
        /// The reference receivable fee is stored alongside ChargeFee. Nothing here checks that the
        /// two agree.
        /// </summary>
        [DataMember(Name = "RefChargeFee")]
        [System.ComponentModel.DisplayName("参考应收资费")]
        public double? RefChargeFee
        {
            get { return this.refChargeFee; }
            set { this.refChargeFee = value; }
        }


        /// <summary>
        /// 应收资费
        /// </summary>
        private double? chargeFee;

        /// <summary>
        /// The receivable amount excludes ChargeOilFee, which has its own property. Any total must
        /// add the two and handle null: with ChargeFee 100 and ChargeOilFee null, the lifted sum is
        /// null, whereas GetValueOrDefault on each term gives 100.
        /// </summary>
        [DataMember(Name = "ChargeFee")]
        [System.ComponentModel.DisplayName("应收确定金额")]
        public double? ChargeFee
        {
            get { return this.chargeFee; }
            set { this.chargeFee = value; }
        }


        /// <summary>
        /// 应收燃油费
        /// </summary>
        private double? chargeOilFee;

        /// <summary>
        /// This is the receivable fuel fee as its own nullable value. The class never folds it into
        /// ChargeFee.
        /// </summary>
        [DataMember(Name = "ChargeOilFee")]
        [System.ComponentModel.DisplayName("应收燃油费")]
        public double? ChargeOilFee
        {
            get { return this.chargeOilFee; }
            set { this.chargeOilFee = value; }
        }


        /// <summary>
        /// 参考应付资费
        /// </summary>
        private double? refPayFee;

        /// <summary>
        /// The payable side mirrors the receivable side: a reference fee here, then the actual
        /// PayFee and a separate PayOilFee.
        /// </summary>
        [DataMember(Name = "RefPayFee")]
        [System.ComponentModel.DisplayName("参考应付资费")]
        public double? RefPayFee
        {
            get { return this.refPayFee; }
            set { this.refPayFee = value; }
        }


        /// <summary>
        /// 应付资费
        /// </summary>
        private double? payFee;

        /// <summary>
        /// The payable amount is kept apart from PayOilFee. Totalling the two needs the same null
        /// handling as the receivable fees.
        /// </summary>
        [DataMember(Name = "PayFee")]
        [System.ComponentModel.DisplayName("应付确定金额")]
        public double? PayFee
        {
            get { return this.payFee; }
            set { this.payFee = value; }
        }


        /// <summary>
        /// 应付燃油附加费
        /// </summary>
        private double? payOilFee;

        /// <summary>
        /// This is the fuel surcharge on the payable side. No code relates it to ChargeOilFee or to
        /// either weight.
        /// </summary>
        [DataMember(Name = "PayOilFee")]
        [System.ComponentModel.DisplayName("应付燃油附加费")]
        public double? PayOilFee
        {
            get { return this.payOilFee; }
            set { this.payOilFee = value; }
        }


        /// <summary>
        /// 操作网点
        /// </summary>
        private string orgName;

        /// <summary>
        /// This is the operating organisation's name, carried as plain text like the same property
        /// in the other two classes.
        /// </summary>
        [DataMember(Name = "OrgName")]
        [System.ComponentModel.DisplayName("操作网点名称")]
        public string OrgName
        {
            get { return this.orgName; }
            set { this.orgName = value; }
        }


        /// <summary>
        /// 备用1
        /// </summary>
        private string backup1;

        /// <summary>
        /// These are generic backup slots identical in shape to those in the other classes,
        /// serialized as Backup1 to Backup5.
        /// </summary>
        [DataMember(Name = "Backup1")]
        [System.ComponentModel.DisplayName("备用1")]
        public string Backup1
        {
            get { return this.backup1; }
            set { this.backup1 = value; }
        }


        /// <summary>
        /// 备用2
        /// </summary>
        private string backup2;

        [DataMember(Name = "Backup2")]
        [System.ComponentModel.DisplayName("备用2")]
        public string Backup2
        {
            get { return this.backup2; }
            set { this.backup2 = value; }
        }


        /// <summary>
        /// 备用3
        /// </summary>
        private string backup3;

        [DataMember(Name = "Backup3")]
        [System.ComponentModel.DisplayName("备用3")]
        public string Backup3
        {
            get { return this.backup3; }
            set { this.backup3 = value; }
        }


        /// <summary>
        /// 备用4
        /// </summary>
        private string backup4;

        [DataMember(Name = "Backup4")]
        [System.ComponentModel.DisplayName("备用4")]
        public string Backup4
        {
            get { return this.backup4; }
            set { this.backup4 = value; }
        }


        /// <summary>
        /// 备用5
        /// </summary>
        private string backup5;

        [DataMember(Name = "Backup5")]
        [System.ComponentModel.DisplayName("备用5")]
        public string Backup5
        {
            get { return this.backup5; }
            set { this.backup5 = value; }
        }


        /// <summary>
        /// 运单号码
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// The waybill number is present in all three classes under the same wire name. It is a
        /// separate declaration in each, so altering it here leaves the other contracts unchanged.
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [System.ComponentModel.DisplayName("运单号码")]
        public string WaybillNo
        {
            get { return this.waybillNo; }
            set { this.waybillNo = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        private string datasource;

        /// <summary>
        /// This is a source marker stored as given. No value has a special meaning inside this
        /// class.
        /// </summary>
        [DataMember(Name = "Datasource")]
        [System.ComponentModel.DisplayName("数据源")]
        public string Datasource
        {
            get { return this.datasource; }
            set { this.datasource = value; }
        }


        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        private string snNo;

        /// <summary>
        /// The text is kept as a string with no check of its length or digits. The producer must
        /// format it.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [System.ComponentModel.DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get { return this.snNo; }
            set { this.snNo = value; }
        }


        /// <summary>
        /// 随机数
        /// </summary>
        private int? dataId;

        /// <summary>
        /// The last member is a nullable int that the class only stores. With
        /// DataContractSerializer's default settings, a null value is still written, as a nil
        /// element, rather than being omitted.
        /// </summary>
        [DataMember(Name = "DataId")]
        [System.ComponentModel.DisplayName("随机数")]
        public int? DataId
        {
            get { return this.dataId; }
            set { this.dataId = value; }
        }
    }
}
