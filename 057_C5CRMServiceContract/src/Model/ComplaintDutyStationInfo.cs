/*
 * Links a waybill complaint to the station where it was filed and to the responsible station, with
 * that station's management area and province, each given as a code and name pair.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉责任网点
    /// </summary>
    public class ComplaintDutyStationInfo
    {
        public string WaybillNo { get; set; }
        /// <summary>
        /// Nullable, so a missing complaint time stays null instead of becoming a default date.
        /// </summary>
        public DateTime? ComplaintTime { get; set; }
        public string ComplaintStationCode { get; set; }
        public string ComplaintStationName { get; set; }
        public string LiablityStationCode { get; set; }
        public string LiablityStationName { get; set; }
        public string LiablityManageCode { get; set; }
        public string LiablityManageName { get; set; }
        public string LiablityProvinceCode { get; set; }
        public string LiablityProvinceName { get; set; }
    }
}
