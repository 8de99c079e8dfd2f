/*
 * Describes one pickup (collection) operation record as a WCF data contract, carrying the courier,
 * customer, payment, parcel, origin, destination and waybill details of a collected item. Only
 * properties marked DataMember are serialized, and each wire name is fixed to its property name.
 * The DisplayName attributes give the labels. The class also implements IEmpBase and IDestOrgBase.
 * DestOrgCode is the one member with logic: it is not a data member, and it falls back to
 * DesOrgCode whenever it has not been given a non-blank value, so code reading the destination
 * through DestOrgCode still gets the serialized DesOrgCode.
 */
using C5.Exp.Service.Contract.Model;
using C5.ServiceContract.Model;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 运营-操作记录-揽收
    /// </summary>
    [DataContract]
    public class OpRecordTakingInfo : ServiceContract.Model.ModelBase, IEmpBase, IDestOrgBase
    {
        /// <summary>
        /// 网点类型
        /// </summary>
        [DataMember(Name = "OrgType")]
        [DisplayName("网点类型")]
        public string OrgType { get; set; }
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode { get; set; }
        /// <summary>
        /// 收派员
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员")]
        public string EmpName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember(Name = "BusinessTypeCode")]
        [DisplayName("业务类型")]
        public string BusinessTypeCode { get; set; }
        /// <summary>
        /// 快件内容CODE
        /// </summary>
        [DataMember(Name = "ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode { get; set; }
        /// <summary>
        /// 快件类型
        /// </summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件类型")]
        public string ExpressContentName { get; set; }
        /// <summary>
        /// 时效CODE
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [DisplayName("时效CODE")]
        public string EffectiveTypeCode { get; set; }
        /// <summary>
        /// 派送时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("派送时效")]
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// 运输方式
        /// </summary>
        [DataMember(Name = "TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name = "PkgLength")]
        [DisplayName("长")]
        public double? PkgLength { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [DataMember(Name = "PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name = "PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight { get; set; }
        /// <summary>
        /// 托寄物内容
        /// </summary>
        [DataMember(Name = "Goods")]
        [DisplayName("托寄物内容")]
        public string Goods { get; set; }
        /// <summary>
        /// 航空禁运标识
        /// </summary>
        [DataMember(Name = "AirForbidden")]
        [DisplayName("航空禁运标识")]
        public string AirForbidden { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember(Name = "CustomerCode")]
        [DisplayName("客户编号")]
        public string CustomerCode { get; set; }
        /// <summary>
        /// 寄件客户
        /// </summary>
        [DataMember(Name = "CustomerName")]
        [DisplayName("寄件客户")]
        public string CustomerName { get; set; }
        /// <summary>
        /// 付款方式CODE
        /// </summary>
        [DataMember(Name = "PayType")]
        [DisplayName("付款方式CODE")]
        public string PayType { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        [DataMember(Name = "PayTypeName")]
        [DisplayName("付款方式")]
        public string PayTypeName { get; set; }
        /// <summary>
        /// 始发网点CODE
        /// </summary>
        [DataMember(Name = "SourceOrgCode")]
        [DisplayName("始发网点CODE")]
        public string SourceOrgCode { get; set; }
        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name = "SourceOrgName")]
        [DisplayName("始发网点")]
        public string SourceOrgName { get; set; }
        /// <summary>
        /// 目的地
        /// </summary>
        [DataMember(Name = "DesOrgName")]
        [DisplayName("目的地")]
        public string DesOrgName { get; set; }
        /// <summary>
        /// 目的网点CODE
        /// </summary>
        [DataMember(Name = "DesOrgCode")]
        [DisplayName("目的网点CODE")]
        public string DesOrgCode { get; set; }
        /// <summary>
        /// 国际件标识
        /// </summary>
        [DataMember(Name = "IeFlag")]
        [DisplayName("国际件标识")]
        public string IeFlag { get; set; }
        /// <summary>
        /// 子母件标识
        /// </summary>
        [DataMember(Name = "ParentchildFlag")]
        [DisplayName("子母件标识")]
        public string ParentchildFlag { get; set; }
        /// <summary>
        /// 回单号码
        /// </summary>
        [DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码")]
        [ActivedMaterial]
        public string ReturnWaybillNo { get; set; }
        /// <summary>
        /// 母件号码
        /// </summary>
        [DataMember(Name = "ParentWaybillNo")]
        [DisplayName("母件号码")]
        public string ParentWaybillNo { get; set; }
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [DataMember(Name = "OrderNo")]
        [DisplayName("订单号")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 目的省
        /// </summary>
        [DataMember(Name = "DesProv")]
        [DisplayName("目的省")]
        public string DesProv { get; set; }
        /// <summary>
        /// 目的城市
        /// </summary>
        [DataMember(Name = "DesCity")]
        [DisplayName("目的城市")]
        public string DesCity { get; set; }
        /// <summary>
        /// 目的地区
        /// </summary>
        [DataMember(Name = "DesCountry")]
        [DisplayName("目的地区")]
        public string DesCountry { get; set; }
        /// <summary>
        /// 实物条码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
        [ActivedMaterial]
        public string WaybillNo { get; set; }
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get; set; }
        /// <summary>
        /// By its label this holds the last three millisecond digits of the time for OCC. As a
        /// string it keeps leading zeros such as 042.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get; set; }

        /// <summary>
        /// The random number is nullable and is not filled in here, so it stays null unless the
        /// caller sets it.
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId { get; set; }

        /// <summary>
        /// This backing field for DestOrgCode is not a DataMember, so under the DataContract opt-in
        /// it is not serialized by either DataContractSerializer or Json.NET. A value set before
        /// sending is lost, and the receiver sees the DesOrgCode fallback.
        /// </summary>
        string destOrgCode = null;
        /// <summary>
        /// The override property is read through IDestOrgBase-typed code. It has no DataMember, so
        /// it never appears on the wire itself.
        /// </summary>
        public string DestOrgCode
        {
            // Null, empty and whitespace all count as unset. For example, with destOrgCode "  "
            // and DesOrgCode "A" the getter returns "A", and with destOrgCode "B" it returns "B"
            // whatever DesOrgCode holds.
            get { if (string.IsNullOrWhiteSpace(destOrgCode)) return DesOrgCode; else return destOrgCode; }
            // The setter stores the value only and never touches DesOrgCode. Assigning null or
            // blank restores the fallback to DesOrgCode.
            set { destOrgCode = value; }
        }
    }
}
