/*
 * Holds handover query values as a WCF data contract that also derives from ModelBase and
 * implements IModelBase. Backing fields are declared up front, except the two creation-time
 * fields, which sit beside their properties. Each property simply stores or returns its field.
 * Every property carries both a DisplayName, which System.ComponentModel uses for labels, and a
 * DataMember name equal to the property name, so renaming a property in C# leaves the serialized
 * name unchanged. No constructor sets defaults, so every field here starts as null.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// OP_RECORD_HANDON 查询条件
    /// </summary>
    [DataContract]
    public class OpRecordHandonQueryCriterion : ModelBase, IModelBase
    {
        /// <summary>
        /// Every field is a reference type or a nullable value type, so an unset criterion is null
        /// and stays apart from a real 0, false or empty string.
        /// </summary>
        private string handonType;
        private string empCode;
        private string empName;
        private string handonId;
        private string containerNo;
        private string previousOrgCode;
        private string nextOrgCode;
        private int? deliverySeq;
        private int? siginoffOpCode;
        private string fstSuccessSiginoff;
        private string siginoffId;

        /// <summary>
        /// This is a three-state flag: null, true and false are distinct, so code that only tests
        /// for true treats null the same as false.
        /// </summary>
        private bool? itemInOutDiff;

        private string empPhone;

        private string orgCityName;
        private string orgType;
        private string datasource;
        private string snNo;
        private int? dataId;
        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DisplayName("创建时间的某个时间段")]
        [DataMember(Name = "CreateTimeEnd")]
        public DateTime? CreateTimeEnd
        {
            // CreateTimeEnd and CreateTimeStart are separate nullable values. Nothing here checks
            // that the start comes before the end, and either one may be null on its own.
            set { createTimeEnd = value; }
            get { return createTimeEnd; }
        }
        /// <summary>
        /// Declaring these two fields beside their properties has no effect on output, since
        /// DataMember order depends on member names and not on where the fields are declared.
        /// </summary>
        private DateTime? createTimeEnd;


        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DisplayName("创建时间的某个时间段")]
        [DataMember(Name = "CreateTimeStart")]
        public DateTime? CreateTimeStart
        {
            // Its DisplayName text is the same as CreateTimeEnd's, so a label built from
            // DisplayName cannot tell start from end; only the property names and DataMember names
            // differ.
            set { createTimeStart = value; }
            get { return createTimeStart; }
        }

        private DateTime? createTimeStart;
 

        /// <summary>
        /// 交接类型
        /// </summary>
        [DisplayName("交接类型")]
        [DataMember(Name = "HandonType")] 
        public string HandonType
        {
            set { handonType = value; }
            get { return handonType; }
        }

        /// <summary>
        /// 收派员/业务员编号
        /// </summary>
        [DisplayName("收派员/业务员编号")]
        [DataMember(Name = "EmpCode")]
        public string EmpCode
        {
            set { empCode = value; }
            get { return empCode; }
        }

        /// <summary>
        /// 收派员/业务员姓名
        /// </summary>
        [DisplayName("收派员/业务员姓名")]
        [DataMember(Name = "EmpName")]
        public string EmpName
        {
            set { empName = value; }
            get { return empName; }
        }

        /// <summary>
        /// 交接主记录ID
        /// </summary>
        [DisplayName("交接主记录ID")]
        [DataMember(Name = "HandonId")]
        public string HandonId
        {
            set { handonId = value; }
            get { return handonId; }
        }

        /// <summary>
        /// 车签号码
        /// </summary>
        [DisplayName("车签号码")]
        [DataMember(Name = "ContainerNo")]
        public string ContainerNo
        {
            set { containerNo = value; }
            get { return containerNo; }
        }

        /// <summary>
        /// 上一网点
        /// </summary>
        [DisplayName("上一网点")]
        [DataMember(Name = "PreviousOrgCode")]
        public string PreviousOrgCode
        {
            set { previousOrgCode = value; }
            get { return previousOrgCode; }
        }

        /// <summary>
        /// 下一网点
        /// </summary>
        [DisplayName("下一网点")]
        [DataMember(Name = "NextOrgCode")]
        public string NextOrgCode
        {
            set { nextOrgCode = value; }
            get { return nextOrgCode; }
        }

        /// <summary>
        /// 派件序号
        /// </summary>
        [DisplayName("派件序号")]
        [DataMember(Name = "DeliverySeq")]
        public int? DeliverySeq
        {
            // DeliverySeq and SiginoffOpCode are int?, unlike most values here, which are strings.
            set { deliverySeq = value; }
            get { return deliverySeq; }
        }

        /// <summary>
        /// 该派件的签收OPCode
        /// </summary>
        [DisplayName("该派件的签收OPCode")]
        [DataMember(Name = "SiginoffOpCode")]
        public int? SiginoffOpCode
        {
            set { siginoffOpCode = value; }
            get { return siginoffOpCode; }
        }

        /// <summary>
        /// 是否首次成功签收标志
        /// </summary>
        [DisplayName("是否首次成功签收标志")]
        [DataMember(Name = "FstSuccessSiginoff")]
        public string FstSuccessSiginoff
        {
            set { fstSuccessSiginoff = value; }
            get { return fstSuccessSiginoff; }
        }

        /// <summary>
        /// 签收Id
        /// </summary>
        [DisplayName("签收Id")]
        [DataMember(Name = "SiginoffId")]
        public string SiginoffId
        {
            set { siginoffId = value; }
            get { return siginoffId; }
        }

        /// <summary>
        /// Unlike its neighbours, this property has a DisplayName but no XML summary, so tooling
        /// that reads doc comments shows nothing for it.
        /// </summary>
        [DisplayName("用来判断是否执行有进有出的判断")]
        [DataMember(Name = "ItemInOutDiff")]
        public bool? ItemInOutDiff
        {
            set { itemInOutDiff = value; }
            get { return itemInOutDiff; }
        }

        /// <summary>
        /// 派件员电话
        /// </summary>
        [DisplayName("派件员电话")]
        [DataMember(Name = "EmpPhone")]
        public string EmpPhone
        {
            set { empPhone = value; }
            get { return empPhone; }
        }

        /// <summary>
        /// 网点所属城市
        /// </summary>
        [DisplayName("网点所属城市")]
        [DataMember(Name = "OrgCityName")]
        public string OrgCityName
        {
            set { orgCityName = value; }
            get { return orgCityName; }
        }

        /// <summary>
        /// 网点类型
        /// </summary>
        [DisplayName("网点类型")]
        [DataMember(Name = "OrgType")]
        public string OrgType
        {
            set { orgType = value; }
            get { return orgType; }
        }

        /// <summary>
        /// <para>时间后三位，毫秒数，供OCC使用</para>
        /// </summary>
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        [DataMember(Name = "SnNo")]
        public string SnNo
        {
            // Because SnNo is a string, it can hold a value such as "007" with its leading zeros,
            // which an int would reduce to 7.
            set { snNo = value; }
            get { return snNo; }
        }

        /// <summary>
        /// 随机数
        /// </summary>
        [DisplayName("随机数")]
        [DataMember(Name = "DataId")]
        public int? DataId
        {
            // Nothing in this class generates a random value; DataId is whatever the caller sets,
            // and it stays null otherwise.
            set { dataId = value; }
            get { return dataId; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [DisplayName("数据源")]
        [DataMember(Name = "Datasource")]
        public string Datasource
        {
            set { datasource = value; }
            get { return datasource; }
        }
  }

}
