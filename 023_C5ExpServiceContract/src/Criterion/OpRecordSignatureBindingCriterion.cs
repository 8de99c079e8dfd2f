/* 
*FileName：OpRecordSignatureBindingCriterion.cs
*Remark：签收类相关接口
*/

using System; 
using System.Runtime.Serialization;
using C5.Exp.Service.Contract.Model;
using Newtonsoft.Json;
using System.ComponentModel;

namespace C5.Exp.Service.Contract.Criterion
{
    /// <summary>
    /// 实体类DataContractExp_OpRecordSignatureBinding 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [DataContract]	
    public class OpRecordSignatureBindingCriterion : ModelBase
    {    
        /// <summary>
        /// 收派员编号
        /// </summary>
        [DataMember(Name="EmpCode")]
        [DisplayName("收派员编号")]
        public string EmpCode { get; set; }

        /// <summary>
        /// 收派员名称
        /// </summary>
        [DataMember(Name="EmpName")]
        [DisplayName("收派员名称")]
        public string EmpName { get; set; }

        /// <summary>
        /// 签收类型
        /// </summary>
        [DataMember(Name="SignoffTypeCode")]
        [DisplayName("签收类型")]
        public string SignoffTypeCode { get; set; }

        /// <summary>
        /// 签收人
        /// </summary>
        [DataMember(Name="ReceiverSignoff")]
        [DisplayName("签收人")]
        public string ReceiverSignoff { get; set; }

        /// <summary>
        /// 实收到付款
        /// </summary>
        [DataMember(Name="AmountCollected")]
        [DisplayName("实收到付款")]
        public double? AmountCollected { get; set; }

        /// <summary>
        /// 实收代收款
        /// </summary>
        [DataMember(Name="AmountAgency")]
        [DisplayName("实收代收款")]
        public double? AmountAgency { get; set; }

        /// <summary>
        /// 派送失败原因
        /// </summary>
        [DataMember(Name= "DeliveryFailReasonCode")]
        [DisplayName("派送失败原因")]
        public string DeliveryFailReasonCode { get; set; }

        /// <summary>
        /// 派送失败原因
        /// </summary>
        [DataMember(Name= "DeliveryFailReason")]
        [DisplayName("派送失败原因描述")]
        public string DeliveryFailReason { get; set; }

        /// <summary>
        /// 派件失败联系人
        /// </summary>
        [DataMember(Name="Contact")]
        [DisplayName("派件失败联系人")]
        public string Contact { get; set; }

        /// <summary>
        /// 联系时间
        /// </summary>
        [DataMember(Name="ContactTime")]
        [DisplayName("联系时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? ContactTime { get; set; }

        /// <summary>
        /// 派件联系结果
        /// </summary>
        [DataMember(Name="ContactResult")]
        [DisplayName("派件联系结果")]
        public string ContactResult { get; set; }

        /// <summary>
        /// 派件id
        /// </summary>
        [DataMember(Name="DeliveryId")]
        [DisplayName("派件id")]
        public string DeliveryId { get; set; }

        /// <summary>
        /// 派件时间
        /// </summary>
        [DataMember(Name="DeliveryTime")]
        [DisplayName("派件时间")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// 是否首次成功签收标志
        /// </summary>
        [DataMember(Name="FstSuccessSiginoff")]
        [DisplayName("是否首次成功签收标志")]
        public string FstSuccessSiginoff { get; set; }

        /// <summary>
        /// 是否填写签收人姓名
        /// </summary>
        [DataMember(Name="HasSignName")]
        [DisplayName("是否填写签收人姓名")]
        public string HasSignName { get; set; }

        /// <summary>
        /// 是否有签收图片
        /// </summary>
        [DataMember(Name="HasSignPic")]
        [DisplayName("是否有签收图片")]
        public string HasSignPic { get; set; }

        /// <summary>
        /// 数据源
        /// </summary>
        [DataMember(Name="Datasource")]
        [DisplayName("数据源")]
        public string Datasource { get; set; }

        /// <summary>
        /// 时间后三位，毫秒数，供OCC使用
        /// </summary>
        [DataMember(Name="SnNo")]
        [DisplayName("时间后三位，毫秒数，供OCC使用")]
        public string SnNo { get; set; }

        /// <summary>
        /// 随机数
        /// </summary>
        [DataMember(Name="DataId")]
        [DisplayName("随机数")]
        public int? DataId { get; set; }

        /// <summary>
        /// 派送结果
        /// </summary>
        [DataMember(Name="DeliveryResults")]
        [DisplayName("派送结果")]
        public string DeliveryResults { get; set; }
    }

}
