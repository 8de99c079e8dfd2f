/*
 * Carries the monitoring record for one waybill: its current, matched, next and arrival
 * organisations, the related times, and integer status codes. Two read-only properties turn those
 * codes into display text. issueStatusName uses fixed labels. statusName looks its text up through
 * MonitorStatusEnum and EnumDescription.GetFieldText from the utility namespace. The properties
 * are computed on each read, so changing status or issueStatus changes their text at once.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class ArrivalMonitorForecastDetail
    {
        public string waybillNo { get; set; }

        public int status { get; set; }
        public string currentOrg { get; set; }
        public string currentOrgName { get; set; }
        public int currentOpCode { get; set; }
        public string currProvince { get; set; }
        public DateTime currentTime { get; set; }
        public int delayTime { get; set; }
        public string matOrg { get; set; }
        public string matOrgName { get; set; }
        public string nextOrg { get; set; }
        public string nextOrgName { get; set; }
        public int issueStatus { get; set; }
        public DateTime takingTime { get; set; }
        public DateTime arrivalTime { get; set; }
        public string arrivalOrg { get; set; }
        public string arrivalOrgName { get; set; }
        public string arrivalBranchCode { get; set; }
        public string arrivalBranchName { get; set; }
        public string currentOpName { get; set; }

        /// <summary>
        /// Value 0 gives the abnormal label and 1 the normal label. Any other value, including
        /// negatives, falls through to the "all" label, so this property never returns null or
        /// empty.
        /// </summary>
        public string issueStatusName{
            get {
                switch (this.issueStatus)
                {
                    case 0:
                        return "异常";
                    case 1:
                        return "正常";
                    default:
                        return "全部";
                }
                
            } }

        /// <summary>
        /// Compares status with each listed MonitorStatusEnum member cast to int and returns that
        /// member's text from EnumDescription.GetFieldText. The casts are compile-time constants,
        /// so they can serve as case labels.
        /// </summary>
        public string statusName {
            get {
                switch (this.status)
                {
                    case (int)MonitorStatusEnum.sign:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.sign);
                    case (int)MonitorStatusEnum.noSign:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.noSign);
                    case (int)MonitorStatusEnum.scan:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.scan);
                    case (int)MonitorStatusEnum.signError:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.signError);
                    case (int)MonitorStatusEnum.delivery:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.delivery);
                    case (int)MonitorStatusEnum.transfer:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.transfer);
                    case (int)MonitorStatusEnum.taking:
                        return EnumDescription.GetFieldText(MonitorStatusEnum.taking);
                    // A status that matches none of the seven listed members gives an empty
                    // string, not an exception.
                    default:
                        return "";
                }
                
                }  }
    }
}
