/*
 * Holds a bill-foot operation record as plain settable properties with no validation or
 * conversion. It has the bill-customer criterion's members minus the customer code and name. Its
 * frequency is an auto-property named FrequencyName rather than a backing-field FrequencyNo. Every
 * DataMember name equals its property name.
 */
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// Holds data only; the one base type is ModelBase.
    /// </summary>
    public class OpRecordBillFootCriterion : ModelBase
    {
        /// <summary>
        /// Backing field for EmpCode; like every field here, only its property touches it.
        /// </summary>
        private string empCode;
        private string empName;
        private string returnWaybillNo;
        private string delegateOrgCode;
        private string orderNo;
        private string destOrgCode;
        /// <summary>
        /// Nullable decimal, so a missing weight (null) stays distinguishable from a weight of 0.
        /// </summary>
        private decimal? weight;
        /// <summary>
        /// FrequencyName has no field of its own, since its auto-property uses compiler-generated
        /// storage; that is why the list jumps from weight to datasource.
        /// </summary>
        private string datasource;
        /// <summary>
        /// String, so a three-digit millisecond value such as "045" keeps its leading zero.
        /// </summary>
        private string snNo;
        /// <summary>
        /// Null when no id was set; the class never assigns one itself.
        /// </summary>
        private int? dataId;

        /// <summary>
        /// 收派员编号
        /// </summary>
		[DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode { get { return empCode; } set { empCode = value; } }
        /// <summary>
        /// 收派员姓名
        /// </summary>
		[DataMember(Name = "EmpName")]
        [DisplayName("收派员姓名")]
        public string EmpName { get { return empName; } set { empName = value; } }
        /// <summary>
        /// 回单号码.签单返回时作为原单号码
        /// </summary>
		[DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码.签单返回时作为原单号码")]
        public string ReturnWaybillNo { get { return returnWaybillNo; } set { returnWaybillNo = value; } }
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
		[DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode { get { return delegateOrgCode; } set { delegateOrgCode = value; } }
        /// <summary>
        /// 订单编号
        /// </summary>
		[DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo { get { return orderNo; } set { orderNo = value; } }
        /// <summary>
        /// 目的网点
        /// </summary>
		[DataMember(Name = "DestOrgCode")]
        [DisplayName("目的网点")]
        public string DestOrgCode { get { return destOrgCode; } set { destOrgCode = value; } }
        /// <summary>
        /// 重量
        /// </summary>
		[DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public decimal? Weight { get { return weight; } set { weight = value; } }
        /// <summary>
        /// 频次
        /// </summary>
		[DataMember(Name = "FrequencyName")]
        [DisplayName("频次")]
        public string FrequencyName { get; set; }
        /// <summary>
        /// 数据源
        /// </summary>
		[DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get { return datasource; } set { datasource = value; } }
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
		[DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get { return snNo; } set { snNo = value; } }
        /// <summary>
        /// 随机数
        /// </summary>
		[DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId { get { return dataId; } set { dataId = value; } }

    }
}
