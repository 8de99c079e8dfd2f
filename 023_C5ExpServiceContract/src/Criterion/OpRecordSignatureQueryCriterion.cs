/*
 * Holds the fields of a delivery sign-off query: courier code and name, sign-off type and signer,
 * collected amounts, failure reason and contact details, delivery id and time, sign-off flags,
 * delivery results and a creation-time window. Because the type carries DataContract,
 * DataContractSerializer writes only members marked DataMember, each under a name equal to its
 * property name. Two dates also carry a Newtonsoft.Json converter, so Json.NET renders those two
 * differently from its default. Setters store values as given and no property is derived from
 * another.
 */
using System;
using NORRAREL.Framework.Wcf.Channel.WebService.ProxyEntity;
using C5.Exp.Service.Contract.Model;
using System.Runtime.Serialization;
using System.ComponentModel;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// Because the type opts in with DataContract, a property added later without a DataMember
    /// attribute is left out of DataContractSerializer output.
    /// </summary>
    [DataContract]
	public class OpRecordSignatureQueryCriterion: C5.Exp.Service.Contract.Model.ModelBase
    {
        /// <summary>
        /// Courier code and name are independent strings. Setting one does not fill or check the
        /// other.
        /// </summary>
        private string _empCode;
        [DataMember(Name = "EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode
        {
            get
            {
                return this._empCode;
            }
            set
            {
                this._empCode = value;
            }
        }
        private string _empName;
        [DataMember(Name = "EmpName")]
        [DisplayName("收派员名称")]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                this._empName = value;
            }
        }
        private string _signoffTypeCode;
        [DataMember(Name = "SignoffTypeCode")]
        [DisplayName("签收类型")]
        public string SignoffTypeCode
        {
            get
            {
                return this._signoffTypeCode;
            }
            set
            {
                this._signoffTypeCode = value;
            }
        }
        private string _receiverSignoff;
        [DataMember(Name = "ReceiverSignoff")]
        [DisplayName("签收人")]
        public string ReceiverSignoff
        {
            get
            {
                return this._receiverSignoff;
            }
            set
            {
                this._receiverSignoff = value;
            }
        }
        /// <summary>
        /// Both amounts are nullable doubles, so null (nothing recorded) stays distinct from 0.0
        /// (recorded as zero). They are stored exactly as the caller passes them.
        /// </summary>
        private double? _amountCollected;
        [DataMember(Name = "AmountCollected")]
        [DisplayName("实收到付款")]
        public double? AmountCollected
        {
            get
            {
                return this._amountCollected;
            }
            set
            {
                this._amountCollected = value;
            }
        }
        private double? _amountAgency;
        [DataMember(Name = "AmountAgency")]
        [DisplayName("实收代收款")]
        public double? AmountAgency
        {
            get
            {
                return this._amountAgency;
            }
            set
            {
                this._amountAgency = value;
            }
        }
        /// <summary>
        /// The failure reason comes as a code plus a free-text description. The class keeps both
        /// and never looks up one from the other.
        /// </summary>
        private string _deliveryFailReasonCode;
        [DataMember(Name = "DeliveryFailReasonCode")]
        [DisplayName("派送失败原因")]
        public string DeliveryFailReasonCode
        {
            get
            {
                return this._deliveryFailReasonCode;
            }
            set
            {
                this._deliveryFailReasonCode = value;
            }
        }
        private string _deliveryFailReason;
        [DataMember(Name = "DeliveryFailReason")]
        [DisplayName("派送失败原因描述")]
        public string DeliveryFailReason
        {
            get
            {
                return this._deliveryFailReason;
            }
            set
            {
                this._deliveryFailReason = value;
            }
        }
        private string _contact;
        [DataMember(Name = "Contact")]
        [DisplayName("派件失败联系人")]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                this._contact = value;
            }
        }
        /// <summary>
        /// Json.NET uses ConvertJsonDate to read and write this value. DataContractSerializer
        /// ignores that attribute, so the two serializers can render the same time in different
        /// forms.
        /// </summary>
        private DateTime? _contactTime;
        [DataMember(Name = "ContactTime")]
        [DisplayName("联系时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ContactTime
        {
            get
            {
                return this._contactTime;
            }
            set
            {
                this._contactTime = value;
            }
        }
        private string _contactResult;
        [DataMember(Name = "ContactResult")]
        [DisplayName("派件联系结果")]
        public string ContactResult
        {
            get
            {
                return this._contactResult;
            }
            set
            {
                this._contactResult = value;
            }
        }
        private string _deliveryId;
        [DataMember(Name = "DeliveryId")]
        [DisplayName("派件id")]
        public string DeliveryId
        {
            get
            {
                return this._deliveryId;
            }
            set
            {
                this._deliveryId = value;
            }
        }
        /// <summary>
        /// This date shares the converter with ContactTime, so both dates go through
        /// ConvertJsonDate. A new date member needs the same attribute to be handled the same way.
        /// </summary>
        private DateTime? _deliveryTime;
        [DataMember(Name = "DeliveryTime")]
        [DisplayName("派件时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? DeliveryTime
        {
            get
            {
                return this._deliveryTime;
            }
            set
            {
                this._deliveryTime = value;
            }
        }
        /// <summary>
        /// The three sign-off flags are strings rather than bools. The class accepts any text, so
        /// which values mean yes or no is settled by the code that fills and reads them.
        /// </summary>
        private string _fstSuccessSiginoff;
        [DataMember(Name = "FstSuccessSiginoff")]
        [DisplayName("是否首次成功签收标志")]
        public string FstSuccessSiginoff
        {
            get
            {
                return this._fstSuccessSiginoff;
            }
            set
            {
                this._fstSuccessSiginoff = value;
            }
        }
        private string _hasSignName;
        [DataMember(Name = "HasSignName")]
        [DisplayName("是否填写签收人姓名")]
        public string HasSignName
        {
            get
            {
                return this._hasSignName;
            }
            set
            {
                this._hasSignName = value;
            }
        }
        private string _hasSignPic;
        [DataMember(Name = "HasSignPic")]
        [DisplayName("是否有签收图片")]
        public string HasSignPic
        {
            get
            {
                return this._hasSignPic;
            }
            set
            {
                this._hasSignPic = value;
            }
        }
        /// <summary>
        /// Datasource, SnNo and DataId match the same-named members of the other criterion classes
        /// in name, type and DataMember name.
        /// </summary>
        private string _datasource;
        [DataMember(Name = "Datasource")]
        [DisplayName("数据源")]
        public string Datasource
        {
            get
            {
                return this._datasource;
            }
            set
            {
                this._datasource = value;
            }
        }
        /// <summary>
        /// The label describes this as the millisecond part of a time. It is kept as a string, so a
        /// value such as "045" keeps its leading zero.
        /// </summary>
        private string _snNo;
        [DataMember(Name = "SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo
        {
            get
            {
                return this._snNo;
            }
            set
            {
                this._snNo = value;
            }
        }
        private int? _dataId;
        [DataMember(Name = "DataId")]
        [DisplayName("随机数")]
        public int? DataId
        {
            get
            {
                return this._dataId;
            }
            set
            {
                this._dataId = value;
            }
        }
        private string _deliveryResults;
        [DataMember(Name = "DeliveryResults")]
        [DisplayName("派送结果")]
        public string DeliveryResults
        {
            get
            {
                return this._deliveryResults;
            }
            set
            {
                this._deliveryResults = value;
            }
        }
        #region 属性

        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        private DateTime? _createTimeStart;
        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DisplayName("创建时间的某个时间段")]
        [DataMember(Name = "CreateTimeStart")]
        public DateTime? CreateTimeStart
        {
            // Start and end of the creation-time window are independent nullable values. Nothing
            // here checks that start precedes end, and either bound may be null. Whether a null
            // bound leaves the range open is up to the code that reads the criterion.
            get { return _createTimeStart; }
            set { _createTimeStart = value; }
        }

        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        private DateTime? _createTimeEnd;
        /// <summary>
        /// 创建时间的某个时间段
        /// </summary>
        [DisplayName("创建时间的某个时间段")]
        [DataMember(Name = "CreateTimeEnd")]
        public DateTime? CreateTimeEnd
        {
            // Unlike ContactTime and DeliveryTime, neither window bound carries ConvertJsonDate,
            // so Json.NET writes both in its default date handling.
            get { return _createTimeEnd; }
            set { _createTimeEnd = value; }
        }
        #endregion
    }
}
