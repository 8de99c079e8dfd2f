/*
 * Mutable record of one segment-code entry: sender and receiver regions, the printed segment code,
 * creation and modification audit data, print count and upload tracking. Nullable dates and
 * counters allow a field to be absent. PrintHelper.Print reads SegmentCode and WaybillNo.
 * UploadSegmentBill builds new instances to report upload results and copies most fields into a
 * SegmentJsonInfo for upload.
 */
using System;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 三段码对象信息类
    /// </summary>
    public class SegmentInfo
    {
        public string Id { get; set; }
        public string WaybillNo { get; set; }
        public string SendProvCode { get; set; }
        public string SendProv { get; set; }
        public string SendCityCode { get; set; }
        public string SendCity { get; set; }
        public string SendTownCode { get; set; }
        public string SendTown { get; set; }
        public string SendApp { get; set; }
        public string ReceiveProvCode { get; set; }
        public string ReceiveProv { get; set; }
        public string ReceiveCityCode { get; set; }
        public string ReceiveCity { get; set; }
        public string ReceiveTownCode { get; set; }
        public string ReceiveTown { get; set; }
        public string ReceiveApp { get; set; }
        public string SegmentCode { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateTerminal { get; set; }
        public DateTime? CreateTime { get; set; }
        public int? PrintCount { get; set; }
        public DateTime? PrintTime { get; set; }
        public string ModifyUserCode { get; set; }
        public string ModifyUserName { get; set; }
        public string ModifyTerminal { get; set; }
        public DateTime? ModifyTime { get; set; }
        public int? SegmentStatus { get; set; }
        /// <summary>
        /// UploadSegmentBill.GetUploadStatus sets this to 6 for a reply code of 1, to 8 for -1, and
        /// to 3 or 5 otherwise; the retry query selects rows with value 1.
        /// </summary>
        public int? UploadStatus { get; set; }
        public string UploadMsg { get; set; }
        public DateTime? UploadTime { get; set; }
        public string SourceOrgCode { get; set; }
        public string OperationOrgCode { get; set; }
        public string Remark { get; set; }
        public int? IsDelete { get; set; }
        public string DeviceCode { get; set; }
        public string CpuId { get; set; }
        public string VersionNo { get; set; }
        public int? Extend1 { get; set; }
        public string Extend2 { get; set; }

        /// <summary>
        /// Unlike most members, this lower-case property is not copied by UploadModifySegmentData.
        /// </summary>
        public string orgCode { get; set; }
    }
}
