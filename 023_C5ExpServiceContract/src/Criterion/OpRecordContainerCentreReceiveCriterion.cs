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
	[DataContract]
	public class OpRecordContainerCentreReceiveCriterion : ModelBase, IModelBase
    {

		#region 自动生成字段

		/// <summary>
		/// 快件内容CODE
		/// </summary>
		[DataMember(Name = "ExpressContentCode")]
		[DisplayName("快件内容CODE")]
		public string ExpressContentCode
        {
            // This class carries DataContract, so only DataMember properties are serialized, under
            // their Name values. Its structure matches the cage criterion, but that one is
            // unmarked and may serialize differently.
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
            // The name fields here are auto-properties. They are not derived from the matching
            // code fields.
            get;set;
        }
		/// <summary>
		/// 时效CODE
		/// </summary>
		[DataMember(Name = "EffectiveTypeCode")]
		[DisplayName("时效CODE")]
		public string EffectiveTypeCode
        {
            // The code is held in a private field, and the name above is kept separately.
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
            // Only a code exists for transport type, with no paired name.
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
            // Dimensions are double?. Any use of them, such as volume, must first check each for
            // null. For example, 30 × null × 5 has no defined result.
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
            // The destination wire name is DesOrgCode, unlike DestOrgCode in the bill-agent
            // criterion.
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
            // The label calls this a container barcode. The handover criteria send a vehicle tag
            // number under this same wire name.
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
            // NextOrgCode is not linked to NextOrgName. The label of the name calls it the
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
            // This is a string, so shift values keep leading zeros and letters.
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
            // The wire name says plate number, while the label lists handover types MOT and FLT.
            // Callers depend on the wire name VehiclePlateNo.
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
            // The code and IoTypeName are independent. Only the code has a private field.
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
            // This is a free string flag with no enforced set of values.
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
            // The converter applies only to Newtonsoft.Json. DataContractSerializer ignores it, so
            // the two serializers write this time in different formats.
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
            // This is tri-state. Null means the check flag was not given.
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
            // Datasource, SnNo and DataId match the other criteria by name and type.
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
            // This is a string so "003"-style millisecond parts keep their zeros.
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
            // This is nullable, so null differs from a generated 0.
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
