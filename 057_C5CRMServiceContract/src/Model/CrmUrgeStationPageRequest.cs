/*
 * Query model that mirrors the stored fields of CrmUrgeStation for paged searches. It drops the
 * two computed flag-name properties and adds UrgeStartTime and UrgeEndTime. Nullable types let any
 * field be left null, which is distinct from an explicit value such as 0.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmUrgeStationPageRequest
	{
		public string ComplaintStationCode{get;set;}
		public string ComplaintStationName{get;set;}
		public string CreateStationCode{get;set;}
		public string CreateStationName{get;set;}
		public DateTime? CreateTime{get;set;}
		public string CreateUserCode{get;set;}
		public string CreateUserName{get;set;}
		public int? DeleteTag{get;set;}
		public int? DutyFlag{get;set;}
		public string DutyPercent{get;set;}
		public string DutySmallProblemId{get;set;}
		public string DutySmallProblemName{get;set;}
		public string Id{get;set;}
		public string LiablityStationCode{get;set;}
		public string LiablityStationName{get;set;}
		public string ManageAreaCode{get;set;}
		public string ManageAreaName{get;set;}
		public string OrderNo{get;set;}
		public string RegionManageCode{get;set;}
		public string RegionManageName{get;set;}
		public string Remark{get;set;}
		public int? SendStationFlag{get;set;}
		public string UpdateStationCode{get;set;}
		public string UpdateStationName{get;set;}
		public DateTime? UpdateTime{get;set;}
		public string UpdateUserCode{get;set;}
		public string UpdateUserName{get;set;}
		public int? UrgeCount{get;set;}
		public string UrgeId{get;set;}
		public DateTime? UrgeTime{get;set;}
		/// <summary>
		/// These bounds are plain strings, unlike the DateTime? UrgeTime. Their format is not
		/// checked here, so any parsing happens wherever the request is consumed.
		/// </summary>
		public string UrgeStartTime{get;set;}
        public string UrgeEndTime { get; set; }
		public string WaybillNo{get;set;}
        /// <summary>
        /// 站点类型
        /// </summary>
        public string StationType { get; set; }
	}
}
