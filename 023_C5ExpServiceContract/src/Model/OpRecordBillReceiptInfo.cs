/*
 * Carries one operation record that links an employee, a waybill and its return waybill to a
 * destination outlet, as a data contract exchanged by the service. It has the same members and
 * wire names as OpRecordBillCustomerInfo, except that it adds FrequencyName and lacks the customer
 * code and name, so the two are not interchangeable on the wire. Each property passes its value
 * through to a private field, and only the properties, marked DataMember, are serialized.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Implements IEmpBase and IDestOrgBase, so code that works through those interfaces can handle
    /// this record and OpRecordBillCustomerInfo alike.
    /// </summary>
    [DataContract]
    public class OpRecordBillReceiptInfo : ModelBase, IEmpBase, IDestOrgBase
    {
        private string empCode;
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode
        {
            get { return empCode; }
            set { empCode = value; }
        }

        private string empName;
        /// <summary>
        /// 收派员姓名
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员姓名")]
        public string EmpName
        {
            get { return empName; }
            set { empName = value; }
        }

        /// <summary>
        /// Stored as given; nothing links it to WaybillNo, so the two may hold the same number or
        /// unrelated ones.
        /// </summary>
        private string returnWaybillNo;
        /// <summary>
        /// 回单号码.签单返回时作为原单号码
        /// </summary>
        [DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码.签单返回时作为原单号码")]
        public string ReturnWaybillNo
        {
            get { return returnWaybillNo; }
            set { returnWaybillNo = value; }
        }

        private string delegateOrgCode;
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode
        {
            get { return delegateOrgCode; }
            set { delegateOrgCode = value; }
        }

        private string orderNo;
        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

        private string destOrgCode;
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DestOrgCode")]
        [DisplayName("目的网点")]
        public string DestOrgCode
        {
            get { return destOrgCode; }
            set { destOrgCode = value; }
        }

        private decimal? weight;
        /// <summary>
        /// 重量
        /// </summary>
        [DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public decimal? Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        private string waybillNo;
        /// <summary>
        /// 运单号码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("运单号码")]
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// Held as free text. Nothing here checks it against a list of frequencies, so any string,
        /// an empty one or null is accepted.
        /// </summary>
        private string frequencyName;
        /// <summary>
        /// 频次
        /// </summary>
        [DataMember(Name = "FrequencyName")]
        [DisplayName("频次")]
        public string FrequencyName
        {
            get { return frequencyName; }
            set { frequencyName = value; }
        }

        private string datasource;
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

        private string snNo;
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get { return snNo; }
            set { snNo = value; }
        }

        /// <summary>
        /// Nullable int, so an absent value is sent as nil instead of 0; the setter stores whatever
        /// it is given, with no range check.
        /// </summary>
        private int? dataId;
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get { return dataId; }
            set { dataId = value; }
        }
    }
}
