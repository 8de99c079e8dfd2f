/*
 * Describes one downloaded waybill: identifiers, version, sender and recipient contacts, and their
 * province, city and district (each given as id, code and name), plus destination, status, time
 * limit, weights and effective-type code. Every property is an automatic get/set with no logic.
 * Each DataMember name equals its property name, and each DisplayName spells the same words in
 * upper case with underscores. Numeric and time values are nullable, so a missing weight, version
 * or creation time stays null instead of becoming 0 or a minimum date. Only Json.NET applies the
 * date converter on CreateTime; DataContractSerializer ignores that attribute.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// DataContract makes serialization opt-in: only members marked DataMember are written or read
    /// by DataContractSerializer, and Json.NET follows the same rule, using each DataMember Name as
    /// the key. A property added without DataMember is left out of every payload built this way.
    /// Changing a Name breaks matching with data written under the old key.
    /// </summary>
    [DataContract]
    public class WaybillDownloadInfo
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        [DataMember(Name = "Id")]
        [System.ComponentModel.DisplayName("ID")]
        public string Id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [DataMember(Name = "WaybillNo")]
        [System.ComponentModel.DisplayName("WAYBILL_NO")]
        public string WaybillNo { get; set; }

        /// <summary>
        /// 收件单位
        /// </summary>
        [DataMember(Name = "BillSrcOrg")]
        [System.ComponentModel.DisplayName("BILL_SRC_ORG")]
        public string BillSrcOrg { get; set; }

        /// <summary>
        /// 版本ID
        /// </summary>
        [DataMember(Name = "VersionNo")]
        [System.ComponentModel.DisplayName("VERSION_NO")]
        public decimal? VersionNo { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        [DataMember(Name = "DataSource")]
        [System.ComponentModel.DisplayName("DATA_SOURCE")]
        public string DataSource { get; set; }

        /// <summary>
        /// 寄件人姓名
        /// </summary>
        [DataMember(Name = "SenderName")]
        [System.ComponentModel.DisplayName("SENDER_NAME")]
        public string SenderName { get; set; }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        [DataMember(Name = "SenderAddress")]
        [System.ComponentModel.DisplayName("SENDER_ADDRESS")]
        public string SenderAddress { get; set; }

        /// <summary>
        /// 寄件人手机
        /// </summary>
        [DataMember(Name = "SenderMobile")]
        [System.ComponentModel.DisplayName("SENDER_MOBILE")]
        public string SenderMobile { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [DataMember(Name = "SenderPhone")]
        [System.ComponentModel.DisplayName("SENDER_PHONE")]
        public string SenderPhone { get; set; }

        /// <summary>
        /// 寄件人邮编
        /// </summary>
        [DataMember(Name = "SenderPostalCode")]
        [System.ComponentModel.DisplayName("SENDER_POSTAL_CODE")]
        public string SenderPostalCode { get; set; }

        /// <summary>
        /// 寄件人省内码
        /// </summary>
        [DataMember(Name = "SenderProvId")]
        [System.ComponentModel.DisplayName("SENDER_PROV_ID")]
        public string SenderProvId { get; set; }

        /// <summary>
        /// 寄件人省编码
        /// </summary>
        [DataMember(Name = "SenderProvCode")]
        [System.ComponentModel.DisplayName("SENDER_PROV_CODE")]
        public string SenderProvCode { get; set; }

        /// <summary>
        /// 寄件人省名称
        /// </summary>
        [DataMember(Name = "SenderProvName")]
        [System.ComponentModel.DisplayName("SENDER_PROV_NAME")]
        public string SenderProvName { get; set; }

        /// <summary>
        /// 寄件人市内码
        /// </summary>
        [DataMember(Name = "SenderCityId")]
        [System.ComponentModel.DisplayName("SENDER_CITY_ID")]
        public string SenderCityId { get; set; }

        /// <summary>
        /// 寄件人市编码
        /// </summary>
        [DataMember(Name = "SenderCityCode")]
        [System.ComponentModel.DisplayName("SENDER_CITY_CODE")]
        public string SenderCityCode { get; set; }

        /// <summary>
        /// 寄件人市名称
        /// </summary>
        [DataMember(Name = "SenderCityName")]
        [System.ComponentModel.DisplayName("SENDER_CITY_NAME")]
        public string SenderCityName { get; set; }

        /// <summary>
        /// 寄件人区内码
        /// </summary>
        [DataMember(Name = "SenderCountryId")]
        [System.ComponentModel.DisplayName("SENDER_COUNTRY_ID")]
        public string SenderCountryId { get; set; }

        /// <summary>
        /// 寄件人区编码
        /// </summary>
        [DataMember(Name = "SenderCountryCode")]
        [System.ComponentModel.DisplayName("SENDER_COUNTRY_CODE")]
        public string SenderCountryCode { get; set; }

        /// <summary>
        /// 寄件人区名称
        /// </summary>
        [DataMember(Name = "SenderCountryName")]
        [System.ComponentModel.DisplayName("SENDER_COUNTRY_NAME")]
        public string SenderCountryName { get; set; }

        /// <summary>
        /// 收件人名称
        /// </summary>
        [DataMember(Name = "RecipientName")]
        [System.ComponentModel.DisplayName("RECIPIENT_NAME")]
        public string RecipientName { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [DataMember(Name = "RecipientAddress")]
        [System.ComponentModel.DisplayName("RECIPIENT_ADDRESS")]
        public string RecipientAddress { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        [DataMember(Name = "RecipientMobile")]
        [System.ComponentModel.DisplayName("RECIPIENT_MOBILE")]
        public string RecipientMobile { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [DataMember(Name = "RecipientPhone")]
        [System.ComponentModel.DisplayName("RECIPIENT_PHONE")]
        public string RecipientPhone { get; set; }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        [DataMember(Name = "RecipientPostalCode")]
        [System.ComponentModel.DisplayName("RECIPIENT_POSTAL_CODE")]
        public string RecipientPostalCode { get; set; }

        /// <summary>
        /// 收件人地址省内码
        /// </summary>
        [DataMember(Name = "RecipientProvId")]
        [System.ComponentModel.DisplayName("RECIPIENT_PROV_ID")]
        public string RecipientProvId { get; set; }

        /// <summary>
        /// 收件人地址省编码
        /// </summary>
        [DataMember(Name = "RecipientProvCode")]
        [System.ComponentModel.DisplayName("RECIPIENT_PROV_CODE")]
        public string RecipientProvCode { get; set; }

        /// <summary>
        /// 收件人地址省名称
        /// </summary>
        [DataMember(Name = "RecipientProvName")]
        [System.ComponentModel.DisplayName("RECIPIENT_PROV_NAME")]
        public string RecipientProvName { get; set; }

        /// <summary>
        /// 收件人地址市内码
        /// </summary>
        [DataMember(Name = "RecipientCityId")]
        [System.ComponentModel.DisplayName("RECIPIENT_CITY_ID")]
        public string RecipientCityId { get; set; }

        /// <summary>
        /// 收件人地址市编码
        /// </summary>
        [DataMember(Name = "RecipientCityCode")]
        [System.ComponentModel.DisplayName("RECIPIENT_CITY_CODE")]
        public string RecipientCityCode { get; set; }

        /// <summary>
        /// 收件人地址市名称
        /// </summary>
        [DataMember(Name = "RecipientCityName")]
        [System.ComponentModel.DisplayName("RECIPIENT_CITY_NAME")]
        public string RecipientCityName { get; set; }

        /// <summary>
        /// 收件人地址区内码
        /// </summary>
        [DataMember(Name = "RecipientCountryId")]
        [System.ComponentModel.DisplayName("RECIPIENT_COUNTRY_ID")]
        public string RecipientCountryId { get; set; }

        /// <summary>
        /// 收件人地址区编码
        /// </summary>
        [DataMember(Name = "RecipientCountryCode")]
        [System.ComponentModel.DisplayName("RECIPIENT_COUNTRY_CODE")]
        public string RecipientCountryCode { get; set; }

        /// <summary>
        /// 收件人地址区名称
        /// </summary>
        [DataMember(Name = "RecipientCountryName")]
        [System.ComponentModel.DisplayName("RECIPIENT_COUNTRY_NAME")]
        public string RecipientCountryName { get; set; }

        /// <summary>
        /// 目的地单位
        /// </summary>
        [DataMember(Name = "DesSrcOrg")]
        [System.ComponentModel.DisplayName("DES_SRC_ORG")]
        public string DesSrcOrg { get; set; }

        /// <summary>
        /// 运单状态
        /// </summary>
        [DataMember(Name = "Status")]
        [System.ComponentModel.DisplayName("STATUS")]
        public string Status { get; set; }

        /// <summary>
        /// 运单制单时间
        /// </summary>
        [DataMember(Name = "CreateTime")]
        [System.ComponentModel.DisplayName("CREATE_TIME")]
        [JsonConverter(typeof(ConvertJsonDate))]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 运单时限
        /// </summary>
        [DataMember(Name = "WaybillAging")]
        [System.ComponentModel.DisplayName("WAYBILL_AGING")]
        public string WaybillAging { get; set; }

        /// <summary>
        /// 运单重量
        /// </summary>
        [DataMember(Name = "WaybillWeight")]
        [System.ComponentModel.DisplayName("WAYBILL_WEIGHT")]
        public decimal? WaybillWeight { get; set; }

        /// <summary>
        /// 运单目的地名
        /// </summary>
        [DataMember(Name = "WaybillDestination")]
        [System.ComponentModel.DisplayName("WAYBILL_DESTINATION")]
        public string WaybillDestination { get; set; }

        /// <summary>
        /// 时效类型代码
        /// </summary>
        [DataMember(Name = "EffectiveTypeCode")]
        [System.ComponentModel.DisplayName("EFFECTIVE_TYPE_CODE")]
        public string EffectiveTypeCode { get; set; }

        /// <summary>
        /// Weight is a separate nullable value from WaybillWeight. Nothing here copies one into the
        /// other or checks that they agree, so a payload may carry either, both or neither. A null
        /// here propagates through arithmetic: adding it to another decimal? gives null, not an
        /// exception.
        /// </summary>
        [DataMember(Name = "Weight")]
        [System.ComponentModel.DisplayName("WEIGHT")]
        public decimal? Weight { get; set; }
    }
}
