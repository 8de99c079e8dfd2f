/*
 * Holds one city record as plain settable properties with no logic of its own, extending BaseInfo.
 */
#region

using System;
using C5.Mdm.Service.Contract;

#endregion

namespace C5.Mdm.Service.Contract.BasicData {
    public class CityMapInfo : BaseInfo {
        public string cityAreaCode { get; set; }
        public string cityCode { get; set; }
        public string cityLevel { get; set; }
        public string cityName { get; set; }
        public string cityPinYin { get; set; }
        public string coreVersionNo { get; set; }
        public string createUserId { get; set; }
        /// <summary>
        /// Nullable, so an unset creation time stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? createUserTime { get; set; }
        public string fullPathId { get; set; }
        public string fullPathName { get; set; }
        public string id { get; set; }
        /// <summary>
        /// A string rather than a bool, so any assigned value is stored as given.
        /// </summary>
        public string isDeleted { get; set; }
        public string lastUpdateId { get; set; }
        public DateTime? lastUpdateTime { get; set; }
        public string parentCityCode { get; set; }
        public string pdaVersionNo { get; set; }
        public string postalCode { get; set; }
        public string status { get; set; }
        public string transferCenterCode { get; set; }
        public string transferCenterName { get; set; }
        /// <summary>
        /// Unlike the string version fields, this is a non-nullable long that reads 0 until
        /// assigned.
        /// </summary>
        public long versionNo { get; set; }
    }
}
