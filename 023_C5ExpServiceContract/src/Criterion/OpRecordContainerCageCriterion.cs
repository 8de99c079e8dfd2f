using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using C5.Exp.Service.Contract.Model;
using System.ComponentModel;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// 仓储数据标准查询类.增加缓存标识
    /// </summary>
	public class OpRecordContainerCageCriterion : ModelBase, IModelBase
    {

		#region 自动生成字段

		/// <summary>
		/// 快件内容CODE
		/// </summary>
		[DataMember(Name = "ExpressContentCode")]
		[DisplayName("快件内容CODE")]
		public string ExpressContentCode
        {
            // This class has no DataContract attribute. DataContractSerializer therefore ignores
            // the DataMember names and writes all public read/write properties, auto-properties
            // included, under their C# names. The marked centre-receive class does not do this.
            get { return expressContentCode; }
			set {  expressContentCode=value; }
        }
		/// <summary>
		/// 快件内容
		/// </summary>
		[DataMember(Name = "ExpressContentName")]
		[DisplayName("快件内容")]
		public string ExpressContentName
        {
            // The name fields (ExpressContentName, EffectiveTypeName, NextOrgName, IoTypeName) are
            // auto-properties. They are not filled from the matching code fields.
            get;set;
        }
		/// <summary>
		/// 时效CODE
		/// </summary>
		[DataMember(Name = "EffectiveTypeCode")]
		[DisplayName("时效CODE")]
		public string EffectiveTypeCode
        {
            // The code is kept in a private field, and the name below is kept apart from it.
            get { return effectiveTypeCode; }
			set {  effectiveTypeCode=value; }
        }
		/// <summary>
		/// 时效
		/// </summary>
		[DataMember(Name = "EffectiveTypeName")]
		[DisplayName("时效")]
		public string EffectiveTypeName
        {
            get;set;
        }
		/// <summary>
		/// 运输方式
		/// </summary>
		[DataMember(Name = "TransportTypeCode")]
		[DisplayName("运输方式")]
		public string TransportTypeCode
        {
            // Only a code exists for transport type. There is no name field beside it.
            get { return transportTypeCode; }
			set {  transportTypeCode=value; }
        }
		/// <summary>
		/// 长
		/// </summary>
		[DataMember(Name = "PkgLength")]
		[DisplayName("长")]
		public double? PkgLength
        {
            // Length, width and height are double?. A null dimension is "not given", and any
            // volume built from them must check all three for null first. For example, 10 × 20 ×
            // null stays unknown rather than becoming 0.
            get { return pkgLength; }
			set {  pkgLength=value; }
        }
		/// <summary>
		/// 宽
		/// </summary>
		[DataMember(Name = "PkgWidth")]
		[DisplayName("宽")]
		public double? PkgWidth
        {
            get { return pkgWidth; }
			set {  pkgWidth=value; }
        }
		/// <summary>
		/// 高
		/// </summary>
		[DataMember(Name = "PkgHeight")]
		[DisplayName("高")]
		public double? PkgHeight
        {
            get { return pkgHeight; }
			set {  pkgHeight=value; }
        }
		/// <summary>
		/// 始发网点
		/// </summary>
		[DataMember(Name = "SourceOrgCode")]
		[DisplayName("始发网点")]
		public string SourceOrgCode
        {
            // Source and destination here use DesOrgCode, while the bill-agent criterion uses
            // DestOrgCode for its destination. The wire names differ.
            get { return sourceOrgCode; }
			set {  sourceOrgCode=value; }
        }
		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name = "DesOrgCode")]
		[DisplayName("目的网点")]
		public string DesOrgCode
        {
            get { return desOrgCode; }
			set {  desOrgCode=value; }
        }
		/// <summary>
		/// 容器条码
		/// </summary>
		[DataMember(Name = "ContainerNo")]
		[DisplayName("容器条码")]
		public string ContainerNo
        {
            // The label calls this a container barcode, sent under the same wire name as the
            // vehicle tag number in the handover criteria.
            get { return containerNo; }
			set {  containerNo=value; }
        }
		/// <summary>
		/// 线路编码
		/// </summary>
		[DataMember(Name = "LineNo")]
		[DisplayName("线路编码")]
		public string LineNo
        {
            get { return lineNo; }
			set {  lineNo=value; }
        }
		/// <summary>
		/// 上一网点
		/// </summary>
		[DataMember(Name = "PreviousOrgCode")]
		[DisplayName("上一网点")]
		public string PreviousOrgCode
        {
            get { return previousOrgCode; }
			set {  previousOrgCode=value; }
        }
		/// <summary>
		/// 下一网点
		/// </summary>
		[DataMember(Name = "NextOrgCode")]
		[DisplayName("下一网点")]
		public string NextOrgCode
        {
            // NextOrgCode and NextOrgName are independent. The label of the name calls it the
            // cage-unloading place.
            get { return nextOrgCode; }
			set {  nextOrgCode=value; }
        }
		/// <summary>
		/// 拆笼地
		/// </summary>
		[DataMember(Name = "NextOrgName")]
		[DisplayName("拆笼地")]
		public string NextOrgName
        {
            get;set;
        }
		/// <summary>
		/// 线路频次/班次
		/// </summary>
		[DataMember(Name = "LineFrequencyNo")]
		[DisplayName("线路频次/班次")]
		public string LineFrequencyNo
        {
            // This is a string, so shift or frequency values with leading zeros or letters are
            // kept as sent.
            get { return lineFrequencyNo; }
			set {  lineFrequencyNo=value; }
        }
		/// <summary>
		/// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
		/// </summary>
		[DataMember(Name = "VehiclePlateNo")]
		[DisplayName("交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关")]
		public string VehiclePlateNo
        {
            // The wire name says plate number while the label describes handover types MOT and
            // FLT. Callers go by the wire name VehiclePlateNo.
            get { return vehiclePlateNo; }
			set {  vehiclePlateNo=value; }
        }
		/// <summary>
		/// 收发类型CODE
		/// </summary>
		[DataMember(Name = "IoType")]
		[DisplayName("收发类型CODE")]
		public string IoType
        {
            // This IoType code and IoTypeName are separate. Only the code has a private field.
            get { return ioType; }
			set {  ioType=value; }
        }
		/// <summary>
		/// 收发类型
		/// </summary>
		[DataMember(Name = "IoTypeName")]
		[DisplayName("收发类型")]
		public string IoTypeName
        {
            get;set;
        }
		/// <summary>
		/// 面单发放地
		/// </summary>
		[DataMember(Name = "BillSourceOrgCode")]
		[DisplayName("面单发放地")]
		public string BillSourceOrgCode
        {
            get { return billSourceOrgCode; }
			set {  billSourceOrgCode=value; }
        }
		/// <summary>
		/// 收入发出标示
		/// </summary>
		[DataMember(Name = "InOutFlag")]
		[DisplayName("收入发出标示")]
		public string InOutFlag
        {
            // The in/out flag is a free string with no enforced values.
            get { return inOutFlag; }
			set {  inOutFlag=value; }
        }
		/// <summary>
		/// 发出时间
		/// </summary>
		[DataMember(Name = "OutTime")]
		[DisplayName("发出时间")]
		[JsonConverter(typeof(ConvertJsonDate))]
		public DateTime? OutTime
        {
            // The JsonConverter affects only Newtonsoft.Json. DataContractSerializer ignores it
            // and writes its own date format, so the two paths produce different text for the same
            // time.
            get { return outTime; }
			set {  outTime=value; }
        }
		/// <summary>
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		[DataMember(Name = "ItemInOutDiff")]
		[DisplayName("用来判断是否执行有进有出的判断")]
		public bool? ItemInOutDiff
        {
            // This is tri-state. Null means not given, as opposed to false.
            get { return itemInOutDiff; }
			set {  itemInOutDiff=value; }
        }
		/// <summary>
		/// 数据源
		/// </summary>
		[DataMember(Name = "Datasource")]
		[DisplayName("数据源")]
		public string Datasource
        {
            // Datasource, SnNo and DataId keep the same names and types as in the other criteria.
            get { return datasource; }
			set {  datasource=value; }
        }
		/// <summary>
		/// 时间后三位，毫秒数，供OCC使用
		/// </summary>
		[DataMember(Name = "SnNo")]
		[DisplayName("时间后三位，毫秒数，供OCC使用")]
		public string SnNo
        {
            // This is a string so a millisecond part such as "050" keeps its leading zero.
            get { return snNo; }
			set {  snNo=value; }
        }
		/// <summary>
		/// 随机数
		/// </summary>
		[DataMember(Name = "DataId")]
		[DisplayName("随机数")]
		public int? DataId
        {
            // This is nullable, so null stays distinct from 0.
            get { return dataId; }
			set {  dataId=value; }
        }
		#endregion

        #region 自动生成变量

		/// <summary>
		/// 快件内容CODE
		/// </summary>
		private string expressContentCode;
		/// <summary>
		/// 时效CODE
		/// </summary>
		private string effectiveTypeCode;
		/// <summary>
		/// 运输方式
		/// </summary>
		private string transportTypeCode;
		/// <summary>
		/// 长
		/// </summary>
		private double? pkgLength;
		/// <summary>
		/// 宽
		/// </summary>
		private double? pkgWidth;
		/// <summary>
		/// 高
		/// </summary>
		private double? pkgHeight;
		/// <summary>
		/// 始发网点
		/// </summary>
		private string sourceOrgCode;
		/// <summary>
		/// 目的网点
		/// </summary>
		private string desOrgCode;
		/// <summary>
		/// 容器条码
		/// </summary>
		private string containerNo;
		/// <summary>
		/// 线路编码
		/// </summary>
		private string lineNo;
		/// <summary>
		/// 上一网点
		/// </summary>
		private string previousOrgCode;
		/// <summary>
		/// 下一网点
		/// </summary>
		private string nextOrgCode;
		/// <summary>
		/// 线路频次/班次
		/// </summary>
		private string lineFrequencyNo;
		/// <summary>
		/// 交接类型:MOT-中心与汽运部交接相关,FLT-中心与航空部交接相关
		/// </summary>
		private string vehiclePlateNo;
		/// <summary>
		/// 收发类型CODE
		/// </summary>
		private string ioType;
		/// <summary>
		/// 面单发放地
		/// </summary>
		private string billSourceOrgCode;
		/// <summary>
		/// 收入发出标示
		/// </summary>
		private string inOutFlag;
		/// <summary>
		/// 发出时间
		/// </summary>
		private DateTime? outTime;
		/// <summary>
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		private bool? itemInOutDiff;
		/// <summary>
		/// 数据源
		/// </summary>
		private string datasource;
		/// <summary>
		/// 时间后三位，毫秒数，供OCC使用
		/// </summary>
		private string snNo;
		/// <summary>
		/// 随机数
		/// </summary>
		private int? dataId;
		#endregion
}
}
