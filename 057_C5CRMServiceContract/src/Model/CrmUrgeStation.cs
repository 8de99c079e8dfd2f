/*
 * Represents one urge record tied to a waybill and the stations involved, with audit fields for
 * creation and update. Two read-only properties turn the nullable DutyFlag and SendStationFlag
 * into display text. They are recomputed on every read and have no setter, so deserialization
 * cannot assign them.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmUrgeStation
	{
        public string ComplaintStationCode { get; set; }
        public string ComplaintStationName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public int? DeleteTag { get; set; }
        public int? DutyFlag { get; set; }
        /// <summary>
        /// Returns "是" only when DutyFlag equals 1. For 0, any other number or null, the lifted
        /// comparison is false and it returns "否", so an unset flag displays the same as 0.
        /// </summary>
        public string DutyFlagName {
            get
            {
                if (this.DutyFlag == 1)
                {
                    return "是";
                }
                return "否";
            }
        }
		/// <summary>
		/// Kept as a string, so no numeric range is enforced on the percentage.
		/// </summary>
		public string DutyPercent { get; set; }
		public string DutySmallProblemId { get; set; }
        public string DutySmallProblemName { get; set; }
        public string Id { get; set; }
        public string LiablityStationCode { get; set; }
        public string LiablityStationName { get; set; }
        public string ManageAreaCode { get; set; }
        public string ManageAreaName { get; set; }
        public string OrderNo { get; set; }
        public string RegionManageCode { get; set; }
        public string RegionManageName { get; set; }
        public string Remark { get; set; }
        public int? SendStationFlag { get; set; }
        /// <summary>
        /// Applies the same mapping as DutyFlagName to SendStationFlag: 1 gives "是", while null or
        /// 2 gives "否".
        /// </summary>
        public string SendStationFlagName
        {
            get
            {
                if (this.SendStationFlag == 1)
                {
                    return "是";
                }
                return "否";
            }
        }
        public string UpdateStationCode { get; set; }
        public string UpdateStationName { get; set; }
        public DateTime? UpdateTime { get; set; }
        public string UpdateUserCode { get; set; }
        public string UpdateUserName { get; set; }
        public int? UrgeCount { get; set; }
        public string UrgeId { get; set; }
        public DateTime? UrgeTime { get; set; }
        public string WaybillNo { get; set; }
        /// <summary>
        /// 站点类型
        /// </summary>
        public string StationType { get; set; }
        public string IsApprove { get; set; }
        public string IsAppeal { get; set; }

	}
}
