/*
 * Holds waybill-input data in four classes that have only properties, with no methods and no
 * checks. WaybillInputInfo carries one bill with plain numeric members and times kept as text.
 * RequestWaybillInputInfo carries a bill in upload form, where every number and date is nullable.
 * BillInputCriterion is a set of local query filters, and RequestFindWaybillNo is a paged lookup
 * by waybill number. The only set-up code is the empty increment-service list in WaybillInputInfo
 * and the default upload scope in BillInputCriterion's constructor.
 */
using System;
using System.Collections.Generic;
using C5.Exp.Service.Contract;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 揽件录单（本地库与运单录入服务之间传递的单票）
    /// </summary>
    public class WaybillInputInfo
    {
        /// <summary>
        /// AuxOpCode is text, while OpCode further down is an int, so the two hold their codes in
        /// different types.
        /// </summary>
        public string AuxOpCode { get; set; }
        public string BillType { get; set; }
        public string BuyerID { get; set; }
        /// <summary>
        /// Amounts, weight, sizes and volume in this class are non-nullable doubles. An amount that
        /// was never set reads 0, and it cannot be told apart from an entered 0.
        /// </summary>
        public double CollectionAmt { get; set; }
        public string CpuId { get; set; }
        public string CreateOrgCode { get; set; }
        public string CreateTerminal { get; set; }
        /// <summary>
        /// Create, modify and send times are stored as strings. The type enforces no date format,
        /// so whoever fills them sets the text.
        /// </summary>
        public string CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CustomerUnifyNumber { get; set; }
        public string DesOrgCode { get; set; }
        public string DeviceType { get; set; }
        public string EffectiveTypeCode { get; set; }
        /// <summary>
        /// Each new instance starts with an empty list, so callers can add services without a null
        /// check. The public setter can still replace it with null.
        /// </summary>
        public List<ExpIncrementServiceInfo> ExpIncrementServices { get; set; } = new List<ExpIncrementServiceInfo>();
        public string ExpType { get; set; }
        public string ExpressContentCode { get; set; }
        public string Goods { get; set; }
        /// <summary>
        /// An int that defaults to 0 when not set. Like the doubles here, it cannot mark a missing
        /// count.
        /// </summary>
        public int GoodsNumber { get; set; }
        public double GoodsValue { get; set; }
        public string Id { get; set; }
        public double InputWeight { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// IsGisSuccess is text, not a bool, so any value can be stored in it.
        /// </summary>
        public string IsGisSuccess { get; set; }
        public string ModifyOrgCode { get; set; }
        public string ModifyTerminal { get; set; }
        public string ModifyTime { get; set; }
        public string ModifyUserCode { get; set; }
        public string ModifyUserName { get; set; }
        public int OpCode { get; set; }
        public string OrderNo { get; set; }
        public string PayType { get; set; }
        /// <summary>
        /// The three package sides and Volume are separate members. Nothing in the class computes
        /// Volume from them, so each must be set on its own.
        /// </summary>
        public double PkgHeight { get; set; }
        public double PkgLength { get; set; }
        public double PkgWidth { get; set; }
        public string ReceiverApp { get; set; }
        public string ReceiverCertificateType { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverCityName { get; set; }
        public string ReceiverCorp { get; set; }
        public string ReceiverCustomerCode { get; set; }
        public string ReceiverMailNo { get; set; }
        public string ReceiverMobilePhone { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverNation { get; set; }
        public string ReceiverNationName { get; set; }
        public string ReceiverProv { get; set; }
        public string ReceiverProvName { get; set; }
        public string ReceiverTel { get; set; }
        public string ReceiverTown { get; set; }
        public string ReceiverTownName { get; set; }
        public string ReceiverZipCode { get; set; }
        public string Remark { get; set; }
        public string SendTime { get; set; }
        public string SenderApp { get; set; }
        public string SenderCity { get; set; }
        public string SenderCityName { get; set; }
        public string SenderCorp { get; set; }
        public string SenderCustomerCode { get; set; }
        public string SenderCustomerName { get; set; }
        public string SenderMobilePhone { get; set; }
        public string SenderName { get; set; }
        public string SenderNation { get; set; }
        public string SenderProv { get; set; }
        public string SenderProvName { get; set; }
        public string SenderTel { get; set; }
        public string SenderTown { get; set; }
        public string SenderTownName { get; set; }
        public double ServiceAmt { get; set; }
        public string SmsFlag { get; set; }
        public string SourceOrgCode { get; set; }
        public string Status { get; set; }
        public string TakingEmpCode { get; set; }
        public string TakingEmpName { get; set; }
        public double ToTransAmt { get; set; }
        public double TransAmt { get; set; }
        /// <summary>
        /// UploadMsg and UploadStatus are text that the class only stores. Nothing here changes
        /// them when a bill is uploaded.
        /// </summary>
        public string UploadMsg { get; set; }
        public string UploadStatus { get; set; }
        public string VersionNo { get; set; }
        public double Volume { get; set; }
        public string WaybillNo { get; set; }
    }

    /// <summary>
    /// 上传运单（本地录单表按上传格式读出）
    /// </summary>
    public class RequestWaybillInputInfo
    {
        /// <summary>
        /// Every numeric and date member in this class is nullable. Null can stand for a value that
        /// is absent, which is distinct from 0.
        /// </summary>
        public double? AddsvrsAmt { get; set; }
        public string AuxOpCode { get; set; }
        public string Code { get; set; }
        public string CodeDate { get; set; }
        public string CodeStatus { get; set; }
        public string CpuId { get; set; }
        public string CreateTime { get; set; }
        public string CreateUserName { get; set; }
        public string DesOrgCode { get; set; }
        public string EffectiveTypeCode { get; set; }
        public string ExpressContentCode { get; set; }
        public double? FrtAmt { get; set; }
        public string GoodsName { get; set; }
        public string ID { get; set; }
        /// <summary>
        /// InputTime and UploadTime are DateTime? here, while the matching times in
        /// WaybillInputInfo are strings.
        /// </summary>
        public DateTime? InputTime { get; set; }
        public double? InputWeight { get; set; }
        /// <summary>
        /// These flags are int?, not bool, so they can be null, 0, 1 or any other integer.
        /// </summary>
        public int? IsDadaSow { get; set; }
        public int? IsUploadSuccess { get; set; }
        public int? IsUploaded { get; set; }
        public double? OtherAmt { get; set; }
        public string PayType { get; set; }
        public double? PayableAmt { get; set; }
        public double? PkgHeight { get; set; }
        public double? PkgLength { get; set; }
        public int? PkgQty { get; set; }
        public double? PkgWidth { get; set; }
        public double? PreferentialAmt { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverApp { get; set; }
        public string ReceiverCityCode { get; set; }
        public string ReceiverCompany { get; set; }
        public string ReceiverCountyCode { get; set; }
        public string ReceiverCustomerCode { get; set; }
        public string ReceiverLinkway { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverNationCode { get; set; }
        public string ReceiverPostcode { get; set; }
        public string ReceiverProvCode { get; set; }
        public string Remark { get; set; }
        public string SOURCE_CODE { get; set; }
        public string SenderAddress { get; set; }
        public string SenderApp { get; set; }
        public string SenderCityCode { get; set; }
        public string SenderCompany { get; set; }
        public string SenderCountyCode { get; set; }
        public string SenderCustomerCode { get; set; }
        public string SenderCustomerName { get; set; }
        public string SenderLinkway { get; set; }
        public string SenderName { get; set; }
        public string SenderNationCode { get; set; }
        public string SenderPostcode { get; set; }
        public string SenderProvCode { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// ToatalAmt is stored as given. The class does not keep it in step with FrtAmt,
        /// AddsvrsAmt, OtherAmt or the discount amounts.
        /// </summary>
        public double? ToatalAmt { get; set; }
        public double? TransAmt { get; set; }
        public string TransportTypeCode { get; set; }
        /// <summary>
        /// UploadFailReason holds text only. No member here ties it to IsUploadSuccess or
        /// UploadStatus.
        /// </summary>
        public string UploadFailReason { get; set; }
        public string UploadStatus { get; set; }
        public DateTime? UploadTime { get; set; }
        public double? VipDiscountedAmt { get; set; }
        public double? Volume { get; set; }
        public string WaybillNo { get; set; }
        public double? WholeWeight { get; set; }
    }

    /// <summary>
    /// 录单查询条件
    /// </summary>
    public class BillInputCriterion
    {
        /// <summary>
        /// Sets UploadScope to "0", so a new criterion never has a null scope. Every other member
        /// starts as null.
        /// </summary>
        public BillInputCriterion()
        {
            UploadScope = "0";
        }

        /// <summary>
        /// Each bound of the input-time and send-time pairs is nullable, so either one can be left
        /// unset on its own. No check here keeps the begin time before the end time.
        /// </summary>
        public DateTime? BillInputBeginTime { get; set; }
        public DateTime? BillInputEndTime { get; set; }
        public string CpuId { get; set; }
        public string CreateUserCode { get; set; }
        public string Id { get; set; }
        public DateTime? SendBeginTime { get; set; }
        public DateTime? SendEndTime { get; set; }
        public string SenderMobilePhone { get; set; }
        public string SenderName { get; set; }
        public string TakingEmpCode { get; set; }
        /// <summary>
        /// The constructor sets this to "0", but the setter accepts any string, including null.
        /// </summary>
        public string UploadScope { get; set; }
        public string UploadStatus { get; set; }
        public string WaybillNo { get; set; }
    }

    /// <summary>
    /// 按运单号在服务端查找录单
    /// </summary>
    public class RequestFindWaybillNo
    {
        public string EmpCode { get; set; }
        /// <summary>
        /// StartTime and EndTime are strings, unlike the DateTime? bounds in BillInputCriterion, so
        /// the caller chooses their text format.
        /// </summary>
        public string EndTime { get; set; }
        /// <summary>
        /// IsInput is text, not a bool.
        /// </summary>
        public string IsInput { get; set; }
        public string OrgCode { get; set; }
        /// <summary>
        /// PageIndex and PageNum are plain ints and are 0 unless set. The class checks neither for
        /// a negative or zero value.
        /// </summary>
        public int PageIndex { get; set; }
        public int PageNum { get; set; }
        public string StartTime { get; set; }
        public string WaybillNo { get; set; }
    }
}
