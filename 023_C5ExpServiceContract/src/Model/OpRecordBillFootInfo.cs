/*
 * Carries one bill-foot operation record as a plain data contract. Each value sits in a field
 * behind a get/set property that stores and returns it unchanged, with no validation or
 * defaulting. The class is marked DataContract, so serialization is opt-in: only members marked
 * DataMember are written, under the names given there, and DisplayName supplies each member's
 * label. Weight and DataId are nullable, so a missing value stays null instead of becoming zero.
 * No member reads another, so properties can be set in any order.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// No member here overrides or calls into ModelBase; the class only adds stored values on top
    /// of it.
    /// </summary>
    [DataContract]
    public class OpRecordBillFootInfo : ModelBase, IModelBase, IEmpBase, IDestOrgBase
    {
        private string empCode;
        /// <summary>
        /// 收派员编码
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编码")]
        public string EmpCode
        {
            get
            {
                return empCode;
            }
            set
            {
                empCode = value;
            }
        }

        private string empName;
        /// <summary>
        /// 收派员名称
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员名称")]
        public string EmpName
        {
            get
            {
                return empName;
            }
            set
            {
                empName = value;
            }
        }

        private string returnWaybillNo;
        /// <summary>
        /// 回单号码.签单返回时作为原单号码
        /// </summary>
        [DataMember(Name = "ReturnWaybillNo")]
        [DisplayName("回单号码.签单返回时作为原单号码")]
        public string ReturnWaybillNo
        {
            get
            {
                return returnWaybillNo;
            }
            set
            {
                returnWaybillNo = value;
            }
        }

        private string delegateOrgCode;
        /// <summary>
        /// 代取件委托网点编码
        /// </summary>
        [DataMember(Name = "DelegateOrgCode")]
        [DisplayName("代取件委托网点编码")]
        public string DelegateOrgCode
        {
            get
            {
                return delegateOrgCode;
            }
            set
            {
                delegateOrgCode = value;
            }
        }

        private string orderNo;
        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember(Name = "OrderNo")]
        [DisplayName("订单编号")]
        public string OrderNo
        {
            get
            {
                return orderNo;
            }
            set
            {
                orderNo = value;
            }
        }

        private string destOrgCode;
        /// <summary>
        /// 目的网点
        /// </summary>
        [DataMember(Name = "DestOrgCode")]
        [DisplayName("目的网点")]
        public string DestOrgCode
        {
            get
            {
                return destOrgCode;
            }
            set
            {
                destOrgCode = value;
            }
        }

        /// <summary>
        /// Null means no weight was given; decimal keeps the declared digits exactly, and no unit
        /// is fixed here.
        /// </summary>
        private decimal? weight;
        /// <summary>
        /// 重量
        /// </summary>
        [DataMember(Name = "Weight")]
        [DisplayName("重量")]
        public decimal? Weight
        {
            get
            {
                return weight;
            }
            set
            {
                weight = value;
            }
        }

        private string waybillNo;
        /// <summary>
        /// 运单号码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("运单号码")]
        public string WaybillNo
        {
            get
            {
                return waybillNo;
            }
            set
            {
                waybillNo = value;
            }
        }

        /// <summary>
        /// Auto-property with a compiler-made backing field, unlike its neighbours; DataMember
        /// still puts it in the contract as FrequencyName.
        /// </summary>
        [DataMember(Name = "FrequencyName")]
        [DisplayName("频次")]
        public string FrequencyName { get; set; }

        private string datasource;
        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return datasource;
            }
            set
            {
                datasource = value;
            }
        }

        /// <summary>
        /// Held as text, so a value such as 007 keeps its leading zeros through a round trip, which
        /// an integer would drop.
        /// </summary>
        private string snNo;
        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return snNo;
            }
            set
            {
                snNo = value;
            }
        }

        /// <summary>
        /// Null when unset; nothing in this type fills the number in.
        /// </summary>
        private int? dataId;
        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return dataId;
            }
            set
            {
                dataId = value;
            }
        }

        /// <summary>
        /// Public field that backs the IsrsNo property further down, not the VerificationNo
        /// property that follows it. It has no DataMember, so under the opt-in contract it is
        /// serialized only through IsrsNo.
        /// </summary>
        public string isrsNo;
        [DataMember(Name = "VerificationNo")]
        [DisplayName("未做核销")]
        public string VerificationNo
        {
            get
            {
                return verificationNo;
            }
            set
            {
                verificationNo = value;
            }
        }

        /// <summary>
        /// Backs AllWaybillNo further down; the IsrsNo property right after it reads isrsNo
        /// instead.
        /// </summary>
        public string allWaybillNo;
        [DataMember(Name = "IsrsNo")]
        [DisplayName("未做揽收")]
        public string IsrsNo
        {
            get
            {
                return isrsNo;
            }
            set
            {
                isrsNo = value;
            }
        }

        /// <summary>
        /// Backs the VerificationNo property above. Code may set this public field directly, and
        /// the result is the same as using the property, because the setter only stores.
        /// </summary>
        public string verificationNo;
        [DataMember(Name = "AllWaybillNo")]
        [DisplayName("全部运单")]
        public string AllWaybillNo
        {
            get
            {
                return allWaybillNo;
            }
            set
            {
                allWaybillNo = value;
            }
        }
    }
}
