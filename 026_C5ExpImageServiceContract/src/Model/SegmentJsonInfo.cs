/*
 * Holds one segment record as plain properties. These cover the creator and modifier with their
 * terminals, device data, print count and time, and the send and receive province, city and town,
 * each as a code and a name. The segment code, waybill number and upload time complete the record.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Having no attributes, the class is mapped by property name by any name-based serializer, so
    /// renaming a property changes what it reads and writes.
    /// </summary>
    public class SegmentJsonInfo
    {
        public string CpuId { get; set; }
        public string CreateTerminal { get; set; }
        /// <summary>
        /// Every time field is nullable, so a missing time stays null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string DeviceCode { get; set; }
        public string Id { get; set; }
        public string ModifyUserCode { get; set; }
        public string ModifyUserName { get; set; }
        public string ModifyTerminal { get; set; }
        public DateTime? ModifyTime { get; set; }
        public string OperationOrgCode { get; set; }
        /// <summary>
        /// Nullable, so an unknown print count stays distinct from zero.
        /// </summary>
        public int? PrintCount { get; set; }
        public DateTime? PrintTime { get; set; }
        public string ReceiveApp { get; set; }
        public string ReceiveProvCode { get; set; }
        public string ReceiveProv { get; set; }
        public string ReceiveCityCode { get; set; }
        public string ReceiveCity { get; set; }
        public string ReceiveTownCode { get; set; }
        public string ReceiveTown { get; set; }
        public string SendProvCode { get; set; }
        public string SendProv { get; set; }
        public string SendCityCode { get; set; }
        public string SendCity { get; set; }
        public string SendTownCode { get; set; }
        public string SendTown { get; set; }
        public string SendApp { get; set; }
        public string SegmentCode { get; set; }
        public string Remark { get; set; }
        public string SourceOrgCode { get; set; }
        public string WaybillNo { get; set; }
        public DateTime? UploadTime { get; set; }
        public string Extend2 { get; set; }
    }
}
