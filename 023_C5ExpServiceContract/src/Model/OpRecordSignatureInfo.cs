/*
 * Carries one signature or delivery-outcome record as a data contract. Each property stores and
 * returns its private field unchanged, and only DataMember members are serialized, under the names
 * listed. The outcome is spread over several independent values: the sign-off type and signer, a
 * failure reason code plus its description, and the contact person, time and result. Nothing here
 * checks that these agree with each other. ContactTime and DeliveryTime go through ConvertJsonDate
 * whenever Json.NET reads or writes them, so their text format is decided there. Money amounts,
 * times and DataId are nullable, so an absent value stays distinct from zero.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// Implements IEmpBase but not IDestOrgBase, so unlike the bill-foot record it has no
    /// DestOrgCode.
    /// </summary>
    [DataContract]
    public class OpRecordSignatureInfo : ModelBase, IModelBase, IEmpBase
    {
        private string empCode;
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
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

        /// <summary>
        /// Kept as a code string; this type does not limit which codes may appear.
        /// </summary>
        private string signoffTypeCode;
        /// <summary>
        /// 签收类型
        /// </summary>
        [DataMember(Name = "SignoffTypeCode")]
        [DisplayName("签收类型")]
        public string SignoffTypeCode
        {
            get
            {
                return signoffTypeCode;
            }
            set
            {
                signoffTypeCode = value;
            }
        }

        private string receiverSignoff;
        /// <summary>
        /// 签收人
        /// </summary>
        [DataMember(Name = "ReceiverSignoff")]
        [DisplayName("签收人")]
        public string ReceiverSignoff
        {
            get
            {
                return receiverSignoff;
            }
            set
            {
                receiverSignoff = value;
            }
        }

        /// <summary>
        /// Stored as double, which is binary floating point, so an amount such as 0.1 is held only
        /// approximately. Null means no amount was recorded, which is distinct from 0.
        /// </summary>
        private double? amountCollected;
        /// <summary>
        /// 实收到付款
        /// </summary>
        [DataMember(Name = "AmountCollected")]
        [DisplayName("实收到付款")]
        public double? AmountCollected
        {
            get
            {
                return amountCollected;
            }
            set
            {
                amountCollected = value;
            }
        }

        /// <summary>
        /// Uses the same nullable double storage as AmountCollected, but kept separate so the two
        /// sums can differ or be null independently.
        /// </summary>
        private double? amountAgency;
        /// <summary>
        /// 实收代收款
        /// </summary>
        [DataMember(Name = "AmountAgency")]
        [DisplayName("实收代收款")]
        public double? AmountAgency
        {
            get
            {
                return amountAgency;
            }
            set
            {
                amountAgency = value;
            }
        }

        /// <summary>
        /// Code and description are stored in separate fields; setting one neither fills nor checks
        /// the other.
        /// </summary>
        private string deliveryFailReasonCode;
        /// <summary>
        /// 派送失败原因
        /// </summary>
        [DataMember(Name = "DeliveryFailReasonCode")]
        [DisplayName("派送失败原因")]
        public string DeliveryFailReasonCode
        {
            get
            {
                return deliveryFailReasonCode;
            }
            set
            {
                deliveryFailReasonCode = value;
            }
        }
        

        private string deliveryFailReason;
        /// <summary>
        /// 派送失败原因描述
        /// </summary>
        [DataMember(Name = "DeliveryFailReason")]
        [DisplayName("派送失败原因描述")]
        public string DeliveryFailReason
        {
            get
            {
                return deliveryFailReason;
            }
            set
            {
                deliveryFailReason = value;
            }
        }

        private string contact;
        /// <summary>
        /// 派件失败联系人
        /// </summary>
        [DataMember(Name = "Contact")]
        [DisplayName("派件失败联系人")]
        public string Contact
        {
            get
            {
                return contact;
            }
            set
            {
                contact = value;
            }
        }

        /// <summary>
        /// Null when no contact time is set. A value is written and read through ConvertJsonDate
        /// instead of Json.NET's default date handling.
        /// </summary>
        private DateTime? contactTime;
        /// <summary>
        /// 联系时间
        /// </summary>
        [DataMember(Name = "ContactTime")]
        [DisplayName("联系时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ContactTime
        {
            get
            {
                return contactTime;
            }
            set
            {
                contactTime = value;
            }
        }

        private string contactResult;
        /// <summary>
        /// 派件联系结果
        /// </summary>
        [DataMember(Name = "ContactResult")]
        [DisplayName("派件联系结果")]
        public string ContactResult
        {
            get
            {
                return contactResult;
            }
            set
            {
                contactResult = value;
            }
        }

        private string deliveryId;
        /// <summary>
        /// 派件id
        /// </summary>
        [DataMember(Name = "DeliveryId")]
        [DisplayName("派件id")]
        public string DeliveryId
        {
            get
            {
                return deliveryId;
            }
            set
            {
                deliveryId = value;
            }
        }

        /// <summary>
        /// Like ContactTime, a value passes through ConvertJsonDate on every Json.NET read or
        /// write; null stays null.
        /// </summary>
        private DateTime? deliveryTime;
        /// <summary>
        /// 派件时间
        /// </summary>
        [DataMember(Name = "DeliveryTime")]
        [DisplayName("派件时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? DeliveryTime
        {
            get
            {
                return deliveryTime;
            }
            set
            {
                deliveryTime = value;
            }
        }

        /// <summary>
        /// A yes/no flag kept as a string, so any text is accepted. The same holds for HasSignName
        /// and HasSignPic below.
        /// </summary>
        private string fstSuccessSiginoff;
        /// <summary>
        /// 是否首次成功签收标志
        /// </summary>
        [DataMember(Name = "FstSuccessSiginoff")]
        [DisplayName("是否首次成功签收标志")]
        public string FstSuccessSiginoff
        {
            get
            {
                return fstSuccessSiginoff;
            }
            set
            {
                fstSuccessSiginoff = value;
            }
        }

        private string hasSignName;
        /// <summary>
        /// 是否填写签收人姓名
        /// </summary>
        [DataMember(Name = "HasSignName")]
        [DisplayName("是否填写签收人姓名")]
        public string HasSignName
        {
            get
            {
                return hasSignName;
            }
            set
            {
                hasSignName = value;
            }
        }

        private string hasSignPic;
        /// <summary>
        /// 是否有签收图片
        /// </summary>
        [DataMember(Name = "HasSignPic")]
        [DisplayName("是否有签收图片")]
        public string HasSignPic
        {
            get
            {
                return hasSignPic;
            }
            set
            {
                hasSignPic = value;
            }
        }

        /// <summary>
        /// Uses the same contract name, WaybillNo, as the bill-foot record but is labelled here as
        /// the physical barcode.
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// 实物条码
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [DisplayName("实物条码")]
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
        /// Held as text so that leading zeros, as in 042, survive serialization.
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
        /// Null when unset; this type never assigns it.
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
        /// A single string kept apart from the failure reason fields; nothing here keeps the two in
        /// step.
        /// </summary>
        private string deliveryResults;

        [DataMember(Name = "DeliveryResults")]
        [DisplayName("派送结果")]
        public string DeliveryResults
        {
            get
            {
                return deliveryResults;
            }

            set
            {
                deliveryResults = value;
            }
        }
    }
}
