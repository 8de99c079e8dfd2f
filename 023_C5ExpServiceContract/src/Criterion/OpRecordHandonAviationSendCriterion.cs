using System.Runtime.Serialization;
using System.ServiceModel;
using C5.Exp.Service.Contract.Model;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// 仓储数据标准查询类.增加缓存标识
    /// </summary>
	[DataContract]
	public class OpRecordHandonAviationSendCriterion : ModelBase, IModelBase
    {

		#region 自动生成字段

		/// <summary>
		/// 主键
		/// </summary>
		[DataMember(Name = "Id")]
		[DisplayName("主键")]
		public string Id
        {
            // Only the send criterion has Id. The receive criterion has the same other members but
            // no primary key, so the two do not serialize to the same shape.
            get { return id; }
			set {  id=value; }
        }
		/// <summary>
		/// 交接类型
		/// </summary>
		[DataMember(Name = "HandonType")]
		[DisplayName("交接类型")]
		public string HandonType
        {
            // Handover type is free text here. The codes used by callers are not checked.
            get { return handonType; }
			set {  handonType=value; }
        }
		/// <summary>
		/// 收派员/业务员编号
		/// </summary>
		[DataMember(Name = "EmpCode")]
		[DisplayName("收派员/业务员编号")]
		public string EmpCode
        {
            // The employee code and name are independent fields. Setting one leaves the other as
            // it was.
            get { return empCode; }
			set {  empCode=value; }
        }
		/// <summary>
		/// 收派员/业务员姓名
		/// </summary>
		[DataMember(Name = "EmpName")]
		[DisplayName("收派员/业务员姓名")]
		public string EmpName
        {
            get { return empName; }
			set {  empName=value; }
        }
		/// <summary>
		/// 交接主记录ID
		/// </summary>
		[DataMember(Name = "HandonId")]
		[DisplayName("交接主记录ID")]
		public string HandonId
        {
            // This is the handover main record id, distinct from Id above, which is this record's
            // own key.
            get { return handonId; }
			set {  handonId=value; }
        }
		/// <summary>
		/// 车签号码
		/// </summary>
		[DataMember(Name = "ContainerNo")]
		[DisplayName("车签号码")]
		public string ContainerNo
        {
            // The wire name ContainerNo is shared with the container criteria, but the label here
            // means a vehicle tag number.
            get { return containerNo; }
			set {  containerNo=value; }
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
            get { return nextOrgCode; }
			set {  nextOrgCode=value; }
        }
		/// <summary>
		/// 派件序号
		/// </summary>
		[DataMember(Name = "DeliverySeq")]
		[DisplayName("派件序号")]
		public int? DeliverySeq
        {
            // This is nullable, so an unset delivery sequence is null, not 0.
            get { return deliverySeq; }
			set {  deliverySeq=value; }
        }
		/// <summary>
		/// 该派件的签收OPCode
		/// </summary>
		[DataMember(Name = "SiginoffOpCode")]
		[DisplayName("该派件的签收OPCode")]
		public int? SiginoffOpCode
        {
            // This is an Int32 code, unlike the string ids around it. A value outside Int32 range
            // fails on deserialization.
            get { return siginoffOpCode; }
			set {  siginoffOpCode=value; }
        }
		/// <summary>
		/// 是否首次成功签收标志
		/// </summary>
		[DataMember(Name = "FstSuccessSiginoff")]
		[DisplayName("是否首次成功签收标志")]
		public string FstSuccessSiginoff
        {
            // This is kept as a string rather than bool, so no fixed set of values is enforced by
            // this type.
            get { return fstSuccessSiginoff; }
			set {  fstSuccessSiginoff=value; }
        }
		/// <summary>
		/// 签收Id
		/// </summary>
		[DataMember(Name = "SiginoffId")]
		[DisplayName("签收Id")]
		public string SiginoffId
        {
            get { return siginoffId; }
			set {  siginoffId=value; }
        }
		/// <summary>
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		[DataMember(Name = "ItemInOutDiff")]
		[DisplayName("用来判断是否执行有进有出的判断")]
		public bool? ItemInOutDiff
        {
            // This is tri-state. Null means the flag was not given, which differs from false.
            get { return itemInOutDiff; }
			set {  itemInOutDiff=value; }
        }
		/// <summary>
		/// 派件员电话
		/// </summary>
		[DataMember(Name = "EmpPhone")]
		[DisplayName("派件员电话")]
		public string EmpPhone
        {
            // The phone is plain text. Leading zeros and symbols are kept as sent.
            get { return empPhone; }
			set {  empPhone=value; }
        }
		/// <summary>
		/// 网点所属城市
		/// </summary>
		[DataMember(Name = "OrgCityName")]
		[DisplayName("网点所属城市")]
		public string OrgCityName
        {
            get { return orgCityName; }
			set {  orgCityName=value; }
        }
		/// <summary>
		/// 网点类型
		/// </summary>
		[DataMember(Name = "OrgType")]
		[DisplayName("网点类型")]
		public string OrgType
        {
            // The org type is a free string code. It is not validated here.
            get { return orgType; }
			set {  orgType=value; }
        }
		/// <summary>
		/// 数据源
		/// </summary>
		[DataMember(Name = "Datasource")]
		[DisplayName("数据源")]
		public string Datasource
        {
            // Datasource, SnNo and DataId match the other criterion classes by name and type.
            // Changing one alters only this contract.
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
            // This is a string so millisecond parts like "009" keep their zeros.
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
            // This is nullable, so a missing value is null rather than 0.
            get { return dataId; }
			set {  dataId=value; }
        }
		#endregion

        #region 自动生成变量
		/// <summary>
		/// 主键
		/// </summary>
		private string id;
		/// <summary>
		/// 交接类型
		/// </summary>
		private string handonType;
		/// <summary>
		/// 收派员/业务员编号
		/// </summary>
		private string empCode;
		/// <summary>
		/// 收派员/业务员姓名
		/// </summary>
		private string empName;
		/// <summary>
		/// 交接主记录ID
		/// </summary>
		private string handonId;
		/// <summary>
		/// 车签号码
		/// </summary>
		private string containerNo;
		/// <summary>
		/// 上一网点
		/// </summary>
		private string previousOrgCode;
		/// <summary>
		/// 下一网点
		/// </summary>
		private string nextOrgCode;
		/// <summary>
		/// 派件序号
		/// </summary>
		private int? deliverySeq;
		/// <summary>
		/// 该派件的签收OPCode
		/// </summary>
		private int? siginoffOpCode;
		/// <summary>
		/// 是否首次成功签收标志
		/// </summary>
		private string fstSuccessSiginoff;
		/// <summary>
		/// 签收Id
		/// </summary>
		private string siginoffId;
		/// <summary>
		/// 用来判断是否执行有进有出的判断
		/// </summary>
		private bool? itemInOutDiff;
		/// <summary>
		/// 派件员电话
		/// </summary>
		private string empPhone;
		/// <summary>
		/// 网点所属城市
		/// </summary>
		private string orgCityName;
		/// <summary>
		/// 网点类型
		/// </summary>
		private string orgType;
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
