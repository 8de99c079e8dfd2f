using System.Runtime.Serialization;
using System.ServiceModel;
using C5.Exp.Service.Contract.Model;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// 仓储数据标准查询类.增加缓存标识
    /// </summary>
    public class OpRecordBillAgentCriterion:ModelBase, IModelBase
    {

		#region 自动生成字段

		/// <summary>
		/// 收派员编号
		/// </summary>
		[DataMember(Name = "EmpCode")]
		[DisplayName("收派员编号")]
		public string EmpCode
        {
            // Without a DataContract attribute on this class, DataContractSerializer ignores the
            // DataMember names and serializes every public read/write property under its own name.
            // The Name values only take effect if the class is marked.
            get { return empCode; }
			set {  empCode=value; }
        }
		/// <summary>
		/// 收派员姓名
		/// </summary>
		[DataMember(Name = "EmpName")]
		[DisplayName("收派员姓名")]
		public string EmpName
        {
            // This is stored apart from EmpCode. Nothing here keeps the name and the code in step,
            // so a caller setting one must set the other.
            get { return empName; }
			set {  empName=value; }
        }
		/// <summary>
		/// 回单号码.签单返回时作为原单号码
		/// </summary>
		[DataMember(Name = "ReturnWaybillNo")]
		[DisplayName("回单号码.签单返回时作为原单号码")]
		public string ReturnWaybillNo
        {
            // The label gives this number two roles. It holds the receipt number, or the original
            // bill number when a signed bill is returned, so a match can mean either.
            get { return returnWaybillNo; }
			set {  returnWaybillNo=value; }
        }
		/// <summary>
		/// 委托网点编码
		/// </summary>
		[DataMember(Name = "DelegateOrgCode")]
		[DisplayName("委托网点编码")]
		public string DelegateOrgCode
        {
            // DelegateOrgName below is an auto-property with no field in the variables region.
            // Only this code has a private field.
            get { return delegateOrgCode; }
			set {  delegateOrgCode=value; }
        }
		/// <summary>
		/// 委托网点名称
		/// </summary>
		[DataMember(Name = "DelegateOrgName")]
		[DisplayName("委托网点名称")]
		public string DelegateOrgName
        {
            // This auto-property has its own compiler-made storage and is not derived from
            // DelegateOrgCode.
            get;set;
        }
		/// <summary>
		/// 订单编号
		/// </summary>
		[DataMember(Name = "OrderNo")]
		[DisplayName("订单编号")]
		public string OrderNo
        {
            get { return orderNo; }
			set {  orderNo=value; }
        }
		/// <summary>
		/// 目的网点
		/// </summary>
		[DataMember(Name = "DestOrgCode")]
		[DisplayName("目的网点")]
		public string DestOrgCode
        {
            get { return destOrgCode; }
			set {  destOrgCode=value; }
        }
		/// <summary>
		/// 重量
		/// </summary>
		[DataMember(Name = "Weight")]
		[DisplayName("重量")]
		public decimal? Weight
        {
            // This is nullable, so null, meaning "not given", stays distinct from a real weight of
            // 0.
            get { return weight; }
			set {  weight=value; }
        }
		/// <summary>
		/// 数据源
		/// </summary>
		[DataMember(Name = "Datasource")]
		[DisplayName("数据源")]
		public string Datasource
        {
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
            // This is a string, not a number, so a three-digit millisecond part such as "007"
            // keeps its leading zeros.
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
            // This is nullable, so an unset value is null rather than 0. A generated 0 is still a
            // value.
            get { return dataId; }
			set {  dataId=value; }
        }
		#endregion

        #region 自动生成变量

		/// <summary>
		/// 收派员编号
		/// </summary>
		private string empCode;
		/// <summary>
		/// 收派员姓名
		/// </summary>
		private string empName;
		/// <summary>
		/// 回单号码.签单返回时作为原单号码
		/// </summary>
		private string returnWaybillNo;
		/// <summary>
		/// 委托网点编码
		/// </summary>
		private string delegateOrgCode;
		/// <summary>
		/// 订单编号
		/// </summary>
		private string orderNo;
		/// <summary>
		/// 目的网点
		/// </summary>
		private string destOrgCode;
		/// <summary>
		/// 重量
		/// </summary>
		private decimal? weight;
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
