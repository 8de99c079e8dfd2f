/*
 * Extends ModelBase with the courier, delegate organisation, order, destination, weight and source
 * fields of one record, each exposed under its own data-member name.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// DataContract makes data-contract serialization opt-in for this class, so only members marked
    /// DataMember are written. The JSON attributes inherited from ModelBase are a separate
    /// mechanism.
    /// </summary>
    [DataContract]
    public class OpRecordBillAgentInfo : ModelBase, IModelBase, IDestOrgBase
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
        /// 委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("委托网点编码")]
        public string DelegateOrgCode
        {
            get { return delegateOrgCode; }
            set { delegateOrgCode = value; }
        }
        /// <summary>
        /// Auto-property with no backing field, set independently of DelegateOrgCode, so the code
        /// and the name can disagree.
        /// </summary>
        [DataMember(Name = "DelegateOrgName")]
        [DisplayName("委托网点名称")]
        public string DelegateOrgName { get; set; }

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

        /// <summary>
        /// Held as decimal while the weight properties in ModelBase are double?, so copying between
        /// them needs an explicit conversion.
        /// </summary>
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

        /// <summary>
        /// This field and property hide ModelBase.WaybillNo rather than override it. Assigning
        /// through an OpRecordBillAgentInfo reference leaves the base value untouched. Code holding
        /// a ModelBase reference reads the base property, which carries the ActivedMaterial
        /// attribute.
        /// </summary>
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

        /// <summary>
        /// Plain text filled only by callers. CreateTime drops milliseconds when set through its
        /// DateTime setter, so they cannot be recovered from it afterwards.
        /// </summary>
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
        /// Nothing here generates a value. It stays null unless a caller assigns one.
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
