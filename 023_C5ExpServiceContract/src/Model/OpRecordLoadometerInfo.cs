/*
 * Carries one vehicle weighing record through DataContractSerializer and Json.NET. It holds the
 * measured, gross and empty-vehicle weights, the plate number, the billing organisation code and
 * name, a tag number, and source identifiers. Each property wraps a private field with no
 * validation, and no weight is computed from another.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Implements IModelBase but not IOrgBase, unlike the three container record types. Code that
    /// handles IOrgBase values therefore does not receive this type.
    /// </summary>
    [DataContract]
    public class OpRecordLoadometerInfo : ModelBase,IModelBase
    {
        /// <summary>
        /// The three weights are stored independently. For example, a gross weight of 12000, a
        /// vehicle weight of 8000 and a measured weight of 5000 are accepted together, because
        /// nothing here checks gross minus vehicle against the measured value.
        /// </summary>
        double? weighWeight;
        string vehiclePlateNo;
        string truckOrgCode;
        string truckOrgName;
        double? grossWeight;
        double? truckWeight;
        string waybillNo;
        string datasource;
        string snNo;
        int? dataId;

        /// <summary>
        /// 净重
        /// </summary>
        [DataMember(Name = "WeighWeight")]
        [DisplayName("净重")]
        public double? WeighWeight
        {
            get { return weighWeight; }
            set { weighWeight = value; }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("车牌号")]
        public string VehiclePlateNo
        {
            get { return vehiclePlateNo; }
            set { vehiclePlateNo = value; }
        }

        /// <summary>
        /// 计费网点
        /// </summary>
        [DataMember(Name = "TruckOrgCode")]
        [DisplayName("计费网点")]
        public string TruckOrgCode
        {
            // Code and name are separate fields; setting one never updates the other.
            get { return truckOrgCode; }
            set { truckOrgCode = value; }
        }

        /// <summary>
        /// 计费网点名称
        /// </summary>
        [DataMember(Name = "TruckOrgName")]
        [DisplayName("计费网点名称")]
        public string TruckOrgName
        {
            get { return truckOrgName; }
            set { truckOrgName = value; }
        }

        /// <summary>
        /// 整车重量
        /// </summary>
        [DataMember(Name = "GrossWeight")]
        [DisplayName("整车重量")]
        public double? GrossWeight
        {
            get { return grossWeight; }
            set { grossWeight = value; }
        }

        /// <summary>
        /// 空车重量
        /// </summary>
        [DataMember(Name = "TruckWeight")]
        [DisplayName("空车重量")]
        public double? TruckWeight
        {
            get { return truckWeight; }
            set { truckWeight = value; }
        }

        /// <summary>
        /// The display label describes this as a tag number, but the wire name stays WaybillNo,
        /// which clients must use.
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("车签号码")]
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get { return datasource; }
            set { datasource = value; }
        }

        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            // Kept as a string, so leading zeros survive serialization.
            get { return snNo; }
            set { snNo = value; }
        }

        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            // No value is generated here; it stays null unless assigned.
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
