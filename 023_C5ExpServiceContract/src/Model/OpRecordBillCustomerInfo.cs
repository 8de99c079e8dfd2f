/*
 * Carries one operation record that ties a pickup-and-delivery employee and a waybill to the
 * sending customer, as a data contract exchanged by the service. Every public property is a
 * DataMember whose wire name equals its property name, so the private backing fields never appear
 * on the wire. Reference-type members start as null and the nullable Weight and DataId stay null
 * until set, so a missing value can be told apart from zero. There is no logic: each accessor
 * passes its value through unchanged.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// With no Namespace given, the contract namespace is derived from the CLR namespace. Members
    /// without an Order are written base-class first and then alphabetically. Moving the class or
    /// adding members therefore changes the XML without any edit here.
    /// </summary>
    [DataContract]
    public class OpRecordBillCustomerInfo : ModelBase, IEmpBase,IDestOrgBase
    {
        private string empCode;
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode
        {
          get { return empCode;}
          set { empCode = value;}
        }

        private string empName;
        /// <summary>
        /// 收派员姓名
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员姓名")]
        public string EmpName
        {
          get { return empName;}
          set { empName = value;}
        }

        private string returnWaybillNo;
        /// <summary>
        /// 回单号码.签单返回时作为原单号码
        /// </summary>
        [DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码.签单返回时作为原单号码")]
        public string ReturnWaybillNo
        {
          get { return returnWaybillNo;}
          set { returnWaybillNo = value;}
        }

        private string delegateOrgCode;
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode
        {
          get { return delegateOrgCode;}
          set { delegateOrgCode = value;}
        }

        private string orderNo;
        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo
        {
          get { return orderNo;}
          set { orderNo = value;}
        }

        private string destOrgCode;
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DestOrgCode")]
        [DisplayName("目的网点")]
        public string DestOrgCode
        {
          get { return destOrgCode;}
          set { destOrgCode = value;}
        }

        /// <summary>
        /// Nullable, so a record without a weight serializes as nil rather than 0; decimal keeps
        /// the value exact through the round trip.
        /// </summary>
        private decimal? weight;
        /// <summary>
        /// 重量
        /// </summary>
        [DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public decimal? Weight
        {
          get { return weight;}
          set { weight = value;}
        }

        private string waybillNo;
        /// <summary>
        /// 运单号码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("运单号码")]
        public string WaybillNo
        {
          get { return waybillNo;}
          set { waybillNo = value;}
        }

        private string datasource;
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
          get { return datasource;}
          set { datasource = value;}
        }

        private string snNo;
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
          get { return snNo;}
          set { snNo = value;}
        }

        private int? dataId;
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
          get { return dataId;}
          set { dataId = value;}
        }
        /// <summary>
        /// These two are auto-properties with no backing field, yet they belong to the contract
        /// like the field-backed members above. Changing the Name string, not the property, is what
        /// changes the wire name.
        /// </summary>
        [DataMember(Name = "CustomerCode")]
        [DisplayName("寄件客户编码")]
        public string CustomerCode { get; set; }
        [DataMember(Name = "CustomerName")]
        [DisplayName("寄件客户名称")]
        public string CustomerName { get; set; }
    }
}
