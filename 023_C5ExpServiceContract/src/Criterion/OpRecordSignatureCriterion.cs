/*
 * Carries one delivery sign-off record, successful or failed. It holds the courier, sign-off type
 * and signer, and the amounts collected. It also holds the failure reason code and text, the
 * contact made, the delivery id and time, sign-off flags, the data source, SnNo, DataId and
 * delivery results. Every property reads and writes its own private field, with no
 * auto-properties, and none validates or derives anything. ContactTime and DeliveryTime are the
 * two members Json.NET formats through ConvertJsonDate.
 */
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// [DataContract] makes serialization opt-in, so only members marked [DataMember] are written;
    /// every property below carries one.
    /// </summary>
    [DataContract]
    public class OpRecordSignatureCriterion : ModelBase
    {
        /// <summary>
        /// Backing field for EmpCode; like every field here, it is reachable only through its
        /// property.
        /// </summary>
        private string empCode;
        private string empName;
        /// <summary>
        /// Sign-off type code as a free string; the class enforces no list of types.
        /// </summary>
        private string signoffTypeCode;
        private string receiverSignoff;
        /// <summary>
        /// Collected amounts are nullable doubles, not decimals like the bill criteria's Weight.
        /// Null means nothing was recorded, which is distinct from 0.
        /// </summary>
        private double? amountCollected;
        private double? amountAgency;
        /// <summary>
        /// Failure reason code and its description are independent fields; setting one leaves the
        /// other as it was.
        /// </summary>
        private string deliveryFailReasonCode;
        private string deliveryFailReason;
        /// <summary>
        /// Contact, ContactTime and ContactResult together record the attempt to reach someone
        /// after a failed delivery, per their summaries.
        /// </summary>
        private string contact;
        /// <summary>
        /// Nullable; its property is serialized by Json.NET through ConvertJsonDate rather than the
        /// default date format.
        /// </summary>
        private DateTime? contactTime;
        private string contactResult;
        /// <summary>
        /// Delivery id held as a string, so no numeric range applies.
        /// </summary>
        private string deliveryId;
        /// <summary>
        /// Also routed through ConvertJsonDate for JSON, like ContactTime; null means no delivery
        /// time was recorded.
        /// </summary>
        private DateTime? deliveryTime;
        /// <summary>
        /// Yes/no markers are strings, not bools, so their accepted values come from whoever sets
        /// them, not from this class.
        /// </summary>
        private string fstSuccessSiginoff;
        /// <summary>
        /// String flag for whether a signer name was entered; empty and null are both passed
        /// through as set.
        /// </summary>
        private string hasSignName;
        /// <summary>
        /// String flag for whether a sign-off picture exists, kept like the other flags as free
        /// text.
        /// </summary>
        private string hasSignPic;
        /// <summary>
        /// Data source label, stored unchanged.
        /// </summary>
        private string datasource;
        /// <summary>
        /// String so a millisecond part such as "003" keeps its leading zeros.
        /// </summary>
        private string snNo;
        /// <summary>
        /// Nullable int; null means no id was set.
        /// </summary>
        private int? dataId;
        /// <summary>
        /// Delivery result as free text; this field comes last, and its DeliveryResults property is
        /// the last member too.
        /// </summary>
        private string deliveryResults;

        /// <summary>
        /// 收派员编号
        /// </summary>
		[DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode { get { return empCode; } set { empCode = value; } }
        /// <summary>
        /// 收派员名称
        /// </summary>
		[DataMember(Name = "EmpName")]
        [DisplayName("收派员名称")]
        public string EmpName { get { return empName; } set { empName = value; } }
        /// <summary>
        /// 签收类型
        /// </summary>
		[DataMember(Name = "SignoffTypeCode")]
        [DisplayName("签收类型")]
        public string SignoffTypeCode { get { return signoffTypeCode; } set { signoffTypeCode = value; } }
        /// <summary>
        /// 签收人
        /// </summary>
		[DataMember(Name = "ReceiverSignoff")]
        [DisplayName("签收人")]
        public string ReceiverSignoff { get { return receiverSignoff; } set { receiverSignoff = value; } }
        /// <summary>
        /// 实收到付款
        /// </summary>
		[DataMember(Name = "AmountCollected")]
        [DisplayName("实收到付款")]
        public double? AmountCollected { get { return amountCollected; } set { amountCollected = value; } }
        /// <summary>
        /// 实收代收款
        /// </summary>
		[DataMember(Name = "AmountAgency")]
        [DisplayName("实收代收款")]
        public double? AmountAgency { get { return amountAgency; } set { amountAgency = value; } }
        /// <summary>
        /// 派送失败原因
        /// </summary>
		[DataMember(Name = "DeliveryFailReasonCode")]
        [DisplayName("派送失败原因")]
        public string DeliveryFailReasonCode { get { return deliveryFailReasonCode; } set { deliveryFailReasonCode = value; } }
        /// <summary>
        /// 派送失败原因描述
        /// </summary>
		[DataMember(Name = "DeliveryFailReason")]
        [DisplayName("派送失败原因描述")]
        public string DeliveryFailReason { get { return deliveryFailReason; } set { deliveryFailReason = value; } }
        /// <summary>
        /// 派件失败联系人
        /// </summary>
		[DataMember(Name = "Contact")]
        [DisplayName("派件失败联系人")]
        public string Contact { get { return contact; } set { contact = value; } }
        /// <summary>
        /// 联系时间
        /// </summary>
		[DataMember(Name = "ContactTime")]
        [DisplayName("联系时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ContactTime { get { return contactTime; } set { contactTime = value; } }
        /// <summary>
        /// 派件联系结果
        /// </summary>
		[DataMember(Name = "ContactResult")]
        [DisplayName("派件联系结果")]
        public string ContactResult { get { return contactResult; } set { contactResult = value; } }
        /// <summary>
        /// 派件id
        /// </summary>
		[DataMember(Name = "DeliveryId")]
        [DisplayName("派件id")]
        public string DeliveryId { get { return deliveryId; } set { deliveryId = value; } }
        /// <summary>
        /// 派件时间
        /// </summary>
		[DataMember(Name = "DeliveryTime")]
        [DisplayName("派件时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? DeliveryTime { get { return deliveryTime; } set { deliveryTime = value; } }
        /// <summary>
        /// 是否首次成功签收标志
        /// </summary>
		[DataMember(Name = "FstSuccessSiginoff")]
        [DisplayName("是否首次成功签收标志")]
        public string FstSuccessSiginoff { get { return fstSuccessSiginoff; } set { fstSuccessSiginoff = value; } }
        /// <summary>
        /// 是否填写签收人姓名
        /// </summary>
		[DataMember(Name = "HasSignName")]
        [DisplayName("是否填写签收人姓名")]
        public string HasSignName { get { return hasSignName; } set { hasSignName = value; } }
        /// <summary>
        /// 是否有签收图片
        /// </summary>
		[DataMember(Name = "HasSignPic")]
        [DisplayName("是否有签收图片")]
        public string HasSignPic { get { return hasSignPic; } set { hasSignPic = value; } }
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
		/// <summary>
        /// 派送结果
        /// </summary>
		[DataMember(Name = "DeliveryResults")]
        [DisplayName("派送结果")]
        public string DeliveryResults { get { return deliveryResults; } set { deliveryResults = value; } }

    }
}
