/*
 * Carries one handover record for a delivery employee and a waybill, as a data contract exchanged
 * by the service. It holds the handover type and main-record id, container, previous and next
 * outlets, delivery sequence, sign-off details, and the outlet's city and type. Each property
 * passes its value through to a private field and is a DataMember whose wire name equals the
 * property name. It implements IEmpBase and IOrgBase and shares the member names EmpCode and
 * EmpName with the bill records. No member checks its value, so any string, null or number is
 * stored as given.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// With no Order on any DataMember, the serializer writes ModelBase members first and then
    /// these alphabetically, not in declaration order.
    /// </summary>
    [DataContract]
    public class OpRecordHandonInfo : ModelBase, IEmpBase, IOrgBase
    {
        private string handonType;
        /// <summary>
        /// 交接类型
        /// </summary>
        [DataMember(Name = "HandonType")]
        [DisplayName("交接类型")]
        public string HandonType
        {
            get { return handonType; }
            set { handonType = value; }
        }

        private string empCode;
        /// <summary>
        /// 派件员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("派件员编号")]
        public string EmpCode
        {
            get { return empCode; }
            set { empCode = value; }
        }

        private string empName;
        /// <summary>
        /// 派件员名称
        /// </summary>
        [DataMember(Name = "EmpName")]
        [DisplayName("派件员名称")]
        public string EmpName
        {
            get { return empName; }
            set { empName = value; }
        }

        /// <summary>
        /// Kept as a string, so the id is carried verbatim with no numeric parsing or range.
        /// </summary>
        private string handonId;
        /// <summary>
        /// 交接主记录ID
        /// </summary>
        [DataMember(Name = "HandonId")]
        [DisplayName("交接主记录ID")]
        public string HandonId
        {
            get { return handonId; }
            set { handonId = value; }
        }

        private string containerNo;
        /// <summary>
        /// 容器条码
        /// </summary>
        [DataMember(Name = "ContainerNo")]
        [DisplayName("容器条码")]
        public string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }

        private string previousOrgCode;
        /// <summary>
        /// 上一网点
        /// </summary>
        [DataMember(Name = "PreviousOrgCode")]
        [DisplayName("上一网点")]
        public string PreviousOrgCode
        {
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }

        private string nextOrgCode;
        /// <summary>
        /// 下一网点
        /// </summary>
        [DataMember(Name = "NextOrgCode")]
        [DisplayName("下一网点")]
        public string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }

        /// <summary>
        /// Nullable int: null means no sequence was sent, which differs from 0. Nothing here checks
        /// that the sequence is positive or unique.
        /// </summary>
        private int? deliverySeq;
        /// <summary>
        /// 派件序号
        /// </summary>
        [DataMember(Name = "DeliverySeq")]
        [DisplayName("派件序号")]
        public int? DeliverySeq
        {
            get { return deliverySeq; }
            set { deliverySeq = value; }
        }

        /// <summary>
        /// Held as a nullable int, unlike the string HandonType, so its value travels as a number.
        /// </summary>
        private int? siginoffOpCode;
        /// <summary>
        /// 该派件的签收OPCode
        /// </summary>
        [DataMember(Name = "SiginoffOpCode")]
        [DisplayName("该派件的签收OPCode")]
        public int? SiginoffOpCode
        {
            get { return siginoffOpCode; }
            set { siginoffOpCode = value; }
        }

        /// <summary>
        /// A yes/no flag kept as a string, not a bool. Its accepted values are not fixed here, so
        /// readers must compare against whatever strings producers send.
        /// </summary>
        private string fstSuccessSiginoff;
        /// <summary>
        /// 是否首次成功签收标志
        /// </summary>
        [DataMember(Name = "FstSuccessSiginoff")]
        [DisplayName("是否首次成功签收标志")]
        public string FstSuccessSiginoff
        {
            get { return fstSuccessSiginoff; }
            set { fstSuccessSiginoff = value; }
        }

        private string siginoffId;
        /// <summary>
        /// 签收Id
        /// </summary>
        [DataMember(Name = "SiginoffId")]
        [DisplayName("签收Id")]
        public string SiginoffId
        {
            get { return siginoffId; }
            set { siginoffId = value; }
        }

        /// <summary>
        /// Nullable bool, so null is a third state beside true and false, and readers must decide
        /// what it means.
        /// </summary>
        private bool? itemInOutDiff;
        /// <summary>
        /// 用来判断是否执行有进有出的判断
        /// </summary>
        [DataMember(Name = "ItemInOutDiff")]
        [DisplayName("用来判断是否执行有进有出的判断")]
        public bool? ItemInOutDiff
        {
            get { return itemInOutDiff; }
            set { itemInOutDiff = value; }
        }

        /// <summary>
        /// Stored as a string, so leading zeros and separators survive; no format check is made.
        /// </summary>
        private string empPhone;
        /// <summary>
        /// 派件员电话
        /// </summary>
        [DataMember(Name = "EmpPhone")]
        [DisplayName("派件员电话")]
        public string EmpPhone
        {
            get { return empPhone; }
            set { empPhone = value; }
        }

        private string orgCityName;
        /// <summary>
        /// 网点所属城市
        /// </summary>
        [DataMember(Name = "OrgCityName")]
        [DisplayName("网点所属城市")]
        public string OrgCityName
        {
            get { return orgCityName; }
            set { orgCityName = value; }
        }

        /// <summary>
        /// Free text; no set of allowed outlet types is enforced here.
        /// </summary>
        private string orgType;
        /// <summary>
        /// 网点类型
        /// </summary>
        [DataMember(Name = "OrgType")]
        [DisplayName("网点类型")]
        public string OrgType
        {
            get { return orgType; }
            set { orgType = value; }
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
        /// Same member and wire name as FrequencyName in OpRecordBillReceiptInfo; free text with no
        /// lookup.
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

        /// <summary>
        /// A string, so leading zeros in the three digits are kept.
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
        /// Nullable, so an absent id is sent as nil rather than 0.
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
