/* 
*FileName：OpRecordContainerSelectCriterion.cs
*/

using System; 
using System.Runtime.Serialization;
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    ///  查询返回的实体
    /// </summary>
    [DataContract]
    public class OpRecordContainerSelectCriterion : ModelBase
    {
        #region 辅助验证字段

        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DataMember(Name = "CreateTimeEnd")]
        [DisplayName("创建时间的某个时间段")]
        [JsonProperty]
        public DateTime? CreateTimeEnd { get; set; } 


        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DataMember(Name = "CreateTimeStart")]
        [DisplayName("创建时间的某个时间段")]
        [JsonProperty]
        public DateTime? CreateTimeStart { get; set; }

        #endregion


        /// <summary>
        /// 快件内容CODE
        /// </summary>
        [DataMember(Name="ExpressContentCode")]
        [DisplayName("快件内容CODE")]
        public string ExpressContentCode { get; set; }

        /// <summary>
        /// 快件内容
        /// </summary>
        [DataMember(Name = "ExpressContentName")]
        [DisplayName("快件内容")]
        public string ExpressContentName { get; set; }

        /// <summary>
        /// 时效CODE
        /// </summary>
        [DataMember(Name="EffectiveTypeCode")]
        [DisplayName("时效CODE")]
        public string EffectiveTypeCode { get; set; }

        /// <summary>
        /// 时效
        /// </summary>
        [DataMember(Name = "EffectiveTypeName")]
        [DisplayName("时效")]
        public string EffectiveTypeName { get; set; }

        /// <summary>
        /// 运输方式
        /// </summary>
        [DataMember(Name="TransportTypeCode")]
        [DisplayName("运输方式")]
        public string TransportTypeCode { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        [DataMember(Name="PkgLength")]
        [DisplayName("长")]
        public double? PkgLength { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [DataMember(Name="PkgWidth")]
        [DisplayName("宽")]
        public double? PkgWidth { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        [DataMember(Name="PkgHeight")]
        [DisplayName("高")]
        public double? PkgHeight { get; set; }

        /// <summary>
        /// 始发网点
        /// </summary>
        [DataMember(Name="SourceOrgCode")]
        [DisplayName("始发网点")]
        public string SourceOrgCode { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name="DesOrgCode")]
        [DisplayName("目的网点")]
        public string DesOrgCode { get; set; }

        /// <summary>
        /// 容器条码
        /// </summary>
        [DataMember(Name="ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo { get; set; }

        /// <summary>
        /// 线路编码
        /// </summary>
        [DataMember(Name="LineNo")]
        [DisplayName("线路编码")]
        public string LineNo { get; set; }

        /// <summary>
        /// 上一网点
        /// </summary>
        [DataMember(Name="PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode { get; set; }

        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name="NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode { get; set; }

        /// <summary>
        /// 拆笼地
        /// </summary>
        [DataMember(Name = "NextOrgName")]
        [DisplayName("拆笼地")]
        public string NextOrgName { get; set; }

        /// <summary>
        /// 线路频次/班次
        /// </summary>
        [DataMember(Name="LineFrequencyNo")]
        [DisplayName("线路频次/班次")]
        public string LineFrequencyNo { get; set; }

        /// <summary>
        /// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
        /// </summary>
        [DataMember(Name="VehiclePlateNo")]
        [DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
        public string VehiclePlateNo { get; set; }

        /// <summary>
        /// 收发类型CODE
        /// </summary>
        [DataMember(Name="IoType")]
        [DisplayName("收发类型CODE")]
        public string IoType { get; set; }

        /// <summary>
        /// 收发类型
        /// </summary>
        [DataMember(Name = "IoTypeName")]
        [DisplayName("收发类型")]
        public string IoTypeName { get; set; }

        /// <summary>
        /// 面单发放地
        /// </summary>
        [DataMember(Name="BillSourceOrgCode")]
        [DisplayName("面单发放地")]
        public string BillSourceOrgCode { get; set; }

        /// <summary>
        /// 收入发出标示
        /// </summary>
        [DataMember(Name="InOutFlag")]
        [DisplayName("收入发出标示")]
        public string InOutFlag { get; set; }

        /// <summary>
        /// 发出时间
        /// </summary>
        [DataMember(Name="OutTime")]
        [DisplayName("发出时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? OutTime { get; set; }



        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name="ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff { get; set; }

        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name="Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get; set; }

        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name="SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get; set; }

        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name="DataId")]
        [DisplayName("随机数")]
        public int? DataId { get; set; }
    }
}
