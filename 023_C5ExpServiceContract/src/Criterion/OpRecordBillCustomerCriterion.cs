/*
 * Carries the fields of a bill-customer operation record as a flat set of settable properties.
 * Most properties read and write a private field of the same name. CustomerCode and CustomerName
 * are auto-properties with compiler-generated storage instead. No property checks or converts its
 * value, so what a caller sets, including null or an empty string, is exactly what is read back.
 * Each DataMember name equals its property name, and each DisplayName repeats the Chinese summary
 * as the member's label.
 */
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// Adds only properties and their backing fields; whatever ModelBase supplies is inherited
    /// unchanged.
    /// </summary>
    public class OpRecordBillCustomerCriterion : ModelBase
    {
        /// <summary>
        /// Backing field for EmpCode; as with every field here, only its own property reads or
        /// writes it, so field and property always agree.
        /// </summary>
        private string empCode;
        private string empName;
        /// <summary>
        /// Holds the original waybill number when a signed bill is returned, per its summary; as a
        /// string, no format is enforced.
        /// </summary>
        private string returnWaybillNo;
        private string delegateOrgCode;
        private string orderNo;
        private string destOrgCode;
        /// <summary>
        /// Nullable decimal: null means no weight was given, which is distinct from 0. Decimal
        /// keeps base-10 fractions exact, so 1.1 stays 1.1 rather than a binary approximation.
        /// </summary>
        private decimal? weight;
        /// <summary>
        /// Exposed under the member name FrequencyNo, whereas the bill-foot and bill-receipt
        /// criteria carry the same label as FrequencyName.
        /// </summary>
        private string frequencyNo;
        private string datasource;
        /// <summary>
        /// A string rather than a number, so a millisecond part of 7 can be kept as "007" with its
        /// leading zeros.
        /// </summary>
        private string snNo;
        /// <summary>
        /// Nullable int: null means no id was set, and nothing in this class generates one.
        /// </summary>
        private int? dataId;



        /// <summary>
        /// 寄件客户编码
        /// </summary>
		[DataMember(Name = "CustomerCode")]
        [DisplayName("寄件客户编码")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// 寄件客户名称
        /// </summary>
		[DataMember(Name = "CustomerName")]
        [DisplayName("寄件客户名称")]
        public string CustomerName { get; set; }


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
		[DataMember(Name = "FrequencyNo")]
        [DisplayName("频次")]
        public string FrequencyNo { get { return frequencyNo; } set { frequencyNo = value; } }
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
