/*
 * Plain data carriers for the OverRangeHelper calls, plus a carrier enum and two limits. Every
 * field is a string, numbers included, so weights and fees travel as text. UpdateOverRangForm
 * checks that weight and fee parse as decimals but still stores the trimmed text.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.IssueExpress
{
    /// <summary>
    /// 超区申报信息(单条申报、批量申报的一行)
    /// </summary>
    public class OverRangeReportInfo
    {
        /// <summary>
        /// Sent by ReportOverRange and edited in UpdateOverRangForm, which rewrites only
        /// DestWeight, DestAmt, ReceiverAddr and DestContent.
        /// </summary>
        public string WaybillNo { get; set; }
        public string VenderCode { get; set; }
        public string DestAmt { get; set; }
        public string DestWeight { get; set; }
        public string DestContent { get; set; }
        public string ReceiverAddr { get; set; }
        public string ReceiverProvCode { get; set; }
        public string ReceiverProvName { get; set; }
        public string ReceiverCityCode { get; set; }
        public string ReceiverCityName { get; set; }
        public string ReceiverTownCode { get; set; }
        public string ReceiverTownName { get; set; }
        public string UzPoint { get; set; }
        public string UzPointId { get; set; }
        public string orgCode { get; set; }
        public string EmpCode { get; set; }
        /// <summary>
        /// 申报来源界面
        /// </summary>
        public string SourceType { get; set; }
    }

    /// <summary>
    /// 超区件信息(查询结果、处理界面)
    /// </summary>
    public class SuperAreaInfo
    {
        /// <summary>
        /// GetPointInfoByCode uses this type as both its request and its response, so one shape
        /// carries the point and weight out and the fee data back.
        /// </summary>
        public string WaybillNo { get; set; }
        public string ExchWaybillNo { get; set; }
        public string VenderCode { get; set; }
        public string VenderName { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string StatusInName { get; set; }
        public string UzPoint { get; set; }
        public string UzPointId { get; set; }
        public string DestWeight { get; set; }
        public string DestAmt { get; set; }
        public string JudgeWeight { get; set; }
        public string JudgeAmt { get; set; }
        public string FinalAmt { get; set; }
        public string DestContent { get; set; }
        public string ReceiverAddr { get; set; }
        public string SourceOrgCode { get; set; }
        public string SourceOrgName { get; set; }
        public string DestOrgCode { get; set; }
        public string DestOrgName { get; set; }
        public string Reporter { get; set; }
        public string CreateTime { get; set; }
        /// <summary>
        /// 处理记录
        /// </summary>
        public List<UzDealItem> UzDeal { get; set; }
    }

    /// <summary>
    /// 超区件处理记录
    /// </summary>
    public class UzDealItem
    {
        public string DealMethod { get; set; }
        public string DealRemark { get; set; }
        public string CreateOrgCode { get; set; }
        public string CreateOrgName { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// Times here, as in the other types, are strings, so no date parsing or time-zone handling
        /// happens on the client.
        /// </summary>
        public string CreateTime { get; set; }
    }

    /// <summary>
    /// 按单号/区县查询超区信息的请求
    /// </summary>
    public class QueryRequestInfo
    {
        /// <summary>
        /// The same request type serves GetInfoByWaybillNo (/waybill) and FindOverrangePoint
        /// (/points). It is spelled WayBillNo here but WaybillNo in the other types.
        /// </summary>
        public string WayBillNo { get; set; }
        public string VenderCode { get; set; }
        public string TownCode { get; set; }
        public string orgCode { get; set; }
    }

    /// <summary>
    /// 按单号查询的结果：收件地址、区域、重量费用及可选超区点
    /// </summary>
    public class WaybillSearchResponseInfo
    {
        /// <summary>
        /// Returned by GetInfoByWaybillNo; PointOptions holds the same PointInfo type that
        /// FindOverrangePoint returns.
        /// </summary>
        public string Address { get; set; }
        public string ProvCode { get; set; }
        public string ProvName { get; set; }
        public string CityCode { get; set; }
        public string CityName { get; set; }
        public string TownCode { get; set; }
        public string TownName { get; set; }
        public string DestWeight { get; set; }
        public string DestAmt { get; set; }
        public string UzPoint { get; set; }
        public string UzPointId { get; set; }
        public List<PointInfo> PointOptions { get; set; }
    }

    /// <summary>
    /// 查询超区点标准话术的请求
    /// </summary>
    public class OverRangeDescRequestInfo
    {
        /// <summary>
        /// Filled by FrmSuperTemplet.GetRequest; SaveOverrangeDesc copies these three values into
        /// its body map under the same names.
        /// </summary>
        public string UzPointId { get; set; }
        public string UzPointName { get; set; }
        public string CreateStationCode { get; set; }
    }

    /// <summary>
    /// 超区标准话术模板
    /// </summary>
    public class SuperTempletInfo
    {
        /// <summary>
        /// FrmSuperTemplet shows only the first element of the list returned by FindOverrangeDesc.
        /// </summary>
        public string StandardSpeech { get; set; }
    }

    /// <summary>
    /// 超区件处理请求
    /// </summary>
    public class OverRangeDealRequestInfo
    {
        /// <summary>
        /// Sent unchanged by DealExpuzInfo, which returns only a success flag.
        /// </summary>
        public string CreateTime { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string DestAmt { get; set; }
        public string DealNumber { get; set; }
        public string SourceContent { get; set; }
        public string dealOrgCode { get; set; }
    }

    /// <summary>
    /// 承运商
    /// </summary>
    public enum TransferTypeEnum
    {
        /// <summary>
        /// Values start at 1, so default(TransferTypeEnum), which is 0, matches no named member.
        /// Tellera (4) has no EnumDescription attribute and compares unequal to TELLERA (2).
        /// </summary>
        [EnumDescription("NORRAREL")]
        NORRAREL = 1,

        [EnumDescription("TELLERA")]
        TELLERA = 2,

        [EnumDescription("COM")]
        COM = 3,

        /// <summary>
        /// 批量处理界面使用的承运商编码写法
        /// </summary>
        Tellera = 4
    }

    /// <summary>
    /// 超区申报的线程与重试限制
    /// </summary>
    public static class ConstantForOverRange
    {
        /// <summary>
        /// Both are const, so their values are copied into every assembly that reads them; changing
        /// one means recompiling those callers.
        /// </summary>
        public const int MaxThreadCount = 10;
        public const int RetryErrorCount = 10;
    }
}
