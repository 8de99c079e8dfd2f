/*
 * Defines a serializable waybill record of about forty members: identifiers, sender and recipient
 * contact and region values, destination, status, creation time, timing codes and two weights. It
 * has no methods or logic, and every member is an auto-property, so values are stored and returned
 * exactly as callers set them. DataContractSerializer handles it, and only members marked
 * DataMember travel on the wire. Strings hold most fields, while four members (VersionNo,
 * CreateTime, WaybillWeight, Weight) are nullable so that "not set" stays distinct from a real
 * value.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 运单表
    /// </summary>
    [DataContract()]
    public class WaybillDownloadCriterion
    {
        /// <summary>
        ///主键ID
        /// </summary>
        [DataMember(Name="Id")]
        public string Id {
            // The explicit DataMember Name fixes the wire element name. Renaming the C# property
            // is safe, but editing the Name string breaks any peer that expects the old element.
            // No Order is given, so the serializer writes members alphabetically, not in
            // declaration order.
            get;
            set;
        }
        /// <summary>
        ///运单号
        /// </summary>
        [DataMember(Name="WaybillNo")]
        public string WaybillNo {
            // No validation exists here. Null, empty or malformed values are stored and serialized
            // just as given, so any format rule has to live in the calling code.
            get;
            set;
        }
        /// <summary>
        ///订单来源机构
        /// </summary>
        [DataMember(Name="BillSrcOrg")]
        public string BillSrcOrg {
            get;
            set;
        }
        /// <summary>
        ///乐观锁
        /// </summary>
        [DataMember(Name="VersionNo")]
        public System.Nullable<decimal> VersionNo {
            // Null is distinct from 0 here. EmitDefaultValue keeps its default of true, so a null
            // value is written as a nil element rather than left out.
            get;
            set;
        }
        /// <summary>
        ///数据来源
        /// </summary>
        [DataMember(Name="DataSource")]
        public string DataSource {
            // IsRequired keeps its default of false. An incoming message that lacks this element
            // still deserializes, and the property simply stays null.
            get;
            set;
        }
        /// <summary>
        ///发件人姓名
        /// </summary>
        [DataMember(Name="SenderName")]
        public string SenderName {
            get;
            set;
        }
        /// <summary>
        ///发件人详细地址
        /// </summary>
        [DataMember(Name="SenderAddress")]
        public string SenderAddress {
            get;
            set;
        }
        /// <summary>
        ///发件人手机
        /// </summary>
        [DataMember(Name="SenderMobile")]
        public string SenderMobile {
            // Mobile, phone and postal code are plain strings with no trimming or format check.
            // Leading zeros or separators survive unchanged.
            get;
            set;
        }
        /// <summary>
        ///发件人电话
        /// </summary>
        [DataMember(Name="SenderPhone")]
        public string SenderPhone {
            get;
            set;
        }
        /// <summary>
        ///发件人邮编
        /// </summary>
        [DataMember(Name="SenderPostalCode")]
        public string SenderPostalCode {
            get;
            set;
        }
        /// <summary>
        ///发件人省ID
        /// </summary>
        [DataMember(Name="SenderProvId")]
        public string SenderProvId {
            // The Id, Code and Name members for each region level are independent properties.
            // Nothing in this class keeps them consistent with one another.
            get;
            set;
        }
        /// <summary>
        ///发件人省编码
        /// </summary>
        [DataMember(Name="SenderProvCode")]
        public string SenderProvCode {
            get;
            set;
        }
        /// <summary>
        ///发件人省名称
        /// </summary>
        [DataMember(Name="SenderProvName")]
        public string SenderProvName {
            get;
            set;
        }
        /// <summary>
        ///发件人市ID
        /// </summary>
        [DataMember(Name="SenderCityId")]
        public string SenderCityId {
            get;
            set;
        }
        /// <summary>
        ///发件人市编码
        /// </summary>
        [DataMember(Name="SenderCityCode")]
        public string SenderCityCode {
            get;
            set;
        }
        /// <summary>
        ///发件人市名称
        /// </summary>
        [DataMember(Name="SenderCityName")]
        public string SenderCityName {
            get;
            set;
        }
        /// <summary>
        ///发件人区/县ID
        /// </summary>
        [DataMember(Name="SenderCountryId")]
        public string SenderCountryId {
            // The SenderCountry members follow the same Id, Code and Name pattern as province and
            // city, and they are just as unlinked.
            get;
            set;
        }
        /// <summary>
        ///发件人区/县编码
        /// </summary>
        [DataMember(Name="SenderCountryCode")]
        public string SenderCountryCode {
            get;
            set;
        }
        /// <summary>
        ///发件人区/县名称
        /// </summary>
        [DataMember(Name="SenderCountryName")]
        public string SenderCountryName {
            get;
            set;
        }
        /// <summary>
        ///收件人姓名
        /// </summary>
        [DataMember(Name="RecipientName")]
        public string RecipientName {
            // The recipient group mirrors the sender group member for member, with the same
            // nullability and the same lack of cross-checks.
            get;
            set;
        }
        /// <summary>
        ///收件人地址
        /// </summary>
        [DataMember(Name="RecipientAddress")]
        public string RecipientAddress {
            get;
            set;
        }
        /// <summary>
        ///收件人手机
        /// </summary>
        [DataMember(Name="RecipientMobile")]
        public string RecipientMobile {
            get;
            set;
        }
        /// <summary>
        ///收件人电话
        /// </summary>
        [DataMember(Name="RecipientPhone")]
        public string RecipientPhone {
            get;
            set;
        }
        /// <summary>
        ///收件人邮编
        /// </summary>
        [DataMember(Name="RecipientPostalCode")]
        public string RecipientPostalCode {
            get;
            set;
        }
        /// <summary>
        ///收件人省ID
        /// </summary>
        [DataMember(Name="RecipientProvId")]
        public string RecipientProvId {
            get;
            set;
        }
        /// <summary>
        ///收件人省编码
        /// </summary>
        [DataMember(Name="RecipientProvCode")]
        public string RecipientProvCode {
            get;
            set;
        }
        /// <summary>
        ///收件人省名称
        /// </summary>
        [DataMember(Name="RecipientProvName")]
        public string RecipientProvName {
            get;
            set;
        }
        /// <summary>
        ///收件人市ID
        /// </summary>
        [DataMember(Name="RecipientCityId")]
        public string RecipientCityId {
            get;
            set;
        }
        /// <summary>
        ///收件人市编码
        /// </summary>
        [DataMember(Name="RecipientCityCode")]
        public string RecipientCityCode {
            get;
            set;
        }
        /// <summary>
        ///收件人市名称
        /// </summary>
        [DataMember(Name="RecipientCityName")]
        public string RecipientCityName {
            get;
            set;
        }
        /// <summary>
        ///收件人区/县ID
        /// </summary>
        [DataMember(Name="RecipientCountryId")]
        public string RecipientCountryId {
            // The RecipientCountry members follow the same Id, Code and Name pattern, and nothing
            // ties them to the province or city values.
            get;
            set;
        }
        /// <summary>
        ///收件人区/县编码
        /// </summary>
        [DataMember(Name="RecipientCountryCode")]
        public string RecipientCountryCode {
            get;
            set;
        }
        /// <summary>
        ///收件人区/县名称
        /// </summary>
        [DataMember(Name="RecipientCountryName")]
        public string RecipientCountryName {
            get;
            set;
        }
        /// <summary>
        ///目的地机构
        /// </summary>
        [DataMember(Name="DesSrcOrg")]
        public string DesSrcOrg {
            // DesSrcOrg and WaybillDestination are separate members. Neither is derived from the
            // other or from BillSrcOrg.
            get;
            set;
        }
        /// <summary>
        ///状态
        /// </summary>
        [DataMember(Name="Status")]
        public string Status {
            // Status is a free string. This class enforces no set of allowed values.
            get;
            set;
        }
        /// <summary>
        ///创建时间
        /// </summary>
        [DataMember(Name="CreateTime")]
        public System.Nullable<System.DateTime> CreateTime {
            // Null means no time was supplied. This class assigns no default, such as the current
            // time.
            get;
            set;
        }
        /// <summary>
        ///运单时效
        /// </summary>
        [DataMember(Name="WaybillAging")]
        public string WaybillAging {
            // WaybillAging and EffectiveTypeCode are independent strings, and setting one does not
            // change the other.
            get;
            set;
        }
        /// <summary>
        ///重量
        /// </summary>
        [DataMember(Name="WaybillWeight")]
        public System.Nullable<decimal> WaybillWeight {
            // WaybillWeight and Weight are two separate nullable decimals. Setting one leaves the
            // other untouched, and neither has a unit or range check, so zero or negative values
            // are accepted.
            get;
            set;
        }
        /// <summary>
        ///运单目的地
        /// </summary>
        [DataMember(Name="WaybillDestination")]
        public string WaybillDestination {
            get;
            set;
        }
        /// <summary>
        ///时效类型
        /// </summary>
        [DataMember(Name="EffectiveTypeCode")]
        public string EffectiveTypeCode {
            get;
            set;
        }
        /// <summary>
        ///实际重量
        /// </summary>
        [DataMember(Name="Weight")]
        public System.Nullable<decimal> Weight {
            // Because this member is nullable, a missing value arrives as null rather than 0. Code
            // that sums weights must handle null before doing arithmetic.
            get;
            set;
        }
    }
}
