/*
 * Records a vehicle weighbridge reading: net weight, gross and empty vehicle weight, the plate
 * number, the charging site code and name, and the shared data-source tags. [DataContract] with
 * [DataMember(Name = ...)] fixes which properties are exchanged and under what names, and every
 * property simply stores and returns its own field. The three weights are independent values; the
 * class does not work out or check the net weight from gross minus empty.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using Newtonsoft.Json;
using C5.Exp.Service.Contract.Model;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// This is an opt-in contract: a new property is serialized only once it carries [DataMember].
    /// </summary>
    [DataContract]
	public class OpRecordLoadometerCriterion : ModelBase
    {
        /// <summary>
        /// A caller that wants consistent weights must set them together. For example, GrossWeight
        /// 20.5 and TruckWeight 8.0 go with WeighWeight 12.5; the setters accept any mismatch.
        /// </summary>
        private Double? weighWeight;
        /// <summary>
        /// VehiclePlateNo is a plain string with no format check.
        /// </summary>
        private string vehiclePlateNo;
        /// <summary>
        /// The charging site code and name are separate fields, so setting one does not fill the
        /// other.
        /// </summary>
        private string truckOrgCode;
        private string truckOrgName;
        private Double? grossWeight;
        private Double? truckWeight;
        private string datasource;
        private string snNo;
        private int? dataId;
        /// <summary>
        /// 净重
        /// </summary>
        [DataMember(Name = "WeighWeight")]
        [DisplayName("净重")]
        public Double? WeighWeight
        {
            get
            {
                return weighWeight;
            }
            set
            {
                weighWeight = value;
            }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember(Name = "VehiclePlateNo")]
        [DisplayName("车牌号")]
        public string VehiclePlateNo
        {
            get
            {
                return vehiclePlateNo;
            }
            set
            {
                vehiclePlateNo = value;
            }
        }

        /// <summary>
        /// 计费网点
        /// </summary>
        [DataMember(Name = "TruckOrgCode")]
        [DisplayName("计费网点")]
        public string TruckOrgCode
        {
            get
            {
                return truckOrgCode;
            }
            set
            {
                truckOrgCode = value;
            }
        }

        /// <summary>
        /// 计费网点名称
        /// </summary>
        [DataMember(Name = "TruckOrgName")]
        [DisplayName("计费网点名称")]
        public string TruckOrgName
        {
            get
            {
                return truckOrgName;
            }
            set
            {
                truckOrgName = value;
            }
        }

        /// <summary>
        /// 整车重量
        /// </summary>
        [DataMember(Name = "GrossWeight")]
        [DisplayName("整车重量")]
        public Double? GrossWeight
        {
            // Returns null when no weight was set. Lifted arithmetic such as GrossWeight -
            // TruckWeight yields null if either side is null.
            get
            {
                return grossWeight;
            }
            set
            {
                grossWeight = value;
            }
        }

        /// <summary>
        /// 空车重量
        /// </summary>
        [DataMember(Name = "TruckWeight")]
        [DisplayName("空车重量")]
        public Double? TruckWeight
        {
            get
            {
                return truckWeight;
            }
            set
            {
                truckWeight = value;
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return datasource;
            }
            set
            {
                datasource = value;
            }
        }

        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return snNo;
            }
            set
            {
                snNo = value;
            }
        }

        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return dataId;
            }
            set
            {
                // Any int or null is accepted; the class never produces a value itself.
                dataId = value;
            }
        }
    }
}
