/*
 * Holds the filter values for a waybill-input lookup as plain get/set properties on top of
 * BaseUploadInfo. The values are an upload scope, a waybill number and pickup organization, two
 * optional time windows, sender, receiver and business-type fields, a status and an operation
 * flag. Each property only reads and writes its own backing field, with no validation, conversion
 * or link between fields. The time bounds are nullable, so an unset bound can be told apart from a
 * real instant, while string filters start as null. Only UploadScope and AuxOpCode carry defaults,
 * so a fresh instance already holds "0" and "NEW" for them.
 */
using System;

namespace C5.ExpImage.Client.ImageInput
{
    public class BillInputCriterion : BaseUploadInfo
    {
        /// <summary>
        /// Backing field for AuxOpCode. It is initialized here, not in the property, so every new
        /// instance starts with "NEW". Assigning null or any other string through the setter
        /// replaces it without a check.
        /// </summary>
        private string auxOpCode = "NEW";
        /// <summary>
        /// Backing field for UploadScope. It starts at "0", and the setter stores any string, so a
        /// value other than "0" or "1" falls into the catch-all case described on the property.
        /// </summary>
        private string uploadScope = "0";
        /// <summary>
        /// 上传范围 0:本人 1：本机构 其他：全部
        /// </summary>
        public string UploadScope { get { return uploadScope; } set { uploadScope = value; } } 
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// Stored exactly as given, with no trimming or format check, so null and an empty string
        /// stay distinct values for whatever reads the criterion.
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// 揽件机构
        /// </summary>
        private string sourceOrgCode;
        public string SourceOrgCode
        {
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        /// <summary>
        /// 揽件时间起
        /// </summary>
        private DateTime? sendBeginTime;
        /// <summary>
        /// Lower end of the pickup-time window. Null means the bound was not set, as distinct from
        /// DateTime.MinValue or any real time.
        /// </summary>
        public DateTime? SendBeginTime
        {
            get { return sendBeginTime; }
            set { sendBeginTime = value; }
        }
        /// <summary>
        /// 揽件时间止
        /// </summary>
        private DateTime? sendEndTime;
        /// <summary>
        /// Upper end of the pickup-time window, also null when unset. Nothing here compares it with
        /// SendBeginTime, so a begin later than the end is kept as is.
        /// </summary>
        public DateTime? SendEndTime
        {
            get { return sendEndTime; }
            set { sendEndTime = value; }
        }
        /// <summary>
        ///扫描录入时间起
        /// </summary>
        private DateTime? billInputBeginTime;
        /// <summary>
        /// Nullable start of the scan-entry window. It is independent of the pickup window, so
        /// either range can be filled while the other stays null.
        /// </summary>
        public DateTime? BillInputBeginTime
        {
            get { return billInputBeginTime; }
            set { billInputBeginTime = value; }
        }
        /// <summary>
        /// 扫描录入时间止
        /// </summary>
        private DateTime? billInputEndTime;
        /// <summary>
        /// Nullable end of the scan-entry window. As with the pickup range, the pair is not checked
        /// for order or for both being set.
        /// </summary>
        public DateTime? BillInputEndTime
        {
            get { return billInputEndTime; }
            set { billInputEndTime = value; }
        }
        /// <summary>
        /// 揽件员编号
        /// </summary>
        private string takingEmpCode;
        /// <summary>
        /// Pickup employee code and name are separate strings with no link kept between them, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public string TakingEmpCode
        {
            get { return takingEmpCode; }
            set { takingEmpCode = value; }
        } 
        /// <summary>
        /// 揽件员姓名
        /// </summary>
        private string takingEmpName;
        public string TakingEmpName
        {
            get { return takingEmpName; }
            set { takingEmpName = value; }
        }
        /// <summary>
        /// 发件人客户编码
        /// </summary>
        private string senderCustomerCode;
        public string SenderCustomerCode
        {
            get { return senderCustomerCode; }
            set { senderCustomerCode = value; }
        }
        /// <summary>
        /// 发件人客户名称
        /// </summary>
        private string senderCustomerName;
        public string SenderCustomerName
        {
            get { return senderCustomerName; }
            set { senderCustomerName = value; }
        }
        
        /// <summary>
        /// 姓名
        /// </summary>
        private string senderName;
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private string senderCorp;
        public string SenderCorp
        {
            get { return senderCorp; }
            set { senderCorp = value; }
        }
        /// <summary>
        /// 省
        /// </summary>
        private string senderProv;
        public string SenderProv
        {
            get { return senderProv; }
            set { senderProv = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string senderCity;
        public string SenderCity
        {
            get { return senderCity; }
            set { senderCity = value; }
        }
        /// <summary>
        /// 区
        /// </summary>
        private string senderTown;
        public string SenderTown
        {
            get { return senderTown; }
            set { senderTown = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        private string senderApp;
        public string SenderApp
        {
            get { return senderApp; }
            set { senderApp = value; }
        }
        /// <summary>
        /// 固定电话
        /// </summary>
        private string senderMobilePhone;
        /// <summary>
        /// The two phone properties are independent strings. Neither setter normalizes the value or
        /// checks that it holds digits.
        /// </summary>
        public string SenderMobilePhone
        {
            get { return senderMobilePhone; }
            set { senderMobilePhone = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string senderTel;
        public string SenderTel
        {
            get { return senderTel; }
            set { senderTel = value; }
        }
        /// <summary>
        /// 收件客户
        /// </summary>
        private string receiverCustomerCode;
        /// <summary>
        /// The receiver fields mirror the sender block, except that the receiver side keeps only a
        /// customer code and no customer name.
        /// </summary>
        public string ReceiverCustomerCode
        {
            get { return receiverCustomerCode; }
            set { receiverCustomerCode = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        private string receiverName;
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private string receiverCorp;
        public string ReceiverCorp
        {
            get { return receiverCorp; }
            set { receiverCorp = value; }
        }
        /// <summary>
        /// 省
        /// </summary>
        private string receiverProv;
        public string ReceiverProv
        {
            get { return receiverProv; }
            set { receiverProv = value; }
        }
        /// <summary>
        /// 市
        /// </summary>
        private string receiverCity;
        public string ReceiverCity
        {
            get { return receiverCity; }
            set { receiverCity = value; }
        }
        /// <summary>
        /// 区
        /// </summary>
        private string receiverTown;
        public string ReceiverTown
        {
            get { return receiverTown; }
            set { receiverTown = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        private string receiverApp;
        public string ReceiverApp
        {
            get { return receiverApp; }
            set { receiverApp = value; }
        }
        /// <summary>
        /// 固定电话
        /// </summary>
        private string receiverMobilePhone;
        public string ReceiverMobilePhone
        {
            get { return receiverMobilePhone; }
            set { receiverMobilePhone = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string receiverTel;
        public string ReceiverTel
        {
            get { return receiverTel; }
            set { receiverTel = value; }
        }
        /// <summary>
        /// 目的地机构
        /// </summary>
        private string desOrgCode;
        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        private string businessTypeCode;
        /// <summary>
        /// Business type, express content and effectiveness type are held as code strings, not
        /// enums, so any value passes through unchanged.
        /// </summary>
        public string BusinessTypeCode
        {
            get { return businessTypeCode; }
            set { businessTypeCode = value; }
        }
        /// <summary>
        /// 快递内容
        /// </summary>
        private string expressContentCode;
        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// 时效类型
        /// </summary>
        private string effectiveTypeCode;
        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private string status;
        /// <summary>
        /// Status is a free string. This class enforces no allowed set of values for it.
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 操作标志
        /// </summary>
        public string AuxOpCode
        {
            // Returns the field declared near the top of the class, so a reader sees the default
            // "NEW" until something assigns a new value.
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }
    }
}
