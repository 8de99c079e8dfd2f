/*
 * Describes one truck-arrival operation record as a WCF data contract: the loaded volume, line,
 * vehicle plate, driver, the middle and back door seal numbers with their status and change
 * reason, the next site, the overtime-truck flag and the vehicle tag number. Only properties
 * marked DataMember are serialized, each under a wire name equal to its property name, and the
 * DisplayName attributes supply the labels. Unlike the departure record, the seal numbers here
 * carry no ActivedMaterial marker. The class holds no logic beyond what it inherits from
 * ModelBase.
 */
using C5.ServiceContract.Model;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 运营-操作记录-到件
    /// </summary>
    [DataContract]
    public class OpRecordTruckArriveInfo: ServiceContract.Model.ModelBase
    {

        /// <summary>
        /// 装载立方数
        /// </summary>
        [DataMember(Name = "Volume")]
        [DisplayName("装载立方数")]
        public double? Volume { get; set; }
        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name = "LineNo")]
        [DisplayName("线路编码")]
        public string LineNo { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("车牌号")]
        public string VehiclePlateNo { get; set; }
        /// <summary>
        /// 司机编号
        /// </summary>
        [DataMember(Name = "DriverNo")]
        [DisplayName("司机编号")]
        public string DriverNo { get; set; }
        /// <summary>
        /// 中门铅封号
        /// </summary>
        [DataMember(Name = "MidGateSealNo")]
        [DisplayName("中门铅封号")]
        public string MidGateSealNo { get; set; }
        /// <summary>
        /// 后门铅封号
        /// </summary>
        [DataMember(Name = "BackGateSealNo")]
        [DisplayName("后门铅封号")]
        public string BackGateSealNo { get; set; }
        /// <summary>
        /// 铅封状态COde
        /// </summary>
        [DataMember(Name = "SealStatus")]
        [DisplayName("铅封状态CODE")]
        public string SealStatus { get; set; }
        /// <summary>
        /// 铅封状态
        /// </summary>
        [DataMember(Name = "SealStatusName")]
        [DisplayName("铅封状态")]
        public string SealStatusName { get; set; }
        /// <summary>
        /// 铅封状态变化原因
        /// </summary>
        [DataMember(Name = "SealBreakReason")]
        [DisplayName("铅封状态变化原因")]
        public string SealBreakReason { get; set; }
        /// <summary>
        /// 下一网点.发车扫描
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点.发车扫描")]
        public string NextOrgCode { get; set; }
        /// <summary>
        /// 用来判定是否是加班车
        /// </summary>
        [DataMember(Name = "OtFlag")]
        [DisplayName("是否是加班车")]
        public string OtFlag { get; set; }
        /// <summary>
        /// 车签号码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("车签号码")]
        public string WaybillNo { get; set; }
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get; set; }
        /// <summary>
        /// By its label this holds the last three millisecond digits of the time for OCC. Kept as a
        /// string, it keeps leading zeros such as 005.
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get; set; }

        /// <summary>
        /// The random number is nullable and is not generated here, so it stays null unless the
        /// sender assigns it.
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId { get; set; }
    }
}
