/*
 * A flat record of one complaint: its problem category, the responsible station and money, the
 * users and stations that registered and processed it, and the key times. It extends
 * CrmExtendInfo, and every member is an auto-property with no logic.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class ComplaintProblemDutyDetail : CrmExtendInfo
    {
        /// <summary>
        /// StateName and StateId, like the other name and id pairs here, are set independently, and
        /// nothing keeps them consistent.
        /// </summary>
        public string StateName { get; set; }

        public int? AppealCount { get; set; }

        public string WayBillNo { get; set; }

        public string ComplaintTypeName { get; set; }

        public string ComplaintScalar { get; set; }

        public string BigProblemName { get; set; }

        public string SmallProblemName { get; set; }

        public DateTime? ComplaintTime { get; set; }

        public DateTime? ProcessTime { get; set; }

        public string StationCode { get; set; }

        public string StationName { get; set; }

        public string ProvinceName { get; set; }

        public string ManagementName { get; set; }

        public string DutyTypeName { get; set; }

        /// <summary>
        /// DutyMoney is a nullable double here, while ChargeBillInfo uses decimal for money, so
        /// moving values between them needs an explicit conversion.
        /// </summary>
        public double? DutyMoney { get; set; }

        public string ProcessUserName { get; set; }

        public string ProcessStationName { get; set; }

        public string RegisterUserName { get; set; }

        public string RegisterStationName { get; set; }

        public DateTime? CompleteTime { get; set; }

        public string OfficeName { get; set; }

        public string ComplaintSourceName { get; set; }

        public string ComplaintUserCode { get; set; }

        public string RegisterStationCode { get; set; }

        public string ComplaintUserName { get; set; }

        public string OfficeCode { get; set; }

        public int? ComplaintSourceId { get; set; }

        public string ProcessUserCode { get; set; }

        public string RegisterUserCode { get; set; }

        public int? BigProblemId { get; set; }

        public int? SmallProblemId { get; set; }

        public int? StateId { get; set; }

        /// <summary>
        /// ComplaintId is a string, while the category, state and type ids beside it are nullable
        /// ints.
        /// </summary>
        public string ComplaintId { get; set; }

        public int? DutyType { get; set; }

        public int? ComplaintType { get; set; }


    }
}
